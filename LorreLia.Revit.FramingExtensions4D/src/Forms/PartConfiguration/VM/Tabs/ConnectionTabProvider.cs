/*
 * T-connection inner sheathing tab that takes its caption from Localization.GetString with a key
 * only, uses the T image folder, and carries a settable IsModification flag.
 */
using Ac.Mui;
using LorreLia.Revit.FramingExtensions4D.Classes.Sheathing.Settings;

namespace LorreLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            // This TAG value is also used by the L and V corner tabs.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");

            /* Path to images */
            BaseImagePath = "pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        /// <summary>
        /// Plain auto-property that stays false until set; nothing in this class reads it.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
