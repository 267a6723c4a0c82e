/*
 * Handles the payments on the return form: sending an amount to a POS device, loading and tagging
 * stored payment records, listing them with their totals, and saving them according to the payment
 * mode chosen in comboBox1. Finance_Fill loads _finances and tags each record through the _number1
 * counter, and li_Financies_View displays that list. Finance_Save either replaces the list with
 * one record for the whole amount or saves it as it stands. The person picked in
 * completionComboBox1 supplies the ID and name used for saving and for the person view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
namespace TalveBex.Factor
{
	public partial class ReturnAddForm : LocalForm
	{
		private void bPosPayment(object sender, EventArgs e)
		{
			Point location = new Point(selectPosButton.Width / 2, selectPosButton.Height / 2);
			easyToolTip1.Show("لطفا منتظر بمانید", selectPosButton, location, 5000);
			// The button stays disabled until ResultReceived fires. The handler then goes through
			// the cross-thread helpers to show the response and re-enable the button.
			selectPosButton.Enabled = false;
			// Works on a copy of the second Pos entry, so the handler below is attached to that
			// copy only.
			Pos pos = Pos.CreateCopy(_posList[1]);
			pos.ResultReceived += delegate(string response)
			{
				ThreadSafeUI.CrossThread.ShowToolTip(this, easyToolTip1, response, selectPosButton);
				ThreadSafeUI.CrossThread.SetEnabled(selectPosButton, true);
			};
			pos.PosSend(numericTextBox13.GetValue());
		}
		/// <summary>
		/// Rebuilds the payment list, totalling each price; the remaining balance is _amount2
		/// minus that total, so 1000 with 400 paid shows 600.
		/// </summary>
		private void li_Financies_View()
		{
			paymentsListView.Items.Clear();
			Double num = 0.0;
			foreach (Finance finance in _finances)
			{
				int num2 = 0;
				string[] array = new string[itemsListView.Columns.Count];
				// Records with ID 0, such as the one Finance_Save builds, get a blank ID cell.
				if (finance.FinanceID == 0)
				{
					array[num2++] = "";
				}
				else
				{
					array[num2++] = finance.FinanceID.ToString();
				}
				array[num2++] = Utilities.DateTools.ToPersianDateString(finance.FinanceDate);
				array[num2++] = Utils.ToNumberStringList(finance.FinancePrice, true);
				array[num2++] = Finance.GetFinanceType(finance.FinanceType);
				array[num2++] = finance.BankName;
				array[num2++] = finance.FinanceDesc;
				ListViewItem listViewItem = new ListViewItem(array);
				// The tag links the row to its entry in _finances.
				listViewItem.Tag = finance.FinanceTag;
				paymentsListView.Items.Add(listViewItem);
				num += finance.FinancePrice;
			}
			statusLabel1.Text = "مجموع پرداخت شده : " + Utils.ToNumberStringList(num, true) + " " + CurrencyLabel.Currency;
			statusLabel2.Text = "مجموع مانده حساب : " + Utils.ToNumberStringList(_amount2 - num, true) + " " + CurrencyLabel.Currency;
			statusLabel3.Text = paymentsListView.Items.Count.ToString();
			toolStripButton2.Enabled = false;
		}
		private void Finance_Save()
		{
			// For an existing return (_id not 0), its stored payments are deleted first. For
			// _number3 of 1 to 3, the NFactor pay fields are updated only when that delete returns
			// 0.
			if (_id != 0)
			{
				int num = Finance.FinanceDelete("restore", _id);
				if (_number3 == 1 || _number3 == 2 || _number3 == 3)
				{
					if (num == 0)
					{
						System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand("UPDATE NFactor SET FactorDatePay=@date,FactorDateTimePay=now(),FactorPricePay=@pay WHERE (FactorID=@code)", TalveBex.Common.SqlHelper.Connection);
						oleDbCommand.Parameters.AddWithValue("date", _date);
						oleDbCommand.Parameters.AddWithValue("pay", _amount3);
						oleDbCommand.Parameters.AddWithValue("code", _number2);
						num = oleDbCommand.ExecuteNonQuery();
					}
				}
			}
			// Modes 1 and 2 replace _finances with a single record for the whole _amount2. The
			// type is SelectedIndex + 1, so mode 2 gives "3" with BankID -1 and no bank name. Mode
			// 1 gives "2" with the comboBox2 entry, or "1" when that entry's ID is 0.
			if (comboBox1.SelectedIndex == 1 || comboBox1.SelectedIndex == 2)
			{
				int num2 = 0;
				if (comboBox1.SelectedIndex > 0)
				{
					num2 = comboBox1.SelectedIndex + 1;
				}
				int num3 = -1;
				String text = "";
				if (comboBox1.SelectedIndex == 1)
				{
					ReturnAddForm.ProductItem bankPerson = (ReturnAddForm.ProductItem)comboBox2.SelectedItem;
					num3 = bankPerson.ID;
					text = bankPerson.Name;
					if (bankPerson.ID == 0)
					{
						num2 = 1;
					}
				}
				_finances.Clear();
				Finance finance = new Finance();
				finance.FinanceID = 0;
				finance.FinanceDate = easyDateTime1.Value.Value;
				finance.FinancePrice = _amount2;
				finance.FinanceDesc = textBox2.Text;
				finance.FinancePeygiri = "";
				finance.FinanceType = num2.ToString();
				finance.BankID = num3;
				finance.BankName = text;
				_finances.Add(finance);
				// _itemList2 is indexed by the selection in completionComboBox1, so a person must
				// be selected before saving.
				Finance.FinanceAdd("add", _id, _finances, _itemList2[completionComboBox1.SelectedIndex].ID, _itemList2[completionComboBox1.SelectedIndex].Name);
				return;
			}
			// Mode 3 saves the existing list unchanged, and only when it has entries. In any other
			// mode nothing is added.
			if (comboBox1.SelectedIndex == 3 && _finances.Count > 0)
			{
				Finance.FinanceAdd("remainder", _id, _finances, _itemList2[completionComboBox1.SelectedIndex].ID, _itemList2[completionComboBox1.SelectedIndex].Name);
			}
		}
		private void Finance_Fill()
		{
			_finances = Finance.FinanceFill("factor", _id);
			foreach (Finance current in _finances)
			{
				// _number1 keeps counting across calls, so the tags stay distinct. With _number1
				// at 5, three records get 6, 7 and 8.
				current.FinanceTag = _number1 += 1;
			}
		}
		private void label10_Click(object sender, EventArgs e)
		{
			if (completionComboBox1.SelectedIndex >= 0)
			{
				new ShowPersonForm(_itemList2[completionComboBox1.SelectedIndex].ID).ShowDialog();
				return;
			}
			MessageBoxFa.Show("ابتدا شخص مورد نظر را انتخاب کنید", "انتخاب شخص", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			viewButton.Enabled = false;
			// The view button is enabled only while a person is selected.
			if (completionComboBox1.SelectedIndex >= 0)
			{
				viewButton.Enabled = true;
			}
		}
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit dispose. The base form always
			// runs its own cleanup afterwards.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
