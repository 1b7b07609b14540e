/*
 * Code-behind for a user control that adds no logic of its own; its constructor only builds the
 * XAML-declared content through InitializeComponent.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace LorreLia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
