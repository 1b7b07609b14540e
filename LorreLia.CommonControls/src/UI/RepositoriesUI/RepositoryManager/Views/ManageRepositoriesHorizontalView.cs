using System.Windows.Controls;

namespace LorreLia.CommonControls.UI.RepositoriesUI.RepositoryManager.Views
{
    /// <summary>
    /// The bar above a view from which the user manages its repositories.
    /// </summary>
    public class ManageRepositoriesHorizontalView : UserControl
    {
    }
}
