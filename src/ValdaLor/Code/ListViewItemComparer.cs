/*
 * Orders ListView rows by the text of one sub-item column. UpdateComparer sets the column and the
 * direction flag, and Compare reads both on every call: numeric texts compare as doubles, the rest
 * as strings.
 */
using System.Collections;
using System.Windows.Forms;

namespace ValdaLor.Code
{
    using System;

    public class ListViewItemComparer : IComparer
    {
        private int column;
        /// <summary>
        /// When true, Compare keeps the natural order; when false it negates every result,
        /// including the null cases.
        /// </summary>
        private bool descending = true;

        public ListViewItemComparer()
        {
            this.column = 0;
        }

        public ListViewItemComparer(int column)
        {
            descending = true;
            this.column = column;
        }

        /// <summary>
        /// Picking the current column again toggles the flag, and a new column resets it to true,
        /// so columns 2, 2, 5 give false, then true.
        /// </summary>
        public void UpdateComparer(int column)
        {
            if (this.column == column)
            {
                descending = !descending;
            }
            else
                descending = true;

            this.column = column;
        }

        public int Compare(object x, object y)
        {
            if (x == null && y == null)
                return 0;

            // With the flag true a null item sorts before non-null items; with it false, after.
            if (x == null)
            {
                if (!descending)
                    return 1;
                else
                    return -1;
            }

            if (y == null)
            {
                if (!descending)
                    return -1;
                else
                    return 1;
            }

            String s1, s2;
            s1 = ((ListViewItem)x).SubItems[column].Text;
            s2 = ((ListViewItem)y).SubItems[column].Text;

            // A trailing '-' is dropped and "0" prepended, so "12-" becomes "012" (12) and a lone
            // "-" becomes "0".
            if (s1.Length > 0 && s1[s1.Length - 1] == '-')
                s1 = "0" + s1.Remove(s1.Length - 1);

            if (s2.Length > 0 && s2[s2.Length - 1] == '-')
                s2 = "0" + s2.Remove(s2.Length - 1);


            // Compare as numbers if both values parse, otherwise as strings.
            double d1, d2;
            if (Double.TryParse(s1, out d1) && Double.TryParse(s2, out d2))
            {
                int res = (-1);

                if (d1 == d2)
                    res = 0;
                else if (d1 > d2)
                    res = 1;


                if (!descending)
                    return res * -1;
                else
                    return res;
            }
            else
            {
                int res = String.Compare(((ListViewItem)x).SubItems[column].Text, ((ListViewItem)y).SubItems[column].Text);

                if (!descending)
                    return res * -1;
                else
                    return res;
            }
        }
    }
}
