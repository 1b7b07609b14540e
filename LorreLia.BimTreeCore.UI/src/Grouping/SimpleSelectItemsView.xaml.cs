/*
 * Code-behind for a user control that calls Preloader.Load before InitializeComponent, so that
 * call runs before the XAML content is built; it sets no DataContext itself.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using LorreLia.BimTreeCore.UI.ParametersSelection;
using LorreLia.Wpf.Preload;

namespace LorreLia.BimTreeCore.UI.Grouping
{
    /// <summary>
    ///     Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
