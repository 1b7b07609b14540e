using LorreLia.Revit.FramingExtensions4D.Classes.Utils;
using LorreLia.Revit.FramingExtensions4D.ViewModels.Hosts.DefaultParameters;

namespace LorreLia.Revit.FramingExtensions4D.Classes
{
    /// <summary>
    /// What the running tool works on: the frame host and whether it is the concrete tool.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FrameHostType FrameHost { get; set; } = FrameHostType.WallFrame;
        public static bool ConcreteTool { get; set; }

        public static string GetFrameHostString() => EnumHellper.GetDescription(FrameHost);
        public static bool IsRoof() => FrameHost == FrameHostType.RoofFrame;
        public static bool IsConcreteTool() => ConcreteTool;
    }

    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the settings tree, whatever the host and configuration.
        /// </summary>
        public static bool OPEN_ALL_TREE;
    }
}
