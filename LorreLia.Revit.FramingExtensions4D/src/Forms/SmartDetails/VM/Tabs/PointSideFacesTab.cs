/*
 * Built like PointEndFacesTab. Only the tag string and the image file name handed to the base
 * differ.
 */
using System.Runtime.InteropServices;
using LorreLia.Revit.FramingExtensions4D.Classes.Utils;
using LorreLia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace LorreLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class
        PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Binds gdi32's DeleteObject, which releases a GDI object handle and returns whether it
        /// did.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(System.IntPtr hObject);
        public PointSideFacesTab( WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction, 
            WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, 
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // The pack URI joins the assembly name, the resource folder and the name returned by
            // LocalizedFileNameProvider for the given image file.
            TabInnerImage = "pack://application:,,,/" + "LorreLia.Revit.FramingExtensions4D" + ";component\\" +"Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");

        }
    }
}
