/*
 * Code-behind for a WPF user control defined in its XAML markup.
 */
using System.Windows.Controls;
using LorreLia.Wpf.Styles.CustomTemplates.IconButtons;

namespace LorreLia.CncWood.ExporterConfiguration.AdvancedSettingsSelection
{
    public partial class AdvancedConfigSelectionView : UserControl
    {
        public AdvancedConfigSelectionView()
        {
            // Builds the XAML-declared visual tree; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
