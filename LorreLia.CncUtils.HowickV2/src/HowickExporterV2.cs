/*
 * Adds two ways to build the Howick writer: one for a frame with its document and one for a truss.
 * Both pass the shared export options to HowickExporter unchanged and store their extra arguments
 * in get-only properties, so which properties are set depends on the constructor used.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using LorreLia.CncUtils.Export;
using LorreLia.CncUtils.ExportDestination.Model;
using LorreLia.ElementExtentions;
using LorreLia.ElementExtentions.StorageClasses.CNC;
using LorreLia.ElementExtentions.StorageClasses.CNC.DataClasses;

namespace LorreLia.CncUtils.HowickV2;

/// <summary>
/// The newer Howick writer: keeps the frame's document and frame, or the truss, beside what the
/// older writer keeps.
/// </summary>
public class HowickExporterV2 : HowickExporter
{
  /// <summary>
  /// Frame form: stores the document and frame, and Truss stays null.
  /// </summary>
  public HowickExporterV2(CNCElementCollection cncFrame, Document doc, TotalFrame frame, bool isInverseLabels, bool isInverseCommands, Lazy<Func<Element, DocumentContainer, string, string>> exportFileNameProvider, bool deleteFileIfExists, ProfileNameSettings profileNameSettings)
    : base(cncFrame, isInverseLabels, isInverseCommands, exportFileNameProvider, deleteFileIfExists, profileNameSettings)
  {
    Document = doc;
    Frame = frame;
  }

  /// <summary>
  /// Truss form: Document and Frame stay null.
  /// </summary>
  public HowickExporterV2(CNCElementCollection cncFrame, Truss truss, bool isInverseLabels, bool isInverseCommands, Lazy<Func<Element, DocumentContainer, string, string>> exportFileNameProvider, bool deleteFileIfExists, ProfileNameSettings profileNameSettings)
    : base(cncFrame, isInverseLabels, isInverseCommands, exportFileNameProvider, deleteFileIfExists, profileNameSettings)
  {
    Truss = truss;
  }

  /// <summary>
  /// These three properties are set only in the constructors; a null value shows which form built
  /// the writer.
  /// </summary>
  public Document Document { get; }
  public TotalFrame Frame { get; }
  public Truss Truss { get; }
}
