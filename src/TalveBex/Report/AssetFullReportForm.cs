/*
 * Shows a fixed-asset card report in an embedded browser and lets the user print it or export it
 * to Excel or PDF. When the form loads, ConfigureForm sets the page orientation from the display
 * settings and, for a nonzero asset id, calls RefreshReport. RefreshReport reads LINAssets rows
 * and builds a heading list, one 11-cell string row per record and a totals row. It hands these to
 * HtmlPrintBuilder, whose HTML becomes the browser's page. The toolbar buttons and Ctrl shortcuts
 * then act on that page, and the Excel export reuses the heading and row lists kept from the last
 * refresh.
 */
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

namespace TalveBex.Report
{
    /// <summary>
    /// 固定资产卡片
    /// </summary>
    public class AssetFullReportForm : LocalForm
    {
        /// <summary>
        /// Headings and row cells of the last built report. RefreshReport replaces both, and the
        /// Excel export reads them.
        /// </summary>
        private List<string> mFields;
        private List<string[]> mData;

        /// <summary>
        /// Asset id matched against column F4. Zero means every row is read, and the report is not
        /// built automatically on load.
        /// </summary>
        private int             mID;
        private string          mNumber;
        private string          mName;

        private IContainer components;
        private ToolStripButton toolPageSetup;
        private ToolStripButton toolPrintPreview;
        private ToolStripButton toolPrint;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolRefresh;
        private ToolStripComboBox cmbPageA;
        private ToolStripButton toolExportExcel;
        private SaveFileDialog saveFD;
        private WebBrowser webBrowser33;
        private ToolStripButton toolExportPdf;

        public AssetFullReportForm(int aID,string aNumber,string aName)
        {
            InitializeComponent();

            mID     = aID;
            mNumber = aNumber;
            mName   = aName;

            ControlTools.SetFormFont(this);
        }

        private void ConfigureForm(object sender, EventArgs e)
        {
            // PaperSize 1 selects index 1 (landscape) and 2 selects index 0 (portrait). Any other
            // value leaves nothing selected, which RefreshReport treats as portrait.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cmbPageA.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cmbPageA.SelectedIndex = 0;
            }

            if (mID != 0)
            {
                this.RefreshReport();
            }
        }

        private void toolPrintSet_Click(object sender, EventArgs e)
        {
            webBrowser33.ShowPrintDialog();
        }

        private void toolPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser33.ShowPrintPreviewDialog();
        }

        private void toolPageSetup_Click(object sender, EventArgs e)
        {
            webBrowser33.ShowPageSetupDialog();
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshReport();
        }

        /// <summary>
        /// Reads the matching rows in F2 order, converts each to display strings, and accumulates
        /// six totals. It then regenerates the browser page from scratch.
        /// </summary>
        private void RefreshReport()
        {
            mFields = new List<string>();
            mData   = new List<string[]>();

            string vFilter =  "";
            if (mID != 0)
                vFilter = " WHERE F4=" + mID.ToString();

            string vTitle = "";
            if (mName != "")
                vTitle = "资产编码:" + mNumber + "  " +"资产名称:"+ mName;
             
            string vHead    = "全部资产卡片" + vTitle; // 报表标题
            
            string[] vTotalPrice = new string[]{"合计", "", "", "", "", "", ""};
            bool vIsPortrait = true;
            // Only the second item, landscape, turns portrait off; no selection (index -1) keeps
            // portrait.
            if (cmbPageA.SelectedIndex == 1)
                vIsPortrait = false;
            
            // 连接库
            Utils.OpenConnection();
            
            // The reader uses the shared SqlHelper connection that Utils.OpenConnection is called
            // to open first. Both are closed once every row has been read.
            OleDbDataReader d = new OleDbCommand("SELECT * FROM LINAssets" + vFilter + " ORDER BY F2", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // 构造表结构
            mFields.Add("序号");
            mFields.Add("资产编码");
            mFields.Add("资产名称");
            mFields.Add("入账日期");
            mFields.Add("规格型号");
            mFields.Add("原价");
            mFields.Add("累计折旧");
            mFields.Add("账面价值");
            mFields.Add("月折旧");
            mFields.Add("月累计折旧");
            mFields.Add("摊销额");

            // Running totals across rows. sum3 and sum6 are recomputed from the other totals on
            // each row, not added up.
            double sum1 = 0;
            double sum2 = 0;
            double sum3 = 0;

            double sum4 = 0;
            double sum5 = 0;
            double sum6 = 0;
            int Num = 0;

            // 填入记录
            while (d.Read())
            {
                // Each numeric column is read as text and parsed with double.Parse, so an empty or
                // non-numeric value throws and stops the refresh.
                sum1 += double.Parse(d["F13"].ToString());     // 原值总金额
                sum2 += double.Parse(d["F14"].ToString());    //累计折旧
                // Because sum1 and sum2 are cumulative, the book value written into each row is a
                // running figure. For example, rows (F13 100, F14 30) then (200, 50) show 70 and
                // then 300 − 80 = 220.
                sum3 = sum1 - sum2;                                 //账面价值

                sum4 +=double.Parse(d["MonthPrice"].ToString());   //月折旧
                sum5 += double.Parse(d["MonthTotalPrice"].ToString());   //月累计折旧
                // Same running scheme: after those two rows, monthly totals of 5 and 10 give 220 −
                // 5 + 10 = 225.
                sum6 = sum3 - sum4 + sum5;

                // Builds the spec/model cell from F3 and F16. For example, F3 "X1" and F16 "Y"
                // give "(X1 / Y ", and F16 alone gives " Y ".
                string vType = "";
                if (d["F3"].ToString() != "")
                {
                    vType = "(" + d["F3"].ToString();
                }
                string mKeep = "";
                if (d["F16"].ToString() != "")
                {
                    if (vType != "")
                        mKeep = " /";
                    mKeep = mKeep + " " + d["F16"].ToString() + " ";
                }

                #region
                Num=Num+1;
                string[] mTempRow = new string[11];
                mTempRow[0] = Num.ToString();
                mTempRow[1] = d["F2"].ToString();           //资产编码
                mTempRow[2] = d["F1"].ToString();           //资产名称
                // F22 is parsed as a date from its text form, so a value that does not parse
                // throws here.
                mTempRow[3] = DateConvert.ToDateString(DateTime.Parse(d["F22"].ToString()));          //入账时间
                mTempRow[4] = vType + mKeep;                           //规格型号
                mTempRow[5] = Utils.ToNumberString(double.Parse(d["F13"].ToString()), false);           //原价
                mTempRow[6] = Utils.ToNumberString(double.Parse(d["F14"].ToString()), false);           //累计折旧
                mTempRow[7] = Utils.ToNumberString(sum3, false);           //账面价值
                mTempRow[8] = Utils.ToNumberString(double.Parse(d["MonthPrice"].ToString()), false);  //月折旧
                mTempRow[9] = Utils.ToNumberString(double.Parse(d["MonthTotalPrice"].ToString()), false);        //月累计折旧
                mTempRow[10] = Utils.ToNumberString(sum6, false);          //摊销额
                #endregion

                #region
                int vCount = 0;
                // Each row is copied cell by cell into a fresh 11-element array before it is
                // stored.
                string[] mTag11 = new string[11];
                for (int i = 0; i < 11; i++)
                {
                    mTag11[vCount] = mTempRow[i];
                    vCount++;
                }
                mData.Add(mTag11);
                #endregion
            }
            d.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            #region
            // Index 0 keeps the label. The running sum3 and sum6 hold their final values, which
            // are the grand totals after the last row.
            vTotalPrice[1] = Utils.ToNumberString(sum1, false);                      // 原价合计
            vTotalPrice[2] = Utils.ToNumberString(sum2, false);                      // 累计折旧合计
            vTotalPrice[3] = Utils.ToNumberString(sum3, false);                      //账面价值合计
            vTotalPrice[4] = Utils.ToNumberString(sum4, false);                      // 月折旧合计
            vTotalPrice[5] = Utils.ToNumberString(sum5, false);                      // 月累计折旧合计
            vTotalPrice[6] = Utils.ToNumberString(sum6, false);                      // 摊销额合计
            #endregion
            
            webBrowser33.Refresh();
            // Setting DocumentText replaces the whole page with the newly generated HTML table.
            webBrowser33.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(vHead, mFields, mData, vTotalPrice,vIsPortrait); // 生成Html格式
        }
        
        private void toolExportExcel_Click(object sender, EventArgs e)
        {
            // Export needs a built report. mFields is only created by RefreshReport.
            if (webBrowser33.DocumentText == "" || mFields.Count == 0)
            {
                MessageBoxFa.Show("没有数据可以导出的。", "固定资产卡片", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveFD.ShowDialog() == DialogResult.OK)
            {
                // Writes only the headings and the data rows, without the title or totals.
                Utils.ExportExcel(saveFD.FileName, mFields, mData);
            }
        }

        private void toolExportPdf_Click(object sender, EventArgs e)
        {
            if (webBrowser33.DocumentText == "")
            {
                MessageBoxFa.Show("没有数据可以导出的。", "固定资产卡片", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(webBrowser33);
        }

        private void toolxCell_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these Ctrl shortcuts reach the form even
        /// while the browser has focus. Ctrl+X and Ctrl+T reuse the toolbar handlers, including
        /// their empty-report checks.
        /// </summary>
        private void AssetFullReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.RefreshReport();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser33.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser33.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                toolExportExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                toolExportPdf_Click(sender, e);
            }
        }

        private void AssetFullReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the docked browser. It wires Load to ConfigureForm, and the "打印"
        /// button to toolPrintSet_Click, which opens the print dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AssetFullReportForm));
            this.toolPageSetup = new ToolStripButton();
            this.toolPrintPreview = new ToolStripButton();
            this.toolPrint = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cmbPageA = new ToolStripComboBox();
            this.toolRefresh = new ToolStripButton();
            this.toolExportExcel = new ToolStripButton();
            this.toolExportPdf = new ToolStripButton();
            this.saveFD = new SaveFileDialog();
            this.webBrowser33 = new WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolPageSetup
            // 
            this.toolPageSetup.Image = Properties.Resources.PrintSetup_16;
            this.toolPageSetup.ImageTransparentColor = Color.Magenta;
            this.toolPageSetup.Name = "toolPageSetup";
            this.toolPageSetup.Size = new Size(101, 22);
            this.toolPageSetup.Text = "页面设置";
            this.toolPageSetup.Click += new EventHandler(this.toolPageSetup_Click);
            // 
            // toolPrintPreview
            // 
            this.toolPrintPreview.Image = Properties.Resources.PrintPreview_16;
            this.toolPrintPreview.ImageTransparentColor = Color.Magenta;
            this.toolPrintPreview.Name = "toolPrintPreview";
            this.toolPrintPreview.Size = new Size(87, 22);
            this.toolPrintPreview.Text = "打印预览";
            this.toolPrintPreview.ToolTipText = "打印预览 (Ctrl+Q)";
            this.toolPrintPreview.Click += new EventHandler(this.toolPrintPreview_Click);
            // 
            // toolPrint
            // 
            this.toolPrint.Image = Properties.Resources.Print_16;
            this.toolPrint.ImageTransparentColor = Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new Size(49, 22);
            this.toolPrint.Text = "打印";
            this.toolPrint.ToolTipText = "打印 (Ctrl+P)";
            this.toolPrint.Click += new EventHandler(this.toolPrintSet_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolPrint,
            this.toolPrintPreview,
            this.toolPageSetup,
            this.toolStripSeparator1,
            this.cmbPageA,
            this.toolRefresh,
            this.toolExportExcel,
            this.toolExportPdf});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1093, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cmbPageA
            // 
            this.cmbPageA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPageA.FlatStyle = FlatStyle.Standard;
            this.cmbPageA.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPageA.Items.AddRange(new object[] {
            "纵向",
            "横向"});
            this.cmbPageA.Name = "cmbPageA";
            this.cmbPageA.Size = new Size(75, 25);
            // 
            // toolRefresh
            // 
            this.toolRefresh.Image = Properties.Resources.Report_16;
            this.toolRefresh.ImageTransparentColor = Color.Magenta;
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new Size(60, 22);
            this.toolRefresh.Text = "刷新";
            this.toolRefresh.ToolTipText = "刷新 (Ctrl+R)";
            this.toolRefresh.Click += new EventHandler(this.toolRefresh_Click);
            // 
            // toolExportExcel
            // 
            this.toolExportExcel.Image = Properties.Resources.Excel_16;
            this.toolExportExcel.ImageTransparentColor = Color.Magenta;
            this.toolExportExcel.Name = "toolExportExcel";
            this.toolExportExcel.Size = new Size(102, 22);
            this.toolExportExcel.Text = "导出Excel";
            this.toolExportExcel.ToolTipText = "导出Excel (Ctrl+X)";
            this.toolExportExcel.Click += new EventHandler(this.toolExportExcel_Click);
            // 
            // toolExportPdf
            // 
            this.toolExportPdf.Image = Properties.Resources.Pdf_16;
            this.toolExportPdf.ImageTransparentColor = Color.Magenta;
            this.toolExportPdf.Name = "toolExportPdf";
            this.toolExportPdf.Size = new Size(92, 22);
            this.toolExportPdf.Text = "导出PDF";
            this.toolExportPdf.ToolTipText = "导出PDF (Ctrl+T)";
            this.toolExportPdf.Click += new EventHandler(this.toolExportPdf_Click);
            // 
            // saveFD
            // 
            this.saveFD.FileName = "固定资产卡片";
            this.saveFD.Filter = "Excel 文件|*.xls";
            // 
            // webBrowser33
            // 
            this.webBrowser33.Dock = DockStyle.Fill;
            this.webBrowser33.Location = new Point(0, 25);
            this.webBrowser33.MinimumSize = new Size(20, 20);
            this.webBrowser33.Name = "webBrowser33";
            this.webBrowser33.Size = new Size(1093, 337);
            this.webBrowser33.TabIndex = 11;
            // 
            // AssetFullReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1093, 362);
            this.Controls.Add(this.webBrowser33);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "AssetFullReportForm";
            this.Text = "固定资产卡片";
            this.Load += new EventHandler(this.ConfigureForm);
            this.KeyDown += new KeyEventHandler(this.AssetFullReportForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
