/*
 * Builds and applies the display data for a framing-settings tree, with one node each for common
 * settings, wall, window, door and opening framing, the connection types, ridge, noggings,
 * bracing, holes, details and additional elements. Static factories produce a node set for floor,
 * roof, log, nailer, siding, vertical siding and batten configurations, and several of them build
 * on one another. Each builds a base set and then overrides images, preview names, captions and
 * visibility. SetTo pushes a node set onto a live collection of tree tabs matched by TAG.
 * GetPreviewImage picks a preview name from the configuration type, host type, tab tag and stud
 * type, and SetTabNames renames each tab's rule-parameter pages from their stud type.
 */
using Autodesk.Revit.Creation;
using LorreLia.Revit.FramingExtensions4D.Classes;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using LorreLia.Revit.FramingExtensions4D.Classes.Mark;
using LorreLia.Revit.FramingExtensions4D.Classes.Utils;
using LorreLia.Revit.FramingExtensions4D.Forms.RP;
using LorreLia.Revit.FramingExtensions4D.ViewModels.Hosts.DefaultParameters;
using System;
using System.Linq;
using System.Text;
using LorreLia.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;

namespace LorreLia.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per tree branch plus the host type (Ft) and configuration type
    /// (Ct). The factories mutate these nodes in place. SetTo(TreeNodesInfoVM) moves the node
    /// objects themselves between instances, so two instances can end up sharing the same nodes.
    /// </summary>
    public class TreeNodesInfoVM
    {
        #region FIELDS
        /// <summary>
        /// Starts as FloorFrame, and the parameterless constructor leaves it there. A bare instance
        /// therefore reports FloorFrame even though its icons come from the root Tree folder rather
        /// than the FloorFrame subfolder. GetPreviewImage reads this value when choosing the
        /// "Floor" prefix.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;

        /// <summary>
        /// Left at the enum's default value until a factory or SetTo assigns it. The (ft, mt)
        /// constructor with WallFrame never assigns it.
        /// </summary>
        private Config.ConfigurationType _ct;

        /// <summary>
        /// Field initializers run before any constructor body, so every instance gets its own fresh
        /// node objects. Captions are looked up through GetString at construction time. The
        /// parameterless constructor then replaces the WallFraming and connection captions.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(
            "globalCaptionCommonSettings".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png",
            "CommonSettings","WallFrame");

        /// <summary>
        /// The literal caption here is only a placeholder, because the parameterless constructor
        /// always overwrites WallFraming.DisplayName with a host-dependent text.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing",
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Common_Settings.png", "WallFraming", "OpeningFrame");

        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(
            "globalCaptionWindowFraming".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Window_Framing.png",
            "WindowFraming", "OpeningFrame");

        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(
            "globalCaptionDoorFraming".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Door_Framing.png",
            "DoorFraming","DoorFraming");

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(
            "globalCaptionOpeningFraming".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Opening_Framing.png",
            "OpeningFraming", "OpeningFrame");

        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(
            "globalCaptionLConnection".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\L_Connections.png",
            "LConnection","OpeningFrame");

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(
            "globalCaptionTConnection".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\T_Connections.png",
            "TConnection", "OpeningFrame");

        /// <summary>
        /// The parameterless constructor replaces this caption with the "globalCaptionFConnection"
        /// lookup. The "globalCaptionFreeEndConnection" text set here never survives construction.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(
            "globalCaptionFreeEndConnection".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Free_End_Connection.png",
            "FConnection" , "OpeningFrame");

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(
            "globalCaptionVConnectionTree".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\V_Connections.png",
            "VConnection", "OpeningFrame");

        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(
            "globalCaptionRidgeStud".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Ridge.png",
            "Ridge", "OpeningFrame");

        /// <summary>
        /// Both nogging nodes start with the same root Noging.png icon. The (ft, mt) constructor
        /// swaps in Bridging.png for steel, and for floors and roofs it swaps in host-specific
        /// icons.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(
            "globalCaptionNogging1".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png",
            "Nogging", "Nogging");

        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(
            "globalCaptionNogging2".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png",
            "Nogging", "Bridging");

        /// <summary>
        /// Like the hole, detail and additional-element nodes below, this node gets a
        /// folder-specific icon only in factories that set one explicitly. Otherwise it keeps the
        /// root-folder icon given here.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(
            "globalCaptionVerticalNoggingTree".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\SecondaryNoging.png",
            "Nogging", "SecondaryNoggingNotAlternating");

        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(
            "tabHorizontalServiceHoles".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\CutOpenings.png",
            "Nogging", "HorizontalServiceHoles");

        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(
            "treeHorizontalAdditionalElements".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddHor.png",
            "Nogging", "AddHorElement");

        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(
            "tabVerticalServiceHoles".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png",
            "Nogging", "AddVerHoles");

        /// <summary>
        /// DetailsOnStud starts with the same VerticalHoles.png icon as the vertical holes node.
        /// The floor and roof factories give it DetailsOnHorizontal.png instead.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(
            "tabDetailsOnStud".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalHoles.png",
            "Nogging", "AddDetailsonHorizontal");

        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(
            "tabDetailsOnHorizontal".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\DetailsOnHorizontal.png",
            "Nogging", "AddDetailsonHorizontal");

        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(
            "globalCaptionAdditionalStud".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\AddVer.png",
            "Nogging", "AddVerElement");

        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(
            "globalCaptionBracing".GetString(),
            @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bracing.png",
            "Brace", "Bracing");
        #endregion

        #region PROPERTIES        
        /// <summary>
        /// Plain auto-style property with no change notification. GetPreviewImage reads it, and
        /// SetTo(TreeNodesInfoVM) copies it to the target.
        /// </summary>
        public FrameHostType Ft
        {
            get { return _ft; }
            set { _ft = value; }
        }
        /// <summary>
        /// Chooses the preview-name prefix in GetPreviewImage and is passed through to GetTabName
        /// by SetTabNames. It has to be set before either is called to get configuration-specific
        /// results.
        /// </summary>
        public Config.ConfigurationType Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }
        /// <summary>
        /// Each node property has a setter that replaces the whole node object.
        /// SetTo(TreeNodesInfoVM) relies on this to hand a factory-built node set to another
        /// instance.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get { return _commonSettings; }
            set { _commonSettings = value; }
        }
        public TreeNodeInfoVM WallFraming
        {
            get { return _wallFraming; }
            set { _wallFraming = value; }
        }
        public TreeNodeInfoVM WindowFraming
        {
            get { return _windowFraming; }
            set { _windowFraming = value; }
        }
        public TreeNodeInfoVM DoorFraming
        {
            get { return _doorFraming; }
            set { _doorFraming = value; }
        }
        public TreeNodeInfoVM OpeningFraming
        {
            get { return _openingFraming; }
            set { _openingFraming = value; }
        }
        public TreeNodeInfoVM LConnection
        {
            get { return _lConnection; }
            set { _lConnection = value; }
        }
        public TreeNodeInfoVM TConnection
        {
            get { return _tConnection; }
            set { _tConnection = value; }
        }
        public TreeNodeInfoVM FConnection
        {
            get { return _fConnection; }
            set { _fConnection = value; }
        }
        public TreeNodeInfoVM VConnection
        {
            get { return _vConnection; }
            set { _vConnection = value; }
        }
        public TreeNodeInfoVM Ridge
        {
            get { return _ridge; }
            set { _ridge = value; }
        }
        public TreeNodeInfoVM Nogging
        {
            get { return _nogging; }
            set { _nogging = value; }
        }
        public TreeNodeInfoVM Nogging2
        {
            get { return _nogging2; }
            set { _nogging2 = value; }
        }
        public TreeNodeInfoVM VerticalNogging
        {
            get { return _verticalNogging; }
            set { _verticalNogging = value; }
        }
        public TreeNodeInfoVM CutOpenings
        {
            get { return _cutOpenings; }
            set { _cutOpenings = value; }
        }
        public TreeNodeInfoVM HorAdditionalElements
        {
            get { return _horAdditionalElements; }
            set { _horAdditionalElements = value; }
        }
        public TreeNodeInfoVM VertHolesElements
        {
            get { return _vertHolesElements; }
            set { _vertHolesElements = value; }
        }
        public TreeNodeInfoVM DetailsOnStud
        {
            get { return _detailsOnStud; }
            set { _detailsOnStud = value; }
        }
        public TreeNodeInfoVM DetailsOnHorElements
        {
            get { return _detailsOnHorElements; }
            set { _detailsOnHorElements = value; }
        }
        public TreeNodeInfoVM VerAdditionalElements
        {
            get { return _verAdditionalElements; }
            set { _verAdditionalElements = value; }
        }
        public TreeNodeInfoVM Brace
        {
            get { return _brace; }
            set { _brace = value; }
        }
        #endregion PROPERTIES

        #region COSTRUCTORS
        /// <summary>
        /// Chains to the parameterless constructor first, so captions and global-state-dependent
        /// names are in place before the host-specific node set replaces the nodes. For RoofFrame
        /// and any other non-wall host, the nodes built by GetRoofInfo or GetFloorInfo are moved
        /// onto this instance. The material-specific and host-specific icon tweaks are then applied
        /// to those moved nodes. WallFrame keeps the field-initializer nodes unchanged.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt=StructuralMaterialType.Wood) : this()
        {
            // Assigned before the switch, but for non-wall hosts SetTo copies the factory's Ft
            // over it. Any host type other than WallFrame and RoofFrame therefore ends with Ft
            // equal to FloorFrame, and Ct equal to Wood.
            Ft = ft;
            switch (ft)
            {
                case FrameHostType.WallFrame:
                    break;
                case FrameHostType.RoofFrame:
                    // GetRoofInfo builds a separate instance and SetTo moves its node references
                    // here. The temporary instance is discarded, so the nodes are then reachable
                    // only through this object.
                    GetRoofInfo().SetTo(this);
                    break;
                default:
                    GetFloorInfo().SetTo(this);
                    break;
            }
            // Steel switches both nogging nodes to the Bridging icon. For floors and roofs this
            // icon is overwritten again a few lines down, so only wall frames keep it.
            if (mt==StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage =
               @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // Runs for every material and host. For floors and roofs it replaces the host-prefixed
            // preview name that GetFloorInfo or GetRoofInfo put on Nogging2 with the plain
            // "Bridging" name.
            _nogging2.PreviewResourceImage = "Bridging";
            // Builds the icon folder from the enum name. For example, RoofFrame gives
            // Tree\RoofFrame\Noging.png and Tree\RoofFrame\ContinuousNoging.png. For FloorFrame
            // these match the paths GetFloorInfo already set.
            if (ft != FrameHostType.WallFrame)
            {
                var ftStr = ft.ToString();
                _nogging.ResourceImage =
                $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{ftStr}\Noging.png";
                _nogging2.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{ftStr}\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Every factory starts from this constructor, directly or through the (ft, mt) overload.
        /// Its captions therefore reflect GLOBAL_STATE at the moment the instance is created, not
        /// when it is later applied to a tree.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Combines the current host name from GLOBAL_STATE with the localized "Framing"
            // caption. The roof check below then replaces the whole text for roofs.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + "globalCaptionFraming".GetString();
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = "globalCaptionStudTopBottomPlateTreeNodeTextRoof".GetString();
            }
            // Reassigns the connection captions after the field initializers. Only FConnection
            // actually changes key, to "globalCaptionFConnection".
            LConnection.DisplayName = "globalCaptionLConnection".GetString();
            TConnection.DisplayName = "globalCaptionTConnection".GetString();
            VConnection.DisplayName = "globalCaptionVConnectionTree".GetString();
            FConnection.DisplayName = "globalCaptionFConnection".GetString();
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Returns a new instance, so the "Floor" prefixing below is applied exactly once per node.
        /// Calling this twice never double-prefixes. Icons come from the FloorFrame subfolder, and
        /// door and L, T and V connection nodes are hidden. The (ft, mt) constructor uses it for
        /// every non-wall, non-roof host.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM fInfo = new TreeNodesInfoVM();
            fInfo.Ft = FrameHostType.FloorFrame;
            fInfo.Ct = Config.ConfigurationType.Wood;
            fInfo.CommonSettings.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Common_Settings.png";
            fInfo.WallFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Wall_Framing.png";
            fInfo.WindowFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Window_Framing.png";
            fInfo.DoorFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Door_Framing.png";
            fInfo.OpeningFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Opening_Framing.png";
            fInfo.LConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\L_Connections.png";
            fInfo.TConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\T_Connections.png";
            fInfo.FConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Free_End_Connection.png";
            fInfo.VConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\V_Connections.png";
            fInfo.Ridge.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Ridge.png";
            fInfo.Nogging.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Noging.png";
            fInfo.Nogging2.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            fInfo.VerticalNogging.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\ContinuousNoging.png";
            fInfo.Brace.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\Bracing.png";
            fInfo.HorAdditionalElements.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddHor.png";
            fInfo.VerAdditionalElements.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\AddVer.png";
            fInfo.CutOpenings.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\CutOpenings.png";
            fInfo.DetailsOnHorElements.ResourceImage=
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            fInfo.DetailsOnStud.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\DetailsOnHorizontal.png";
            fInfo.VertHolesElements.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\FloorFrame\VerticalHoles.png";
            // The common-settings preview name is set outright rather than prefixed, so it stays
            // "FloorWallFrame" whatever the node started with.
            fInfo.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            fInfo.VerAdditionalElements.DisplayName = "globalCaptionAdditionalStud".GetString();
            fInfo.DetailsOnStud.DisplayName = "tabDetailsOnStudFloor".GetString();
            fInfo.DetailsOnHorElements.DisplayName = "tabDetailsOnHorizontalFloor".GetString();
            fInfo.CutOpenings.DisplayName = "tabHorizontalServiceHolesFloor".GetString();
            fInfo.VertHolesElements.DisplayName = "tabVerticalServiceHolesFloor".GetString();
            // Only these nodes get an explicit visibility. The hole, detail, additional-element,
            // nogging and brace nodes keep whatever visibility they had when constructed.
            fInfo.WindowFraming.IsVisible = true;
            fInfo.DoorFraming.IsVisible = false;
            fInfo.Ridge.IsVisible = true;
            fInfo.LConnection.IsVisible = false;
            fInfo.TConnection.IsVisible = false;
            fInfo.VConnection.IsVisible = false;
            fInfo.Ridge.DisplayName = "globalCaptionRidgeStudFloor".GetString();
            // Each listed preview name gets "Floor" in front. For example, a node whose preview
            // name is "OpeningFrame" becomes "FloorOpeningFrame". CommonSettings and the hole,
            // detail and additional-element nodes are not prefixed here.
            var hostName = "Floor";
            fInfo.WallFraming.PreviewResourceImage = hostName + fInfo.WallFraming.PreviewResourceImage;
            fInfo.WindowFraming.PreviewResourceImage = hostName + fInfo.WindowFraming.PreviewResourceImage;
            fInfo.DoorFraming.PreviewResourceImage = hostName + fInfo.DoorFraming.PreviewResourceImage;
            fInfo.OpeningFraming.PreviewResourceImage = hostName + fInfo.OpeningFraming.PreviewResourceImage;
            fInfo.LConnection.PreviewResourceImage = hostName + fInfo.LConnection.PreviewResourceImage;
            fInfo.TConnection.PreviewResourceImage = hostName + fInfo.TConnection.PreviewResourceImage;
            fInfo.FConnection.PreviewResourceImage = hostName + fInfo.FConnection.PreviewResourceImage;
            fInfo.VConnection.PreviewResourceImage = hostName + fInfo.VConnection.PreviewResourceImage;
            fInfo.Ridge.PreviewResourceImage = hostName + fInfo.Ridge.PreviewResourceImage;
            fInfo.Nogging.PreviewResourceImage = hostName + fInfo.Nogging.PreviewResourceImage;
            fInfo.Nogging2.PreviewResourceImage = hostName + fInfo.Nogging2.PreviewResourceImage;
            fInfo.VerticalNogging.PreviewResourceImage = hostName + fInfo.VerticalNogging.PreviewResourceImage;
            fInfo.Brace.PreviewResourceImage = fInfo.Brace.PreviewResourceImage;
            return fInfo;
        }
        /// <summary>
        /// Same steps as GetFloorInfo, but with RoofFrame icon folders and a "Roof" preview prefix.
        /// It reuses the floor display-name keys, so roof detail, hole and ridge nodes show the
        /// floor captions.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM fInfo = new TreeNodesInfoVM();
            fInfo.Ft = FrameHostType.RoofFrame;
            fInfo.Ct = Config.ConfigurationType.Wood;
            fInfo.CommonSettings.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Common_Settings.png";
            fInfo.WallFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Wall_Framing.png";
            fInfo.WindowFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Window_Framing.png";
            fInfo.DoorFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Door_Framing.png";
            fInfo.OpeningFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Opening_Framing.png";
            fInfo.LConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\L_Connections.png";
            fInfo.TConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\T_Connections.png";
            fInfo.FConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Free_End_Connection.png";
            fInfo.VConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\V_Connections.png";
            fInfo.Ridge.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Ridge.png";
            fInfo.Nogging.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Noging.png";
            fInfo.Nogging2.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            fInfo.VerticalNogging.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\ContinuousNoging.png";
            fInfo.Brace.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\Bracing.png";
            fInfo.HorAdditionalElements.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddHor.png";
            fInfo.VerAdditionalElements.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\AddVer.png";
            fInfo.CutOpenings.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\CutOpenings.png";
            fInfo.DetailsOnHorElements.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            fInfo.DetailsOnStud.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\DetailsOnHorizontal.png";
            fInfo.VertHolesElements.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\RoofFrame\VerticalHoles.png";
            fInfo.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            fInfo.VerAdditionalElements.DisplayName = "globalCaptionAdditionalStud".GetString();
            fInfo.DetailsOnStud.DisplayName = "tabDetailsOnStudFloor".GetString();
            fInfo.DetailsOnHorElements.DisplayName = "tabDetailsOnHorizontalFloor".GetString();
            fInfo.CutOpenings.DisplayName = "tabHorizontalServiceHolesFloor".GetString();
            fInfo.VertHolesElements.DisplayName = "tabVerticalServiceHolesFloor".GetString();
            fInfo.WindowFraming.IsVisible = true;
            fInfo.DoorFraming.IsVisible = false;
            fInfo.Ridge.IsVisible = true;
            fInfo.LConnection.IsVisible = false;
            fInfo.TConnection.IsVisible = false;
            fInfo.VConnection.IsVisible = false;
            fInfo.Ridge.DisplayName = "globalCaptionRidgeStudFloor".GetString();
            // As in the floor factory, a preview name such as "OpeningFrame" becomes
            // "RoofOpeningFrame". Brace and CommonSettings are not prefixed.
            var hostName = "Roof";
            fInfo.WallFraming.PreviewResourceImage = hostName + fInfo.WallFraming.PreviewResourceImage;
            fInfo.WindowFraming.PreviewResourceImage = hostName + fInfo.WindowFraming.PreviewResourceImage;
            fInfo.DoorFraming.PreviewResourceImage = hostName + fInfo.DoorFraming.PreviewResourceImage;
            fInfo.OpeningFraming.PreviewResourceImage = hostName + fInfo.OpeningFraming.PreviewResourceImage;
            fInfo.LConnection.PreviewResourceImage = hostName + fInfo.LConnection.PreviewResourceImage;
            fInfo.TConnection.PreviewResourceImage = hostName + fInfo.TConnection.PreviewResourceImage;
            fInfo.FConnection.PreviewResourceImage = hostName + fInfo.FConnection.PreviewResourceImage;
            fInfo.VConnection.PreviewResourceImage = hostName + fInfo.VConnection.PreviewResourceImage;
            fInfo.Ridge.PreviewResourceImage = hostName + fInfo.Ridge.PreviewResourceImage;
            fInfo.Nogging.PreviewResourceImage = hostName + fInfo.Nogging.PreviewResourceImage;
            fInfo.Nogging2.PreviewResourceImage = hostName + fInfo.Nogging2.PreviewResourceImage;
            fInfo.VerticalNogging.PreviewResourceImage = hostName + fInfo.VerticalNogging.PreviewResourceImage;
            fInfo.Brace.PreviewResourceImage = fInfo.Brace.PreviewResourceImage;
            return fInfo;
        }
        /// <summary>
        /// Starts from the WallFrame constructor, so no floor or roof icons or prefixes are
        /// present. Nogging2's preview is "Bridging" on entry, and the lines below replace it. All
        /// icons come from the Log folder, and previews are set outright to Log-prefixed names
        /// rather than prefixed by concatenation. GetSidingInfo, and through it the vertical siding
        /// and batten factories, build on this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            TreeNodesInfoVM fInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            fInfo.Ct = Config.ConfigurationType.WoodLog;
            fInfo.CommonSettings.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Common_Settings.png";
            // Log previews are assigned as whole names. Unlike the floor and roof factories, no
            // earlier preview value leaks into the result.
            fInfo.CommonSettings.PreviewResourceImage = "LogWallFrame";
            fInfo.WallFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Wall_Framing.png";
            fInfo.WindowFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Window_Framing.png";
            fInfo.WindowFraming.PreviewResourceImage= "LogOpeningFrame";
            fInfo.DoorFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Door_Framing.png";
            fInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            fInfo.OpeningFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Opening_Framing.png";
            fInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            fInfo.LConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\L_Connections.png";
            fInfo.TConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\T_Connections.png";
            fInfo.FConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Free_End_Connection.png";
            fInfo.VConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\V_Connections.png";
            fInfo.Ridge.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Ridge.png";
            fInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            fInfo.Nogging.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            fInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            fInfo.Nogging2.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Noging.png";
            fInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            fInfo.VerticalNogging.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
            fInfo.Nogging.DisplayName = "Wood Log";
            fInfo.Brace.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\Bracing.png";
            // Log configurations show all four connection types and the additional elements. They
            // hide brace, ridge, service holes and both detail nodes.
            fInfo.Brace.IsVisible = false;
            fInfo.Ridge.IsVisible = false;
            fInfo.LConnection.IsVisible = true;
            fInfo.TConnection.IsVisible = true;
            fInfo.VConnection.IsVisible = true;
            fInfo.FConnection.IsVisible = true;
            fInfo.CutOpenings.IsVisible = false;
            fInfo.HorAdditionalElements.IsVisible = true;
            fInfo.DetailsOnStud.IsVisible = false;
            fInfo.VerAdditionalElements.IsVisible = true;
            fInfo.VertHolesElements.IsVisible = false;
            fInfo.DetailsOnHorElements.IsVisible = false;
            // Replaces the "LogOpeningFrame" preview set for the door node earlier in this method,
            // so the door node previews the cut bottom plate.
            fInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            fInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
            fInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
            fInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
            fInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
            fInfo.Nogging2.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            return fInfo;
        }
        /// <summary>
        /// Starts from the WallFrame constructor and assigns Ct from the caller. The same
        /// Nail-folder icon set therefore serves whichever configuration type is passed.
        /// GetPreviewImage later picks its prefix from that Ct.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            TreeNodesInfoVM fInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            fInfo.Ct = cf;
            fInfo.CommonSettings.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Common_Settings.png";
            fInfo.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            fInfo.WallFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Wall_Framing.png";
            fInfo.WindowFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Window_Framing.png";
            fInfo.DoorFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Door_Framing.png";
            fInfo.OpeningFraming.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Opening_Framing.png";
            fInfo.LConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\L_Connections.png";
            fInfo.TConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\T_Connections.png";
            fInfo.FConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Free_End_Connection.png";
            fInfo.VConnection.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\V_Connections.png";
            fInfo.Ridge.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Ridge.png";
            fInfo.Nogging.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            fInfo.Nogging2.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Noging.png";
            fInfo.VerticalNogging.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\SecondaryNoging.png";
            fInfo.Brace.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Nail\Bracing.png";
            fInfo.Brace.IsVisible = false;
            // Horizontal nogging is shown unless the concrete tool is active without OPEN_ALL_TREE
            // (see IsConcreteVisible). Nogging2 is always shown.
            fInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(fInfo.Ct);
            fInfo.Nogging2.IsVisible = true;
            fInfo.TConnection.IsVisible = false;
            fInfo.DetailsOnStud.IsVisible = false;
            fInfo.CutOpenings.IsVisible = false;
            fInfo.HorAdditionalElements.IsVisible = true;
            fInfo.VerAdditionalElements.IsVisible = true;
            fInfo.VertHolesElements.IsVisible = false;
            fInfo.DetailsOnHorElements.IsVisible = false;
            fInfo.TConnection.IsVisible = true;
            return fInfo;
        }
        /// <summary>
        /// Chain: VerticalSiding builds on GetSidingInfo, which builds on GetLogInfo, which builds
        /// on the WallFrame constructor. Each layer overrides the previous one after it returns, so
        /// the last assignment of any property wins.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM fInfo = GetSidingInfo(ft);
            // Overwrites the Siding value set by GetSidingInfo. GetPreviewImage then prefixes with
            // "VerticalSiding" instead of "Log", so a wall-frame top plate, for example, maps to
            // "VerticalSidingWallFraming_Top_Plate".
            fInfo.Ct = Config.ConfigurationType.VerticalSiding;
            fInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            fInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            fInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            fInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            fInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            fInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            fInfo.Nogging2.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
            // The nogging previews are reset to the Log names even though the other previews here
            // use VerticalSiding names.
            fInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            fInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            fInfo.VerticalNogging.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            fInfo.CommonSettings.ResourceImage =
                @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
            return fInfo;
        }
        /// <summary>
        /// Builds on GetLogInfo, then splits on host. Wall frames keep Log icons with siding
        /// captions and previews. Floors and roofs switch to {host}_Flooring icons with flooring
        /// captions and visibility. The tail after the branch sets visibility for both cases and
        /// overrides any earlier value of those nodes.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM fInfo = GetLogInfo(ft);
            fInfo.Ct = Config.ConfigurationType.Siding;
            fInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame"; 
            // GetString gets "Horizontal Siding" as a second argument here, unlike the other
            // lookups in this file.
            fInfo.Nogging.DisplayName = "enumFrameLayerTypeSiding".GetString("Horizontal Siding");
            fInfo.VerticalNogging.DisplayName = "globalCaptionVerticalSiding".GetString();
            // Wall-frame siding: vertical siding gets its own icon and preview, Nogging2 previews
            // "NoggingNotAlternating", and the L, F and T connections are shown.
            if (ft == FrameHostType.WallFrame)
            {
                fInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                fInfo.VerticalNogging.ResourceImage =
                    @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\Noging.png";
                fInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                fInfo.Nogging2.ResourceImage =
                    @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                fInfo.VerticalNogging.ResourceImage =
                    @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\VerticalSiding\VerticalNoging.png";
                fInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                fInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
                fInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
                fInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
                fInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
                fInfo.LConnection.IsVisible = true;
                fInfo.FConnection.IsVisible = true;
                fInfo.Ridge.IsVisible = IsRidgeVisible(fInfo.Ct);
                fInfo.TConnection.IsVisible = true;
            }
            else
            {
                // Any host that is not WallFrame and not RoofFrame uses the "Floor" folder names.
                var hostName = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    hostName = "Roof";
                // The folder name is built from hostName. For example, a RoofFrame host gives
                // Tree\Roof_Flooring\Common_Settings.png.
                fInfo.CommonSettings.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\Common_Settings.png";
                fInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                fInfo.WallFraming.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\Wall_Framing.png";
                fInfo.WindowFraming.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\Window_Framing.png";
                fInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                fInfo.DoorFraming.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\Door_Framing.png";
                fInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                fInfo.OpeningFraming.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\Opening_Framing.png";
                fInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                fInfo.LConnection.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\L_Connections.png";
                fInfo.TConnection.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\T_Connections.png";
                fInfo.FConnection.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\Free_End_Connection.png";
                fInfo.VConnection.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\V_Connections.png";
                fInfo.Ridge.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\Ridge.png";
                fInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
                fInfo.Nogging.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\Common_Settings.png";
                fInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                fInfo.Nogging2.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\Common_Settings.png";
                fInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                fInfo.VerticalNogging.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\FLFlooring.png";
                // The flooring layer caption is a fixed text rather than a GetString lookup.
                fInfo.Nogging2.DisplayName = "Flooring";
                fInfo.Brace.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Flooring\Bracing.png";
                fInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                fInfo.WallFraming.IsVisible = true;
                fInfo.WindowFraming.IsVisible = true;
                fInfo.DoorFraming.IsVisible = false;
                fInfo.LConnection.IsVisible = false;
                fInfo.FConnection.IsVisible = true;
                fInfo.Ridge.IsVisible = IsRidgeVisible(fInfo.Ct);
                fInfo.VConnection.IsVisible = false;
                fInfo.TConnection.IsVisible = false;
                fInfo.Nogging2.IsVisible = true;
                fInfo.Brace.IsVisible = false;
                fInfo.VerticalNogging.IsVisible = true;
                fInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(fInfo.Ct);
                // On floors and roofs the vertical and horizontal nogging nodes represent
                // longitudinal and transverse flooring layers, so their captions are replaced
                // here.
                fInfo.VerticalNogging.DisplayName = "glocalCaptionLongitudinalFlooring".GetString();
                fInfo.Nogging.DisplayName = "glocalCaptionTransverseFlooring".GetString();
                // These three icons come from the {hostName}Frame folder, for example
                // FloorFrame\AddVer.png, which are the same files GetFloorInfo and GetRoofInfo
                // use.
                fInfo.VerAdditionalElements.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}Frame\AddVer.png";
                fInfo.HorAdditionalElements.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}Frame\AddHor.png";
                fInfo.CutOpenings.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}Frame\CutOpenings.png";
            }
            // Runs after both branches, so these visibilities hold for every siding-based result.
            // That includes the vertical siding and batten factories unless they override them
            // afterwards.
            fInfo.CutOpenings.IsVisible = true;
            fInfo.Ridge.IsVisible = IsRidgeVisible(fInfo.Ct);
            fInfo.HorAdditionalElements.IsVisible = true;
            fInfo.VerAdditionalElements.IsVisible = true;
            fInfo.Brace.IsVisible = IsBraceVisible(fInfo.Ct);
            fInfo.DetailsOnStud.IsVisible = false;
            fInfo.VertHolesElements.IsVisible = false;
            fInfo.DetailsOnHorElements.IsVisible = false;
            return fInfo;
        }
        /// <summary>
        /// Returns IsConcreteVisible's result. The configuration type argument does not change the
        /// outcome.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True unless the concrete tool is active. With OPEN_ALL_TREE set it is true even in the
        /// concrete tool. Ridge, brace and horizontal nogging are hidden only when the concrete
        /// tool is on and OPEN_ALL_TREE is off.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds on GetSidingInfo, so the Log and siding settings are present first, then sets Ct
        /// to Batting and batten previews. Floors and roofs get {host}_Batten icons and hide
        /// Nogging2. Wall frames get horizontal-nailer icons and captions.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM fInfo = GetSidingInfo(ft);
            // With Ct as Batting, GetPreviewImage uses the "Batten" prefix. A door king stud, for
            // example, maps to "BattenDoorFraming_King_Studs".
            fInfo.Ct = Config.ConfigurationType.Batting;
            fInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame"; 
            fInfo.Nogging.DisplayName = "Horizontal Siding";
            fInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            // Same host split as GetSidingInfo. RoofFrame uses "Roof" and every other non-wall
            // host uses "Floor".
            if (ft != FrameHostType.WallFrame)
            {
                var hostName = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    hostName = "Roof";
                fInfo.CommonSettings.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\Common_Settings.png";
                fInfo.WallFraming.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\Wall_Framing.png";
                fInfo.WindowFraming.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\Window_Framing.png";
                fInfo.DoorFraming.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\Door_Framing.png";
                fInfo.OpeningFraming.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\Opening_Framing.png";
                fInfo.LConnection.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\L_Connections.png";
                fInfo.TConnection.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\T_Connections.png";
                fInfo.FConnection.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\Free_End_Connection.png";
                fInfo.VConnection.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\V_Connections.png";
                fInfo.Ridge.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\Ridge.png";
                fInfo.Nogging.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\Noging.png";
                fInfo.Nogging2.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\Noging.png";
                // The vertical nogging icon comes from the {hostName}Frame folder, not
                // {hostName}_Batten.
                fInfo.VerticalNogging.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}Frame\ContinuousNoging.png";
                fInfo.Brace.ResourceImage =
                    $@"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\{hostName}_Batten\Bracing.png";
                fInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                fInfo.Nogging.DisplayName = "Batten";
                fInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
                fInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
                fInfo.FConnection.PreviewResourceImage = "BattenFreeEnd"; 
                fInfo.WallFraming.IsVisible = true;
                fInfo.LConnection.IsVisible = false;
                fInfo.FConnection.IsVisible = true;
                fInfo.Ridge.IsVisible = IsRidgeVisible(fInfo.Ct);
                fInfo.TConnection.IsVisible = false;
                // Floors and roofs hide the second nogging layer here, overriding the visible
                // state that GetSidingInfo's floor branch set.
                fInfo.Nogging2.IsVisible = false;
                fInfo.VerticalNogging.IsVisible = true;
            }
            else  //WallFrame
            {
                // Wall-frame battens reuse the Log secondary nogging icon and present both nogging
                // layers as horizontal nailers.
                fInfo.VerticalNogging.ResourceImage =
                    @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Log\SecondaryNoging.png";
                fInfo.Nogging.DisplayName = "globalCaptionHorizontalNailer".GetString();
                fInfo.Nogging2.DisplayName = "globalCaptionHorizontalNailer2".GetString();
                fInfo.Nogging.ResourceImage =
                    @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                fInfo.Nogging.ResourceImage =
                    @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                fInfo.CommonSettings.ResourceImage =
                    @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\HorizontalNailer\Noging.png";
                fInfo.Nogging2.ResourceImage =
                    @"pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\Forms\Resources\Images\Tree\Noging.png";
                fInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                fInfo.LConnection.IsVisible = true;
                fInfo.FConnection.IsVisible = true;
                fInfo.Ridge.IsVisible = IsRidgeVisible(fInfo.Ct);
            }
            // Applies to both branches and overrides the "Vertical Siding" caption GetSidingInfo
            // gave this node.
            fInfo.VerticalNogging.DisplayName = "globalCaptionVerticalNoggingTree".GetString();
            return fInfo;
        }
        /// <summary>
        /// Copies Ct, Ft and every node reference onto the target. Nodes are not cloned, so
        /// afterwards both instances share the same node objects and a change through one is seen
        /// through the other. A null target is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Applies this node set to the live tree tabs. Each known tag is looked up once, and only
        /// the first tab with that tag is updated. Each lookup has its own try, so a failure on one
        /// tag does not stop the rest. If TreeTabs is null, each FirstOrDefault throws and is
        /// swallowed, so nothing changes.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch
            {
                // ignored
            }

            try
            {
                // The "Bridging" and "Bridging2" tags reuse the nogging nodes. A tree using either
                // pair of tags gets the same captions and icons.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch
            {
                // ignored
            }

            try
            {
                // The tab tag is "VerHoleElements", which differs from the property name. The same
                // tag is excluded in SetTabNames.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch
            {
                // ignored
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Copies caption and icon from the node set onto one tree tab. A missing tab (null) leaves
        /// everything untouched.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE set, the tab keeps its current visibility, so
                    // hidden-by-configuration nodes stay shown.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {
                // ignored
            }
        }
        /// <summary>
        /// Maps a tab tag and stud type to a preview resource name, with a prefix chosen from Ct
        /// and, for Wood, from Ft. Every branch of the tag switch returns. The final return is
        /// reached only when the switch throws, for example when WindowFraming or DoorFraming is
        /// null in a default case.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string prefix = "";
            // WoodLog and Siding share the "Log" prefix. HorizontalNailer, HorizontalPlankAndBeam,
            // Anchorage, Framing and any unlisted type use no prefix.
            switch (Ct)
            {
                case Config.ConfigurationType.Wood:
                    break;
                case Config.ConfigurationType.WoodLog:
                    prefix = "Log";
                    break;
                case Config.ConfigurationType.HorizontalNailer:
                    break;
                case Config.ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                case Config.ConfigurationType.HorizontalPlankAndBeam:
                    break;
                case Config.ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
                case Config.ConfigurationType.Anchorage:
                    break;
                case Config.ConfigurationType.Framing:
                    break;
                default:
                    break;
            }
            // Wood on any non-wall host gets "Floor", including RoofFrame. For example, a Wood
            // roof top plate maps to "FloorWallFraming_Top_Plate".
            if (Ct == Config.ConfigurationType.Wood && Ft != FrameHostType.WallFrame)
            {
                prefix = "Floor";
            }
            try
            {
                // OpeningFraming shares the window names. Any tag other than OpeningFraming,
                // WindowFraming and DoorFraming falls to the generic branch.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            // For example, Ct WoodLog with tag "WindowFraming" and KingStud gives
                            // "LogWindowFraming_King_Studs".
                            case StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return prefix + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return prefix + "WindowFraming_Bottom_Trimmer_Studs";
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "WindowFraming_Header";
                            default:
                                // Unlisted stud types return the node's own preview name. That
                                // name already carries any prefix a factory gave it, so prefix is
                                // not added again.
                                return WindowFraming.PreviewResourceImage;
                        }
                    // The door case has no bottom cripple or bottom trimmer entries. Those stud
                    // types return the door node's own preview name without a prefix.
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";
                            // A door sill uses the window sill preview, with the same prefix.
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "DoorFraming_Header";
                            default:
                                // Like the window default, this returns the node's stored preview
                                // name, which already carries any prefix a factory gave it.
                                return DoorFraming.PreviewResourceImage;
                        }
                    // The generic branch keys mainly on stud type. Only bottom plates and nogging
                    // studs also look at the tag.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return prefix + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // The tag selects the bottom-plate variant. Note the double
                                // underscore in "Bottom_Plate__Not_Cut", which must match the
                                // caller's tag exactly.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prefix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }
                            // The tag itself becomes the name. For example, Ct Batting with tag
                            // "Nogging" gives "BattenNogging".
                            case StudType.NoggingStud:
                                return prefix + tag;
                            case StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                            case StudType.WallEndFEnd:
                            // WallEndFEnd shares the default, so it and any stud type without a
                            // case give prefix + "OpeningFrame", e.g.
                            // "VerticalSidingOpeningFrame".
                            default:
                                return prefix + "OpeningFrame";
                        }
                }
            }
            catch { }
            // Fallback after an exception inside the switch. It returns the opening node's stored
            // preview name.
            return OpeningFraming.PreviewResourceImage;
        }
        #endregion METHODS

        /// <summary>
        /// Renames the rule-parameter pages under each tree tab from their stud type through
        /// GetTabName, falling back to the page's GroupName. The surrounding and per-node try
        /// blocks mean one failing tab does not stop the others, and a null collection does
        /// nothing.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var treeNode in treeTabs)
                    {
                        try
                        {
                            // Tabs with a null provider and the listed detail, hole and
                            // additional-element tabs keep their page names as they are.
                            if (treeNode?.RuleParamProvider != null &&
                                treeNode.TAG != "DetailsOnHorElements" &&
                                treeNode.TAG != "VerHoleElements" &&
                                treeNode.TAG != "DetailsOnStud" &&
                                treeNode.TAG != "AdditionalDetails" &&
                                treeNode.TAG != "HorAdditionalElements")
                            {
                                foreach (IRuleParameterExtendedProvider tab in
                                    treeNode.RuleParamProvider)
                                {
                                    // A page tagged CustomDisplayName keeps its name, and the
                                    // continue also skips the nested double-tab renaming below for
                                    // that page.
                                    if (tab.TAG == "CustomDisplayName")
                                    {
                                        // Do not set names
                                        continue;
                                    }
                                    else if (tab.TAG == "CustomHeaderSill" ||
                                        tab.TAG == "JoinedOpeningBottomTrimmer" ||
                                        tab.TAG == "JoinedTrimmerCustomType")
                                    {
                                        // Do nothing
                                    }
                                    else
                                    {
                                        // The CustomHeaderSill and joined-trimmer pages skip this
                                        // renaming, but they still reach the double-tab handling
                                        // below.
                                        var tabName = GetTabName(Ct, tab.TAG, tab.GroupName,
                                        tab.StudsType, mt);
                                        if (tab is NoggingInfoVM nvm)
                                        {
                                            // Nogging pages get a Roman-numeral suffix from their
                                            // Index through GetRomanNumberFromIndexSkipFirst, so
                                            // that the numbering is shared across several nogging
                                            // pages.
                                            tab.DisplayName = tabName +
                                                                        NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(
                                                                            nvm.Index);
                                        }
                                        else if (tab is NoggingBlockVm bvm)
                                        {
                                            // Block pages take their suffix from GetIndexString.
                                            tab.DisplayName = tabName + bvm.GetIndexString();
                                        }
                                        else
                                        {
                                            tab.DisplayName = tabName;
                                        }
                                    }

                                    // A double-tab opening page holds further pages inside its
                                    // rule parameters, and those are renamed one level deep with
                                    // the same rules.
                                    if (tab is DoubleTabOpeningRuleParameterProviderBase dp)
                                    {
                                        try
                                        {
                                            foreach (var ruleParameter in dp.RuleParameters) //double Tab opening
                                            {
                                                // Only parameter values that are a collection of
                                                // provider pages are walked. Any other value is
                                                // passed over.
                                                if (ruleParameter.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider>
                                                    nestedTabs)
                                                    foreach (var nestedTab in nestedTabs)
                                                    {
                                                        // The nested skip list is shorter than the outer
                                                        // one. Nested joined-trimmer pages are renamed here.
                                                        if (nestedTab != null &&
                                                            nestedTab.TAG !=
                                                            "CustomHeaderSill"
                                                            && nestedTab.TAG !=
                                                            "CustomDisplayName")
                                                        {
                                                            var name = GetTabName(Ct,
                                                            nestedTab.TAG,
                                                            nestedTab.GroupName, nestedTab.StudsType, mt);
                                                            if (nestedTab is NoggingInfoVM nvm1)
                                                            {
                                                                nestedTab.DisplayName =
                                                                    name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(
                                                                        nvm1.Index);
                                                                // Skips the block and plain naming below so the
                                                                // Roman-numeral name is not overwritten.
                                                                continue;
                                                            }

                                                            if (nestedTab is NoggingBlockVm nbvm)
                                                            {
                                                                nestedTab.DisplayName =
                                                                    name + nbvm.GetIndexString();
                                                            }
                                                            else
                                                            {
                                                                nestedTab.DisplayName = name;
                                                            }
                                                        }
                                                    }
                                            }
                                        }
                                        catch
                                        {
                                            // ignored
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Returns the stud-type name from StudTypeUtilities when the stud type is valid and the
        /// lookup gives non-blank text. Otherwise, or if the lookup throws, it returns
        /// defaultValue, which SetTabNames passes as the page's GroupName.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    // The lookup also takes the configuration type, material and tag, so the same
                    // stud type can be named differently per configuration.
                    string studTypeName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(studTypeName))
                    {
                        return studTypeName;
                    }
                }
            }
            catch
            {
                //ignore
            }
            // Reached for INVALID stud types, blank lookup results and exceptions alike.
            return defaultValue;
        }
    }
}
