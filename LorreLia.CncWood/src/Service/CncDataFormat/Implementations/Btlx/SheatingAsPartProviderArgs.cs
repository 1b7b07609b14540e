/*
 * Bundles a parsed host, a parsed layer and a parsed sheat into one argument object.
 */
using LorreLia.CncWood.Service.Frame.LayeredFrame.Parsed;

namespace LorreLia.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class SheatingAsPartProviderArgs
    {
        #region Properties
        public IParsedHost Frame { get; set; }
        public IParsedLayer Layer { get; set; }
        public IParsedSheat Sheat { get; set; }
        #endregion
        #region Constructors
        /// <summary>
        /// Stores each reference as given, without null checks, and the public setters can replace
        /// any of them later.
        /// </summary>
        public SheatingAsPartProviderArgs(
            IParsedHost frame,
            IParsedLayer layer,
            IParsedSheat sheat)
        {
            Frame = frame;
            Layer = layer;
            Sheat = sheat;
        }
        #endregion
    }
}
