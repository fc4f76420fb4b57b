using System.Collections;
using System.Windows.Forms;

namespace ObviVo
{
    // Orders the rows of a ListView by the text of one column. With no order set, rows keep the
    // order they were added in.
    public class ListViewItemComparer : IComparer
    {
        public int SortColumn { get; set; }
        public SortOrder Order { get; set; }

        public ListViewItemComparer()
        {
            SortColumn = 0;
            Order = SortOrder.None;
        }

        public int Compare(object x, object y)
        {
            int nResult = string.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);
            if (Order == SortOrder.Ascending)
            {
                return nResult;
            }
            else if (Order == SortOrder.Descending)
            {
                return -nResult;
            }
            return 0;
        }
    }
}
