using System.ComponentModel;

namespace LorreLia.Revit.FramingExtensions4D.ViewModels.Hosts.DefaultParameters
{
    /// <summary>
    /// The kind of host that a frame is built in.
    /// </summary>
    public enum FrameHostType
    {
        [Description("Wall")]
        WallFrame,
        [Description("Floor")]
        FloorFrame,
        [Description("Roof")]
        RoofFrame,
    }
}
