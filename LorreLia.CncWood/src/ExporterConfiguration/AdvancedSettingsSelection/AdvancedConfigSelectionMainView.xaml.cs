/*
 * Code-behind for a WPF user control whose content and layout come from its XAML markup.
 */
using System.Windows.Controls;

namespace LorreLia.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    public partial class AdvancedConfigSelectionMainView : UserControl
    {
        public AdvancedConfigSelectionMainView()
        {
            InitializeComponent();
        }
    }
}
