/*
 * Validates the row-entry fields of a pre-sale form, fills the product, price and discount from
 * text typed or scanned into the barcode box, and adds the entered row to the rows list or merges
 * it into an existing one. OnValidatePro runs per control when OnAddProduct calls
 * rowValidator.Validate(), and nothing is added unless that passes. OnBarcodeKeyDown fills the
 * fields and then calls OnAddProduct on Enter. TotalPrice is shared state: adding a row adds its
 * total, deleting subtracts the selected row's column 8, and both recompute FinalPrice as
 * TotalPrice minus the form discount plus the form tax. After each add or delete, column 0 is
 * renumbered from 1.
 */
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
		/// Chooses a check by the control's Name, and each matched branch sets PerformDefault to
		/// false. Every failure sets ErrorString and ValidateOK = false. A control whose name
		/// matches no branch leaves e untouched.
		/// </summary>
		private void OnValidatePro(object sender, ValidateProEventArgs e)
		{
			if (e.Control.Name == "cmbProduct")
			{
				e.PerformDefault = false;
				// Empty text is checked first, so text that matches no list entry reaches the
				// second check (SelectedIndex -1) and gets a separate message.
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
				// For a price barcode, the length must equal pre + price + post counts and the
				// middle segment is the price. For example, pre 7, count 5 and post 1 need 13
				// characters, and Substring(7, 5) takes characters 7 to 11 as the unit price.
				if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && this.otherItemTextBox.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
				{
					double num;
					// Passes only when lstDefs has a matching entry and the price segment parses
					// as a number; otherwise it falls through to the error below.
					if (this.lstDefs.Exists(ge.oKrvvpU4Kn9.LUbvvyIsdU8) && double.TryParse(this.otherItemTextBox.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out num))
					{
						this.goodsComboBox.SelectedItem = this.lstDefs.Find(ge.oKrvvpU4Kn9.XLdvvCc9Oy2);
						this.unitPriceTextBox.Text = this.otherItemTextBox.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
						// A price-barcode row carries no discount, since its price comes straight
						// from the barcode.
						this.rowDiscountTextBox.Text = 0.ToString();
						return;
					}
					e.ErrorString = "چhÙ… ٳ ء™ ÙªÙ„ÛŒ÷ چٰ™ٲ ÛFٱ خØہ˜ ÙٳÙ„ÛŒ ÙªÙ„ÛŒ÷ Ùچسâˆپ˜";
					this.otherItemTextBox.SelectAll();
					e.ValidateOK = false;
					return;
				}
				else
				{
					ComboBoxInfo product;
					// Tries two lookups in order and uses the first that matches. It selects that
					// product, copies its list Price, and sets the row discount to quantity times
					// the per-unit Discount (quantity 3 with Discount 500 gives 1500). If the
					// quantity does not parse, the discount is left as it was.
					if (this.lstDefs.Exists(this.DbIaHdbbWoI))
					{
						this.goodsComboBox.SelectedItem = this.lstDefs.Find(this.HGPaHXqc8KH);
						NumericTextBox priceBox = this.unitPriceTextBox;
						product = this.lstDefs[this.goodsComboBox.SelectedIndex];
						priceBox.Text = product.Price.ToString();
						double num = default(double);
						if (double.TryParse(this.quantityTextBox.Text, out num))
						{
							this.rowDiscountTextBox.Text = (double.Parse(this.quantityTextBox.Text) * this.lstDefs[this.goodsComboBox.SelectedIndex].Discount).ToString();
						}
					}
					else if (this.lstDefs.Exists(this.cjNaH5ZqTgk))
					{
						this.goodsComboBox.SelectedItem = this.lstDefs.Find(this.HqaaHGwa0Bb);
						NumericTextBox priceBox = this.unitPriceTextBox;
						product = this.lstDefs[this.goodsComboBox.SelectedIndex];
						priceBox.Text = product.Price.ToString();
						double num = default(double);
						if (double.TryParse(this.quantityTextBox.Text, out num))
						{
							this.rowDiscountTextBox.Text = (double.Parse(this.quantityTextBox.Text) * this.lstDefs[this.goodsComboBox.SelectedIndex].Discount).ToString();
						}
					}
					else
					{
						e.ErrorString = "چhÙ… ٳ ء™ ÙªÙ„ÛŒ÷ چٰ™ٲ ÛFٱ خØہ˜ ÙٳÙ„ÛŒ ÙªÙ„ÛŒ÷ Ùچسâˆپ˜";
						// Selecting the text lets the next scan or keystroke replace the rejected
						// code.
						this.otherItemTextBox.SelectAll();
						e.ValidateOK = false;
					}
				}
			}
			else if (e.Control.Name == "nbAmount")
			{
				e.PerformDefault = false;
				if (this.quantityTextBox.Text == "")
				{
					e.ErrorString = "חبرچٰٹ ™گئح خØہ˜";
					e.ValidateOK = false;
					return;
				}
				double num;
				if (!double.TryParse(this.quantityTextBox.Text, out num))
				{
					e.ErrorString = "خبرچ˜";
					e.ValidateOK = false;
					return;
				}
				// Zero and negative quantities fail, so the "0" written after each add must be
				// replaced before the next row passes.
				if (double.Parse(this.quantityTextBox.Text) <= 0.0)
				{
					e.ErrorString = "بگ ترێح ۉچٺٻ ۡٲ ᠙";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "txtSalePrice")
			{
				e.PerformDefault = false;
				if (this.unitPriceTextBox.Text == "")
				{
					e.ErrorString = "חبرچ۰ ™گٺ˜";
					e.ValidateOK = false;
					return;
				}
				double num;
				if (!double.TryParse(this.unitPriceTextBox.Text, out num))
				{
					e.ErrorString = "Íبرچ خØہ˜";
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == "nbSaleSum")
			{
				e.PerformDefault = false;
				if (this.rowDiscountTextBox.Text == "")
				{
					e.ErrorString = "חبرچٱ ﺙٻ٠Ùٻ چٰخØہ˜";
					e.ValidateOK = false;
					return;
				}
				double num;
				if (!double.TryParse(this.rowDiscountTextBox.Text, out num))
				{
					e.ErrorString = "חبرچٱ ﺙٻ٠Ùٻ ۔ﯾح خØہ˜";
					e.ValidateOK = false;
				}
				else if (double.Parse(this.rowDiscountTextBox.Text) > double.Parse(this.rowPriceTextBox.Text))
				{
					e.ErrorString = "◅ۍٻÙ‹ ﺙٻ٠Ùٻ ۊاٹ٘٪ ٽ‎ٲ۪ ﺙٻ٠ۍ ÙªÙŽØ­Øª˜";
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == "txtDiscount")
			{
				e.PerformDefault = false;
				if (this.rowTaxTextBox.Text == "")
				{
					e.ErrorString = "חبرچٱ ™حڷٽ خØہ˜";
					e.ValidateOK = false;
					return;
				}
				double num;
				if (!double.TryParse(this.rowTaxTextBox.Text, out num))
				{
					e.ErrorString = "Íبرچ خØہ˜";
					e.ValidateOK = false;
				}
			}
		}

		/// <summary>
		/// Keeps the edit, delete and move buttons in step with the selection and its position in
		/// the list.
		/// </summary>
		private void OnPreSellSelectionChanged(object sender, EventArgs e)
		{
			if (this.rowsListView.SelectedItems.Count > 0)
			{
				this.deleteRowButton.Enabled = (this.editRowButton.Enabled = true);
				this.deleteRowButton.BackColor = Color.FromArgb(255, 192, 192);
				this.editRowButton.BackColor = Color.FromArgb(255, 192, 128);
				// With two or more rows, all four move buttons are enabled first, then the pair
				// that points off an end is disabled. The first row loses first and up, the last
				// row loses down and last, and a middle row keeps all four.
				if (this.rowsListView.Items.Count > 1)
				{
					this.moveFirstButton.Enabled = (this.moveUpButton.Enabled = (this.moveDownButton.Enabled = (this.moveLastButton.Enabled = true)));
					if (this.rowsListView.SelectedItems[0].Index == 0)
					{
						this.moveFirstButton.Enabled = (this.moveUpButton.Enabled = false);
						return;
					}
					if (this.rowsListView.SelectedItems[0].Index == this.rowsListView.Items.Count - 1)
					{
						this.moveDownButton.Enabled = (this.moveLastButton.Enabled = false);
						return;
					}
				}
				else
				{
					this.moveFirstButton.Enabled = (this.moveUpButton.Enabled = (this.moveDownButton.Enabled = (this.moveLastButton.Enabled = false)));
					return;
				}
			}
			else
			{
				// With nothing selected, only edit and delete are turned off and recoloured; the
				// move buttons keep their current state.
				this.deleteRowButton.Enabled = (this.editRowButton.Enabled = false);
				this.deleteRowButton.BackColor = (this.editRowButton.BackColor = SystemColors.Control);
			}
		}

		private void OnAddProduct(object sender, EventArgs e)
		{
			if (this.rowValidator.Validate())
			{
				// When ProductAmountError is 2 and the product's Status is above 0, a quantity
				// larger than the stock box value asks for confirmation, and No cancels the add.
				// Any exception inside this check is caught and the add continues.
				if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
				{
					try
					{
						if (this.lstDefs[this.goodsComboBox.SelectedIndex].Status > 0)
						{
							double amount = double.Parse(this.quantityTextBox.Text);
							double stock = double.Parse(this.stockTextBox.Text);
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
				// Stays true unless the loop below merges the entry into an existing row.
				bool flag = true;
				// A merge needs the same product Id in Tag and the same unit price in column 4.
				// The quantity, price, discount, tax and total columns (3 and 5 to 8) are summed
				// into the first such row. For example, an existing quantity 2 and total 200 plus
				// a new quantity 1 and total 100 gives 3 and 300.
				if (this.SimilarProduct.Checked)
				{
					int i;
					for (i = 0; i < this.rowsListView.Items.Count; i++)
					{
						if (int.Parse(this.rowsListView.Items[i].Tag.ToString()) == this.lstDefs[this.goodsComboBox.SelectedIndex].Id && double.Parse(this.rowsListView.Items[i].SubItems[4].Text.ToString()) == double.Parse(this.unitPriceTextBox.Text))
						{
							this.rowsListView.Items[i].SubItems[3].Text = (double.Parse(this.rowsListView.Items[i].SubItems[3].Text) + double.Parse(this.quantityTextBox.Text)).ToString();
							this.rowsListView.Items[i].SubItems[5].Text = (double.Parse(this.rowsListView.Items[i].SubItems[5].Text) + double.Parse(this.rowPriceTextBox.Text)).ToString();
							this.rowsListView.Items[i].SubItems[6].Text = (double.Parse(this.rowsListView.Items[i].SubItems[6].Text) + double.Parse(this.rowDiscountTextBox.Text)).ToString();
							this.rowsListView.Items[i].SubItems[7].Text = (double.Parse(this.rowsListView.Items[i].SubItems[7].Text) + double.Parse(this.rowTaxTextBox.Text)).ToString();
							this.rowsListView.Items[i].SubItems[8].Text = (double.Parse(this.rowsListView.Items[i].SubItems[8].Text) + double.Parse(this.rowTotalTextBox.Text)).ToString();
							flag = false;
							break;
						}
					}
				}
				if (flag)
				{
					// The array is sized to the column count, and column 0 is left empty for the
					// renumbering loop below. Tag keeps the product Id so that later adds can find
					// this row for merging.
					string[] columns = new string[this.rowsListView.Columns.Count];
					columns[1] = this.lstDefs[this.goodsComboBox.SelectedIndex].DisplayMember;
					columns[2] = this.lstDefs[this.goodsComboBox.SelectedIndex].Unit;
					columns[3] = double.Parse(this.quantityTextBox.Text).ToString();
					columns[4] = double.Parse(this.unitPriceTextBox.Text).ToString();
					columns[5] = double.Parse(this.rowPriceTextBox.Text).ToString();
					columns[6] = double.Parse(this.rowDiscountTextBox.Text).ToString();
					columns[7] = double.Parse(this.rowTaxTextBox.Text).ToString();
					columns[8] = double.Parse(this.rowTotalTextBox.Text).ToString();
					columns[9] = this.rowDescriptionTextBox.Text;
					ListViewItem value = new ListViewItem(columns);
					value.Tag = this.lstDefs[this.goodsComboBox.SelectedIndex].Id;
					this.rowsListView.Items.Add(value);
				}
				// The row total is added whether the entry was merged or appended, so TotalPrice
				// matches the sum of column 8. For example, total 1000, row 300, discount 50 and
				// tax 20 give 1300 and payable 1270.
				this.TotalPrice += double.Parse(this.rowTotalTextBox.Text);
				this.totalTextBox.Text = this.TotalPrice.ToString();
				this.FinalPrice = this.TotalPrice - double.Parse(this.discountTextBox.Text) + double.Parse(this.taxTextBox.Text);
				this.payableTextBox.Text = this.FinalPrice.ToString();
				// Clears the entry fields and sets the numeric ones back to "0" for the next row.
				this.serviceComboBox.Text = (this.goodsComboBox.Text = (this.otherItemTextBox.Text = (this.stockTextBox.Text = (this.rowDescriptionTextBox.Text = (this.stockUnitLabel.Text = "")))));
				this.quantityTextBox.Text = "0";
				this.unitPriceTextBox.Text = (this.rowPriceTextBox.Text = (this.rowDiscountTextBox.Text = (this.rowTotalTextBox.Text = (this.rowDiscountPercentTextBox.Text = "0"))));
				this.rowTaxTextBox.Text = (this.rowTaxPercentTextBox.Text = "0");
				this.goodsInfoButton.Enabled = (this.editGoodsButton.Enabled = (this.addRowButton.Enabled = false));
				// Scrolls to the last row; after a merge this is still the last row rather than
				// the merged one.
				this.rowsListView.Items[this.rowsListView.Items.Count - 1].EnsureVisible();
				// Returns focus to the entry control for the item kind chosen by the radio
				// buttons.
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
				for (int j = 0; j < this.rowsListView.Items.Count; j++)
				{
					this.rowsListView.Items[j].SubItems[0].Text = (j + 1).ToString();
				}
				// An AutoSizeList setting of 2 skips resizing the columns.
				if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
				{
					ControlTools.ListAutoSizeColumns(this.rowsListView);
				}
			}
		}

		/// <summary>
		/// On Enter, fills the product, price and discount, then calls OnAddProduct, whose
		/// validation decides whether a row is added.
		/// </summary>
		private void OnBarcodeKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				// Uses the same price-barcode split as validation. When there is no match or no
				// parse, the fields are left unchanged.
				if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && this.otherItemTextBox.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
				{
					double num;
					if (this.lstDefs.Exists(ge.oKrvvpU4Kn9.VgRvviG7p36) && double.TryParse(this.otherItemTextBox.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out num))
					{
						this.goodsComboBox.SelectedItem = this.lstDefs.Find(ge.oKrvvpU4Kn9.sidvvSg4JTk);
						this.unitPriceTextBox.Text = this.otherItemTextBox.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
						this.rowDiscountTextBox.Text = 0.ToString();
					}
				}
				else
				{
					ComboBoxInfo product;
					if (this.lstDefs.Exists(this.OcVaHe4aX3r))
					{
						this.goodsComboBox.SelectedItem = this.lstDefs.Find(this.EXTaHk46vsI);
						NumericTextBox priceBox = this.unitPriceTextBox;
						product = this.lstDefs[this.goodsComboBox.SelectedIndex];
						priceBox.Text = product.Price.ToString();
						// Here the discount is set to the product's Discount as is, without
						// multiplying by the quantity as the validator does.
						this.rowDiscountTextBox.Text = this.lstDefs[this.goodsComboBox.SelectedIndex].Discount.ToString();
					}
					else if (this.lstDefs.Exists(this.qvbaHyKqs2S))
					{
						this.goodsComboBox.SelectedItem = this.lstDefs.Find(this.lssaHCvUkSH);
						NumericTextBox priceBox = this.unitPriceTextBox;
						product = this.lstDefs[this.goodsComboBox.SelectedIndex];
						priceBox.Text = product.Price.ToString();
						this.rowDiscountTextBox.Text = this.lstDefs[this.goodsComboBox.SelectedIndex].Discount.ToString();
					}
				}
				this.OnAddProduct(sender, e);
			}
		}

		/// <summary>
		/// Uses the first selected row. Its column 8 total is subtracted from TotalPrice and the
		/// payable amount is recomputed before the row is removed.
		/// </summary>
		private void OnDeleteProduct(object sender, EventArgs e)
		{
			this.TotalPrice -= double.Parse(this.rowsListView.SelectedItems[0].SubItems[8].Text);
			this.totalTextBox.Text = this.TotalPrice.ToString();
			this.FinalPrice = this.TotalPrice - double.Parse(this.discountTextBox.Text) + double.Parse(this.taxTextBox.Text);
			this.payableTextBox.Text = this.FinalPrice.ToString();
			this.rowsListView.SelectedItems[0].Remove();
			this.deleteRowButton.Enabled = false;
			this.deleteRowButton.BackColor = SystemColors.Control;
			// Move buttons are turned off because removing the row leaves nothing selected; the
			// remaining rows are then renumbered from 1.
			this.moveFirstButton.Enabled = (this.moveUpButton.Enabled = (this.moveDownButton.Enabled = (this.moveLastButton.Enabled = false)));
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
