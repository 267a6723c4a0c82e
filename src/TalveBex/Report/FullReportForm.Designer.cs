using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    public partial class FullReportForm : LocalForm
    {
        private List<string> reportHeaders = null;
        private List<string[]> reportRows = null;
        private List<ListItem> departments = new List<ListItem>();
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private ToolStripButton btnPageSetup;

        private ToolStripButton btnPrintPreview;

        private ToolStripButton btnPrint;

        private WebBrowser webBrowser;

        private ToolStrip toolStrip1;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton btnDisplay;

        private ToolStripComboBox cboPaperSize;

        private ToolStripButton btnExportExcel;

        private SaveFileDialog saveFileDialog;

        private ToolStrip toolStrip2;

        private ToolStripLabel lblpri;

        private ToolStripLabel lblfrom;

        private ToolStripLabel lblDateTo;

        private ValdaLor.Controls.EasyCompletionToolStripComboBox cboDepts;

        private ToolStripButton btnExportPdf;

        private ToolStripLabel lblgrp;

        private ToolStripComboBox cboDatePeriod;

        private ValdaLor.ToolStripEasyDateTime dtpFrom;

        private ValdaLor.ToolStripEasyDateTime dtpTo;

        private ToolStripLabel lblkol;

        private ValdaLor.Controls.EasyCompletionToolStripComboBox cboCurrencies;

        private ToolStripButton btnL;

        /// <summary> 
        /// Clean up any resources being used.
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FullReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cboPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnDisplay = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.btnExportPdf = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.lblgrp = new System.Windows.Forms.ToolStripLabel();
            this.cboCurrencies = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblkol = new System.Windows.Forms.ToolStripLabel();
            this.cboDepts = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblfrom = new System.Windows.Forms.ToolStripLabel();
            this.dtpFrom = new ValdaLor.ToolStripEasyDateTime();
            this.lblDateTo = new System.Windows.Forms.ToolStripLabel();
            this.dtpTo = new ValdaLor.ToolStripEasyDateTime();
            this.lblpri = new System.Windows.Forms.ToolStripLabel();
            this.cboDatePeriod = new System.Windows.Forms.ToolStripComboBox();
            this.btnL = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = "تنظیم صفحه";
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = "پیش نمایش";
            this.btnPrintPreview.ToolTipText = "Ctrl+Q";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::TalveBex.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "Ctrl+P";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 50);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(1094, 346);
            this.webBrowser.TabIndex = 8;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.cboPaperSize,
            this.btnDisplay,
            this.btnExportExcel,
            this.btnExportPdf,
            this.btnL});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1094, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cboPaperSize
            // 
            this.cboPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPaperSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPaperSize.Items.AddRange(new object[] {
            "A4",
            "14 عدد"});
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.Size = new System.Drawing.Size(75, 25);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Image = global::TalveBex.Properties.Resources.Report_16;
            this.btnDisplay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(60, 22);
            this.btnDisplay.Text = "نمایش";
            this.btnDisplay.ToolTipText = "Ctrl+R";
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::TalveBex.Properties.Resources.Excel_16;
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(102, 22);
            this.btnExportExcel.Text = "خروجی اکسل";
            this.btnExportExcel.ToolTipText = "Ctrl+X";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.btnExportPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new System.Drawing.Size(92, 22);
            this.btnExportPdf.Text = "خروجی پی دی اف";
            this.btnExportPdf.ToolTipText = "Ctrl+T";
            this.btnExportPdf.Click += new System.EventHandler(this.btnExportPdf_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "Book1.xls";
            this.saveFileDialog.Filter = "Excel Worksheets|*.xls";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblgrp,
            this.cboCurrencies,
            this.lblkol,
            this.cboDepts,
            this.lblfrom,
            this.dtpFrom,
            this.lblDateTo,
            this.dtpTo,
            this.lblpri,
            this.cboDatePeriod});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1094, 25);
            this.toolStrip2.TabIndex = 9;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // lblgrp
            // 
            this.lblgrp.Name = "lblgrp";
            this.lblgrp.Size = new System.Drawing.Size(78, 22);
            this.lblgrp.Text = "ارز نمودارها";
            // 
            // cboCurrencies
            // 
            this.cboCurrencies.DropDownHeight = 300;
            this.cboCurrencies.DropDownWidth = 150;
            this.cboCurrencies.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrencies.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCurrencies.HighlightMatches = false;
            this.cboCurrencies.IntegralHeight = false;
            this.cboCurrencies.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboCurrencies.Name = "cboCurrencies";
            this.cboCurrencies.Size = new System.Drawing.Size(121, 25);
            this.cboCurrencies.SelectedIndexChanged += new System.EventHandler(this.cboCurrencies_SelectedIndexChanged);
            // 
            // lblkol
            // 
            this.lblkol.Name = "lblkol";
            this.lblkol.Size = new System.Drawing.Size(45, 22);
            this.lblkol.Text = "نمودارها";
            // 
            // cboDepts
            // 
            this.cboDepts.DropDownHeight = 300;
            this.cboDepts.DropDownWidth = 250;
            this.cboDepts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDepts.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDepts.HighlightMatches = false;
            this.cboDepts.IntegralHeight = false;
            this.cboDepts.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboDepts.Name = "cboDepts";
            this.cboDepts.Size = new System.Drawing.Size(200, 25);
            // 
            // lblfrom
            // 
            this.lblfrom.Name = "lblfrom";
            this.lblfrom.Size = new System.Drawing.Size(44, 22);
            this.lblfrom.Text = "از تاریخ";
            // 
            // dtpFrom
            // 
            this.dtpFrom.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtpFrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpFrom.Size = new System.Drawing.Size(100, 22);
            this.dtpFrom.UsePersianFormat = true;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(44, 22);
            this.lblDateTo.Text = "تا تاریخ";
            // 
            // dtpTo
            // 
            this.dtpTo.BackColor = System.Drawing.SystemColors.Window;
            this.dtpTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtpTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtpTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpTo.Size = new System.Drawing.Size(100, 22);
            this.dtpTo.UsePersianFormat = true;
            // 
            // lblpri
            // 
            this.lblpri.Name = "lblpri";
            this.lblpri.Size = new System.Drawing.Size(61, 22);
            this.lblpri.Text = "دوره چاپ";
            // 
            // cboDatePeriod
            // 
            this.cboDatePeriod.AutoSize = false;
            this.cboDatePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDatePeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboDatePeriod.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboDatePeriod.Items.AddRange(new object[] {
            "زمان دلخواه",
            "امروز",
            "این هفته",
            "این ماه",
            "این سال",
            "هفته گذشته",
            "ماه گذشته",
            "سال گذشته"});
            this.cboDatePeriod.Name = "cboDatePeriod";
            this.cboDatePeriod.Size = new System.Drawing.Size(80, 22);
            this.cboDatePeriod.SelectedIndexChanged += new System.EventHandler(this.cboDatePeriod_SelectedIndexChanged);
            // 
            // btnL
            // 
            this.btnL.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnL.Image = global::TalveBex.Properties.Resources.up_1_16;
            this.btnL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnL.Name = "btnL";
            this.btnL.Size = new System.Drawing.Size(23, 22);
            this.btnL.Click += new System.EventHandler(this.btnL_Click);
            // 
            // FullReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 396);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FullReportForm";
            this.Text = "گزارش مالی کلی";
            this.Load += new System.EventHandler(this.FullReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FullReportForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
