namespace TalveBex.Report
{
    partial class LoanReportForm
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoanReportForm));
            this.wbBill = new System.Windows.Forms.WebBrowser();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.listColumnsName = new System.Windows.Forms.CheckedListBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll1 = new System.Windows.Forms.ToolStripButton();
            this.btnDeselectAll1 = new System.Windows.Forms.ToolStripButton();
            this.btnSelectDefault1 = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.grp1 = new System.Windows.Forms.GroupBox();
            this.pnlTable = new System.Windows.Forms.TableLayoutPanel();
            this.btnSort2 = new System.Windows.Forms.Button();
            this.comboLevel1 = new System.Windows.Forms.ComboBox();
            this.comboLevel2 = new System.Windows.Forms.ComboBox();
            this.btnSort1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDisplayReport = new System.Windows.Forms.Button();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this._Toltip = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.grp1.SuspendLayout();
            this.pnlTable.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wbBill
            // 
            this.wbBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbBill.Location = new System.Drawing.Point(0, 0);
            this.wbBill.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbBill.Name = "wbBill";
            this.wbBill.Size = new System.Drawing.Size(580, 386);
            this.wbBill.TabIndex = 0;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(102, 22);
            this.toolStripButton5.Text = "";
            this.toolStripButton5.ToolTipText = "";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // listColumnsName
            // 
            this.listColumnsName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listColumnsName.FormattingEnabled = true;
            this.listColumnsName.Items.AddRange(new object[] {
            "ردیف",
            "NationalCodeOrSignature",
            "مبلغ",
            "BankName",
            "AccountNo",
            "Deposit",
            "Installment",
            "Rate",
            "PayTerm",
            "Comment",
            "قطعی"});
            this.listColumnsName.Location = new System.Drawing.Point(0, 171);
            this.listColumnsName.Name = "listColumnsName";
            this.listColumnsName.Size = new System.Drawing.Size(200, 193);
            this.listColumnsName.TabIndex = 3;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.listColumnsName);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.grp1);
            this.splitContainer1.Panel1.Controls.Add(this.btnDisplayReport);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.wbBill);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(784, 386);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 6;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll1,
            this.btnDeselectAll1,
            this.btnSelectDefault1,
            this.btnSave});
            this.statusStrip1.Location = new System.Drawing.Point(0, 364);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 32;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btnSelectAll1
            // 
            this.btnSelectAll1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectAll1.Image = global::TalveBex.Properties.Resources.SelectAll_16;
            this.btnSelectAll1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectAll1.Name = "btnSelectAll1";
            this.btnSelectAll1.Size = new System.Drawing.Size(23, 20);
            this.btnSelectAll1.ToolTipText = "";
            this.btnSelectAll1.Click += new System.EventHandler(this.btnSelectAll1_Click);
            // 
            // btnDeselectAll1
            // 
            this.btnDeselectAll1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll1.Image = global::TalveBex.Properties.Resources.DeselectAll_16;
            this.btnDeselectAll1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeselectAll1.Name = "btnDeselectAll1";
            this.btnDeselectAll1.Size = new System.Drawing.Size(23, 20);
            this.btnDeselectAll1.ToolTipText = "";
            this.btnDeselectAll1.Click += new System.EventHandler(this.QueryForm2009_btnDeselectAll_Click);
            // 
            // btnSelectDefault1
            // 
            this.btnSelectDefault1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectDefault1.Image = global::TalveBex.Properties.Resources.SelectDefault_16;
            this.btnSelectDefault1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectDefault1.Name = "btnSelectDefault1";
            this.btnSelectDefault1.Size = new System.Drawing.Size(23, 20);
            this.btnSelectDefault1.ToolTipText = "";
            this.btnSelectDefault1.Click += new System.EventHandler(this.btnSelectDefault1_Click);
            // 
            // btnSave
            // 
            this.btnSave.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = global::TalveBex.Properties.Resources.Save_16;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(23, 20);
            this.btnSave.ToolTipText = "";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grp1
            // 
            this.grp1.AutoSize = true;
            this.grp1.Controls.Add(this.pnlTable);
            this.grp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp1.Location = new System.Drawing.Point(0, 60);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(200, 111);
            this.grp1.TabIndex = 31;
            this.grp1.TabStop = false;
            this.grp1.Text = "";
            // 
            // pnlTable
            // 
            this.pnlTable.AutoSize = true;
            this.pnlTable.ColumnCount = 2;
            this.pnlTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.pnlTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlTable.Controls.Add(this.btnSort2, 1, 2);
            this.pnlTable.Controls.Add(this.comboLevel1, 0, 1);
            this.pnlTable.Controls.Add(this.comboLevel2, 0, 2);
            this.pnlTable.Controls.Add(this.btnSort1, 1, 1);
            this.pnlTable.Controls.Add(this.label1, 0, 0);
            this.pnlTable.Controls.Add(this.label2, 1, 0);
            this.pnlTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pnlTable.Location = new System.Drawing.Point(3, 17);
            this.pnlTable.Margin = new System.Windows.Forms.Padding(1);
            this.pnlTable.Name = "pnlTable";
            this.pnlTable.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlTable.RowCount = 3;
            this.pnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.pnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.pnlTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.pnlTable.Size = new System.Drawing.Size(194, 91);
            this.pnlTable.TabIndex = 23;
            // 
            // btnSort2
            // 
            this.btnSort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSort2.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnSort2.Location = new System.Drawing.Point(1, 59);
            this.btnSort2.Margin = new System.Windows.Forms.Padding(1);
            this.btnSort2.Name = "btnSort2";
            this.btnSort2.Size = new System.Drawing.Size(48, 28);
            this.btnSort2.TabIndex = 32;
            this.btnSort2.UseVisualStyleBackColor = true;
            this.btnSort2.Click += new System.EventHandler(this.btnSort2_Click);
            // 
            // comboLevel1
            // 
            this.comboLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboLevel1.DropDownHeight = 300;
            this.comboLevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLevel1.DropDownWidth = 142;
            this.comboLevel1.FormattingEnabled = true;
            this.comboLevel1.IntegralHeight = false;
            this.comboLevel1.Location = new System.Drawing.Point(51, 29);
            this.comboLevel1.Margin = new System.Windows.Forms.Padding(1);
            this.comboLevel1.Name = "comboLevel1";
            this.comboLevel1.Size = new System.Drawing.Size(142, 22);
            this.comboLevel1.TabIndex = 30;
            // 
            // comboLevel2
            // 
            this.comboLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboLevel2.DropDownHeight = 300;
            this.comboLevel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLevel2.FormattingEnabled = true;
            this.comboLevel2.IntegralHeight = false;
            this.comboLevel2.Location = new System.Drawing.Point(51, 59);
            this.comboLevel2.Margin = new System.Windows.Forms.Padding(1);
            this.comboLevel2.Name = "comboLevel2";
            this.comboLevel2.Size = new System.Drawing.Size(142, 22);
            this.comboLevel2.TabIndex = 29;
            // 
            // btnSort1
            // 
            this.btnSort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSort1.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnSort1.Location = new System.Drawing.Point(1, 29);
            this.btnSort1.Margin = new System.Windows.Forms.Padding(1);
            this.btnSort1.Name = "btnSort1";
            this.btnSort1.Size = new System.Drawing.Size(48, 28);
            this.btnSort1.TabIndex = 31;
            this.btnSort1.UseVisualStyleBackColor = true;
            this.btnSort1.Click += new System.EventHandler(this.btnSort1_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(53, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(1, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 23);
            this.label2.TabIndex = 35;
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDisplayReport
            // 
            this.btnDisplayReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDisplayReport.Image = global::TalveBex.Properties.Resources.Report_48;
            this.btnDisplayReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDisplayReport.Location = new System.Drawing.Point(0, 0);
            this.btnDisplayReport.Name = "btnDisplayReport";
            this.btnDisplayReport.Size = new System.Drawing.Size(200, 60);
            this.btnDisplayReport.TabIndex = 24;
            this.btnDisplayReport.Text = "";
            this.btnDisplayReport.UseVisualStyleBackColor = true;
            this.btnDisplayReport.Click += new System.EventHandler(this.DisplayRepot);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::TalveBex.Properties.Resources.Report_16;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton4.Text = "";
            this.toolStripButton4.ToolTipText = "";
            this.toolStripButton4.Click += new System.EventHandler(this.DisplayRepot);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripComboBox1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "",
            ""});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripComboBox1,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton7});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::TalveBex.Properties.Resources.Print_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "";
            this.toolStripButton1.ToolTipText = "";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton2.Text = "";
            this.toolStripButton2.ToolTipText = "";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(101, 22);
            this.toolStripButton3.Text = "";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(92, 22);
            this.toolStripButton7.Text = "";
            this.toolStripButton7.ToolTipText = "";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "";
            this.saveFileDialog1.Filter = "";
            // 
            // LoanReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 411);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "LoanReportForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.LoanReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoanReportForm_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.pnlTable.ResumeLayout(false);
            this.pnlTable.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.WebBrowser wbBill;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.CheckedListBox listColumnsName;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.Button btnDisplayReport;
        private System.Windows.Forms.GroupBox grp1;
        private System.Windows.Forms.TableLayoutPanel pnlTable;
        private System.Windows.Forms.Button btnSort2;
        private System.Windows.Forms.ComboBox comboLevel1;
        private System.Windows.Forms.ComboBox comboLevel2;
        private System.Windows.Forms.Button btnSort1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton btnSelectAll1;
        private System.Windows.Forms.ToolStripButton btnDeselectAll1;
        private System.Windows.Forms.ToolStripButton btnSelectDefault1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolTip _Toltip;
    }
}
