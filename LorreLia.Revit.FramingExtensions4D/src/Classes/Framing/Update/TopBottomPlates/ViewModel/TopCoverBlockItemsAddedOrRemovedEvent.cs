/*
 * Prism pub-sub event whose payload is a CustomConnectionBase, for published top cover block item
 * changes.
 */
using Prism.Events;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<Joins.CustomFramingJoins.Model.CustomConnectionBase>
    {
        
    }
}
