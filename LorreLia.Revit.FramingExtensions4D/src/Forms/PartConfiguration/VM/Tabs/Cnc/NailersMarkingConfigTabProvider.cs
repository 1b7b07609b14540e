/*
 * Position marking tab for nailers. It sets a fixed TAG, a localized caption with an English
 * default text, and the CNC image folder with its own base image name.
 */
using LorreLia.CommonControls.UI.TreeConfiguration.Classes;
using LorreLia.Revit.FramingExtensions4D.Classes.CNC;
using LorreLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using LorreLia.Revit.FramingExtensions4D.Classes.Utils;
using LorreLia.Revit.FramingExtensions4D.Classes.Sheathing.Settings;

namespace LorreLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            // The TAG lacks the Provider suffix of the class name, so any code that matches on TAG
            // must use this exact string.
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");

            /* Path to images */
            BaseImagePath = "pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            // Called after both image fields are assigned.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
