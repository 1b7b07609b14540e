/*
 * Checks that InsertedElementData.Delete removes only the first stored pair whose inserted element
 * matches and leaves a later pair with the same element in place.
 */
using Autodesk.Revit.DB;
using LorreLia.ElementExtentions.StorageClasses;
using Xunit;

namespace LorreLia.Tests.ElementExtentions
{
    public class InsertedElementDataTests
    {
        [Fact]
        public void Delete_RemovesFirstPairWithSameUniqueId()
        {
            var doc = new Document();
            Element host1 = new Element(doc), host2 = new Element(doc), inserted = new Element(doc), other = new Element(doc);
            // Items starts as null, so the first AddItem has to create the list itself.
            var data = new InsertedElementData { Items = null };
            var first = data.AddItem(host1, inserted);
            data.AddItem(host2, other);
            var third = data.AddItem(host2, inserted);
            Assert.Same(host1, first.RelatedElement);
            // The element is fetched again by UniqueId; the host1 pair goes, leaving "other" and
            // then the third pair.
            data.Delete(doc.GetElement(inserted.UniqueId));
            Assert.Equal(new[] { other, inserted }, data.Items.ConvertAll(i => i.InsertedElement));
            Assert.Same(third, data.Items[1]);
        }
    }
}
