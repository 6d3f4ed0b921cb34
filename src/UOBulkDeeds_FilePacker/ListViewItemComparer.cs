/*
 * Orders ListViewItem objects by the text of one sub-item column. Compare casts both arguments and
 * compares them as integers when both cells parse once commas are removed. Otherwise it falls back
 * to a culture-sensitive string comparison. Descending order comes from swapping the operands
 * rather than negating the result.
 */
using System;
using System.Collections.Generic;

namespace UOBulkDeeds_FilePacker
{
    public class ListViewItemComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Index into SubItems; index 0 is the item's own text.
        /// </summary>
        private int Column;
        private System.Windows.Forms.SortOrder udtMySortOrder;

        /// <summary>
        /// Defaults to the first column in ascending order.
        /// </summary>
        public ListViewItemComparer()
        {
            Column = 0;
            udtMySortOrder = System.Windows.Forms.SortOrder.Ascending;
        }

        public ListViewItemComparer(int intColumn, System.Windows.Forms.SortOrder udtSortOrder)
        {
            Column = intColumn;
            udtMySortOrder = udtSortOrder;
        }

        public int Compare(object x, object y)
        {
            int intReturn = -1;

            try
            {
                {
                    System.Windows.Forms.ListViewItem udtListViewItemX = (System.Windows.Forms.ListViewItem)x;
                    System.Windows.Forms.ListViewItem udtListViewItemY = (System.Windows.Forms.ListViewItem)y;

                    int intXNumber = 0;
                    int intYNumber = 0;

                    // Stripping commas lets "1,200" parse as 1200, so it sorts after "950"
                    // numerically, whereas as text it would come first. Both cells must parse, or
                    // the pair is compared as strings.
                    if (int.TryParse(udtListViewItemX.SubItems[Column].Text.Replace(",", ""), out intXNumber)
                        && int.TryParse(udtListViewItemY.SubItems[Column].Text.Replace(",", ""), out intYNumber))
                    {
                        if (intXNumber == intYNumber)
                            intReturn = 0;
                        else
                        {
                            // Any order other than Ascending, including None, takes the reversed
                            // branch.
                            if (udtMySortOrder == System.Windows.Forms.SortOrder.Ascending)
                            {
                                if (intXNumber > intYNumber)
                                    intReturn = 1;
                                else if (intXNumber < intYNumber)
                                    intReturn = -1;
                            }
                            else
                            {
                                if (intYNumber > intXNumber)
                                    intReturn = 1;
                                else if (intYNumber < intXNumber)
                                    intReturn = -1;
                            }
                        }
                    }
                    else
                    {
                        // Swapping X and Y reverses the string order for descending sorts.
                        if (udtMySortOrder == System.Windows.Forms.SortOrder.Ascending)
                            intReturn = string.Compare(udtListViewItemX.SubItems[Column].Text, udtListViewItemY.SubItems[Column].Text);
                        else
                            intReturn = string.Compare(udtListViewItemY.SubItems[Column].Text, udtListViewItemX.SubItems[Column].Text);
                    }
                }
            }
            catch { intReturn = 0; }

            // If a cast or column index throws, the catch sets this to 0, the same in either order.
            return intReturn;
        }
    }
}
