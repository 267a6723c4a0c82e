/*
 * Builds the column-selectable HTML table report for this form and renders it in the embedded
 * browser control, along with its preview and print-button handlers. The preview click routes to
 * the column report when the browse mode is the first option, and to ShowReport otherwise. The
 * column report reads filter combos and the date range, runs one date-bounded query and turns each
 * record into a fixed-position cell array. It then projects each array onto the checked checklist
 * entries and adds a totals row. The totals row depends on the cell positions matching the
 * checklist item order, so the two must be changed together.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Report
{
    public partial class AllFactorReportForm : LocalForm
    {
        /// <summary>
        /// Builds a caption from the texts of the two date combos, or returns empty when neither
        /// resolves to a title. Each text is cut before localized string 25 and also loses the
        /// character just before it: a marker found at index 6 keeps indices 0 to 4. A marker at
        /// index 0 or not found leaves the text whole. The second title is joined with string 51
        /// only when both exist, and string 317 is appended after a title whose detail flag is off.
        /// </summary>
        string GetAscAscName()
        {
            string Asc1Name = cbFromDate.Text;
            string Asc2Name = cbToDate.Text;

            int Ind = Asc1Name.IndexOf(Language.GetString("25"));

            if (Ind > 0) Asc1Name = Asc1Name.Substring(0, Ind - 1);

            Ind = Asc2Name.IndexOf(Language.GetString("25"));

            if (Ind > 0) Asc2Name = Asc2Name.Substring(0, Ind - 1);

            string Title1 = GetTitle(Asc1Name);
            string Title2 = GetTitle(Asc2Name);

            if (Title1 == "" && Title2 == "")
                return "";

            string s = Language.GetString("50");

            if (Title1 != "")
            {
                s += Title1;

                if (!Asc1Detail)
                    s += Language.GetString("317");
            }

            if (Title1 != "" && Title2 != "") s += Language.GetString("51");

            if (Title2 != "")
            {
                s += Title2;

                if (!Asc2Detail)
                    s += Language.GetString("317");
            }

            return s;
        }

        /// <summary>
        /// Opens the browser control's print dialog for the rendered report.
        /// </summary>
        void SaveInExcelToolStripButton_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintDialog();
        }
        /// <summary>
        /// Opens the browser control's print preview dialog.
        /// </summary>
        void SaveInWordToolStripButton_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintPreviewDialog();
        }
        /// <summary>
        /// Opens the browser control's page setup dialog.
        /// </summary>
        void SaveInPDFToolStripButton_Click(object sender, EventArgs e)
        {
            wbReport.ShowPageSetupDialog();
        }

        /// <summary>
        /// Selected index 0 takes the column-by-column path, and any other index, including -1 with
        /// nothing selected, takes ShowReport.
        /// </summary>
        void bPriview_Click(object sender, EventArgs e)
        {
            if (BrowseType.SelectedIndex == 0)
                ShowByColumnsName();
            else
                ShowReport();
        }
        /// <summary>
        /// Fills lstColumns and lstRows from scratch on each call and writes the finished HTML into
        /// wbReport. It needs at least one checked checklist entry; otherwise it shows an
        /// information box and leaves the previous report in place.
        /// </summary>
        private void ShowByColumnsName()
        {
            if (chlcbSources.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(Language.GetString("52"), Language.GetString("14"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            DateTime? SDate = txtFromDate.Value, EDate = txtToDate.Value;
            lstColumns = new List<string>();
            lstRows = new List<string[]>();
            string DikQry = "", AscQry = "";

            // Index 0 means no filter. The catch swallows exceptions, so a failed cast happens
            // before either string is set and leaves this filter off rather than stopping the
            // report.
            if (SearchKeywordComboBox.SelectedIndex > 0)
            {
                try
                {
                    PersonTypeClass ACI = (PersonTypeClass)SearchKeywordComboBox.SelectedItem;

                    DikQry = Language.GetString("53") + ACI.ID.ToString() + Language.GetString("54");
                    AscQry = Language.GetString("55") + ACI.Caption;
                }
                catch { }
            }

            string Asc2Qry = "", Asc2Code = "";

            if (cbLocations.SelectedIndex > 0)
            {
                try
                {
                    PersonTypeClass ACI = (PersonTypeClass)cbLocations.SelectedItem;

                    Asc2Qry = Language.GetString("56") + ACI.ID.ToString() + Language.GetString("57");
                    Asc2Code = Language.GetString("58") + ACI.Caption;
                }
                catch { }
            }

            string Asc3Qry = "", Asc3Code = "";

            if (cbKeywords.SelectedIndex > 0)
            {
                try
                {
                    PersonTypeClass ACI = (PersonTypeClass)cbKeywords.SelectedItem;

                    Asc3Qry = Language.GetString("59") + ACI.ID.ToString() + Language.GetString("60");
                    Asc3Code = Language.GetString("61") + ACI.Caption;
                }
                catch { }
            }

            // The title is the HTML prefix followed by whichever filter captions were set, then
            // each date bound that has a value. An open bound adds nothing.
            string Title = GetOpenCloseHtml() + AscQry + Asc2Code + Asc3Code;

            if (SDate.HasValue)
                Title = Title + Language.GetString("62") + DateUtils.FormatText(DateUtils.ToDateString(SDate.Value));

            if (EDate.HasValue)
                Title = Title + Language.GetString("63") + DateUtils.FormatText(DateUtils.ToDateString(EDate.Value));

            // IsR is false only for the second output-format entry and is passed unchanged to the
            // HTML builder.
            bool IsR = true;

            if (FilesFormatToolStripComboBox.SelectedIndex == 1)
                IsR = false;

            // Column headers follow checklist order, which is the same order the projection loop
            // below uses for each row's cells.
            foreach (object Item in chlcbSources.CheckedItems)
                lstColumns.Add(Item.ToString());

            Utils.OpenConnection();

            // The filter fragments go between strings 75 and 78. In the three listed software
            // modes the simpler document-type query replaces the full one, and the rest of the
            // text stays the same.
            string T = Language.GetString("1557") + GetDocTypeQuery() + Language.GetString("75") + DikQry + Asc2Qry + Asc3Qry + Language.GetString("78") + GetViewQuery();

            if (TalveBex.AppConstants.Software == Constants.Softwares.Factor || TalveBex.AppConstants.Software == Constants.Softwares.Asset || TalveBex.AppConstants.Software == Constants.Softwares.Taxpayer)
                T = Language.GetString("1557") + GetSimpleDocTypeQuery() + Language.GetString("75") + DikQry + Asc2Qry + Asc3Qry + Language.GetString("78") + GetViewQuery();

            // The date bounds go to GetDateCmd with the DIKTIP column, so open bounds stay null
            // there too.
            OleDbDataReader DrReader = Utils.GetDateCmd(T, Dtn.DIKTIP, SDate, EDate).ExecuteReader();

            // Totals are summed from the raw field values of every record, whether or not their
            // columns are checked.
            double ToplamTahakkuk = 0.0, ToplamIade = 0.0, ToplamTahsilat = 0.0, ToplamOdeme = 0.0;
            double ToplamKdv = 0.0, ToplamFiyatFarki = 0.0, ToplamTevkifat = 0.0, ToplamFlaviye = 0.0;
            // i gives the 1-based row number that fills the first cell.
            int i = 0;

            while (DrReader.Read())
            {
                i++;

                int s = 0;
                // Cell j is meant for checklist item j. The array is sized by the checklist count,
                // so a row that fills more cells than there are checklist items throws
                // IndexOutOfRangeException.
                string[] Items = new string[chlcbSources.Items.Count];

                Items[s++] = i.ToString();
                Items[s++] = DrReader[Dtn.FIRMENO].ToString();
                // These dates and numbers are parsed from the field text. A DBNull field reads as
                // empty text, and Parse then throws a FormatException out of the method.
                Items[s++] = DateUtils.FormatDate(DateTime.Parse(DrReader[Dtn.TARIH].ToString()));
                Items[s++] = DrReader[Dtn.FLYFIRMA].ToString();
                Items[s++] = DrReader[Dtn.CARIKOD].ToString();
                Items[s++] = DrReader[Dtn.CARIISIM].ToString();
                Items[s++] = DrReader[Dtn.STOKKODU].ToString();
                Items[s++] = DrReader[Dtn.STOKISIM].ToString();
                Items[s++] = DrReader[Dtn.SERVIS].ToString();
                Items[s++] = DateUtils.ToDateString(DateTime.Parse(DrReader[Dtn.VADE].ToString()));
                Items[s++] = DateUtils.FormatTime(DateTime.Parse(DrReader[Dtn.TIME].ToString()));
                Items[s++] = DrReader[Dtn.PLAKA].ToString();
                Items[s++] = Utils.ToNumberString(double.Parse(DrReader[Dtn.KDV].ToString()), true);
                Items[s++] = Utils.ToNumberString(double.Parse(DrReader[Dtn.FIYATFARKI].ToString()), true);
                Items[s++] = Utils.ToNumberString(double.Parse(DrReader[Dtn.TEVKIFAT].ToString()), true);
                Items[s++] = Utils.ToNumberString(double.Parse(DrReader[Dtn.TAHSILAT].ToString()), true);
                Items[s++] = Utils.ToNumberString(double.Parse(DrReader[Dtn.ODEME].ToString()), true);
                Items[s++] = Utils.ToNumberString(double.Parse(DrReader[Dtn.TAHAKKUK].ToString()), true);

                // Only here are the two commission cells added, after the blank refund position, so
                // a row has 21 cells in this case and 18 otherwise. That count must match the
                // checklist item count for the projection below.
                if (TalveBex.AppConstants.Software != Constants.Softwares.Factor && TalveBex.AppConstants.Software != Constants.Softwares.Taxpayer && TalveBex.AppConstants.Software != Constants.Softwares.Asset && docType != DocTypes.PreSellFactor)
                {
                    // The cells written below are indices 19 and 20: the description, then the
                    // commission amount formatted like the other amounts.
                    string FlvFrmCode = DrReader[Dtn.FLYFIRMA].ToString();
                    int FlvFrmNo = int.Parse(DrReader[Dtn.FLYFIRMANO].ToString());
                    double FlvFrmTah = double.Parse(DrReader[Dtn.FLVTAHAKKUK].ToString());
                    double FlvFrmTok = double.Parse(DrReader[Dtn.FLVTOKMALIYET].ToString());
                    int FlvFrmKdv = int.Parse(DrReader[Dtn.FLVKDV].ToString());
                    string FlvFrmStok = DrReader[Dtn.FLVSTOK].ToString();

                    // The refund position stays blank in a row; its value only reaches the totals.
                    s++;

                    // GetFlaviyeResult is used when the commission number is positive or the
                    // commission type equals Texts.InitBalanceDoc, so it sees zero only in that
                    // second case. Otherwise the name comes from GetFlaviyeName.
                    if (FlvFrmNo > 0 || DrReader[Dtn.FLVTYPE].ToString() == Texts.InitBalanceDoc)
                        Items[s++] = GetFlaviyeResult(FlvFrmNo, FlvFrmTah, FlvFrmTok, FlvFrmKdv, FlvFrmStok, FlvFrmCode);
                    else
                        Items[s++] = GetFlaviyeName(DrReader[Dtn.FLVNAME].ToString(), FlvFrmCode);

                    Items[s++] = Utils.ToNumberString(FlvFrmTah, true);
                }

                int CS = 0;
                string[] Items2 = new string[lstColumns.Count];

                // This packs the checked cells left to right. With items 0, 5 and 12 checked, the
                // row becomes [cell 0, cell 5, cell 12], which lines up with lstColumns.
                for (int j = 0; j < chlcbSources.Items.Count; j++)
                    if (chlcbSources.GetItemChecked(j))
                    {
                        Items2[CS] = Items[j];
                        CS++;
                    }

                lstRows.Add(Items2);

                ToplamTahakkuk += double.Parse(DrReader[Dtn.TAHAKKUK].ToString());
                // The refund total is only summed here, because its cell stays blank in every row.
                ToplamIade += double.Parse(DrReader[Dtn.TAHAKKUKIADE].ToString());
                ToplamKdv += double.Parse(DrReader[Dtn.KDV].ToString());
                ToplamTahsilat += double.Parse(DrReader[Dtn.TAHSILAT].ToString());
                ToplamOdeme += double.Parse(DrReader[Dtn.ODEME].ToString());
                ToplamFiyatFarki += double.Parse(DrReader[Dtn.FIYATFARKI].ToString());
                ToplamTevkifat += double.Parse(DrReader[Dtn.TEVKIFAT].ToString());

                if (TalveBex.AppConstants.Software != Constants.Softwares.Factor && TalveBex.AppConstants.Software != Constants.Softwares.Taxpayer && TalveBex.AppConstants.Software != Constants.Softwares.Asset && docType != DocTypes.PreSellFactor)
                    ToplamFlaviye += double.Parse(DrReader[Dtn.FLVTAHAKKUK].ToString());
            }

            // Closes the reader first, then the shared SqlHelper connection. Code that exits early
            // between open and here would leave both open.
            DrReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            if (TalveBex.AppConstants.Software != Constants.Softwares.Factor && TalveBex.AppConstants.Software != Constants.Softwares.Taxpayer && TalveBex.AppConstants.Software != Constants.Softwares.Asset && docType != DocTypes.PreSellFactor)
            {
                // There are ten slots: the label from string 80, then nine totals read from the
                // last nine checklist positions. With 21 items, Count-9 is 12, the tax cell, and
                // Count-3 is 18, the blank refund cell. The slots are not projected like the rows,
                // so all ten always go to the builder.
                string[] TotalItems = new string[] { Language.GetString("80"), "", "", "", "", "", "", "", "", "" };
                // Continue stays true only when none of the seven numeric total columns is
                // checked.
                bool Continue = true;

                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 9))
                {
                    TotalItems[1] = Utils.ToNumberString(ToplamKdv, true);
                    Continue = false;
                }
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 8))
                {
                    TotalItems[2] = Utils.ToNumberString(ToplamFiyatFarki, true);
                    Continue = false;
                }
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 7))
                {
                    TotalItems[3] = Utils.ToNumberString(ToplamTevkifat, true);
                    Continue = false;
                }
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 6))
                {
                    TotalItems[4] = Utils.ToNumberString(ToplamTahsilat, true);
                    Continue = false;
                }
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 5))
                {
                    TotalItems[5] = Utils.ToNumberString(ToplamOdeme, true);
                    Continue = false;
                }
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 4))
                {
                    TotalItems[6] = Utils.ToNumberString(ToplamTahakkuk, true);
                    Continue = false;
                }
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 3))
                {
                    TotalItems[7] = Utils.ToNumberString(ToplamIade, true);
                    Continue = false;
                }

                // The commission-name column shows an empty total when no numeric total is
                // present, and "0.00" when one is. The commission amount total is filled the same
                // way in both cases whenever its column is checked.
                if (Continue)
                {
                    if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 2)) TotalItems[8] = "";
                    if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 1)) TotalItems[9] = Utils.ToNumberString(ToplamFlaviye, true);
                }
                else
                {
                    if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 2)) TotalItems[8] = "0.00";
                    if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 1)) TotalItems[9] = Utils.ToNumberString(ToplamFlaviye, true);
                }

                // When every slot after the label is empty, null is passed in place of the totals
                // array.
                if (TotalItems[1] == "" && TotalItems[2] == "" && TotalItems[3] == "" && TotalItems[4] == "" && TotalItems[5] == "" && TotalItems[6] == "" && TotalItems[7] == "" && TotalItems[8] == "" && TotalItems[9] == "")
                    TotalItems = null;

                wbReport.Refresh();
                wbReport.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(Title, lstColumns, lstRows, TotalItems, IsR, null);
            }
            else
            {
                // There are eight slots: the label, then totals for tax, price difference,
                // withholding, collection, payment, accrual and refund. They are chosen by the
                // checklist positions Count-7 through Count-1 in that order, and an all-empty
                // result again becomes null.
                string[] TotalItems = new string[] { Language.GetString("80"), "", "", "", "", "", "", "" };

                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 7)) TotalItems[1] = Utils.ToNumberString(ToplamKdv, true);
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 6)) TotalItems[2] = Utils.ToNumberString(ToplamFiyatFarki, true);
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 5)) TotalItems[3] = Utils.ToNumberString(ToplamTevkifat, true);
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 4)) TotalItems[4] = Utils.ToNumberString(ToplamTahsilat, true);
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 3)) TotalItems[5] = Utils.ToNumberString(ToplamOdeme, true);
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 2)) TotalItems[6] = Utils.ToNumberString(ToplamTahakkuk, true);
                if (chlcbSources.GetItemChecked(chlcbSources.Items.Count - 1)) TotalItems[7] = Utils.ToNumberString(ToplamIade, true);

                if (TotalItems[1] == "" && TotalItems[2] == "" && TotalItems[3] == "" && TotalItems[4] == "" && TotalItems[5] == "" && TotalItems[6] == "" && TotalItems[7] == "")
                    TotalItems = null;

                wbReport.Refresh();
                wbReport.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(Title, lstColumns, lstRows, TotalItems, IsR, null);
            }
        }
        /// <summary>
        /// Maps a commission record to one of several localized captions. A number of 0 compares
        /// the code with strings 81 and 82. A number of 1 compares the accrual with the cost, and a
        /// number above 1 always gives string 92.
        /// </summary>
        private string GetFlaviyeResult(int Flv, double mTah, double mTok, int kdv, string Stk, string FlvFrmCode)
        {
            if (Flv == 0)
            {
                if (FlvFrmCode == Language.GetString("81") || FlvFrmCode == Language.GetString("82"))
                    return Language.GetString("83");
                return Language.GetString("84");
            }
            else if (Flv == 1)
            {
                // This is exact double equality, so values that differ only by rounding take the
                // string 90 path.
                if (mTah == mTok)
                {
                    // The tax value selects the caption: -1 gives string 85 and 0 gives 86. A
                    // positive value wraps the stock text between strings 87 and 88, and any value
                    // below -1 gives 89.
                    if (kdv == -1) return Language.GetString("85");
                    else if (kdv == 0) return Language.GetString("86");
                    else if (kdv > 0) return Language.GetString("87") + Stk + Language.GetString("88");
                    return Language.GetString("89");
                }
                else return Language.GetString("90");
            }
            else if (Flv > 1) return Language.GetString("92");
            // Reached only for a negative number, which the caller passes only when the type is
            // the initial-balance document.
            return "";
        }
    }
}
