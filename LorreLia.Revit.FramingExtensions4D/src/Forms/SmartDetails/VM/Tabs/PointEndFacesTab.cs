/*
 * Defines a tab type built on MouseMoveChangeImageTabBase. Its constructor passes the add/remove
 * actions and their can-add/can-remove checks straight to the base, then sets a tag and an image
 * URI.
 */
using System.Runtime.InteropServices;
using LorreLia.Revit.FramingExtensions4D.Classes.Utils;
using LorreLia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace LorreLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class
        PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds gdi32's DeleteObject, which frees a GDI object handle and reports success.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(System.IntPtr hObject);
        public PointEndFacesTab(WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // Builds a pack URI into this assembly's resources. The file name first goes through
            // LocalizedFileNameProvider, so the result depends on that call, not only on the
            // literal.
            TabInnerImage = "pack://application:,,,/" + "LorreLia.Revit.FramingExtensions4D" + ";component\\" +"Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");

        }
    }
}
