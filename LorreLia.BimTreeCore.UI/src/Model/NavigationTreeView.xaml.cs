/*
 * Code-behind for a user control whose constructor only builds its XAML-declared content; unlike
 * the windows, it neither calls Preloader.Load nor sets or reads a DataContext, leaving that to
 * its host or markup.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using LorreLia.BimTreeCore.Models;
using LorreLia.BimTreeCore.UI.Model;
using LorreLia.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using LorreLia.Wpf.Extensions.Base;

namespace LorreLia.BimTreeCore.UI.Model
{
    /// <summary>
    ///     Interaction logic for NavigationTreeView.xaml
    /// </summary>
    public partial class NavigationTreeView : UserControl
    {
        public NavigationTreeView()
        {
            InitializeComponent();
        }
    }
}
