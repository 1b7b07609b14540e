using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LorreLia.Wpf.Styles.CustomTemplates.IconButtons
{
    /// <summary> A button that shows an icon. </summary>
    public class IconButton : Button
    {
        public static readonly DependencyProperty IconProperty =
            DependencyProperty.Register(nameof(Icon), typeof(ImageSource), typeof(IconButton), new PropertyMetadata(null, (d, e) => ((IconButton)d).Content = new Image { Source = (ImageSource)e.NewValue }));

        public ImageSource Icon
        {
            get => (ImageSource)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }
    }
}
