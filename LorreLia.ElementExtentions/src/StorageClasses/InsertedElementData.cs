/*
 * Keeps a list of pairs, each linking a Revit element to an element inserted into it. Pairs can be
 * added, and the first pair whose inserted element has a given UniqueId can be removed.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace LorreLia.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            this.Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem newItem = new InsertedElementDataItem();

            newItem.RelatedElement = RelatedElement;
            newItem.InsertedElement = InsertedElement;

            AddItem(newItem);

            return newItem;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that callers can set to null, so the list is created again
            // here before adding.
            if (this.Items == null)
            {
                this.Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if(Items != null)
            {
                foreach(InsertedElementDataItem item in Items)
                {
                    // Matching by UniqueId finds the pair even when a different Element object
                    // stands for the same model element.
                    if(item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Stopping right after Remove is needed because the next foreach step
                        // would throw on the changed list, so only the first match is removed.
                        break;
                    }
                }
            }
        }



    }
}
