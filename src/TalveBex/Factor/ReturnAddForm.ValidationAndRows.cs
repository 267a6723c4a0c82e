/*
 * Checks the entry controls for one item line, turns a typed barcode into a selected item with its
 * price and discount, and adds the entry as a row of itemsListView. When similarProductCheckBox is
 * checked, an entry with the same item and unit price is merged into the existing row.
 * ValidateControl does the per-control checks raised with ValidateProEventArgs, and AddButtonClick
 * goes on only when validatorExtender2.Validate returns true. BarcodeKeyDown fills the fields on
 * Enter and then calls AddButtonClick directly. AddButtonClick and RemoveButtonClick share
 * _amount1 and _amount2, the running and net totals shown in numericTextBox10 and
 * numericTextBox13, and both renumber column 0 after the rows change.
 */
using System ;
using System.Collections.Generic ;
using System.Drawing ;
using System.Windows.Forms ;
using ValdaLor.Classes ;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls ;
using ValdaLor.Forms ;

namespace TalveBex.Factor
{
	public partial class ReturnAddForm : ValdaLor.Forms.LocalForm
	{

		/// <summary>
		/// Picks a branch by the Name of the control being validated. Each matched branch sets
		/// PerformDefault to false and reports its first failing check through ErrorString and
		/// ValidateOK = false. A control whose Name matches no branch is left to the default
		/// handling.
		/// </summary>
		private
		  void ValidateControl ( object a ,
		  ValdaLor.Controls.ValidateProEventArgs c )
		{
			if ( c.Control.Name == "DZvjU7W3kj7" )
			{
				c.PerformDefault = false ;
				// Empty text fails first. Text that is not one of the combo's items, so
				// SelectedIndex is −1, fails next.
				if ( completionComboBox2.Text == "" )
				{
					c.ErrorString = "نام کالا را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				if ( completionComboBox2.SelectedIndex == - 1 )
				{
					c.ErrorString = "چنین نام کالایی وجود ندارد." ;
					c.ValidateOK = false ;
					return ;
				}
				return ;
			}
			else if ( c.Control.Name == "iYHjUO8ee2y" )
			{
				c.PerformDefault = false ;
				if ( completionComboBox3.Text == "" )
				{
					c.ErrorString = "کد کالا را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				if ( completionComboBox3.SelectedIndex == - 1 )
				{
					c.ErrorString = "چنین کد کالایی وجود ندارد." ;
					c.ValidateOK = false ;
					return ;
				}
				return ;
			}
			else if ( c.Control.Name == "uxSjUTvAFaH" )
			{
				c.PerformDefault = false ;
				if ( textBox1.Text == "" )
				{
					c.ErrorString = "بارکد را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				// A price-embedded barcode is recognised only by its total length, which must
				// equal the pre, code and post counts added together. The middle segment must
				// match an item's Barcode and also parse as a number. That segment is then
				// copied into the unit price, and the discount is reset to 0.
				if ( PriceBarcodes.PriceBarcodeEnable && textBox1.Text.Length == ( PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount ) )
				{
					// Both lookups use the same middle segment. With pre 2, code 5 and post 1, the
					// 8-character input 12345678 gives 34567.
					if ( _itemList1.Exists ( ( ProductItem s ) => s.Barcode == textBox1.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ) && double.TryParse ( textBox1.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) , out double a1 ) )
					{
						completionComboBox2.SelectedItem = _itemList1.Find ( ( ProductItem s ) => s.Barcode == textBox1.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ) ;
						numericTextBox2.Text = textBox1.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ;
						numericTextBox4.Text = 0.ToString ( ) ;
						return ;
					}
					// A price-length barcode whose segment matches no item fails here and does not
					// fall through to the ordinary lookups below.
					c.ErrorString = "چنین نام کالایی وجود ندارد." ;
					textBox1.SelectAll ( ) ;
					c.ValidateOK = false ;
					return ;
				}
				// Otherwise the last two characters are dropped and the rest is matched against
				// Barcode, so 1234567 is looked up as 12345. This is tried before the full text,
				// so a shortened match wins when both would match.
				if ( textBox1.Text.Length >= 2 && _itemList1.Exists ( ( ProductItem s ) => s.Barcode == textBox1.Text.Substring ( 0 , textBox1.Text.Length - 2 ) ) )
				{
					completionComboBox2.SelectedItem = _itemList1.Find ( ( ProductItem s ) => s.Barcode == textBox1.Text.Substring ( 0 , textBox1.Text.Length - 2 ) ) ;
					// This relies on completionComboBox2's items being in the same order as
					// _itemList1, since its SelectedIndex is used as an index into _itemList1.
					numericTextBox2.Text = _itemList1 [ completionComboBox2.SelectedIndex ].Price.ToString ( ) ;
					if ( double.TryParse ( numericTextBox1.Text , out double a1 ) )
					{
						// The discount is the quantity times the item's Discount, for example 3
						// × 500 = 1500. If the quantity does not parse yet, the discount is left
						// as it was.
						numericTextBox4.Text = ( double.Parse ( numericTextBox1.Text ) * _itemList1 [ completionComboBox2.SelectedIndex ].Discount ).ToString ( ) ;
					}
					return ;
				}
				else if ( _itemList1.Exists ( ( ProductItem s ) => s.Barcode == textBox1.Text ) )
				{
					completionComboBox2.SelectedItem = _itemList1.Find ( ( ProductItem s ) => s.Barcode == textBox1.Text ) ;
					numericTextBox2.Text = _itemList1 [ completionComboBox2.SelectedIndex ].Price.ToString ( ) ;
					if ( double.TryParse ( numericTextBox1.Text , out double a1 ) )
					{
						numericTextBox4.Text = ( double.Parse ( numericTextBox1.Text ) * _itemList1 [ completionComboBox2.SelectedIndex ].Discount ).ToString ( ) ;
					}
					return ;
				}
				else
				{
					c.ErrorString = "چنین نام کالایی وجود ندارد." ;
					textBox1.SelectAll ( ) ;
					c.ValidateOK = false ;
					return ;
				}
			}
			else if ( c.Control.Name == "hXqjUmEpmwH" )
			{
				c.PerformDefault = false ;
				if ( numericTextBox1.Text == "" )
				{
					c.ErrorString = "مقدار را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				if ( ! double.TryParse ( numericTextBox1.Text , out double a1 ) )
				{
					c.ErrorString = "مقدار نامعتبر است." ;
					c.ValidateOK = false ;
					return ;
				}
				// Zero is rejected along with negatives, so the quantity must be strictly
				// positive.
				if ( double.Parse ( numericTextBox1.Text ) <= 0 )
				{
					c.ErrorString = "مقدار نمی تواند منفی یا صفر باشد." ;
					c.ValidateOK = false ;
					return ;
				}
				return ;
			}
			else if ( c.Control.Name == "WvnjUuNj7ir" )
			{
				c.PerformDefault = false ;
				// The unit price only has to be present and parse as a number; zero or negative
				// values pass.
				if ( numericTextBox2.Text == "" )
				{
					c.ErrorString = "فی فروش را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				if ( ! double.TryParse ( numericTextBox2.Text , out double a1 ) )
				{
					c.ErrorString = "فی فروش نامعتبر است." ;
					c.ValidateOK = false ;
					return ;
				}
				return ;
			}
			else if ( c.Control.Name == "Fb1jRd3p9Rf" )
			{
				c.PerformDefault = false ;
				if ( numericTextBox4.Text == "" )
				{
					c.ErrorString = "مبلغ تخفیف را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				if ( ! double.TryParse ( numericTextBox4.Text , out double a1 ) )
				{
					c.ErrorString = "مبلغ تخفیف نامعتبر است." ;
					c.ValidateOK = false ;
					return ;
				}
				// A discount equal to the numericTextBox3 amount is allowed; only a larger one is
				// rejected.
				if ( double.Parse ( numericTextBox4.Text ) > double.Parse ( numericTextBox3.Text ) )
				{
					c.ErrorString = "مبلغ تخفیف نمی تواند از مبلغ کل بیشتر باشد." ;
					c.ValidateOK = false ;
					return ;
				}
				return ;
			}
			else if ( c.Control.Name == "pcMjRTkLAjl" )
			{
				c.PerformDefault = false ;
				// The rate only has to be present and numeric; no range is checked.
				if ( numericTextBox5.Text == "" )
				{
					c.ErrorString = "نرخ ارزش افزوده را وارد کنید" ;
					c.ValidateOK = false ;
					return ;
				}
				if ( ! double.TryParse ( numericTextBox5.Text , out double a1 ) )
				{
					c.ErrorString = "نرخ ارزش افزوده نامعتبر است." ;
					c.ValidateOK = false ;
					return ;
				}
			}
		}

		private
		  void ItemsListSelectedIndexChanged ( object a ,
		  EventArgs c )
		{
			// Buttons 3 and 4 follow whether any row is selected. Buttons 5–8 also depend on the
			// selected row's position and on the row count.
			if ( itemsListView.SelectedItems.Count > 0 )
			{
				button3.Enabled =
				  button4.Enabled = true ;
				button3.BackColor = Color.FromArgb ( 255 ,
				  192 ,
				  192 ) ;
				button4.BackColor = Color.FromArgb ( 255 ,
				  192 ,
				  128 ) ;
				if ( itemsListView.Items.Count > 1 )
				{
					button5.Enabled =
					  button6.Enabled =
					  button7.Enabled =
					  button8.Enabled = true ;
					// With more than one row, the first row disables button7 and button8,
					// and the last row disables button5 and button6. A single row disables
					// all four in the else branch.
					if ( itemsListView.SelectedItems [ 0 ].Index == 0 )
					{
						// The return ends the handler here. A first row cannot also be the last
						// one, because this branch needs at least two rows.
						button7.Enabled =
						  button8.Enabled = false ;
						return ;
					}
					else if ( itemsListView.SelectedItems [ 0 ].Index == itemsListView.Items.Count - 1 )
					{
						button5.Enabled =
						  button6.Enabled = false ;
					}
				}
				else
				{
					button5.Enabled =
					  button6.Enabled =
					  button7.Enabled =
					  button8.Enabled = false ;
				}
			}
			else
			{
				button3.Enabled =
				  button4.Enabled = false ;
				button3.BackColor =
				  button4.BackColor = SystemColors.Control ;
				button5.Enabled =
				  button6.Enabled =
				  button7.Enabled =
				  button8.Enabled = false ;
			}
		}

		/// <summary>
		/// Does nothing unless validatorExtender2.Validate returns true.
		/// </summary>
		private
		  void AddButtonClick ( object a ,
		  EventArgs c )
		{
			if ( validatorExtender2.Validate ( ) )
			{
				// With ProductAmountError at 2, an item whose Amount is above zero is checked
				// against numericTextBox9. A quantity larger than that value, for example 5
				// against 3, asks the user whether to continue, and No abandons the add. Any
				// exception thrown inside, such as a parse failure, is caught and the add goes on.
				if ( DisplayData.ProductAmountError == 2 )
				{
					try
					{
						if ( _itemList1 [ completionComboBox2.SelectedIndex ].Amount > 0 )
						{
							double a1 = double.Parse ( numericTextBox1.Text ) ,
							  c2 = double.Parse ( numericTextBox9.Text ) ;
							if ( c2 < a1 )
							{
								if ( MessageBoxFa.Show ( "موجودی کالای انتخاب شده برای این سند انبار" +
								  c2.ToString ( ) + " می باشد. آیا ادامه می دهید؟" , "" , MessageBoxFaButtons.YesNo , MessageBoxFaIcon.Information ) == MBFDialogResult.No )
									return ;
							}
						}
					}
					catch
					{
					}

				}

				// g1 stays true unless a row was merged, and only then is no new row created.
				bool g1 = true ;
				if ( similarProductCheckBox.Checked )
				{
					for ( int i1 = 0 ;
					i1 < itemsListView.Items.Count ;
					i1 ++ )
					{
						// A row matches when its Tag parses to the selected item's ID and its
						// column 4 unit price equals the entered price. Only the first matching
						// row in list order is merged.
						if ( int.Parse ( itemsListView.Items [ i1 ].Tag.ToString ( ) ) == _itemList1 [ completionComboBox2.SelectedIndex ].ID && double.Parse ( itemsListView.Items [ i1 ].SubItems [ 4 ].Text.ToString ( ) ) == double.Parse ( numericTextBox2.Text ) )
						{
							// Columns 3, 5 and 6 add the new quantity, the numericTextBox3 amount
							// and the discount to the row's own values.
							itemsListView.Items [ i1 ].SubItems [ 3 ].Text = ( double.Parse ( itemsListView.Items [ i1 ].SubItems [ 3 ].Text ) + double.Parse ( numericTextBox1.Text ) ).ToString ( ) ;
							itemsListView.Items [ i1 ].SubItems [ 5 ].Text = ( double.Parse ( itemsListView.Items [ i1 ].SubItems [ 5 ].Text ) + double.Parse ( numericTextBox3.Text ) ).ToString ( ) ;
							itemsListView.Items [ i1 ].SubItems [ 6 ].Text = ( double.Parse ( itemsListView.Items [ i1 ].SubItems [ 6 ].Text ) + double.Parse ( numericTextBox4.Text ) ).ToString ( ) ;
							// Columns 7 and 8 both accumulate numericTextBox6.
							itemsListView.Items [ i1 ].SubItems [ 7 ].Text = ( double.Parse ( itemsListView.Items [ i1 ].SubItems [ 7 ].Text ) + double.Parse ( numericTextBox6.Text ) ).ToString ( ) ;
							itemsListView.Items [ i1 ].SubItems [ 8 ].Text = ( double.Parse ( itemsListView.Items [ i1 ].SubItems [ 8 ].Text ) + double.Parse ( numericTextBox6.Text ) ).ToString ( ) ;
							g1 = false ;
							break ;
						}
					}
				}
				if ( g1 )
				{
					// Column 0 is left null here and filled by the renumbering loop below. The
					// array length follows the column count, so index 9 needs at least 10 columns.
					string [ ] en = new string [ itemsListView.Columns.Count ] ;
					en [ 1 ] = _itemList1 [ completionComboBox2.SelectedIndex ].Name ;
					en [ 2 ] = _itemList1 [ completionComboBox2.SelectedIndex ].Barcode ;
					en [ 3 ] = double.Parse ( numericTextBox1.Text ).ToString ( ) ;
					en [ 4 ] = double.Parse ( numericTextBox2.Text ).ToString ( ) ;
					en [ 5 ] = double.Parse ( numericTextBox3.Text ).ToString ( ) ;
					en [ 6 ] = double.Parse ( numericTextBox4.Text ).ToString ( ) ;
					en [ 7 ] = double.Parse ( numericTextBox5.Text ).ToString ( ) ;
					en [ 8 ] = double.Parse ( numericTextBox6.Text ).ToString ( ) ;
					en [ 9 ] = textBox3.Text ;
					var u = new ListViewItem ( en ) ;
					// The Tag holds the item ID that the merge check parses back on later adds.
					u.Tag = _itemList1 [ completionComboBox2.SelectedIndex ].ID ;
					itemsListView.Items.Add ( u ) ;
				}
				// _amount1 is a running sum of numericTextBox6 over all adds, whether the row was
				// merged or new. Removing a row subtracts its column 8, which keeps this sum equal
				// to the total of column 8.
				_amount1 += double.Parse ( numericTextBox6.Text ) ;
				numericTextBox10.Text = _amount1.ToString ( ) ;
				// Net = running total − numericTextBox11 + numericTextBox12. For example, 1000 − 100 + 50 =
				// 950.
				_amount2 = _amount1 - double.Parse ( numericTextBox11.Text ) + double.Parse ( numericTextBox12.Text ) ;
				numericTextBox13.Text = _amount2.ToString ( ) ;
				// The entry fields are cleared for the next item: the quantity goes back to 1, the
				// numeric fields to 0, and addButton is disabled.
				completionComboBox3.Text = completionComboBox2.Text =
				  textBox1.Text = numericTextBox9.Text =
				  textBox3.Text = label17.Text = "" ;
				numericTextBox1.Text = 1 + "" ;
				numericTextBox2.Text = numericTextBox3.Text = numericTextBox4.Text =
				  numericTextBox6.Text = numericTextBox7.Text = "0" ;
				numericTextBox5.Text = numericTextBox8.Text = "0" ;
				addButton.Enabled = false ;
				// The list cannot be empty here, because a row was either merged into or added.
				itemsListView.Items [ itemsListView.Items.Count - 1 ].EnsureVisible ( ) ;
				// Focus returns to the entry control that matches the checked radio button.
				if ( radioButton1.Checked )
				{
					completionComboBox2.Focus ( ) ;
				}
				else if ( radioButton2.Checked )
				{
					completionComboBox3.Focus ( ) ;
				}
				else if ( radioButton3.Checked )
				{
					textBox1.Focus ( ) ;
				}
				// Column 0 is rewritten as 1-based row numbers over the whole list, so three rows
				// get 1, 2 and 3.
				for ( int i1 = 0 ;
				i1 < itemsListView.Items.Count ;
				i1 ++ )
				{
					itemsListView.Items [ i1 ].SubItems [ 0 ].Text = ( i1 + 1 ).ToString ( ) ;
				}
				// Columns are resized unless AutoSizeList is 2.
				if ( DisplayData.AutoSizeList != 2 )
				{
					ValdaLor.Classes.ControlTools.ListAutoSizeColumns ( itemsListView ) ;
				}
			}
		}


		private
		  void BarcodeKeyDown ( object a ,
		  KeyEventArgs c )
		{
			// KeyData must equal Enter exactly, so Enter pressed with a modifier does not trigger
			// the lookup or the add.
			if ( c.KeyData == Keys.Enter )
			{
				if ( PriceBarcodes.PriceBarcodeEnable && textBox1.Text.Length == ( PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount ) )
				{
					// This repeats the price-barcode lookup from the validation branch, but when
					// nothing matches it leaves the fields unchanged instead of reporting an
					// error.
					if ( _itemList1.Exists ( ( ProductItem s ) => s.Barcode == textBox1.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ) && double.TryParse ( textBox1.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) , out double a1 ) )
					{
						completionComboBox2.SelectedItem = _itemList1.Find ( ( ProductItem s ) => s.Barcode == textBox1.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ) ;
						numericTextBox2.Text = textBox1.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ;
						numericTextBox4.Text = 0.ToString ( ) ;
					}
				}
				else
				{
					// On Enter, the shortened barcode is matched against Code rather than
					// Barcode. The discount here is the item's Discount on its own, not
					// multiplied by the quantity.
					if ( textBox1.Text.Length >= 2 && _itemList1.Exists ( ( ProductItem s ) => s.Code == textBox1.Text.Substring ( 0 , textBox1.Text.Length - 2 ) ) )
					{
						completionComboBox2.SelectedItem = _itemList1.Find ( ( ProductItem s ) => s.Code == textBox1.Text.Substring ( 0 , textBox1.Text.Length - 2 ) ) ;
						numericTextBox2.Text = _itemList1 [ completionComboBox2.SelectedIndex ].Price.ToString ( ) ;
						numericTextBox4.Text = _itemList1 [ completionComboBox2.SelectedIndex ].Discount.ToString ( ) ;
					}
					else if ( _itemList1.Exists ( ( ProductItem s ) => s.Barcode == textBox1.Text ) )
					{
						completionComboBox2.SelectedItem = _itemList1.Find ( ( ProductItem s ) => s.Barcode == textBox1.Text ) ;
						numericTextBox2.Text = _itemList1 [ completionComboBox2.SelectedIndex ].Price.ToString ( ) ;
						numericTextBox4.Text = _itemList1 [ completionComboBox2.SelectedIndex ].Discount.ToString ( ) ;
					}
				}
				// The add runs even when no item was found. validatorExtender2.Validate inside
				// AddButtonClick then decides whether a row is added.
				AddButtonClick ( a , c ) ;
			}
		}

		/// <summary>
		/// Reads the first selected row, so a selection must exist. The totals are reduced before
		/// the row is removed, because its column 8 has to be read first.
		/// </summary>
		private
		  void RemoveButtonClick ( object a ,
		  EventArgs c )
		{
			_amount1 -= double.Parse ( itemsListView.SelectedItems [ 0 ].SubItems [ 8 ].Text ) ;
			numericTextBox10.Text = _amount1.ToString ( ) ;
			_amount2 = _amount1 - double.Parse ( numericTextBox11.Text ) + double.Parse ( numericTextBox12.Text ) ;
			numericTextBox13.Text = _amount2.ToString ( ) ;
			itemsListView.SelectedItems [ 0 ].Remove ( ) ;
			// All row buttons are disabled and their colours reset, whatever remains selected
			// after the removal.
			button3.Enabled =
			  button4.Enabled =
			  button5.Enabled =
			  button6.Enabled =
			  button7.Enabled =
			  button8.Enabled = false ;
			button3.BackColor =
			  button4.BackColor = SystemColors.Control ;
			// Renumbering closes the gap left by the removed row, so rows numbered 1 and 3 become
			// 1 and 2.
			for ( int i1 = 0 ;
			i1 < itemsListView.Items.Count ;
			i1 ++ )
			{
				itemsListView.Items [ i1 ].SubItems [ 0 ].Text = ( i1 + 1 ).ToString ( ) ;
			}
			if ( DisplayData.AutoSizeList != 2 )
			{
				ValdaLor.Classes.ControlTools.ListAutoSizeColumns ( itemsListView ) ;
			}
		}
	}
}
