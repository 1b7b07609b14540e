/*
 * Checks that ElementsProviderOfType picks a document's elements by class, and finds nothing in an
 * empty document.
 */
using Autodesk.Revit.DB;
using LorreLia.BimCore.Services.ElementProviders;
using Xunit;

namespace LorreLia.Tests.BimCore
{
    public class ElementsProviderOfTypeTests
    {
        [Fact]
        public void Provide_GivesTheDocumentsElementsOfTheClass()
        {
            var doc = new Document();
            // The plain Element and the View must be left out, leaving only the symbol.
            new Element(doc);
            var symbol = new FamilySymbol(doc);
            new View(doc);
            Assert.Equal(new[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
            Assert.Empty(new ElementsProviderOfType(typeof(FamilySymbol)).Provide(new Document()));
        }
    }
}
