using LorreLia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace LorreLia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of a settings tree: its tag, captions, pictures and the data it edits.
    /// </summary>
    public class TreeViewTabProviderBase
    {
        public string TAG { get; set; }
        public string DisplayName { get; set; }
        public string GroupBoxDisplayName { get; set; }
        public string TabInnerImage { get; set; }
        public string TabOutterImage { get; set; }
        public bool TabOutterImageVisible { get; set; }
        public object Data { get; set; }
    }

    /// <summary>
    /// A tab that the user can add and remove; the handlers and their can-checks come from its
    /// owner.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab = null, WeakFunc<bool> canRemoveTab = null)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }

        public bool CanAddTab => _addTabAction != null && (_canAddTab?.Execute() ?? true);
        public bool CanRemoveTab => _removeTabAction != null && (_canRemoveTab?.Execute() ?? true);

        public void AddTab()
        {
            if (CanAddTab)
                _addTabAction.Execute(this);
        }

        public void RemoveTab()
        {
            if (CanRemoveTab)
                _removeTabAction.Execute(this);
        }
    }
}
