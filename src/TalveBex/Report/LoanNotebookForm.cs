/*
 * Shows one loan's repayment schedule as an HTML report in an embedded browser, with print,
 * preview, page setup, Excel and PDF export. The constructor stores the loan id in No, and Load
 * picks the paper size before calling Query. Query reads the loan row and its loanplan rows into
 * titles, content, qita, qita1 and qita2, then hands them to CreateDocument.LoanNotebook to render
 * the page. Refresh, the toolbar buttons and Ctrl shortcuts all call the same handlers, and both
 * exports work from whatever the last Query produced.
 */
#region 
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security;
using System.Data.SqlClient;
using System.Data.OleDb;
using TalveBex.Properties;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
#endregion
namespace TalveBex.Report
{
    public class LoanNotebookForm : LocalForm
    {
        /// <summary>
        /// No is set here, before Load runs, so the first Query already has the loan id.
        /// </summary>
        public LoanNotebookForm(int lei)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            No = lei;
        }

        /// <summary>
        /// PaperSize 1 selects index 1 (A5) and 2 selects index 0 (A4). Any other value leaves the
        /// combo with no selection, which Query treats as FirstPage true.
        /// </summary>
        private void LoanNotebookForm_Load(object sender, EventArgs e)
        {
            if (Utils.DisplayData.PaperSize == 1)
            {
                cboSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cboSize.SelectedIndex = 0;
            }
            Query();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        /// <summary>
        /// These lists are replaced on every Query, and the Excel export reads titles and content
        /// from the most recent run.
        /// </summary>
        List<string> titles;
        List<string[]> content;
        List<string> qita1;
        List<string> qita2;
        int No;
        private void Query()
        {
            titles = new List<string>();
            content = new List<string[]>();
            string Caption = "借款记事本";
            string[] qita = new string[3] { "放款登记表", "", "" };
            // Only index 1 (A5) sets FirstPage to false; A4 or no selection keeps it true.
            bool FirstPage = true;
            if (cboSize.SelectedIndex == 1)
            {
                FirstPage = false;
            }
            // Seven headers, matching the seven cells each plan row is given below.
            titles.Add("序号");
            titles.Add("贷款金额(" + CurrencyLabel.Currency + ")");
            titles.Add("利率");
            titles.Add("放款日期");
            titles.Add("收款日期");
            titles.Add("已收金额(" + CurrencyLabel.Currency + ")");
            titles.Add("应收金额(" + CurrencyLabel.Currency + ")");

            // These nine labels pair by position with the nine values added to qita2, so both
            // lists must keep the same order and length.
            qita1 = new List<string>();
            qita1.Add("借款人签名");
            qita1.Add("性别");
            qita1.Add("身份证地址");
            qita1.Add("工作地址");
            qita1.Add("结清日期");
            qita1.Add("贷款金额(" + CurrencyLabel.Currency + ")");
            qita1.Add("利率");
            qita1.Add("贷款名称");
            qita1.Add("抵押金额(" + CurrencyLabel.Currency + ")");

            // The shared connection opened here is closed at the end of Query, after both readers
            // are finished.
            Utils.OpenConnection();
            OleDbCommand Query1 = new OleDbCommand("select * from loan where id=" + No.ToString(), TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader DataReader1 = Query1.ExecuteReader();
            // Only the first returned row is read; the loan id is expected to select a single
            // record.
            DataReader1.Read();
            string borrower = DataReader1["username"].ToString() + "【1】" + DataReader1["identitycard"].ToString();
            string borrowersex = DataReader1["borrowersex"].ToString();
            string idcardaddress = DataReader1["idcardaddress"].ToString();
            string workaddress = DataReader1["workaddress"].ToString();
            // closedate goes through DateHelper.GetDate, and the numeric fields go through
            // Utils.ToNumberString, with true for the money columns and false for the interest
            // rate.
            string closedate = DateHelper.GetDate(DateTime.Parse(DataReader1["closedate"].ToString()));
            string loanmoney = Utils.ToNumberString(double.Parse(DataReader1["loanmoney"].ToString()), true);
            string interestrate = Utils.ToNumberString(double.Parse(DataReader1["interestrate"].ToString()), false);
            string loanname = DataReader1["loanname"].ToString();
            string mortgagemoney = Utils.ToNumberString(double.Parse(DataReader1["mortgagemoney"].ToString()), true);
            DataReader1.Close();

            qita2 = new List<string>();
            qita2.Add(borrower);
            qita2.Add(borrowersex);

            qita2.Add(idcardaddress);
            qita2.Add(workaddress);
            qita2.Add(closedate);
            qita2.Add(loanmoney);
            qita2.Add(interestrate);
            qita2.Add(loanname);
            qita2.Add(mortgagemoney);


            Query1 = new OleDbCommand("select * from loanplan where loanid='" + No.ToString() + "'", TalveBex.Common.SqlHelper.Connection);
            OleDbDataReader DataReader = Query1.ExecuteReader();
            // Sum1 totals interestmoney over paid rows, and Sum2 totals money over unpaid rows.
            // For example, one paid row with interestmoney 50 and unpaid rows of 1000 and 500 give
            // Sum1 = 50 and Sum2 = 1500.
            double Sum2 = 0;
            double Sum1 = 0;
            int xuhao = 0;
            while (DataReader.Read())
            {
                xuhao++;
                string[] tempsave = new string[7];
                tempsave[0] = xuhao.ToString();
                tempsave[1] = Utils.ToNumberString(double.Parse(DataReader["money"].ToString()), true);
                tempsave[2] = DateHelper.GetDate(DateTime.Parse(DataReader["planbackdate"].ToString()));
                // Any non-empty paystatus counts as paid; only an empty value takes the unpaid
                // branch with blank cells.
                if (DataReader["paystatus"].ToString() != "")
                {
                    tempsave[3] = "是";
                    tempsave[4] = DateHelper.GetDate(DateTime.Parse(DataReader["backdate"].ToString()));
                    tempsave[5] = Utils.ToNumberString(double.Parse(DataReader["money2"].ToString()), true);
                    tempsave[6] = Utils.ToNumberString(double.Parse(DataReader["interestmoney"].ToString()), true); //罚息
                    Sum1 = Sum1 + double.Parse(DataReader["interestmoney"].ToString());
                }
                else
                {
                    tempsave[3] = "否";
                    tempsave[4] = "";
                    tempsave[5] = "";
                    tempsave[6] = "";
                    Sum2 = Sum2 + double.Parse(DataReader["money"].ToString());
                }
                // Copies the seven cells into an array sized by titles.Count, which is also seven,
                // so each row's length equals the number of columns.
                int x = 0;
                string[] tempsave2 = new string[titles.Count];
                for (int n = 0; n < 7; n++)
                {
                    tempsave2[x] = tempsave[n];
                    x = x + 1;
                }
                content.Add(tempsave2);

            }
            // qita[0] keeps its fixed label, while slots 1 and 2 receive the two formatted totals.
            qita[1] = Utils.ToNumberString(Sum1, true);
            qita[2] = Utils.ToNumberString(Sum2, true);
            DataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            webBrowser.Refresh();
            // Assigning DocumentText replaces the whole page, so each Query redraws the report
            // from scratch.
            webBrowser.DocumentText = CreateDocument.LoanNotebook(Caption, titles, content, qita, FirstPage, null, qita1, qita2);

        }

        /// <summary>
        /// The export sends the titles and content grid only, so the totals and the borrower fields
        /// from qita1 and qita2 do not reach the spreadsheet.
        /// </summary>
        private void tsb_Excel_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "" || titles.Count == 0)
            {
                MessageBoxFa.Show("没有记录可以导出！","信息",MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Writing happens only when the dialog returns OK; cancelling leaves nothing exported.
            if (SaveData.ShowDialog() == DialogResult.OK) //保存成文件
            {
                Utils.ExportExcel(SaveData.FileName, titles, content);
            }
        }

        /// <summary>
        /// PDF export works from the browser control itself, so it contains the rendered report,
        /// including totals and borrower fields.
        /// </summary>
        private void tsb_PDF_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("没有记录可以导出！", "错误", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser);
        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control; Ctrl+X and
        /// Ctrl+T reuse the button handlers, including their empty checks.
        /// </summary>
        private void LoanNotebookForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                Query();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                tsb_Excel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                tsb_PDF_Click(sender, e);
            }
        }

        private System.ComponentModel.IContainer components = null;
        private ToolStripButton btnPageSetup;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPrint;
        private WebBrowser webBrowser;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnQuery;
        private ToolStripComboBox cboSize;
        private ToolStripButton tsb_Excel;
        private SaveFileDialog SaveData;
        private ToolStripButton tsb_PDF;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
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
        /// cboSize gets A4 at index 0 and A5 at index 1, the order that Load and Query rely on.
        /// Load and KeyDown are wired here, so the first Query runs when the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoanNotebookForm));
            webBrowser = new WebBrowser();
            toolStrip1 = new ToolStrip();
            btnPrint = new ToolStripButton();
            btnPrintPreview = new ToolStripButton();
            btnPageSetup = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            cboSize = new ToolStripComboBox();
            btnQuery = new ToolStripButton();
            tsb_Excel = new ToolStripButton();
            tsb_PDF = new ToolStripButton();
            SaveData = new SaveFileDialog();
            toolStrip1.SuspendLayout();
            SuspendLayout();

            webBrowser.Dock = DockStyle.Fill;
            webBrowser.Location = new Point(0, 25);
            webBrowser.MinimumSize = new Size(20, 20);
            webBrowser.Name = "webBrowser";
            webBrowser.Size = new Size(939, 386);
            webBrowser.TabIndex = 8;

            toolStrip1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnPrint, btnPrintPreview, btnPageSetup, toolStripSeparator1, cboSize, btnQuery, tsb_Excel, tsb_PDF });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(939, 25);
            toolStrip1.TabIndex = 7;
            toolStrip1.Text = "toolStrip1";

            btnPrint.Image = Resources.Print_16;
            btnPrint.ImageTransparentColor = Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(49, 22);
            btnPrint.Text = "打印";
            btnPrint.ToolTipText = "打印(Ctrl+P)";
            btnPrint.Click += new EventHandler(btnPrint_Click);

            btnPrintPreview.Image = Resources.PrintPreview_16;
            btnPrintPreview.ImageTransparentColor = Color.Magenta;
            btnPrintPreview.Name = "btnPrintPreview";
            btnPrintPreview.Size = new Size(87, 22);
            btnPrintPreview.Text = "打印预览";
            btnPrintPreview.ToolTipText = "打印预览(Ctrl+Q)";
            btnPrintPreview.Click += new EventHandler(btnPrintPreview_Click);

            btnPageSetup.Image = Resources.PrintPreview_16;
            btnPageSetup.ImageTransparentColor = Color.Magenta;
            btnPageSetup.Name = "btnPageSetup";
            btnPageSetup.Size = new Size(101, 22);
            btnPageSetup.Text = "页面设置";
            btnPageSetup.Click += new EventHandler(btnPageSetup_Click);

            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);

            cboSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSize.FlatStyle = FlatStyle.Standard;
            cboSize.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cboSize.Items.AddRange(new object[] { "A4", "A5" });
            cboSize.Name = "cboSize";
            cboSize.Size = new Size(75, 25);

            btnQuery.Image = Resources.Report_16;
            btnQuery.ImageTransparentColor = Color.Magenta;
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new Size(60, 22);
            btnQuery.Text = "刷新";
            btnQuery.ToolTipText = "刷新(Ctrl+R)";
            btnQuery.Click += new EventHandler(btnQuery_Click);

            tsb_Excel.Image = Resources.Excel_16;
            tsb_Excel.ImageTransparentColor = Color.Magenta;
            tsb_Excel.Name = "tsb_Excel";
            tsb_Excel.Size = new Size(102, 22);
            tsb_Excel.Text = "导出Excel";
            tsb_Excel.ToolTipText = "导出Excel(Ctrl+X)";
            tsb_Excel.Click += new EventHandler(tsb_Excel_Click);

            tsb_PDF.Image = Resources.Pdf_16;
            tsb_PDF.ImageTransparentColor = Color.Magenta;
            tsb_PDF.Name = "tsb_PDF";
            tsb_PDF.Size = new Size(92, 22);
            tsb_PDF.Text = "导出PDF";
            tsb_PDF.ToolTipText = "导出PDF(Ctrl+T)";
            tsb_PDF.Click += new EventHandler(tsb_PDF_Click);

            SaveData.FileName = "放款登记表";
            SaveData.Filter = "Excel文件|*.xls";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(939, 411);
            Controls.Add(webBrowser);
            Controls.Add(toolStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "LoanNotebookForm";
            Text = "放款登记表";
            Load += new EventHandler(LoanNotebookForm_Load);
            KeyDown += new KeyEventHandler(LoanNotebookForm_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
