/*
 * Prints the warehouse exit bill for the record in currentId and handles the form's row-move
 * buttons, product selection, keyboard shortcuts, list sorting, close confirmation and the
 * collapsible options panel. PrintBill reads the bill's item rows and then its header row over
 * TalveBex.Common.SqlHelper.Connection. It fills the textList, rowList, keyList and valueList
 * fields and passes them to WarehousePrintHtml.BuildPageHtml, then writes the resulting HTML into
 * webBrowser and prints it. Several handlers index products and stores by combo-box position, so
 * those lists must stay in the same order as the combo items.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Properties;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex.Storehouse
{
    public partial class ExitAddFastForm : LocalForm
    {
        // Methods
        private void PrintBill()
        {
            // Collects one ExitRow per item row of the first query; the rows are turned into
            // printable string arrays only after the header query has run.
            List<ExitRow> list = new List<ExitRow>();
            // All four list fields are recreated on each call, so printing again never appends to
            // the previous bill's headers or rows.
            this.textList = new List<string>();
            this.rowList = new List<string[]>();
            // Six column headers. The count of textList sets the length of every row array built
            // below, which fills indices 0 to 5, so this list needs at least six entries.
            this.textList.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544843640));
            this.textList.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107171240));
            this.textList.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141038450));
            this.textList.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2058347208));
            this.textList.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057703790));
            this.textList.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548778752));
            // keyList holds five labels and valueList gets exactly five values (four from the
            // header row and the total), paired by position, so the order of the Add calls on both
            // lists must match.
            this.keyList = new List<string>();
            this.valueList = new List<string>();
            this.keyList.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290627600));
            this.keyList.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1822495580));
            this.keyList.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248127694));
            this.keyList.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270082017));
            this.keyList.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899170822));
            // The connection is opened before both commands run on SqlHelper.Connection and is
            // closed after the second reader is done.
            Utils.OpenConnection();
            // The query text is completed by appending currentId.
            OleDbDataReader reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1610363366) + this.currentId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                // Title starts empty and is assembled from optional parts chosen by the
                // DisplayData settings.
                ExitRow item = new ExitRow {
                    Code = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596570160)].ToString(),
                    Amount = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2013147220)].ToString(),
                    Detail = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -876857732)].ToString(),
                    Unit = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593078172)].ToString(),
                    Title = ""
                };
                // A value of 2 in a DisplayData Factor setting turns that part on. Group and
                // subgroup are placed before the main name, each followed by a fixed separator
                // string.
                if (Utils.DisplayData.FactorGroup == 2)
                {
                    item.Title = item.Title + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945862746)].ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823324884);
                }
                if (Utils.DisplayData.FactorSubGroup == 2)
                {
                    item.Title = item.Title + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437614974)].ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793209193);
                }
                // This column is always appended, whatever the settings.
                item.Title = item.Title + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107666676)].ToString();
                // The serial part is added only when enabled and the column is not blank after
                // trimming, so empty values leave no stray wrapper text.
                if ((Utils.DisplayData.FactorSerial == 2) && (reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312729301)].ToString().Trim() != ""))
                {
                    item.Title = item.Title + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877377536) + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(807976326) ^ -808330734)].ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632390692);
                }
                // The table number is added under the same rule, with one fixed substring replaced
                // by another in its value.
                if ((Utils.DisplayData.FactorTableNo == 2) && (reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450823487)].ToString().Trim() != ""))
                {
                    item.Title = item.Title + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102558039) + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878540316)].ToString().Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793158047), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967396044));
                }
                list.Add(item);
            }
            // The first reader is closed before the second command runs on the same connection.
            reader.Close();
            reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915434403) + this.currentId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // Only the first row of the header query is read.
            reader.Read();
            // Four header columns are combined by BuildPersonInfo for the A5 layout. The result
            // becomes the third value in valueList.
            string amount = qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.BuildPersonInfo(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415448087)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1321033787)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437731522)].ToString(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476385799)].ToString(), PrintTypes.A5);
            this.valueList.Add(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -101801261)].ToString());
            // The stored date is parsed with DateTime.Parse and reformatted by
            // DateTools.ToPersianDateString before printing.
            this.valueList.Add(Utilities.DateTools.ToPersianDateString(DateTime.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720472438)].ToString())));
            this.valueList.Add(amount);
            this.valueList.Add(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549617782)].ToString());
            // num2 is the running total. flag stays true while every row has the same unit as the
            // first. flag2 marks that the first row's unit, kept in str2, has not been captured
            // yet.
            double num2 = 0.0;
            bool flag = true;
            bool flag2 = true;
            string str2 = "";
            for (int j = 0; j < list.Count; j++)
            {
                string[] strArray = new string[this.textList.Count];
                // Row numbers are 1-based in list order.
                strArray[0] = (j + 1).ToString();
                strArray[1] = list[j].Code.ToString();
                strArray[2] = list[j].Title.ToString();
                strArray[3] = list[j].Detail.ToString();
                strArray[4] = list[j].Unit.ToString();
                // Amount is parsed with double.Parse, so a non-numeric amount throws a
                // FormatException and stops the print. The same parsed value is added to the
                // total.
                strArray[5] = Utils.ToNumberString(double.Parse(list[j].Amount), false);
                num2 += double.Parse(list[j].Amount);
                if (flag2)
                {
                    str2 = list[j].Unit.ToString();
                    flag2 = false;
                }
                // Example: rows of 2 and 3.5 in the same unit total 5.5. If any row's unit differs
                // from the first row's, flag turns false.
                if (str2 != list[j].Unit.ToString())
                {
                    flag = false;
                }
                int num3 = 0;
                // The printed row is an element-by-element copy of strArray with the same length
                // as textList.
                string[] strArray2 = new string[this.textList.Count];
                for (int k = 0; k < this.textList.Count; k++)
                {
                    strArray2[num3] = strArray[k];
                    num3++;
                }
                this.rowList.Add(strArray2);
            }
            // A total across mixed units has no meaning, so it is printed as 0 instead.
            if (!flag)
            {
                num2 = 0.0;
            }
            this.valueList.Add(Utils.ToNumberString(num2, false));
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // PaperSize 1 selects the vertical layout; every other value keeps the horizontal one.
            bool doHorizontal = true;
            if (Utils.DisplayData.PaperSize == 1)
            {
                doHorizontal = false;
            }
            string html = TalveBex.Printing.WarehousePrintHtml.BuildPageHtml(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946732382), this.textList, this.rowList, doHorizontal, this.keyList, this.valueList);
            // The browser is navigated first so that Document exists for OpenNew and Write. The
            // HTML is then written, refreshed and sent to the printer in that order.
            this.webBrowser.Navigate(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784743631));
            this.webBrowser.Document.OpenNew(false);
            this.webBrowser.Document.Write(html);
            this.webBrowser.Refresh();
            this.webBrowser.Print();
        }

        /// <summary>
        /// A product must be selected; otherwise an informational message is shown and nothing
        /// changes. The selected product's Code is copied into txtDescription.
        /// </summary>
        private void BtnReplace_Click(object sender, EventArgs e)
        {
            if (this.cmbProductName.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140178360), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745313765), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            this.txtDescription.Text = this.products[this.cmbProductName.SelectedIndex].Code;
        }

        /// <summary>
        /// Each of the four move buttons hands lvItems to Utils.MoveListViewItems with its own
        /// direction.
        /// </summary>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.lvItems, Utils.MoveDirection.Down);
        }

        private void btnMoveDownEnd_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.lvItems, Utils.MoveDirection.DownEnd);
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.lvItems, Utils.MoveDirection.Up);
        }

        private void btnMoveUpEnd_Click(object sender, EventArgs e)
        {
            Utils.MoveListViewItems(this.lvItems, Utils.MoveDirection.UpEnd);
        }

        /// <summary>
        /// When a product is selected, its Id and the selected store's Id are passed to
        /// ExceedsStock with an amount of 0.0, and the return value is discarded.
        /// ProductTools.StockLeft is read right after that call, so the call must come first.
        /// button5 is enabled only while a product is selected; otherwise the stock and unit boxes
        /// are cleared.
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbProductName.SelectedIndex > -1)
            {
                int bJIClass = this.products[this.cmbProductName.SelectedIndex].Id;
                int num2 = this.stores[this.cmbStore.SelectedIndex].Id;
                TalveBex.Storehouse.ProductTools.ExceedsStock(bJIClass, num2, 0.0);
                this.numericTextBox1.Text = Utils.ToNumberStringList(TalveBex.Storehouse.ProductTools.StockLeft, false, true);
                this.txtUnit.Text = this.products[this.cmbProductName.SelectedIndex].Unit;
                this.button5.Enabled = true;
            }
            else
            {
                this.numericTextBox1.Text = "";
                this.txtUnit.Text = "";
                this.button5.Enabled = false;
            }
        }

        /// <summary>
        /// Closing asks for confirmation only when lvItems has rows, and answering No cancels the
        /// close. An empty list closes without a prompt.
        /// </summary>
        private void FormBill_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((this.lvItems.Items.Count > 0) && (MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1135634713), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200805074), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// F9 adds an item, F10 saves, F11 saves and prints, Ctrl+N adds a person and Escape
        /// cancels. Ctrl+E (edit) and Ctrl+D (delete) are checked separately and work only while a
        /// list row is selected.
        /// </summary>
        private void FormBillAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                this.AddItemButton_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                this.SaveButton_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F11)
            {
                this.SavePrintButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.N))
            {
                this.AddPersonButton_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.CancelButton_Click(sender, e);
            }
            if (this.lvItems.SelectedItems.Count > 0)
            {
                if (e.Control && (e.KeyCode == Keys.E))
                {
                    this.EditButton_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.D))
                {
                    this.DeleteButton_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Column 0 holds the row numbers, so clicking it does nothing. The comparer is created on
        /// the first click and updated on later ones. After sorting, column 0 is renumbered 1..n so
        /// the numbers follow the new display order.
        /// </summary>
        private void ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column != 0)
            {
                if (this.lvItems.ListViewItemSorter == null)
                {
                    this.lvItems.ListViewItemSorter = new ListViewItemComparer(e.Column);
                }
                else
                {
                    ((ListViewItemComparer) this.lvItems.ListViewItemSorter).UpdateComparer(e.Column);
                }
                this.lvItems.Sort();
                for (int i = 0; i < this.lvItems.Items.Count; i++)
                {
                    this.lvItems.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Column widths are refit to their contents each time this handler runs.
        /// </summary>
        private void paint_FrameStyle(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.lvItems);
        }

        /// <summary>
        /// Toggles groupBox1 and moves tlPanel1 and button6 by 0x127 (295) pixels, up when hiding
        /// and down when showing. Both branches use the same offset, so repeated toggles return the
        /// controls to their starting positions.
        /// </summary>
        private void btnOptionalOther_Click(object sender, EventArgs e)
        {
            if (this.groupBox1.Visible)
            {
                this.groupBox1.Visible = false;
                this.button6.Image = Resources.down_1;
                this.tlPanel1.Location = new Point(this.tlPanel1.Location.X, this.tlPanel1.Location.Y - 0x127);
                this.button6.Location = new Point(this.button6.Location.X, this.button6.Location.Y - 0x127);
            }
            else
            {
                this.groupBox1.Visible = true;
                this.button6.Image = Resources.up_1;
                this.tlPanel1.Location = new Point(this.tlPanel1.Location.X, this.tlPanel1.Location.Y + 0x127);
                this.button6.Location = new Point(this.button6.Location.X, this.button6.Location.Y + 0x127);
            }
        }

        /// <summary>
        /// The designer components container is disposed only when disposing is true, then base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
