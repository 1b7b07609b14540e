namespace LorreLia.CncWood.Service.Frame.LayeredFrame.Parsed
{
    // The parsed geometry of a frame; the caller hands it in.

    public interface IParsedHost
    {
    }

    public interface IParsedLayer
    {
    }

    public interface IParsedBeam
    {
        double Length { get; }
        double Width { get; }
        double Height { get; }
    }

    public interface IParsedBrick
    {
        IParsedBeam ParsedBeam { get; }
    }

    public interface IParsedSheat
    {
    }
}
