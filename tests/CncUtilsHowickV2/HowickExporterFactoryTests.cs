/*
 * Checks that HowickExporterFactory.Create picks the writer class from the CncType argument, in
 * both its frame-based and its truss-based overload, and that the writer it returns carries the
 * arguments it was given. The element collection, name delegate and profile settings in the fields
 * are shared by every call, so only the type, document, frame or truss, and flags change between
 * cases.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using LorreLia.CncUtils.Export;
using LorreLia.CncUtils.ExportDestination.Model;
using LorreLia.CncUtils.HowickV2;
using LorreLia.ElementExtentions;
using LorreLia.ElementExtentions.StorageClasses.CNC;
using LorreLia.ElementExtentions.StorageClasses.CNC.DataClasses;
using Xunit;

namespace LorreLia.Tests.CncUtilsHowickV2
{
    public class HowickExporterFactoryTests
    {
        private readonly CNCElementCollection _elements = new CNCElementCollection();
        /// <summary>
        /// The name delegate ignores the element and the document and returns its third string
        /// unchanged, so naming cannot affect which writer is chosen.
        /// </summary>
        private readonly Lazy<Func<Element, DocumentContainer, string, string>> _names = new Lazy<Func<Element, DocumentContainer, string, string>>(() => (e, d, s) => s);
        private readonly ProfileNameSettings _profiles = new ProfileNameSettings();

        [Fact]
        public void FrameOverload_ChoosesWriterByType()
        {
            var doc = new Document();
            var frame = new TotalFrame();
            var v2 = Assert.IsType<HowickExporterV2>(HowickExporterFactory.Create(_elements, CncType.HowickV2, doc, frame, true, false, _names, true, _profiles));
            // Inverse labels and inverse commands get different values here and are swapped in the
            // next call, so mixing the two flags up would fail one of the checks.
            Assert.Equal((doc, frame, true, false, true), (v2.Document, v2.Frame, v2.IsInverseLabels, v2.IsInverseCommands, v2.DeleteFileIfExists));
            Assert.Same(_profiles, v2.ProfileNameSettings);
            // CncType.Howick yields the older HowickExporter, which exposes the element collection
            // through its CncFrame property.
            var v1 = Assert.IsType<HowickExporter>(HowickExporterFactory.Create(_elements, CncType.Howick, doc, frame, false, true, _names, false, _profiles));
            Assert.Equal((_elements, false, true), (v1.CncFrame, v1.IsInverseLabels, v1.IsInverseCommands));
        }

        [Fact]
        public void TrussOverload_ChoosesWriterByType()
        {
            var truss = new Truss(new Document());
            Assert.Same(truss, Assert.IsType<HowickExporterV2>(HowickExporterFactory.Create(_elements, CncType.HowickV2, truss, false, false, _names, false, _profiles)).Truss);
            // An undefined enum value such as 99 still produces the older HowickExporter in the
            // truss overload rather than throwing.
            Assert.IsType<HowickExporter>(HowickExporterFactory.Create(_elements, (CncType)99, truss, false, false, _names, false, _profiles));
        }
    }
}
