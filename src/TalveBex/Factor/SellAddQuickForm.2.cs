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
	/// Fills up to five preset price buttons from the query rows. All five are hidden and disabled
	/// first, so fewer rows leave the rest hidden, and rows after the fifth are ignored.
	/// </summary>
	private void LoadQuickPriceButtons()
	{
		((ToolStripItem)rNsjIbwHEJF).Enabled = (((ToolStripItem)rNsjIbwHEJF).Visible = false);
		((ToolStripItem)D6UjIo9B5e0).Enabled = (((ToolStripItem)D6UjIo9B5e0).Visible = false);
		((ToolStripItem)cA4jIHNeRtw).Enabled = (((ToolStripItem)cA4jIHNeRtw).Visible = false);
		((ToolStripItem)NcTjITVTKsT).Enabled = (((ToolStripItem)NcTjITVTKsT).Visible = false);
		((ToolStripItem)c8UjIztY5Q1).Enabled = (((ToolStripItem)c8UjIztY5Q1).Visible = false);
		// Row counts from 1 and picks which of the five buttons the current record fills.
		int row = 1;
		// This runs on the shared connection without opening it, so the caller must open it first.
		// ResetForm does that around this call.
		OleDbDataReader reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ (-2067519776)), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
		while (((DbDataReader)reader).Read())
		{
			if (row == 1)
			{
				((ToolStripItem)rNsjIbwHEJF).Enabled = (((ToolStripItem)rNsjIbwHEJF).Visible = true);
				((ToolStripItem)rNsjIbwHEJF).Tag = ((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-954350404) ^ (-955800478))]).ToString();
				((ToolStripItem)rNsjIbwHEJF).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(((-1444247061) << 5) ^ 1028368548) + Utils.ToNumberStringList(Numeral.ToDouble(((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899044982)]).ToString()), true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130122016) + CurrencyLabel.Currency;
			}
			else if (row == 2)
			{
				((ToolStripItem)D6UjIo9B5e0).Enabled = (((ToolStripItem)D6UjIo9B5e0).Visible = true);
				((ToolStripItem)D6UjIo9B5e0).Tag = ((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590375360)]).ToString();
				((ToolStripItem)D6UjIo9B5e0).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ (-2067519986)) + Utils.ToNumberStringList(Numeral.ToDouble(((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436211752)]).ToString()), true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~(-1046345579) ^ 1046339354) + CurrencyLabel.Currency;
			}
			else if (row == 3)
			{
				((ToolStripItem)cA4jIHNeRtw).Enabled = (((ToolStripItem)cA4jIHNeRtw).Visible = true);
				((ToolStripItem)cA4jIHNeRtw).Tag = ((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~(-1544833299) ^ 1544432076)]).ToString();
				((ToolStripItem)cA4jIHNeRtw).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5174843) + Utils.ToNumberStringList(Numeral.ToDouble(((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634863357)]).ToString()), true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-181260811) ^ (-181271163)) + CurrencyLabel.Currency;
			}
			else if (row == 4)
			{
				((ToolStripItem)NcTjITVTKsT).Enabled = (((ToolStripItem)NcTjITVTKsT).Visible = true);
				((ToolStripItem)NcTjITVTKsT).Tag = ((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1291664724)]).ToString();
				((ToolStripItem)NcTjITVTKsT).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980698321) + Utils.ToNumberStringList(Numeral.ToDouble(((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079025769)]).ToString()), true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166281106) + CurrencyLabel.Currency;
			}
			else if (row == 5)
			{
				((ToolStripItem)c8UjIztY5Q1).Enabled = (((ToolStripItem)c8UjIztY5Q1).Visible = true);
				((ToolStripItem)c8UjIztY5Q1).Tag = ((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1217072273) ^ (-1217489999))]).ToString();
				((ToolStripItem)c8UjIztY5Q1).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198569460) + Utils.ToNumberStringList(Numeral.ToDouble(((object)((DbDataReader)reader)[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12804839)]).ToString()), true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1877390468) ^ (-1877384436)) + CurrencyLabel.Currency;
			}
			row++;
		}
		((DbDataReader)reader).Close();
	}

	private void QuickGoodsButton_Click(object sender, EventArgs e)
	{
		gy matcher = new gy();
		// The button's Tag must parse as an int, or int.Parse throws before anything is added.
		matcher.bEAv8Ip9IUV = int.Parse(((Control)(Button)sender).Tag.ToString());
		yUl2nsvVQQdXpMa3VHvo goods = mASjYmigZcN.Find(matcher.n9qv8Y59haT);
		// The stock warning runs only when this setting is 2. Any exception inside is swallowed,
		// so a failed stock lookup never blocks adding the goods.
		if (Utils.DisplayData.ProductAmountError == 2)
		{
			try
			{
				// Stock is checked only when this field is positive.
				if (goods.B9kvV92Lbhb > 0)
				{
					double goodsAmount = goods.dfwvV7kpPfK;
					double stock = 0.0;
					// These two software kinds get stock by making a call and then reading a
					// property. The others get it from a single method call.
					if (OnQ9KHpeM1Ypf43tWRR.Xy1EdGpG2gEDpRvEkNP.vsgpPOodvh == Constants.Softwares.AccountingPlus || OnQ9KHpeM1Ypf43tWRR.Xy1EdGpG2gEDpRvEkNP.vsgpPOodvh == Constants.Softwares.AS)
					{
						kKsTNnyriB6Nx1umrxY.VOZ6CYy4LjTIcVgP0AL.x6ZyWmPiJw(matcher.bEAv8Ip9IUV, 0, 0.0);
						stock = kKsTNnyriB6Nx1umrxY.VOZ6CYy4LjTIcVgP0AL.cbIyODgig3;
					}
					else
					{
						stock = kKsTNnyriB6Nx1umrxY.VOZ6CYy4LjTIcVgP0AL.rPVymbQIYN(matcher.bEAv8Ip9IUV);
					}
					// Answering No leaves the invoice untouched. Yes adds the goods even though
					// stock is short.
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
		bool addNewRow = true;
		if (aKhjIvCH4s6.Checked)
		{
			for (int i = 0; i < itemsListView.Items.Count; i++)
			{
				// Lines merge only when both the goods id in the Tag and the unit price in column
				// 4 match, so the same goods at a different price get their own line. Merging
				// happens only while this option is checked.
				if (int.Parse(itemsListView.Items[i].Tag.ToString()) == matcher.bEAv8Ip9IUV && double.Parse(itemsListView.Items[i].SubItems[4].Text) == (double)goods.CRBvV6FVpev)
				{
					itemsListView.Items[i].SubItems[3].Text = (double.Parse(itemsListView.Items[i].SubItems[3].Text) + (double)goods.dfwvV7kpPfK).ToString();
					itemsListView.Items[i].SubItems[5].Text = (double.Parse(itemsListView.Items[i].SubItems[5].Text) + (double)goods.dfwvV7kpPfK * (double)goods.CRBvV6FVpev).ToString();
					itemsListView.Items[i].SubItems[6].Text = (double.Parse(itemsListView.Items[i].SubItems[6].Text) + (double)goods.dfwvV7kpPfK * (double)goods.kwlvV3JgMj5).ToString();
					// These use the same tax and total formulas as a new line, added onto the
					// existing cell values so that repeated taps accumulate.
					itemsListView.Items[i].SubItems[7].Text = (double.Parse(itemsListView.Items[i].SubItems[7].Text) + (double)goods.dfwvV7kpPfK * ((double)goods.CRBvV6FVpev - (double)goods.kwlvV3JgMj5) * (double)goods.SKyvV05Mq09 / 100.0).ToString();
					itemsListView.Items[i].SubItems[8].Text = (double.Parse(itemsListView.Items[i].SubItems[8].Text) + (double)goods.dfwvV7kpPfK * ((double)goods.CRBvV6FVpev - (double)goods.kwlvV3JgMj5 + ((double)goods.CRBvV6FVpev - (double)goods.kwlvV3JgMj5) * (double)goods.SKyvV05Mq09 / 100.0)).ToString();
					addNewRow = false;
					break;
				}
			}
		}
		if (addNewRow)
		{
			// The array is sized to the column count, so the list needs at least ten columns.
			// cells[0] stays null until the renumbering below fills it.
			string[] cells = new string[itemsListView.Columns.Count];
			cells[1] = goods.UXgvVnTsrpD;
			cells[2] = goods.bK1vVPedtES;
			cells[3] = goods.dfwvV7kpPfK.ToString();
			cells[4] = goods.CRBvV6FVpev.ToString();
			cells[5] = ((double)goods.dfwvV7kpPfK * (double)goods.CRBvV6FVpev).ToString();
			cells[6] = ((double)goods.dfwvV7kpPfK * (double)goods.kwlvV3JgMj5).ToString();
			// Tax is amount * (price - discount) * rate / 100. For example, amount 2, price 100,
			// discount 10 and rate 9 give 2 * 90 * 9 / 100 = 16.2.
			cells[7] = ((double)goods.dfwvV7kpPfK * ((double)goods.CRBvV6FVpev - (double)goods.kwlvV3JgMj5) * (double)goods.SKyvV05Mq09 / 100.0).ToString();
			// The line total is amount * (net + net * rate / 100). With the numbers above that is
			// 2 * (90 + 8.1) = 196.2.
			cells[8] = ((double)goods.dfwvV7kpPfK * ((double)goods.CRBvV6FVpev - (double)goods.kwlvV3JgMj5 + ((double)goods.CRBvV6FVpev - (double)goods.kwlvV3JgMj5) * (double)goods.SKyvV05Mq09 / 100.0)).ToString();
			cells[9] = string.Empty;
			ListViewItem item = new ListViewItem(cells);
			item.Tag = matcher.bEAv8Ip9IUV;
			itemsListView.Items.Add(item);
		}
		// The running total gets this tap's line total whether the line was merged or new. It
		// stays equal to the sum of column 8 only while nothing else edits the cells.
		FmijY0ad1JI += (double)goods.dfwvV7kpPfK * ((double)goods.CRBvV6FVpev - (double)goods.kwlvV3JgMj5 + ((double)goods.CRBvV6FVpev - (double)goods.kwlvV3JgMj5) * (double)goods.SKyvV05Mq09 / 100.0);
		wIDjY7BAL5b += (double)goods.dfwvV7kpPfK;
		bool sameGoods = true;
		// The loop starts at 1 and compares column 2 of every row with the first row. With zero or
		// one row, sameGoods stays true and the quantity sum is shown.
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
			((Control)BsmjgfLhs5n).Text = wIDjY7BAL5b.ToString();
		}
		else
		{
			((Control)BsmjgfLhs5n).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-2058712238) ^ (-2058911208));
		}
		wttjYZ6R93m = FmijY0ad1JI;
		((Control)KdsjI9MtD6K).Text = Utils.ToNumberStringList(wttjYZ6R93m, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1719753468) ^ (-1719759500)) + CurrencyLabel.Currency;
		((Control)this).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-351655097) ^ (-351224189)) + Utils.ToNumberStringList(wttjYZ6R93m, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26246066) + CurrencyLabel.Currency;
		// The list cannot be empty here, because a row was either added or merged above.
		itemsListView.Items[itemsListView.Items.Count - 1].EnsureVisible();
		// Every row is renumbered after each tap, so column 0 always runs 1..n in list order.
		for (int k = 0; k < itemsListView.Items.Count; k++)
		{
			itemsListView.Items[k].SubItems[0].Text = (k + 1).ToString();
		}
		if (Utils.DisplayData.AutoSizeList != 2)
		{
			ControlTools.ListAutoSizeColumns(itemsListView);
		}
	}

	private void ResetForm()
	{
		((Control)UnhjIyXAZ51).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1150421054) ^ (-1150425712));
		((Control)IskjIgayNid).Text = (((Control)ctEjIXbnyx0).Text = (((Control)UaUjI5hV44R).Text = (((Control)ibfjIVMtamy).Text = "")));
		((Control)tIjjIeh5AGn).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017890812);
		((Control)aWYjISC3foF).Text = (((Control)pFLjIhXQ1GZ).Text = (((Control)bAjjICV5Xuh).Text = (((Control)q3DjgjpSoEx).Text = (((Control)BsmjgfLhs5n).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(((-1800961704) >> 3) ^ -225118255)))));
		// Rows are cleared before the totals are reset, keeping the list and the totals in step.
		itemsListView.Items.Clear();
		((Control)KdsjI9MtD6K).Text = Utils.ToNumberStringList(0.0, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852949524) + CurrencyLabel.Currency;
		((Control)this).Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-2065875670) ^ (-2067293736));
		((Control)WXcjIwenPVV).Text = "";
		// Both totals are cleared so the next invoice starts from zero.
		wttjYZ6R93m = (FmijY0ad1JI = 0.0);
		((ComboBox)WCljIL4HrJS).SelectedIndex = 0;
		// Focus goes to the first field whose option is checked. If none is checked, focus is left
		// where it is.
		if (F6KjIIVwGfE.Checked)
		{
			((Control)ctEjIXbnyx0).Focus();
		}
		else if (BhTjI1cs3mR.Checked)
		{
			((Control)UaUjI5hV44R).Focus();
		}
		else if (bi3jIAtTVkk.Checked)
		{
			((Control)IskjIgayNid).Focus();
		}
		((ToolStripItem)MusjYHdKeAX).Enabled = (((ToolStripItem)xoHjYTbWj6y).Enabled = false);
		ToolStripButton firstButton = fm6jIRPEmVK;
		ToolStripButton secondButton = wqBjIUtYO2q;
		// All four buttons end up disabled. enabled is always false here.
		bool enabled = (((ToolStripItem)LMZjIF4NaPk).Enabled = (((ToolStripItem)zIXjIawBqQn).Enabled = false));
		((ToolStripItem)firstButton).Enabled = (((ToolStripItem)secondButton).Enabled = enabled);
		// The connection is opened before the lookup and the price-button load and closed after
		// them. Both depend on it being open.
		Utils.OpenConnection();
		FsSjYOsX8Xp = TalveBex.Common.SqlHelper.GetNewFactorNumber(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1450206819) ^ (-1449789097)), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980726219), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057583762), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-948475466) ^ (-948601742)), Constants.FactorPatterns.Sell);
		LoadQuickPriceButtons();
		((DbConnection)TalveBex.Common.SqlHelper.Connection).Close();
		if (Utils.DisplayData.AutoSizeList != 2)
		{
			ControlTools.ListAutoSizeColumns(itemsListView);
		}
	}

	/// <summary>
	/// Closing with Cancel tells the caller that no invoice was saved from this form.
	/// </summary>
	private void CancelButton_Click(object sender, EventArgs e)
	{
		((Form)this).DialogResult = DialogResult.Cancel;
		((Form)this).Close();
	}

	/// <summary>
	/// Only one control gets custom handling. PerformDefault is set to false so this check replaces
	/// the default one.
	/// </summary>
	private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
	{
		if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~(-967980411) ^ 968800652))
		{
			e.PerformDefault = false;
			// An empty text is reported first. A typed text that matches no item gives
			// SelectedIndex -1 and its own message.
			if (((Control)WCljIL4HrJS).Text == "")
			{
				e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898561140);
				e.ValidateOK = false;
			}
			else if (((ComboBox)WCljIL4HrJS).SelectedIndex == -1)
			{
				e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447232495);
				e.ValidateOK = false;
			}
		}
	}
}
