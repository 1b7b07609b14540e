/*
 * Groups a file name with its analyzed frames; the frame list starts empty rather than null, so
 * items can be added directly.
 */
using System.Collections.Generic;

namespace LorreLia.CncWood.Service.CncDataFormat
{
    public class CdtJob
    {
        public string FileName { get; set; }
        public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
    }
}
