/*
 * Element identification tab with the same TAG, caption key and image name as
 * ElementIdNameConfigTab. The two differ only in RefreshTabImages, which here takes an
 * AdvancedConfigVM rather than a SheathingConfigurationVM.
 */
using LorreLia.CommonControls.UI.TreeConfiguration.Classes;
using LorreLia.Revit.FramingExtensions4D.Classes.CNC;
using LorreLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using LorreLia.Revit.FramingExtensions4D.Classes.Utils;

namespace LorreLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            /* Path to images */
            BaseImagePath = "pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // Called after both image fields are assigned, in the same order as the other image
            // tabs.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
