/*
 * Lists warehouse documents of one kind (enter, exit, return from exit or return from enter),
 * chosen in the constructor. That choice fixes the table name used in every SQL string, the title,
 * the icon and the permission tag. RefreshList loads rows filtered by product type and date range
 * into the ListofItems cache and the ListView, and SearchinList filters that cache without
 * querying again. Toolbar buttons and Ctrl shortcuts read the selected row's Tag, which holds the
 * document ID, to add, edit, copy, delete, print, toggle sent status or build SMS messages. Every
 * reload or search disables the buttons that need a selection, and a selection change enables them
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using TalveBex.Storehouse;
using TalveBex.Setting;
using TalveBex.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
namespace TalveBex.Storehouse
{
	public class WarehouseListForm : LocalForm
	{
		/// <summary>
		/// Permission set looked up from the table name in the constructor; it gates add, copy,
		/// edit and delete, and each check passes true as its second argument.
		/// </summary>
		private UserAccess u_access;
		private IContainer components;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private ToolStripTextBox toolStripTextBox1;
		private ToolStrip toolStrip1;
		private ToolStripLabel toolStripLabel1;
		private ToolStripButton toolStripButton9;
		private ToolStrip toolStrip2;
		private ToolStripButton toolStripButton12;
		private ToolStripButton toolStripButton13;
		private ToolStripButton toolStripButton14;
		private ListView listView1;
		private ToolStripButton toolStripButton18;
		private ToolStripLabel toolStripLabel2;
		private ToolStripLabel toolStripLabel3;
		private ToolStripLabel toolStripLabel4;
		private ToolStripComboBox toolStripComboBox1;
		private ToolStripButton toolStripButton17;
		private ValdaLor.ToolStripEasyDateTime DateFilterFrom;
		private ValdaLor.ToolStripEasyDateTime DateFilterTo;
		private ToolStripButton toolStripButton11;
		private ToolStripButton toolStripButton16;
		private ToolStripButton toolStripButton10;
		private ToolStripButton toolStripButton15;
		private ToolStripLabel toolStripLabel16;
		private ToolStripButton toolStripButton4;
		private ToolStripButton toolStripButton5;
		private ToolStripButton toolStripButton8;
		private ToolStripComboBox toolStripComboBox2;
		private ImageList imageList1;
		private ToolStripButton toolStripButton7;
		/// <summary>
		/// Full result of the last RefreshList. SearchinList filters from this cache, so the
		/// ListView may show only a subset of it.
		/// </summary>
		private List<ListViewItem> ListofItems = new List<ListViewItem>();
		/// <summary>
		/// These defaults match the Enter case. A DocTypes value outside the constructor's four
		/// cases keeps tablename "EnterDoc" and the designer title.
		/// </summary>
		private DocTypes warehouse_type = DocTypes.Enter;
		private string tablename = "EnterDoc";
		/// <summary>
		/// Cleared and rebuilt on every SMS send, one entry per selected document.
		/// </summary>
		private List<SMSMessage> SMSMessages = new List<SMSMessage>();
        public WarehouseListForm(DocTypes fm)
			{
				this.InitializeComponent();
				ControlTools.SetFormFont(this);
				// When the ToolbarImageSize display setting is 1, ControlTools adjusts the images
				// of the large action toolbar.
				if (Utils.DisplayData.ToolbarImageSize == 1)
				{
					ControlTools.SetToolStripImage(this.toolStrip2);
				}
				this.warehouse_type = fm;
				switch (this.warehouse_type)
				{
				case DocTypes.Enter:
					this.Text = "حواله ورود";
					this.tablename = "EnterDoc";
					base.Icon = global::TalveBex.Properties.Resources.down_48;
					// The delivery print button stays usable only for Exit documents; Ctrl+G also
					// checks for Exit.
					this.toolStripButton7.Visible = (this.toolStripButton7.Enabled = false);
					break;
				case DocTypes.Exit:
					this.Text = "حواله خروج";
					this.tablename = "ExitDoc";
					// Column 3 still shows the storehouse name; only its header text changes for
					// Exit and InBack.
					this.listView1.Columns[3].Text = "نوع خروجی";
					base.Icon = global::TalveBex.Properties.Resources.up_48;
					break;
				case DocTypes.InBack:
					this.Text = "حواله برگشت از خروج";
					this.tablename = "InBack";
					this.listView1.Columns[3].Text = "بابت";
					base.Icon = global::TalveBex.Properties.Resources.up_48;
					this.toolStripButton7.Visible = (this.toolStripButton7.Enabled = false);
					break;
				case DocTypes.OutBack:
					this.Text = "حواله برگشت از ورود";
					this.tablename = "OutBack";
					base.Icon = global::TalveBex.Properties.Resources.down_48;
					this.toolStripButton7.Visible = (this.toolStripButton7.Enabled = false);
					break;
				}
				// The tag is built from the table name, so Exit documents read "ExitDoc.Settings".
				this.u_access = UserAccess.GetFromTag(this.tablename + ".Settings");
				// Without view rights on print settings the button is hidden, and the Ctrl+S
				// shortcut checks Visible, so the keyboard cannot reach it either.
				if (!UserAccess.GetFromTag("PrintSetting").HasAccess(AccessRules.View, false))
				{
					this.toolStripButton11.Enabled = (this.toolStripButton11.Visible = false);
				}
			}
			/// <summary>
			/// Setting the period combo to index 0 ("Custom") leaves the dates alone, so the
			/// explicit lines below set the default window: the last seven days up to today.
			/// </summary>
			private void WarehouseListForm_Load(object sender, EventArgs e)
			{
				// imageList1 starts empty, so this star lands at index 0; sent rows use ImageIndex
				// 0 in RefreshList and in the sent toggle.
				this.imageList1.Images.Add("SendSMS", global::TalveBex.Properties.Resources.star);
				this.toolStripComboBox2.SelectedIndex = 0;
				this.toolStripComboBox1.SelectedIndex = 0;
				this.DateFilterFrom.Value = DateTime.Today.AddDays(-7.0);
				this.DateFilterTo.Value = DateTime.Today;
				if (Utils.DisplayData.DateLanguage == 1)
				{
					this.DateFilterFrom.UsePersianFormat = false;
					this.DateFilterTo.UsePersianFormat = false;
				}
				if (TalveBex.AppConstants.Software == Constants.Softwares.Inventory)
				{
					// Dropping the Items column leaves 6 columns, so RefreshList builds rows with
					// 6 sub-items and skips index 6.
					this.listView1.Columns.RemoveAt(6);
				}
			}

		/// <summary>
		/// The list is hidden while it is filled and shown again once all rows are added.
		/// </summary>
		private void RefreshList()
		{
			this.listView1.Visible = false;
			DateTime? DateTo = this.DateFilterTo.Value;
			DateTime? DateFrom = this.DateFilterFrom.Value;
			this.listView1.Items.Clear();
			this.ListofItems.Clear();
			string filter = "";
			// Combo index 1 (Products) keeps ProductType 0 and index 2 (Services) keeps
			// ProductType 1; index 0 adds nothing. The trailing " AND " joins the StoreID
			// condition that follows.
			if (this.toolStripComboBox2.SelectedIndex == 1)
			{
				filter = this.tablename + ".ProductType = 0 AND ";
			}
			else if (this.toolStripComboBox2.SelectedIndex == 2)
			{
				filter = this.tablename + ".ProductType = 1 AND ";
			}
			Utils.OpenConnection();
			// The StuffCount subquery counts item rows tagged with this table name and document
			// ID. The WHERE test on Main_Storehouse.ID drops documents whose StoreID matches no
			// storehouse. The date column and the two picker values go to Utils.GetDateCmd
			// together with the query text.
			OleDbDataReader MyReader = Utils.GetDateCmd(string.Concat(new string[]
			{
				"SELECT Main_Storehouse.Storehouse_name , ",
				this.tablename,
				".*, (SELECT Count(*) FROM Main_Storehouse_StuffUnity WHERE DocType = '",
				this.tablename,
				"' AND DocID = ",
				this.tablename,
				".ID) AS StuffCount FROM ",
				this.tablename,
				" LEFT JOIN Main_Storehouse ON StoreID = Main_Storehouse.ID WHERE ",
				filter,
				"Main_Storehouse.ID = ",
				this.tablename,
				".StoreID"
			}), this.tablename + ".DocDate", DateFrom, DateTo).ExecuteReader();
			while (MyReader.Read())
			{
				// One empty string per column, so sub-item indexes match column indexes. Column 0
				// keeps no text and only shows the sent icon.
				ListViewItem item = new ListViewItem(new string[this.listView1.Columns.Count]);
				item.SubItems[1].Text = MyReader[this.tablename + ".ID"].ToString();
				item.SubItems[2].Text = MyReader[this.tablename + ".DocCode"].ToString();
				item.SubItems[3].Text = MyReader["Storehouse_name"].ToString();
				item.SubItems[4].Text = DateTime.Parse(MyReader[this.tablename + ".DocDate"].ToString()).ToPersianDate();
				item.SubItems[5].Text = MyReader[this.tablename + ".Comments"].ToString();
				if (TalveBex.AppConstants.Software != Constants.Softwares.Inventory)
				{
					// A count of 0 is shown as a blank cell instead of "0".
					int StuffCount = int.Parse(MyReader["StuffCount"].ToString());
					if (StuffCount > 0)
					{
						item.SubItems[6].Text = MyReader["StuffCount"].ToString();
					}
					else
					{
						item.SubItems[6].Text = "";
					}
				}
				// The tag holds the ID column. Edit, copy, delete, print, SMS and
				// sent-marking all read the document key from this tag.
				item.Tag = (int)MyReader[this.tablename + ".ID"];
				// Sent documents get the star at image index 0; the others keep the default index.
				if ((bool)MyReader[this.tablename + ".SendStatus"])
				{
					item.ImageIndex = 0;
				}
				this.ListofItems.Add(item);
				this.listView1.Items.Add(item);
			}
			MyReader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			this.toolStripStatusLabel2.Text = this.listView1.Items.Count.ToString();
			// Items.Clear dropped any selection, so every selection-based button is disabled until
			// a row is picked.
			this.toolStripButton14.Enabled = (this.toolStripButton13.Enabled = (this.toolStripButton7.Enabled = (this.toolStripButton8.Enabled = (this.toolStripButton18.Enabled = (this.toolStripButton17.Enabled = (this.toolStripButton16.Enabled = (this.toolStripButton10.Enabled = false)))))));
			this.listView1.Visible = true;
			// With SearchCount 500 and 800 loaded rows, live search turns off and the Search
			// button appears; with 0 the limit never applies.
			if (Utils.DisplayData.SearchCount > 0 && this.ListofItems.Count > Utils.DisplayData.SearchCount)
			{
				this.toolStripButton15.Visible = (this.toolStripLabel16.Visible = true);
			}
			else
			{
				this.toolStripButton15.Visible = (this.toolStripLabel16.Visible = false);
			}
			// Any search text still in the box is applied again to the freshly loaded rows.
			if (!string.IsNullOrEmpty(this.toolStripTextBox1.Text))
			{
				this.SearchinList();
			}
			// An AutoSizeList value of 2 keeps the column widths the user set.
			if (Utils.DisplayData.AutoSizeList != 2)
			{
				ControlTools.ListAutoSizeColumns(this.listView1);
			}
		}

		/// <summary>
		/// Any selection enables all eight actions, including Delete and SMS, which work on every
		/// selected row.
		/// </summary>
		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.listView1.SelectedItems.Count > 0)
			{
				this.toolStripButton14.Enabled = (this.toolStripButton13.Enabled = (this.toolStripButton7.Enabled = (this.toolStripButton8.Enabled = (this.toolStripButton18.Enabled = (this.toolStripButton17.Enabled = (this.toolStripButton16.Enabled = (this.toolStripButton10.Enabled = true)))))));
				return;
			}
			this.toolStripButton14.Enabled = (this.toolStripButton13.Enabled = (this.toolStripButton7.Enabled = (this.toolStripButton8.Enabled = (this.toolStripButton18.Enabled = (this.toolStripButton17.Enabled = (this.toolStripButton16.Enabled = (this.toolStripButton10.Enabled = false)))))));
		}

		/// <summary>
		/// The comparer is created on the first header click and after that only told the new
		/// column; its sort rules live in ListViewItemComparer.
		/// </summary>
		private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if (this.listView1.ListViewItemSorter == null)
			{
				this.listView1.ListViewItemSorter = new ListViewItemComparer(e.Column);
			}
			else
			{
				((ListViewItemComparer)this.listView1.ListViewItemSorter).UpdateComparer(e.Column);
			}
			this.listView1.Sort();
		}

		/// <summary>
		/// Same threshold as in RefreshList: large lists are filtered only by the Search button.
		/// </summary>
		private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
		{
			if (Utils.DisplayData.SearchCount > 0 && this.ListofItems.Count > Utils.DisplayData.SearchCount)
			{
				return;
			}
			this.SearchinList();
		}

		/// <summary>
		/// Clearing the text fires TextChanged first, which may filter the old cache before the
		/// reload replaces it.
		/// </summary>
		private void toolStripButton9_Click(object sender, EventArgs e)
		{
			this.toolStripTextBox1.Text = "";
			this.RefreshList();
		}

		/// <summary>
		/// The default branch covers OutBack and any other type. The list reloads only when the
		/// dialog returns OK.
		/// </summary>
		private void toolStripButton12_Click(object sender, EventArgs e)
		{
			if (!this.u_access.HasAccess(AccessRules.Add, true))
			{
				return;
			}
			Form form;
			switch (this.warehouse_type)
			{
			case DocTypes.Enter:
				form = new EnterAddForm(0, 0, "Add");
				break;
			case DocTypes.Exit:
				form = new ExitAddForm(0, 0, "Add");
				break;
			case DocTypes.InBack:
				form = new InBackAddForm(0, 0, "Add");
				break;
			default:
				form = new OutBackAddForm(0, 0, "Add");
				break;
			}
			if (form.ShowDialog() == DialogResult.OK)
			{
				this.RefreshList();
			}
		}

		/// <summary>
		/// Opens the matching form in "Edit" mode with the selected row's ID; only the first
		/// selected row is used.
		/// </summary>
		private void toolStripButton13_Click(object sender, EventArgs e)
		{
			if (this.listView1.SelectedItems.Count == 0) return;
			if (!this.u_access.HasAccess(AccessRules.Edit, true))
			{
				return;
			}
			// Double-click is also wired here, so it returns above when no row is selected.
			int selectedid = (int)this.listView1.SelectedItems[0].Tag;
			Form form;
			switch (this.warehouse_type)
			{
			case DocTypes.Enter:
				form = new EnterAddForm(selectedid, 0, "Edit");
				break;
			case DocTypes.Exit:
				form = new ExitAddForm(selectedid, 0, "Edit");
				break;
			case DocTypes.InBack:
				form = new InBackAddForm(selectedid, 0, "Edit");
				break;
			default:
				form = new OutBackAddForm(selectedid, 0, "Edit");
				break;
			}
			if (form.ShowDialog() == DialogResult.OK)
			{
				this.RefreshList();
			}
		}

		/// <summary>
		/// The item rows are deleted before the document row. Their condition "DocID IN (SELECT ID
		/// FROM table)" matches only while the document still exists, so reversing the order would
		/// leave the item rows behind. One connection serves every selected row.
		/// </summary>
		private void toolStripButton14_Click(object sender, EventArgs e)
		{
			if (!this.u_access.HasAccess(AccessRules.Delete, true))
			{
				return;
			}
			if (MessageBoxFa.Show("آیا تمایل به حذف حواله های انتخاب شده را دارید ؟", "حذف مکاتبات", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.OpenConnection();
				for (int i = 0; i < this.listView1.SelectedItems.Count; i++)
				{
					int TableID = (int)this.listView1.SelectedItems[i].Tag;
					TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM Main_Storehouse_StuffUnity WHERE DocType = '" + this.tablename + "' AND DocID IN (SELECT ID FROM " + this.tablename + ") AND DocID = " + TableID.ToString());
					TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Concat(new object[]
					{
						"DELETE FROM ",
						this.tablename,
						" WHERE ",
						this.tablename,
						".ID = ",
						TableID
					}));
				}
				TalveBex.Common.SqlHelper.Connection.Close();
				this.RefreshList();
			}
		}

		/// <summary>
		/// Mode 1 is the full print (Ctrl+P); toolStripButton17 passes 2 for the slip print.
		/// </summary>
		private void toolStripButton18_Click(object sender, EventArgs e)
		{
			new WarehousePrintForm((int)this.listView1.SelectedItems[0].Tag, 1, this.warehouse_type).ShowDialog();
		}

		/// <summary>
		/// Index 0 ("Custom") leaves the pickers untouched; other indexes let Utils.SetDates
		/// compute both bounds. The list itself reloads only on refresh or activation.
		/// </summary>
		private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.toolStripComboBox1.SelectedIndex > 0)
			{
				DateTime? dateFrom = new DateTime?(DateTime.Today);
				DateTime? dateTo = new DateTime?(DateTime.Today);
				Utils.SetDates(this.toolStripComboBox1.SelectedIndex, ref dateFrom, ref dateTo);
				this.DateFilterFrom.Value = dateFrom;
				this.DateFilterTo.Value = dateTo;
			}
		}

		private void toolStripButton17_Click(object sender, EventArgs e)
		{
			new WarehousePrintForm((int)this.listView1.SelectedItems[0].Tag, 2, this.warehouse_type).ShowDialog();
		}

		private void toolStripButton11_Click(object sender, EventArgs e)
		{
			new PrintSettingForm().ShowDialog();
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so the form gets these keys before the list
		/// does. Shortcuts that need a row are tried only while one is selected; Ctrl+C copies the
		/// document, not text.
		/// </summary>
		private void WarehouseListForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				this.toolStripTextBox1.Text = "";
				this.RefreshList();
			}
			else if (e.Control && e.KeyCode == Keys.N)
			{
				this.toolStripButton12_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.S && this.toolStripButton11.Visible)
			{
				this.toolStripButton11_Click(sender, e);
			}
			else if (e.Control && e.KeyCode == Keys.F)
			{
				this.toolStripTextBox1.Focus();
			}
			// This is a separate if, so a global key such as F5 is still followed by the selection
			// checks.
			if (this.listView1.SelectedItems.Count > 0)
			{
				if (e.Control && e.KeyCode == Keys.E)
				{
					this.toolStripButton13_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == Keys.D)
				{
					this.toolStripButton14_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == Keys.P)
				{
					this.toolStripButton18_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == Keys.Q)
				{
					this.toolStripButton17_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == Keys.C)
				{
					this.toolStripButton16_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == Keys.M)
				{
					this.toolStripButton10_Click(sender, e);
					return;
				}
				if (e.Control && e.KeyCode == Keys.G && this.warehouse_type == DocTypes.Exit)
				{
					this.toolStripButton7_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Copy checks Add rights, not Edit, and opens the matching form in "Copy" mode seeded with
		/// the selected ID.
		/// </summary>
		private void toolStripButton16_Click(object sender, EventArgs e)
		{
			if (!this.u_access.HasAccess(AccessRules.Add, true))
			{
				return;
			}
			int SelectedID = (int)this.listView1.SelectedItems[0].Tag;
			Form form;
			switch (this.warehouse_type)
			{
			case DocTypes.Enter:
				form = new EnterAddForm(SelectedID, 0, "Copy");
				break;
			case DocTypes.Exit:
				form = new ExitAddForm(SelectedID, 0, "Copy");
				break;
			case DocTypes.InBack:
				form = new InBackAddForm(SelectedID, 0, "Copy");
				break;
			default:
				form = new OutBackAddForm(SelectedID, 0, "Copy");
				break;
			}
			if (form.ShowDialog() == DialogResult.OK)
			{
				this.RefreshList();
			}
		}

		private void toolStripButton10_Click(object sender, EventArgs e)
		{
			// Picks the SMS template whose ID equals the section mapped from this document type.
			SMSSection SMSSection = Array.Find<SMSSection>(TalveBex.AppConstants.SmsSections, (SMSSection section) => section.ID == (int)TalveBex.Common.SqlHelper.ToSmsSection(this.warehouse_type));
			this.SMSMessages.Clear();
			string ids = "";
			for (int i = 0; i < this.listView1.SelectedItems.Count; i++)
			{
				// Tags 5 and 9 produce "EnterDoc.ID = 5 OR EnterDoc.ID = 9 OR "; the Substring
				// drops the last "OR ".
				ids = ids + this.tablename + ".ID = " + this.listView1.SelectedItems[i].Tag.ToString() + " OR ";
			}
			ids = ids.Substring(0, ids.Length - 3);
			Utils.OpenConnection();
			OleDbDataReader myReader = new OleDbCommand(string.Concat(new string[]
			{
				"SELECT Main_Storehouse.Storehouse_Name , ",
				this.tablename,
				".* , Customer.Mobile , Customer.CstName , People.Family  FROM (((",
				this.tablename,
				" LEFT JOIN Main_Storehouse ON ",
				this.tablename,
				".StoreID = Main_Storehouse.ID) LEFT JOIN Customer ON ",
				this.tablename,
				".CstID = Customer.ID) LEFT JOIN People ON ",
				this.tablename,
				".ManID = People.ID)  WHERE ",
				ids
			}), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (myReader.Read())
			{
				// Documents without a mobile number still get an entry, with empty text, so the
				// sending form receives every selected document.
				if (myReader["Mobile"].ToString() == "")
				{
					this.SMSMessages.Add(new SMSMessage(myReader["ID"].ToString().Trim(), myReader["Mobile"].ToString(), ""));
				}
				else
				{
					// Each placeholder in the template is replaced with this row's value;
					// <senddate> uses today's date.
					string MessageText = SMSSection.Text;
					MessageText = MessageText.Replace("<customer>", myReader["CstName"].ToString());
					MessageText = MessageText.Replace("<fromname>", myReader["FromName"].ToString());
					MessageText = MessageText.Replace("<toname>", myReader["ToName"].ToString());
					MessageText = MessageText.Replace("<time>", Utilities.DateTools.ToDisplayDateTime((DateTime)myReader[this.tablename + ".DocTime"]));
					MessageText = MessageText.Replace("<code>", myReader[this.tablename + ".DocCode"].ToString());
					MessageText = MessageText.Replace("<date>", myReader[this.tablename + ".DocDate"].ToString());
					MessageText = MessageText.Replace("<senddate>", Utilities.DateTools.ToDisplayDateTime(DateTime.Today));
					this.SMSMessages.Add(new SMSMessage(myReader["ID"].ToString().Trim(), myReader["Mobile"].ToString(), MessageText));
				}
			}
			myReader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			new SMSSendingForm(this.SMSMessages).ShowDialog();
		}

		/// <summary>
		/// Both the query and the cell text pass through ToLatinDigits, so Persian and Latin digits
		/// match each other. Contains is case-sensitive, and a row is added at its first matching
		/// cell only.
		/// </summary>
		private void SearchinList()
		{
			this.listView1.Items.Clear();
			string searchText = Utilities.DateTools.ToLatinDigits(this.toolStripTextBox1.Text);
			if (string.IsNullOrEmpty(searchText))
			{
				this.listView1.Items.AddRange(this.ListofItems.ToArray());
			}
			else
			{
				foreach (ListViewItem item in this.ListofItems)
				{
					for (int i = 0; i < item.SubItems.Count; i++)
					{
						if (Utilities.DateTools.ToLatinDigits(item.SubItems[i].Text).Contains(searchText))
						{
							this.listView1.Items.Add(item);
							break;
						}
					}
				}
			}
			this.toolStripStatusLabel2.Text = this.listView1.Items.Count.ToString();
			this.toolStripButton14.Enabled = (this.toolStripButton13.Enabled = (this.toolStripButton7.Enabled = (this.toolStripButton8.Enabled = (this.toolStripButton18.Enabled = (this.toolStripButton17.Enabled = (this.toolStripButton16.Enabled = (this.toolStripButton10.Enabled = false)))))));
		}

		/// <summary>
		/// Wired to the Search button, which is the only way to filter when live search is off.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			this.listView1.Visible = false;
			this.SearchinList();
			this.listView1.Visible = true;
		}

		/// <summary>
		/// Collapses or expands the large action toolbar and swaps the arrow icon to match.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			if (this.toolStrip2.Visible)
			{
				this.toolStrip2.Visible = false;
				this.toolStripButton4.Image = global::TalveBex.Properties.Resources.down_1_16;
				return;
			}
			this.toolStrip2.Visible = true;
			this.toolStripButton4.Image = global::TalveBex.Properties.Resources.up_1_16;
		}

		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			ControlTools.ListAutoSizeColumns(this.listView1);
		}

		/// <summary>
		/// Reloads whenever the form is activated, including after Load and when focus returns from
		/// a closed dialog.
		/// </summary>
		private void WarehouseListForm_Activated(object sender, EventArgs e)
		{
			this.RefreshList();
		}

		/// <summary>
		/// The database value is flipped with NOT and the icon flipped locally instead of
		/// reloading. Clearing the selection disables the buttons through SelectedIndexChanged.
		/// </summary>
		private void toolStripButton8_Click(object sender, EventArgs e)
		{
			int TableID = (int)this.listView1.SelectedItems[0].Tag;
			Utils.OpenConnection();
			TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Concat(new object[]
			{
				"UPDATE ",
				this.tablename,
				" SET ",
				this.tablename,
				".SendStatus = NOT ",
				this.tablename,
				".SendStatus WHERE ",
				this.tablename,
				".ID = ",
				TableID
			}));
			TalveBex.Common.SqlHelper.Connection.Close();
			if (this.listView1.SelectedItems[0].ImageIndex == 0)
			{
				this.listView1.SelectedItems[0].ImageIndex = -1;
			}
			else
			{
				this.listView1.SelectedItems[0].ImageIndex = 0;
			}
			this.listView1.SelectedItems.Clear();
		}

		/// <summary>
		/// Delivery print takes only the first selected document's ID; the button is usable for
		/// Exit documents only.
		/// </summary>
		private void toolStripButton7_Click(object sender, EventArgs e)
		{
			new SendPrintFrom((int)this.listView1.SelectedItems[0].Tag).ShowDialog();
		}

		/// <summary>
		/// Disposes the designer container, which owns imageList1.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The column order (icon, No., Code, Storehouse, Date, Comments, Items)
		/// matches the sub-item indexes RefreshList fills. Double-click is wired to edit, and the
		/// Search button to toolStripButton2_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WarehouseListForm));
			this.columnHeader5 = new ColumnHeader();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new ToolStripStatusLabel();
			this.toolStripTextBox1 = new ToolStripTextBox();
			this.toolStrip1 = new ToolStrip();
			this.toolStripLabel1 = new ToolStripLabel();
			this.toolStripButton15 = new ToolStripButton();
			this.toolStripLabel16 = new ToolStripLabel();
			this.toolStripComboBox2 = new ToolStripComboBox();
			this.toolStripLabel2 = new ToolStripLabel();
			this.DateFilterFrom = new ValdaLor.ToolStripEasyDateTime();
			this.toolStripLabel3 = new ToolStripLabel();
			this.DateFilterTo = new ValdaLor.ToolStripEasyDateTime();
			this.toolStripLabel4 = new ToolStripLabel();
			this.toolStripComboBox1 = new ToolStripComboBox();
			this.toolStripButton9 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripButton();
			this.toolStripButton5 = new ToolStripButton();
			this.toolStripButton8 = new ToolStripButton();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.toolStrip2 = new ToolStrip();
			this.toolStripButton12 = new ToolStripButton();
			this.toolStripButton13 = new ToolStripButton();
			this.toolStripButton14 = new ToolStripButton();
			this.toolStripButton18 = new ToolStripButton();
			this.toolStripButton17 = new ToolStripButton();
			this.toolStripButton16 = new ToolStripButton();
			this.toolStripButton10 = new ToolStripButton();
			this.toolStripButton11 = new ToolStripButton();
			this.toolStripButton7 = new ToolStripButton();
			this.listView1 = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.columnHeader6 = new ColumnHeader();
			this.columnHeader7 = new ColumnHeader();
			this.imageList1 = new ImageList(this.components);
			this.statusStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			base.SuspendLayout();
			this.columnHeader5.Text = "Date";
			this.columnHeader5.Width = 115;
			this.statusStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripStatusLabel1,
				this.toolStripStatusLabel2
			});
			this.statusStrip1.Location = new Point(0, 361);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(984, 22);
			this.statusStrip1.TabIndex = 5;
			this.statusStrip1.Text = "statusStrip1";
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new Size(77, 17);
			this.toolStripStatusLabel1.Text = "Count:";
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new Size(0, 17);
			this.toolStripTextBox1.AccessibleName = "Search";
			this.toolStripTextBox1.BorderStyle = BorderStyle.FixedSingle;
			this.toolStripTextBox1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStripTextBox1.Name = "toolStripTextBox1";
			this.toolStripTextBox1.Size = new Size(100, 25);
			this.toolStripTextBox1.TextChanged += new EventHandler(this.toolStripTextBox1_TextChanged);
			this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripLabel1,
				this.toolStripTextBox1,
				this.toolStripButton15,
				this.toolStripLabel16,
				this.toolStripComboBox2,
				this.toolStripLabel2,
				this.DateFilterFrom,
				this.toolStripLabel3,
				this.DateFilterTo,
				this.toolStripLabel4,
				this.toolStripComboBox1,
				this.toolStripButton9,
				this.toolStripButton4,
				this.toolStripButton5,
				this.toolStripButton8
			});
			this.toolStrip1.Location = new Point(0, 69);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(984, 25);
			this.toolStrip1.TabIndex = 8;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStripLabel1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new Size(49, 22);
			this.toolStripLabel1.Text = "Search:";
			this.toolStripButton15.Image = global::TalveBex.Properties.Resources.Search_16;
			this.toolStripButton15.ImageTransparentColor = Color.Magenta;
			this.toolStripButton15.Name = "toolStripButton15";
			this.toolStripButton15.Size = new Size(65, 22);
			this.toolStripButton15.Text = "Search";
			this.toolStripButton15.Visible = false;
			this.toolStripButton15.Click += new EventHandler(this.toolStripButton2_Click);
			this.toolStripLabel16.Name = "toolStripLabel16";
			this.toolStripLabel16.Size = new Size(20, 22);
			this.toolStripLabel16.Text = "|";
			this.toolStripLabel16.Visible = false;
			this.toolStripComboBox2.AutoSize = false;
			this.toolStripComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.toolStripComboBox2.FlatStyle = FlatStyle.Standard;
			this.toolStripComboBox2.Font = new Font("Tahoma", 9F);
			this.toolStripComboBox2.Items.AddRange(new object[]
			{
				"All",
				"Products",
				"Services"
			});
			this.toolStripComboBox2.Name = "toolStripComboBox2";
			this.toolStripComboBox2.Size = new Size(80, 22);
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new Size(44, 22);
			this.toolStripLabel2.Text = "From:";
			this.DateFilterFrom.AccessibleName = "Date from";
			this.DateFilterFrom.BackColor = SystemColors.Window;
			this.DateFilterFrom.CalendarRightToLeft = RightToLeft.Yes;
			this.DateFilterFrom.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.DateFilterFrom.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.DateFilterFrom.ForeColor = SystemColors.WindowText;
			this.DateFilterFrom.Name = "DateFilterFrom";
			this.DateFilterFrom.RightToLeft = RightToLeft.No;
			this.DateFilterFrom.Size = new Size(100, 22);
			this.DateFilterFrom.UsePersianFormat = true;
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new Size(44, 22);
			this.toolStripLabel3.Text = "To:";
			this.DateFilterTo.AccessibleName = "Date to";
			this.DateFilterTo.BackColor = SystemColors.Window;
			this.DateFilterTo.CalendarRightToLeft = RightToLeft.Yes;
			this.DateFilterTo.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.DateFilterTo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.DateFilterTo.ForeColor = SystemColors.WindowText;
			this.DateFilterTo.Name = "DateFilterTo";
			this.DateFilterTo.RightToLeft = RightToLeft.No;
			this.DateFilterTo.Size = new Size(100, 22);
			this.DateFilterTo.UsePersianFormat = true;
			this.toolStripLabel4.Name = "toolStripLabel4";
			this.toolStripLabel4.Size = new Size(61, 22);
			this.toolStripLabel4.Text = "Period:";
			this.toolStripComboBox1.AccessibleName = "Period";
			this.toolStripComboBox1.AutoSize = false;
			this.toolStripComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.toolStripComboBox1.FlatStyle = FlatStyle.Standard;
			this.toolStripComboBox1.Font = new Font("Tahoma", 9F);
			this.toolStripComboBox1.Items.AddRange(new object[]
			{
				"Custom",
				"Today",
				"Yesterday",
				"This week",
				"Last week",
				"This month",
				"Last month",
				"This year"
			});
			this.toolStripComboBox1.Name = "toolStripComboBox1";
			this.toolStripComboBox1.Size = new Size(80, 22);
			this.toolStripComboBox1.SelectedIndexChanged += new EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
			this.toolStripButton9.Image = global::TalveBex.Properties.Resources.Refresh_16;
			this.toolStripButton9.ImageTransparentColor = Color.Magenta;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new Size(91, 22);
			this.toolStripButton9.Text = "Refresh";
			this.toolStripButton9.ToolTipText = "Refresh (F5)";
			this.toolStripButton9.Click += new EventHandler(this.toolStripButton9_Click);
			this.toolStripButton4.Alignment = ToolStripItemAlignment.Right;
			this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = global::TalveBex.Properties.Resources.up_1_16;
			this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton4.ImageTransparentColor = Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new Size(23, 22);
			this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
			this.toolStripButton5.Alignment = ToolStripItemAlignment.Right;
			this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Image = global::TalveBex.Properties.Resources.Resize_16;
			this.toolStripButton5.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton5.ImageTransparentColor = Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new Size(23, 22);
			this.toolStripButton5.Text = "Auto size columns";
			this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
			this.toolStripButton8.Alignment = ToolStripItemAlignment.Right;
			this.toolStripButton8.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton8.Enabled = false;
			this.toolStripButton8.Image = global::TalveBex.Properties.Resources.Star_16;
			this.toolStripButton8.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton8.ImageTransparentColor = Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new Size(23, 22);
			this.toolStripButton8.Text = "Sent";
			this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
			this.columnHeader3.Text = "Code";
			this.columnHeader3.Width = 100;
			this.columnHeader2.Text = "No.";
			this.columnHeader2.Width = 70;
			this.toolStrip2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStrip2.ImageScalingSize = new Size(48, 48);
			this.toolStrip2.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripButton12,
				this.toolStripButton13,
				this.toolStripButton14,
				this.toolStripButton18,
				this.toolStripButton17,
				this.toolStripButton16,
				this.toolStripButton10,
				this.toolStripButton11,
				this.toolStripButton7
			});
			this.toolStrip2.Location = new Point(0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new Size(984, 69);
			this.toolStrip2.TabIndex = 6;
			this.toolStrip2.Text = "toolStrip2";
			this.toolStripButton12.Image = global::TalveBex.Properties.Resources.FolderAdd_48;
			this.toolStripButton12.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton12.ImageTransparentColor = Color.Magenta;
			this.toolStripButton12.Name = "toolStripButton12";
			this.toolStripButton12.Size = new Size(52, 66);
			this.toolStripButton12.Text = "New";
			this.toolStripButton12.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton12.ToolTipText = "New (Ctrl+N)";
			this.toolStripButton12.Click += new EventHandler(this.toolStripButton12_Click);
			this.toolStripButton13.Enabled = false;
			this.toolStripButton13.Image = global::TalveBex.Properties.Resources.FolderEdit_48;
			this.toolStripButton13.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton13.ImageTransparentColor = Color.Magenta;
			this.toolStripButton13.Name = "toolStripButton13";
			this.toolStripButton13.Size = new Size(52, 66);
			this.toolStripButton13.Text = "Edit";
			this.toolStripButton13.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton13.ToolTipText = "Edit (Ctrl+E)";
			this.toolStripButton13.Click += new EventHandler(this.toolStripButton13_Click);
			this.toolStripButton14.Enabled = false;
			this.toolStripButton14.Image = global::TalveBex.Properties.Resources.FolderDelete_48;
			this.toolStripButton14.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton14.ImageTransparentColor = Color.Magenta;
			this.toolStripButton14.Name = "toolStripButton14";
			this.toolStripButton14.Size = new Size(52, 66);
			this.toolStripButton14.Text = "Delete";
			this.toolStripButton14.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton14.ToolTipText = "Delete (Ctrl+D)";
			this.toolStripButton14.Click += new EventHandler(this.toolStripButton14_Click);
			this.toolStripButton18.Enabled = false;
			this.toolStripButton18.Image = global::TalveBex.Properties.Resources.FolderPrint_48;
			this.toolStripButton18.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton18.ImageTransparentColor = Color.Magenta;
			this.toolStripButton18.Name = "toolStripButton18";
			this.toolStripButton18.Size = new Size(52, 66);
			this.toolStripButton18.Text = "Print";
			this.toolStripButton18.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton18.ToolTipText = "Print (Ctrl+P)";
			this.toolStripButton18.Click += new EventHandler(this.toolStripButton18_Click);
			this.toolStripButton17.Enabled = false;
			this.toolStripButton17.Image = global::TalveBex.Properties.Resources.FolderFishPrint_48;
			this.toolStripButton17.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton17.ImageTransparentColor = Color.Magenta;
			this.toolStripButton17.Name = "toolStripButton17";
			this.toolStripButton17.Size = new Size(72, 66);
			this.toolStripButton17.Text = "Slip print";
			this.toolStripButton17.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton17.ToolTipText = "Slip print (Ctrl+Q)";
			this.toolStripButton17.Click += new EventHandler(this.toolStripButton17_Click);
			this.toolStripButton16.Enabled = false;
			this.toolStripButton16.Image = global::TalveBex.Properties.Resources.FolderCopy_48;
			this.toolStripButton16.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton16.ImageTransparentColor = Color.Magenta;
			this.toolStripButton16.Name = "toolStripButton16";
			this.toolStripButton16.Size = new Size(62, 66);
			this.toolStripButton16.Text = "Copy";
			this.toolStripButton16.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton16.ToolTipText = "Copy (Ctrl+C)";
			this.toolStripButton16.Click += new EventHandler(this.toolStripButton16_Click);
			this.toolStripButton10.Enabled = false;
			this.toolStripButton10.Image = global::TalveBex.Properties.Resources.FolderSMS_48;
			this.toolStripButton10.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton10.ImageTransparentColor = Color.Magenta;
			this.toolStripButton10.Name = "toolStripButton10";
			this.toolStripButton10.Size = new Size(75, 66);
			this.toolStripButton10.Text = "Send SMS";
			this.toolStripButton10.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton10.ToolTipText = "Send SMS (Ctrl+M)";
			this.toolStripButton10.Click += new EventHandler(this.toolStripButton10_Click);
			this.toolStripButton11.Image = global::TalveBex.Properties.Resources.FolderSettings_48;
			this.toolStripButton11.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton11.ImageTransparentColor = Color.Magenta;
			this.toolStripButton11.Name = "toolStripButton11";
			this.toolStripButton11.Size = new Size(77, 66);
			this.toolStripButton11.Text = "Print settings";
			this.toolStripButton11.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton11.ToolTipText = "Print settings (Ctrl+S)";
			this.toolStripButton11.Click += new EventHandler(this.toolStripButton11_Click);
			this.toolStripButton7.Enabled = false;
			this.toolStripButton7.Image = global::TalveBex.Properties.Resources.FolderPrint_48;
			this.toolStripButton7.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton7.ImageTransparentColor = Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new Size(94, 66);
			this.toolStripButton7.Text = "Delivery print";
			this.toolStripButton7.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton7.ToolTipText = "Delivery print (Ctrl+G)";
			this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
			this.listView1.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4,
				this.columnHeader5,
				this.columnHeader6,
				this.columnHeader7
			});
			this.listView1.Dock = DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new Point(0, 94);
			this.listView1.Name = "listView1";
			this.listView1.RightToLeftLayout = true;
			this.listView1.Size = new Size(984, 267);
			this.listView1.SmallImageList = this.imageList1;
			this.listView1.TabIndex = 7;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = View.Details;
			this.listView1.ColumnClick += new ColumnClickEventHandler(this.listView1_ColumnClick);
			this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
			this.listView1.DoubleClick += new EventHandler(this.toolStripButton13_Click);
			this.columnHeader1.Text = "";
			this.columnHeader1.Width = 24;
			this.columnHeader4.Text = "Storehouse";
			this.columnHeader4.Width = 120;
			this.columnHeader6.Text = "Comments";
			this.columnHeader6.Width = 420;
			this.columnHeader7.Text = "Items";
			this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new Size(16, 16);
			this.imageList1.TransparentColor = Color.Transparent;
			base.AutoScaleDimensions = new SizeF(6F, 13F);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(984, 383);
			base.Controls.Add(this.listView1);
			base.Controls.Add(this.statusStrip1);
			base.Controls.Add(this.toolStrip1);
			base.Controls.Add(this.toolStrip2);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.Name = "WarehouseListForm";
			this.Text = "Warehouse documents";
			base.Activated += new EventHandler(this.WarehouseListForm_Activated);
			base.Load += new EventHandler(this.WarehouseListForm_Load);
			base.KeyDown += new KeyEventHandler(this.WarehouseListForm_KeyDown);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
