/*
 * Shows a summary of one person's account in a two-column list. The first row holds the current
 * balance from PeriodClosing.GetBalance. Further rows show the remaining amount and date of the
 * latest and earliest sale that is not a pre-invoice, and the amount and date of the latest and
 * earliest SellPay record. The constructor stores the person id. Load then opens the shared
 * connection, runs the lookups, closes it, and adds five rows through ShowCF in a fixed order.
 * Escape closes the form.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
	public class ShowPersonForm : LocalForm
	{
		/// <summary>
		/// Set by the constructor before Load runs; every query filters on it.
		/// </summary>
		int PersonID = -1;

		System.ComponentModel.IContainer components;
		System.Windows.Forms.ListView PersonListView;
		System.Windows.Forms.ColumnHeader columnHeader1;
		System.Windows.Forms.ColumnHeader columnHeader2;

		public ShowPersonForm(int id)
		{
			InitializeComponent();
			ValdaLor.Classes.ControlTools.SetFormFont(this);
			// Called after InitializeComponent because the list view is only created there.
			ValdaLor.Code.Utils.EditListViewCurrency(ref PersonListView);

			PersonID = id;
		}
		private void ShowPersonForm_Load(object sender, EventArgs e)
		{
			double b  = 0;
			// -1 marks "no row found"; ShowCF cases 2 to 5 test for exactly -1 to print a dash
			// instead of an amount.
			double m1 = -1;
			double m2 = -1;
			double m3 = -1;
			double m5 = -1;
			
			// Today is only a placeholder; a date appears in a label only when its matching amount
			// was read.
			DateTime d1 = DateTime.Today;
			DateTime d2 = DateTime.Today;
			DateTime d3 = DateTime.Today;
			DateTime d5 = DateTime.Today;

			// GetBalance and all four readers use this one connection, which is closed once they
			// are done.
			Utils.OpenConnection();
			b = TalveBex.Dafater.PeriodClosing.GetBalance(PersonID);
			
			// TOP 1 with SellDate DESC gives the latest sale; the ASC query below gives the
			// earliest.
			OleDbDataReader dr = new OleDbCommand("SELECT TOP 1 Mande,SellDate FROM Sell WHERE IS_Pishfactor=False AND PersonID=" + PersonID.ToString() + " ORDER BY SellDate DESC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			if(dr.Read())
			{
				m1 = double.Parse(dr["Mande"].ToString());
				d1 = (DateTime)dr["SellDate"];
			}
			// Each reader is closed before the next command runs on the same connection.
			dr.Close();

			dr = new OleDbCommand("SELECT TOP 1 Mande,SellDate FROM Sell WHERE IS_Pishfactor=False AND PersonID=" + PersonID.ToString() + " ORDER BY SellDate  ASC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			if(dr.Read())
			{
				m2 = double.Parse(dr["Mande"].ToString());
				d2 = (DateTime)dr["SellDate"];
			}
			dr.Close();

			// SandTime DESC gives the latest payment; the ASC query below gives the earliest.
			dr = new OleDbCommand("SELECT TOP 1 Amount,SandTime FROM SellPay WHERE PersonID=" + PersonID.ToString() + " ORDER BY SandTime DESC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			if(dr.Read())
			{
				m3 = double.Parse(dr["Amount"].ToString());
				d3 = (DateTime)dr["SandTime"];
			}
			dr.Close();

			dr = new OleDbCommand("SELECT TOP 1 Amount,SandTime FROM SellPay WHERE PersonID=" + PersonID.ToString() + " ORDER BY SandTime ASC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			if(dr.Read())
			{
				m5 = double.Parse(dr["Amount"].ToString());
				d5 = (DateTime)dr["SandTime"];
			}
			dr.Close();

			TalveBex.Common.SqlHelper.Connection.Close();

			string s0,s2,s3,s5;

			s0 = "";

			s2 = "";
			// When no sale was found, the title stays empty and ShowCF shows only a dash.
			if(m1 != -1)
			s2 = "آخرین حساب در تاریخ " + Utilities.DateTools.ToPersianDateString(d1) + "";

			s3 = "";
			if(m2 != -1)
			s3 = "اولین حساب در تاریخ " + Utilities.DateTools.ToPersianDateString(d2) + "";

			s5 = "";
			if(m3 != -1)
			s5 = "آخرین تسویه در تاریخ " + Utilities.DateTools.ToPersianDateString(d3) + "";

			string s6 = "";
			if(m5 != -1)
			s6 = "اولین تسویه در تاریخ " + Utilities.DateTools.ToPersianDateString(d5) + "";
			
			// The Order argument picks ShowCF's branch: 1 formats the balance by sign, and 2 to 5
			// format dated amounts with a dash fallback.
			ShowCF(s0,b,1);
			ShowCF(s2,m1,2);
			ShowCF(s3,m2,3);
			ShowCF(s5,m3,4);
			ShowCF(s6,m5,5);
		}
		/// <summary>
		/// Builds one row of title and formatted amount and appends it to the list with the chosen
		/// background colour.
		/// </summary>
		private void ShowCF(string strName, double intCF, int Order)
		{
			Color clr = Color.White;
			string[] data = new string[2];
			data[0] = strName;
				
			switch(Order)
			{
				case 1:
				{
					// A negative balance gets a debtor label, a pink background and its magnitude,
					// so -2500 is shown as 2500. Zero gets a settled label. A positive balance
					// gets a creditor label and light green.
					if (intCF < 0)
					{
						data[0] = "بدهکار";
						clr = Color.Pink;
						intCF *= -1;
					}
					else if (intCF == 0)
					{
						data[0] = "تسویه";
					}
					else if (intCF > 0)
					{
						data[0] = "بستانکار";
						clr = Color.LightGreen;
					}
					data[1] = ValdaLor.Code.Utils.ToNumberStringList(intCF, true);
					break;
				}
				case 2:
				{
					if (intCF == -1)
					{
						data[1] = "-";
					}
					else
					{
						data[1] = ValdaLor.Code.Utils.ToNumberStringList(intCF, true);
					}
					break;
				}
				case 3:
				{
					if (intCF == -1)
					{
						data[1] = "-";
					}
					else
					{
						data[1] = ValdaLor.Code.Utils.ToNumberStringList(intCF, true);
					}
					break;
				}
				case 4:
				{
					// Payment rows use a run of dashes rather than the single dash used for
					// missing sale rows.
					if (intCF == -1)
					{
						data[1] = "----------------";
					}
					else
					{
						data[1] = ValdaLor.Code.Utils.ToNumberStringList(intCF, true);
					}
					break;
				}
				case 5:
				{
					if (intCF == -1)
					{
						data[1] = "-----------------";
					}
					else
					{
						data[1] = ValdaLor.Code.Utils.ToNumberStringList(intCF, true);
					}
					break;
				}
			}
			
			
			ListViewItem listItem = new ListViewItem(data);
			listItem.BackColor = clr;
			PersonListView.Items.Add(listItem);

		}
		private void ShowPersonForm_KeyDown(object sender, KeyEventArgs e)
		{
			// This fires even while the list view has focus, because KeyPreview is set in
			// InitializeComponent.
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region 

		/// <summary>
		/// Docks the list across the form with right-to-left layout and two columns, and wires up
		/// the Load and KeyDown handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowPersonForm));
			this.PersonListView = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// PersonListView
			this.PersonListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2});
			this.PersonListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PersonListView.FullRowSelect = true;
			this.PersonListView.GridLines = true;
			this.PersonListView.HideSelection = false;
			this.PersonListView.Location = new System.Drawing.Point(0, 0);
			this.PersonListView.MultiSelect = false;
			this.PersonListView.Name = "PersonListView";
			this.PersonListView.RightToLeftLayout = true;
			this.PersonListView.Size = new System.Drawing.Size(484, 211);
			this.PersonListView.TabIndex = 31;
			this.PersonListView.UseCompatibleStateImageBehavior = false;
			this.PersonListView.View = System.Windows.Forms.View.Details;
			// columnHeader1
			this.columnHeader1.Text = "عنوان";
			this.columnHeader1.Width = 330;
			// columnHeader2
			this.columnHeader2.Text = "مبلغ";
			this.columnHeader2.Width = 120;
			// ShowPersonForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 211);
			this.Controls.Add(this.PersonListView);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 250);
			this.Name = "ShowPersonForm";
			this.Text = "آخرین وضعیت حساب و تسویه";
			this.Load += new System.EventHandler(this.ShowPersonForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShowPersonForm_KeyDown);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
