/*
 * Picks which Howick exporter writes a frame or truss, based on the CNC type. Both overloads
 * follow the same rule: only HowickV2 gets the V2 exporter with the element context, and every
 * other type gets the older exporter.
 */
using System;
using LorreLia.CncUtils.Export;
using LorreLia.CncUtils.ExportDestination.Model;
using LorreLia.ElementExtentions;
using LorreLia.ElementExtentions.StorageClasses.CNC;
using LorreLia.ElementExtentions.StorageClasses.CNC.DataClasses;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace LorreLia.CncUtils.HowickV2;

public static class HowickExporterFactory
{
  public static ICncExporter Create(CNCElementCollection cncFrame, CncType cncType, Document doc, TotalFrame frame, bool isInverseLabels, bool isInverseCommands, Lazy<Func<Element, DocumentContainer, string, string>> exportFileNameProvider, bool deleteFileIfExists, ProfileNameSettings profileNameSettings)
  {
    // Any CncType other than HowickV2 falls to the else branch, where the older exporter is never
    // given doc or frame, so only the V2 path can use them.
    if (cncType == CncType.HowickV2)
      return new HowickExporterV2(cncFrame, doc, frame, isInverseLabels, isInverseCommands, exportFileNameProvider, deleteFileIfExists, profileNameSettings);
    else
      return new HowickExporter(cncFrame, isInverseLabels, isInverseCommands, exportFileNameProvider, deleteFileIfExists, profileNameSettings);
  }

  public static ICncExporter Create(CNCElementCollection cncFrame, CncType cncType, Truss truss, bool isInverseLabels, bool isInverseCommands, Lazy<Func<Element, DocumentContainer, string, string>> exportFileNameProvider,  bool deleteFileIfExists, ProfileNameSettings profileNameSettings)
  {
    // Same choice as the frame overload, except the V2 exporter is given the truss instead of a
    // document and frame.
    if (cncType == CncType.HowickV2)
      return new HowickExporterV2(cncFrame, truss, isInverseLabels, isInverseCommands, exportFileNameProvider, deleteFileIfExists, profileNameSettings);
    else
      return new HowickExporter(cncFrame, isInverseLabels, isInverseCommands, exportFileNameProvider, deleteFileIfExists, profileNameSettings);
  }
}
