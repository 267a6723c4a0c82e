/*
 * A form for loading yearly tax brackets from a bundled XML file into the TaxRate table. The year
 * combo lists Persian-calendar years and enables the load button only for some of them. The load
 * button fills the list view with the rows for the chosen year, read from Taxrate.xml or else
 * Taxrate2.xml. OK then replaces that year's TaxRate rows with the rows shown, asking first if the
 * year already has rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;

using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Setting
{
	public class TaxLoadForm : LocalForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button cancealButton;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.GroupBox namerDivar;
		private System.Windows.Forms.Label lblShomareEshterak;
		/// <summary>
		/// The selected text is the year; it filters the XML rows and is the sal value in every
		/// query on TaxRate.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbSalMali;
		private System.Windows.Forms.Button btnview;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		public TaxLoadForm()
		{
			InitializeComponent();
			
			Utils.EditListViewCurrency(ref listView1);
		}

		#region btns events

		private void TaxLoadForm_Load(object sender, System.EventArgs e)
		{
			int intYear = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
			// Adds 31 years, from twenty before the current Persian year to ten after it; for 1403
			// that is 1383 through 1413.
			for(int i= intYear-20; i < intYear + 11; i++)
			{
				cmbSalMali.Items.Add(i.ToString());
			}
			cmbSalMali.Text = intYear.ToString();
		}

		private void cancealButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			if(listView1.Items.Count == 0)
			{
				MessageBoxFa.Show("اطلاعاتی برای ذخیره موجود نیست","خطا",MessageBoxFaButtons.OK,MessageBoxFaIcon.Information);
				return;
			}

			Utils.OpenConnection();
			// Only checks whether the year already has rows, so the user can confirm before they
			// are deleted.
			OleDbCommand cmd = new OleDbCommand("SELECT * FROM TaxRate WHERE sal = @sal",
				TalveBex.Common.SqlHelper.Connection);
			cmd.Parameters.AddWithValue("@sal", cmbSalMali.Text);
			OleDbDataReader dr = cmd.ExecuteReader();
			if(dr.HasRows)
				if(MessageBoxFa.Show("انتقال تعرفه مالیاتی در این بخش باعث حذف اطلاعات فعلی جدول و جایگزینی اطلاعات جدید می گردد\n\nآیا مطمئن هستید ؟",
					"هشدار",MessageBoxFaButtons.YesNo,MessageBoxFaIcon.Information)
					== MBFDialogResult.No)
				{
					dr.Close();
					TalveBex.Common.SqlHelper.Connection.Close();
					return;
				}
			// The reader is closed before the next command runs on the same connection.
			dr.Close();

			cmd = new OleDbCommand("DELETE FROM TaxRate WHERE sal = @sal",
				TalveBex.Common.SqlHelper.Connection);
			cmd.Parameters.AddWithValue("@sal", cmbSalMali.Text);
			cmd.ExecuteNonQuery();

			cmd = new OleDbCommand("SELECT MAX(ID) FROM TaxRate", TalveBex.Common.SqlHelper.Connection);
			int intFishMax = 1;
			// If the scalar can't be cast to int, as with DBNull from an empty table, the value
			// stays 1, so the first new ID is 2.
			try
			{
				intFishMax = (int)cmd.ExecuteScalar();
			}
			catch{}

			// Each row gets the next ID after the table's maximum, in list order, so the rows must
			// be in ascending amount order for the bracket bounds to line up.
			for(int i=0; i < listView1.Items.Count; i++)
			{
				intFishMax = intFishMax + 1;
				cmd = new OleDbCommand("INSERT INTO TaxRate(ID, minPrice, maxPrice, taxRate,sal) VALUES(@name1,@name2,@name3,@name4,@name5)", 
					TalveBex.Common.SqlHelper.Connection);
				cmd.Parameters.AddWithValue("@name1", intFishMax);
				cmd.Parameters.AddWithValue("@name2", listView1.Items[i].SubItems[1].Text);
				// A row's amount is where its bracket starts, so the bracket runs up to the next row's
				// amount; the last bracket gets 0, which leaves it open.
				cmd.Parameters.AddWithValue("@name3", i + 1 < listView1.Items.Count ? listView1.Items[i + 1].SubItems[1].Text : "0");
				cmd.Parameters.AddWithValue("@name4", listView1.Items[i].SubItems[2].Text);
				cmd.Parameters.AddWithValue("@name5", cmbSalMali.Text);
				cmd.ExecuteNonQuery();
			}

			TalveBex.Common.SqlHelper.Connection.Close();

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnview_Click(object sender, EventArgs e)
		{
			listView1.Items.Clear();

			try
			{
				// Any exception from the first file, including a missing file, falls back to the
				// second; an error message appears only if both fail.
				readXML(1);
			}
			catch
			{
				try
				{
					readXML(2);
				}
				catch
				{
					MessageBoxFa.Show("دیتای تعرفه مالیاتی یافت نشد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error); return;
				}
			}

			
		}
		private void readXML(int type)
		{
			string path = "Taxrate.xml";
			if (type == 2)
			{
				path = "Taxrate2.xml";
			}
			XmlTextReader reader = new XmlTextReader(path);
			reader.XmlResolver = null;
			XmlDocument doc = new XmlDocument();
			doc.Load(reader);
			// Takes the document's second child, which is the root element when the file starts
			// with an XML declaration.
			XmlNode node = doc.ChildNodes[1];
			for (int i = 0; i < node.ChildNodes.Count; i++)
			{
				if (node.ChildNodes[i].Name == "TaxRate")
				{
					// The first three children of each TaxRate element are read by position as
					// year, amount and rate; an element with fewer children throws.
					string year = node.ChildNodes[i].ChildNodes[0].InnerText;
					string amount = node.ChildNodes[i].ChildNodes[1].InnerText;
					string ratio = node.ChildNodes[i].ChildNodes[2].InnerText;
					if (year == cmbSalMali.Text)
					{
						// The amount is shown with thousands separators, so 1500000 appears as
						// 1,500,000, and that text is what OK later stores.
						ListViewItem lstview = new ListViewItem(new string[] { year.ToString(), double.Parse(amount).ToString("#,##0"), ratio.ToString() });
						listView1.Items.Add(lstview);
					}
				}
			}
			// Shown after any file that loads, even when no row matched the year.
			MessageBoxFa.Show("اطلاعات با موفقیت بارگزاری شد", "تایید", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}
		#endregion

		private void cmbSalMali_SelectedIndexChanged(object sender, EventArgs e)
		{
			btnview.Enabled = true;
			int intYear = int.Parse(cmbSalMali.Text);
			int intYearNow = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
			// Loading stays enabled only for years from 1391 up to the current Persian year, so
			// later years in the list can't be loaded.
			if(intYear < 1391 || intYear > intYearNow)btnview.Enabled = false;
		}

		private void ListView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// The first click creates the sorter for that column; later clicks hand the column to
			// the existing one.
			if(listView1.ListViewItemSorter == null)
			{
				listView1.ListViewItemSorter = new ListViewItemComparer(e.Column);				
			}
			else
			{
				((ListViewItemComparer)listView1.ListViewItemSorter).UpdateComparer(e.Column);
			}

			// Call the sort method to manually sort.
			listView1.Sort();
		}

		#region Standard code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxLoadForm));
			this.cmdOK = new System.Windows.Forms.Button();
			this.cancealButton = new System.Windows.Forms.Button();
			this.namerDivar = new System.Windows.Forms.GroupBox();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.btnview = new System.Windows.Forms.Button();
			this.cmbSalMali = new System.Windows.Forms.ComboBox();
			this.lblShomareEshterak = new System.Windows.Forms.Label();
			this.namerDivar.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.Location = new System.Drawing.Point(255, 278);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "ثبت";
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cancealButton
			// 
			this.cancealButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancealButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancealButton.Location = new System.Drawing.Point(336, 278);
			this.cancealButton.Name = "cancealButton";
			this.cancealButton.Size = new System.Drawing.Size(75, 23);
			this.cancealButton.TabIndex = 2;
			this.cancealButton.Text = "خروج";
			this.cancealButton.UseVisualStyleBackColor = true;
			this.cancealButton.Click += new System.EventHandler(this.cancealButton_Click);
			// 
			// namerDivar
			// 
			this.namerDivar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.namerDivar.Controls.Add(this.listView1);
			this.namerDivar.Controls.Add(this.btnview);
			this.namerDivar.Controls.Add(this.cmbSalMali);
			this.namerDivar.Controls.Add(this.lblShomareEshterak);
			this.namerDivar.Location = new System.Drawing.Point(12, 12);
			this.namerDivar.Name = "namerDivar";
			this.namerDivar.Size = new System.Drawing.Size(399, 260);
			this.namerDivar.TabIndex = 0;
			this.namerDivar.TabStop = false;
			this.namerDivar.Text = "بارگزاری تعرفه مالیاتی";
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.listView1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(3, 75);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.RightToLeftLayout = true;
			this.listView1.Size = new System.Drawing.Size(393, 182);
			this.listView1.TabIndex = 2;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.ColumnClick += new ColumnClickEventHandler(ListView_ColumnClick);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "تا مبلغ";
			this.columnHeader2.Width = 76;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "از مبلغ";
			this.columnHeader3.Width = 147;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "درصد مالیات";
			this.columnHeader4.Width = 138;
			// 
			// btnview
			// 
			this.btnview.Location = new System.Drawing.Point(77, 31);
			this.btnview.Name = "btnview";
			this.btnview.Size = new System.Drawing.Size(100, 23);
			this.btnview.TabIndex = 1;
			this.btnview.Text = "فراخوانی  تعرفه";
			this.btnview.UseVisualStyleBackColor = true;
			this.btnview.Click += new System.EventHandler(btnview_Click);
			// 
			// cmbSalMali
			// 
			this.cmbSalMali.AccessibleName = "Order ID";
			this.cmbSalMali.DropDownHeight = 300;
			this.cmbSalMali.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSalMali.FormattingEnabled = true;
			this.cmbSalMali.IntegralHeight = false;
			this.cmbSalMali.Location = new System.Drawing.Point(183, 33);
			this.cmbSalMali.Name = "cmbSalMali";
			this.cmbSalMali.Size = new System.Drawing.Size(100, 21);
			this.cmbSalMali.TabIndex = 0;
			this.cmbSalMali.SelectedIndexChanged += new System.EventHandler(this.cmbSalMali_SelectedIndexChanged);
			// 
			// lblShomareEshterak
			// 
			this.lblShomareEshterak.AutoSize = true;
			this.lblShomareEshterak.Location = new System.Drawing.Point(289, 36);
			this.lblShomareEshterak.Name = "lblShomareEshterak";
			this.lblShomareEshterak.Size = new System.Drawing.Size(32, 13);
			this.lblShomareEshterak.TabIndex = 0;
			this.lblShomareEshterak.Text = "سال : ";
			// 
			// TaxLoadForm
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancealButton;
			this.ClientSize = new System.Drawing.Size(423, 313);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cancealButton);
			this.Controls.Add(this.namerDivar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TaxLoadForm";
			this.Text = "بارگزاری تعرفه مالیاتی";
			this.Load += new System.EventHandler(this.TaxLoadForm_Load);
			this.namerDivar.ResumeLayout(false);
			this.namerDivar.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
