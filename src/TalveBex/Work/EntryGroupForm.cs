/*
 * A dialog that records one entry per checked child for a chosen date, time and range, then
 * optionally prepares SMS messages for the rows it wrote. The load handler reads classes, children
 * and ranges from the database into combo boxes and the lists `ChildName2` and `range`. Choosing a
 * class filters `ChildName2` into `ChildName` and shows those names in the checked list, whose
 * indexes the save handler maps back into `ChildName`. Saving backs up the database and inserts or
 * updates a row for each checked child that allows the selected range. It collects each written
 * row ID in `DoZtsData`, which `SMs` turns into a query and then a sending dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

using TalveBex;
using TalveBex.Properties;

namespace TalveBex.Work
{
	public class EntryGroupForm : LocalForm
	{
		private IContainer components;
		private GroupBox groupBox2;
		private ValidatorExtender validatorExtender1;
		private Button ButtonSave;
		private Button ButtonCansel;
		private Label label2;
		private TextBox textBoxXLeavle;
		private Label label3;
		private EasyDateTime dateTimePickerFarsi2;
		private GroupBox groupBox1;
		private ComboBox Class;
		private Label label1;
		private EasyListCheckedBox cheklistBox1;
		private Label label6;
		private Button BCurTime;
		private EasyDateTime dateTimePickerFarsi1;
		private CheckBox checkBoxExHaveLeavel;
		private Label label4;
		private ComboBox Form;
		private Label label5;
		private CheckBox checkBoxExOverwriting;
		private CheckBox checkBoxExWork1;
		private CheckBox checkBoxExWork2;

		/// <summary>
		/// Ranges read in the load handler; the same objects fill the `Form` combo, and
		/// `NoWorkTime1` and `NoWorkTime2` search this list by ID.
		/// </summary>
		private List<RangeItem> range = new List<RangeItem>();
		/// <summary>
		/// Built up during save from each inserted or updated row ID, with fixed text before and
		/// after it; `SMs` cuts its last three characters and appends the rest to a query.
		/// </summary>
		private string DoZtsData = "";
		/// <summary>
		/// Every child row from the load handler, unfiltered, kept so that a class change can
		/// refilter without another query.
		/// </summary>
		private List<ChildItem> ChildName2 = new List<ChildItem>();
		/// <summary>
		/// The children currently shown in the checked list, in the same order, so a checked-list
		/// index is also an index into this list.
		/// </summary>
		private List<ChildItem> ChildName = new List<ChildItem>();
		/// <summary>
		/// Cleared and rebuilt on each `SMs` call.
		/// </summary>
		private List<SMSMessage> SMSMessages = new List<SMSMessage>();

		public EntryGroupForm()
		{
			InitializeComponent();
		}

		private void EntryGroupForm_Load(object sender, EventArgs e)
		{
			// The time picker starts at the current time, formatted as text by a fixed pattern.
			dateTimePickerFarsi1.Text = (DateTime.Now).ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017864682));
			dateTimePickerFarsi2.Value = DateTime.Today;
			// When `EnterDateLanguage` is 1, the Persian format is turned off for the date picker
			// only; the time picker keeps it.
			if (Utils.DisplayData.EnterDateLanguage == 1)
			{
				dateTimePickerFarsi2.UsePersianFormat = false;
			}
			Utils.OpenConnection();

			// The first class item has ID 0, which `range_SelectedIndexChanged` treats as no
			// filter, so all children are shown.
			var item = default(ChildItem);
			item.ID = 0;
			item.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777393479);
			Class.Items.Add(item);
			var classReader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 706939779), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (classReader.Read())
			{
				item = default(ChildItem);
				// The ID column is unboxed straight to Int32, so a non-integer or null value
				// throws here.
				item.ID = (Int32)classReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450226455)];
				item.Name = classReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494041792)].ToString();
				Class.Items.Add(item);
			}
			classReader.Close();
			var childReader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13289771), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (childReader.Read())
			{
				item = default(ChildItem);
				item.ID = (Int32)childReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046470990)];
				item.Name = childReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823436048)].ToString();
				item.ClassID = (Int32)childReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-345825113 ^ -345770541)];
				String s = childReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707677111)].ToString();
				// An empty range list gets a fixed default before splitting. Save compares each
				// part as a string with the range ID without trimming, so "3,5" gives "3" and "5"
				// and matches range 5, but "3, 5" gives " 5" and does not.
				if (s == "")
				{
					s = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927244907);
				}
				item.Ranges = s.Split(new Char[] { ',' });
				ChildName2.Add(item);
			}
			childReader.Close();
			// Each range goes into both `range` and the `Form` combo; the combo shows `Name`
			// through `RangeItem.ToString`.
			var rangeReader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198323132), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (rangeReader.Read())
			{
				var rangeItem = new RangeItem();
				rangeItem.Name = rangeReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130511216)].ToString();
				rangeItem.ID = (Int32)rangeReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1744899807)];
				rangeItem.StartTime = (Int32)rangeReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 101937824)];
				rangeItem.EndTime = (Int32)rangeReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150603380)];
				range.Add(rangeItem);
				Form.Items.Add(rangeItem);
			}
			rangeReader.Close();
			// The connection is closed before the selections are set, because setting
			// `Class.SelectedIndex` can raise `range_SelectedIndexChanged`, which fills the
			// checked list from memory only.
			TalveBex.Common.SqlHelper.Connection.Close();
			Class.SelectedIndex = 0;
			// With no range rows, index 0 is out of range and this throws.
			Form.SelectedIndex = 0;
		}

		private void ButtonCansel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void ButtonSave_Click(object sender, EventArgs e)
		{
			cheklistBox1.TxtSearch.Text = "";
			if (!validatorExtender1.Validate())
			{
				return;
			}
			// With nothing checked, a message is shown and the method returns before any backup or
			// write.
			if (cheklistBox1.CheckedList.CheckedItems.Count == 0)
			{
				MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037840159), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275437210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			// The database is backed up before any rows are written.
			TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);
			// The `Form` combo is marked required in the validator, so a range is selected by this
			// point.
			var rangeID = ((RangeItem)Form.SelectedItem).ID;
			Utils.OpenConnection();
			var lastID = 0;
			try
			{
				// Any failure here, such as a null or non-integer result, is swallowed and leaves
				// `lastID` at 0, so the first insert then uses ID 1.
				lastID = (Int32)TalveBex.Common.SqlHelper.ExecuteScalar(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029170434));
			}
			catch
			{
			}
			int index;
			for (index = 0; index < cheklistBox1.CheckedList.Items.Count; index++)
			{
				if (cheklistBox1.CheckedList.GetItemCheckState(index) == CheckState.Checked)
				{
					var child = ChildName[index];
					var childID = child.ID;
					var inRange = false;
					// The loop does not stop at the first match. A child whose range list lacks
					// the selected ID is skipped without a message.
					foreach (var id in child.Ranges)
					{
						if (rangeID.ToString() == id)
						{
							inRange = true;
						}
					}
					if (!inRange)
					{
						continue;
					}
					var entryID = 0;
					// OleDb binds parameters by position, not by name, so the order of the
					// `AddWithValue` calls must follow the placeholders in the command text. The
					// same holds for the insert and update below.
					var selectCommand = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098509513), TalveBex.Common.SqlHelper.Connection);
					selectCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351473553), childID);
					selectCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954523772), dateTimePickerFarsi2.Value.Value);
					var entryReader = selectCommand.ExecuteReader();
					// Only the first matching row is read; with no row `entryID` stays 0.
					if (entryReader.HasRows)
					{
						entryReader.Read();
						entryID = (Int32)entryReader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438041398)];
					}
					entryReader.Close();
					// A write happens when no entry exists for this child and date, or when
					// overwriting is ticked. Otherwise the existing row is left as it is and
					// nothing is reported.
					if (entryID <= 0 || checkBoxExOverwriting.Checked)
					{
						var time = ValdaLor.Classes.Zaman.SetTime(dateTimePickerFarsi1.Text);
						// Both offsets are measured from the range's `StartTime`, so at most one
						// of them is nonzero. A time equal to `StartTime` gives 0 for both.
						var early = NoWorkTime1(time, rangeID);
						var late = NoWorkTime2(time, rangeID);
						if (!checkBoxExWork1.Checked)
						{
							early = 0;
						}
						if (!checkBoxExWork2.Checked)
						{
							late = 0;
						}
						if (entryID == 0)
						{
							var insertCommand = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -635368161), TalveBex.Common.SqlHelper.Connection);
							// The pre-increment gives each insert the next ID. For example, if
							// `lastID` was 41, three inserts use 42, 43 and 44.
							insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270530639), ++lastID);
							insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1289848482), ChildName[index].ID);
							insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2108210135 - 993256913 ^ 1114770750), dateTimePickerFarsi2.Value.Value);
							insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527769157), ValdaLor.Classes.Zaman.SetTime(dateTimePickerFarsi1.Text));
							insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964230388), early);
							insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1610088020), late);
							insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62249767), rangeID);
							insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1744898549), checkBoxExHaveLeavel.Checked);
							insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351472621), textBoxXLeavle.Text);
							insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366896708), User.CurrentUser.ID);
							insertCommand.ExecuteNonQuery();
							// The new ID is recorded so that `SMs` can query the rows written in
							// this save.
							DoZtsData = DoZtsData + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416092044) + (lastID).ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968176467);
						}
						else
						{
							var updateCommand = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549505702), TalveBex.Common.SqlHelper.Connection);
							updateCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824064006), ValdaLor.Classes.Zaman.SetTime(dateTimePickerFarsi1.Text));
							updateCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312464706), early);
							updateCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170161570), late);
							updateCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247588778), rangeID);
							updateCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065779766 ^ -2066191122), checkBoxExHaveLeavel.Checked);
							updateCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1744898437), textBoxXLeavle.Text);
							updateCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012326804), User.CurrentUser.ID);
							updateCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1862097880), entryID);
							updateCommand.ExecuteNonQuery();
							DoZtsData = DoZtsData + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1903696146 + -114195696 ^ -2018331258) + entryID.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1894780959 + 349886058 ^ -1544852019);
						}
					}
				}
			}
			// `SMs` runs after the form is closed and reopens the connection itself.
			TalveBex.Common.SqlHelper.Connection.Close();
			DialogResult = DialogResult.OK;
			Close();
			SMs();
		}

		private void SMs()
		{
			if (!SMS.Enable)
			{
				return;
			}

			// `Array.Find` gives null when no section has ID 25. `SMS1.Text` is read only for rows
			// that take the template branch.
			var SMS1 = Array.Find(TalveBex.AppConstants.SmsSections, sss => sss.ID == 25);
			SMSMessages.Clear();
			// When nothing was written, no query runs and no sending form opens.
			if (DoZtsData.Length < 3)
			{
				return;
			}
			DoZtsData = DoZtsData.Substring(0, DoZtsData.Length - 3);
			Utils.OpenConnection();
			// The query text is the fixed prefix plus `DoZtsData`, which holds only integer IDs
			// and fixed pieces.
			var reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1099524981 ^ -1099085797) + DoZtsData, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (reader.Read())
			{
				// When this column is empty, the message text stays empty. Otherwise each
				// placeholder in the section template is replaced in turn with a column value or a
				// formatted date.
				if (reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150295176)].ToString() == "")
				{
					SMSMessages.Add(new SMSMessage(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415448087)].ToString().Trim(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948601588)].ToString(), ""));
				}
				else
				{
					var ss = SMS1.Text;
					ss = ss.Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872615950), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167869844)].ToString());
					ss = ss.Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 947936524), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(856544959 - -899942162 ^ 1756612817)].ToString());
					ss = ss.Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-807976326 ^ -808102046), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1099524981 ^ -1099660877)].ToString());
					// The column is unboxed straight to DateTime, so a null value throws here.
					ss = ss.Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098231565), Zaman.GetDate((DateTime)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-209348555 + -1914442192 ^ -2124265805)]));
					ss = ss.Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 484437620), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216397953)].ToString());
					ss = ss.Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527966193), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812917203)].ToString());
					ss = ss.Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050867100), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079604457)].ToString());
					ss = ss.Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877474956), Zaman.GetDate(DateTime.Today));
					// The filled template passes through `Zaman.Sss` before it is stored.
					SMSMessages.Add(new SMSMessage(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980268805)].ToString().Trim(), reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875197538)].ToString(), Zaman.Sss(ss)));
				}
			}
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			new SMSSendingForm(SMSMessages).ShowDialog();
		}

		/// <summary>
		/// Returns how far `Fromtime` lies before the start of the first range with this ID, or 0
		/// if it is not earlier or no range matches. For example, a start of 480 and a time of 450
		/// give 30.
		/// </summary>
		private Int32 NoWorkTime1(Int32 Fromtime, Int32 fromID)
		{
			foreach (var item in range)
			{
				if (item.ID == fromID && item.StartTime > Fromtime)
				{
					return item.StartTime - Fromtime;
				}
			}
			return 0;
		}

		/// <summary>
		/// Mirror of `NoWorkTime1`: it returns how far `Fromtime` lies after the range start. For
		/// example, a time of 500 and a start of 480 give 20.
		/// </summary>
		private Int32 NoWorkTime2(Int32 Fromtime, Int32 fromID)
		{
			foreach (var item in range)
			{
				if (item.ID == fromID && Fromtime > item.StartTime)
				{
					return Fromtime - item.StartTime;
				}
			}
			return 0;
		}

		private void validatorExtender1_ValidatePro(Object sender, ValidateProEventArgs e)
		{
			// For the one control whose name matches, the default check is turned off, and the
			// field fails only when the date picker has no value.
			if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436076918))
			{
				e.PerformDefault = false;
				if (!dateTimePickerFarsi2.Value.HasValue)
				{
					e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1545571116);
					e.ValidateOK = false;
				}
			}
		}

		/// <summary>
		/// Rebuilds `ChildName` from `ChildName2`. The first item, or a failed cast that leaves
		/// `classID` at 0, shows every child.
		/// </summary>
		private void range_SelectedIndexChanged(Object sender, EventArgs e)
		{
			ChildName.Clear();
			cheklistBox1.TxtSearch.Text = "";
			var classID = 0;
			if (Class.SelectedIndex > 0)
			{
				try
				{
					classID = ((ChildItem)Class.SelectedItem).ID;
				}
				catch
				{
				}
			}
			foreach (var child in ChildName2)
			{
				if (classID == 0)
				{
					ChildName.Add(child);
				}
				else if (classID == child.ClassID)
				{
					ChildName.Add(child);
				}
			}
			// Names are passed in `ChildName` order, which keeps checked-list indexes aligned with
			// `ChildName` during save.
			cheklistBox1.SetData(Array.ConvertAll(ChildName.ToArray(), delegate(ChildItem p)
			{
				return p.Name;
			}));
		}

		private void dateTimePickerFarsi2_ValueChanged(Object sender, EventArgs e)
		{
			if (!dateTimePickerFarsi2.Value.HasValue)
			{
				return;
			}
			// A holiday date ticks the leave box and any other date clears it, so a manual tick is
			// replaced whenever the date changes. An empty date leaves the box unchanged.
			if (ContractWorkGroupData.IsHoliday(dateTimePickerFarsi2.Value.Value))
			{
				checkBoxExHaveLeavel.Checked = true;
				return;
			}
			checkBoxExHaveLeavel.Checked = false;
		}

		private void BCurTime_Click(Object sender, EventArgs e)
		{
			dateTimePickerFarsi1.Text = (DateTime.Now).ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459764613));
		}

		private void EntryGroupForm_KeyDown(Object sender, KeyEventArgs e)
		{
			// `KeyPreview` is set in the designer code, so F10 reaches the form even while a child
			// control has focus.
			if (e.KeyCode == Keys.F10)
			{
				ButtonSave_Click(sender, e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout code. It wires the `Class` combo to `range_SelectedIndexChanged`, the
		/// date picker to its change handler and the validator to `validatorExtender1_ValidatePro`,
		/// and marks the range, date and time controls as required.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryGroupForm));
			this.ButtonSave = new Button();
			this.ButtonCansel = new Button();
			this.groupBox2 = new GroupBox();
			this.checkBoxExWork1 = new CheckBox();
			this.checkBoxExWork2 = new CheckBox();
			this.Form = new ComboBox();
			this.label5 = new Label();
			this.BCurTime = new Button();
			this.dateTimePickerFarsi1 = new EasyDateTime();
			this.checkBoxExOverwriting = new CheckBox();
			this.checkBoxExHaveLeavel = new CheckBox();
			this.label4 = new Label();
			this.dateTimePickerFarsi2 = new EasyDateTime();
			this.textBoxXLeavle = new TextBox();
			this.label3 = new Label();
			this.label2 = new Label();
			this.validatorExtender1 = new ValidatorExtender(this.components);
			this.groupBox1 = new GroupBox();
			this.cheklistBox1 = new EasyListCheckedBox();
			this.Class = new ComboBox();
			this.label1 = new Label();
			this.label6 = new Label();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonSave
			// 
			this.ButtonSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.ButtonSave.Location = new System.Drawing.Point(606, 355);
			this.ButtonSave.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590785414);
			this.ButtonSave.Size = new System.Drawing.Size(75, 23);
			this.ButtonSave.TabIndex = 2;
			this.ButtonSave.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1099524981 ^ -1099082959);
			this.ButtonSave.UseVisualStyleBackColor = true;
			this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
			// 
			// ButtonCansel
			// 
			this.ButtonCansel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.ButtonCansel.DialogResult = DialogResult.Cancel;
			this.ButtonCansel.Location = new System.Drawing.Point(687, 355);
			this.ButtonCansel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861961970);
			this.ButtonCansel.Size = new System.Drawing.Size(75, 23);
			this.ButtonCansel.TabIndex = 3;
			this.ButtonCansel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1596581626 ^ -1596533630);
			this.ButtonCansel.UseVisualStyleBackColor = true;
			this.ButtonCansel.Click += new System.EventHandler(this.ButtonCansel_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
			this.groupBox2.Controls.Add(this.checkBoxExWork1);
			this.groupBox2.Controls.Add(this.checkBoxExWork2);
			this.groupBox2.Controls.Add(this.Form);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.BCurTime);
			this.groupBox2.Controls.Add(this.dateTimePickerFarsi1);
			this.groupBox2.Controls.Add(this.checkBoxExOverwriting);
			this.groupBox2.Controls.Add(this.checkBoxExHaveLeavel);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.dateTimePickerFarsi2);
			this.groupBox2.Controls.Add(this.textBoxXLeavle);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Location = new System.Drawing.Point(392, 12);
			this.groupBox2.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459782439);
			this.groupBox2.Size = new System.Drawing.Size(370, 337);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1545574126);
			// 
			// checkBoxExWork1
			// 
			this.checkBoxExWork1.AutoSize = true;
			this.checkBoxExWork1.Location = new System.Drawing.Point(116, 261);
			this.checkBoxExWork1.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42615459);
			this.checkBoxExWork1.Size = new System.Drawing.Size(160, 17);
			this.checkBoxExWork1.TabIndex = 87;
			this.checkBoxExWork1.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037833741);
			this.checkBoxExWork1.UseVisualStyleBackColor = true;
			// 
			// checkBoxExWork2
			// 
			this.checkBoxExWork2.AutoSize = true;
			this.checkBoxExWork2.Location = new System.Drawing.Point(117, 284);
			this.checkBoxExWork2.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925714638);
			this.checkBoxExWork2.Size = new System.Drawing.Size(159, 17);
			this.checkBoxExWork2.TabIndex = 88;
			this.checkBoxExWork2.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1926140698 + -1047873306 ^ 877833368);
			this.checkBoxExWork2.UseVisualStyleBackColor = true;
			// 
			// Form
			// 
			this.Form.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096702138);
			this.Form.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Form.FormattingEnabled = true;
			this.Form.Location = new System.Drawing.Point(127, 28);
			this.Form.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065779766 ^ -2066386464);
			this.validatorExtender1.SetRequired(this.Form, true);
			this.Form.Size = new System.Drawing.Size(149, 21);
			this.Form.TabIndex = 86;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(283, 31);
			this.label5.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1275744235 - 1203576093 ^ 72170648);
			this.label5.Size = new System.Drawing.Size(67, 13);
			this.label5.TabIndex = 85;
			this.label5.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167430710);
			// 
			// BCurTime
			// 
			this.BCurTime.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436254785);
			this.BCurTime.Image = global::TalveBex.Properties.Resources.Refresh_13;
			this.BCurTime.Location = new System.Drawing.Point(193, 83);
			this.BCurTime.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 274841438);
			this.BCurTime.Size = new System.Drawing.Size(21, 21);
			this.BCurTime.TabIndex = 83;
			this.BCurTime.UseVisualStyleBackColor = true;
			this.BCurTime.Click += new System.EventHandler(this.BCurTime_Click);
			// 
			// dateTimePickerFarsi1
			// 
			this.dateTimePickerFarsi1.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 274753988);
			this.dateTimePickerFarsi1.CalendarRightToLeft = RightToLeft.Yes;
			this.dateTimePickerFarsi1.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dateTimePickerFarsi1.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609638778), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateTimePickerFarsi1.Format = EasyDateTimeFormat.Time;
			this.dateTimePickerFarsi1.Location = new System.Drawing.Point(220, 83);
			this.dateTimePickerFarsi1.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -759020852);
			this.validatorExtender1.SetRequired(this.dateTimePickerFarsi1, true);
			this.dateTimePickerFarsi1.RightToLeft = RightToLeft.No;
			this.dateTimePickerFarsi1.Size = new System.Drawing.Size(56, 22);
			this.dateTimePickerFarsi1.TabIndex = 82;
			this.dateTimePickerFarsi1.UsePersianFormat = true;
			this.dateTimePickerFarsi1.Value = new DateTime(2020, 12, 8, 0, 0, 0, 0);
			// 
			// checkBoxExOverwriting
			// 
			this.checkBoxExOverwriting.AutoSize = true;
			this.checkBoxExOverwriting.Location = new System.Drawing.Point(13, 307);
			this.checkBoxExOverwriting.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029364858);
			this.checkBoxExOverwriting.Size = new System.Drawing.Size(263, 17);
			this.checkBoxExOverwriting.TabIndex = 84;
			this.checkBoxExOverwriting.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2066293732);
			this.checkBoxExOverwriting.UseVisualStyleBackColor = true;
			// 
			// checkBoxExHaveLeavel
			// 
			this.checkBoxExHaveLeavel.AutoSize = true;
			this.checkBoxExHaveLeavel.Location = new System.Drawing.Point(161, 111);
			this.checkBoxExHaveLeavel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1346675078);
			this.checkBoxExHaveLeavel.Size = new System.Drawing.Size(115, 17);
			this.checkBoxExHaveLeavel.TabIndex = 84;
			this.checkBoxExHaveLeavel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -103846207);
			this.checkBoxExHaveLeavel.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(282, 86);
			this.label4.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549184500);
			this.label4.Size = new System.Drawing.Size(64, 13);
			this.label4.TabIndex = 81;
			this.label4.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476258307);
			// 
			// dateTimePickerFarsi2
			// 
			this.dateTimePickerFarsi2.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632403808);
			this.dateTimePickerFarsi2.CalendarRightToLeft = RightToLeft.Yes;
			this.dateTimePickerFarsi2.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dateTimePickerFarsi2.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945874682), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateTimePickerFarsi2.Location = new System.Drawing.Point(127, 55);
			this.dateTimePickerFarsi2.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1099524981 ^ -1099526057);
			this.validatorExtender1.SetRequired(this.dateTimePickerFarsi2, true);
			this.dateTimePickerFarsi2.RightToLeft = RightToLeft.No;
			this.dateTimePickerFarsi2.Size = new System.Drawing.Size(149, 22);
			this.dateTimePickerFarsi2.TabIndex = 2;
			this.dateTimePickerFarsi2.UsePersianFormat = true;
			this.dateTimePickerFarsi2.ValueChanged += new System.EventHandler(this.dateTimePickerFarsi2_ValueChanged);
			// 
			// textBoxXLeavle
			// 
			this.textBoxXLeavle.AcceptsReturn = true;
			this.textBoxXLeavle.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960803026);
			this.textBoxXLeavle.Location = new System.Drawing.Point(18, 134);
			this.textBoxXLeavle.Multiline = true;
			this.textBoxXLeavle.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150930506);
			this.textBoxXLeavle.Size = new System.Drawing.Size(258, 121);
			this.textBoxXLeavle.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(282, 137);
			this.label3.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826365950);
			this.label3.Size = new System.Drawing.Size(51, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590782708);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(282, 59);
			this.label2.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070045094);
			this.label2.Size = new System.Drawing.Size(32, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823742826);
			// 
			// validatorExtender1
			// 
			this.validatorExtender1.ValidatePro += new System.EventHandler<ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
			this.groupBox1.Controls.Add(this.cheklistBox1);
			this.groupBox1.Controls.Add(this.Class);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290231424);
			this.groupBox1.Size = new System.Drawing.Size(370, 337);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549510034);
			// 
			// cheklistBox1
			// 
			this.cheklistBox1.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1926140698 + -1047873306 ^ 878268294), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cheklistBox1.Location = new System.Drawing.Point(6, 56);
			this.cheklistBox1.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1304284795);
			this.cheklistBox1.RightToLeft = RightToLeft.Yes;
			this.cheklistBox1.Size = new System.Drawing.Size(358, 270);
			this.cheklistBox1.TabIndex = 30;
			// 
			// Class
			// 
			this.Class.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1899181560 ^ 1899680834);
			this.Class.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Class.FormattingEnabled = true;
			this.Class.Location = new System.Drawing.Point(123, 28);
			this.Class.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722705758);
			this.Class.Size = new System.Drawing.Size(164, 21);
			this.Class.TabIndex = 0;
			this.Class.SelectedIndexChanged += new System.EventHandler(this.range_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(293, 31);
			this.label1.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448018039);
			this.label1.Size = new System.Drawing.Size(71, 13);
			this.label1.TabIndex = 28;
			this.label1.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438383172);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.label6.Dock = DockStyle.Bottom;
			this.label6.Location = new System.Drawing.Point(0, 385);
			this.label6.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037840797);
			this.label6.Size = new System.Drawing.Size(774, 5);
			this.label6.TabIndex = 16;
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// EntryGroupForm
			// 
			this.AcceptButton = this.ButtonSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.ButtonCansel;
			this.ClientSize = new System.Drawing.Size(774, 390);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.ButtonSave);
			this.Controls.Add(this.ButtonCansel);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994768859))));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632858951);
			this.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1885339299);
			this.Load += new System.EventHandler(this.EntryGroupForm_Load);
			this.KeyDown += new KeyEventHandler(this.EntryGroupForm_KeyDown);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Displayed in the `Form` combo through `ToString`. The load handler fills only `ID`,
		/// `Name`, `StartTime` and `EndTime`.
		/// </summary>
		private class RangeItem
		{
			public int ID;
			public string Name;
			public string Description;
			public string[] Days;
			public int StartTime;
			public int EndTime;

			public override string ToString()
			{
				return Name;
			}
		}

		/// <summary>
		/// A value type, so the lists and combo items hold copies, and `default` in the load loops
		/// resets every field, including `Ranges`, for each row.
		/// </summary>
		private struct ChildItem
		{
			public int ID;
			public string Name;
			public int ClassID;
			public string[] Ranges;

			public override string ToString()
			{
				return Name;
			}
		}
	}
}
