/*
 * Holds a list view item with its current position, its default position and a check flag, so
 * reordered entries can later be sorted back by default position.
 */
using System.Windows.Forms;

namespace LorreLia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public System.Windows.Forms.ListViewItem clone;
        public int currentIndex = 0;
        /// <summary>
        /// Key used by ListViewItemSorterForDefaultIndexes.
        /// </summary>
        public int defaultIndex = 0;
        public bool check = false;

        public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone,int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }

    }

}
