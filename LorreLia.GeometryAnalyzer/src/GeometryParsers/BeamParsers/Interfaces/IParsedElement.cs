namespace LorreLia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// An element whose geometry has been parsed.
    /// </summary>
    public interface IParsedElement
    {
    }

    /// <summary>
    /// Gathers the cuts that may apply to a parsed element.
    /// </summary>
    public interface ICutsPrecollector
    {
        System.Collections.Generic.List<Models.CutInfo> CollectPossibleCuts(IParsedElement parsedElement, System.Collections.Generic.List<Models.FaceInfo> allFacesCur);
    }
}
