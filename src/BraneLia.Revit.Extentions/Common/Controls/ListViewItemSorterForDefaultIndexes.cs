/*
 * Sorts field entries by ascending default index, ignoring their current index and checked flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BraneLia.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public  int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Equal default indexes compare as 0.
            return index1.defaultIndex.CompareTo(index2.defaultIndex); 
        }
    }
}
