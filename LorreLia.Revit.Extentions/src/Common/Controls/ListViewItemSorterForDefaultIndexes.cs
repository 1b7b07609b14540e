/*
 * Orders entries by ascending defaultIndex and ignores currentIndex and check, so a sort restores
 * default order. Equal indexes compare as zero.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LorreLia.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : System.Collections.Generic.IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass first, ListViewFieldsOrderListClass second)
        {
            return first.defaultIndex.CompareTo(second.defaultIndex);
        }
    }
}
