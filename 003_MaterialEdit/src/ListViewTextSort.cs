/*
 * Sorts ListView rows by the text of one column in either direction, and lets subclasses change
 * how two non-empty texts compare.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace MaterialEdit
{
    /// <summary>
    /// Implements the manual sorting of items by columns.
    /// </summary>
    public class ListViewTextSort : IComparer
    {
        private int m_column;
        private bool m_ascending;

        public ListViewTextSort(int sortColumn, bool ascending)
        {
            m_column = sortColumn;
            m_ascending = ascending;
        }

        public int Compare(object lhs, object rhs)
        {
            var lhsItem = lhs as ListViewItem;
            var rhsItem = rhs as ListViewItem;

            // Anything that is not a ListViewItem compares as equal.
            if (lhsItem == null || rhsItem == null)
                return 0;

            ListViewItem.ListViewSubItemCollection sit = lhsItem.SubItems;
            ListViewItem.ListViewSubItemCollection rit = rhsItem.SubItems;


            // A row with fewer cells than the column index counts as empty text.
            string lt = sit.Count > m_column ? sit[m_column].Text : string.Empty;
            string lr = rit.Count > m_column ? rit[m_column].Text : string.Empty;

            int ret = 0;

            // Empty text bypasses OnCompare, so an override only ever sees two non-empty strings;
            // an empty cell sorts before any text.
            if (lt.Length == 0 || lr.Length == 0)
            {
                ret = lt.CompareTo(lr);
            }
            else
            {
                ret = OnCompare(lt, lr);
            }

            if (!m_ascending)
                ret = -ret;

            return ret;
        }

        protected virtual int OnCompare(string lhs, string rhs)
        {
            // Culture-sensitive and case-sensitive comparison.
            return string.Compare(lhs, rhs, false);
        }
    }
}
