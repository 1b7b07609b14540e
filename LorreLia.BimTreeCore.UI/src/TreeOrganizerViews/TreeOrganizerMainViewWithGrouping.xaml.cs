/*
 * Code-behind for the grouping variant of the tree organizer window, with the same lifecycle
 * wiring: it positions itself near the mouse on load, notifies the view model, and honours a
 * CanClose veto on closing.
 */
using System.ComponentModel;
using System.Windows;
using LorreLia.Common.UI;
using LorreLia.Wpf.Extensions.Base;
using LorreLia.Wpf.Preload;

namespace LorreLia.BimTreeCore.UI.TreeOrganizerViews
{
  public partial class TreeOrganizerMainViewWithGrouping
  {
    public TreeOrganizerMainViewWithGrouping()
    {
      Preloader.Load();
      Closing += ViewClosing;
      Loaded += MainView_Loaded;
      InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
      WindowStateSettingsHelper.SetFormLocationByMouse(this);
      ((ViewModelBase)DataContext).Close += CloseView;
      ((ViewModelBase)DataContext).ViewLoaded();
      Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
      var currentVM = ((ViewModelBase)DataContext);
      if (!currentVM.CanClose(null))
      {
        // Cancelling keeps the window open when the view model reports it cannot close. Nothing is
        // unhooked in that case, so a later Close event from the view model still reaches
        // CloseView.
        e.Cancel = true;
        return;
      }

      currentVM.Close -= CloseView;
      currentVM.CloseView(true);
    }

    public void CloseView(bool dialogResult)
    {
      DialogResult = dialogResult;
      ((ViewModelBase)DataContext).Close -= CloseView;
      Close();
    }
  }
}
