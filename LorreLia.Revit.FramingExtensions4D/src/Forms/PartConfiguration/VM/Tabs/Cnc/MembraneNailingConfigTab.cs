/*
 * Membrane nailing tab: it sets a fixed TAG, a localized caption with an English default text, and
 * the CNC image folder with its own base image name, then lets the base class pick its default
 * images.
 */
using LorreLia.CommonControls.UI.TreeConfiguration.Classes;
using LorreLia.Revit.FramingExtensions4D.Classes.CNC;
using LorreLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using LorreLia.Revit.FramingExtensions4D.Classes.Utils;
using LorreLia.Revit.FramingExtensions4D.Classes.Sheathing.Settings;

namespace LorreLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            /* Path to images */
            BaseImagePath = "pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            // Runs only after BaseImagePath and BaseImageName hold this tab's values.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
