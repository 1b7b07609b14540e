/*
 * Dialog that, when its close handler runs, stores the list box's selected layout, if any, and
 * returns a true dialog result.
 */
using System.Windows;
using System.Windows.Controls;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View
{
    /// <summary>
    /// Логика взаимодействия для CopyLayout.xaml
    /// </summary>
    public partial class CopyLayout : Window
    {
        public CopyLayout()
        {
            InitializeComponent();
        }

        public Model.CustomConnectionBaseBase SelectedLayout { get; private set; }


        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            // With no selection or a non-layout item, SelectedLayout stays null, yet the result is
            // still true.
            if (ConfigurationsListBox.SelectedItem is Model.CustomConnectionBaseBase selection)
                SelectedLayout = selection;

            DialogResult = true;
            Close();
        }
    }
}
