/*
 * Builds a printable delivery note for one record number as HTML in an embedded browser, and
 * offers print, preview, page setup and PDF export. The constructor fixes the layout mode, and
 * Form_Load picks a paper entry from the display settings. Selecting that entry raises
 * SelectedIndexChanged, which runs FillReport for the full page or FillCompactReport for the
 * narrow roll layout. Both fill methods query the detail lines and the header for id on the shared
 * connection and fill the shared column, row and label/value lists. They then pass those lists to
 * WarehousePrintHtml and set the browser's DocumentText, which the print and PDF actions use.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
namespace TalveBex.Storehouse
{
    public class TransitPrintForm : LocalForm
    {
        /// <summary>
        /// Mode 2 gives the compact roll layout; any other value keeps the full-page layout with
        /// its A3/A4 choice.
        /// </summary>
        public TransitPrintForm(int id, int mode)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            this.id = id;
            if (mode == 2) //压缩报表
            {
                // The multiply runs before the divide because 36 / 75 alone is 0 in integer math.
                // For example, a width of 750 becomes 750 * 36 / 75 = 360, while the height stays
                // the same.
                this.Size = new Size(this.Size.Width * 36 / 75, this.Size.Height);
                instancePdfToolStripMenuItem.Text = "自动打印";
                // Hiding the paper combo box is also what later makes
                // toolStripComboBox1_SelectedIndexChanged choose FillCompactReport.
                toolStripComboBox1.Visible = false;
            }
        }

        /// <summary>
        /// Setting SelectedIndex away from its initial -1 raises SelectedIndexChanged, and that
        /// event is what builds the first report. If PaperSize is neither 1 nor 2, no index is set
        /// and the browser stays empty until the user picks an entry.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            if (Utils.DisplayData.PaperSize == 1)
            {
                toolStripComboBox1.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                toolStripComboBox1.SelectedIndex = 0;
            }

            // The shortcuts are attached to the browser, because it holds focus over the page;
            // they match the ones named in the toolbar tooltips.
            webBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(webBrowser1_PreviewKeyDown);
        }

        private void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                // Ctrl+T reuses the PDF button's handler, so its empty-page check applies to the
                // shortcut too.
                instancePdfToolStripMenuItem_Click(sender, e);
            }
        }

        /// <summary>
        /// Holds one detail line as raw strings; Quantity is parsed as a double only when the grid
        /// is built.
        /// </summary>
        private struct TransitModel
        {
            public string Client;
            public string Description;
            public string Quantity;
            public string Material;
        }

        /// <summary>
        /// Builds the full-page report. Combo index 1 selects A4, and any other index selects A3.
        /// </summary>
        private void FillReport()
        {
            bool isA3 = true;
            if (toolStripComboBox1.SelectedIndex == 1)
            {
                isA3 = false;
            }
            List<TransitModel> models = new List<TransitModel>();

            // The column and label lists are rebuilt on every call, so changing the paper entry
            // never stacks entries from an earlier fill.
            gridColumn = new List<string>();
            gridData = new List<string[]>();
            gridColumn.Add("序号");
            gridColumn.Add("物料名称");
            gridColumn.Add("型号");
            gridColumn.Add("送货单号");
            gridColumn.Add("数量");

            tooltip = new List<string>();
            tooltipValue = new List<string>();
            // These six labels pair by position with tooltipValue. The header query supplies the
            // first five values, and the total is appended last, so both lists must keep this
            // order.
            tooltip.Add("编制人");
            tooltip.Add("编制时间");
            tooltip.Add("供应商");
            tooltip.Add("已收到送货单");
            tooltip.Add("备注");
            tooltip.Add("合计");

            Utils.OpenConnection();

            // Only lines with the receipt flag not true and dtdate false are listed. They are
            // sorted by client, then material, then model.
            OleDbDataReader reader = new OleDbCommand(@"select 客户,物料名称,型号,送货单号,本次进入数量 from 送货确认 where 编号='"
                + id + @"' and 已收到送货单<>true and dtdate=false order by 客户,物料名称,型号", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                TransitModel tmp = new TransitModel();
                tmp.Client = reader["客户"].ToString();
                tmp.Quantity = reader["本次进入数量"].ToString();
                tmp.Material = reader["物料名称"].ToString();
                string description = "";
                // The description is built in a fixed order: optional material prefix, optional
                // model, material, optional serial, and optional table number with "mm" removed.
                // Because && short-circuits, the serial and table-number columns are read only
                // when their display factor is 2.
                if (Utils.DisplayData.FactorGroup == 2)
                {
                    description += reader["物料名称"].ToString() + " ";
                }
                if (Utils.DisplayData.FactorSubGroup == 2)
                {
                    description += reader["型号"].ToString() + " ";
                }
                description += reader["物料名称"].ToString();
                if (Utils.DisplayData.FactorSerial == 2 && reader["序列号"].ToString().Trim() != "")
                {
                    description += "-" + reader["序列号"].ToString() + " ";
                }
                if (Utils.DisplayData.FactorTableNo == 2 && reader["表号"].ToString().Trim() != "")
                {
                    description += " " + reader["表号"].ToString().Replace("mm", "");
                }
                tmp.Description = description;
                models.Add(tmp);
            }
            // The first reader is closed before the second command runs on the same connection,
            // because an OleDb connection generally allows only one open reader.
            reader.Close();
            reader = new OleDbCommand(@"select 客户,编制人,编制时间,接收人,已收到送货单,备注 from 送货信息_索引 where 编号='" + id + "'", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // Only the first matching header row is used.
            reader.Read();
            tooltipValue.Add(reader["编制人"].ToString());
            tooltipValue.Add(Utilities.DateTools.ToDisplayDate(DateTime.Parse(reader["编制时间"].ToString())));
            tooltipValue.Add(reader["客户"].ToString());
            tooltipValue.Add(reader["已收到送货单"].ToString());
            tooltipValue.Add(reader["备注"].ToString());

            // total sums every quantity, but it is reset to 0 when any line's material differs
            // from the first one, as the combo entries state. For example, with materials A, A, B
            // and quantities 2, 3, 4, the sum of 9 becomes 0; with A, A, A it stays 9. With no
            // lines, the total is 0.
            double total = 0;
            bool sameMaterial = true;
            bool first = true;
            string firstMaterial = "";


            for (int k = 0; k < models.Count; k++)
            {
                string[] row = new string[gridColumn.Count];
                row[0] = (k + 1).ToString();
                row[1] = models[k].Client.ToString();
                row[2] = models[k].Description.ToString();
                row[3] = models[k].Material.ToString();
                row[4] = Utils.ToNumberString(double.Parse(models[k].Quantity), false);
                total += double.Parse(models[k].Quantity);
                if (first)
                {
                    firstMaterial = models[k].Material.ToString();
                    first = false;
                }
                if (firstMaterial != models[k].Material.ToString())
                {
                    sameMaterial = false;
                }
                int index = 0;
                string[] cells = new string[gridColumn.Count];
                // Copies each column position into a new array, so every gridData entry is a
                // separate string array sized to gridColumn.
                for (int s = 0; s < gridColumn.Count; s++)
                {
                    cells[index] = row[s];
                    index++;
                }
                gridData.Add(cells);
            }
            if (!sameMaterial)
            {
                total = 0;
            }
            tooltipValue.Add(Utils.ToNumberString(total, false));

            reader.Close();

            // Closes the shared connection that Utils.OpenConnection opened, so each fill opens
            // and closes it once.
            TalveBex.Common.SqlHelper.Connection.Close();

            webBrowser1.Refresh();
            webBrowser1.DocumentText = TalveBex.Printing.WarehousePrintHtml.BuildPageHtml(@"送货单.html", gridColumn, gridData, isA3, tooltip, tooltipValue);//将表格数据写入报表页
        }

        /// <summary>
        /// Same steps as FillReport, with two differences. Lines are sorted by material and model
        /// only, without client first. The result goes to the roll template through BuildRollHtml,
        /// which takes no paper size.
        /// </summary>
        private void FillCompactReport()
        {
            List<TransitModel> models = new List<TransitModel>();



            gridColumn = new List<string>();
            gridData = new List<string[]>();
            gridColumn.Add("序号");
            gridColumn.Add("物料名称");
            gridColumn.Add("型号");
            gridColumn.Add("送货单号");
            gridColumn.Add("数量");

            tooltip = new List<string>();
            tooltipValue = new List<string>();
            tooltip.Add("编制人");
            tooltip.Add("编制时间");
            tooltip.Add("供应商");
            tooltip.Add("已收到送货单");
            tooltip.Add("备注");
            tooltip.Add("合计");

            Utils.OpenConnection();

            OleDbDataReader reader = new OleDbCommand(@"select 客户,物料名称,型号,送货单号,本次进入数量 from 送货确认 where 编号='"
                + id + @"' and 已收到送货单<>true and dtdate=false order by 物料名称,型号", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                TransitModel tmp = new TransitModel();
                tmp.Client = reader["客户"].ToString();
                tmp.Quantity = reader["本次进入数量"].ToString();
                tmp.Material = reader["物料名称"].ToString();
                string description = "";
                if (Utils.DisplayData.FactorGroup == 2)
                {
                    description += reader["物料名称"].ToString() + " ";
                }
                if (Utils.DisplayData.FactorSubGroup == 2)
                {
                    description += reader["型号"].ToString() + " ";
                }
                description += reader["物料名称"].ToString();
                if (Utils.DisplayData.FactorSerial == 2 && reader["序列号"].ToString().Trim() != "")
                {
                    description += "-" + reader["序列号"].ToString() + " ";
                }
                if (Utils.DisplayData.FactorTableNo == 2 && reader["表号"].ToString().Trim() != "")
                {
                    description += " " + reader["表号"].ToString().Replace("mm", "");
                }
                tmp.Description = description;
                models.Add(tmp);
            }
            reader.Close();
            reader = new OleDbCommand(@"select 客户,编制人,编制时间,接收人,已收到送货单,备注 from 送货信息_索引 where 编号='" + id + "'", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            reader.Read();
            tooltipValue.Add(reader["编制人"].ToString());
            tooltipValue.Add(Utilities.DateTools.ToDisplayDate(DateTime.Parse(reader["编制时间"].ToString())));
            tooltipValue.Add(reader["客户"].ToString());
            tooltipValue.Add(reader["已收到送货单"].ToString());
            tooltipValue.Add(reader["备注"].ToString());

            double total = 0;
            bool sameMaterial = true;
            bool first = true;
            string firstMaterial = "";


            for (int k = 0; k < models.Count; k++)
            {
                string[] row = new string[gridColumn.Count];
                row[0] = (k + 1).ToString();
                row[1] = models[k].Client.ToString();
                row[2] = models[k].Description.ToString();
                row[3] = models[k].Material.ToString();
                row[4] = Utils.ToNumberString(double.Parse(models[k].Quantity), false);
                total += double.Parse(models[k].Quantity);
                if (first)
                {
                    firstMaterial = models[k].Material.ToString();
                    first = false;
                }
                if (firstMaterial != models[k].Material.ToString())
                {
                    sameMaterial = false;
                }
                int index = 0;
                string[] cells = new string[gridColumn.Count];
                for (int s = 0; s < gridColumn.Count; s++)
                {
                    cells[index] = row[s];
                    index++;
                }
                gridData.Add(cells);
            }
            // Same rule as the full report: mixed materials give a printed total of 0.
            if (!sameMaterial)
            {
                total = 0;
            }
            tooltipValue.Add(Utils.ToNumberString(total, false));

            reader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            webBrowser1.Refresh();
            webBrowser1.DocumentText = TalveBex.Printing.WarehousePrintHtml.BuildRollHtml(@"压缩报表送货单.html", gridColumn, gridData, tooltip, tooltipValue);//将表格数据写入报表页
        }
        private void instancePrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }
        private void instancePrintPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }
        private void instancePrintSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }
        /// <summary>
        /// Runs both on the programmatic selection in Form_Load and on user changes. The choice
        /// rests on the combo box's Visible value, which the constructor sets to false in mode 2.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolStripComboBox1.Visible == true)
            {
                FillReport();
            }
            else
            {
                FillCompactReport();
            }
        }

        /// <summary>
        /// In mode 2 this button is relabelled by the constructor but still calls the same export.
        /// </summary>
        private void instancePdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty DocumentText means no fill has run yet, so the user is told to build the
            // report first instead of exporting a blank page.
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("报表页没有内容，请先点击“报表”按钮。", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser1);
        }
        /// <summary>
        /// gridColumn, gridData, tooltip and tooltipValue are replaced by each fill method and read
        /// only inside that fill.
        /// </summary>
        private List<string> gridColumn;
        private List<string[]> gridData;
        private List<string> tooltip;
        private List<string> tooltipValue;
        /// <summary>
        /// The record number that both queries filter on.
        /// </summary>
        private int id;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton instancePrintPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton instancePrintToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton instancePrintSetToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripButton instancePdfToolStripMenuItem;
        /// <summary>
        /// Disposes the designer's component container when it exists, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the toolbar buttons, the paper combo box and the browser, and wires each click
        /// handler, SelectedIndexChanged and Load to the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransitPrintForm));
            this.instancePrintPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.instancePrintToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.instancePrintSetToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.instancePdfToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // instancePrintPreviewToolStripMenuItem
            // 
            this.instancePrintPreviewToolStripMenuItem.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.instancePrintPreviewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.instancePrintPreviewToolStripMenuItem.Name = "instancePrintPreviewToolStripMenuItem";
            this.instancePrintPreviewToolStripMenuItem.Size = new System.Drawing.Size(87, 22);
            this.instancePrintPreviewToolStripMenuItem.Text = "打印预览";
            this.instancePrintPreviewToolStripMenuItem.ToolTipText = "打印预览(Ctrl+Q)";
            this.instancePrintPreviewToolStripMenuItem.Click += new System.EventHandler(this.instancePrintPreviewToolStripMenuItem_Click);
            // 
            // instancePrintToolStripMenuItem
            // 
            this.instancePrintToolStripMenuItem.Image = global::TalveBex.Properties.Resources.Print_16;
            this.instancePrintToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.instancePrintToolStripMenuItem.Name = "instancePrintToolStripMenuItem";
            this.instancePrintToolStripMenuItem.Size = new System.Drawing.Size(49, 22);
            this.instancePrintToolStripMenuItem.Text = "打印";
            this.instancePrintToolStripMenuItem.ToolTipText = "打印(Ctrl+P)";
            this.instancePrintToolStripMenuItem.Click += new System.EventHandler(this.instancePrintToolStripMenuItem_Click);
            // 
            // instancePrintSetToolStripMenuItem
            // 
            this.instancePrintSetToolStripMenuItem.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.instancePrintSetToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.instancePrintSetToolStripMenuItem.Name = "instancePrintSetToolStripMenuItem";
            this.instancePrintSetToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            this.instancePrintSetToolStripMenuItem.Text = "打印页面设置";
            this.instancePrintSetToolStripMenuItem.Click += new System.EventHandler(this.instancePrintSetToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.instancePrintToolStripMenuItem,
            this.instancePrintPreviewToolStripMenuItem,
            this.instancePrintSetToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripComboBox1,
            this.instancePdfToolStripMenuItem});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(734, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripComboBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "A3【差异时金额合计为0】",
            "A4【差异时金额合计为0】"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // instancePdfToolStripMenuItem
            // 
            this.instancePdfToolStripMenuItem.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.instancePdfToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.instancePdfToolStripMenuItem.Name = "instancePdfToolStripMenuItem";
            this.instancePdfToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.instancePdfToolStripMenuItem.Text = "输出TO PDF";
            this.instancePdfToolStripMenuItem.ToolTipText = "输入TO PDF(Ctrl+T)";
            this.instancePdfToolStripMenuItem.Click += new System.EventHandler(this.instancePdfToolStripMenuItem_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 25);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(734, 387);
            this.webBrowser1.TabIndex = 10;
            // 
            // TransitPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 412);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TransitPrintForm";
            this.Text = "taldarex - 送货单打印";
            this.Load += new System.EventHandler(this.Form_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
