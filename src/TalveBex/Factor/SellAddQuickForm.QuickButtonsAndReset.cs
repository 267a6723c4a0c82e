/*
 * Fills up to five quick toolbar buttons from a database query and adds chosen products to the
 * invoice list. LoadQuickPriceButtons stores a value in each button's Tag and a formatted amount
 * with the currency in its Text. QuickGoodsButton_Click parses the sender's Tag as a product id,
 * looks the product up in groupProductList, and either merges it into a matching row of
 * itemsListView or appends a new row, keeping totalSum, totalAmount and payableSum in step.
 * ResetForm clears inputs, rows and totals, then draws a new factor number and reloads the buttons
 * inside one open/close of the shared connection.
 */
namespace TalveBex.Factor;

using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

public partial class SellAddQuickForm : LocalForm
{
	/// <summary>
	/// Hides and disables all five buttons first, so any button without a matching result row stays
	/// unusable. This method reads through SqlHelper.Connection and does not open or close it, so
	/// the caller must open it first, as ResetForm does.
	/// </summary>
	private void LoadQuickPriceButtons()
	{
		((ToolStripItem)shortcutButton1).Enabled = (((ToolStripItem)shortcutButton1).Visible = false);
		((ToolStripItem)shortcutButton2).Enabled = (((ToolStripItem)shortcutButton2).Visible = false);
		((ToolStripItem)shortcutButton3).Enabled = (((ToolStripItem)shortcutButton3).Visible = false);
		((ToolStripItem)shortcutButton4).Enabled = (((ToolStripItem)shortcutButton4).Visible = false);
		((ToolStripItem)shortcutButton5).Enabled = (((ToolStripItem)shortcutButton5).Visible = false);
		// Counts result rows from 1. Only rows 1 to 5 reach a button; any further rows are still
		// read and counted but change nothing.
		int row = 1;
		OleDbDataReader reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ (-2067519776)), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
		while (((DbDataReader)reader).Read())
		{
			// Each branch does the same work for its own button. It shows and enables the button,
			// keeps one column as text in Tag for the click handler to parse, and builds Text as a
			// label, the other column formatted as a number, a separator and the currency.
			if (row == 1)
			{
				((ToolStripItem)shortcutButton1).Enabled = (((ToolStripItem)shortcutButton1).Visible = true);
				((ToolStripItem)shortcutButton1).Tag = ((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-954350404) ^ (-955800478))]).ToString();
				((ToolStripItem)shortcutButton1).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(((-1444247061) << 5) ^ 1028368548) + Utils.ToNumberStringList(Numeral.ToDouble(((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899044982)]).ToString()), true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130122016) + CurrencyLabel.Currency;
			}
			else if (row == 2)
			{
				((ToolStripItem)shortcutButton2).Enabled = (((ToolStripItem)shortcutButton2).Visible = true);
				((ToolStripItem)shortcutButton2).Tag = ((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590375360)]).ToString();
				((ToolStripItem)shortcutButton2).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ (-2067519986)) + Utils.ToNumberStringList(Numeral.ToDouble(((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436211752)]).ToString()), true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~(-1046345579) ^ 1046339354) + CurrencyLabel.Currency;
			}
			else if (row == 3)
			{
				((ToolStripItem)shortcutButton3).Enabled = (((ToolStripItem)shortcutButton3).Visible = true);
				((ToolStripItem)shortcutButton3).Tag = ((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~(-1544833299) ^ 1544432076)]).ToString();
				((ToolStripItem)shortcutButton3).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5174843) + Utils.ToNumberStringList(Numeral.ToDouble(((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634863357)]).ToString()), true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-181260811) ^ (-181271163)) + CurrencyLabel.Currency;
			}
			else if (row == 4)
			{
				((ToolStripItem)shortcutButton4).Enabled = (((ToolStripItem)shortcutButton4).Visible = true);
				((ToolStripItem)shortcutButton4).Tag = ((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1291664724)]).ToString();
				((ToolStripItem)shortcutButton4).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980698321) + Utils.ToNumberStringList(Numeral.ToDouble(((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079025769)]).ToString()), true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166281106) + CurrencyLabel.Currency;
			}
			else if (row == 5)
			{
				((ToolStripItem)shortcutButton5).Enabled = (((ToolStripItem)shortcutButton5).Visible = true);
				((ToolStripItem)shortcutButton5).Tag = ((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1217072273) ^ (-1217489999))]).ToString();
				((ToolStripItem)shortcutButton5).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198569460) + Utils.ToNumberStringList(Numeral.ToDouble(((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12804839)]).ToString()), true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1877390468) ^ (-1877384436)) + CurrencyLabel.Currency;
			}
			// Advances to the next button even when the row was ignored, so row numbers stay
			// aligned with result order.
			row++;
		}
		((DbDataReader)reader).Close();
	}

	/// <summary>
	/// Adds one unit-priced line for the product named by the clicked control's Tag. It then
	/// recomputes the running totals, the quantity summary, the summary button and the window
	/// title, and renumbers the rows.
	/// </summary>
	private void QuickGoodsButton_Click(object sender, EventArgs e)
	{
		gy matcher = new gy();
		// The Tag must hold an integer; the string written by LoadQuickPriceButtons is parsed
		// here, and a non-numeric Tag throws FormatException.
		matcher.bEAv8Ip9IUV = int.Parse(((Control)(Button)sender).Tag.ToString());
		// List.Find returns the first element the predicate accepts, or null when none does.
		ComboItem goods = groupProductList.Find(matcher.n9qv8Y59haT);
		// Checks stock only when ProductAmountError is 2. The user is warned and may cancel if
		// stock is below the quantity being added.
		if (Utils.DisplayData.ProductAmountError == 2)
		{
			// Any exception raised during the stock check is swallowed, and the item is then added
			// as if stock were sufficient.
			try
			{
				if (goods.ExistStates > 0)
				{
					double goodsAmount = goods.Amount;
					double stock = 0.0;
					// For these two software kinds, stock comes from ExceedsStock, which must run
					// first because its Stock property is read right after. Other kinds use
					// StockOf.
					if (TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.AccountingPlus || TalveBex.ProductInfo.vsgpPOodvh == Constants.Softwares.AS)
					{
						TalveBex.Storehouse.ProductTools.ExceedsStock(matcher.bEAv8Ip9IUV, 0, 0.0);
						stock = TalveBex.Storehouse.ProductTools.Stock;
					}
					else
					{
						stock = StockOf(matcher.bEAv8Ip9IUV);
					}
					// Only a No answer stops the add. Yes, or stock at or above goods.Amount,
					// falls through to the list update.
					if (stock < goodsAmount && MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~(-1070040343) ^ 1071456644) + Utils.ToNumberStringList(stock, false, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1291660378), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5565131), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
					{
						return;
					}
				}
			}
			catch
			{
			}
		}
		// With primaryOptionCheckBox ticked, a row with the same product id and the same unit
		// price in column 4 absorbs the new quantity instead of a new row being added. A different
		// price always starts a new row.
		bool addNewRow = true;
		if (primaryOptionCheckBox.Checked)
		{
			for (int i = 0; i < itemsListView.Items.Count; i++)
			{
				if (int.Parse(itemsListView.Items[i].Tag.ToString()) == matcher.bEAv8Ip9IUV && double.Parse(itemsListView.Items[i].SubItems[4].Text) == (double)goods.ByerPrice)
				{
					// Each column grows by the same formula used for a new row. For example,
					// Amount 2, price 100, Discount 10 and Rate 9 add 2 to column 3, 200 to column
					// 5, 20 to column 6, 2*90*9/100 = 16.2 to column 7 and 2*(90+8.1) = 196.2 to
					// column 8.
					itemsListView.Items[i].SubItems[3].Text = (double.Parse(itemsListView.Items[i].SubItems[3].Text) + (double)goods.Amount).ToString();
					itemsListView.Items[i].SubItems[5].Text = (double.Parse(itemsListView.Items[i].SubItems[5].Text) + (double)goods.Amount * (double)goods.ByerPrice).ToString();
					itemsListView.Items[i].SubItems[6].Text = (double.Parse(itemsListView.Items[i].SubItems[6].Text) + (double)goods.Amount * (double)goods.Discount).ToString();
					itemsListView.Items[i].SubItems[7].Text = (double.Parse(itemsListView.Items[i].SubItems[7].Text) + (double)goods.Amount * ((double)goods.ByerPrice - (double)goods.Discount) * (double)goods.Rate / 100.0).ToString();
					itemsListView.Items[i].SubItems[8].Text = (double.Parse(itemsListView.Items[i].SubItems[8].Text) + (double)goods.Amount * ((double)goods.ByerPrice - (double)goods.Discount + ((double)goods.ByerPrice - (double)goods.Discount) * (double)goods.Rate / 100.0)).ToString();
					addNewRow = false;
					break;
				}
			}
		}
		if (addNewRow)
		{
			// The array is sized to the column count, so the list needs at least ten columns for
			// cells[9]. cells[0] is left null here and filled by the numbering loop below.
			string[] cells = new string[itemsListView.Columns.Count];
			cells[1] = goods.Name;
			cells[2] = goods.Unit;
			cells[3] = goods.Amount.ToString();
			cells[4] = goods.ByerPrice.ToString();
			cells[5] = ((double)goods.Amount * (double)goods.ByerPrice).ToString();
			cells[6] = ((double)goods.Amount * (double)goods.Discount).ToString();
			cells[7] = ((double)goods.Amount * ((double)goods.ByerPrice - (double)goods.Discount) * (double)goods.Rate / 100.0).ToString();
			cells[8] = ((double)goods.Amount * ((double)goods.ByerPrice - (double)goods.Discount + ((double)goods.ByerPrice - (double)goods.Discount) * (double)goods.Rate / 100.0)).ToString();
			cells[9] = string.Empty;
			ListViewItem item = new ListViewItem(cells);
			// The Tag holds the id as a boxed int, and the merge check above parses it back with
			// ToString.
			item.Tag = matcher.bEAv8Ip9IUV;
			itemsListView.Items.Add(item);
		}
		// Adds the same line total that column 8 receives: the net price plus Rate percent of it,
		// times the amount.
		totalSum += (double)goods.Amount * ((double)goods.ByerPrice - (double)goods.Discount + ((double)goods.ByerPrice - (double)goods.Discount) * (double)goods.Rate / 100.0);
		totalAmount += (double)goods.Amount;
		// Compares column 2, the unit, of every row with row 0. A summed quantity is shown only
		// when all rows share one unit; otherwise a fixed text is shown.
		bool sameGoods = true;
		for (int j = 1; j < itemsListView.Items.Count; j++)
		{
			if (itemsListView.Items[j].SubItems[2].Text != itemsListView.Items[0].SubItems[2].Text)
			{
				sameGoods = false;
				break;
			}
		}
		if (sameGoods)
		{
			((Control)BsmjgfLhs5n).Text = totalAmount.ToString();
		}
		else
		{
			((Control)BsmjgfLhs5n).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-2058712238) ^ (-2058911208));
		}
		// The payable sum is set equal to the running total, with no further adjustment here.
		payableSum = totalSum;
		((Control)summaryButton).Text = Utils.ToNumberStringList(payableSum, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1719753468) ^ (-1719759500)) + CurrencyLabel.Currency;
		((Control)this).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-351655097) ^ (-351224189)) + Utils.ToNumberStringList(payableSum, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26246066) + CurrencyLabel.Currency;
		// The list is never empty at this point, because the click has either merged into a row or
		// added one.
		itemsListView.Items[itemsListView.Items.Count - 1].EnsureVisible();
		for (int k = 0; k < itemsListView.Items.Count; k++)
		{
			// Renumbers all rows from 1, because a merge or a new row can change the order the
			// user sees.
			itemsListView.Items[k].SubItems[0].Text = (k + 1).ToString();
		}
		if (Utils.DisplayData.AutoSizeList != 2)
		{
			ControlTools.ListAutoSizeColumns(itemsListView);
		}
	}

	/// <summary>
	/// Returns the form to an empty invoice. SelectedIndex = 0 requires customerComboBox to hold at
	/// least one item.
	/// </summary>
	private void ResetForm()
	{
		((Control)quantityTextBox).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1150421054) ^ (-1150425712));
		((Control)barcodeTextBox).Text = (((Control)itemNameComboBox).Text = (((Control)itemCodeComboBox).Text = (((Control)stockTextBox).Text = "")));
		((Control)unitPriceTextBox).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017890812);
		((Control)totalPriceTextBox).Text = (((Control)netPriceTextBox).Text = (((Control)discountAmountTextBox).Text = (((Control)discountPercentTextBox).Text = (((Control)BsmjgfLhs5n).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(((-1800961704) >> 3) ^ -225118255)))));
		itemsListView.Items.Clear();
		((Control)summaryButton).Text = Utils.ToNumberStringList(0.0, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852949524) + CurrencyLabel.Currency;
		((Control)this).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-2065875670) ^ (-2067293736));
		((Control)unitTextBox).Text = "";
		// Both totals and the quantity sum are cleared so the next invoice starts from zero.
		payableSum = (totalSum = (totalAmount = 0.0));
		((ComboBox)customerComboBox).SelectedIndex = 0;
		// Focus goes to the search field whose radio button is checked; if none is checked, focus
		// stays where it is.
		if (itemNameRadioButton.Checked)
		{
			((Control)itemNameComboBox).Focus();
		}
		else if (itemCodeRadioButton.Checked)
		{
			((Control)itemCodeComboBox).Focus();
		}
		else if (barcodeRadioButton.Checked)
		{
			((Control)barcodeTextBox).Focus();
		}
		((ToolStripItem)editToolStripButton).Enabled = (((ToolStripItem)deleteToolStripButton).Enabled = false);
		ToolStripButton firstButton = moveTopToolStripButton;
		ToolStripButton secondButton = moveUpToolStripButton;
		// The chained assignment yields false, so all four move buttons end up disabled, along
		// with edit and delete.
		bool enabled = (((ToolStripItem)moveDownToolStripButton).Enabled = (((ToolStripItem)moveBottomToolStripButton).Enabled = false));
		((ToolStripItem)firstButton).Enabled = (((ToolStripItem)secondButton).Enabled = enabled);
		// One connection covers both the new factor number and the quick-button query. It is
		// closed only after LoadQuickPriceButtons has closed its reader.
		Utils.OpenConnection();
		factorNo = TalveBex.Common.SqlHelper.GetNewFactorNumber(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1450206819) ^ (-1449789097)), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980726219), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057583762), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-948475466) ^ (-948601742)), Constants.FactorPatterns.Sell);
		LoadQuickPriceButtons();
		((DbConnection)TalveBex.Common.SqlHelper.Connection).Close();
		if (Utils.DisplayData.AutoSizeList != 2)
		{
			ControlTools.ListAutoSizeColumns(itemsListView);
		}
	}

	/// <summary>
	/// Setting DialogResult before Close makes a caller using ShowDialog receive Cancel.
	/// </summary>
	private void CancelButton_Click(object sender, EventArgs e)
	{
		((Form)this).DialogResult = DialogResult.Cancel;
		((Form)this).Close();
	}

	/// <summary>
	/// Handles only the control whose Name equals the fixed string. For it, default validation is
	/// switched off and the customer entry is checked instead.
	/// </summary>
	private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
	{
		if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~(-967980411) ^ 968800652))
		{
			e.PerformDefault = false;
			// Empty text fails first. Non-empty text with SelectedIndex -1 means it matches no
			// list item and fails with a separate message. Otherwise ValidateOK keeps whatever
			// value it arrived with.
			if (((Control)customerComboBox).Text == "")
			{
				e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898561140);
				e.ValidateOK = false;
			}
			else if (((ComboBox)customerComboBox).SelectedIndex == -1)
			{
				e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447232495);
				e.ValidateOK = false;
			}
		}
	}
}
