/*
 * Fills this window's invoice list view from the database and formats each cell. FillList builds a
 * query from a field list, a status-filter text and the sort tail from GetCondition, and runs it
 * with the two date pickers as parameters. For each row it writes one cell per list column,
 * picking the format from the column title. When the percent display setting is 2 it adds percent
 * suffixes, and it fills status cells from GetReturnStatus or GetMarkStatus, which uses
 * GetPriceDifference for unit-price gaps. Every row goes into both the view and RemovedRows and
 * adds to TotalAmount; the status labels, buttons, More buttons and search filter are refreshed
 * after the reader and connection close.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;

namespace TalveBex.Factor
{
    public partial class FactorListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Reloads the whole list from scratch, so any earlier items, hidden rows and total are
        /// discarded first. It must run with the list columns already built, because each cell is
        /// chosen by matching its column title.
        /// </summary>
        private void FillList()
        {
            // The view stays hidden while it is cleared and refilled and is shown again only after
            // all rows are added.
            factorListView.Visible = false;
            DateTime? date1 = fromDatePicker.Value;
            DateTime? date2 = toDatePicker.Value;
            factorListView.Items.Clear();
            // RemovedRows is cleared together with the view, so it holds only the rows of this
            // load.
            RemovedRows.Clear();
            string strDocList = "";
            // Status index 1 and index 2 each insert a fixed text from rZjvg2FBcFa into the query.
            // Any other index, including 0 or -1 for no selection, leaves strDocList empty, so no
            // status text is added.
            if (statusFilterComboBox.SelectedIndex == 1)
            {
                strDocList = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 492215030);
            }
            else if (statusFilterComboBox.SelectedIndex == 2)
            {
                strDocList = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1078501263);
            }
            // TotalAmount is reset here and summed row by row below.
            TotalAmount = 0;
            // The connection opened here is closed through SqlHelper.Connection after the reader,
            // at the end of this method.
            Utils.OpenConnection();
            // The query is joined from five pieces: a leading text, the field list, a text, the
            // status text and a text, followed by the sort tail. When GetCondition returns an
            // empty string, the query ends after the date filter.
            string strCmd = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -876695462) + GetFields() + 
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -27073394) + strDocList + 
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968644632) + GetCondition();
            // The Factor, Asset and Taxpayer editions replace the whole query with one that uses
            // the named field set of GetFactorFields. It keeps the same status text and sort tail.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Factor || TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Asset
                || TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                strCmd = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320868503) + GetFactorFields() + 
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1311911052) + strDocList + 
                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 490921378) + GetCondition();
            }
            // GetDateCmd receives the query, a second text and both picker dates, and the reader
            // it returns is read one row at a time.
            OleDbDataReader dr = Utils.GetDateCmd(strCmd,
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028331516), date1, date2).ExecuteReader();
            while (dr.Read())
            {
                // These suffixes stay empty unless ShowPercent is 2, so the amount cells then show
                // bare numbers.
                string strDiscPer = "";
                string strTaxPer = "";
                string strProfitPer = "";
                string strCostTaxPer = "";
                if (Utils.DisplayData.ShowPercent == 2)
                {
                    double dblDisc = Numeral.ToDouble(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852557008)].ToString());
                    double dblTax = Numeral.ToDouble(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464238653)].ToString());
                    // Gross is rebuilt from one field plus the discount minus the tax. For
                    // example, a field of 1100 with discount 100 and tax 90 gives gross 1110.
                    double dblGross = Numeral.ToDouble(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 802339642)].ToString()) + dblDisc - dblTax;
                    double dblDiscPersent = 0;
                    if (dblDisc != 0)
                    {
                        // The discount percent is taken over gross. With the numbers above: 100 *
                        // 100 / 1110 ≈ 9.01.
                        dblDiscPersent = (dblDisc * 100) / (dblGross);
                        strDiscPer = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861988576) + Utils.ToNumberString(dblDiscPersent, false) + 
                            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609635196);
                    }
                    double dblTaxPersent = 0;
                    if (dblTax != 0)
                    {
                        // The tax percent is taken over gross less discount. With the numbers
                        // above: 90 * 100 / (1110 - 100) = 90 * 100 / 1010 ≈ 8.91.
                        dblTaxPersent = (dblTax * 100) / (dblGross - dblDisc);
                        strTaxPer = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102523379) + Utils.ToNumberString(dblTaxPersent, false) + 
                            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994134485);
                    }

                    double dblCost = Numeral.ToDouble(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948709356)].ToString());
                    double dblCostTax = Numeral.ToDouble(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5901765)].ToString());
                    double dblNet = Numeral.ToDouble(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915244153)].ToString());
                    double dblProfitPersent = 0;
                    if (dblCost != 0)
                    {
                        // Cost is taken as a share of net. For example, cost 800 and net 1000 give
                        // 800 * 100 / 1000 = 80.
                        dblProfitPersent = (dblCost * 100) / (dblNet);
                        strProfitPer = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347384682) + Utils.ToNumberString(dblProfitPersent, false) + 
                            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922756938);
                    }
                    double dblCostTaxPersent = 0;
                    if (dblCostTax != 0)
                    {
                        // Cost tax is taken over net less cost. For example, a cost tax of 18 with
                        // net 1000 and cost 800 gives 18 * 100 / 200 = 9.
                        dblCostTaxPersent = (dblCostTax * 100) / (dblNet - dblCost);
                        strCostTaxPer = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59213299) + Utils.ToNumberString(dblCostTaxPersent, false) + 
                            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462910807);
                    }
                }

                // Cells are packed in column order starting at slot 1, and the loop never writes
                // slot 0. A column that matches no branch, or a branch that writes nothing,
                // advances no slot, so later values move one place left instead of leaving a gap.
                int i = 1;
                string[] items = new string[factorListView.Columns.Count];
                for (int k = 0; k < factorListView.Columns.Count; k++)
                {
                    string columnName = factorListView.Columns[k].Text;
                    // When the title contains the text from rZjvg2FBcFa, it is cut before its
                    // first '(' and trimmed before matching. For example, a title "A (B)" is
                    // compared as "A".
                    if (columnName.Contains(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166318120)))
                    {
                        int index = columnName.IndexOf('(');
                        columnName = columnName.Substring(0, index).Trim();
                    }
                    // m is the field this column is read from, taken from the trimmed title.
                    string m = GetColumnName(columnName);
                    if (columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964501084)
                        || columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1098941625)
                        || columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1311132812)
                        || columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756473427))
                    {
                        // These four titles copy the field text unchanged.
                        items[i++] = dr[m].ToString();
                    }
                    else if (columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436076904))
                    {
                        // The field text is parsed as a DateTime and shown through
                        // DateUtils.ToPersianString.
                        items[i++] = DateUtils.ToPersianString(DateTime.Parse(dr[m].ToString()));
                    }
                    else if (columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692518400)
                        || columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948801886)
                        || columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029629396))
                    {
                        // These three titles are plain numbers formatted by ToNumberStringList
                        // with its flag set.
                        items[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[m].ToString()), true);
                    }
                    else if (columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050382706))
                    {
                        // Each amount title gets its own percent suffix from above. The suffix is
                        // empty unless ShowPercent is 2 and the matching value was nonzero.
                        items[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[m].ToString()), true) + strProfitPer;
                    }
                    else if (columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875018334))
                    {
                        items[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[m].ToString()), true) + strCostTaxPer;
                    }
                    else if (columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144237816))
                    {
                        items[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[m].ToString()), true) + strDiscPer;
                    }
                    else if (columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057254270))
                    {
                        items[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[m].ToString()), true) + strTaxPer;
                    }
                    else if (columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -220137518))
                    {
                        // Each Environment.NewLine in the field is replaced by a text from
                        // rZjvg2FBcFa before it is shown.
                        items[i++] = dr[m].ToString().Replace(Environment.NewLine, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130122016));
                    }
                    else if (columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877315354)
                        || columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875256634))
                    {
                        // These status titles get a cell only outside the Factor and Taxpayer
                        // editions, and only when DocType is not PreSellFactor. Otherwise nothing
                        // is written and i does not advance.
                        if (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer
                            && DocType != ValdaLor.Code.DocTypes.PreSellFactor)
                        {
                            int intReturnFlag = int.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269961361)].ToString());
                            double dblUnit = Numeral.ToDouble(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878359030)].ToString());
                            double dblUnitFactored = Numeral.ToDouble(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1592657468)].ToString());
                            int intPackage = int.Parse(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102483032)].ToString());
                            string strPackageName = dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1151100630)].ToString();
                            // A positive return flag, or a second field equal to a fixed text,
                            // selects the return status. Every other row gets the mark status read
                            // from another field.
                            if (intReturnFlag > 0 || dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -876694924)].ToString() == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275399432))
                            {
                                items[i++] = GetReturnStatus(intReturnFlag, dblUnit, dblUnitFactored, intPackage, strPackageName);
                            }
                            else
                            {
                                items[i++] = GetMarkStatus(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62745393)].ToString());
                            }
                        }
                    }
                    else if (columnName == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170902160))
                    {
                        // This title gets a cell only in the AccountingPlus and AS editions, and
                        // only when its field equals a fixed text. Otherwise no slot is written.
                        if ((TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus
                            || TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
                            && dr[m].ToString() == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102086852))
                        {
                            items[i++] = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784745441);
                        }
                    }
                    else
                    {
                        // Titles built from the settings at run time are compared last. tax0 is
                        // TaxText plus a suffix and carries the cost-tax percent; tax1 is TaxText
                        // alone and carries the tax percent.
                        string tax0 = Utils.DisplayData.TaxText + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2134281788);
                        string tax1 = Utils.DisplayData.TaxText;
                        if (columnName == tax0)
                        {
                            items[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[m].ToString()), true) + strCostTaxPer;
                        }
                        if (columnName == tax1)
                        {
                            items[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[m].ToString()), true) + strTaxPer;
                        }
                    }
                }
                var listItem = new ListViewItem(items);
                // The tag is an unboxing cast, so this field must come back from the reader as an
                // Int32 or the cast throws.
                listItem.Tag = (int)dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436394175)];
                // A true value in this boolean field shows image 0; otherwise no image index is
                // set.
                if ((bool)dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609239534)])
                {
                    listItem.ImageIndex = 0;
                }

                // RemovedRows keeps every loaded row, so that ApplyFilter can rebuild the
                // view from it after rows are hidden.
                RemovedRows.Add(listItem);
                this.factorListView.Items.Add(listItem);

                // The total sums one field over every row read, formatted in the status label
                // below.
                TotalAmount += Numeral.ToDouble(dr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448413083)].ToString());
            }

            // The reader is closed before the shared connection it reads through.
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The status label shows a fixed text, the formatted total, a second text and the
            // currency name.
            copyrightStatusLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72817124) + Utils.ToNumberStringList(TotalAmount, true) + 
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061523124) + CurrencyLabel.Currency;
            infoStatusLabel.Text = factorListView.Items.Count.ToString();
            // After every load, all invoice, import and transfer action buttons start disabled.
            newFactorButton.Enabled = editFactorButton.Enabled = copyFactorButton.Enabled = deleteFactorButton.Enabled = printFactorButton.Enabled = false;
            tsbInsertFactors.Enabled = tsbInsertReturns.Enabled = tsbImportExcel.Enabled = false;
            tsbNewInCom.Enabled = tsbModifyInCom.Enabled = tsbDeleteInCom.Enabled = false;
            tsbNewOutCom.Enabled = tsbModifyOutCom.Enabled = tsbDeleteOutCom.Enabled = false;
            factorListView.Visible = true;
            // The More buttons appear only when SearchCount is positive and this load returned
            // more rows than that. For example, a SearchCount of 100 with 150 rows shows them,
            // while a SearchCount of 0 always hides them.
            if (Utils.DisplayData.SearchCount > 0 && RemovedRows.Count > Utils.DisplayData.SearchCount)
            {
                tsbMore.Visible = tsbMoreDate.Visible = true;
            }
            else
            {
                tsbMore.Visible = tsbMoreDate.Visible = false;
            }
            // A non-empty search text reapplies the filter to the new rows, which relies on
            // RemovedRows having been filled above.
            if (!string.IsNullOrEmpty(searchTextBox.Text))
            {
                ApplyFilter();
            }

            // Every AutoSizeList value other than 2 resizes the columns to their new contents.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(factorListView);
            }
        }

        /// <summary>
        /// The fields of the list query: every field of this kind's invoice table and the partner's
        /// name, as Sms_Click reads them from the same join of the invoice and Partners.
        /// </summary>
        private string GetFields()
        {
            return "Partners.PName, " + tableName + ".*";
        }

        /// <summary>
        /// The invoice field set of the Factor, Asset and Taxpayer editions: the invoice's own
        /// number, date, amounts and partner, named one by one, and the partner's name.
        /// </summary>
        private string GetFactorFields()
        {
            return tableName + ".ID, " + tableName + ".ParID, " + tableName + ".DocNo, " + tableName + ".DocDate, " +
                tableName + ".Price, " + tableName + ".Discount, " + tableName + ".Tax, " + tableName + ".Pay, Partners.PName";
        }

        /// <summary>
        /// The tail of the list query, after the date filter: the saved two-level sort of this
        /// window, or an empty string when none maps to a column.
        /// </summary>
        private string GetCondition()
        {
            return CreateSortString();
        }

        /// <summary>
        /// Maps a column title, as FormLV_Columns builds it, to the field it is read from and
        /// sorted on. A title with no field of its own returns an empty string, so a sort level on
        /// it is ignored.
        /// </summary>
        private string GetColumnName(string columnName)
        {
            switch (columnName)
            {
                case "شماره":
                    return "DocNo";
                case "تاريخ":
                    return "DocDate";
                case "خريدار":
                case "فروشنده":
                    return "PName";
                case "بهاي كل":
                    return "Price";
            }
            // The tax and total titles are built from the settings at run time, so they are
            // compared here rather than as case labels.
            if (columnName == Utils.DisplayData.TaxText)
            {
                return "Tax";
            }
            if (columnName == "جمع كل " + CurrencyLabel.Currency)
            {
                return "Pay";
            }
            return "";
        }

        /// <summary>
        /// Reports the gap between two unit prices as a formatted text. GetReturnStatus passes its
        /// first unit price as priceSold and its second as priceBuy, and the gap is priceBuy -
        /// priceSold. SellFactor and ReturnFactor use one pair of texts and every other DocType
        /// another, for a positive gap and for a negative gap alike. A negative gap is flipped
        /// before formatting, so the number shown is always the absolute difference. For example,
        /// 120 and 100 give -20, shown as 20 in the negative-gap text, and equal prices give an
        /// empty string.
        /// </summary>
        private string GetPriceDifference(double priceSold, double priceBuy)
        {
            string str = "";
            double dblGain = priceBuy - priceSold;
            if (dblGain > 0)
            {
                if (DocType == ValdaLor.Code.DocTypes.SellFactor
                    || DocType == ValdaLor.Code.DocTypes.ReturnFactor)
                {
                    str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2097694479) + Utils.ToNumberStringList(dblGain, true) + 
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253904981);
                }
                else
                {
                    str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971 ^ -632002788)) + 
                        Utils.ToNumberStringList(dblGain, true) + 
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1469225308 + -332738239 ^ 1136483631);
                }
            }
            else if (dblGain < 0)
            {
                dblGain *= -1;
                if (DocType == ValdaLor.Code.DocTypes.SellFactor
                    || DocType == ValdaLor.Code.DocTypes.ReturnFactor)
                {
                    str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877988352) + Utils.ToNumberStringList(dblGain, true) + 
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475755135);
                }
                else
                {
                    str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1090039514) + Utils.ToNumberStringList(dblGain, true) + 
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384082896);
                }
            }

            return str;
        }

        /// <summary>
        /// Chooses the status cell text for a returned or partly returned row. Flag 0 gives one
        /// fixed text for BuyFactor and BackFactor and another for every other DocType. Flags 1 and
        /// above compare the two unit prices: equal prices give a fixed text, and different prices
        /// give a text followed by GetPriceDifference. A negative flag falls through to an empty
        /// string. FillList also reaches flag 0 when its second field matches the fixed text.
        /// </summary>
        private string GetReturnStatus(int intReturnFlag, double dblUnit, double dblUnitFactored, int intPackage, string strPackageName)
        {
            if (intReturnFlag == 0)
            {
                if (DocType == ValdaLor.Code.DocTypes.BuyFactor
                    || DocType == ValdaLor.Code.DocTypes.BackFactor)
                {
                    return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219307858);
                }
                else
                {
                    return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061931402);
                }
            }
            else if (intReturnFlag == 1)
            {
                // With equal units, the package value picks the text: -1 and 0 each have their own
                // text, and a positive value puts the package name between two texts. Any other
                // negative value reaches the final fixed text below.
                if (dblUnit == dblUnitFactored)
                {
                    if (intPackage == -1)
                    {
                        return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1027667724);
                    }
                    else if (intPackage == 0)
                    {
                        return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1197755758);
                    }
                    else if (intPackage > 0)
                    {
                        return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1610567558) + strPackageName + 
                            Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320452109);
                    }

                    return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150378904);
                }
                else
                {
                    return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591688340) + GetPriceDifference(dblUnit, dblUnitFactored);
                }
            }
            else if (intReturnFlag > 1)
            {
                if (dblUnit == dblUnitFactored)
                {
                    return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219308002);
                }
                else
                {
                    return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967143263) + GetPriceDifference(dblUnit, dblUnitFactored);
                }
            }

            return "";
        }

        /// <summary>
        /// Maps a mark flag to its status text by comparing it with four fixed texts from
        /// rZjvg2FBcFa. Only the first of these also depends on DocType: BuyFactor and BackFactor
        /// get one text and every other type another. A flag that matches none of them gives an
        /// empty cell.
        /// </summary>
        private string GetMarkStatus(string strMarkFlag)
        {
            if (strMarkFlag == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527681513))
            {
                if (DocType == ValdaLor.Code.DocTypes.BuyFactor
                    || DocType == ValdaLor.Code.DocTypes.BackFactor)
                {
                    return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1151100680);
                }
                else
                {
                    return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76077145);
                }
            }
            else if (strMarkFlag == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756483459))
            {
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057307056);
            }
            else if (strMarkFlag == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346554222))
            {
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436199266);
            }
            else if (strMarkFlag == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102516741))
            {
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198263532);
            }

            return "";
        }
    }
}
