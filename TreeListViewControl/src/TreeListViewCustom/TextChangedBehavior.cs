using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Hands a text box's text to its binding at every change, not only when it loses focus.
    /// </summary>
    public class TextChangedBehavior : Behavior<TextBox>
    {
        protected override void OnAttached()
        {
            AssociatedObject.TextChanged += (s, e) => AssociatedObject.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
        }
    }
}
