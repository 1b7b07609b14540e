using LorreLia.CncWood.Service.CncDataFormat.Implementations.Btlx.BTLxXml;
using LorreLia.CncWood.Service.Frame.LayeredFrame.Parsed;

namespace LorreLia.CncWood.Service.CncDataFormat.Implementations.PartProcessing
{
    public class PartProviderHelper
    {
        /// <summary>
        /// A BTLx part of the beam's length, width and height, made in the host's layer.
        /// </summary>
        public PartType CreateBeamPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBeam parsedBeam)
        {
            return new PartType { Length = parsedBeam.Length, Width = parsedBeam.Width, Height = parsedBeam.Height, ParsedHost = parsedHost, ParsedLayer = layer };
        }
    }
}
