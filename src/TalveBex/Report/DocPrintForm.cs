/*
 * Shows one accounting document's detail rows as an HTML report in an embedded browser and lets
 * the user print it, preview it, change page setup or save it as PDF. The constructor records the
 * document id, document type and paper type. Frm_Load then attaches the paper-size and keyboard
 * handlers and calls GetDoc. GetDoc gets its SQL from GetDetailSql, reads each record, turns it
 * into two mirrored table rows plus a running total, and passes them to ReportTemplate.MakeHtml.
 * Changing the A4/A5 selection calls GetDoc again, which rebuilds the fields it fills from
 * scratch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    public class DocPrintForm : LocalForm
    {
        /// <summary>
        /// Column headings for the report table, filled in GetDoc and also passed to the Excel
        /// export.
        /// </summary>
        private List<string> fDocDesign;
        /// <summary>
        /// Table body rows, each a separate six-element string array; GetDoc adds two per database
        /// record.
        /// </summary>
        private List<string[]> fDocData;
        /// <summary>
        /// Rows handed to Utils.ExportExcel together with fDocDesign.
        /// </summary>
        private List<string[]> fExportData;
        /// <summary>
        /// Id of the document being printed; it goes into every query in GetDetailSql.
        /// </summary>
        private int fDocId;
        private PrintTypes fPrintType;
        /// <summary>
        /// Selects which database view GetDetailSql queries.
        /// </summary>
        private DocTypes fDocType;

        private IContainer components;
        private ToolStripButton btnPageSetup;
        private ToolStripButton btnPrintView;
        private ToolStripButton btnPrint;
        private ToolStrip toolStrip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox cbx;
        private SaveFileDialog sfd;
        private WebBrowser wb;
        private ToolStripButton btnPdf;

        /// <summary>
        /// Only stores its arguments and sets the initial paper selection; no data is read until
        /// the Load event.
        /// </summary>
        public DocPrintForm(int id, DocTypes dt, PrintTypes pt)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            fDocId = id;
            fDocType = dt;
            fPrintType = pt;
            switch (fPrintType)
            {
                case PrintTypes.A4:
                    // This runs before Frm_Load attaches cbx_SelectedIndexChanged, so the initial
                    // selection does not start an extra GetDoc.
                    cbx.SelectedIndex = 0;
                    break;
                case PrintTypes.A5:
                    cbx.SelectedIndex = 1;
                    break;
                // Thermal hides the paper selector and leaves SelectedIndex at -1, which GetDoc
                // treats as showing decimals; Purch also leaves it at -1.
                case PrintTypes.Thermal:
                    Size = new System.Drawing.Size(550, 500);
                    cbx.Visible = false;
                    btnPdf.Text = Str.GetStr(814);
                    break;
                case PrintTypes.Purch:
                    break;
            }
        }

        private void Frm_Load(object sender, EventArgs e)
        {
            // Attached here rather than in InitializeComponent so that the constructor's
            // SelectedIndex assignment has no effect beyond choosing the paper size.
            cbx.SelectedIndexChanged += new EventHandler(cbx_SelectedIndexChanged);
            wb.PreviewKeyDown += new PreviewKeyDownEventHandler(wb_PreviewKeyDown);
            GetDoc();
        }

        /// <summary>
        /// Keyboard shortcuts handled on the browser, which normally has focus; they match the
        /// tooltips: Ctrl+P print, Ctrl+Q preview, Ctrl+T PDF, Esc close.
        /// </summary>
        private void wb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.Control && e.KeyCode == Keys.P)
                wb.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                wb.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.T)
                btnPdf_Click(sender, e);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            GetDoc();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            wb.ShowPrintDialog();
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {
            wb.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            wb.ShowPageSetupDialog();
        }

        /// <summary>
        /// Each paper-size change requeries the database and rebuilds the HTML, because the decimal
        /// setting is fixed when the HTML is built.
        /// </summary>
        private void cbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetDoc();
        }

        /// <summary>
        /// Reads the document's detail rows and renders them. For each record, the amount goes into
        /// one amount column of the first row and into the other column of the mirrored second row.
        /// The amount is added to the total once. Example: a single credit record of 1000 gives
        /// rows (0, 1000) and (1000, 0), and the footer shows 1000 in both total cells.
        /// </summary>
        private void GetDoc()
        {
            // Index 1 is A5, so decimals are hidden only for A5. A4 (0), and the -1 left by
            // Thermal or Purch, keep them.
            bool showDecimal = (cbx.SelectedIndex != 1);
            fDocDesign = new List<string>();
            fDocData = new List<string[]>();
            fExportData = new List<string[]>();
            string logo = string.Empty;
            // Footer cells: an amount-in-words line and the two column totals; all three are set
            // after the read loop.
            string[] footData = new string[] { Str.GetStr(815), "", "" };
            Utils.OpenConnection();
            OleDbDataReader aReader =
                new OleDbCommand(GetDetailSql(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            double val = 0;
            fDocDesign.Add("ردیف");
            fDocDesign.Add("تاریخ");
            fDocDesign.Add("شماره سند");
            fDocDesign.Add("شرح");
            fDocDesign.Add("بستانکار " + CurrencyLabel.Currency);
            fDocDesign.Add("بدهکار " + CurrencyLabel.Currency);
            // Built from the memo fields while reading. A record with MemoA replaces the text;
            // MemoB is appended after a line break. The result goes to the template once, for the
            // whole report.
            string note = "";
            while (aReader.Read())
            {
                // The Ref value, as an integer, decides which amount column gets the value in the
                // first of the two rows.
                bool crdt = int.Parse(aReader["Ref"].ToString()).IsCredit();
                if (aReader["MemoA"].ToString() != String.Empty)
                {
                    note = "MemoA: " + aReader["MemoA"].ToString();
                }
                if (aReader["MemoB"].ToString() != String.Empty)
                {
                    if (note != String.Empty)
                        note += "<br />";
                    note += "MemoB: " + aReader["MemoB"].ToString();
                }
                var aRow = new string[6];
                aRow[0] = DateTime.Parse(aReader["DatePersian"].ToString()).ToPersianDate();
                aRow[1] = int.Parse(aReader["AccCode"].ToString()).AccCodeToStr(int.Parse(aReader["AccType"].ToString()));
                aRow[2] = aReader["AccDisp"].ToString();
                aRow[3] = aReader["Descr"].ToString();
                if (crdt)
                {
                    aRow[4] = Utils.ToNumberString(0d, true);
                    aRow[5] = Utils.ToNumberString(double.Parse(aReader["Amount"].ToString()), true);
                }
                else
                {
                    aRow[4] = Utils.ToNumberString(double.Parse(aReader["Amount"].ToString()), true);
                    aRow[5] = Utils.ToNumberString(0d, true);
                }
                // Copies the row into a fresh array so each list entry is a separate array from
                // aRow.
                var aTmp = new string[6];
                for (int i = 0; i < 6; i++)
                    aTmp[i] = aRow[i];
                fDocData.Add(aTmp);
                aRow = new string[6];
                aRow[0] = DateTime.Parse(aReader["DatePersian"].ToString()).ToPersianDate();
                aRow[1] = int.Parse(aReader["AccCode"].ToString()).AccCodeToStr(int.Parse(aReader["AccType"].ToString()));
                aRow[2] = aReader["AccDisp"].ToString();
                aRow[3] = aReader["Descr"].ToString();
                if (crdt)
                {
                    aRow[4] = Utils.ToNumberString(double.Parse(aReader["Amount"].ToString()), true);
                    aRow[5] = Utils.ToNumberString(0d, true);
                }
                else
                {
                    aRow[4] = Utils.ToNumberString(0d, true);
                    aRow[5] = Utils.ToNumberString(double.Parse(aReader["Amount"].ToString()), true);
                }
                aTmp = new string[6];
                for (int i = 0; i < 6; i++)
                    aTmp[i] = aRow[i];
                fDocData.Add(aTmp);
                // Adds the amount once per record, not once per row, so each total equals the sum
                // of the record amounts.
                val += double.Parse(aReader["Amount"].ToString());
            }
            aReader.Close();
            // Closes the shared connection opened by Utils.OpenConnection once reading is done.
            TalveBex.Common.SqlHelper.Connection.Close();
            // The grand total in words, between the label text and the currency name.
            footData[0] = Str.GetStr(784) + val.ToWord() + " " + CurrencyLabel.Currency;
            footData[1] = footData[2] = Utils.ToNumberString(val, true);
            wb.Refresh();
            // Assigning DocumentText makes the browser load the generated HTML; printing and PDF
            // export then work from this page.
            wb.DocumentText =
                ReportTemplate.MakeHtml(logo, fDocDesign, fDocData, footData, showDecimal, note);
        }

        /// <summary>
        /// Maps the document type to its detail view and filters by DocId. Creditor, Debtor,
        /// LoanDetail and Salary also filter on the current company type. For a type not listed,
        /// the empty string is returned.
        /// </summary>
        private string GetDetailSql()
        {
            string sql = "";
            switch (fDocType)
            {
                case DocTypes.BuyFactor:
                    sql = "Select * From ViewDocBuyDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.SellFactor:
                    sql = "Select * From ViewDocSellDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.BackFactor:
                    sql = "Select * From ViewDocBackDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Received:
                    sql = "Select * From ViewDocReceivedDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Pay:
                    sql = "Select * From ViewDocPayDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Cost:
                    sql = "Select * From ViewDocCostDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Creditor:
                    sql = "Select * From ViewDocCreditorDetail Where CompanyType=" + Utils.DisplayData.CompanyType +
                        " And DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Debtor:
                    sql = "Select * From ViewDocDebtorDetail Where CompanyType=" + Utils.DisplayData.CompanyType +
                          " And DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Income:
                    sql = "Select * From ViewDocIncomeDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Loan:
                    sql = "Select * From ViewDocLoanDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.LoanDetail:
                    sql = "Select * From ViewDocLoanDetailDetail Where DocId=" + fDocId.ToString();
                    sql += " And CompanyType=" + Utils.DisplayData.CompanyType + " And DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Transfer:
                    sql = "Select * From ViewDocTransferDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Dealing:
                    sql = "Select * From ViewDocDealingDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.BuyCheck:
                    sql = "Select * From ViewDocBuyCheckDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.SellCheck:
                    sql = "Select * From ViewDocSellCheckDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Fund:
                    sql = "Select * From ViewDocFundDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Harvest:
                    sql = "Select * From ViewDocHarvestDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.ReturnFactor:
                    sql = "Select * From ViewDocReturnFactorDetail Where DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Salary:
                    sql = "Select * From ViewDocSalaryDetail Where CompanyType=" + Utils.DisplayData.CompanyType;
                    sql += " And DocId=" + fDocId.ToString();
                    break;
                case DocTypes.Wage:
                    sql = "Select * From ViewDocWageDetail Where DocId=" + fDocId.ToString();
                    break;
            }
            return sql;
        }

        /// <summary>
        /// Asks for a file name only when there is a rendered page and headings; otherwise it shows
        /// an error message.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (wb.DocumentText == "" || fDocDesign.Count == 0)
                MessageBoxFa.Show(Str.GetStr(813), string.Empty, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            else if (sfd.ShowDialog() == DialogResult.OK)
                Utils.ExportExcel(sfd.FileName, fDocDesign, fExportData);
        }

        /// <summary>
        /// Shared by the toolbar button and Ctrl+T; it needs a rendered page and passes the browser
        /// itself to Utils.ExportPdf.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
            if (wb.DocumentText == "")
                MessageBoxFa.Show(Str.GetStr(812), string.Empty, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            else
                Utils.ExportPdf(wb);
        }

        /// <summary>
        /// Disposes designer components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar (print, preview, page setup, paper selector, PDF) above a browser
        /// that fills the rest of the form, and hooks Load to Frm_Load. The save dialog is set up
        /// with an .xls filter for the Excel export.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DocPrintForm));
            btnPageSetup = new ToolStripButton();
            btnPrintView = new ToolStripButton();
            btnPrint = new ToolStripButton();
            toolStrip = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            cbx = new ToolStripComboBox();
            btnPdf = new ToolStripButton();
            sfd = new SaveFileDialog();
            wb = new WebBrowser();
            toolStrip.SuspendLayout();
            SuspendLayout();
            // btnPageSetup
            btnPageSetup.Image = TalveBex.Properties.Resources.PrintSetup_16;
            btnPageSetup.ImageTransparentColor = Color.Magenta;
            btnPageSetup.Name = "btnPageSetup";
            btnPageSetup.Size = new Size(101, 22);
            btnPageSetup.Text = "تنظیم صفحه";
            btnPageSetup.Click += new EventHandler(btnPageSetup_Click);
            // btnPrintView
            btnPrintView.Image = TalveBex.Properties.Resources.PrintPreview_16;
            btnPrintView.ImageTransparentColor = Color.Magenta;
            btnPrintView.Name = "btnPrintView";
            btnPrintView.Size = new Size(87, 22);
            btnPrintView.Text = "پیش نمایش";
            btnPrintView.ToolTipText = "پیش نمایش (Ctrl+Q)";
            btnPrintView.Click += new EventHandler(btnPrintView_Click);
            // btnPrint
            btnPrint.Image = TalveBex.Properties.Resources.Print_16;
            btnPrint.ImageTransparentColor = Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(49, 22);
            btnPrint.Text = "چاپ";
            btnPrint.ToolTipText = "چاپ (Ctrl+P)";
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // toolStrip
            toolStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            toolStrip.Items.AddRange(new ToolStripItem[] { btnPrint, btnPrintView, btnPageSetup, toolStripSeparator1, cbx, btnPdf });
            toolStrip.Location = new Point(0, 0);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new Size(619, 25);
            toolStrip.TabIndex = 7;
            toolStrip.Text = "toolStrip";
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // cbx
            cbx.DropDownStyle = ComboBoxStyle.DropDownList;
            cbx.FlatStyle = FlatStyle.Standard;
            cbx.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbx.Items.AddRange(new object[] { "A4", "A5" });
            cbx.Name = "cbx";
            cbx.Size = new Size(75, 25);
            // btnPdf
            btnPdf.Image = TalveBex.Properties.Resources.Pdf_16;
            btnPdf.ImageTransparentColor = Color.Magenta;
            btnPdf.Name = "btnPdf";
            btnPdf.Size = new Size(92, 22);
            btnPdf.Text = "ذخیره PDF";
            btnPdf.ToolTipText = "ذخیره PDF (Ctrl+T)";
            btnPdf.Click += new EventHandler(btnPdf_Click);
            // sfd
            sfd.FileName = "Doc";
            sfd.Filter = "Excel Files (*.xls)|*.xls";
            // wb
            wb.Dock = DockStyle.Fill;
            wb.Location = new Point(0, 25);
            wb.MinimumSize = new Size(20, 20);
            wb.Name = "wb";
            wb.Size = new Size(619, 386);
            wb.TabIndex = 11;
            // DocPrintForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(619, 411);
            Controls.Add(wb);
            Controls.Add(toolStrip);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "DocPrintForm";
            Text = "چاپ سند";
            Load += new EventHandler(Frm_Load);
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
