/*
 * Dimensions a single Revit element according to a measurement rule. The document container, rule,
 * dimension type repository and optional view are stored once at construction and reused on every
 * Measure call. Each call builds a new ElementMeasurerGeneric, gives its dimensioner the rule's
 * dimension type, and returns what MeasureElement produces.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using LorreLia.ElementExtentions;
using LorreLia.Common.ValueProviders.Implementations;
using LorreLia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using LorreLia.Revit.FramingDimensioning.DataAccess.Repositories;

namespace LorreLia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// class should dimension the choosen element
    /// </summary>
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private Autodesk.Revit.DB.View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule,
            DimensionTypesRepository dimensionTypeProvider, Autodesk.Revit.DB.View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Autodesk.Revit.DB.Dimension> Measure(Element item)
        {
            // Stays null when item is null, so callers get null rather than an empty list.
            IList<Autodesk.Revit.DB.Dimension> dimensions = null;
            if (item is object)
            {
                ElementMeasurerGeneric measurer=null;
                // Without a stored view, the measurer is built from the UI document alone, and no
                // view is chosen here.
                if(_view is object)
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc,new QuickProvider<Autodesk.Revit.DB.View>(_view));
                }
                else
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }
                // The dimension type is looked up by the rule's type Id and assigned before
                // MeasureElement runs, so it is already in place when measuring starts.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                dimensions = measurer.MeasureElement(item,_measurementRule, _view);
            }
            return dimensions;
        }
    }
}
