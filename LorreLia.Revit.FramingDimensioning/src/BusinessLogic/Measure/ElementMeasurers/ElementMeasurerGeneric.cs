using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using LorreLia.Common.ValueProviders.Implementations;
using LorreLia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace LorreLia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }

    /// <summary>
    /// Creates dimensions in a view with its dimension type.
    /// </summary>
    public class Dimensioner
    {
        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(Document doc, View view, Line line, ReferenceArray references)
        {
            return doc.Create.NewDimension(view, line, references, DimensionType);
        }
    }

    /// <summary>
    /// Dimensions an element along its location line, between the line's two end references.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly QuickProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc, QuickProvider<View> viewProvider = null)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
        }

        public Dimensioner Dimensioner { get; } = new Dimensioner();

        /// <summary>
        /// In the view given, else the provider's, else the document's active view; with the
        /// dimensioner's dimension type, else the rule's.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if (!(element.Location is LocationCurve location) || !(location.Curve is Line line))
                return dimensions;
            var references = new ReferenceArray();
            references.Append(line.GetEndPointReference(0));
            references.Append(line.GetEndPointReference(1));
            Dimensioner.DimensionType = Dimensioner.DimensionType ?? rule?.DimensionType;
            var targetView = view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView;
            dimensions.Add(Dimensioner.CreateDimension(_uiDoc.Document, targetView, line, references));
            return dimensions;
        }
    }
}
