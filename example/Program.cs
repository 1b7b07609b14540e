// The host's part only: builds a document in the Revit stand-in with a few framing members, then
// calls some of the libraries' jobs on it and prints what they return.
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using LorreLia.BimCore.Services.ElementProviders;
using LorreLia.CncUtils.Model.FileNamimg.Providers;
using LorreLia.CncWood.Service.CncDataFormat;
using LorreLia.ElementExtentions;
using LorreLia.Geometry;
using LorreLia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using LorreLia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using LorreLia.Revit.FramingDimensioning.DataAccess.Repositories;

namespace LorreLia.Example
{
    /// <summary>
    /// Names elements by their type, as the host would.
    /// </summary>
    internal class ElementNames : INameProvider<Element>
    {
        /// <summary>
        /// The element's name joined by a hyphen to its id.
        /// </summary>
        public string GetName(Element item) => item.Name + "-" + item.Id;
    }

    internal static class Program
    {
        private static void Main()
        {
            // The active view and the dimension type set here are what the measurer below works
            // with.
            var doc = new Document();
            doc.ActiveView = new View(doc) { Name = "Level 1" };
            var dimensionType = new DimensionType(doc) { Name = "Linear" };
            var framing = new Category(BuiltInCategory.OST_StructuralFraming, "Structural Framing");
            // Local helper: each call makes a member on doc in the framing category, with a
            // straight location line from start to end.
            FamilyInstance Member(string name, XYZ start, XYZ end) =>
                new FamilyInstance(doc) { Name = name, Category = framing, Location = new LocationCurve(Line.CreateBound(start, end)) };
            // The stud rises 9.5 from the origin, and the two plates run 12 along X at heights 0
            // and 9.5; the top plate is not kept in a variable.
            var stud = Member("Stud", new XYZ(0, 0, 0), new XYZ(0, 0, 9.5));
            var plate = Member("Plate", new XYZ(0, 0, 0), new XYZ(12, 0, 0));
            Member("Plate", new XYZ(0, 0, 9.5), new XYZ(12, 0, 9.5));

            // The members are read back from the document; lines[0] and lines[1] below are taken
            // as the stud and the bottom plate, which assumes the provider returns them in
            // creation order.
            var members = new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc);
            Console.WriteLine("Framing members: " + string.Join(", ", members.Select(m => m.Name + " " + m.Id)));

            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(doc)), new ElementMeasureRule { DimensionType = dimensionType },
                new DimensionTypesRepository(doc), null);
            // Single throws unless the measurer returns exactly one dimension for the plate.
            var dimension = measurer.Measure(plate).Single();
            Console.WriteLine($"Plate dimension: {dimension.Value} ft in view '{dimension.View.Name}', type '{dimension.DimensionType.Name}'");

            Console.WriteLine("Stud CNC file: " + FileNameProviderBtl.Create(new ElementNames()).GetFileName(stud));

            var comparer = new LineComparer();
            var lines = members.Select(m => (Line)((LocationCurve)m.Location).Curve).ToList();
            // Same end points as the plate but a new object, so the comparison shows whether
            // LineComparer goes by geometry rather than by reference.
            var sameAsPlate = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(12, 0, 0));
            Console.WriteLine($"Plate line equals a new line on the same points: {comparer.Equals(lines[1], sameAsPlate)}; equals the stud's: {comparer.Equals(lines[1], lines[0])}");
        }
    }
}
