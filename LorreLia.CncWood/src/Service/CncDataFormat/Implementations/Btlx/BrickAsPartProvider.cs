/*
 * Turns one brick of a parsed frame layer into a BTLx part: the shared helper builds a beam part
 * from the brick's beam, then the brick, host frame and layer are attached to it.
 */
using System;
using LorreLia.ElementExtentions;
using LorreLia.CncWood.Service.CncDataFormat.Implementations.PartProcessing;
using LorreLia.CncWood.Service.Frame.LayeredFrame.Parsed;
using LorreLia.Common.ValueProviders.Interfaces;

namespace LorreLia.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BrickAsPartProvider : IBrickAsPartProvider
    {
        private DocumentContainer _docH;
        private BtlxCutsManager _btlxCutsManager;
        private readonly PartProviderHelper _partProcessingHelper;

        public BrickAsPartProvider(DocumentContainer docH, BtlxCutsManager btlxCutsManager, PartProviderHelper partProcessingHelper)
        {
            _docH = docH;
            _btlxCutsManager = btlxCutsManager;
            _partProcessingHelper = partProcessingHelper;
        }

        public BTLxXml.PartType Provide(BrickAsPartProviderArgs item)
        {
            // The args' frame is passed on as the part's host.
            return CreateBrickPart(item.Frame, item.Layer, item.Brick);
        }

        private BTLxXml.PartType CreateBrickPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBrick parsedBrick)
        {
            try
            {
                // Geometry comes from the brick's beam alone; the brick is only linked afterwards.
                var part = _partProcessingHelper.CreateBeamPart(parsedHost, layer, parsedBrick.ParsedBeam);
                part.ParsedBrick = parsedBrick;
                part.ParsedHost = parsedHost;
                part.ParsedLayer = layer;
                return part;

            }
            catch (Exception) { }

            // Reached only when part creation throws, so callers get null instead of an exception.
            return null;
        }
    }
}
