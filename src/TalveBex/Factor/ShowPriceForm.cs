/*
 * Loads price figures for one id from an OleDb database when the form opens and shows them as six
 * colored rows in a three-column list view. The load handler runs five queries in turn on the
 * shared SqlHelper connection, which it opens first and closes after the last reader. Each query's
 * first row becomes a price and a difference, with -1 meaning no data was found. AddItem turns
 * each pair into a list row, and Escape closes the form.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class ShowPriceForm : LocalForm
    {
        /// <summary>
        /// Set once by the constructor and concatenated into every query in the load handler.
        /// </summary>
        int _ID = 0;

        public ShowPriceForm(int id)
        {
            // Must run before the next lines, because it creates lvPrices, which
            // EditListViewCurrency then edits.
            InitializeComponent();

            ValdaLor.Classes.ControlTools.SetFormFont(this);
            Utils.EditListViewCurrency(ref lvPrices);

            _ID = id;
        }

        private void SelectPriceForm_Load(object sender, System.EventArgs e)
        {
            // These four start at 0 rather than -1, so if the first query returns no row, the
            // first and fourth list rows show zeros instead of the no-history text.
            double sell = 0, buy = 0, sellWhole = 0, buyWhole = 0;
            double sell1 = -1, buy1 = -1, sell2 = -1, buy2 = -1, sellWhole1 = -1, buyWhole1 = -1, sellWhole2 = -1, buyWhole2 = -1;

            DateTime d1 = DateTime.Today, d2 = DateTime.Today;

            // Every command below uses this connection, and each reader is closed before the next
            // ExecuteReader runs.
            Utils.OpenConnection();
            // When Curr4 is empty, the query substitutes Curr3 combined with '0000', so Curr4
            // always has a value to parse.
            OleDbDataReader dr = new OleDbCommand("SELECT asStuffTable.Curr1, asStuffTable.Curr2, asStuffTable.Curr3, IIF(asStuffTable.Curr4<>'', asStuffTable.Curr4, asStuffTable.Curr3+'0000') AS Curr4 FROM asInvoicesTable INNER JOIN asStuffTable ON asInvoicesTable.Stuff_ID=asStuffTable.ID WHERE asInvoicesTable.ID=" + _ID, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (dr.Read())
            {
                sell = double.Parse(dr["Curr1"].ToString());
                // The second value of each pair is Curr2 minus the price. For example, Curr2 1500
                // and Curr3 1200 give 300.
                buy = double.Parse(dr["Curr2"].ToString()) - double.Parse(dr["Curr3"].ToString());
                sellWhole = double.Parse(dr["Curr4"].ToString());
                buyWhole = double.Parse(dr["Curr2"].ToString()) - double.Parse(dr["Curr4"].ToString());
            }

            dr.Close();

            dr = new OleDbCommand("SELECT AVG(Curr1) AS C1, AVG(Curr2) AS C2 FROM asBonTable WHERE Stuff_ID=" + _ID + " AND Work_Type!=20", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // An average over no rows is Null, so a good without history keeps the -1 marker.
            if (dr.Read() && dr["C1"].ToString() != "")
            {
                sell1 = double.Parse(dr["C1"].ToString());
                buy1 = double.Parse(dr["C2"].ToString()) - double.Parse(dr["C1"].ToString());
                d1 = (DateTime)dr["C1"];
            }

            dr.Close();

            dr = new OleDbCommand("SELECT AVG(Curr4) AS C1, AVG(Curr2) AS Curr2 FROM asBonTable WHERE Stuff_ID=" + _ID + " AND Work_Type!=20", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // Same pattern as the previous query, but it averages Curr4 to fill the second group's
            // middle row.
            if (dr.Read() && dr["C1"].ToString() != "")
            {
                sellWhole1 = double.Parse(dr["C1"].ToString());
                buyWhole1 = double.Parse(dr["Curr2"].ToString()) - double.Parse(dr["C1"].ToString());
                d2 = (DateTime)dr["C1"];
            }

            dr.Close();

            dr = new OleDbCommand("SELECT Curr1, Curr2 FROM asInvoicesTable WHERE WorkType=30 AND NO IS Null AND Stuff_ID=" + _ID, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // Only the first returned row is read; any further rows are ignored.
            if (dr.Read() && dr["Curr1"].ToString() != "")
            {
                sell2 = double.Parse(dr["Curr1"].ToString());
                buy2 = double.Parse(dr["Curr2"].ToString()) - double.Parse(dr["Curr1"].ToString());
            }

            dr.Close();

            dr = new OleDbCommand("SELECT Curr4, Curr2 FROM asInvoicesTable WHERE WorkType=30 AND NO IS Null AND Stuff_ID=" + _ID, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (dr.Read() && dr["Curr4"].ToString() != "")
            {
                sellWhole2 = double.Parse(dr["Curr4"].ToString());
                buyWhole2 = double.Parse(dr["Curr2"].ToString()) - double.Parse(dr["Curr4"].ToString());
            }

            dr.Close();
            // The connection is closed only after all five readers are done.
            TalveBex.Common.SqlHelper.Connection.Close();

            string label1 = "آخرین نرخ فروش مصرف کننده";
            // The date suffix is added only when an average was found; otherwise the label stays
            // bare.
            if (sell1 != -1)
            {
                label1 += "(" + Utilities.DateTools.ToPersianDateString(d1) + ")";
            }

            string label2 = "آخرین نرخ فروش پخش کننده";
            if (sellWhole1 != -1)
            {
                label2 += "(" + Utilities.DateTools.ToPersianDateString(d2) + ")";
            }
            // The first three rows use colID 1 (green, no-history text) and the last three use
            // colID 2 (pink, dashes).
            AddItem("آخرین نرخ فروش بنکی", sell, buy, 1);
            AddItem(label1, sell1, buy1, 1);
            AddItem("آخرین نرخ فروش چند وزنی", sell2, buy2, 1);
            AddItem("آخرین نرخ فروش پخش کننده", sellWhole, buyWhole, 2);
            AddItem(label2, sellWhole1, buyWhole1, 2);
            AddItem("آخرین نرخ فروش فله", sellWhole2, buyWhole2, 2);
        }

        /// <summary>
        /// Compares cols exactly against the -1 marker. When it matches, codes is ignored and both
        /// value cells show "&lt; " plus the tag. Otherwise both values are formatted with
        /// Utils.ToNumberStringList.
        /// </summary>
        private void AddItem(string label, double cols, double codes, int colID = 1)
        {
            Color c = Color.LightGreen;
            string tag = "بدون سابقه";
            // Any colID other than 2 keeps the green color and the default tag.
            if (colID == 2)
            {
                c = Color.Pink;
                tag = "---";
            }

            string[] row0 = new string[3];
            row0[0] = label;

            if (cols == -1)
            {
                row0[1] = "< " + tag;
                row0[2] = "< " + tag;
            }
            else
            {
                row0[1] = Utils.ToNumberStringList(cols, true);
                row0[2] = Utils.ToNumberStringList(codes, true);
            }

            ListViewItem lvi0 = new ListViewItem(row0);
            lvi0.BackColor = c;
            lvPrices.Items.Add(lvi0);
        }

        private void SelectPriceForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets the form see Escape even while the list view
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
