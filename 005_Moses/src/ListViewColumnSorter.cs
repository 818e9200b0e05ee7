using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace Moses
{
    /// <summary>
    /// Case-insensitive comparer for a ListView, ordering items by the text of one sub-item column.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        // Specifies the column to be sorted
        private int columnToSort;
        // Specifies the order in which to sort (i.e. 'Ascending').
        private SortOrder orderOfSort;
        // Case insensitive comparer
        private CaseInsensitiveComparer ObjectCompare;
        /// <summary>
        /// Fetched once per sorter, when the sorter is constructed.
        /// </summary>
        private Notify_ noti = Notify_.GetInstance();

        // Initializes everything
        public ListViewColumnSorter()
        {
            // Inizialize the column to No 0
            columnToSort = 0;

            // The default sorting method is no sort
            orderOfSort = SortOrder.None;

            // Initialize the CaseInsensitiveComparer object
            ObjectCompare = new CaseInsensitiveComparer();
        }

        /// <summary>
        /// Returns 0 for every pair while gs.colClick is false or the order is None, so no
        /// reordering is requested.
        /// </summary>
        public int Compare(object x, object y)
        {
            int result = 0;
            ListViewItem listviewX, listviewY;

            // Cast the objects to be compared to ListViewItem objects
            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;
            try
            {
                GlobalSettings_ gs = GlobalSettings_.GetInstance();
                // Compare the two items
                if(gs.colClick)result = ObjectCompare.Compare(listviewX.SubItems[columnToSort].Text, listviewY.SubItems[columnToSort].Text);
            }
            catch (Exception e)
            {
                noti.ShowText("Exception", e.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ v = SystemLog_.GetInstance();
                v.WriteSysLog(e.Message, this, MethodBase.GetCurrentMethod().Name.ToString());
            }

            // Calculate correct return value based on object comparison
            if (orderOfSort == SortOrder.Ascending)
            {
                // Ascending sort is selected, return normal result of compare operation
                return result;
            }
            else if (orderOfSort == SortOrder.Descending)
            {
                // Descending sort is selected, return negative result of compare operation
                return (-result);
            }
            else
            {
                // Return '0' to indicate they are equal
                return 0;
            }
        }

        public int ColumnToSort
        {
            get
            {
                return columnToSort;
            }
            set
            {
                columnToSort = value;
            }
        }
        public SortOrder OrderOfSort
        {
            get
            {
                return orderOfSort;
            }
            set
            {
                orderOfSort = value;
            }
        }
    }
}
