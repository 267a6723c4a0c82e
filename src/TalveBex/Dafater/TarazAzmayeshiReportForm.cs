/*
 * Builds a date-filtered balance report in a Windows Forms window and shows it as HTML in an
 * embedded browser for printing or export. A report run queries rows through Utils.GetDateCmd,
 * using the WHERE clause from GetConditions and the start and end dates from the settings panel.
 * It fills the shared header and data lists and passes them, with a totals row and a footer, to
 * HtmlPrintBuilder. The Excel export reads those same lists afterwards, so a report must be run
 * before exporting.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Dafater;
using TalveBex.Properties;

#endregion

namespace TalveBex.Dafater
{
    /// <summary>
    /// Form with two report layouts, detail and total, chosen through cmbType; both write into the
    /// shared lists below.
    /// </summary>
    public class TarazAzmayeshiReportForm : LocalForm
    {
        /// <summary>
        /// Column titles of the last report run; replaced at the start of every run and reused by
        /// the Excel export.
        /// </summary>
        private List<string> header;
        /// <summary>
        /// One string array per query row, in the same column order as header; the totals row is
        /// kept separately and is not stored here.
        /// </summary>
        private List<string[]> data;
        private List<string[]> detailData;

        private IContainer components = null;
        private ToolStripButton btnPageSetup;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPrint;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnReport;
        private ToolStripComboBox cmbPageOrientation;
        private ToolStripButton btnExportExcel;
        private SaveFileDialog exportDialog;
        private ToolStrip SettingsPanel;
        private ToolStripLabel lblStartDate;
        private ToolStripLabel lblEndDate;
        private WebBrowser wbShower;
        private ToolStripButton btnExportPdf;
        private ToolStripLabel lblMonth;
        private ToolStripComboBox cmbMonth;
        private ValdaLor.ToolStripEasyDateTime txtStartDate;
        private ValdaLor.ToolStripEasyDateTime txtEndDate;
        private ToolStripLabel lblType;
        private ToolStripComboBox cmbType;
        private ToolStripButton btnShowHideSettingPanel;

        #region Init

        /// <summary>
        /// Font setup runs after InitializeComponent because it needs the controls that method
        /// creates.
        /// </summary>
        public TarazAzmayeshiReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        /// <summary>
        /// Applies saved display settings to the toolbar; a PaperSize other than 1 or 2 leaves the
        /// orientation combo with no selection.
        /// </summary>
        private void TarazAzmayeshiReport_Load(object sender, EventArgs e)
        {
            if (Utils.DisplayData.PaperSize == 1)
            {
                cmbPageOrientation.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cmbPageOrientation.SelectedIndex = 0;
            }
            // Changing the index from its initial -1 raises cmbMonth_SelectedIndexChanged, so the
            // date boxes are filled with the range for option 3 before the user does anything.
            cmbMonth.SelectedIndex = 3;
            // A DateLanguage of 1 switches both date boxes off the Persian calendar format that
            // the designer sets.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                txtStartDate.UsePersianFormat = false;
                txtEndDate.UsePersianFormat = false;
            }

            // Index 0 makes the detail layout the default report type.
            cmbType.SelectedIndex = 0;
        }
        #endregion

        #region Toolstrip Events

        private void btnPrint_Click(object sender, EventArgs e)
        {
            wbShower.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            wbShower.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            wbShower.ShowPageSetupDialog();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // Any selection other than 0 runs the total layout.
            if (cmbType.SelectedIndex == 0)
            {
                ReportDetail();
            }
            else
            {
                ReportTotal();
            }
        }

        /// <summary>
        /// Detail layout with four columns: row number, date, and the balance split into debtor or
        /// creditor by sign.
        /// </summary>
        private void ReportDetail()
        {
            header = new List<string>();
            data = new List<string[]>();
            detailData = new List<string[]>();

            DateTime? _startDate = txtStartDate.Value;
            DateTime? _endDate = txtEndDate.Value;
            // The footer names only the dates that are set; with both boxes empty it is just the
            // Date caption.
            string _footer = ValdaLor.Classes.Constants.Translate.Date;
            if (_startDate != null)
                _footer += " " + ValdaLor.Classes.Constants.Translate.From + " " + _startDate.Value.ToDataBaseString();
            if (_endDate != null)
                _footer += " " + ValdaLor.Classes.Constants.Translate.To + " " + _endDate.Value.ToDataBaseString();


            // Five slots are used for the totals row even though this layout has four columns;
            // slots that are not assigned stay empty.
            string[] _total = {"", "", "", "", ""};

            bool _showRowNumbers = true;
            // Orientation index 1 tells the HTML builder to omit row numbers.
            if (cmbPageOrientation.SelectedIndex == 1)
                _showRowNumbers = false;

            // The connection stays open while the reader is consumed and is closed only after the
            // reader, in that order.
            Utils.OpenConnection();
            OleDbDataReader _rdr =
                Utils.GetDateCmd(GetConditions(), CommandExecuteType.DataReader, _startDate, _endDate).ExecuteReader();
            double _totalRemainedMoney = 0;

      
            header.Add(ValdaLor.Classes.Constants.Translate.Code);
            header.Add(ValdaLor.Classes.Constants.Translate.Date);
            header.Add(ValdaLor.Classes.Constants.Translate.RemainedMoney + " " + ValdaLor.Classes.Constants.Translate.Debtor + "(" + CurrencyLabel.Currency + ")");
            header.Add(ValdaLor.Classes.Constants.Translate.RemainedMoney + " " + ValdaLor.Classes.Constants.Translate.Creditor + "(" + CurrencyLabel.Currency + ")");

            int _row = 0;
            while (_rdr.Read())
            {
                _row++;
                string[] _item = new string[4];

                // The first column is a running counter that starts at 1, not a value read from
                // the database.
                _item[0] = _row.ToString();
               
                _item[1] = _rdr["Tarikh"].ToString();

                // A negative Mande goes to the debtor column as its absolute value, so -500 shows
                // 500 there and 0 as creditor; double.Parse throws FormatException if the field
                // text is not a number.
                if (double.Parse(_rdr["Mande"].ToString())<0)
                {
                    _item[2] = (double.Parse(_rdr["Mande"].ToString())*-1).ToNumberString();
                    _item[3] = (0d).ToNumberString();
                }
                else
                {
                    _item[2] = (0d).ToNumberString();
                    _item[3] = (double.Parse(_rdr["Mande"].ToString())).ToNumberString();
                    // Only non-negative balances are summed, so rows of -500 and 300 give a total
                    // of 300.
                    _totalRemainedMoney += double.Parse(_rdr["Mande"].ToString());
                }

         
                // Stores a separate copy of the row values, and that copy is added to data.
                string[] _rowData = new string[4];
                for (int _i = 0; _i < 4; _i++)
                {
                    _rowData[_i] = _item[_i];
                }
                data.Add(_rowData);
            }
            _rdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Both of these totals slots show the same sum of non-negative balances.
            _total[1] = _totalRemainedMoney.ToNumberString();
            _total[2] = _totalRemainedMoney.ToNumberString();

            // The builder's percentage width is swapped for a fixed 1070; if the generated HTML
            // does not contain that exact attribute text, nothing is replaced.
            wbShower.Refresh();
            wbShower.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(_footer, header, data, _total, _showRowNumbers, null).Replace(
                @"width=""85%""", @"width=""1070""");
        }

        /// <summary>
        /// Total layout with six columns: the detail columns plus Takhfifaat as debtor and
        /// Afzayeshaat as creditor.
        /// </summary>
        private void ReportTotal()
        {
            header = new List<string>();
            data = new List<string[]>();
            detailData = new List<string[]>();

            DateTime? _startDate = txtStartDate.Value;
            DateTime? _endDate = txtEndDate.Value;
            string _footer = ValdaLor.Classes.Constants.Translate.Date;
            if (_startDate != null)
                _footer += " " + ValdaLor.Classes.Constants.Translate.From + " " + _startDate.Value.ToDataBaseString();
            if (_endDate != null)
                _footer += " " + ValdaLor.Classes.Constants.Translate.To + " " + _endDate.Value.ToDataBaseString();


            // The five slots line up with the columns after the row number: debtor, creditor, and
            // two remaining-balance columns.
            string[] _total = {"", "", "", "", ""};

            bool _showRowNumbers = true;
            if (cmbPageOrientation.SelectedIndex == 1)
                _showRowNumbers = false;

            Utils.OpenConnection();
            OleDbDataReader _rdr =
                Utils.GetDateCmd(GetConditions(), CommandExecuteType.DataReader, _startDate, _endDate).ExecuteReader();
            double _totalDebtor = 0;
            double _totalCreditor = 0;
            double _totalRemainedMoney = 0;

         
            header.Add(ValdaLor.Classes.Constants.Translate.Code);
            header.Add(ValdaLor.Classes.Constants.Translate.Date);
            header.Add(ValdaLor.Classes.Constants.Translate.Debtor + "(" + CurrencyLabel.Currency + ")");
            header.Add(ValdaLor.Classes.Constants.Translate.Creditor + "(" + CurrencyLabel.Currency + ")");
            header.Add(ValdaLor.Classes.Constants.Translate.RemainedMoney + " " + ValdaLor.Classes.Constants.Translate.Debtor + "(" + CurrencyLabel.Currency + ")");
            header.Add(ValdaLor.Classes.Constants.Translate.RemainedMoney + " " + ValdaLor.Classes.Constants.Translate.Creditor + "(" + CurrencyLabel.Currency + ")");

            int _row = 0;


            while (_rdr.Read())
            {
                _row++;
                string[] _item = new string[6];

                _item[0] = _row.ToString();
                _item[1] = _rdr["Tarikh"].ToString();
                
                // Each cell is parsed and reformatted with ToNumberString so its display matches
                // the totals row.
                _item[2] = double.Parse(_rdr["Takhfifaat"].ToString()).ToNumberString();
                _item[3] = double.Parse(_rdr["Afzayeshaat"].ToString()).ToNumberString();

                // The balance is split by sign just as in the detail layout, and only non-negative
                // balances are added to the remaining total.
                if (double.Parse(_rdr["Mande"].ToString())<0)
                {
                    _item[4] = (double.Parse(_rdr["Mande"].ToString()) * -1).ToNumberString();
                    _item[5] = (0d).ToNumberString();
                }
                else
                {
                    _item[4] = (0d).ToNumberString();
                    _item[5] = (double.Parse(_rdr["Mande"].ToString())).ToNumberString();

                    _totalRemainedMoney += double.Parse(_rdr["Mande"].ToString());
                }

                string[] _rowData = new string[6];
                for (int _i = 0; _i < 6; _i++)
                {
                    _rowData[_i] = _item[_i];
                }
                data.Add(_rowData);

                // The debtor and creditor sums count every row whatever its sign; rows (100, 40,
                // -60) and (0, 200, 200) give 100, 240 and a remaining total of 200.
                _totalDebtor += double.Parse(_rdr["Takhfifaat"].ToString());
                _totalCreditor += double.Parse(_rdr["Afzayeshaat"].ToString());
            }
            _rdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Slot 0 stays empty, under the row-number column.
            _total[1] = _totalDebtor.ToNumberString();
            _total[2] = _totalCreditor.ToNumberString();
            _total[3] = _totalRemainedMoney.ToNumberString();
            _total[4] = _totalRemainedMoney.ToNumberString();

            wbShower.Refresh();
            wbShower.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(_footer, header, data, _total, _showRowNumbers, null).Replace(
                @"width=""85%""", @"width=""1070""");
        }

        /// <summary>
        /// Writes header and data to the chosen file, so the Excel file has no totals row or
        /// footer.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // The check on DocumentText comes first, so header.Count is only read when a document
            // is present.
            if (wbShower.DocumentText == "" || header.Count == 0)
            {
                MessageBoxFa.Show(ValdaLor.Classes.Constants.Translate.NoReportExistsForExport,
                                  ValdaLor.Classes.Constants.Translate.Error, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (exportDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(exportDialog.FileName, header, data);
            }
        }

        /// <summary>
        /// The PDF is made from the browser contents, so it includes the totals row and footer that
        /// the Excel export leaves out.
        /// </summary>
        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            if (wbShower.DocumentText == "")
            {
                MessageBoxFa.Show(ValdaLor.Classes.Constants.Translate.NoReportExistsForExport,
                                  ValdaLor.Classes.Constants.Translate.Error, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(wbShower);
        }

        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the date boxes as they are so the user can type dates; a higher index
            // has Utils.SetDates replace both dates, which start out as today.
            if (cmbMonth.SelectedIndex > 0)
            {
                DateTime? _startDate = DateTime.Today;
                DateTime? _endDate = DateTime.Today;
                Utils.SetDates(cmbMonth.SelectedIndex, ref _startDate, ref _endDate);
                txtStartDate.Value = _startDate;
                txtEndDate.Value = _endDate;
            }
        }

        /// <summary>
        /// Builds the SQL tail passed to GetDateCmd by string concatenation. The first clause drops
        /// a row only when both Hesab and Tafzili equal CompanyType. The software edition then adds
        /// account exclusions: AS excludes all three extra accounts, Loan excludes only the bank
        /// account, Finance excludes none, and any other edition excludes the person account.
        /// </summary>
        private string GetConditions()
        {
            string _sql = "WHERE (tblPards.Hesab<>" + Utils.DisplayData.CompanyType + " OR tblPardsRows.Tafzili <> " +
                          Utils.DisplayData.CompanyType + ") ";
            if (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Finance &&
                TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Loan)
            {
                _sql += " AND tblPards.Hesab<>"+DatabaseMap.PersonAccountNumber;
            }
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Loan ||
                TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                _sql += " AND tblPards.Hesab<>" + DatabaseMap.BankAccountNumber;
            }
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                _sql += " AND tblPards.Hesab<>" + DatabaseMap.AccountTitle3AccountNumber;
            }
          
            // ORDER BY comes last, so any further conditions must be added before this line.
            _sql += " ORDER BY KarbarCode";
            return _sql;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form even when a child
        /// control has focus: R report, P print, Q preview, X Excel, T PDF.
        /// </summary>
        private void TarazAzmayeshiReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                btnReport_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wbShower.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wbShower.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                btnExportExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnExportPdf_Click(sender, e);
            }
        }

        #endregion

        #region

        /// <summary>
        /// Flips the visibility of the settings bar and sets the arrow icon to match.
        /// </summary>
        private void btnShowHideSettingPanel_Click(object sender, EventArgs e)
        {
            if (SettingsPanel.Visible)
            {
                SettingsPanel.Visible = false;
                btnShowHideSettingPanel.Image = Resources.down_1_16;
            }
            else
            {
                SettingsPanel.Visible = true;
                btnShowHideSettingPanel.Image = Resources.up_1_16;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then passes the call to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. wbShower is added before the two tool strips, and WinForms docks
        /// the controls added later first, so the strips stay on top and the browser fills the rest
        /// of the window.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TarazAzmayeshiReportForm));
            btnPageSetup = new ToolStripButton();
            btnPrintPreview = new ToolStripButton();
            btnPrint = new ToolStripButton();
            toolStrip1 = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            cmbPageOrientation = new ToolStripComboBox();
            btnReport = new ToolStripButton();
            btnExportExcel = new ToolStripButton();
            btnExportPdf = new ToolStripButton();
            btnShowHideSettingPanel = new ToolStripButton();
            exportDialog = new SaveFileDialog();
            SettingsPanel = new ToolStrip();
            lblType = new ToolStripLabel();
            cmbType = new ToolStripComboBox();
            lblStartDate = new ToolStripLabel();
            txtStartDate = new ValdaLor.ToolStripEasyDateTime();
            lblEndDate = new ToolStripLabel();
            txtEndDate = new ValdaLor.ToolStripEasyDateTime();
            lblMonth = new ToolStripLabel();
            cmbMonth = new ToolStripComboBox();
            wbShower = new WebBrowser();
            toolStrip1.SuspendLayout();
            SettingsPanel.SuspendLayout();
            SuspendLayout();
            // btnPageSetup
            btnPageSetup.Image = Resources.PrintSetup_16;
            btnPageSetup.ImageTransparentColor = Color.Magenta;
            btnPageSetup.Name = "btnPageSetup";
            btnPageSetup.Size = new Size(101, 22);
            btnPageSetup.Text = "";
            btnPageSetup.Click += btnPageSetup_Click;
            // btnPrintPreview
            btnPrintPreview.Image = Resources.PrintPreview_16;
            btnPrintPreview.ImageTransparentColor = Color.Magenta;
            btnPrintPreview.Name = "btnPrintPreview";
            btnPrintPreview.Size = new Size(87, 22);
            btnPrintPreview.Text = "";
            btnPrintPreview.ToolTipText = "";
            btnPrintPreview.Click += btnPrintPreview_Click;
            // btnPrint
            btnPrint.Image = Resources.Print_16;
            btnPrint.ImageTransparentColor = Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(49, 22);
            btnPrint.Text = "";
            btnPrint.ToolTipText = "";
            btnPrint.Click += btnPrint_Click;
            // toolStrip1
            toolStrip1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[]
                                          {
                                              btnPrint, btnPrintPreview, btnPageSetup, toolStripSeparator1,
                                              cmbPageOrientation, btnReport, btnExportExcel, btnExportPdf,
                                              btnShowHideSettingPanel
                                          });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(1064, 25);
            toolStrip1.TabIndex = 7;
            toolStrip1.Text = "";
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // cmbPageOrientation
            cmbPageOrientation.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPageOrientation.FlatStyle = FlatStyle.Standard;
            cmbPageOrientation.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbPageOrientation.Items.AddRange(new object[] {"", ""});
            cmbPageOrientation.Name = "cmbPageOrientation";
            cmbPageOrientation.Size = new Size(75, 25);
            // btnReport
            btnReport.Image = Resources.Report_16;
            btnReport.ImageTransparentColor = Color.Magenta;
            btnReport.Name = "btnReport";
            btnReport.Size = new Size(60, 22);
            btnReport.Text = "";
            btnReport.ToolTipText = "";
            btnReport.Click += btnReport_Click;
            // btnExportExcel
            btnExportExcel.Image = Resources.Excel_16;
            btnExportExcel.ImageTransparentColor = Color.Magenta;
            btnExportExcel.Name = "btnExportExcel";
            btnExportExcel.Size = new Size(102, 22);
            btnExportExcel.Text = "";
            btnExportExcel.ToolTipText = "";
            btnExportExcel.Click += btnExportExcel_Click;
            // btnExportPdf
            btnExportPdf.Image = Resources.Pdf_16;
            btnExportPdf.ImageTransparentColor = Color.Magenta;
            btnExportPdf.Name = "btnExportPdf";
            btnExportPdf.Size = new Size(92, 22);
            btnExportPdf.Text = "";
            btnExportPdf.ToolTipText = "";
            btnExportPdf.Click += btnExportPdf_Click;
            // btnShowHideSettingPanel
            btnShowHideSettingPanel.Alignment = ToolStripItemAlignment.Right;
            btnShowHideSettingPanel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnShowHideSettingPanel.Image = Resources.up_1_16;
            btnShowHideSettingPanel.ImageScaling = ToolStripItemImageScaling.None;
            btnShowHideSettingPanel.ImageTransparentColor = Color.Magenta;
            btnShowHideSettingPanel.Name = "btnShowHideSettingPanel";
            btnShowHideSettingPanel.Size = new Size(23, 22);
            btnShowHideSettingPanel.Click += btnShowHideSettingPanel_Click;
            // exportDialog
            exportDialog.FileName = "";
            exportDialog.Filter = "";
            // SettingsPanel
            SettingsPanel.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SettingsPanel.Items.AddRange(new ToolStripItem[]
                                             {
                                                 lblType, cmbType, lblStartDate, txtStartDate, lblEndDate, txtEndDate,
                                                 lblMonth, cmbMonth
                                             });
            SettingsPanel.Location = new Point(0, 25);
            SettingsPanel.Name = "SettingsPanel";
            SettingsPanel.Size = new Size(1064, 25);
            SettingsPanel.TabIndex = 10;
            SettingsPanel.Text = "";
            // lblType
            lblType.Name = "lblType";
            lblType.Size = new Size(94, 22);
            lblType.Text = "";
            // cmbType
            cmbType.AutoSize = false;
            cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbType.FlatStyle = FlatStyle.Standard;
            cmbType.Font = new Font("", 9F);
            cmbType.Items.AddRange(new object[] {"", ""});
            cmbType.Name = "cmbType";
            cmbType.Size = new Size(120, 22);
            // lblStartDate
            lblStartDate.Name = "lblStartDate";
            lblStartDate.Size = new Size(44, 22);
            lblStartDate.Text = "";
            // txtStartDate
            txtStartDate.BackColor = SystemColors.Window;
            txtStartDate.CalendarRightToLeft = RightToLeft.Yes;
            txtStartDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            txtStartDate.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtStartDate.ForeColor = SystemColors.WindowText;
            txtStartDate.Name = "txtStartDate";
            txtStartDate.RightToLeft = RightToLeft.No;
            txtStartDate.Size = new Size(100, 22);
            txtStartDate.UsePersianFormat = true;
            // lblEndDate
            lblEndDate.Name = "lblEndDate";
            lblEndDate.Size = new Size(44, 22);
            lblEndDate.Text = "";
            // txtEndDate
            txtEndDate.BackColor = SystemColors.Window;
            txtEndDate.CalendarRightToLeft = RightToLeft.Yes;
            txtEndDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            txtEndDate.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtEndDate.ForeColor = SystemColors.WindowText;
            txtEndDate.Name = "txtEndDate";
            txtEndDate.RightToLeft = RightToLeft.No;
            txtEndDate.Size = new Size(100, 22);
            txtEndDate.UsePersianFormat = true;
            // lblMonth
            lblMonth.Name = "lblMonth";
            lblMonth.Size = new Size(61, 22);
            lblMonth.Text = "";
            // cmbMonth
            cmbMonth.AutoSize = false;
            cmbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMonth.FlatStyle = FlatStyle.Standard;
            cmbMonth.Font = new Font("", 9F);
            cmbMonth.Items.AddRange(new object[] {"", "", "", "", "", "", "", ""});
            cmbMonth.Name = "cmbMonth";
            cmbMonth.Size = new Size(80, 22);
            cmbMonth.SelectedIndexChanged += cmbMonth_SelectedIndexChanged;
            // wbShower
            wbShower.Dock = DockStyle.Fill;
            wbShower.Location = new Point(0, 50);
            wbShower.MinimumSize = new Size(20, 20);
            wbShower.Name = "wbShower";
            wbShower.Size = new Size(1064, 313);
            wbShower.TabIndex = 11;
            // TarazAzmayeshiReportForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1064, 363);
            Controls.Add(wbShower);
            Controls.Add(SettingsPanel);
            Controls.Add(toolStrip1);
            Icon = (Icon) resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "TarazAzmayeshiReportForm";
            Text = "";
            Load += TarazAzmayeshiReport_Load;
            KeyDown += TarazAzmayeshiReport_KeyDown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            SettingsPanel.ResumeLayout(false);
            SettingsPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
