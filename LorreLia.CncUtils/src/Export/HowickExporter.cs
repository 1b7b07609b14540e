/*
 * ICncExporter has no members and marks types as CNC writers. HowickExporter stores its
 * constructor arguments in get-only properties without checking them, so each value stays as given
 * for the writer's lifetime.
 */
using System;
using Autodesk.Revit.DB;
using LorreLia.CncUtils.ExportDestination.Model;
using LorreLia.ElementExtentions;
using LorreLia.ElementExtentions.StorageClasses.CNC;

namespace LorreLia.CncUtils.Export
{
    /// <summary>
    /// A writer of CNC files.
    /// </summary>
    public interface ICncExporter
    {
    }

    /// <summary>
    /// The Howick writer: keeps the frame's elements and the export options it is given.
    /// </summary>
    public class HowickExporter : ICncExporter
    {
        /// <summary>
        /// Arguments are stored as given; null is not checked here.
        /// </summary>
        public HowickExporter(CNCElementCollection cncFrame, bool isInverseLabels, bool isInverseCommands,
            Lazy<Func<Element, DocumentContainer, string, string>> exportFileNameProvider, bool deleteFileIfExists, ProfileNameSettings profileNameSettings)
        {
            CncFrame = cncFrame;
            IsInverseLabels = isInverseLabels;
            IsInverseCommands = isInverseCommands;
            // Lazy: the constructor stores the wrapper without reading Value, so the naming
            // function is not created here.
            ExportFileNameProvider = exportFileNameProvider;
            DeleteFileIfExists = deleteFileIfExists;
            ProfileNameSettings = profileNameSettings;
        }

        public CNCElementCollection CncFrame { get; }
        public bool IsInverseLabels { get; }
        public bool IsInverseCommands { get; }
        public Lazy<Func<Element, DocumentContainer, string, string>> ExportFileNameProvider { get; }
        public bool DeleteFileIfExists { get; }
        public ProfileNameSettings ProfileNameSettings { get; }
    }
}
