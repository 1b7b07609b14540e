using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses;
using LorreLia.Wpf.Extensions.ObservableCollections;

namespace LorreLia.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A node of the settings tree with the tabs of rule parameters it holds.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }

    /// <summary>
    /// A tab of rule parameters, named after its stud type or its group.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }

    /// <summary>
    /// One rule parameter and its value.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}
