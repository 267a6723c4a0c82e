/*
 * Builds a tabular report from database rows, filtered by the form's combo boxes, date range and
 * search inputs, and shows it as HTML in a web browser control. ShowReport turns each active
 * filter into SQL condition fragments and title labels. When an id search stands alone it can also
 * query an opening balance. It then runs the main query with the two dates, copies each row into a
 * full-width array and keeps only the checked columns. Running totals build up across rows and
 * feed the closing summary cells. The method replaces the form's columnNames and rows fields on
 * each call and hands them, with the title and both summary arrays, to BuildTableReport.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Report
{
    public partial class FullEXReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Reads all filter controls, queries the data and replaces webBrowser's content. It must
        /// run on the UI thread because it reads controls directly, and it uses
        /// TalveBex.Common.SqlHelper.Connection after calling Utils.OpenConnection.
        /// </summary>
        void ShowReport()
        {
            // The checked count is kept because the opening-balance row later also requires more
            // than two checked columns.
            var cnt = columnsCheckedListBox.CheckedItems.Count;
            if (cnt == 0)
            {
                // With no column checked there is nothing to project, so the method shows a
                // message and leaves columnNames, rows and the browser as they were.
                ValdaLor.Controls.MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878359684),
                                                    Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351624589),
                                                    ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                    ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            // These are held as nullable so the HasValue checks below decide whether from/to
            // clauses, title parts and the date parameter are added.
            DateTime? fr = fromDate.Value;
            DateTime? to = toDate.Value;

            // Both lists are recreated on every call, so rows from an earlier report never mix
            // into this one.
            columnNames = new List<string>();

            rows = new List<string[]>();

            // Only index 1 turns grouping off; every other index, including -1 for no selection,
            // keeps grouped output.
            bool groupedBySupplier = true;
            if (printModeComboBox.SelectedIndex == 1)
            {
                groupedBySupplier = false;
            }

            string strWhrCstmr = "";
            string strLblCstmr = "";
            // Index 0 counts as "no filter". If the cast throws, the empty catch leaves both
            // strings empty and the report runs without this filter rather than failing.
            if (categoryComboBox.SelectedIndex > 0)
            {
                try
                {
                    ClassitemSet xx = (ClassitemSet)categoryComboBox.SelectedItem;
                    // The condition is the selected item's itemColumn wrapped between two fixed
                    // fragments, so the selection is inlined into the SQL text.
                    strWhrCstmr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098987097) + xx.itemColumn.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12643425);
                    strLblCstmr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -633331652) + xx.itemName;
                }
                catch
                {

                }
            }

            string strWhrSpplr = "";
            string strLblSpplr = "";
            if (itemComboBox.SelectedIndex > 0)
            {
                try
                {
                    ClassitemSet xx = (ClassitemSet)itemComboBox.SelectedItem;
                    strWhrSpplr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -633622111) + xx.itemColumn.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541323353);
                    strLblSpplr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346656700) + xx.itemName;
                }
                catch
                {

                }
            }

            // The unit filter yields four WHERE variants and one condition variant. Each
            // opening-balance subclause below pairs invWhr with one of these variants, so all five
            // must describe the same unit.
            string strWhrsnlcls = "";
            string strWhrsnlcls1 = "";
            string strWhrsnlcls2 = "";
            string strWhrsnlcls3 = "";
            string strCndsnlcls = "";
            string strLblsnlcls = "";
            if (unitComboBox.SelectedIndex > 0)
            {
                try
                {
                    EasyClevelitemSet xx = (EasyClevelitemSet)unitComboBox.SelectedItem;
                    strWhrsnlcls = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -25245344) + xx.itemColumn.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927210289);
                    strWhrsnlcls1 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2018822994) + xx.itemColumn.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1312398776) ^ -1312294592);
                    strWhrsnlcls2 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -182423399) + xx.itemColumn.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804161747);
                    strWhrsnlcls3 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 356250237) + xx.itemColumn.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635812940);
                    strCndsnlcls = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1319561841) + xx.itemColumn.ToString();
                    strLblsnlcls = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1683073621) + xx.itemName;
                }
                catch
                {

                }
            }

            string strWhrsnlclpr = "";
            string strLblsnlclpr = "";
            string strLblPrTyp = "";
            // A sub-group selection takes precedence over its parent group. Both write
            // strWhrsnlclpr, but their labels go to different strings, strLblPrTyp and
            // strLblsnlclpr, which both end up in the title.
            if (groupComboBox.SelectedIndex > 0)
            {
                if (subGroupComboBox.SelectedIndex > 0)
                {
                    try
                    {
                        EasyClevelitemSet xx = (EasyClevelitemSet)subGroupComboBox.SelectedItem;
                        strWhrsnlclpr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 73160512) + xx.itemColumn.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666281223);
                        strLblPrTyp = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -528330693) + xx.itemName;
                    }
                    catch
                    {

                    }
                }
                else
                {
                    try
                    {
                        EasyClevelitemSet xx = (EasyClevelitemSet)groupComboBox.SelectedItem;
                        strWhrsnlclpr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1883601251) + xx.itemColumn.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 41957773);
                        strLblsnlclpr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948369850) + xx.itemName;
                    }
                    catch
                    {

                    }
                }
            }

            // invID stays 0 unless an id-based search is chosen. Zero is the marker that skips the
            // opening-balance query.
            string invWhr = "";
            string invCnd = "";
            string invWhr2 = "";
            int invID = 0;
            string invLbl = "";
            if (searchFieldComboBox.SelectedIndex == 0)
            {
                if (searchValueComboBox.SelectedIndex > 0)
                {
                    invLbl = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1871723254) + searchValueComboBox.Text;

                    try
                    {
                        // On a failed cast invID becomes -1. That is still nonzero, so the
                        // opening-balance branch can run with -1 inlined into its conditions.
                        invID = ((EasyClevelitemSet)searchValueComboBox.SelectedItem).itemColumn;
                    }
                    catch
                    {
                        invID = -1;
                    }

                    invWhr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1878511962) + invID.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823313928);
                    invCnd = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -60216661) + invID.ToString();
                    invWhr2 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 101185382) + invID.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312676552);
                }
            }
            else if (searchFieldComboBox.SelectedIndex == 1)
            {
                if (searchListComboBox.SelectedIndex > 0)
                {
                    invLbl = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979411329) + searchListComboBox.Text;

                    try
                    {
                        invID = ((EasyClevelitemSet)searchListComboBox.SelectedItem).itemColumn;
                    }
                    catch
                    {
                        invID = -1;
                    }

                    invWhr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435085428) + invID.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707348537);
                    invCnd = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 43042655) + invID.ToString();
                    invWhr2 = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1077852546) + invID.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590741014);
                }
            }
            else
            {
                // In free-text mode invID stays 0, so only invWhr is set and no opening balance is
                // queried.
                if (!String.IsNullOrEmpty(searchTextBox.Text))
                {
                    invLbl = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758656130) + searchTextBox.Text.Trim();
                    // Doubling single quotes keeps the trimmed text inside one SQL string literal.
                    // For example, O'Neil becomes O''Neil.
                    invWhr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -416164591) + searchTextBox.Text.Trim().Replace("'", "''") + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076008294);
                }
            }

            // The labels are joined in a fixed order, and an unset filter contributes an empty
            // string, so the title lists only active filters.
            string labelTitle = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823422724) + strLblCstmr + strLblSpplr + strLblsnlcls + strLblsnlclpr + strLblPrTyp + invLbl;
            if (fr.HasValue)
            {
                labelTitle = labelTitle + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -416266579) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToPersianDateString(fr.Value));
            }

            if (to.HasValue)
            {
                labelTitle = labelTitle + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758657334) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToPersianDateString(to.Value));
            }

            // This default fragment is replaced by one carrying the localized from-date when a
            // start date exists. It becomes the first cell of the opening-balance row.
            string dateWhr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42745325);
            if (fr.HasValue)
            {
                dateWhr = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1036390001) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.ToPersianDateString(fr.Value));
            }

            // The closing row has four cells, a label plus three total slots. The slots start
            // empty and are filled below only for checked total columns.
            string[] endPrsncls = new string[] { Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -955009004), "", "", "" };
            // The opening row has two cells, a date label and a balance slot. The balance slot is
            // filled only when the opening-balance query runs.
            string[] oEndPrsncls = new string[] { dateWhr, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318089769) };

            foreach (object o in columnsCheckedListBox.CheckedItems)
            {
                columnNames.Add(o.ToString());
            }

            ValdaLor.Code.Utils.OpenConnection();

            double totalDebt = 0;
            double totalDebt1 = 0;
            double totalDebt2 = 0;
            string sql = "";
            OleDbCommand cmd;
            OleDbDataReader drdr;
            // The opening balance is computed only for an id search with no category, item or
            // group filter and optionCheckBox checked. A unit filter is still allowed and is
            // applied through strCndsnlcls and the strWhrsnlcls variants.
            if (invID != 0 && strWhrCstmr == "" && strWhrSpplr == "" && strWhrsnlclpr == "" && optionCheckBox.Checked == true)
            {
                double totalDebtA1 = 0;
                sql = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2011547416) + invCnd + strCndsnlcls + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -809165374);

                if (fr.HasValue)
                {
                    // When a start date exists, the query gets clauses that each repeat invWhr
                    // with a unit variant. Those repeats keep every part restricted to the same id
                    // and unit.
                    sql = sql +
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823310770) + invWhr + strWhrsnlcls +
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2066785140) + invWhr + strWhrsnlcls +
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 482759174) + invWhr + strWhrsnlcls +
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 981251313) + invWhr + strWhrsnlcls +
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2097153089) + invWhr + strWhrsnlcls1 +
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1058542338) + invWhr + strWhrsnlcls2 +
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1878317130) + invWhr + strWhrsnlcls +
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926041699) + invWhr2 + strWhrsnlcls3 +
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 4592345);
                }

                sql += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1825446240);

                cmd = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
                // The parameter is added only in the case where the from-date clauses were
                // appended above.
                if (fr.HasValue)
                {
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225093455), fr.Value.Date);
                }

                drdr = cmd.ExecuteReader();
                // Only the first row is read. With no rows, totalDebtA1 stays 0 and the balance
                // still starts from zero.
                if (drdr.HasRows == true)
                {
                    drdr.Read();
                    totalDebtA1 = Double.Parse(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320492821)].ToString());
                }
                drdr.Close();

                // The opening row appears only when the last two columns are both checked and more
                // than two columns are checked. In every other case oEndPrsncls becomes null and
                // no opening row is rendered.
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1) == true &&
                    columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 2) == true && cnt > 2)
                {
                    oEndPrsncls[1] = ValdaLor.Code.Utils.ToNumberString(totalDebtA1, false);
                }
                else
                {
                    oEndPrsncls = null;
                }

                // The opening balance seeds the running total, so each row's balance cell
                // continues from it. For example, opening 500 then a row with 200 and 50 gives
                // 650.
                totalDebt += totalDebtA1;
            }
            else
            {
                oEndPrsncls = null;
            }

            // The main query concatenates every filter fragment in a fixed order and ends with
            // getSortText. Because the running balance depends on row order, the sort directly
            // shapes the balance column.
            sql = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1089533894) + strWhrCstmr + strWhrSpplr + strWhrsnlcls + strWhrsnlclpr + invWhr +
                Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961144310) + getSortText();
            // In the Inventory product two fragments are removed from the SQL. The extra cell at
            // the matching branch inside the loop is skipped as well.
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                sql = sql.Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1291082436), "");
                sql = sql.Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871182539), "");
            }

            // GetDateCmd receives the SQL, a fixed fragment and both nullable dates, and returns
            // the command run on the next line.
            cmd = ValdaLor.Code.Utils.GetDateCmd(sql, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 631389533), fr, to);

            drdr = cmd.ExecuteReader();

            // validDt1 turns false once any row's key field differs from the first row's value,
            // and it never turns back. A single running balance is shown only while all rows share
            // that value.
            bool validDt1 = true;
            bool frstST1 = true;
            string prevST1 = "";
            int rws1 = 0;
            while (drdr.Read())
            {
                if (frstST1)
                {
                    prevST1 = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464637859)].ToString();
                    frstST1 = false;
                }

                if (prevST1 != drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241700229)].ToString())
                {
                    validDt1 = false;
                }

                // rws1 counts rows from 1 and fills the first cell as a row number.
                rws1 += 1;

                int I1 = 0;
                // rowData is sized to all list items and filled strictly in order through I1. The
                // cell positions must match the checked list's item order, because the projection
                // below copies cells by index.
                string[] rowData = new string[columnsCheckedListBox.Items.Count];

                rowData[I1++] = rws1.ToString();
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1995114733)].ToString();
                rowData[I1++] = jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.SNStVStdQr(DateTime.Parse(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448880885)].ToString()));

                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435145572)].ToString();
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 313798851)].ToString();
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 167272810)].ToString();
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785117791)].ToString();
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26911082)].ToString();
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758463020)].ToString();
                rowData[I1++] = Utilities.DateTools.ToPersianDateString(DateTime.Parse(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1969168541)].ToString()));
                rowData[I1++] = Utilities.DateTools.FormatDate(DateTime.Parse(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1319612439)].ToString()));
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1382952102)].ToString();

                if (TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Inventory)
                {
                    // Outside Inventory this cell is filled only when the integer field is
                    // positive. Zero or negative gives a blank cell, and a non-integer value makes
                    // int.Parse throw.
                    if (int.Parse(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722303856)].ToString()) > 0)
                    {
                        rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926413843)].ToString();
                    }
                    else
                    {
                        rowData[I1++] = "";
                    }
                }

                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -180423499)].ToString();
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181243613)].ToString();
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948049112)].ToString();
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756463319)].ToString();
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104541307)].ToString();
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491399336)].ToString();

                rowData[I1++] = ValdaLor.Classes.StringTools.AddHiddenChar(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198300016)].ToString());
                rowData[I1++] = ValdaLor.Classes.StringTools.AddHiddenChar(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376037612)].ToString());
                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545375977)].ToString();

                rowData[I1++] = drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922767236)].ToString();

                rowData[I1++] = ValdaLor.Code.Utils.ToNumberString(Double.Parse(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 171027648)].ToString()), false);
                rowData[I1++] = ValdaLor.Code.Utils.ToNumberString(Double.Parse(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 171027688)].ToString()), false);
                // totalDebt1 and totalDebt2 sum two fields over all rows for the closing row.
                // These cells are written formatted, while the sums use the raw values.
                totalDebt1 += Double.Parse(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2122677845)].ToString());
                totalDebt2 += Double.Parse(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963454360)].ToString());

                // The running balance adds the first field minus the second. For example, a total
                // of 1000 with fields 300 and 100 becomes 1200, and that is shown in this row's
                // balance cell.
                totalDebt += Double.Parse(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217923935)].ToString()) - Double.Parse(drdr[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254900225)].ToString());

                if (validDt1 == true)
                {
                    rowData[I1++] = ValdaLor.Code.Utils.ToNumberString(totalDebt, false);
                }
                else
                {
                    // Once rows stop sharing the key value, a fixed text replaces the balance for
                    // this and every later row.
                    rowData[I1++] = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 179405005);
                }

                // The row keeps only checked positions, in list order. For example, with items 0
                // to 5 and 0, 2 and 5 checked, lstTm holds rowData[0], rowData[2] and rowData[5],
                // matching columnNames.
                int I2 = 0;
                string[] lstTm = new string[columnNames.Count];
                for (int I3 = 0; I3 < columnsCheckedListBox.Items.Count; I3++)
                {
                    if (columnsCheckedListBox.GetItemChecked(I3))
                    {
                        lstTm[I2] = rowData[I3];
                        I2 += 1;
                    }
                }

                rows.Add(lstTm);
            }
            drdr.Close();

            // The shared connection is closed here, after both readers are done, so rendering
            // below runs without it.
            TalveBex.Common.SqlHelper.Connection.Close();

            // Closing totals map to the last three list items: third-last to totalDebt1,
            // second-last to totalDebt2, last to totalDebt. If none of the three is checked, or
            // the rows were mixed, the closing row is dropped.
            if (validDt1 == true)
            {
                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 3) == true)
                {
                    endPrsncls[1] = ValdaLor.Code.Utils.ToNumberString(totalDebt1, false);
                }

                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 2) == true)
                {
                    endPrsncls[2] = ValdaLor.Code.Utils.ToNumberString(totalDebt2, false);
                }

                if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1) == true)
                {
                    endPrsncls[3] = ValdaLor.Code.Utils.ToNumberString(totalDebt, false);
                }

                if (endPrsncls[1] == "" && endPrsncls[2] == "" && endPrsncls[3] == "")
                {
                    endPrsncls = null;
                }
            }
            else
            {
                endPrsncls = null;
            }

            webBrowser.Refresh();

            // The HTML is rebuilt from the title, column names, rows, both summary rows and the
            // grouping choice. A null summary array means that row is not passed.
            webBrowser.DocumentText = qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.BuildTableReport(labelTitle, columnNames, rows, endPrsncls, groupedBySupplier, oEndPrsncls);
        }
    }
}
