/*
 * Builds a daily journal report for a chosen date range and shows it as HTML in the embedded web
 * browser, with print, page-setup, Excel and PDF output from the same result. Report runs the
 * query from CreateSQLQuery through an OleDb reader. Each database record becomes two numbered
 * rows that put the same amount on opposite sides, and the amounts are summed into a totals row.
 * The rows and headers are kept in three instance lists that the Excel export reuses, so the
 * exports depend on Report having run first. Load sets the default paper, date range and style
 * before the user asks for a report.
 */
namespace TalveBex.Dafater
{
    using TalveBex.Properties;
    using EasyLib.DateConvert;
    using ValdaLor;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using static ValdaLor.Code.Utils;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using static EasyTools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class DaftarRooznamehReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Column headers for the report: seven entries, one per cell of each row, rebuilt by every
        /// Report call and shared by the HTML builder and the Excel export.
        /// </summary>
        private System.Collections.Generic.List<string> _totalLabels;
        /// <summary>
        /// Rows rendered into the HTML report, with the full description text in column 4.
        /// </summary>
        private System.Collections.Generic.List<string[]> _dataStringsList;
        /// <summary>
        /// Rows for the Excel export. They match the HTML rows except that the description is cut
        /// at the first Parantesbaz marker.
        /// </summary>
        private System.Collections.Generic.List<string[]> _excelDataStringsList;

        private IContainer components;
        private ToolStripButton BackUbfbtn;
        private ToolStripButton bigUbtn;
        private ToolStripButton printUbtn;
        private ToolStrip menuToolStrip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton reportUbtn;
        private ToolStripComboBox paperCbo;
        private ToolStripButton excelUbtn;
        private SaveFileDialog saveFileDialog1;
        private ToolStrip parDatToolStrip;
        private ToolStripLabel fromLbl;
        private ToolStripLabel toLbl;
        private WebBrowser webBrowser1;
        private ToolStripButton arrowUbtn;
        private ToolStripLabel label7;
        private ToolStripComboBox selectDateCbo;
        private ToolStripEasyDateTime datetimeeasydatetimeUcontrol;
        private ToolStripEasyDateTime fromDateEasyDateTime;
        private ToolStripButton hideUbtn;
        private ToolStripLabel label1;
        private ToolStripComboBox orderTypeCbo;

        /// <summary>
        /// Initializes a new instance of the <see cref="DaftarRooznamehReportForm"/> class.
        /// </summary>
        public DaftarRooznamehReportForm()
        {
            this.InitializeComponent();

            ControlTools.SetFormFont(this);

            // In Finance and Loan builds the report-style selector is hidden and disabled, so it
            // keeps the index 0 set in Load and no month or year name is ever appended to
            // descriptions.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance || TalveBex.AppConstants.Software == Constants.Softwares.Loan)
            {
                this.label1.Visible = this.label1.Enabled = false;
                this.orderTypeCbo.Visible = this.orderTypeCbo.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the form.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void DaftarRooznamehReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 is "All Of the Dates". The change handler ignores index 0, so this leaves
            // the pickers for the defaults set below.
            this.selectDateCbo.SelectedIndex = 0;

            // A4
            if (DisplayData.PaperSize == 1)
            {
                this.paperCbo.SelectedIndex = 1;
            }
            // B5
            else if (DisplayData.PaperSize == 2)
            {
                this.paperCbo.SelectedIndex = 0;
            }

            // Default range runs from one month back to today, for example 15 March gives a start
            // of 15 February.
            this.fromDateEasyDateTime.Value = DateTime.Today.AddMonths(-1);
            this.datetimeeasydatetimeUcontrol.Value = DateTime.Today;

            // Gregorian dates
            if (DisplayData.DateLanguage == 1)
            {
                this.fromDateEasyDateTime.UsePersianFormat = false;
                this.datetimeeasydatetimeUcontrol.UsePersianFormat = false;
            }

            // Index 0 ("Date") leaves refDesc empty for every record.
            this.orderTypeCbo.SelectedIndex = 0;
        }

        /// <summary>
        /// Prints the report.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void PrintRibbonButton_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintDialog();
        }

        /// <summary>
        /// Prints the preview report.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void PrintPreviewRibbonButton_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Shows the page setup dialog.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void PrintSetupRibbonButton_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPageSetupDialog();
        }

        /// <summary>
        /// Creates the report.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void reportbtn_Click(object sender, EventArgs e)
        {
            // The toolbar button and Ctrl+R both lead to Report.
            this.Report();
        }

        /// <summary>
        /// Creates the Report.
        /// </summary>
        private void Report()
        {
            // The lists are recreated so that repeated reports do not accumulate rows from earlier
            // runs.
            this._totalLabels = new List<string>();
            this._dataStringsList = new List<string[]>();
            this._excelDataStringsList = new List<string[]>();

            // An empty picker leaves that bound out of the header text. Both values, null or not,
            // go to GetDateCmd with the query.
            DateTime? fromDateValue = this.fromDateEasyDateTime.Value;
            DateTime? toDateValue = this.datetimeeasydatetimeUcontrol.Value;
            string reportHeaderString = Resource1.DailyBookStr;
            if (fromDateValue.HasValue)
            {
                reportHeaderString = reportHeaderString + Resource1.FromStr + fromDateValue.Value.ConvertToYYMMDD().ToReportDate();
            }
            if (toDateValue.HasValue)
            {
                reportHeaderString = reportHeaderString + Resource1.ToStr + toDateValue.Value.ConvertToYYMMDD().ToReportDate();
            }

            // Totals row: a label, then the debit and credit totals, which are filled in after the
            // loop.
            string[] TableTotal = { Resource1.TotalStr, string.Empty, string.Empty };

            // The flag passed to BuildTableReport comes from the paper selector: index 1 (A4)
            // gives false, while B5 or no selection gives true.
            bool IsSortByCreationDateTime = true;
            if (this.paperCbo.SelectedIndex == 1)
            {
                IsSortByCreationDateTime = false;
            }

            // The connection is opened here and closed after the reader, once all records have
            // been read.
            Utils.OpenConnection();
            OleDbDataReader myDataReader = (OleDbDataReader)Utils.GetDateCmd(CreateSQLQuery(), Resource1.MonevinTbl, fromDateValue, toDateValue).ExecuteReader();

            double TotalValue = 0;
            // These seven headers line up with the seven cells built per row. The last two append
            // the currency label and a closing " ) ".
            this._totalLabels.Add(Resource1.Rowhead);
            this._totalLabels.Add(Resource1.Datehead);
            this._totalLabels.Add(Resource1.TypeStr);
            this._totalLabels.Add(Resource1.DocumentNumberStr);
            this._totalLabels.Add(Resource1.DescriptionStr);
            this._totalLabels.Add(Resource1.Bedehkaar + CurrencyLabel.Currency + " ) ");
            this._totalLabels.Add(Resource1.Bestankar + CurrencyLabel.Currency + " ) ");

            // The row counter goes up twice per record, so record n yields rows 2n-1 and 2n.
            int i = 0;
            while (myDataReader.Read())
            {
                // The side test on the Valuestr column decides which amount column each of the
                // record's two rows uses.
                bool IsBedh = TalveBex.Dafater.PeriodClosing.IsDebitSide(int.Parse(myDataReader[Resource1.Valuestr].ToString()));

                string refDesc = "";
                // Index 1 ("Month Name") and index 2 ("Year Name") append a calendar name. This
                // applies only to records whose Valuestr value equals one of four resource
                // strings, and Accid and Valuestr are both parsed as integers for the lookup.
                if (this.orderTypeCbo.SelectedIndex == 1)
                {
                    if (myDataReader[Resource1.Valuestr].ToString() == Resource1.vazisnasab || myDataReader[Resource1.Valuestr].ToString() == Resource1.tvazistr2 ||
                        myDataReader[Resource1.Valuestr].ToString() == Resource1.bargashtathaystr || myDataReader[Resource1.Valuestr].ToString() == Resource1.AslVaz)
                    {
                        refDesc = Calendar.MonthName(int.Parse(myDataReader[Resource1.Accid].ToString()), int.Parse(myDataReader[Resource1.Valuestr].ToString()));
                    }
                }
                else if (this.orderTypeCbo.SelectedIndex == 2)
                {
                    if (myDataReader[Resource1.Valuestr].ToString() == Resource1.vazisnasab || myDataReader[Resource1.Valuestr].ToString() == Resource1.tvazistr2 ||
                        myDataReader[Resource1.Valuestr].ToString() == Resource1.bargashtathaystr || myDataReader[Resource1.Valuestr].ToString() == Resource1.AslVaz)
                    {
                        refDesc = Calendar.YearName(int.Parse(myDataReader[Resource1.Accid].ToString()), int.Parse(myDataReader[Resource1.Valuestr].ToString()));
                    }
                }

                // Each optional fragment is added only when its column is non-empty, together with
                // its separator. The bibellcard text goes into both rows, while Lastdesc and
                // DBdesc go into the first row only.
                string bibellcarddescstr = "";
                if (myDataReader[Resource1.Bibellcarddesc].ToString() != "")
                {
                    bibellcarddescstr = Resource1.BibellcardSeparator + myDataReader[Resource1.Bibellcarddesc].ToString();
                }
                string Lastdesc = "";
                if (myDataReader[Resource1.Lastdesctr].ToString() != "")
                {
                    Lastdesc = " ( " + myDataReader[Resource1.Lastdesctr].ToString() + " ) ";
                }
                string DBdesc = "";
                if (myDataReader[Resource1.DetaildescStr].ToString() != "")
                {
                    DBdesc = Resource1.DetailSeparator + myDataReader[Resource1.DetaildescStr].ToString() + " ) ";
                }

                // The first row of the pair uses Refnostr and desc1. Its amount sits in column 6
                // when IsBedh is true and in column 5 otherwise, with a formatted zero on the
                // other side.
                i = i + 1;
                string[] TableData = new string[7];
                TableData[0] = i.ToString();
                // The date column is read as a string, parsed, and reformatted as YYMMDD.
                TableData[1] = DateTime.Parse(myDataReader[Resource1.Datestr].ToString()).ConvertToYYMMDD();
                TableData[2] = TalveBex.Dafater.PeriodClosing.FormatCode(int.Parse(myDataReader[Resource1.Valuestr].ToString()), int.Parse(myDataReader[Resource1.Accid].ToString()));
                TableData[3] = myDataReader[Resource1.Refnostr].ToString();
                // ToReportText is applied to the joined description before refDesc is appended, so
                // refDesc itself is not passed through it.
                TableData[4] = (myDataReader[Resource1.idesc].ToString() + Resource1.DescJoinStr + myDataReader[Resource1.Accid].ToString() + bibellcarddescstr + Resource1.Padash_porantes + myDataReader[Resource1.desc1].ToString() + Lastdesc + DBdesc).ToReportText() + refDesc;

                if (IsBedh == true)
                {
                    TableData[5] = Utils.ToNumberString(0, true);
                    TableData[6] = Utils.ToNumberString(double.Parse(myDataReader[Resource1.Sumvaluestr].ToString()), true);
                }
                else
                {
                    TableData[5] = Utils.ToNumberString(double.Parse(myDataReader[Resource1.Sumvaluestr].ToString()), true);
                    TableData[6] = Utils.ToNumberString(0, true);
                }

                // Eplace always equals j, so both copies are filled index by index. The CSV copy
                // equals TableData. The Excel copy of column 4 keeps only the text before the
                // first marker, for example a marker at index 10 keeps characters 0 to 9, and text
                // without the marker is copied whole.
                int Eplace = 0;
                string[] TableDataforCSV = new string[7];
                string[] TableDataforExcel = new string[7];
                for (int j = 0; j < 7; j++)
                {
                    TableDataforCSV[Eplace] = TableData[j];

                    if (j == 4)
                    {
                        int ChoiceOfLetter = TableData[j].IndexOf(Resource1.Parantesbaz);
                        if (ChoiceOfLetter != -1)
                        {
                            TableDataforExcel[Eplace] = TableData[j].Remove(ChoiceOfLetter);
                        }
                        else
                        {
                            TableDataforExcel[Eplace] = TableData[j];
                        }
                    }
                    else
                    {
                        TableDataforExcel[Eplace] = TableData[j];
                    }

                    Eplace = Eplace + 1;
                }

                this._dataStringsList.Add(TableDataforCSV);
                this._excelDataStringsList.Add(TableDataforExcel);

                // The second row of the pair uses Ffinalrefno and desc2 and repeats the date,
                // code, bibellcard text and refDesc.
                i = i + 1;
                TableData = new string[7];
                TableData[0] = i.ToString();
                TableData[1] = DateTime.Parse(myDataReader[Resource1.Datestr].ToString()).ConvertToYYMMDD();
                TableData[2] = TalveBex.Dafater.PeriodClosing.FormatCode(int.Parse(myDataReader[Resource1.Valuestr].ToString()), int.Parse(myDataReader[Resource1.Accid].ToString()));
                TableData[3] = myDataReader[Resource1.Ffinalrefno].ToString();
                TableData[4] = (myDataReader[Resource1.idesc].ToString() + Resource1.DescJoinStr + myDataReader[Resource1.Accid].ToString() + bibellcarddescstr + Resource1.Padash_porantes + myDataReader[Resource1.desc2].ToString()).ToReportText() + refDesc;

                // The sides are swapped relative to the first row, so every record adds its amount
                // once to each column.
                if (IsBedh == true)
                {
                    TableData[5] = Utils.ToNumberString(double.Parse(myDataReader[Resource1.Sumvaluestr].ToString()), true);
                    TableData[6] = Utils.ToNumberString(0, true);
                }
                else
                {
                    TableData[5] = Utils.ToNumberString(0, true);
                    TableData[6] = Utils.ToNumberString(double.Parse(myDataReader[Resource1.Sumvaluestr].ToString()), true);
                }

                Eplace = 0;
                TableDataforCSV = new string[7];
                TableDataforExcel = new string[7];
                for (int j = 0; j < 7; j++)
                {
                    TableDataforCSV[Eplace] = TableData[j];

                    if (j == 4)
                    {
                        int ChoiceOfLetter = TableData[j].IndexOf(Resource1.Parantesbaz);
                        if (ChoiceOfLetter != -1)
                        {
                            TableDataforExcel[Eplace] = TableData[j].Remove(ChoiceOfLetter);
                        }
                        else
                        {
                            TableDataforExcel[Eplace] = TableData[j];
                        }
                    }
                    else
                    {
                        TableDataforExcel[Eplace] = TableData[j];
                    }

                    Eplace = Eplace + 1;
                }

                this._dataStringsList.Add(TableDataforCSV);
                this._excelDataStringsList.Add(TableDataforExcel);

                // The amount is added once per record. Because each record places it once in each
                // column, this single sum is both the debit and the credit total. For example,
                // records of 100 and 250 give 350 in both.
                TotalValue += double.Parse(myDataReader[Resource1.Sumvaluestr].ToString());
            }

            // The reader is closed before the connection it reads from.
            myDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Both total cells receive the same value for the reason given at the summing step.
            TableTotal[1] = TableTotal[2] = Utils.ToNumberString(TotalValue, true);

            this.webBrowser1.Refresh();
            // The HTML is produced from the header text, the column labels, the full-description
            // rows, the totals and the paper-derived flag, with null as the last argument.
            this.webBrowser1.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(reportHeaderString, this._totalLabels, this._dataStringsList, TableTotal, IsSortByCreationDateTime, null);
        }

        /// <summary>
        /// Creates the SQL query.
        /// </summary>
        /// <returns>Executable SQL query.</returns>
        private static string CreateSQLQuery()
        {
            // The query is assembled from resource fragments with CompanyType inserted.
            // Accounting, AccountingPlus and AS add Mojodiconn, Loan and AS add the Vazi join, and
            // AS alone adds the FFvazi join, so AS receives all three.
            string CmdStr = Resource1.SelectStr + DisplayData.CompanyType + Resource1.FromSqlStr + DisplayData.CompanyType + Resource1.Monevinjoin;

            if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                CmdStr += Resource1.Mojodiconn;
            }
            if (TalveBex.AppConstants.Software == Constants.Softwares.Loan || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                CmdStr = CmdStr + Resource1.Vaziconnstr1 + DisplayData.CompanyType + Resource1.Vazijoin;
            }
            if (TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                CmdStr = CmdStr + Resource1.FFvaziconnstr1 + DisplayData.CompanyType + Resource1.FFvazistrjoin;
            }

            // The ORDER BY fragment is appended last, so every join has to be added before this
            // point.
            CmdStr += Resource1.Orderby;
            return CmdStr;
        }

        /// <summary>
        /// Saves the Report in Excel.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void ExportExcel_Click(object sender, EventArgs e)
        {
            // The empty-document test comes first, and || stops there when it is true. Excel
            // receives the truncated-description rows, not the HTML rows.
            if (this.webBrowser1.DocumentText == "" || this._totalLabels.Count == 0)
            {
                MessageBoxFa.Show(Resource1.NoReportMsgBox, Resource1.NoReporttitle, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The designer sets the default file name and an .xls-only filter for this dialog.
                Utils.ExportExcel(this.saveFileDialog1.FileName, this._totalLabels, this._excelDataStringsList);
            }
        }

        /// <summary>
        /// Saves the Report in Pdf.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void ExportPdf_Click(object sender, EventArgs e)
        {
            // The PDF is produced from the browser's current document, so only a rendered document
            // is required and the lists are not used.
            if (this.webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show(Resource1.NoReportMsgBox2, Resource1.PDFError, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(this.webBrowser1);
        }

        /// <summary>
        /// Date Changed.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void selectdatebtn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the pickers as they are. Any other index has SetDates replace both
            // values, starting from today, according to the chosen period.
            if (this.selectDateCbo.SelectedIndex > 0)
            {
                DateTime? fromDate = DateTime.Today;
                DateTime? toDate = DateTime.Today;
                Utils.SetDates(this.selectDateCbo.SelectedIndex, ref fromDate, ref toDate);

                this.fromDateEasyDateTime.Value = fromDate;
                this.datetimeeasydatetimeUcontrol.Value = toDate;
            }
        }

        /// <summary>
        /// Form shortcut keys.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void DaftarRooznamehReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview to true, so these shortcuts reach the form even when a
            // child control has focus. Each matched shortcut returns at once, so only one action
            // runs per key press.
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.Report();
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.webBrowser1.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                this.webBrowser1.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                // The key arguments are passed on as the handler's EventArgs, and that handler
                // does not read them.
                this.ExportExcel_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                this.ExportPdf_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Shows and hides the ToolStrip.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void hideUbtn_Click(object sender, EventArgs e)
        {
            // Hiding the parameter strip shows a down arrow and showing it shows an up arrow,
            // matching the up arrow the designer sets at start.
            if (this.parDatToolStrip.Visible)
            {
                this.parDatToolStrip.Visible = false;
                this.hideUbtn.Image = Resources.down_1_16;
            }
            else
            {
                this.parDatToolStrip.Visible = true;
                this.hideUbtn.Image = Resources.up_1_16;
            }
        }

        #region Form

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose; the base class then
            // handles the rest of the form's cleanup.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarRooznamehReportForm));
            this.BackUbfbtn = new System.Windows.Forms.ToolStripButton();
            this.bigUbtn = new System.Windows.Forms.ToolStripButton();
            this.printUbtn = new System.Windows.Forms.ToolStripButton();
            this.menuToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.paperCbo = new System.Windows.Forms.ToolStripComboBox();
            this.reportUbtn = new System.Windows.Forms.ToolStripButton();
            this.excelUbtn = new System.Windows.Forms.ToolStripButton();
            this.arrowUbtn = new System.Windows.Forms.ToolStripButton();
            this.hideUbtn = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.parDatToolStrip = new System.Windows.Forms.ToolStrip();
            this.fromLbl = new System.Windows.Forms.ToolStripLabel();
            this.fromDateEasyDateTime = new ValdaLor.ToolStripEasyDateTime();
            this.toLbl = new System.Windows.Forms.ToolStripLabel();
            this.datetimeeasydatetimeUcontrol = new ValdaLor.ToolStripEasyDateTime();
            this.label7 = new System.Windows.Forms.ToolStripLabel();
            this.selectDateCbo = new System.Windows.Forms.ToolStripComboBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label1 = new System.Windows.Forms.ToolStripLabel();
            this.orderTypeCbo = new System.Windows.Forms.ToolStripComboBox();
            this.menuToolStrip.SuspendLayout();
            this.parDatToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // BackUbfbtn
            // 
            this.BackUbfbtn.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.BackUbfbtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BackUbfbtn.Name = "BackUbfbtn";
            this.BackUbfbtn.Size = new System.Drawing.Size(101, 22);
            this.BackUbfbtn.Text = "Page Setup ...";
            this.BackUbfbtn.Click += new System.EventHandler(this.PrintSetupRibbonButton_Click);
            // 
            // bigUbtn
            // 
            this.bigUbtn.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.bigUbtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bigUbtn.Name = "bigUbtn";
            this.bigUbtn.Size = new System.Drawing.Size(87, 22);
            this.bigUbtn.Text = "Print Preview";
            this.bigUbtn.ToolTipText = "Ctrl+Q";
            this.bigUbtn.Click += new System.EventHandler(this.PrintPreviewRibbonButton_Click);
            // 
            // printUbtn
            // 
            this.printUbtn.Image = global::TalveBex.Properties.Resources.Print_16;
            this.printUbtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printUbtn.Name = "printUbtn";
            this.printUbtn.Size = new System.Drawing.Size(49, 22);
            this.printUbtn.Text = "Print";
            this.printUbtn.ToolTipText = "Ctrl+P";
            this.printUbtn.Click += new System.EventHandler(this.PrintRibbonButton_Click);
            // 
            // menuToolStrip
            // 
            this.menuToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printUbtn,
            this.bigUbtn,
            this.BackUbfbtn,
            this.toolStripSeparator1,
            this.paperCbo,
            this.reportUbtn,
            this.excelUbtn,
            this.arrowUbtn,
            this.hideUbtn});
            this.menuToolStrip.Location = new System.Drawing.Point(0, 0);
            this.menuToolStrip.Name = "menuToolStrip";
            this.menuToolStrip.Size = new System.Drawing.Size(928, 25);
            this.menuToolStrip.TabIndex = 7;
            this.menuToolStrip.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // paperCbo
            // 
            this.paperCbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperCbo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paperCbo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperCbo.Items.AddRange(new object[] {
            "B5",
            "A4"});
            this.paperCbo.Name = "paperCbo";
            this.paperCbo.Size = new System.Drawing.Size(75, 25);
            // 
            // reportUbtn
            // 
            this.reportUbtn.Image = global::TalveBex.Properties.Resources.Report_16;
            this.reportUbtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportUbtn.Name = "reportUbtn";
            this.reportUbtn.Size = new System.Drawing.Size(60, 22);
            this.reportUbtn.Text = "Report";
            this.reportUbtn.ToolTipText = "Ctrl+R";
            this.reportUbtn.Click += new System.EventHandler(this.reportbtn_Click);
            // 
            // excelUbtn
            // 
            this.excelUbtn.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.excelUbtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelUbtn.Name = "excelUbtn";
            this.excelUbtn.Size = new System.Drawing.Size(102, 22);
            this.excelUbtn.Text = "Export to Excel";
            this.excelUbtn.ToolTipText = "Ctrl+X";
            this.excelUbtn.Click += new System.EventHandler(this.ExportExcel_Click);
            // 
            // arrowUbtn
            // 
            this.arrowUbtn.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.arrowUbtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.arrowUbtn.Name = "arrowUbtn";
            this.arrowUbtn.Size = new System.Drawing.Size(92, 22);
            this.arrowUbtn.Text = "Export to PDF";
            this.arrowUbtn.ToolTipText = "Ctrl+T";
            this.arrowUbtn.Click += new System.EventHandler(this.ExportPdf_Click);
            // 
            // hideUbtn
            // 
            this.hideUbtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.hideUbtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.hideUbtn.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.hideUbtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.hideUbtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.hideUbtn.Name = "hideUbtn";
            this.hideUbtn.Size = new System.Drawing.Size(23, 22);
            this.hideUbtn.Click += new System.EventHandler(this.hideUbtn_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "Emamat";
            this.saveFileDialog1.Filter = "Excel File|*.xls";
            // 
            // parDatToolStrip
            // 
            this.parDatToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parDatToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label1,
            this.orderTypeCbo,
            this.fromLbl,
            this.fromDateEasyDateTime,
            this.toLbl,
            this.datetimeeasydatetimeUcontrol,
            this.label7,
            this.selectDateCbo});
            this.parDatToolStrip.Location = new System.Drawing.Point(0, 25);
            this.parDatToolStrip.Name = "parDatToolStrip";
            this.parDatToolStrip.Size = new System.Drawing.Size(928, 25);
            this.parDatToolStrip.TabIndex = 10;
            this.parDatToolStrip.Text = "toolStrip2";
            // 
            // fromLbl
            // 
            this.fromLbl.Name = "fromLbl";
            this.fromLbl.Size = new System.Drawing.Size(44, 22);
            this.fromLbl.Text = "From: ";
            // 
            // fromDateEasyDateTime
            // 
            this.fromDateEasyDateTime.BackColor = System.Drawing.SystemColors.Window;
            this.fromDateEasyDateTime.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromDateEasyDateTime.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDateEasyDateTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromDateEasyDateTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDateEasyDateTime.Name = "fromDateEasyDateTime";
            this.fromDateEasyDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromDateEasyDateTime.Size = new System.Drawing.Size(100, 22);
            this.fromDateEasyDateTime.UsePersianFormat = true;
            // 
            // toLbl
            // 
            this.toLbl.Name = "toLbl";
            this.toLbl.Size = new System.Drawing.Size(44, 22);
            this.toLbl.Text = "To: ";
            // 
            // datetimeeasydatetimeUcontrol
            // 
            this.datetimeeasydatetimeUcontrol.BackColor = System.Drawing.SystemColors.Window;
            this.datetimeeasydatetimeUcontrol.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.datetimeeasydatetimeUcontrol.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.datetimeeasydatetimeUcontrol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datetimeeasydatetimeUcontrol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.datetimeeasydatetimeUcontrol.Name = "datetimeeasydatetimeUcontrol";
            this.datetimeeasydatetimeUcontrol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.datetimeeasydatetimeUcontrol.Size = new System.Drawing.Size(100, 22);
            this.datetimeeasydatetimeUcontrol.UsePersianFormat = true;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 22);
            this.label7.Text = "Select Date";
            // 
            // selectDateCbo
            // 
            this.selectDateCbo.AutoSize = false;
            this.selectDateCbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectDateCbo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.selectDateCbo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.selectDateCbo.Items.AddRange(new object[] {
            "All Of the Dates",
            "Present Course",
            "Last Course",
            "This Month",
            "Last Month",
            "The Week Jari",
            "Last Week",
            "Today"});
            this.selectDateCbo.Name = "selectDateCbo";
            this.selectDateCbo.Size = new System.Drawing.Size(80, 22);
            this.selectDateCbo.SelectedIndexChanged += new System.EventHandler(this.selectdatebtn_SelectedIndexChanged);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 50);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(928, 361);
            this.webBrowser1.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 22);
            this.label1.Text = "Report Style";
            // 
            // orderTypeCbo
            // 
            this.orderTypeCbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.orderTypeCbo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.orderTypeCbo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orderTypeCbo.Items.AddRange(new object[] {
            "Date",
            "Month Name",
            "Year Name"});
            this.orderTypeCbo.Name = "orderTypeCbo";
            this.orderTypeCbo.Size = new System.Drawing.Size(125, 25);
            // 
            // DaftarRooznamehReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 411);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.parDatToolStrip);
            this.Controls.Add(this.menuToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DaftarRooznamehReportForm";
            this.Text = "Daily Book";
            this.Load += new System.EventHandler(this.DaftarRooznamehReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DaftarRooznamehReportForm_KeyDown);
            this.menuToolStrip.ResumeLayout(false);
            this.menuToolStrip.PerformLayout();
            this.parDatToolStrip.ResumeLayout(false);
            this.parDatToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
