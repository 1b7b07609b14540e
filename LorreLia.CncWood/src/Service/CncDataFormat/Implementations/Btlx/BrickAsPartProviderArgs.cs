using LorreLia.CncWood.Service.Frame.LayeredFrame.Parsed;
using LorreLia.Common.ValueProviders.Interfaces;

namespace LorreLia.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    /// <summary>
    /// One brick with its layer and host frame, so that the brick can be exported as its own part.
    /// </summary>
    public class BrickAsPartProviderArgs
    {
        public BrickAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedBrick brick)
        {
            Frame = frame;
            Layer = layer;
            Brick = brick;
        }

        public IParsedHost Frame { get; set; }
        public IParsedLayer Layer { get; set; }
        public IParsedBrick Brick { get; set; }
    }

    public interface IBrickAsPartProvider : IValueProvider<BrickAsPartProviderArgs, BTLxXml.PartType>
    {
    }

    /// <summary>
    /// Keeps the cuts of the BTLx parts being built.
    /// </summary>
    public class BtlxCutsManager
    {
    }
}

namespace LorreLia.CncWood.Service.CncDataFormat.Implementations.Btlx.BTLxXml
{
    /// <summary>
    /// A part of a BTLx file, with the parsed brick, host and layer it was made from.
    /// </summary>
    public class PartType
    {
        public double Length { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public IParsedBrick ParsedBrick { get; set; }
        public IParsedHost ParsedHost { get; set; }
        public IParsedLayer ParsedLayer { get; set; }
    }
}
