/*
 * Tests two pieces of wood CNC export. The first is the file-name providers, which append a format
 * extension to a name taken from an injected provider. The second is BrickAsPartProvider, which
 * turns a parsed brick into a part linked back to its host, layer and brick. Nested classes
 * implement the parsed-frame interfaces, and the beam returns fixed sizes so the part's dimensions
 * can be traced back to it.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using LorreLia.CncUtils.Model.FileNamimg.Providers;
using LorreLia.CncWood.Service.CncDataFormat;
using LorreLia.CncWood.Service.CncDataFormat.Implementations.Btlx;
using LorreLia.CncWood.Service.CncDataFormat.Implementations.PartProcessing;
using LorreLia.CncWood.Service.Frame.LayeredFrame.Parsed;
using LorreLia.ElementExtentions;
using Xunit;

namespace LorreLia.Tests.CncWood
{
    public class CncWoodTests
    {
        private class ElementNames : INameProvider<Element>
        {
            /// <summary>
            /// The "Wall-" prefix proves the extension is added to the provider's name rather than
            /// to Element.Name: "W1" becomes "Wall-W1", then "Wall-W1.btl".
            /// </summary>
            public string GetName(Element item) => "Wall-" + item.Name;
        }

        private class Host : IParsedHost { }
        private class Layer : IParsedLayer { }
        private class Beam : IParsedBeam
        {
            /// <summary>
            /// These three sizes, 2.4, 0.045 and 0.095, are the values the produced part is
            /// expected to report.
            /// </summary>
            public double Length => 2.4;
            public double Width => 0.045;
            public double Height => 0.095;
        }
        private class Brick : IParsedBrick
        {
            public IParsedBeam ParsedBeam { get; set; }
        }

        [Fact]
        public void FileNames_NamePlusExtension()
        {
            var wall = new Element(new Document()) { Name = "W1" };
            Assert.Equal("Wall-W1.btl", FileNameProviderBtl.Create(new ElementNames()).GetFileName(wall));
            // The CDT4 provider appends an upper-case ".CDT" extension.
            Assert.Equal("Wall-W1.CDT", FileNameProviderCdt4.Create(new ElementNames()).GetFileName(wall));
        }

        [Fact]
        public void BrickAsPart_LinkedToBrickHostAndLayer_OrNull()
        {
            var provider = new BrickAsPartProvider(new DocumentContainer(new UIDocument(new Document())), new BtlxCutsManager(), new PartProviderHelper());
            var host = new Host();
            var layer = new Layer();
            var brick = new Brick { ParsedBeam = new Beam() };
            var part = provider.Provide(new BrickAsPartProviderArgs(host, layer, brick));
            // The part takes its length, width and height from the brick's ParsedBeam, not from
            // the host or the layer.
            Assert.Equal((2.4, 0.045, 0.095), (part.Length, part.Width, part.Height));
            Assert.Same(brick, part.ParsedBrick);
            Assert.Same(host, part.ParsedHost);
            Assert.Same(layer, part.ParsedLayer);
            // A brick whose ParsedBeam is null yields no part at all.
            Assert.Null(provider.Provide(new BrickAsPartProviderArgs(host, layer, new Brick())));
        }
    }
}
