/*
 * Writes the invoice header on the form to the Factors table and its line rows to FactorValue over
 * the shared OleDb connection, then closes the form with OK. A new invoice (fisId 0) gets the next
 * ID from max(FactorID) and is inserted. An existing invoice is updated, and its rows are deleted
 * before every rowsListView item is written again. Row IDs count up from max(ID) in FactorValue.
 * SaveFaralgir runs before the connection closes, and only a new invoice advances the SellBack
 * pattern number and gets SendFactorSMS; Cancel writes nothing.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Linq;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using static ValdaLor.Classes.Constants;

namespace TalveBex.Factor
{
	public partial class BackAddForm : LocalForm
	{
        private void InSave_Button_Click(object sender, EventArgs e)
		{
			// An empty item list is rejected with an information box, and no database work is
			// done.
			if (rowsListView.Items.Count == 0)
			{
				MessageBoxFa.Show("لیست کالاها خالی است و قابل ذخیره سازی نیست!", "خطا در ذخیره سازی فاکتور", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}
			else if (headerValidator.Validate() && (!TalveBex.Common.SqlHelper.Exists("SellBack", "Factors", barNoTextBox.Text.Trim(), "Sabt", fisId) ? true : (MessageBoxFa.Show("این فاکتور دارای اسناد مرتبط است، آیا مطمئن به ادامه هستید؟", "هشدار مهم در مورد فاکتور جاری!", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.No)))
			{
				// Only a date that is set and later than today prompts; answering No returns
				// before the connection is opened.
				if (datePicker.Value.HasValue && datePicker.Value > DateTime.Today && MessageBoxFa.Show("تاریخ تنظیم فاکتور بزرگتر از تاریخ جاری می باشد آیا مطمئن به ثبت فاکتور هستید؟", "هشدار مهم در مورد تاریخ فاکتور!", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
				{
					return;
				}
				// This connection is used by every command below and is closed only after
				// SaveFaralgir.
				Utils.OpenConnection();
				int num = 0;
				int number = 0;
				// Maps the payment type to number: index 0 leaves 0, and index k above 0 stores
				// k+1, so index 2 stores 3.
				if (paymentTypeComboBox.SelectedIndex > 0)
				{
					number = paymentTypeComboBox.SelectedIndex + 1;
				}
				int financeType = -1;
				string financeDescription = "";
				// Only in builds other than Factor and Taxpayer, payment type 1 takes its finance
				// pattern from paymentMethodComboBox. Index 1 would give number 2, but a pattern
				// with ID 0 sets it to 1.
				if (AppConstants.Software != Softwares.Factor && AppConstants.Software != Softwares.Taxpayer && paymentTypeComboBox.SelectedIndex == 1)
				{
					ProductItem transactionPattern = (ProductItem)paymentMethodComboBox.SelectedItem;
					financeType = transactionPattern.ID;
					financeDescription = transactionPattern.Name;
					if (transactionPattern.ID == 0)
					{
						number = 1;
					}
				}
				// flag selects insert over update, and flag2 requests the pattern number advance;
				// both are set only here, together.
				bool flag = false;
				bool flag2 = false;
				if (fisId == 0)
				{
					flag = true;
					flag2 = true;
					// If the max result can't be cast to int, the empty catch leaves num at 0, so
					// the new ID becomes 1.
					try
					{
						num = (int)TalveBex.Common.SqlHelper.ExecuteScalar("select max(FactorID) from Factors");
					}
					catch
					{
					}
					// The new ID is one above the current maximum, so a max of 41 gives 42.
					num++;
				}
	            if (flag)
	            {
		            // Type is written as a literal 0. The longer statement for other builds adds
		            // BackNumber, FinanceType and FinanceDescription between Comments and
		            // Employee.
		            string cmdText = "insert into Factors (FactorID,CustomerCode,FactorType,CustomerName,Type,FactorDate,NTax,NDeduction,Tax_,Comments,Employee) values (@FactorID,@CustomerCode,@FactorType,@CustomerName,0,@FactorDate,@NTax,@NDeduction,@Tax_,@Comments,@Employee)";
		            if (AppConstants.Software != Softwares.Factor && AppConstants.Software != Softwares.Taxpayer)
		            {
			            cmdText = "insert into Factors (FactorID,CustomerCode,FactorType,CustomerName,Type,FactorDate,NTax,NDeduction,Tax_,Comments,BackNumber,FinanceType,FinanceDescription,Employee) values (@FactorID,@CustomerCode,@FactorType,@CustomerName,0,@FactorDate,@NTax,@NDeduction,@Tax_,@Comments,@BackNumber,@FinanceType,@FinanceDescription,@Employee)";
	                }
		            OleDbCommand insertCommand = new OleDbCommand(cmdText, TalveBex.Common.SqlHelper.Connection);
		            // OleDb binds parameters by position, not by name, so they are added in the
		            // exact order of the placeholders in cmdText, with the three extra ones
		            // slotted between Comments and Employee.
		            insertCommand.Parameters.AddWithValue("@FactorID", (object)num);
		            insertCommand.Parameters.AddWithValue("@CustomerCode", (object)barNoTextBox.Text);
		            // STList is indexed by customerComboBox.SelectedIndex, so the combo's items
		            // must stay aligned with STList.
		            insertCommand.Parameters.AddWithValue("@FactorType", (object)STList[customerComboBox.SelectedIndex].ID);
		            insertCommand.Parameters.AddWithValue("@CustomerName", (object)STList[customerComboBox.SelectedIndex].Name);
		            insertCommand.Parameters.AddWithValue("@FactorDate", (object)datePicker.Value);
		            // double.Parse throws FormatException on empty or non-numeric text, and by
		            // this point the connection is already open.
		            insertCommand.Parameters.AddWithValue("@NTax", (object)double.Parse(cashAmountTextBox.Text));
		            insertCommand.Parameters.AddWithValue("@NDeduction", (object)double.Parse(creditAmountTextBox.Text));
		            insertCommand.Parameters.AddWithValue("@Tax_", (object)currencyRate);
		            insertCommand.Parameters.AddWithValue("@Comments", (object)descriptionTextBox.Text);
		            if (AppConstants.Software != Softwares.Factor && AppConstants.Software != Softwares.Taxpayer)
		            {
			            insertCommand.Parameters.AddWithValue("@BackNumber", (object)number);
			            insertCommand.Parameters.AddWithValue("@FinanceType", (object)financeType);
			            insertCommand.Parameters.AddWithValue("@FinanceDescription", (object)financeDescription);
		            }
		            insertCommand.Parameters.AddWithValue("@Employee", (object)ValdaLor.Classes.User.CurrentUser.ID);
		            insertCommand.ExecuteNonQuery();
		            // From here on fisId holds the new ID, so the line inserts below attach
		            // to the invoice just written.
		            fisId = num;
		            // ApplyButton_Click runs only after fisId already holds the new ID.
		            ApplyButton_Click();
	            }
	            else
	            {
		            string cmdText2 = "update Factors set CustomerCode=@CustomerCode,FactorType=@FactorType,CustomerName=@CustomerName,FactorDate=@FactorDate,NTax=@NTax,NDeduction=@NDeduction,Tax_=@Tax_,Comments=@Comments,Employee=@Employee,Type=0 where FactorID=@FactorID";
		            if (AppConstants.Software != Softwares.Factor && AppConstants.Software != Softwares.Taxpayer)
		            {
			            cmdText2 = "update Factors set CustomerCode=@CustomerCode,FactorType=@FactorType,CustomerName=@CustomerName,FactorDate=@FactorDate,NTax=@NTax,NDeduction=@NDeduction,Tax_=@Tax_,Comments=@Comments,BackNumber=@BackNumber,FinanceType=@FinanceType,FinanceDescription=@FinanceDescription,Employee=@Employee,Type=0 where FactorID=@FactorID";
		            }
		            // The parameters again follow placeholder order: FactorID is added last
		            // because it appears last, in the WHERE clause.
		            OleDbCommand updateCommand = new OleDbCommand(cmdText2, TalveBex.Common.SqlHelper.Connection);
		            updateCommand.Parameters.AddWithValue("@CustomerCode", (object)barNoTextBox.Text);
		            updateCommand.Parameters.AddWithValue("@FactorType", (object)STList[customerComboBox.SelectedIndex].ID);
		            updateCommand.Parameters.AddWithValue("@CustomerName", (object)STList[customerComboBox.SelectedIndex].Name);
		            updateCommand.Parameters.AddWithValue("@FactorDate", (object)datePicker.Value);
		            updateCommand.Parameters.AddWithValue("@NTax", (object)double.Parse(cashAmountTextBox.Text));
		            updateCommand.Parameters.AddWithValue("@NDeduction", (object)double.Parse(creditAmountTextBox.Text));
		            updateCommand.Parameters.AddWithValue("@Tax_", (object)currencyRate);
		            updateCommand.Parameters.AddWithValue("@Comments", (object)descriptionTextBox.Text);
		            if (AppConstants.Software != Softwares.Factor && AppConstants.Software != Softwares.Taxpayer)
		            {
			            updateCommand.Parameters.AddWithValue("@BackNumber", (object)number);
			            updateCommand.Parameters.AddWithValue("@FinanceType", (object)financeType);
			            updateCommand.Parameters.AddWithValue("@FinanceDescription", (object)financeDescription);
		            }
		            updateCommand.Parameters.AddWithValue("@Employee", (object)ValdaLor.Classes.User.CurrentUser.ID);
		            updateCommand.Parameters.AddWithValue("@FactorID", (object)fisId);
		            updateCommand.ExecuteNonQuery();
		            // Every existing row of this invoice is deleted and all list rows are inserted
		            // again below, so edited, removed or reordered rows need no matching. fisId is
		            // an int, so only digits reach the SQL text.
		            TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM FactorValue WHERE FactorID=" + fisId);
		            ApplyManuel();
				}
				// Row IDs continue from the table-wide maximum; if the result can't be cast to
				// int, num2 stays 0 and the first row gets ID 1.
				string text = "select max(ID) from FactorValue";
				OleDbCommand valueCommand = new OleDbCommand(text, TalveBex.Common.SqlHelper.Connection);
				int num2 = 0;
				try
				{
					num2 = (int)valueCommand.ExecuteScalar();
				}
				catch
				{
				}
				// Each list item becomes one row. Tag holds the good code, and subitems 1, 3, 4, 6
				// and 7 give name, number, capacity, weight and good type. Price is passed as the
				// raw text of subitem 9, unparsed.
				for (int i = 0; i < rowsListView.Items.Count; i++)
				{
					num2++;
					text = "insert into FactorValue (ID,FactorID,GoodCode,GoodName,Number,Capacity,Weight,Price,GoodType) values (@ID,@FactorID,@GoodCode,@GoodName,@Number,@Capacity,@Weight,@Price,@GoodType)";
					valueCommand = new OleDbCommand(text, TalveBex.Common.SqlHelper.Connection);
					valueCommand.Parameters.AddWithValue("@ID", (object)num2);
					valueCommand.Parameters.AddWithValue("@FactorID", (object)fisId);
					valueCommand.Parameters.AddWithValue("@GoodCode", (object)int.Parse(rowsListView.Items[i].Tag.ToString()));
					valueCommand.Parameters.AddWithValue("@GoodName", (object)rowsListView.Items[i].SubItems[1].Text);
					valueCommand.Parameters.AddWithValue("@Number", (object)double.Parse(rowsListView.Items[i].SubItems[3].Text));
					valueCommand.Parameters.AddWithValue("@Capacity", (object)double.Parse(rowsListView.Items[i].SubItems[4].Text));
					valueCommand.Parameters.AddWithValue("@Weight", (object)double.Parse(rowsListView.Items[i].SubItems[6].Text));
					valueCommand.Parameters.AddWithValue("@Price", (object)rowsListView.Items[i].SubItems[9].Text);
					valueCommand.Parameters.AddWithValue("@GoodType", (object)double.Parse(rowsListView.Items[i].SubItems[7].Text));
					valueCommand.ExecuteNonQuery();
					// Pauses 10 ms after each insert, so a 50-row list adds about half a second.
					Thread.Sleep(10);
				}
				// SaveFaralgir runs while the connection is still open, just before it is closed.
				SaveFaralgir();
				TalveBex.Common.SqlHelper.Connection.Close();
	            if (flag2)
	            {
		            // Only a newly inserted invoice advances the SellBack pattern number; an
		            // update leaves it as it is.
		            Pattern.UpdateNumber(FactorPatterns.SellBack);
	            }
				// DialogResult is set before Close so the caller sees OK. SMS sending follows the
				// close and uses num, the new invoice ID.
				base.DialogResult = DialogResult.OK;
				Close();
				if (flag)
				{
					SendFactorSMS(num);
				}
			}
		}

		/// <summary>
		/// Sends automatic texts for the invoice (section 39), for each payment in faclist
		/// (section 1) and for each cheque on those payments (section 41). Nothing is sent if the
		/// selected customer has no phone number or SMS is off.
		/// </summary>
		private void SendFactorSMS(int factorID)
		{
			if (STList[customerComboBox.SelectedIndex].ExtraText4 == "")
			{
				return;
			}
			if (!SMS.Enable)
			{
				return;
			}
			string reference = "";
			string result = "";
			// Array.Find returns null when no section has the ID, and reading AutoSend would then
			// throw, so SmsSections must contain IDs 39, 1 and 41.
			if (Array.Find(AppConstants.SmsSections, (SMSSection sw) => sw.ID == 39).AutoSend)
			{
				// These are field names handed to SendAutoSectionSMS. The reference tags the send
				// by invoice, as in "Factor 42".
				string[] data = new string[8]
				{
					"CustomerPhoneNumber",
					"NickName",
					"CustomerCode",
					"Tax",
					"Deduction",
					"FactorProfit",
					"FactorID",
					"FactorDate"
				};
				reference = "Factor " + factorID.ToString();
				SMS.SendAutoSectionSMS(39, reference, data, out result);
			}
			// Sections 1 and 41 are looked up once, outside the payment loop.
			SMSSection sMSSection = Array.Find(AppConstants.SmsSections, (SMSSection x) => x.ID == 1);
			SMSSection sMSSection2 = Array.Find(AppConstants.SmsSections, (SMSSection x) => x.ID == 41);
			foreach (Finance item in faclist)
			{
				// Section 1 is checked for each payment. Cheque texts depend only on a non-null
				// CheckList and section 41's AutoSend, whatever section 1's setting is.
				if (sMSSection.AutoSend)
				{
					string[] data = new string[9]
					{
						"CustomerPhoneNumber",
						"NickName",
						"CustomerCode",
						"Tax",
						"Deduction",
						"FactorProfit",
						"FinanceID",
						"Time",
						"Date"
					};
					// The reference names the payment, as in "Finance 15".
					reference = "Finance " + item.FinanceID.ToString();
					SMS.SendAutoSectionSMS(1, reference, data, out result);
				}
				if (item.CheckList == null || !sMSSection2.AutoSend)
				{
					continue;
				}
				foreach (Check check in item.CheckList)
				{
					string[] data = new string[11]
					{
						"CustomerPhoneNumber",
						"NickName",
						"CustomerName",
						"DrawerName",
						"BankName",
						"AccountNumber",
						"CheckID",
						"Code",
						"CustomerCode",
						"Tax",
						"FactorProfit"
					};
					// Each cheque is sent separately, tagged as in "Check 7".
					reference = "Check " + check.CheckID.ToString();
					SMS.SendAutoSectionSMS(41, reference, data, out result);
				}
			}
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			// Only the dialog result and the close happen here; nothing is written to the
			// database.
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

	}
}
