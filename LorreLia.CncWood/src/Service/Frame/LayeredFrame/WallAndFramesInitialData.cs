/*
 * Holds a WallAndFrames value, its host attributes and its layer list, all set once by the
 * constructor through private setters.
 */
using System.Collections.Generic;
using LorreLia.CompoundStructureExtensions.Classes;
using LorreLia.Revit.FramingExtensions4D.Classes.Selection;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace LorreLia.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
        {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            // The list is stored by reference, not copied, so later changes the caller makes to it
            // show up here.
            Layers = layers;
        }
    }
}
