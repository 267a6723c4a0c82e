/*
 * Builds a printable report of chat messages. On load, the form checks every field, fills the two
 * sort-level lists and the room list, applies any saved sort and column settings, then builds the
 * first report. ReNew runs the query, optionally filtered by room and ordered by CheckOrderBy. It
 * fills RH with the headers and RD with the rows, then renders them as HTML in the browser. Print,
 * preview and PDF act on that browser, and Excel export reads RH and RD, so these work only after
 * ReNew has run. Saved settings are keyed by the form's Text.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;

using ValdaLor;
using ValdaLor.Code;

using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;

namespace TalveBex.Report
{
	public partial class TellReportForm : LocalForm
	{
		/// <summary>
		/// Only Name is filled here. Levels and cmbRoom are filled in the same loop, so a cmbRoom
		/// index addresses the matching Levels entry.
		/// </summary>
		struct LevelsStruct
		{
			public int ID;
			public string Name;
		}

		/// <summary>
		/// RH holds the checked captions in checklist order. Each RD entry holds one row's values
		/// in that same order.
		/// </summary>
		List<string> RH = new List<string>();
		List<string[]> RD = new List<string[]>();
		List<LevelsStruct> Levels = new List<LevelsStruct>();
		/// <summary>
		/// Backing fields for Asc1 and Asc2, where true means ascending.
		/// </summary>
		bool asc1 = true, asc2 = true;
		
		public TellReportForm()
		{
			InitializeComponent();
			ControlTools.SetFormFont(this);
			Utils.EditCheckedListCurrency(ref chlbFields);
			button1.Font = ControlTools.GetSoftwareFont();
			table2.Font = Utils.DisplayData.SoftwareFont;
		}

		#region File Operations

		#region Buttons Operations

		private void TellReportForm_Load(object sender, EventArgs e)
		{
			// A PaperSize of 1 selects index 1. Any value other than 1 or 2 leaves nothing
			// selected, which ReNew then treats as landscape.
			if (Utils.DisplayData.PaperSize == 1)
				cbPaperType.SelectedIndex = 1;
			else if (Utils.DisplayData.PaperSize == 2)
				cbPaperType.SelectedIndex = 0;

			// Item 0 is the running row number, which has no database column, so it is left out of
			// the sort lists. Sort-list index i therefore matches checklist index i + 1.
			for (int i = 0; i < chlbFields.Items.Count; i++)
			{
				chlbFields.SetItemChecked(i, true);
				if (i != 0)
				{
					cmbLevel1.Items.Add(chlbFields.Items[i]);
					cmbLevel2.Items.Add(chlbFields.Items[i]);
				}
			}

			Utils.OpenConnection();

			OleDbDataReader dr = new OleDbCommand("Select * from Chat_Rooms Where Inactive=False Order By RoomName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (dr.Read())
			{
				LevelsStruct item = new LevelsStruct();
				item.Name = dr["RoomName"].ToString();
				Levels.Add(item);
				cmbRoom.Items.Add(dr["RoomName"].ToString());
			}
			dr.Close();
			// Saved settings are read while the connection is still open. The connection is closed
			// before Set touches the controls.
			CustomSort cs = CustomSort.Get(Text);
			List<CustomShow> list = CustomShow.GetList(Text);
			TalveBex.Common.SqlHelper.Connection.Close();
			Set(cs, list);
			ReNew();
		}

		/// <summary>
		/// Applies saved sort choices, falling back to sort-list indexes 1 and 2 when there is no
		/// record or a saved name is no longer listed. The locals shadow the fields, and assigning
		/// through Asc1 and Asc2 also refreshes the icons and tooltips.
		/// </summary>
		void Set(CustomSort cs, List<CustomShow> cshList)
		{
			int level1 = 1, level2 = 2;
			bool asc1 = true, asc2 = true;
			if (cs != null)
			{
				int tempIndex = cmbLevel1.Items.IndexOf(cs.Level1Name);
				if (tempIndex != -1)
					level1 = tempIndex;
				asc1 = cs.Level1Asc;

				tempIndex = cmbLevel2.Items.IndexOf(cs.Level2Name);
				if (tempIndex != -1)
					level2 = tempIndex;
				asc2 = cs.Level2Asc;

				// Load has already checked every field, so only the columns saved as hidden need
				// unchecking here.
				if (cs.UseCustomShow)
				{
					foreach (CustomShow item in cshList)
					{
						tempIndex = chlbFields.Items.IndexOf(item.ColumnNameFa);
						if (tempIndex != -1)
							chlbFields.SetItemChecked(tempIndex, false);
					}
				}
			}

			cmbLevel1.SelectedIndex = level1;
			Asc1 = asc1;
			
			cmbLevel2.SelectedIndex = level2;
			Asc2 = asc2;
		}

		/// <summary>
		/// The setter keeps the button's arrow image and tooltip in step with the flag.
		/// </summary>
		protected bool Asc1
		{
			get { return this.asc1; }
			set
			{
				asc1 = value;
				btnAscDes.Image = value ? global::TalveBex.Properties.Resources.up_1_16 : global::TalveBex.Properties.Resources.down_1_16;
				tt.SetToolTip(btnAscDes, value ? "صعودی" : "نزولی");
			}
		}

		protected bool Asc2
		{
			get { return this.asc2; }
			set
			{
				asc2 = value;
				btnAscDes2.Image = value ? global::TalveBex.Properties.Resources.up_1_16 : global::TalveBex.Properties.Resources.down_1_16;
				tt.SetToolTip(btnAscDes2, value ? "صعودی" : "نزولی");
			}
		}

		/// <summary>
		/// Example: level 1 is the time caption set to descending and level 2 is the sender caption
		/// set to ascending. The result is " ORDER BY MessageTime DESC, SenderUserName".
		/// </summary>
		string CheckOrderBy()
		{
			string temp = " ORDER BY ";
			temp += EditColumnName(cmbLevel1.Text);
			if (!Asc1) temp += " DESC";

			temp += ", " + EditColumnName(cmbLevel2.Text);
			if (!Asc2) temp += " DESC";
			return temp;
		}

		/// <summary>
		/// Does nothing but show a message when no field is checked, leaving the previous RH, RD
		/// and page in place.
		/// </summary>
		void ReNew()
		{
			if (chlbFields.CheckedItems.Count == 0)
			{
				MessageBoxFa.Show("همه فیلد ها غیر فعال هستند.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			RH = new List<string>();
			RD = new List<string[]>();
			bool landscape = (cbPaperType.SelectedIndex != 1);

			string roomID = "";
			string roomName = null;
			// The room name goes in as an OleDb positional parameter for the "?" placeholder, so
			// it is never spliced into the SQL text.
			if (cmbRoom.SelectedIndex != -1)
			{
				roomID = " Where RoomName=? ";
				roomName = Levels[cmbRoom.SelectedIndex].Name;
			}
			foreach (object item in chlbFields.CheckedItems)
			{
				RH.Add(item.ToString());
			}

			Utils.OpenConnection();
			OleDbCommand cmd = new OleDbCommand("SELECT * FROM Chat_Messages INNER JOIN Chat_Rooms ON Chat_Messages.RoomID=Chat_Rooms.RoomID" + roomID + CheckOrderBy(), TalveBex.Common.SqlHelper.Connection);
			if (roomName != null)
				cmd.Parameters.AddWithValue("@RoomName", roomName);
			OleDbDataReader dr = cmd.ExecuteReader();
			int radif = 0;
			while (dr.Read())
			{
				radif++;
				int index = 0;
				// The row-number caption takes the running counter, so the first row shows 1.
				// Every other caption is read from the column that EditColumnName maps it to.
				string[] temp = new string[chlbFields.CheckedItems.Count];
				foreach (object item in chlbFields.CheckedItems)
				{
					if (item.ToString() == "ردیف")
					{
						temp[index++] = radif.ToString();
						continue;
					}
					temp[index++] = dr[EditColumnName(item.ToString())].ToString();
				}

				// RH was built from the same checked items just above, so RH.Count equals the
				// checked count and the copy is one to one.
				int TellFieldCount = 0;
				string[] TellResult = new string[RH.Count];
				for (int i = 0; i < chlbFields.CheckedItems.Count; i++)
				{
					TellResult[TellFieldCount] = temp[i];
					TellFieldCount++;
				}
				RD.Add(TellResult);
			}
			dr.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			webBrowser1.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport("گزارش پیام ها", RH, RD, null, landscape, null);
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			webBrowser1.ShowPrintDialog();
		}

		private void btnPrintPreview_Click(object sender, EventArgs e)
		{
			webBrowser1.ShowPrintPreviewDialog();
		}

		private void btnPageSetup_Click(object sender, EventArgs e)
		{
			webBrowser1.ShowPageSetupDialog();
		}

		private void btnCreate_Click(object sender, EventArgs e)
		{
			ReNew();
		}

		private void btnExportToExcel_Click(object sender, EventArgs e)
		{
			// Excel export needs both a rendered page and headers, because it writes RH and RD
			// rather than the page.
			if (webBrowser1.DocumentText == "" || RH.Count == 0)
			{
				MessageBoxFa.Show("جدولی برای خروجی وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			if (saveFileDialogExcel.ShowDialog() == DialogResult.OK)
				Utils.ExportExcel(saveFileDialogExcel.FileName, RH, RD);
		}

		private void btnExportToPdf_Click(object sender, EventArgs e)
		{
			// PDF export works from the browser itself, so only the page text is checked.
			if (webBrowser1.DocumentText == "")
			{
				MessageBoxFa.Show("جدول برای خروجی وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			Utils.ExportPdf(webBrowser1);
		}

		/// <summary>
		/// Collapsing the left panel gives the browser the full width. The arrow icon shows which
		/// way the next click will go.
		/// </summary>
		private void checkOperation_Click(object sender, EventArgs e)
		{
			if (splitContainer1.Panel1Collapsed)
			{
				splitContainer1.Panel1Collapsed = false;
				splitContainer1.Panel1.Show();
				checkOperation.Image = global::TalveBex.Properties.Resources.Right_1_16;
			}
			else
			{
				splitContainer1.Panel1Collapsed = true;
				splitContainer1.Panel1.Hide();
				checkOperation.Image = global::TalveBex.Properties.Resources.Left_1_16;
			}
		}

		/// <summary>
		/// KeyPreview is set, so the form sees these shortcuts before the focused control. They
		/// mirror the toolbar tooltips.
		/// </summary>
		private void TellReportForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R) { ReNew(); return; }
			if (e.Control && e.KeyCode == Keys.P) { webBrowser1.ShowPrintDialog(); return; }
			if (e.Control && e.KeyCode == Keys.Q) { webBrowser1.ShowPrintPreviewDialog(); return; }
			if (e.Control && e.KeyCode == Keys.X) { btnExportToExcel_Click(sender, e); return; }
			if (e.Control && e.KeyCode == Keys.T) { btnExportToPdf_Click(sender, e); return; }
		}

		/// <summary>
		/// Shows or hides the room filter bar and flips the arrow icon to match.
		/// </summary>
		private void hideOrDisplay_Click(object sender, EventArgs e)
		{
			if (tableLayoutPanel1.Visible)
			{
				tableLayoutPanel1.Visible = false;
				hideOrDisplay.Image = global::TalveBex.Properties.Resources.down_1_16;
			}
			else
			{
				tableLayoutPanel1.Visible = true;
				hideOrDisplay.Image = global::TalveBex.Properties.Resources.up_1_16;
			}
		}

		private void tsbSelectAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < chlbFields.Items.Count; i++)
			{
				chlbFields.SetItemChecked(i, true);
			}
		}

		private void tsbDeselectAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < chlbFields.Items.Count; i++)
			{
				chlbFields.SetItemChecked(i, false);
			}
		}

		/// <summary>
		/// Restores the saved column visibility: every field is checked, then the saved hidden ones
		/// are unchecked. The sort choices are left alone.
		/// </summary>
		private void btnDefaultField_Click(object sender, EventArgs e)
		{
			List<CustomShow> list = CustomShow.GetList(Text);
			for (int i = 0; i < chlbFields.Items.Count; i++)
			{
				chlbFields.SetItemChecked(i, true);
			}
			foreach (CustomShow item in list)
			{
				int tempIndex = chlbFields.Items.IndexOf(item.ColumnNameFa);
				if (tempIndex != -1)
					chlbFields.SetItemChecked(tempIndex, false);
			}
		}

		/// <summary>
		/// Maps a checklist caption to its query column. The row-number caption and any unknown
		/// caption give "".
		/// </summary>
		private string EditColumnName(string name)
		{
			string tempColumnName = "";
			switch (name)
			{
				case "کد پیام":
					tempColumnName = "MessageID";
					break;
				case "فرستنده":
					tempColumnName = "SenderUserName";
					break;
				case "گیرنده":
					tempColumnName = "ReceiverUserName";
					break;
				case "پیام":
					tempColumnName = "Message";
					break;
				case "زمان":
					tempColumnName = "MessageTime";
					break;
				case "اتاق":
					tempColumnName = "RoomName";
					break;
				case "کد فرستنده":
					tempColumnName = "SenderUserID";
					break;
			}
			return tempColumnName;
		}

		private void btnAscDes_Click(object sender, EventArgs e)
		{
			Asc1 = !Asc1;
		}

		private void btnAscDes2_Click(object sender, EventArgs e)
		{
			Asc2 = !Asc2;
		}

		/// <summary>
		/// An existing record for this form is updated under its ID, otherwise a new one is
		/// inserted. UseCustomShow is always saved as true.
		/// </summary>
		private void tsbSaveCustomSort_Click(object sender, EventArgs e)
		{
			CustomSort cs = CustomSort.Get(Text);
			CustomSort sort = new CustomSort(0, Text) { Level1Name = cmbLevel1.Text, Level1Asc = Asc1, Level2Name = cmbLevel2.Text, Level2Asc = Asc2, UseCustomShow = true };
			if (cs == null) sort.ID = CustomSort.Insert(sort); else { sort.ID = cs.ID; CustomSort.Update(sort); }

			// Only unchecked captions are stored, and Set and btnDefaultField later uncheck
			// exactly these.
			List<CustomShow> list = new List<CustomShow>();
			for (int i = 0; i < chlbFields.Items.Count; i++)
			{
				if (!chlbFields.GetItemChecked(i))
				{
					CustomShow item = new CustomShow() { FormName = Text, ColumnNameFa = (string)chlbFields.Items[i] };
					list.Add(item);
				}
			}
			CustomShow.InsertGroup(Text, list);
			MessageBoxFa.Show("تنظیمات ذخیره شد.", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}
		#endregion

		#endregion
	}
}
