/*
 * Tab for CNC sheathing nailing: it takes its caption from a localization key and its images from
 * the CNC pack URI folder plus a base image name, then has the base class set its default images.
 */
using LorreLia.CommonControls.UI.TreeConfiguration.Classes;
using LorreLia.Revit.FramingExtensions4D.Classes.CNC;
using LorreLia.Revit.FramingExtensions4D.Classes.Utils;
using LorreLia.Revit.FramingExtensions4D.Classes.Sheathing.Settings;

namespace LorreLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            // Uses the same key as DisplayName, so the tab caption and the group box title come
            // out identical.
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing","");

            /* Path to images */
            BaseImagePath = "pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }
    }

}
