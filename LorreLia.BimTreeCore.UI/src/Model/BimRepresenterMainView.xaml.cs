/*
 * Code-behind for a dialog window that takes its BimRepresenterModel in the constructor, makes it
 * the DataContext and hooks its Close event, all before the XAML is built. On its first load it
 * calls ViewLoaded. A close by the user runs ViewClosing, which asks CanClose and then either
 * cancels or unhooks and calls CloseView(true) on the model.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using LorreLia.BimTreeCore.Models;
using LorreLia.Wpf.Extensions.Base;
using LorreLia.Wpf.Preload;

namespace LorreLia.BimTreeCore.UI.Model
{
    /// <summary>
    ///     Interaction logic for BimRepresenterMainView.xaml
    /// </summary>
    public partial class BimRepresenterMainView : Window
    {
        public BimRepresenterMainView(BimRepresenterModel bimModel)
        {
            Preloader.Load();
            DataContext = bimModel;

            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            bimModel.Close += CloseView;

            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((BimRepresenterModel)DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // This cast requires the passed BimRepresenterModel to also be a
            // ViewModelBaseWithUIValidation; otherwise closing the window throws
            // InvalidCastException.
            var vm = (ViewModelBaseWithUIValidation)DataContext;

            if (!vm.CanClose(null)) //check if we can close or modal view don`t set correct DialogResult
            {
                e.Cancel = true;
                return;
            }

            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        private void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((BimRepresenterModel)DataContext).Close -= CloseView;
            Close();
        }
    }
}
