/*
 * Code-behind for a dialog window whose ViewModelBase DataContext must be set before Loaded.
 * Loading hooks Close to CloseView and calls ViewLoaded once. A close by the user is vetoed unless
 * CanClose agrees.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using LorreLia.Common;
using LorreLia.Wpf.Extensions.Base;
using LorreLia.Wpf.Preload;

namespace LorreLia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView : Window
    {
        public SelectParametersMainView()
        {
            Preloader.Load();

            Closing += ViewClosing;
            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).Close += CloseView;
            ((ViewModelBase)DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBase)DataContext;

            if (!vm.CanClose(null)) //check if we can close or modal view don`t set correct DialogResult
            {
                e.Cancel = true;
                return;
            }

            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        public void CloseView(bool dialogResult)
        {
            // Setting DialogResult on a window shown with ShowDialog already starts closing it,
            // which raises Closing and runs ViewClosing; WPF throws if the window was not shown
            // with ShowDialog.
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
