/*
 * Unit tests for framing data classes: copy constructors for cripple settings and type info,
 * choosing a family symbol for a custom join item, join geometry helpers, end lengthening,
 * numbering setups read from a library folder, sort configuration repair, and a smart assembly
 * selection filter. Each test builds its own objects. The numbering test also writes files under
 * the app data root and changes the library path stored through ConfigAppDomain.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using LorreLia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using LorreLia.Revit.FramingExtensions4D.Classes.Framing.Update;
using LorreLia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using LorreLia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using LorreLia.Revit.FramingExtensions4D.Classes.Mark.Numbering;
using LorreLia.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;
using LorreLia.Revit.FramingExtensions4D.Forms.SmartAssemblies.Selection;
using LorreLia.Utilities.AppDomainUtils;
using Xunit;

namespace LorreLia.Tests.FramingExtensions4D
{
    public class FramingClassesTests
    {
        [Fact]
        public void JoinedCrippleSettings_CopiesInheritedValues()
        {
            var joined = new JoinedCrippleSettings(new TopCrippleSettings { Spacing = 1.5, PlaceCripples = true });
            // Only Spacing and PlaceCripples are set on the source, so StartOffset and the
            // virtual-header flag come out as 0 and false.
            Assert.Equal((1.5, true, 0.0, false), (joined.Spacing, joined.PlaceCripples, joined.StartOffset, joined.TopCripplesPlacingByVirtualHeader));
        }

        [Fact]
        public void OriginalTypeInfo_EqualByNameFamilyAndUid()
        {
            var common = new CommonTypeInfoBase { TypeName = "45x95", TypeFamilyName = "Stud", TypeUID = "u1", Width = 1, Depth = 2 };
            var info = new OriginalTypeInfoNotFoundInCurrentProject(common);
            Assert.Equal(("45x95", "Stud", 1.0, 2.0), (info.TypeName, info.TypeFamilyName, info.Width, info.Depth));
            // Equality ignores size: this SerializedType has width 9 against 1 but still matches
            // because name, family and UID agree, while a UID of "u2" breaks the match and null is
            // not equal.
            Assert.True(info.IsEqaulTo(new SerializedType { TypeName = "45x95", TypeFamilyName = "Stud", TypeUID = "u1", Width = 9 }));
            Assert.False(info.IsEqaulTo(new CommonTypeInfoBase { TypeName = "45x95", TypeFamilyName = "Stud", TypeUID = "u2" }));
            Assert.False(info.IsEqaulTo((SerializedType)null));
            // The five-argument constructor takes the family first and the type name second, since
            // it matches common with family "Stud" and type "45x95".
            Assert.True(new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x95", "u1", 0, 0).IsEqaulTo(common));
            Assert.Equal("Stud", new OriginalTypeInfoNotFoundInCurrentProject(new SerializedType { TypeFamilyName = "Stud" }).TypeFamilyName);
        }

        [Fact]
        public void GetCustomItemSymbol_RotatedAndZeroWidth()
        {
            var doc = new Document();
            // Builds symbols in the "Block" family with Width and Depth parameters; the three
            // candidates share width 0.15 and differ only by depth.
            FamilySymbol Symbol(double width, double depth)
            {
                var s = new FamilySymbol(doc) { FamilyName = "Block" };
                new Parameter(s, "Width", width);
                new Parameter(s, "Depth", depth);
                return s;
            }
            var own = Symbol(0.15, 0.3);
            var byCore = Symbol(0.15, 0.2);
            var byConnecting = Symbol(0.15, 0.1);
            var item = new CustomJoinItemWithType { TypeDefinition = { FamilyName = "Block", Width = 0.15, Depth = 0.3 } };
            var provider = new FamilySymbolAndDimensionDataProvider();
            // Unrotated, the symbol matching the item's own 0.15 x 0.3 size is returned even
            // though depths 0.2 and 0.1 are passed.
            Assert.Same(own, provider.GetCustomItemSymbol(item, doc, 0.2, 0.1).Symbol);
            item.JoinItemDefinition.Rotate90 = true;
            item.JoinItemDefinition.RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining;
            // Rotated with AutomaticDepthByJoining, the last depth argument, 0.1, selects
            // byConnecting.
            Assert.Same(byConnecting, provider.GetCustomItemSymbol(item, doc, 0.2, 0.1).Symbol);
            Assert.False(item.TypeDefinition.IsDepthDefinedByExternalSources);
            item.TypeDefinition.IsDepthDefinedByExternalSources = true;
            // With the external-depth flag set and a last depth of 0, the 0.2 argument selects
            // byCore.
            Assert.Same(byCore, provider.GetCustomItemSymbol(item, doc, 0.2, 0).Symbol);
            // No symbol has depth 0.5, so the result's Symbol is null instead of an exception.
            Assert.Null(provider.GetCustomItemSymbol(item, doc, 0.5, 0).Symbol);
        }

        [Fact]
        public void CustomJoinPointsAndSegments()
        {
            var data = new CustomJoinItemAnalyzedData { StartPoint = new XYZ(0, 0, 0), EndPoint = new XYZ(2, 0, 0) };
            Assert.True(data.ContainsPoint(new XYZ(2, 0, 0)));
            // ContainsPoint matches the end points but not a point lying between them such as
            // (1,0,0).
            Assert.False(data.ContainsPoint(new XYZ(1, 0, 0)));
            Assert.False(data.ContainsPoint(null));
            // GetPoints returns three entries with null in the middle slot between start and end.
            Assert.Equal(new XYZ[] { data.StartPoint, null, data.EndPoint }, data.GetPoints());

            // Of the four count pairs tried, only one count of 1 together with a count of 0 gives
            // true; (1,1) and (0,0) give false.
            Assert.True(new LeftRightManager(1, 0).IsTopOrBottomSegmentSingleOne());
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(0, 0).IsTopOrBottomSegmentSingleOne());
            // EmptyValidator accepts even a null curve.
            Assert.True(new EmptyValidator().IsCurveValidForFrame(null));
        }

        [Fact]
        public void EndLengthen_ConstructMoveAndSettings()
        {
            var end = new EndLengthen(XYZ.BasisZ, XYZ.Zero);
            Assert.Equal(EndLengthenType.AutoCalculatedFromProfile, end.LengthenType);
            // Moving to (1,0,0) with offset 3 along BasisZ puts the plane origin at (1,0,3) and
            // changes the type to externally lengthened.
            var moved = EndLengthen.CreateOrSetToPoint(end, new XYZ(1, 0, 0), XYZ.BasisZ, 3);
            Assert.True(moved.Plane.Origin.IsAlmostEqualTo(new XYZ(1, 0, 3)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, moved.LengthenType);
            Assert.Same(end.Plane, new EndLengthen(end.Plane).Plane);
            // Settings stays null until the first SetSetting call creates it.
            Assert.Null(end.Settings);
            end.SetSetting("offset", 2.5);
            end.SetSetting("offset", 3.5);
            // Writing the same key twice keeps a single entry holding the latest value, 3.5,
            // stored as XML-serialized double text.
            var setting = Assert.Single(end.Settings.SerializedSettings);
            Assert.Equal(3.5, (double)new XmlSerializer(typeof(double)).Deserialize(new StringReader(setting.Value)));
        }

        [Fact]
        public void NumberingSetups_ReadFromComponentLibrary()
        {
            // Builds a library with a "Numbering Setup Configurations/Walls" folder holding one
            // valid setup and one XML file with another root element.
            var library = Path.Combine(AppDataFolder.Root, "Library");
            var folder = Path.Combine(library, "Numbering Setup Configurations", "Walls");
            Directory.CreateDirectory(folder);
            using (var file = File.Create(Path.Combine(folder, "a.xml")))
                new XmlSerializer(typeof(NumberingSetupConfiguration)).Serialize(file, new NumberingSetupConfiguration { Name = "Walls" });
            File.WriteAllText(Path.Combine(folder, "b.xml"), "<Other />");
            ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.LibraryPathFull", library);
            // Only a.xml becomes a setup; b.xml is skipped rather than failing the whole read.
            Assert.Equal(new[] { "Walls" }, new NumberingSetupRepositoryFromLibrary().GetAll().Select(s => s.Name));
            // A library path pointing at a folder that doesn't exist gives an empty list, not an
            // exception.
            ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.LibraryPathFull", Path.Combine(library, "none"));
            Assert.Empty(new NumberingSetupRepositoryFromLibrary().GetAll());
        }

        [Fact]
        public void FixItemsSort_AndDisplayNames()
        {
            MultiSelectSortNumberItemModel Item(SortAndNumberingType t) => new MultiSelectSortNumberItemModel(t, true);
            var config = new SortAndNumberingConfiguration();
            // The list holds a connection sort first, then a null, then a type sort.
            config.Items.AddRange(new[] { Item(SortAndNumberingType.SortStrConnectionsByMark), null, Item(SortAndNumberingType.SortByType) });
            config.FixItemsSort();
            // FixItemsSort moves SortStrConnectionsByMark to the end; the null stays in the list
            // and shifts to index 0.
            Assert.Equal(SortAndNumberingType.SortStrConnectionsByMark, config.Items.Last().Item);
            Assert.Null(config.Items[0]);
            // A second call keeps the connection sort last, so repeated fixing is stable.
            config.FixItemsSort();
            Assert.Equal(SortAndNumberingType.SortStrConnectionsByMark, config.Items.Last().Item);
            var absent = new SortAndNumberingConfiguration { Items = { Item(SortAndNumberingType.SortByLength), Item(SortAndNumberingType.SortByType) } };
            // Without a connection sort item, the existing order stays as it was.
            absent.FixItemsSort();
            Assert.Equal(new[] { SortAndNumberingType.SortByLength, SortAndNumberingType.SortByType }, absent.Items.Select(i => i.Item).ToArray());
            // A null Items list is accepted without throwing.
            new SortAndNumberingConfiguration { Items = null }.FixItemsSort();
            Assert.Equal("Sort by Length", Item(SortAndNumberingType.SortByLength).DisplayName);
            // A persistable selection item takes its DisplayName from the model's Name.
            Assert.Equal("Setup", new PersistableConfigurationSelectItemModel(new LorreLia.Common.Model.DisplayModel { Name = "Setup" }, false).DisplayName);
        }

        [Fact]
        public void SmartAssemblyFilter_AssembliesAndNestedElements()
        {
            var doc = new Document();
            var assemblies = new Category(BuiltInCategory.OST_Assemblies, "Assemblies");
            var smart = new AssemblyInstance(doc) { Category = assemblies };
            // Attaching an entity with the AssemblyInfo schema is what makes this assembly count
            // as smart; the plain one has none.
            smart.SetEntity(new Entity(AssemblyInfo.SchemaGuid));
            var plain = new AssemblyInstance(doc) { Category = assemblies };
            var framing = new Category(BuiltInCategory.OST_StructuralFraming, "Structural Framing");
            var nested = new Element(doc) { Category = framing, AssemblyInstanceId = smart.Id };
            var nestedInPlain = new Element(doc) { Category = framing, AssemblyInstanceId = plain.Id };

            // With true, the filter accepts smart assemblies and elements whose AssemblyInstanceId
            // points at one, but not elements in a plain assembly.
            var filter = new SmartAssemblySelectionFilter(true);
            Assert.True(filter.AllowElement(smart));
            Assert.False(filter.AllowElement(plain));
            Assert.True(filter.AllowElement(nested));
            Assert.False(filter.AllowElement(nestedInPlain));
            // An element outside any assembly and a null element are both rejected.
            Assert.False(filter.AllowElement(new Element(doc)));
            Assert.False(filter.AllowElement(null));
            // With false, an element nested in a smart assembly is no longer accepted.
            Assert.False(new SmartAssemblySelectionFilter(false).AllowElement(nested));
            // AllowReference accepts anything, even null arguments.
            Assert.True(filter.AllowReference(null, null));
        }
    }
}
