/*
 * Shows one row of Assets_Alloc, selected by the ID given to the constructor, as an HTML sheet in
 * an embedded browser that the toolbar can print, preview, set up or export to PDF. PrintBill
 * reads the row, pairs each value with an Arabic caption, and renders the two lists through
 * ListPrint.BuildItemsHtml. Rendering runs only from the page-size combo's SelectedIndexChanged
 * handler. The load handler sets that combo from the stored paper size, and that is what fires the
 * first render.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

using ValdaLor.Controls;

namespace TalveBex.Assets
{
	public class AssetAllocPrintForm : LocalForm
	{
		/// <summary>
		/// Caption and Object are parallel lists rebuilt on every render: entry i of Caption labels
		/// entry i of Object, so both must gain items in the same order.
		/// </summary>
		List<string> Caption;
		List<string> Object;
		int ID;

		private ToolStripButton PrintPreviewBTN;
		private System.Windows.Forms.WebBrowser MainWebBroswer;

		private System.ComponentModel.IContainer components;
		private ToolStripSeparator toolStripSeparator1;

		private ToolStrip PrintToolStrip;
		private ToolStripButton ExportBTN;
		private ToolStripButton PageSetupBTN;
		private ToolStripComboBox PageSize;
		private ToolStripButton PrintBTN;

		/// <summary>
		/// Mode 2 shrinks the window, hides the page-size combo and gives the export button the
		/// same text as the print button.
		/// </summary>
		public AssetAllocPrintForm(int id, int mode)
		{
			InitializeComponent();
			ID = id;
			if (mode == 2)
			{
				this.Size = new System.Drawing.Size(360, 500);
				this.PageSize.Visible = false;
				this.ExportBTN.Text = "طباعة";
			}
		}

		/// <summary>
		/// PaperSize 1 selects index 1 (A4) and 2 selects index 0 (A5). Any other value leaves the
		/// combo unset, so no render runs and the browser stays empty.
		/// </summary>
		void PrintFormLoad(object sender, EventArgs e)
		{
			if (Utils.DisplayData.PaperSize == 1)
				this.PageSize.SelectedIndex = 1;
			else if (Utils.DisplayData.PaperSize == 2)
				this.PageSize.SelectedIndex = 0;

			this.MainWebBroswer.PreviewKeyDown += new PreviewKeyDownEventHandler(PrintForm_PreviewKeyDown);
		}

		void PrintForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				this.Close();
		}

		void PrintBill(int Mode)
		{
			bool a = true;

			// The flag is true for the A5 entry (index 0) and false for A4 (index 1).
			if (PageSize.SelectedIndex == 1)
				a = false;
			Caption = new List<string>();
			Object = new List<string>();

			Caption.Add("رقم النقل");
			Caption.Add("تاريخ النقل");
			Caption.Add("من دائرة");
			Caption.Add("إلى مكتب");
			Caption.Add("الموظف");
			Caption.Add("نوع الجهاز");
			Caption.Add("الملاحظات");

			Utils.OpenConnection();

			OleDbCommand command = new OleDbCommand("Select * from Assets_Alloc Where ID=?", TalveBex.Common.SqlHelper.Connection);
			command.Parameters.AddWithValue("@ID", ID);
			OleDbDataReader reader = command.ExecuteReader();

			reader.Read();

			Object.Add(reader["Num"].ToString());
			Object.Add(ValdaLor.Code.DateConverter.MiladyToHeydry(DateTime.Parse(reader["AllocDate"].ToString())));
			Object.Add(reader["CurrentDep"].ToString());
			Object.Add(reader["NewDep"].ToString());
			Object.Add(reader["Emp"].ToString());
			// Device and model join into one value, e.g. "Laptop" and "X1" give "Laptop-X1".
			Object.Add(reader["Device"].ToString() + "-" + reader["Model"].ToString());
			Object.Add(reader["Note"].ToString());

			reader.Close();

			// The reader is closed before its shared connection is closed.
			TalveBex.Common.SqlHelper.Connection.Close();

			if (Mode == 1)
				MainWebBroswer.DocumentText = PrintDocuments.ListPrint.BuildItemsHtml(Reference.AssetAllocPrint_1, Caption, Object, a, "");
			else
				MainWebBroswer.DocumentText = PrintDocuments.ListPrint.BuildItemsHtml(Reference.AssetAllocPrint_2, Caption, Object, a, "");
		}

		void PrintBTNClick(object sender, EventArgs e)
		{
			MainWebBroswer.ShowPrintDialog();
		}

		void PrintPreviewBTNClick(object sender, EventArgs e)
		{
			MainWebBroswer.ShowPrintPreviewDialog();
		}

		void PageSetupBTNClick(object sender, EventArgs e)
		{
			MainWebBroswer.ShowPageSetupDialog();
		}

		/// <summary>
		/// Uses the first layout while the combo is visible and the second otherwise.
		/// </summary>
		void PageSizeSelectedIndexChanged(object sender, EventArgs e)
		{
			if (PageSize.Visible)
				PrintBill(1);
			else
				PrintBill(2);
		}

		void ExportBTNClick(object sender, EventArgs e)
		{
			// An empty document means no render has happened yet, so export is refused.
			if (MainWebBroswer.DocumentText == "")
			{
				MessageBoxFa.Show(LocalText.NothingToExport, LocalText.Error, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}

			Utils.ExportPdf(MainWebBroswer);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetAllocPrintForm));
			this.PrintPreviewBTN = new System.Windows.Forms.ToolStripButton();
			this.MainWebBroswer = new System.Windows.Forms.WebBrowser();
			this.PageSetupBTN = new System.Windows.Forms.ToolStripButton();
			this.PrintBTN = new System.Windows.Forms.ToolStripButton();
			this.PrintToolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.PageSize = new System.Windows.Forms.ToolStripComboBox();
			this.ExportBTN = new System.Windows.Forms.ToolStripButton();
			this.PrintToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// PrintPreviewBTN
			// 
			this.PrintPreviewBTN.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
			this.PrintPreviewBTN.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PrintPreviewBTN.Name = "PrintPreviewBTN";
			this.PrintPreviewBTN.Size = new System.Drawing.Size(87, 22);
			this.PrintPreviewBTN.Text = "معاينة الطباعية";
			this.PrintPreviewBTN.Click += new System.EventHandler(this.PrintPreviewBTNClick);
			// 
			// MainWebBroswer
			// 
			this.MainWebBroswer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainWebBroswer.Location = new System.Drawing.Point(0, 25);
			this.MainWebBroswer.MinimumSize = new System.Drawing.Size(20, 20);
			this.MainWebBroswer.Name = "MainWebBroswer";
			this.MainWebBroswer.Size = new System.Drawing.Size(735, 368);
			this.MainWebBroswer.TabIndex = 6;
			// 
			// PageSetupBTN
			// 
			this.PageSetupBTN.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
			this.PageSetupBTN.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PageSetupBTN.Name = "PageSetupBTN";
			this.PageSetupBTN.Size = new System.Drawing.Size(101, 22);
			this.PageSetupBTN.Text = "إعداد صفحة الطباعة";
			this.PageSetupBTN.Click += new System.EventHandler(this.PageSetupBTNClick);
			// 
			// PrintBTN
			// 
			this.PrintBTN.Image = global::TalveBex.Properties.Resources.Print_16;
			this.PrintBTN.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PrintBTN.Name = "PrintBTN";
			this.PrintBTN.Size = new System.Drawing.Size(49, 22);
			this.PrintBTN.Text = "طباعة";
			this.PrintBTN.Click += new System.EventHandler(this.PrintBTNClick);
			// 
			// PrintToolStrip
			// 
			this.PrintToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PrintToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintBTN,
            this.PrintPreviewBTN,
            this.PageSetupBTN,
            this.toolStripSeparator1,
            this.PageSize,
            this.ExportBTN});
			this.PrintToolStrip.Location = new System.Drawing.Point(0, 0);
			this.PrintToolStrip.Name = "PrintToolStrip";
			this.PrintToolStrip.Size = new System.Drawing.Size(735, 25);
			this.PrintToolStrip.TabIndex = 5;
			this.PrintToolStrip.Text = "Tools";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// PageSize
			// 
			this.PageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PageSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PageSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PageSize.Items.AddRange(new object[] {
            "حجم A5",
            "حجم A4"});
			this.PageSize.Name = "PageSize";
			this.PageSize.Size = new System.Drawing.Size(100, 25);
			this.PageSize.SelectedIndexChanged += new System.EventHandler(this.PageSizeSelectedIndexChanged);
			// 
			// ExportBTN
			// 
			this.ExportBTN.Image = global::TalveBex.Properties.Resources.Pdf_16;
			this.ExportBTN.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ExportBTN.Name = "ExportBTN";
			this.ExportBTN.Size = new System.Drawing.Size(92, 22);
			this.ExportBTN.Text = "تصدير إلى pdf";
			this.ExportBTN.Click += new System.EventHandler(this.ExportBTNClick);
			// 
			// AssetAllocPrintForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(735, 393);
			this.Controls.Add(this.MainWebBroswer);
			this.Controls.Add(this.PrintToolStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "AssetAllocPrintForm";
			this.Text = "طباعة نقل أصل";
			this.Load += new System.EventHandler(this.PrintFormLoad);
			this.PrintToolStrip.ResumeLayout(false);
			this.PrintToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
