/*
 * Checks the tab view models of the part and smart-detail configuration windows. Every
 * parameterless tab type in a ".VM.Tabs" namespace is found by reflection and must have a tag, a
 * caption and a consistent image path. Specific tabs, tabs built from resource keys and the
 * add/remove builder are then checked for exact texts, images and the handlers they call.
 */
using System;
using System.Linq;
using LorreLia.CommonControls.UI.TreeConfiguration.Classes;
using LorreLia.Revit.FramingExtensions4D.Forms;
using LorreLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using LorreLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using LorreLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using LorreLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using LorreLia.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace LorreLia.Tests.FramingExtensions4D
{
    public class TabsTests
    {
        /// <summary>
        /// Pack URI prefix for part configuration tab images; expected paths are built by appending
        /// a subfolder and a file name.
        /// </summary>
        private const string Pack = "pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\";

        [Fact]
        public void EveryTab_HasTagCaptionAndImages()
        {
            Type[] types;
            // Types that fail to load come back as null entries in e.Types, and the null check in
            // the filter below drops them.
            try
            {
                types = typeof(MouseMoveChangeImageTabBase).Assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                types = e.Types; // the WPF window does not load under Mono
            }
            var tabTypes = types
                .Where(t => t != null && typeof(TreeViewTabProviderBase).IsAssignableFrom(t) && t.Namespace?.Contains(".VM.Tabs") == true && t.GetConstructor(Type.EmptyTypes) != null).ToList();
            // The count fixes how many tab types are discovered, so adding or removing one means
            // changing 29 here.
            Assert.Equal(29, tabTypes.Count);
            foreach (var tab in tabTypes.Select(t => (TreeViewTabProviderBase)Activator.CreateInstance(t)))
            {
                Assert.False(string.IsNullOrEmpty(tab.TAG));
                // A null caption makes StartsWith return null, and Assert.False on a null bool?
                // fails, so a missing caption also fails here.
                Assert.False(tab.DisplayName?.StartsWith("global"));
                if (tab is MouseMoveChangeImageTabBase imageTab)
                    Assert.Equal(imageTab.BaseImagePath + imageTab.BaseImageName + "_2D.png", imageTab.TabInnerImage);
            }

            var l = new LInnerCornerInnerTabProvider();
            Assert.Equal(("PartConnectionSettingsWithSecondaryTab", "Inner Corner, Inner Sheathing"), (l.TAG, l.DisplayName));
            Assert.Equal(Pack + "L\\Inner-Corner-Inner-Sheating\\LConnectionTree_Tab2_2D.png", l.TabInnerImage);
            Assert.Equal(("Sheathing Dimensions", "Position Marking"), (new SheatingDimensionsTabProvider().DisplayName, new NailersMarkingConfigTabProvider().DisplayName));
            // TreeWindowTab takes the caption first and the tag second.
            Assert.Equal(("T", "Caption"), (new TreeWindowTab("Caption", "T").TAG, new TreeWindowTab("Caption", "T").DisplayName));
        }

        [Fact]
        public void TabsWithKeys_FallBackToDefaults()
        {
            // With unknown keys, TAG falls back to the class name and the passed default texts
            // become the caption and the group box caption.
            var nailing = new InteriorSheatingNailingTab("noSuchKey", "Interior", "noSuchGroup", "Nailing");
            Assert.Equal(("InteriorSheatingNailingTab", "Interior", "Nailing"), (nailing.TAG, nailing.DisplayName, nailing.GroupBoxDisplayName));
            var nesting = new SheathingNestingConfigTab("noSuchKey", "Nesting", "noSuchGroup", "Group");
            Assert.Equal(("Nesting", "Group"), (nesting.DisplayName, nesting.GroupBoxDisplayName));
            // The parameterless CncNailingTab uses empty strings, not null.
            Assert.Equal(("", ""), (new CncNailingTab().DisplayName, new CncNailingTab().GroupBoxDisplayName));
        }

        [Fact]
        public void SmartDetailTabsAndBuilder_UseTheirHandlers()
        {
            TreeViewTabProviderWithAddRemove added = null;
            var canAdd = true;
            // The handlers wrap local lambdas so the test can see whether AddTab called the add
            // action and can switch canAdd between calls.
            var tab = new PointSideFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(t => added = t), null,
                new WeakFunc<bool>(() => canAdd), new WeakFunc<bool>(() => true));
            Assert.Equal("PointSideFacesTab", tab.TAG);
            Assert.EndsWith("Forms\\SmartDetails\\Resources\\Images\\Tabs\\PointSideFacesTree_Tab1_2D_X.png", tab.TabInnerImage);
            tab.AddTab();
            Assert.Same(tab, added);
            added = null;
            canAdd = false;
            // When the can-add function returns false, AddTab does not call the add action.
            tab.AddTab();
            Assert.Null(added);
            Assert.False(tab.CanRemoveTab);
            Assert.Equal("PointEndFacesTab", new PointEndFacesTab(null, null, null, null).TAG);

            var data = new object();
            var built = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Tag").SetDisplayName("Name").SetDataContext(data)
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(t => added = t)).Build();
            // Builder defaults: the SidingNailing image under CNC, a hidden outer image and no
            // group box caption.
            Assert.Equal(("Tag", "Name", Pack + "CNC\\SidingNailing_Tab_2D.png", false, null), (built.TAG, built.DisplayName, built.TabInnerImage, built.TabOutterImageVisible, built.GroupBoxDisplayName));
            Assert.Same(data, built.Data);
            // RemoveTab passes the built tab itself to the remove action.
            built.RemoveTab();
            Assert.Same(built, added);
            // SetTabInnerImage replaces the default image path exactly as given.
            Assert.Equal("Other.png", AddRemoveConfigurationTabBuilder.InitNew().SetTabInnerImage("Other.png").Build().TabInnerImage);
        }
    }
}
