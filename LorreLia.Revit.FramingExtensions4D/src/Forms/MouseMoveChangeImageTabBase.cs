using LorreLia.CommonControls.UI.TreeConfiguration.Classes;
using LorreLia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace LorreLia.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// A tree tab whose picture changes when the mouse moves over it: the 2D picture inside the tab,
    /// the 3D one outside, both named from BaseImagePath and BaseImageName.
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public MouseMoveChangeImageTabBase() : base(null, null) { }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) { }

        public string BaseImagePath { get; set; }
        public string BaseImageName { get; set; }

        public void SetDefaultImages()
        {
            TabInnerImage = BaseImagePath + BaseImageName + "_2D.png";
            TabOutterImage = BaseImagePath + BaseImageName + "_3D.png";
        }
    }
}
