/*
 * Bundles a frame with a string-keyed map of analyzer configurations and a list of elements that
 * have none; both collections start empty, so callers fill them after construction.
 */
using LorreLia.Revit.FramingExtensions4D.Classes;
using LorreLia.CncWood.ExporterConfiguration;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace LorreLia.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();
        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
