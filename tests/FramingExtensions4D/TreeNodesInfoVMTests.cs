/*
 * Tests TreeNodesInfoVM, which holds a caption, visibility and preview image for each node of the
 * framing configuration tree. The values depend on host type, material and configuration kind, and
 * the class copies them onto another instance or onto tree tabs. Several cases read the static
 * GLOBAL_STATE and GLOBAL_SETTINGS, which the tests change, so Dispose resets them.
 */
using Autodesk.Revit.DB.Structure;
using LorreLia.Revit.FramingExtensions4D.Classes;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using LorreLia.Revit.FramingExtensions4D.Forms;
using LorreLia.Revit.FramingExtensions4D.Forms.RP;
using LorreLia.Revit.FramingExtensions4D.ViewModels.Hosts.DefaultParameters;
using LorreLia.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace LorreLia.Tests.FramingExtensions4D
{
    public class TreeNodesInfoVMTests : System.IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test and calls Dispose after each one, so changed
        /// statics cannot leak into the next test.
        /// </summary>
        public void Dispose()
        {
            GLOBAL_STATE.FrameHost = FrameHostType.WallFrame;
            GLOBAL_STATE.ConcreteTool = false;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }

        [Fact]
        public void HostTypesAndSteel()
        {
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal("Wall Framing", wall.WallFraming.DisplayName);
            Assert.Equal("Free End", wall.FConnection.DisplayName);
            Assert.True(wall.DoorFraming.IsVisible);

            // A floor frame hides the door node, names the ridge node "Rim" and uses
            // floor-specific preview names.
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal((FrameHostType.FloorFrame, Config.ConfigurationType.Wood), (floor.Ft, floor.Ct));
            Assert.False(floor.DoorFraming.IsVisible);
            Assert.Equal("Rim", floor.Ridge.DisplayName);
            Assert.Equal(("FloorNogging", "Bridging", "Bracing", "FloorWallFrame"),
                (floor.Nogging.PreviewResourceImage, floor.Nogging2.PreviewResourceImage, floor.Brace.PreviewResourceImage, floor.CommonSettings.PreviewResourceImage));
            // ResourceImage points into a per-host folder, here Tree\FloorFrame.
            Assert.EndsWith(@"\Tree\FloorFrame\Noging.png", floor.Nogging.ResourceImage);

            // Steel on a roof uses "Bridging" for the first nogging preview and the roof's
            // continuous nogging image for the second, while steel on a wall uses the shared
            // Tree\Bridging.png.
            var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame, StructuralMaterialType.Steel);
            Assert.Equal(FrameHostType.RoofFrame, roof.Ft);
            Assert.Equal("Bridging", roof.Nogging.PreviewResourceImage);
            Assert.EndsWith(@"\Tree\RoofFrame\ContinuousNoging.png", roof.Nogging2.ResourceImage);
            Assert.EndsWith(@"\Tree\Bridging.png", new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel).Nogging2.ResourceImage);

            // The parameterless constructor reads its host type from GLOBAL_STATE.FrameHost, so
            // RoofFrame here gives the roof caption.
            GLOBAL_STATE.FrameHost = FrameHostType.RoofFrame;
            Assert.Equal("Rafters and Plates", new TreeNodesInfoVM().WallFraming.DisplayName);
        }

        [Fact]
        public void Configurations()
        {
            // The log configuration uses type WoodLog, captions the nogging "Wood Log", hides
            // bracing and takes its door preview from the cut bottom plate image.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal(Config.ConfigurationType.WoodLog, log.Ct);
            Assert.Equal(("Wood Log", "LogWallFraming_Bottom_Plate_Cut", false), (log.Nogging.DisplayName, log.DoorFraming.PreviewResourceImage, log.Brace.IsVisible));
            Assert.EndsWith(@"\Tree\Noging.png", log.Nogging2.ResourceImage);

            // The nailer info keeps the configuration type passed in and leaves the T connection
            // visible.
            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, Config.ConfigurationType.HorizontalNailer);
            Assert.Equal((Config.ConfigurationType.HorizontalNailer, "NailerWallFrame", true), (nailer.Ct, nailer.CommonSettings.PreviewResourceImage, nailer.TConnection.IsVisible));

            var sidingWall = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(("Horizontal Siding", "Vertical Siding", "NoggingNotAlternating"),
                (sidingWall.Nogging.DisplayName, sidingWall.VerticalNogging.DisplayName, sidingWall.Nogging2.PreviewResourceImage));
            // On floors the siding nodes get flooring captions, and the L connection is hidden.
            var flooring = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal(("Transverse Flooring", "Longitudinal Flooring", "Flooring", false),
                (flooring.Nogging.DisplayName, flooring.VerticalNogging.DisplayName, flooring.Nogging2.DisplayName, flooring.LConnection.IsVisible));

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal((Config.ConfigurationType.VerticalSiding, "VerticalSidingWallFraming_Bottom_Plate_Cut"), (vertical.Ct, vertical.DoorFraming.PreviewResourceImage));

            var battenWall = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal((Config.ConfigurationType.Batting, "Horizontal Nailer", "HorizontalNailerWallFrame", "Vertical Nogging"),
                (battenWall.Ct, battenWall.Nogging.DisplayName, battenWall.CommonSettings.PreviewResourceImage, battenWall.VerticalNogging.DisplayName));
            // Roof battens rename the nogging to "Batten", use the free-end preview for L
            // connections and hide the second nogging.
            var battenRoof = TreeNodesInfoVM.GetBattenInfo(FrameHostType.RoofFrame);
            Assert.Equal(("Batten", "BattenFreeEnd", false), (battenRoof.Nogging.DisplayName, battenRoof.LConnection.PreviewResourceImage, battenRoof.Nogging2.IsVisible));
        }

        [Fact]
        public void ConcreteToolHidesRidgeUnlessTreeIsOpen()
        {
            // With the concrete tool on, siding hides the ridge node; OPEN_ALL_TREE then overrides
            // this and shows it.
            GLOBAL_STATE.ConcreteTool = true;
            Assert.False(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Ridge.IsVisible);
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            Assert.True(TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).Ridge.IsVisible);
        }

        [Fact]
        public void GetPreviewImage_PrefixesAndPlates()
        {
            // GetPreviewImage joins a configuration prefix, the group name and a stud-type suffix:
            // no prefix for wood walls, "Floor" for the roof info, and "_King_Studs" for a king
            // stud.
            Assert.Equal("WindowFraming_King_Studs", new TreeNodesInfoVM(FrameHostType.WallFrame).GetPreviewImage("WindowFraming", StudType.KingStud));
            Assert.Equal("FloorWindowFraming_King_Studs", TreeNodesInfoVM.GetRoofInfo().GetPreviewImage("WindowFraming", StudType.KingStud));
            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            // In battens a "DoorFraming" group maps to "BattenWindowFraming_Sill", so doors and
            // windows share a preview.
            Assert.Equal("BattenWindowFraming_Sill", batten.GetPreviewImage("DoorFraming", StudType.SillStud));
            Assert.Equal("BattenNogging", batten.GetPreviewImage("Nogging", StudType.NoggingStud));
            // A top stud in battens yields the window node's own preview unchanged.
            Assert.Equal(batten.WindowFraming.PreviewResourceImage, batten.GetPreviewImage("WindowFraming", StudType.TopStud));
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            // For logs the group name itself follows "LogWallFraming_", and a null group gives the
            // plain "Bottom_Plate" name.
            Assert.Equal("LogWallFraming_Bottom_Plate_Cut", log.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
            Assert.Equal("LogWallFraming_Bottom_Plate__Not_Cut", log.GetPreviewImage("Bottom_Plate__Not_Cut", StudType.BottomStud));
            Assert.Equal("LogWallFraming_Bottom_Plate", log.GetPreviewImage(null, StudType.BottomStud));
            Assert.Equal("VerticalSidingOpeningFrame", TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame).GetPreviewImage(null, StudType.WallEndFEnd));
        }

        [Fact]
        public void SetTo_InstanceAndTreeTabs()
        {
            var target = new TreeNodesInfoVM();
            var floor = TreeNodesInfoVM.GetFloorInfo();
            // SetTo on an instance copies the node objects by reference and also the host type.
            floor.SetTo(target);
            Assert.Same(floor.Ridge, target.Ridge);
            Assert.Equal(FrameHostType.FloorFrame, target.Ft);

            var door = new NameIRuleParameterProviderExtended { TAG = "DoorFraming", Name = "old" };
            var bridging = new NameIRuleParameterProviderExtended { TAG = "Bridging" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { door, bridging };
            // SetTo on tabs matches them by TAG and writes caption, visibility and image; the
            // floor info captions the "Bridging" tab "Nogging".
            floor.SetTo(tabs);
            Assert.Equal(("Door Framing", false), (door.Name, door.IsVisible));
            Assert.EndsWith(@"FloorFrame\Door_Framing.png", door.ImageResourceName);
            Assert.Equal("Nogging", bridging.Name);

            // With OPEN_ALL_TREE set, a node hidden in the info no longer hides its tab, so the
            // door tab stays visible.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            door.IsVisible = true;
            floor.SetTo(tabs);
            Assert.True(door.IsVisible);
        }

        [Fact]
        public void SetTabNames_RenamesAllButSkippedTags()
        {
            // A row with index 2 is numbered with a Roman numeral one higher, giving "Row III".
            var nogging = new NoggingInfoVM { TAG = "Nogging", GroupName = "Row", StudsType = StudType.INVALID, Index = 2 };
            // A block with index 1 gets its stud type name and the index plus one, giving "Nogging
            // Stud 2".
            var block = new NoggingBlockVm { TAG = "Block", GroupName = "Block", StudsType = StudType.NoggingStud, Index = 1 };
            var custom = new NoggingInfoVM { TAG = "CustomDisplayName", DisplayName = "Mine" };
            var nested = new NoggingInfoVM { TAG = "JoinedTrimmerCustomType", StudsType = StudType.TrimmerStud };
            var opening = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", DisplayName = "Kept", StudsType = StudType.KingStud };
            // The trimmer entry sits inside a rule parameter value, so renaming has to search
            // nested collections to reach it.
            opening.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { nested } });
            var skipped = new NoggingInfoVM { TAG = "Skipped", GroupName = "G", DisplayName = "Old" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                new NameIRuleParameterProviderExtended { TAG = "Nogging", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { nogging, block, custom, opening } },
                new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider> { skipped } },
            };
            // The "CustomDisplayName" and "CustomHeaderSill" tags keep their own captions, and
            // entries under the "DetailsOnStud" tab are skipped.
            new TreeNodesInfoVM(FrameHostType.WallFrame).SetTabNames(tabs, StructuralMaterialType.Wood);
            Assert.Equal(("Row III", "Nogging Stud 2", "Mine", "Kept", "Trimmer Stud", "Old"),
                (nogging.DisplayName, block.DisplayName, custom.DisplayName, opening.DisplayName, nested.DisplayName, skipped.DisplayName));
        }
    }
}
