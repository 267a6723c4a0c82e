/*
 * Saves a quick sale in order. SaveFactor checks the item list and the validators, then opens the
 * shared connection and inserts one Factor header row. It then calls SaveFinance and inserts one
 * DocSell row per list item, then calls CreateStoreExitDocument and closes the connection. Finally
 * it updates the sell number pattern and calls SendSmsForSell. The validation handler gives
 * validatorExtender2 a message for each control it checks, and SaveFactor consults it before
 * touching the database. SaveFinance and CreateStoreExitDocument run while the connection opened
 * at the start is still open.
 */
using System;
using System.Data.OleDb;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;


namespace TalveBex.Factor
{
	public partial class SellAddFastForm : LocalForm
	{
		/// <summary>
		/// Each DocSell row is linked to the new header through iGeneratedNumber, so the header
		/// must be inserted and that field set before the detail loop.
		/// </summary>
		void SaveFactor()
		{
			if (LsvCommodities.Items.Count == 0)
			{
				MessageBoxFa.Show("لطفا درحوزه فروش کالا را وارد نمایید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			// Validation only runs once the list has items, so an empty sale shows just the list
			// message.
			if (!validatorExtender2.Validate()) return;
			// For a future date, answering No aborts before the connection is opened.
			if (dtSelect.Value > DateTime.Today)
				if (MessageBoxFa.Show("تاریخ انتخاب شده بعد از تاریخ امروز است آیا مطمین هستید؟",
					"سئوال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
					return;
			ValdaLor.Code.Utils.OpenConnection();
			// txSN is regenerated from the sell pattern on every save, replacing the text the
			// validator checked.
			txSN.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber(StringTable.Get(1728714), StringTable.Get(1728734), StringTable.Get(136554), StringTable.Get(136644), ValdaLor.Classes.Constants.FactorPatterns.Sell);
			int num = 0;
			int CostType = 0;
			// Index 0 keeps CostType 0, and any later index n becomes n+1. For example, index 1
			// gives 2 and index 2 gives 3.
			if (cmCost.SelectedIndex > 0)
				CostType = cmCost.SelectedIndex + 1;
			int CheckType = -1;
			string CheckTypeName = "";
			// In other software editions, cost index 1 takes the check type and title from
			// cbFundsThV. An item code of 0 turns CostType from 2 back to 1.
			if ((TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor)
			&& (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)
			&& (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Asset)
			)
				if (cmCost.SelectedIndex == 1)
				{
					ComboItem ci = (ComboItem)cbFundsThV.SelectedItem;
					CheckType = ci.Code;
					CheckTypeName = ci.Title;
					if (ci.Code == 0)
						CostType = 1;
				}
				
			try
			{
				// The header number is one more than the largest non-credit Number. Any exception
				// leaves num at 0, so the next value is 1.
				num = (int)TalveBex.Common.SqlHelper.ExecuteScalar("MAX (Number)" + " FROM " + "Factor WHERE Credit=0");

			}
			catch
			{ }
			num += 1;

			// BillType is the display setting shifted up by one.
			int BillType = (int)ValdaLor.Code.Utils.DisplayData.BillType + 1;

			int BillStatus = 1;

			// Bill patterns not matched here keep BillStatus at 1.
			switch (ValdaLor.Code.Utils.DisplayData.BillPattern)
			{
				case (int)ValdaLor.Classes.Constants.ReportPatterns.BillPattern.ELEMENTARY: BillStatus = 1; break;
				case (int)ValdaLor.Classes.Constants.ReportPatterns.BillPattern.INTERMEDIATE: BillStatus = 4; break;
				case (int)ValdaLor.Classes.Constants.ReportPatterns.BillPattern.SUPERIOR: BillStatus = 5; break;
				case (int)ValdaLor.Classes.Constants.ReportPatterns.BillPattern.SHOPPING: BillStatus = 6; break;
			}
			double BillCash = 0;
			double BillPos = 0;
			// When bill payment is enabled, the whole iCost goes to cash if BillPay is 0 and to
			// POS otherwise. The other amount stays 0.
			if (ValdaLor.Code.Utils.DisplayData.BillPayEnable)
			{
				if (ValdaLor.Code.Utils.DisplayData.BillPay == 0)
				{
					BillCash = iCost;
				}
				else
				{
					BillPos = iCost;
				}
			}

			// The shorter statement writes Credit=0 and CostPurType=1 as literals.
			string strCommand = "INSERT INTO Factor ([Number],[FactorNumber],[PersonID],[PerTypeID],[Date],[FundsThV],[Cash],[Funds],[Discribe],  [ORuser],[Credit],[CostPurType],[CostTypeIndex],[check_type],[check_language])" + " VALUES (@Number,@FactorNumber,@PersonID,@PerTypeID,@Date,@FundsThV,@Cash,@Funds,@Discribe,@user,0,1,@CostType,@check_type,@check_language)";
			if ((TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor)
			&& (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)
			&& (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Asset)
			)
				strCommand = "INSERT INTO Factor ([Number],[FactorNumber],[PersonID],[PerTypeID],[Date],[FundsThV],[Cash],[Funds],[Discribe],  [ORuser],[Credit],[CostPurType],[CostTypeIndex],[check_type],[check_language],  [Type],[cost_pay],[cost_pos],[BillStatus])" + " VALUES (@Number,@FactorNumber,@PersonID,@PerTypeID,@Date,@FundsThV,@Cash,@Funds,@Discribe,@user,0,1,@CostType,@check_type,@check_language,@Type,@cost_pay,@cost_pos,@BillStatus)";
			// OleDb binds parameters by position, so the AddWithValue order must follow the
			// placeholder order in strCommand.
			OleDbCommand cm = new OleDbCommand(strCommand, TalveBex.Common.SqlHelper.Connection);
			cm.Parameters.AddWithValue("@Number", num);
			cm.Parameters.AddWithValue("@FactorNumber", txSN.Text);
			// pPersonTypes is indexed by the combo's SelectedIndex, which the validator rejects
			// when it is -1.
			cm.Parameters.AddWithValue("@PersonID", pPersonTypes[cmPerson.SelectedIndex].Code);
			cm.Parameters.AddWithValue("@PerTypeID", pPersonTypes[cmPerson.SelectedIndex].Title);
			cm.Parameters.AddWithValue("@Date", dtSelect.Value);
			// double.Parse relies on the validator having accepted both cash fields. Text it
			// rejects would throw here.
			cm.Parameters.AddWithValue("@FundsThV", double.Parse(nmJyACash.Text));
			cm.Parameters.AddWithValue("@Cash", double.Parse(nmcash.Text));
			cm.Parameters.AddWithValue("@Funds", this.iCost);
			cm.Parameters.AddWithValue("@Discribe", txDiscribe.Text);
			cm.Parameters.AddWithValue("@user", User.CurrentUser.ID);
			cm.Parameters.AddWithValue("@CostType", CostType);
			cm.Parameters.AddWithValue("@check_type", CheckType);
			cm.Parameters.AddWithValue("@check_language", CheckTypeName);
			// Only the longer statement has these four placeholders.
			if((TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor)
			&& (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)
			&& (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Asset)
			)
			{
				cm.Parameters.AddWithValue("@Type", BillType);
				cm.Parameters.AddWithValue("@cost_pay", BillCash);
				cm.Parameters.AddWithValue("@cost_pos", BillPos);
				cm.Parameters.AddWithValue("@BillStatus", BillStatus);
			}
			cm.ExecuteNonQuery();
			// This is stored after the header insert succeeds and is reused below as RepasyNumber.
			iGeneratedNumber = num;

			SaveFinance();
			// DocSell numbers continue from the table's row count. With 5 rows and 2 items, the
			// new rows get 6 and 7. If the count fails, numbering starts at 1.
			strCommand = "SELECT count (*) FROM DocSell";
			cm = new OleDbCommand(strCommand, TalveBex.Common.SqlHelper.Connection);
			int count = 0;
			try
			{
				count = (int)cm.ExecuteScalar();
			}
			catch
			{
			}

			for (int ind = 0; ind < LsvCommodities.Items.Count; ind++)
			{
				count++;

				strCommand = "INSERT INTO DocSell ([Number],[RepasyNumber],[Date],[ServiceGroupNumber],[ServiceName],[UnitValue],[FundsThV],[Discribe],  [ORuser],[Quantity],[rate],[cost],[currency_index],[currency_rate],[currency_unit_value],[currency_cost])" + " VALUES (@Number,@RepasyNumber,@Date,@ServiceGroupNumber,@ServiceName,@UnitValue,@FundsThV,@Discribe,@user,@Quantity,@rate,@cost,@currency_index,@currency_rate,@currency_unit_value,@currency_cost)";				
				cm = new OleDbCommand(strCommand, TalveBex.Common.SqlHelper.Connection);
				cm.Parameters.AddWithValue("@Number", count);
				cm.Parameters.AddWithValue("@RepasyNumber", iGeneratedNumber);
				// Each list item gives its group number from Tag and its other values from fixed
				// sub-item columns. A non-numeric cell makes Parse throw in the middle of the
				// loop.
				cm.Parameters.AddWithValue("@ServiceGroupNumber", int.Parse(LsvCommodities.Items[ind].Tag.ToString()));
				cm.Parameters.AddWithValue("@ServiceName", LsvCommodities.Items[ind].SubItems[1].Text);
				cm.Parameters.AddWithValue("@UnitValue", double.Parse(LsvCommodities.Items[ind].SubItems[3].Text));
				cm.Parameters.AddWithValue("@FundsThV", double.Parse(LsvCommodities.Items[ind].SubItems[4].Text));
				cm.Parameters.AddWithValue("@Quantity", double.Parse(LsvCommodities.Items[ind].SubItems[6].Text));
				cm.Parameters.AddWithValue("@Discribe", LsvCommodities.Items[ind].SubItems[9].Text);
				cm.Parameters.AddWithValue("@rate", double.Parse(LsvCommodities.Items[ind].SubItems[7].Text));


				cm.ExecuteNonQuery();

				// This adds a 10 ms pause after each inserted row, so a long list waits that much
				// per item.
				System.Threading.Thread.Sleep(10);
			}
			CreateStoreExitDocument();
			
			// The connection is closed before the pattern update and the SMS sending.
			TalveBex.Common.SqlHelper.Connection.Close();
			ValdaLor.Code.Pattern.UpdateNumber(ValdaLor.Classes.Constants.FactorPatterns.Sell);
			
			SendSmsForSell(num);
			ValdaLor.Controls.MessageBoxFa.Show("آمادگی جهت ثبت یک فروش دیگر", "ثبت فروش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			// The form is cleared only after the confirmation message, ready for another sale.
			ResetForm();
		}

		/// <summary>
		/// Returns without sending anything when the chosen person has no mobile number or SMS is
		/// disabled.
		/// </summary>
		private void SendSmsForSell(int SellNumber)
		{
			if (pPersonTypes[cmPerson.SelectedIndex].sMobile1 == "")
				return;
			if (!ValdaLor.Code.SMS.Enable)
				return;
			string SmsBody = "";
			string paramText = "";
			// The first section found with AutoSend set decides whether the sale message is sent,
			// under code 3 and tagged with the header number.
			if (Array.Find(TalveBex.AppConstants.SmsSections, sectionFind => sectionFind.AutoSend).AutoSend)
				ValdaLor.Code.SMS.SendAutoSectionSMS(3, "FactorID-" + SellNumber.ToString(), new string[0], out paramText);
			ValdaLor.Code.SMSSection section = Array.Find(TalveBex.AppConstants.SmsSections, sectionFind => (sectionFind.ID == 3));
			ValdaLor.Code.SMSSection checkSection = Array.Find(TalveBex.AppConstants.SmsSections, sectionFind => (sectionFind.ID == 43));
			// For each finance entry, section 3 controls a code 2 message, and section 43 controls
			// one code 42 message per check.
			foreach (Finance fin in CurrencyInfoCollection)
			{

				if (section.AutoSend)
				{
					// The seventh value is the amount still owed. For example, a cost of 1000 with
					// a payment of 400 gives 600.
					string[] values = new string[9] { pPersonTypes[cmPerson.SelectedIndex].PersonName, txSN.Text, cmPerson.Text, txDiscribe.Text, iCost.ToString("N"), fin.FinancePrice.ToString("N"), (iCost - fin.FinancePrice).ToString("N"), fin.FinanceDate.ToString(), ValdaLor.Classes.User.CurrentUser.Name };
					SmsBody = "FinanceID-" + fin.FinanceID.ToString(); paramText = "";
					ValdaLor.Code.SMS.SendAutoSectionSMS(2, SmsBody, values, out paramText);
				}
				if (fin.CheckList != null && checkSection.AutoSend)
				{
					foreach (Check chk in fin.CheckList)
					{
						// Only the person name, factor number and combo text are filled in. The
						// other eight slots are left empty.
						string[] checkValues = new string[11] { pPersonTypes[cmPerson.SelectedIndex].PersonName, txSN.Text, cmPerson.Text, "", "", "", "", "", "", "", "" };
						SmsBody = "CheckID-" + chk.CheckID.ToString(); paramText = "";
						ValdaLor.Code.SMS.SendAutoSectionSMS(42, SmsBody, checkValues, out paramText);
					}
				}
			}

		}


		private void OnBtnCancelClick(object sender, EventArgs e)
		{
			// The Cancel result is set before closing, so the caller can tell that nothing was
			// saved.
			DialogResult = System.Windows.Forms.DialogResult.Cancel;

			// Close the form
			Close();
		}

		/// <summary>
		/// Each control handled here turns off default validation and stops at its first failed
		/// rule with an error text. Controls not named here keep the default check.
		/// </summary>
		private void SellAddFastForm_OnValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
		{
			if (e.Control.Name == "txSN")
			{
				e.PerformDefault = false;
				if (txSN.Text == "")
				{
					e.ErrorString = "باید شماره تعیین شود!";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "cmPerson")
			{
				e.PerformDefault = false;
				if (cmPerson.Text == "")
				{
					e.ErrorString = "نباید خالی باشد";
					e.ValidateOK = false;
					return;
				}
				else if (cmPerson.SelectedIndex == -1)
				{
					e.ErrorString = "نام حساب صحیح نیست و یا ثبت نشده است";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "dtSelect")
			{
				e.PerformDefault = false;
				if (dtSelect.Value == null)
				{
					e.ErrorString = "نباید خالی باشد";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "nmJyACash")
			{
				e.PerformDefault = false;
				if (nmJyACash.Text == "")
				{
					e.ErrorString = "نباید خالی باشد";
					e.ValidateOK = false;
					return;
				}
				double a;
				if (!double.TryParse(nmJyACash.Text, out a))
				{
					e.ErrorString = "نوع عدد صحیح نیست";
					e.ValidateOK = false;
					return;
				}
				// Amounts above MaxByceSefteh are rejected, and an amount equal to it passes.
				if (double.Parse(nmJyACash.Text) > MaxByceSefteh)
				{
					e.ErrorString = "از موجودی صندوق می باشد بیشتر";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "nmcash")
			{
				e.PerformDefault = false;
				if (nmcash.Text == "")
				{
					e.ErrorString = "نباید خالی باشد";
					e.ValidateOK = false;
					return;
				}
				double a;
				if (!double.TryParse(nmcash.Text, out a))
				{
					e.ErrorString = "نوع عدد صحیح نیست";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "cmCost")
			{
				// The cmCost entry actually checks that cbFundsThV has a selection.
				e.PerformDefault = false;
				if (cbFundsThV.SelectedIndex == -1)
				{
					e.ErrorString = "نباید خالی باشد";
					e.ValidateOK = false;
					return;
				}
			}
		}

	}
}
