/*
 * Backs the item grid and print actions of a quick exit-entry form. Rows in lvItems carry an
 * amount in column 3, and the running totalAmount field is kept in step with those rows whenever
 * one is deleted or edited. The add-person and add-product buttons open their own dialogs, then
 * read one row back from the database to extend the local persons or products lists and their
 * combos. Saving and printing run in sequence. Printing either calls PrintBill or builds an HTML
 * roll report for currentId and prints it through webBrowser.
 */
namespace TalveBex.Storehouse
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using TalveBex;
    using TalveBex.Framework;
    using TalveBex.Products;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Classes;
    using ValdaLor.Forms;

    public partial class ExitAddFastForm : LocalForm
    {
        // Methods
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // The amount must be subtracted before the row is removed, because it is read from the
            // selected row itself. This handler assumes a row is selected and does not check.
            this.totalAmount -= double.Parse(this.lvItems.SelectedItems[0].SubItems[3].Text);
            this.lvItems.SelectedItems[0].Remove();
            // Once the row is removed nothing is selected, so the buttons for the selected row (2
            // to 7) are turned off.
            this.toolStripButton2.Enabled = this.toolStripButton3.Enabled = false;
            this.toolStripButton4.Enabled = this.toolStripButton5.Enabled = this.toolStripButton6.Enabled = this.toolStripButton7.Enabled = false;
            // Columns are auto-sized for any AutoSizeList setting other than 2. The same test is
            // repeated after an edit.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(lvItems);
            }
            // The total is shown only when every remaining row has the same text in column 2 as
            // the first row. With zero or one row the loop does not run, so the flag stays true
            // and totalAmount is shown.
            bool flag = true;
            int num2 = this.lvItems.Items.Count - 1;
            for (int i = 1; i <= num2; i++)
            {
                if (this.lvItems.Items[i].SubItems[2].Text != this.lvItems.Items[0].SubItems[2].Text)
                {
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                this.txtTotalAmount.Text = this.totalAmount.ToString();
            }
            else
            {
                // When rows differ in column 2, a fixed table string is shown instead of a number.
                this.txtTotalAmount.Text = StringTable.Get(-1635851588 ^ -1636570122);
            }
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            // Without this guard, the SelectedItems[0] reads below would throw when nothing is
            // selected.
            if (this.lvItems.SelectedItems.Count == 0) return;
            // Going by the variable names, columns 1, 3, 4, 5 and 6 hold the serial number,
            // amount, storehouse id, storehouse name and description. They are passed to the edit
            // dialog as they are.
            string serialNumber = this.lvItems.SelectedItems[0].SubItems[1].Text;
            double previusAmount = double.Parse(this.lvItems.SelectedItems[0].SubItems[3].Text);
            int storehouseSID = int.Parse(this.lvItems.SelectedItems[0].SubItems[4].Text);
            string storehouseSName = this.lvItems.SelectedItems[0].SubItems[5].Text;
            string desc = this.lvItems.SelectedItems[0].SubItems[6].Text;
            DetailStoreEditForm form = new DetailStoreEditForm(serialNumber, previusAmount, storehouseSID, storehouseSName, desc);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Results are written back only on OK. Cancelling leaves both the row and
                // totalAmount untouched.
                this.lvItems.SelectedItems[0].SubItems[3].Text = form.ReturnAmount;
                this.lvItems.SelectedItems[0].SubItems[4].Text = form.ReturnSID.ToString();
                this.lvItems.SelectedItems[0].SubItems[5].Text = form.ReturnSName;
                this.lvItems.SelectedItems[0].SubItems[6].Text = form.ReturnDesc;
                // The total is adjusted by the change in this row's amount. For example, with a
                // previous amount of 4 and a returned amount of 6, totalAmount ends up 2 higher.
                // ReturnAmount must parse as a double, or this throws after the row has already
                // been updated.
                this.totalAmount -= previusAmount;
                this.totalAmount += double.Parse(form.ReturnAmount);
                // This is the same column-2 uniformity rule as in DeleteButton_Click. It decides
                // whether the total or a fixed string appears in txtTotalAmount.
                bool flag = true;
                int num3 = this.lvItems.Items.Count - 1;
                for (int i = 1; i <= num3; i++)
                {
                    if (this.lvItems.Items[i].SubItems[2].Text != this.lvItems.Items[0].SubItems[2].Text)
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                {
                    this.txtTotalAmount.Text = this.totalAmount.ToString();
                }
                else
                {
                    this.txtTotalAmount.Text = StringTable.Get(275406766 ^ 275207908);
                }
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(lvItems);
                }
            }
        }

        /// <summary>
        /// Shows and enables exactly one input path (product name, product code or barcode) with
        /// its label, according to which radio button is checked. Focus then moves to that input.
        /// </summary>
        private void SearchMode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbProductName.Checked)
            {
                this.cmbProductName.Visible = this.label3.Visible = this.cmbProductName.Enabled = true;
                this.cmbProductCode.Visible = this.label4.Visible = this.cmbProductCode.Enabled = false;
                this.txtBarcode.Visible = this.label5.Visible = this.txtBarcode.Enabled = false;
                this.cmbProductName.Focus();
            }
            else if (this.rbProductCode.Checked)
            {
                this.cmbProductName.Visible = this.label3.Visible = this.cmbProductName.Enabled = false;
                this.cmbProductCode.Visible = this.label4.Visible = this.cmbProductCode.Enabled = true;
                this.txtBarcode.Visible = this.label5.Visible = this.txtBarcode.Enabled = false;
                this.cmbProductCode.Focus();
            }
            else if (this.rbBarcode.Checked)
            {
                this.cmbProductName.Visible = this.label3.Visible = this.cmbProductName.Enabled = false;
                this.cmbProductCode.Visible = this.label4.Visible = this.cmbProductCode.Enabled = false;
                this.txtBarcode.Visible = this.label5.Visible = this.txtBarcode.Enabled = true;
                this.txtBarcode.Focus();
            }
            // All three inputs are cleared even if no radio button is checked. This stops text
            // typed under the previous mode from being left in a hidden control.
            this.cmbProductName.Text = this.cmbProductCode.Text = this.txtBarcode.Text = "";
        }

        private void ProductCombo_Changed(object sender, EventArgs e)
        {
            // Syncs the product combo to the entry in the product list that the predicate picks.
            // If no item matches, Find returns the default ItemInfo.
            this.cmbProductName.SelectedItem = this.products.Find(new Predicate<ItemInfo>(this.MatchesGroup));
        }

        private void AddPersonButton_Click(object sender, EventArgs e)
        {
            ItemInfo item;
            // The person dialog is opened with the arguments 0 and 1. The database is read only if
            // it returns OK.
            PersonAddForm form = new PersonAddForm(0, 1);
            if (form.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                // A fixed query is run, and only its first row is read. That row is taken to be
                // the person just added. Read's return value is not checked before the columns are
                // accessed.
                OleDbDataReader reader = new OleDbCommand(StringTable.Get(1198137904 ^ 1197924226), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                item = default(ItemInfo);
                item.Id = (int) reader[StringTable.Get(-181260811 ^ -181388335)];
                item.Name = reader[StringTable.Get(1290231178 ^ 1290025882)].ToString();
                // When ShowMobile is 2 and the extra column is not empty, a separator and that
                // column's value are appended to the display name.
                if ((Utils.DisplayData.ShowMobile == 2) && (reader[StringTable.Get(144235526 ^ 144361660)].ToString() != ""))
                {
                    item.Name = item.Name + StringTable.Get(1933921780 << 4 ^ 878014100) + reader[StringTable.Get(1823214336 ^ 1823350714)].ToString();
                }
                // The new entry goes both into the persons list and into the combo's items, so the
                // two stay parallel. The combo text is then set to the new name.
                this.persons.Add(item);
                this.cmbPerson.Items.Add(item);
                this.cmbPerson.Text = item.Name;
                // Both the reader and the shared connection are closed here. This only happens on
                // the OK path, because the connection is opened only there.
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void AddProductButton_Click(object sender, EventArgs e)
        {
            ItemInfo item;
            // The product dialog starts with zero ids, empty strings, false and a table string.
            // The database is read back only on OK.
            ProductAddForm form = new ProductAddForm(0, 0, "", "", false, StringTable.Get(1549181892 ^ 1549428674));
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The search mode is switched to product name so that the new product can be
                // selected through the name combo.
                this.rbProductName.Checked = true;
                Utils.OpenConnection();
                // As in AddPersonButton_Click, only the first row of a fixed query is read and
                // treated as the new product.
                OleDbDataReader reader = new OleDbCommand(StringTable.Get(1061529284 ^ 1061725898), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                item = default(ItemInfo);
                item.Id = (int) reader[StringTable.Get(-1884560593 ^ -1884569607)];
                item.Name = reader[StringTable.Get(-872298405 ^ -872311625)].ToString();
                // Up to two suffixes can be added to the display name: one when FactorSelectSub is
                // 2 and one when FactorSelectGroup is 2. Each needs its column to be non-empty,
                // and each is preceded by a separator string.
                if ((Utils.DisplayData.FactorSelectSub == 2) && (reader[StringTable.Get(2012715298 ^ 2012726308)].ToString() != ""))
                {
                    item.Name = item.Name + StringTable.Get(-1450206819 ^ -1450301367) + reader[StringTable.Get(1927249465 ^ 1927226175)].ToString();
                }
                if ((Utils.DisplayData.FactorSelectGroup == 2) && (reader[StringTable.Get(-415259143 ^ -415237921)].ToString() != ""))
                {
                    item.Name = item.Name + StringTable.Get(-1548764280 ^ -1548875172) + reader[StringTable.Get(unchecked(1926140698 + -1047873306) ^ 878252326)].ToString();
                }
                item.Info1 = reader[StringTable.Get(~634727282 ^ -634630939)].ToString();
                item.Info2 = reader[StringTable.Get(-226477188 << 6 ^ -1610070138)].ToString();
                item.Info3 = reader[StringTable.Get(1448029553 ^ 1447671269)].ToString();
                item.Unit = reader[StringTable.Get(408332891 >> 2 ^ 102103004)].ToString();
                item.Code = reader[StringTable.Get(-785065101 ^ -784737273)].ToString();
                // The product goes into both the products list and the name combo. Its code is
                // added to the code combo only when that column is not empty.
                this.products.Add(item);
                this.cmbProductName.Items.Add(item);
                if (reader[StringTable.Get(-1719753468 ^ -1720173204)].ToString() != "")
                {
                    this.cmbProductCode.Items.Add(reader[StringTable.Get(-954350404 ^ -954508076)].ToString());
                }
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                // The name combo text is set only after the connection is closed.
                this.cmbProductName.Text = item.Name;
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // Adding from this button follows exactly the same path as AddItemButton_Click.
            this.AddItemButton_Click(sender, e);
        }

        private void SavePrintButton_Click(object sender, EventArgs e)
        {
            // editMode is cleared before the save runs. If it is true afterward, SaveButton_Click
            // itself must have set it, and only then does printing go ahead.
            this.editMode = false;
            this.SaveButton_Click(sender, e);
            if (this.editMode)
            {
                // A cbMultiGroup index of 0 sends output to PrintBill. Any other index builds the
                // HTML report.
                if (this.cbMultiGroup.SelectedIndex == 0)
                {
                    this.PrintBill();
                }
                else
                {
                    this.PrintHtmlReport();
                }
            }
        }

        /// <summary>
        /// Loads every detail row and the header row for currentId and turns them into column
        /// headers, cell rows and key/value pairs. It then passes these to
        /// WarehousePrintHtml.BuildRollHtml and prints the result through the embedded browser.
        /// </summary>
        private void PrintHtmlReport()
        {
            List<ExitRow> list = new List<ExitRow>();
            this.textList = new List<string>();
            this.rowList = new List<string[]>();
            // Six column headers are added here. Each cell row below is sized from this count, so
            // row indices 0 to 5 must match these headers.
            this.textList.Add(StringTable.Get(812739800 ^ -1284414056 ^ -2097141142));
            this.textList.Add(StringTable.Get(unchecked(1161954368 + -1381905580) ^ -219941522));
            this.textList.Add(StringTable.Get(~104558742 ^ -104548553));
            this.textList.Add(StringTable.Get(~-1070040343 ^ 1070487504));
            this.textList.Add(StringTable.Get(-954350404 ^ -954336214));
            this.textList.Add(StringTable.Get(~1037563468 ^ -1037553349));
            this.keyList = new List<string>();
            this.valueList = new List<string>();
            // Five keys are added here. valueList gets four values from the header query plus the
            // total, so keys and values pair up one to one.
            this.keyList.Add(StringTable.Get(1745344209 ^ 1745350559));
            this.keyList.Add(StringTable.Get(-1303784569 ^ -1303778585));
            this.keyList.Add(StringTable.Get(~1494061677 ^ -1493205864));
            this.keyList.Add(StringTable.Get(unchecked(2108210135 - 993256913) ^ 1114959214));
            this.keyList.Add(StringTable.Get(948062718 ^ 948072448));
            Utils.OpenConnection();
            // currentId is appended as text to a fixed query, and every row returned becomes one
            // ExitRow.
            OleDbDataReader reader = new OleDbCommand(StringTable.Get(960989332 ^ 961190286) + this.currentId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                string str = "";
                ExitRow item = new ExitRow();
                item.Code = reader[StringTable.Get(unchecked(1546810757 + 1155095977) ^ -1593077768)].ToString();
                item.Amount = reader[StringTable.Get(-1800961704 >> 3 ^ -224568995)].ToString();
                item.Detail = reader[StringTable.Get(-1722123590 ^ -1722379852)].ToString();
                item.Unit = reader[StringTable.Get(-877601422 ^ -877625288)].ToString();
                // The title is built in order: an optional group part and separator when
                // FactorGroup is 2, then an optional subgroup part and separator when
                // FactorSubGroup is 2, then the base column.
                if (Utils.DisplayData.FactorGroup == 2)
                {
                    str = str + reader[StringTable.Get(unchecked(-(345825113)) ^ -345801343)].ToString() + StringTable.Get(-527679507 ^ -527593927);
                }
                if (Utils.DisplayData.FactorSubGroup == 2)
                {
                    str = str + reader[StringTable.Get(1375875704 ^ 1375891326)].ToString() + StringTable.Get(1549181892 ^ 1549210128);
                }
                str = str + reader[StringTable.Get(~-1544833299 ^ 1545461816)].ToString();
                // A serial part, wrapped in opening and closing strings, is appended only when
                // FactorSerial is 2 and the trimmed column is not empty.
                if ((Utils.DisplayData.FactorSerial == 2) && (reader[StringTable.Get(unchecked(-(807976326)) ^ -808330734)].ToString().Trim() != ""))
                {
                    str = str + StringTable.Get(-1416365556 ^ -1416376464) + reader[StringTable.Get(-872298405 ^ -871935949)].ToString() + StringTable.Get(-551650198 << 6 ^ -945869518);
                }
                if ((Utils.DisplayData.FactorTableNo == 2) && (reader[StringTable.Get(-954350404 ^ -954962464)].ToString().Trim() != ""))
                {
                    // The table-number part is handled the same way under FactorTableNo. Before it
                    // is appended, one substring in its text is replaced with another.
                    str = str + StringTable.Get(1804126683 ^ 1804104707) + reader[StringTable.Get(75937559 ^ 76488267)].ToString().Replace(StringTable.Get(-551650198 << 6 ^ -945855582), StringTable.Get(1745344209 ^ 1745316617));
                }
                item.Title = str;
                list.Add(item);
            }
            reader.Close();
            // The same reader variable is reused for a second query that fetches the header record
            // for currentId. Only its first row is read.
            reader = new OleDbCommand(StringTable.Get(unchecked(-1408756045 + -752578939) ^ 2132914962) + this.currentId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            reader.Read();
            // The person block is built from four header columns and formatted for thermal
            // printing. It becomes the third value.
            string s = TalveBex.Printing.HtmlPrintBuilder.BuildPersonInfo(reader[StringTable.Get(-1459781741 ^ -1459742333)].ToString(), reader[StringTable.Get(1745344209 ^ 1745748309)].ToString(), reader[StringTable.Get(464622313 ^ 464750163)].ToString(), reader[StringTable.Get(-1800961704 >> 3 ^ -224581663)].ToString(), ValdaLor.Code.PrintTypes.Thermal);
            this.valueList.Add(reader[StringTable.Get(875061464 ^ 874867066)].ToString());
            // The date column is parsed with DateTime.Parse and reformatted by DateTools. Text
            // that does not parse as a date throws here.
            this.valueList.Add(DateTools.ToDateString(DateTime.Parse(reader[StringTable.Get(-1459781741 ^ -1460636131)].ToString())));
            this.valueList.Add(s);
            this.valueList.Add(reader[StringTable.Get(1057651064 ^ 1057453946)].ToString());
            double num = 0.0;
            // flag tracks whether all rows share one unit, and flag2 marks the first row, whose
            // unit becomes the reference in str3.
            bool flag = true;
            bool flag2 = true;
            string str3 = "";
            for (int i = 0; i < list.Count; i++)
            {
                string[] row = new string[this.textList.Count];
                row[0] = (i + 1).ToString();
                row[1] = list[i].Code.ToString();
                row[2] = list[i].Title.ToString();
                row[3] = list[i].Detail.ToString();
                row[4] = list[i].Unit.ToString();
                // Row cells are: the 1-based position, code, title, detail, unit and formatted
                // amount. The raw amount is also added to the running sum.
                row[5] = Utils.ToNumberString(double.Parse(list[i].Amount), false);
                num += double.Parse(list[i].Amount);
                if (flag2)
                {
                    str3 = list[i].Unit.ToString();
                    flag2 = false;
                }
                if (str3 != list[i].Unit.ToString())
                {
                    flag = false;
                }
                int num4 = 0;
                string[] cells = new string[this.textList.Count];
                // Each row is copied cell by cell into a new array of the same length, keeping
                // positions, before it is stored in rowList.
                for (int j = 0; j < this.textList.Count; j++)
                {
                    cells[num4] = row[j];
                    num4++;
                }
                this.rowList.Add(cells);
            }
            // A total is printed only when units agree. For example, amounts 2 and 3.5 in the same
            // unit give 5.5, but if the units differ the printed total is 0.
            if (!flag)
            {
                num = 0.0;
            }
            this.valueList.Add(Utils.ToNumberString(num, false));
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            string currHtm = TalveBex.Printing.WarehousePrintHtml.BuildRollHtml(StringTable.Get(346546972 ^ 346749758), this.textList, this.rowList, this.keyList, this.valueList);
            // The browser is sent to a fixed address, a new document is opened, and the generated
            // HTML is written into it. It is then refreshed and printed.
            this.webBrowser.Navigate(StringTable.Get(-226477188 << 6 ^ -1610365118));
            this.webBrowser.Document.OpenNew(false);
            this.webBrowser.Document.Write(currHtm);
            this.webBrowser.Refresh();
            this.webBrowser.Print();
        }
    }
}
