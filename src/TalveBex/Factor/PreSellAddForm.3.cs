using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
	public partial class PreSellAddForm : LocalForm
	{
		/// <summary>
		/// Validation handler shared by the form's controls, dispatched on the control's name. Each
		/// branch turns off the default check, then sets ErrorString and ValidateOK false and
		/// returns on the first rule that fails.
		/// </summary>
		private void OnValidatePro(object sender, ValidateProEventArgs e)
		{
			if (e.Control.Name == "cmbProduct")
			{
				e.PerformDefault = false;
				if (this.goodsComboBox.Text == "")
				{
					e.ErrorString = "חبرچھ هلندچهܧ";
					e.ValidateOK = false;
					return;
				}
				if (this.goodsComboBox.SelectedIndex == -1)
				{
					e.ErrorString = "חبرچھ هلندچھ چٰ™ٲ Û”ٲٳءٍچ ٛندśࢩ™˜";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "cmbCustomer")
			{
				e.PerformDefault = false;
				if (this.serviceComboBox.Text == "")
				{
					e.ErrorString = "חبرچh ںبⴙٽ˜";
					e.ValidateOK = false;
					return;
				}
				if (this.serviceComboBox.SelectedIndex == -1)
				{
					e.ErrorString = "חبرچ ںبⴙٽ چٰ™ٲ Û”ٲٳءٍچ ٛندśࢩ™˜";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "txtBarcode")
			{
				e.PerformDefault = false;
				if (this.otherItemTextBox.Text == "")
				{
					e.ErrorString = "Ù„ÛŒ÷ ÛFٱ خØہ˜";
					e.ValidateOK = false;
					return;
				}
				// A price barcode is recognised only by its total length: prefix count plus the
				// price digits plus suffix count. With counts 2, 5 and 6, any 13-character entry
				// takes this branch, and the characters at positions 2 to 6 are read as the price.
				if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && this.otherItemTextBox.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
				{
					double num;
					// The slice must parse as a double. When it does, the product found by the
					// shared predicate is selected and the slice becomes the sale price.
					if (this.QaLaHt58aEp.Exists(ge.oKrvvpU4Kn9.LUbvvyIsdU8) && double.TryParse(this.otherItemTextBox.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out num))
					{
						this.goodsComboBox.SelectedItem = this.QaLaHt58aEp.Find(ge.oKrvvpU4Kn9.XLdvvCc9Oy2);
						this.XG6aHHGXCc0.Text = this.otherItemTextBox.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
						// The sale sum is reset to zero for a price-barcode product, because the
						// price comes from the barcode and not from the product record.
						this.YYvaTKOxsyj.Text = 0.ToString();
						return;
					}
					e.ErrorString = "چhÙ… ٳ ء™ ÙªÙ„ÛŒ÷ چٰ™ٲ ÛFٱ خØہ˜ ÙٳÙ„ÛŒ ÙªÙ„ÛŒ÷ Ùچسâˆپ˜";
					this.otherItemTextBox.SelectAll();
					e.ValidateOK = false;
					return;
				}
				else
				{
					FSQeMbvvI2ykK8ALZFll product;
					// A barcode of any other length is looked up twice, with a different predicate
					// pair each time. The first pair has priority, and the barcode is rejected
					// only when both fail.
					if (this.QaLaHt58aEp.Exists(this.DbIaHdbbWoI))
					{
						this.goodsComboBox.SelectedItem = this.QaLaHt58aEp.Find(this.HGPaHXqc8KH);
						NumericTextBox priceBox = this.XG6aHHGXCc0;
						product = this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex];
						priceBox.Text = product.iKwvvB9bKnG.ToString();
						double num = default(double);
						// The sale sum is recomputed from the quantity only when the quantity
						// parses. Otherwise it keeps its previous value.
						if (double.TryParse(this.JZKaTFrfqxp.Text, out num))
						{
							this.YYvaTKOxsyj.Text = (double.Parse(this.JZKaTFrfqxp.Text) * this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex].xpBvvsdnWI1).ToString();
						}
					}
					else if (this.QaLaHt58aEp.Exists(this.cjNaH5ZqTgk))
					{
						this.goodsComboBox.SelectedItem = this.QaLaHt58aEp.Find(this.HqaaHGwa0Bb);
						NumericTextBox priceBox = this.XG6aHHGXCc0;
						product = this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex];
						priceBox.Text = product.iKwvvB9bKnG.ToString();
						double num = default(double);
						if (double.TryParse(this.JZKaTFrfqxp.Text, out num))
						{
							this.YYvaTKOxsyj.Text = (double.Parse(this.JZKaTFrfqxp.Text) * this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex].xpBvvsdnWI1).ToString();
						}
					}
					else
					{
						e.ErrorString = "چhÙ… ٳ ء™ ÙªÙ„ÛŒ÷ چٰ™ٲ ÛFٱ خØہ˜ ÙٳÙ„ÛŒ ÙªÙ„ÛŒ÷ Ùچسâˆپ˜";
						this.otherItemTextBox.SelectAll();
						e.ValidateOK = false;
					}
				}
			}
			else if (e.Control.Name == "nbAmount")
			{
				e.PerformDefault = false;
				if (this.JZKaTFrfqxp.Text == "")
				{
					e.ErrorString = "חبرچٰٹ ™گئح خØہ˜";
					e.ValidateOK = false;
					return;
				}
				double num;
				if (!double.TryParse(this.JZKaTFrfqxp.Text, out num))
				{
					e.ErrorString = "خبرچ˜";
					e.ValidateOK = false;
					return;
				}
				// The quantity must be strictly positive, so zero and negative amounts are
				// rejected.
				if (double.Parse(this.JZKaTFrfqxp.Text) <= 0.0)
				{
					e.ErrorString = "بگ ترێح ۉچٺٻ ۡٲ ᠙";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "txtSalePrice")
			{
				e.PerformDefault = false;
				if (this.XG6aHHGXCc0.Text == "")
				{
					e.ErrorString = "חبرچ۰ ™گٺ˜";
					e.ValidateOK = false;
					return;
				}
				double num;
				if (!double.TryParse(this.XG6aHHGXCc0.Text, out num))
				{
					e.ErrorString = "Íبرچ خØہ˜";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "nbSaleSum")
			{
				e.PerformDefault = false;
				if (this.YYvaTKOxsyj.Text == "")
				{
					e.ErrorString = "חبرچٱ ﺙٻ٠Ùٻ چٰخØہ˜";
					e.ValidateOK = false;
					return;
				}
				double num;
				if (!double.TryParse(this.YYvaTKOxsyj.Text, out num))
				{
					e.ErrorString = "חبرچٱ ﺙٻ٠Ùٻ ۔ﯾح خØہ˜";
					e.ValidateOK = false;
				}
				else if (double.Parse(this.YYvaTKOxsyj.Text) > double.Parse(this.H0SaTxdcX4w.Text))
				{
					e.ErrorString = "◅ۍٻÙ‹ ﺙٻ٠Ùٻ ۊاٹ٘٪ ٽ‎ٲ۪ ﺙٻ٠ۍ ÙªÙŽØ­Øª˜";
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == "txtDiscount")
			{
				e.PerformDefault = false;
				if (this.X5caTo9ChwC.Text == "")
				{
					e.ErrorString = "חبرچٱ ™حڷٽ خØہ˜";
					e.ValidateOK = false;
					return;
				}
				double num;
				if (!double.TryParse(this.X5caTo9ChwC.Text, out num))
				{
					e.ErrorString = "Íبرچ خØہ˜";
					e.ValidateOK = false;
				}
			}
		}

		/// <summary>
		/// Enables the delete and move buttons to match the current selection. Move-up is off on
		/// the first row, move-down is off on the last row, and all four move buttons are off when
		/// the list has a single row.
		/// </summary>
		private void OnPreSellSelectionChanged(object sender, EventArgs e)
		{
			if (this.rowsListView.SelectedItems.Count > 0)
			{
				this.zMKaHPvgx6t.Enabled = (this.sMgaThyGlL9.Enabled = true);
				this.zMKaHPvgx6t.BackColor = Color.FromArgb(255, 192, 192);
				this.sMgaThyGlL9.BackColor = Color.FromArgb(255, 192, 128);
				if (this.rowsListView.Items.Count > 1)
				{
					this.uIDaTeUihj3.Enabled = (this.slEaTk7JGgJ.Enabled = (this.TfUaTGSlIfG.Enabled = (this.cOZaT5352MM.Enabled = true)));
					if (this.rowsListView.SelectedItems[0].Index == 0)
					{
						this.uIDaTeUihj3.Enabled = (this.slEaTk7JGgJ.Enabled = false);
						return;
					}
					if (this.rowsListView.SelectedItems[0].Index == this.rowsListView.Items.Count - 1)
					{
						this.TfUaTGSlIfG.Enabled = (this.cOZaT5352MM.Enabled = false);
						return;
					}
				}
				else
				{
					this.uIDaTeUihj3.Enabled = (this.slEaTk7JGgJ.Enabled = (this.TfUaTGSlIfG.Enabled = (this.cOZaT5352MM.Enabled = false)));
					return;
				}
			}
			else
			{
				this.zMKaHPvgx6t.Enabled = (this.sMgaThyGlL9.Enabled = false);
				this.zMKaHPvgx6t.BackColor = (this.sMgaThyGlL9.BackColor = SystemColors.Control);
			}
		}

		/// <summary>
		/// Adds the entered product as an invoice line, or merges it into an existing one. It then
		/// updates the totals, clears the inputs and renumbers the rows. Nothing happens unless the
		/// form validator passes.
		/// </summary>
		private void OnAddProduct(object sender, EventArgs e)
		{
			if (this.VFYaHqCe0L1.Validate())
			{
				// The low-stock prompt runs only in warning mode 2 and only for products whose
				// flag field is positive. Answering No cancels the add. Parse errors in the stock
				// fields are swallowed, so the add then goes ahead without a warning.
				if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
				{
					try
					{
						if (this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex].LvLvvAXovF3 > 0)
						{
							double amount = double.Parse(this.JZKaTFrfqxp.Text);
							double stock = double.Parse(this.RbVaTiQrEsq.Text);
							if (stock < amount && MessageBoxFa.Show("Û”Ù‡خ ت ÙªÙŽØ­Øª ≲ﻮ؟'◅ۉ٠ـ فرسٽٲæ؟" + stock.ToString() + "لغ۠ ٱ ÙªÙŽØ­Øª ت ⴄٷد\nآﺎﻳد فرسٽٲæ؟", "˜چÙ‡چ̀خ", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
							{
								return;
							}
						}
					}
					catch
					{
					}
				}
				bool flag = true;
				// When merging is on, a row merges only if it has the same product id in its Tag
				// and the same unit price in column 4. The same product at a different price gets
				// its own row. Quantity and columns 5 to 8 are summed, and only the first matching
				// row is changed.
				if (this.er2aTgwX3p7.Checked)
				{
					int i;
					for (i = 0; i < this.rowsListView.Items.Count; i++)
					{
						if (int.Parse(this.rowsListView.Items[i].Tag.ToString()) == this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex].iIuvvgDBVpe && double.Parse(this.rowsListView.Items[i].SubItems[4].Text.ToString()) == double.Parse(this.XG6aHHGXCc0.Text))
						{
							this.rowsListView.Items[i].SubItems[3].Text = (double.Parse(this.rowsListView.Items[i].SubItems[3].Text) + double.Parse(this.JZKaTFrfqxp.Text)).ToString();
							this.rowsListView.Items[i].SubItems[5].Text = (double.Parse(this.rowsListView.Items[i].SubItems[5].Text) + double.Parse(this.H0SaTxdcX4w.Text)).ToString();
							this.rowsListView.Items[i].SubItems[6].Text = (double.Parse(this.rowsListView.Items[i].SubItems[6].Text) + double.Parse(this.YYvaTKOxsyj.Text)).ToString();
							this.rowsListView.Items[i].SubItems[7].Text = (double.Parse(this.rowsListView.Items[i].SubItems[7].Text) + double.Parse(this.X5caTo9ChwC.Text)).ToString();
							this.rowsListView.Items[i].SubItems[8].Text = (double.Parse(this.rowsListView.Items[i].SubItems[8].Text) + double.Parse(this.VEEaT4vhr5Z.Text)).ToString();
							flag = false;
							break;
						}
					}
				}
				if (flag)
				{
					// Column 0 is left empty here because the renumbering loop below fills it in.
					string[] columns = new string[this.rowsListView.Columns.Count];
					columns[1] = this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex].kmlvvEEfjh2;
					columns[2] = this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex].W4MvvXGRTjh;
					columns[3] = double.Parse(this.JZKaTFrfqxp.Text).ToString();
					columns[4] = double.Parse(this.XG6aHHGXCc0.Text).ToString();
					columns[5] = double.Parse(this.H0SaTxdcX4w.Text).ToString();
					columns[6] = double.Parse(this.YYvaTKOxsyj.Text).ToString();
					columns[7] = double.Parse(this.X5caTo9ChwC.Text).ToString();
					columns[8] = double.Parse(this.VEEaT4vhr5Z.Text).ToString();
					columns[9] = this.bSsaTyy5RwK.Text;
					ListViewItem value = new ListViewItem(columns);
					// The product id is kept in Tag. The merge check parses it back with
					// int.Parse.
					value.Tag = this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex].iIuvvgDBVpe;
					this.rowsListView.Items.Add(value);
				}
				this.XUTaH4FlUpd += double.Parse(this.VEEaT4vhr5Z.Text);
				this.tEIaTReFA5l.Text = this.XUTaH4FlUpd.ToString();
				// Net total = running subtotal minus the first adjustment field plus the second.
				// For example, with a subtotal of 1000, 50 and 20 give 970. The same formula is
				// repeated on delete, so the two must stay in step.
				this.D5kaHrF8ZBV = this.XUTaH4FlUpd - double.Parse(this.R94aHTkhOHF.Text) + double.Parse(this.R5qaTUWnYc1.Text);
				this.IhEaTLVc0XY.Text = this.D5kaHrF8ZBV.ToString();
				this.serviceComboBox.Text = (this.goodsComboBox.Text = (this.otherItemTextBox.Text = (this.RbVaTiQrEsq.Text = (this.bSsaTyy5RwK.Text = (this.xT4aTpeDNb4.Text = "")))));
				this.JZKaTFrfqxp.Text = "0";
				this.XG6aHHGXCc0.Text = (this.H0SaTxdcX4w.Text = (this.YYvaTKOxsyj.Text = (this.VEEaT4vhr5Z.Text = (this.eHcaT980dKG.Text = "0"))));
				this.X5caTo9ChwC.Text = (this.QfVaTcwkEeS.Text = "0");
				this.RoHaTdKOaL2.Enabled = (this.JM1aTPwDUXq.Enabled = (this.f8qazUo1fIG.Enabled = false));
				// The list is never empty at this point, because a row was just added or merged.
				// Scrolling to the last row still happens after a merge, even when the merged row
				// is elsewhere.
				this.rowsListView.Items[this.rowsListView.Items.Count - 1].EnsureVisible();
				if (this.goodsRadioButton.Checked)
				{
					this.goodsComboBox.Focus();
				}
				else if (this.serviceRadioButton.Checked)
				{
					this.serviceComboBox.Focus();
				}
				else if (this.otherRadioButton.Checked)
				{
					this.otherItemTextBox.Focus();
				}
				// Renumbering is 1-based and runs over every row after each change, so row numbers
				// stay contiguous.
				for (int j = 0; j < this.rowsListView.Items.Count; j++)
				{
					this.rowsListView.Items[j].SubItems[0].Text = (j + 1).ToString();
				}
				if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
				{
					ControlTools.ListAutoSizeColumns(this.rowsListView);
				}
			}
		}

		/// <summary>
		/// When Enter is pressed in the barcode box, the product is filled in and added directly.
		/// An invalid price barcode falls through to OnAddProduct, and the validator then rejects
		/// it.
		/// </summary>
		private void OnBarcodeKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && this.otherItemTextBox.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
				{
					double num;
					if (this.QaLaHt58aEp.Exists(ge.oKrvvpU4Kn9.VgRvviG7p36) && double.TryParse(this.otherItemTextBox.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out num))
					{
						this.goodsComboBox.SelectedItem = this.QaLaHt58aEp.Find(ge.oKrvvpU4Kn9.sidvvSg4JTk);
						this.XG6aHHGXCc0.Text = this.otherItemTextBox.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
						this.YYvaTKOxsyj.Text = 0.ToString();
					}
				}
				else
				{
					FSQeMbvvI2ykK8ALZFll product;
					if (this.QaLaHt58aEp.Exists(this.OcVaHe4aX3r))
					{
						this.goodsComboBox.SelectedItem = this.QaLaHt58aEp.Find(this.EXTaHk46vsI);
						NumericTextBox priceBox = this.XG6aHHGXCc0;
						product = this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex];
						priceBox.Text = product.iKwvvB9bKnG.ToString();
						// Unlike the validator, this path sets the sale sum from the product's
						// field without multiplying it by the quantity.
						this.YYvaTKOxsyj.Text = this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex].xpBvvsdnWI1.ToString();
					}
					else if (this.QaLaHt58aEp.Exists(this.qvbaHyKqs2S))
					{
						this.goodsComboBox.SelectedItem = this.QaLaHt58aEp.Find(this.lssaHCvUkSH);
						NumericTextBox priceBox = this.XG6aHHGXCc0;
						product = this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex];
						priceBox.Text = product.iKwvvB9bKnG.ToString();
						this.YYvaTKOxsyj.Text = this.QaLaHt58aEp[this.goodsComboBox.SelectedIndex].xpBvvsdnWI1.ToString();
					}
				}
				this.OnAddProduct(sender, e);
			}
		}

		/// <summary>
		/// Expects exactly one row to be selected, because SelectedItems[0] throws on an empty
		/// selection. The button is enabled only while there is a selection. The row's column 8 is
		/// subtracted from the subtotal before the row is removed, because reading it afterwards
		/// would fail.
		/// </summary>
		private void OnDeleteProduct(object sender, EventArgs e)
		{
			this.XUTaH4FlUpd -= double.Parse(this.rowsListView.SelectedItems[0].SubItems[8].Text);
			this.tEIaTReFA5l.Text = this.XUTaH4FlUpd.ToString();
			this.D5kaHrF8ZBV = this.XUTaH4FlUpd - double.Parse(this.R94aHTkhOHF.Text) + double.Parse(this.R5qaTUWnYc1.Text);
			this.IhEaTLVc0XY.Text = this.D5kaHrF8ZBV.ToString();
			this.rowsListView.SelectedItems[0].Remove();
			this.zMKaHPvgx6t.Enabled = false;
			this.zMKaHPvgx6t.BackColor = SystemColors.Control;
			// All move buttons are turned off because removing the row clears the selection.
			this.uIDaTeUihj3.Enabled = (this.slEaTk7JGgJ.Enabled = (this.TfUaTGSlIfG.Enabled = (this.cOZaT5352MM.Enabled = false)));
			for (int i = 0; i < this.rowsListView.Items.Count; i++)
			{
				this.rowsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
			}
			if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
			{
				ControlTools.ListAutoSizeColumns(this.rowsListView);
			}
		}
	}
}
