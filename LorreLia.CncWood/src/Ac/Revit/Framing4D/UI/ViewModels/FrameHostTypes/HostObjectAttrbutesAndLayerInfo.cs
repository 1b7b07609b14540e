namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>
    /// The settings of a host type with its layers.
    /// </summary>
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}
