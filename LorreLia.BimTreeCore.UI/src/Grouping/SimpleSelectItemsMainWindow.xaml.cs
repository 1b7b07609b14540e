/*
 * Code-behind for a dialog window driven by a ViewModelBase, which must be its DataContext by the
 * time the window loads. Loading hooks the view model's Close event to CloseView and calls
 * ViewLoaded. A close by the user goes through ViewClosing, which consults CanClose before the
 * window is allowed to shut.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using LorreLia.BimTreeCore.UI.Grouping;
using LorreLia.Common;
using LorreLia.Wpf.Extensions.Base;
using LorreLia.Wpf.Preload;

namespace LorreLia.BimTreeCore.UI.Grouping
{
    /// <summary>
    ///     Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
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
            // Loaded can fire again if the window is re-added to the visual tree, so removing the
            // handler makes the hookup run once.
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

            // The handler is removed first, so any Close event that CloseView(true) raises no
            // longer reaches this window while it is already closing.
            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        public void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
