namespace TalveBex.Factor
{
	partial class ShowPriceForm
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowPriceForm));
            this.lvPrices = new System.Windows.Forms.ListView();
            this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvPrices
            // 
            this.lvPrices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader1,
            this.ColumnHeader2,
            this.ColumnHeader3});
            this.lvPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPrices.FullRowSelect = true;
            this.lvPrices.GridLines = true;
            this.lvPrices.HideSelection = false;
            this.lvPrices.Location = new System.Drawing.Point(0, 0);
            this.lvPrices.MultiSelect = false;
            this.lvPrices.Name = "lvPrices";
            this.lvPrices.RightToLeftLayout = true;
            this.lvPrices.Size = new System.Drawing.Size(484, 211);
            this.lvPrices.TabIndex = 31;
            this.lvPrices.UseCompatibleStateImageBehavior = false;
            this.lvPrices.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Text = "آخرین نرخ فروش";
            this.ColumnHeader1.Width = 210;
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Text = "مبلغ";
            this.ColumnHeader2.Width = 120;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Text = "تغییر";
            this.ColumnHeader3.Width = 120;
            // 
            // ShowPriceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 211);
            this.Controls.Add(this.lvPrices);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowPriceForm";
            this.Text = "نمایش قیمت های فروش";
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Load += new System.EventHandler(this.SelectPriceForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectPriceForm_KeyDown);
            this.ResumeLayout(false);

		}

        private System.Windows.Forms.ListView lvPrices;
        internal System.Windows.Forms.ColumnHeader ColumnHeader1;
        internal System.Windows.Forms.ColumnHeader ColumnHeader2;
        internal System.Windows.Forms.ColumnHeader ColumnHeader3;
    }
}
