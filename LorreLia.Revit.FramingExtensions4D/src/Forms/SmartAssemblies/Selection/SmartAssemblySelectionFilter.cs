/*
 * Revit selection filter that accepts assembly instances carrying extended assembly data and, if
 * enabled, elements nested in such an assembly; references always pass.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using LorreLia.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;
using LorreLia.ElementUtils;

namespace LorreLia.Revit.FramingExtensions4D.Forms.SmartAssemblies.Selection
{
    public class SmartAssemblySelectionFilter : ISelectionFilter
    {
        /// <summary>
        /// When true, a non-assembly element is judged by its owning assembly instance.
        /// </summary>
        private readonly bool _allowAssemblyNestedElements;

        public SmartAssemblySelectionFilter(bool allowAssemblyNestedElements)
        {
            _allowAssemblyNestedElements = allowAssemblyNestedElements;
        }

        public bool AllowElement(Element elem)
        {
            try
            {
                if (elem?.Category != null)
                {
                    // An assembly without extended data falls through to false; the nested-element
                    // branch is never tried for it.
                    if (CategoryUtils.IsElementOfCategory(elem, BuiltInCategory.OST_Assemblies))
                    {
                        if (AssemblyInfo.HasExtendedData(elem))
                        {
                            return true;
                        }
                    }
                    else if (_allowAssemblyNestedElements &&
                        elem.AssemblyInstanceId != ElementId.InvalidElementId)
                    {
                        // If the owner lookup returns anything but an AssemblyInstance, the
                        // element is rejected.
                        if (CollectorUtils.GetElement(elem.Document, elem.AssemblyInstanceId) is AssemblyInstance assemblyInstance &&
                            AssemblyInfo.HasExtendedData(assemblyInstance))
                        {
                            return true;
                        }
                    }
                }
            }
            catch { }
            // Null or uncategorised elements and any exception thrown by the checks all end here
            // as rejection.
            return false;
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            return true;
        }
    }
}
