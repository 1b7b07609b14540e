/*
 * Code-behind for a user control that defines two attached Visibility properties, one for vertical
 * and one for horizontal ordering. Any DependencyObject can carry them and templates can bind to
 * them; both default to Visible.
 */
using System.Windows;
using System.Windows.Controls;
using LorreLia.Wpf.Extensions.Base;

namespace LorreLia.BimTreeCore.UI.TreeOrganizerViews;

public partial class ItemSelectionUserControl : UserControl
{
  /// <summary>
  /// Registered as attached rather than as a plain dependency property, so the value can be set on
  /// elements other than this control. The metadata default of Visible applies wherever it is
  /// unset.
  /// </summary>
  public static readonly DependencyProperty VerticalOrderingVisibilityProperty = DependencyProperty.RegisterAttached("VerticalOrderingVisibility", typeof(Visibility), typeof(ItemSelectionUserControl), new FrameworkPropertyMetadata(Visibility.Visible));

  public static Visibility GetVerticalOrderingVisibility(DependencyObject obj) => (Visibility)obj.GetValue(VerticalOrderingVisibilityProperty);

  public static void SetVerticalOrderingVisibility(DependencyObject obj, Visibility value) => obj.SetValue(VerticalOrderingVisibilityProperty, value);

  public static readonly DependencyProperty HorizontalOrderingVisibilityProperty = DependencyProperty.RegisterAttached("HorizontalOrderingVisibility", typeof(Visibility), typeof(ItemSelectionUserControl), new FrameworkPropertyMetadata(Visibility.Visible));

  public static Visibility GetHorizontalOrderingVisibility(DependencyObject obj) => (Visibility)obj.GetValue(HorizontalOrderingVisibilityProperty);

  public static void SetHorizontalOrderingVisibility(DependencyObject obj, Visibility value) => obj.SetValue(HorizontalOrderingVisibilityProperty, value);

  public ItemSelectionUserControl()
  {
    InitializeComponent();
  }
}
