/*
 * Code-behind for a user control whose content and behaviour come entirely from its XAML; the
 * constructor only runs InitializeComponent.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace LorreLia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
