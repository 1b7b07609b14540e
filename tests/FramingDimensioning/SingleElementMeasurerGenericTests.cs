/*
 * Checks that SingleElementMeasurerGeneric makes one dimension for an element with a location
 * curve. The dimension is placed in the view given to the constructor or, when that view is null,
 * in the document's active view. A null element returns null.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using LorreLia.ElementExtentions;
using LorreLia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using LorreLia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using LorreLia.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace LorreLia.Tests.FramingDimensioning
{
    public class SingleElementMeasurerGenericTests
    {
        [Fact]
        public void Measure_DimensionsTheElementInTheGivenOrActiveView()
        {
            var doc = new Document();
            var active = new View(doc);
            doc.ActiveView = active;
            var other = new View(doc);
            var type = new DimensionType(doc);
            // The stud runs from (1,0,0) to (1,0,8), so the expected dimension value is its
            // length, 8.
            var stud = new Element(doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 0, 0), new XYZ(1, 0, 8))) };
            var rule = new ElementMeasureRule { DimensionType = type };
            var container = new DocumentContainer(new UIDocument(doc));

            var inView = new SingleElementMeasurerGeneric(container, rule, new DimensionTypesRepository(doc), other).Measure(stud).Single();
            Assert.Same(other, inView.View);
            Assert.Same(type, inView.DimensionType);
            Assert.Equal(8, inView.Value);
            // Both references of the dimension belong to the stud itself.
            Assert.Equal(new[] { stud.Id, stud.Id }, inView.References.Select(r => r.ElementId));

            // With null as the view, the dimension falls back to doc.ActiveView.
            var inActive = new SingleElementMeasurerGeneric(container, rule, new DimensionTypesRepository(doc), null).Measure(stud).Single();
            Assert.Same(active, inActive.View);
            Assert.Null(new SingleElementMeasurerGeneric(container, rule, new DimensionTypesRepository(doc), other).Measure(null));
        }
    }
}
