/*
 * Shows the manufacturing task document for one plan id in an embedded browser and offers print,
 * preview, page setup and export on it. Construction stores the id and, in mode 2, narrows the
 * window and hides the orientation combo. On load, the stored PaperSize setting selects a combo
 * index, and that selection change triggers rendering. Rendering reads detail rows from
 * manufacturePlan and one record from manufacturePlanMain, fills the shared colNames, rows,
 * headers and footers lists, and passes them to WarehousePrintHtml to produce HTML. Keyboard
 * shortcuts on the browser mirror the toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace TalveBex.Manufacturing {
    public class ManufacturePrintForm : ValdaLor.Forms.LocalForm {
        /// <summary>
        /// These four lists are replaced on every render, so they reflect only the latest ShowView
        /// or ShowView1 call.
        /// </summary>
        private List<string> colNames;
        private List<String[]> rows;
        private List<string> headers;
        private List<string> footers;
        /// <summary>
        /// Plan id, matched against id in manufacturePlanMain and against mainId in
        /// manufacturePlan.
        /// </summary>
        private int mainId;
        private System.ComponentModel.IContainer components;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton3;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox roPaper;
        /// <summary>
        /// Holds the rendered HTML. Its DocumentText stays empty until a view is built, and the
        /// export handler checks for that.
        /// </summary>
        private WebBrowser wbDoc;
        private ToolStripButton tbPdf;

        public ManufacturePrintForm(int id, int mode) {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            this.mainId = id;
            // Mode 2 is the compact layout. Integer math keeps 36/75 of the designer width, so 750
            // becomes 360, and hiding roPaper later routes rendering to ShowView1. Any other mode
            // keeps the designer size.
            if (mode == 2) {
                this.Size = new System.Drawing.Size(this.Size.Width * 36 / 75, this.Size.Height);
                roPaper.Visible = false;
                tbPdf.Text = "导出图片";
            }

        }

        private void ManufacturePrintForm_Load(object sender, EventArgs e) {
            // Setting SelectedIndex raises SelectedIndexChanged, which performs the first render.
            // PaperSize 1 picks index 1, so isVertical is false, and PaperSize 2 picks index 0.
            // Any other value leaves the index at -1, and load renders nothing.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1) {
                roPaper.SelectedIndex = 1;
            } else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2) {
                roPaper.SelectedIndex = 0;
            }
            // Shortcuts come from the browser's key preview, so they apply while the browser holds
            // focus.
            wbDoc.PreviewKeyDown += DocKeyPreview;
        }

        /// <summary>
        /// Ctrl+T calls toolStripButton3_Click, the export handler, not ToolStripButton3Click,
        /// which opens page setup.
        /// </summary>
        void DocKeyPreview(object s, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.Close();
                return;
            }
            if (e.Control && e.KeyCode == Keys.P) {
                wbDoc.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q) {
                wbDoc.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.T) {
                this.toolStripButton3_Click(s, e);
                return;
            }
        }

        /// <summary>
        /// Builds the paged layout. Index 1 of roPaper gives landscape, and any other index gives
        /// portrait.
        /// </summary>
        private void ShowView() {
            bool isVertical = true;
            if (roPaper.SelectedIndex == 1) { isVertical = false; }
            List<BaseInfo> temps = new List<BaseInfo>();
            colNames = new List<string>();
            rows = new List<string[]>();

            colNames.Add("序号");
            colNames.Add("品名");
            colNames.Add("规格");
            colNames.Add("数量");
            colNames.Add("单位");
            colNames.Add("包装");

            headers = new List<string>();
            footers = new List<string>();

            headers.Add("供应商名称");
            headers.Add("制单组织");
            headers.Add("生产任务号");
            headers.Add("计划员");
            headers.Add("状态");
            headers.Add("计划投产列表");
            headers.Add("审核人");
            headers.Add("单据状态");
            headers.Add("投产日期");

            // Both commands below run on SqlHelper.Connection, which this method closes at the
            // end.
            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader rs = new OleDbCommand("select * from manufacturePlan where mainId = " + this.mainId + " order by id", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (rs.Read()) {
                BaseInfo b;
                b.BaseId = rs["baseId"].ToString();
                b.qty = rs["qty"].ToString();
                b.baseName = rs["baseName"].ToString();
                b.groupName = rs["groupName"].ToString();
                String s = "";
                // The display code is built from settings. With the group and subgroup flags at 2,
                // groupCode "A", subGroupCode "B1", baseCode "100" and serial "7" give "A : B1
                // 100 (7)". A blank serial adds nothing.
                if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2) {
                    s = s + rs["groupCode"].ToString() + " : ";
                }
                if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2) {
                    s = s + rs["subGroupCode"].ToString() + "  ";
                }
                s = s + rs["baseCode"].ToString();
                if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2 && rs["serial"].ToString().Trim() != "") {
                    s = s + " (" + rs["serial"].ToString() + ")";
                }
                b.baseCode = s;
                temps.Add(b);
            }
            // The detail reader is closed before the second command executes on the same
            // connection.
            rs.Close();
            rs = new OleDbCommand("select * from manufacturePlanMain where id = " + this.mainId, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // If no manufacturePlanMain row matches mainId, reading its fields below throws.
            rs.Read();

            // footers must stay in step with headers: nine values in the same order as the nine
            // labels. The first four come from this record, then the total, then four more fields.
            footers.Add(rs["applyDeptName"].ToString());
            // DateTime.Parse throws if applyDate is empty or not a parsable date.
            footers.Add(DateTools.SQLDateFormat(DateTime.Parse(rs["applyDate"].ToString())));
            footers.Add(rs["voucherNum"].ToString());
            footers.Add(rs["applyEmployeeName"].ToString());
            // totalQty sums every qty, and isSameGroup turns false once any row's groupName
            // differs from the first row's. With qty 2 and 3.5 in one group the footer shows 5.5.
            // If the groups differ it shows 0, and with no rows it also shows 0.
            double totalQty = 0.0;
            bool isSameGroup = true;
            bool first = true;
            string currentGroup = "";
            for (int i = 0; i < temps.Count; i++) {
                // Row layout is position, BaseId, composed code, name, group name, then formatted
                // qty. double.Parse throws on a non-numeric qty.
                string[] row = new string[colNames.Count];
                row[0] = (i + 1).ToString();
                row[1] = temps[i].BaseId;
                row[2] = temps[i].baseCode;
                row[3] = temps[i].baseName;
                row[4] = temps[i].groupName;
                row[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(temps[i].qty), false);
                totalQty += double.Parse(temps[i].qty);
                if (first) {
                    currentGroup = temps[i].groupName;
                    first = false;
                }
                if (currentGroup != temps[i].groupName) { isSameGroup = false; }
                // k always equals j, so tempOne ends as an element-by-element copy of row.
                int k = 0;
                string[] tempOne = new string[colNames.Count];
                for (int j = 0; j < colNames.Count; j++) {

                    tempOne[k] = row[j];
                    k++;

                }
                rows.Add(tempOne);

            }
            if (!isSameGroup) { totalQty = 0.0; }
            footers.Add(ValdaLor.Code.Utils.ToNumberString(totalQty, false));
            footers.Add(rs["operatorName"].ToString());
            footers.Add(rs["checkerName"].ToString());
            footers.Add(rs["mState"].ToString());
            footers.Add(rs["runDate"].ToString());

            rs.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The paged builder receives isVertical. Assigning DocumentText replaces any previous
            // render.
            wbDoc.DocumentText = TalveBex.Printing.WarehousePrintHtml.BuildPageHtml("生产任务单", colNames, rows, isVertical, headers, footers);

        }

        /// <summary>
        /// Uses the same queries and data shaping as ShowView but renders with BuildRollHtml, which
        /// takes no orientation, so roPaper's index does not matter here. Any change to columns,
        /// headers or footers has to be made in both methods.
        /// </summary>
        private void ShowView1() {
            List<BaseInfo> temps = new List<BaseInfo>();
            colNames = new List<string>();
            rows = new List<string[]>();

            colNames.Add("序号");
            colNames.Add("品名");
            colNames.Add("规格");
            colNames.Add("数量");
            colNames.Add("单位");
            colNames.Add("包装");

            headers = new List<string>();
            footers = new List<string>();

            headers.Add("供应商名称");
            headers.Add("制单组织");
            headers.Add("生产任务号");
            headers.Add("计划员");
            headers.Add("状态");

            headers.Add("计划投产列表");
            headers.Add("审核人");
            headers.Add("单据状态");
            headers.Add("投产日期");

            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader rs = new OleDbCommand("select * from manufacturePlan where mainId = " + this.mainId + " order by id", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (rs.Read()) {
                BaseInfo b;
                b.BaseId = rs["baseId"].ToString();
                b.qty = rs["qty"].ToString();
                b.baseName = rs["baseName"].ToString();
                b.groupName = rs["groupName"].ToString();
                String s = "";
                if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2) {
                    s = s + rs["groupCode"].ToString() + " : ";
                }
                if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2) {
                    s = s + rs["subGroupCode"].ToString() + "  ";
                }
                s = s + rs["baseCode"].ToString();
                if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2 && rs["serial"].ToString().Trim() != "") {
                    s = s + " (" + rs["serial"].ToString() + ")";
                }
                b.baseCode = s;
                temps.Add(b);
            }
            rs.Close();
            rs = new OleDbCommand("select * from manufacturePlanMain where id = " + this.mainId, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            rs.Read();

            footers.Add(rs["applyDeptName"].ToString());
            footers.Add(DateTools.SQLDateFormat(DateTime.Parse(rs["applyDate"].ToString())));
            footers.Add(rs["voucherNum"].ToString());
            footers.Add(rs["applyEmployeeName"].ToString());
            double totalQty = 0.0;
            bool isSameGroup = true;
            bool first = true;
            string currentGroup = "";
            for (int i = 0; i < temps.Count; i++) {
                string[] row = new string[colNames.Count];
                row[0] = (i + 1).ToString();
                row[1] = temps[i].BaseId;
                row[2] = temps[i].baseCode;
                row[3] = temps[i].baseName;
                row[4] = temps[i].groupName;
                row[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(temps[i].qty), false);
                totalQty += double.Parse(temps[i].qty);
                if (first) {
                    currentGroup = temps[i].groupName;
                    first = false;
                }
                if (currentGroup != temps[i].groupName) { isSameGroup = false; }
                int k = 0;
                string[] tempOne = new string[colNames.Count];
                for (int j = 0; j < colNames.Count; j++) {

                    tempOne[k] = row[j];
                    k++;

                }
                rows.Add(tempOne);

            }
            if (!isSameGroup) { totalQty = 0.0; }
            footers.Add(ValdaLor.Code.Utils.ToNumberString(totalQty, false));
            footers.Add(rs["operatorName"].ToString());
            footers.Add(rs["checkerName"].ToString());
            footers.Add(rs["mState"].ToString());
            footers.Add(rs["runDate"].ToString());

            rs.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // This roll layout is the path taken whenever roPaper is hidden, that is, in mode 2.
            wbDoc.DocumentText = TalveBex.Printing.WarehousePrintHtml.BuildRollHtml("生产任务单", colNames, rows, headers, footers);
        }

        /// <summary>
        /// Print, preview and page setup act on whatever wbDoc currently shows.
        /// </summary>
        private void ToolStripButton1Click(object sender, EventArgs e) {

            wbDoc.ShowPrintDialog();
        }

        private void ToolStripButton2Click(object sender, EventArgs e) {
            wbDoc.ShowPrintPreviewDialog();

        }

        void ToolStripButton3Click(object sender, EventArgs e) {
            wbDoc.ShowPageSetupDialog();
        }

        /// <summary>
        /// roPaper.Available is the only mode flag kept after construction: hidden means compact mode
        /// and the ShowView1 layout, which ignores orientation.
        /// </summary>
        void RoPaperSelectedIndexChanged(object sender, EventArgs e) {
            // Fires on every index change, including the one set in the Load handler, so each
            // change queries the database again.
            if (roPaper.Available) {
                this.ShowView();
            } else {
                this.ShowView1();
            }
        }

        /// <summary>
        /// Shared by tbPdf and Ctrl+T. An empty DocumentText means no view was rendered, for
        /// example when PaperSize matched neither case, so an error box is shown instead. In mode 2
        /// the button is relabelled but still calls ExportPdf.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e) {
            if (wbDoc.DocumentText == "") {
                ValdaLor.Controls.MessageBoxFa.Show("没有可以导出的数据", "提示", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(this.wbDoc);
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only when disposing is true.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// roPaper lists portrait at index 0 and landscape at index 1, which ShowView relies on.
        /// tbPdf is wired to toolStripButton3_Click, while toolStripButton3 is wired to
        /// ToolStripButton3Click.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManufacturePrintForm));
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.roPaper = new ToolStripComboBox();
            this.tbPdf = new ToolStripButton();
            this.wbDoc = new WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStripButton2.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton2.Text = "打印预览";
            this.toolStripButton2.ToolTipText = "打印预览 (Ctrl+Q)";
            this.toolStripButton2.Click += new EventHandler(this.ToolStripButton2Click);
            this.toolStripButton1.Image = TalveBex.Properties.Resources.Print_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "打印";
            this.toolStripButton1.ToolTipText = "打印 (Ctrl+P)";
            this.toolStripButton1.Click += new EventHandler(this.ToolStripButton1Click);
            this.toolStripButton3.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(101, 22);
            this.toolStripButton3.Text = "页面设置";
            this.toolStripButton3.Click += new EventHandler(this.ToolStripButton3Click);
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton1,
                this.toolStripButton2,
                this.toolStripButton3,
                this.toolStripSeparator1,
                this.roPaper,
                this.tbPdf});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(734, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.roPaper.DropDownStyle = ComboBoxStyle.DropDownList;
            this.roPaper.FlatStyle = FlatStyle.Standard;
            this.roPaper.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roPaper.Items.AddRange(new object[] {
                "纵向",
                "横向"});
            this.roPaper.Name = "roPaper";
            this.roPaper.Size = new System.Drawing.Size(100, 25);
            this.roPaper.SelectedIndexChanged += new EventHandler(this.RoPaperSelectedIndexChanged);
            this.tbPdf.Image = TalveBex.Properties.Resources.Pdf_16;
            this.tbPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbPdf.Name = "tbPdf";
            this.tbPdf.Size = new System.Drawing.Size(92, 22);
            this.tbPdf.Text = "导出PDF";
            this.tbPdf.ToolTipText = "导出PDF (Ctrl+T)";
            this.tbPdf.Click += new EventHandler(this.toolStripButton3_Click);
            this.wbDoc.Dock = DockStyle.Fill;
            this.wbDoc.Location = new System.Drawing.Point(0, 25);
            this.wbDoc.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbDoc.Name = "wbDoc";
            this.wbDoc.Size = new System.Drawing.Size(734, 387);
            this.wbDoc.TabIndex = 10;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 412);
            this.Controls.Add(this.wbDoc);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ManufacturePrintForm";
            this.Text = "生产任务单打印";
            this.Load += new EventHandler(this.ManufacturePrintForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds one manufacturePlan row as strings. baseCode holds the composed display code
        /// rather than the raw column, and qty is parsed only when rows are built.
        /// </summary>
        private struct BaseInfo {
            public string BaseId;
            public string baseCode;
            public string qty;
            public string baseName;
            public string groupName;
        }
    }
}
