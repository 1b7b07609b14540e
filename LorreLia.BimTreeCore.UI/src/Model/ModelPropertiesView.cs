using System.Windows.Controls;

namespace LorreLia.BimTreeCore.UI.Model
{
    /// <summary>
    /// The list of the selected element's parameters.
    /// </summary>
    public class ModelPropertiesView : UserControl
    {
    }
}
