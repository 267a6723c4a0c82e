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

		private
		  void ValidateControl ( object a ,
		  ValdaLor.Controls.ValidateProEventArgs c )
		{
			if ( c.Control.Name == "DZvjU7W3kj7" )
			{
				// Each branch turns off the default check, so only the rules written here apply to
				// that control.
				c.PerformDefault = false ;
				if ( DZvjU7W3kj7.Text == "" )
				{
					c.ErrorString = "نام کالا را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				if ( DZvjU7W3kj7.SelectedIndex == - 1 )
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
				if ( iYHjUO8ee2y.Text == "" )
				{
					c.ErrorString = "کد کالا را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				if ( iYHjUO8ee2y.SelectedIndex == - 1 )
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
				if ( uxSjUTvAFaH.Text == "" )
				{
					c.ErrorString = "بارکد را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				// A price-embedded barcode is recognised only by its total length, which must
				// equal the pre, code and post counts added together. The middle segment must
				// match an item's Barcode and also parse as a number. That segment is then
				// copied into the unit price, and the discount is reset to 0.
				if ( PriceBarcodes.PriceBarcodeEnable && uxSjUTvAFaH.Text.Length == ( PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount ) )
				{
					if ( P6wjUYEJKMU.Exists ( ( ProductItem s ) => s.Barcode == uxSjUTvAFaH.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ) && double.TryParse ( uxSjUTvAFaH.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) , out double a1 ) )
					{
						DZvjU7W3kj7.SelectedItem = P6wjUYEJKMU.Find ( ( ProductItem s ) => s.Barcode == uxSjUTvAFaH.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ) ;
						WvnjUuNj7ir.Text = uxSjUTvAFaH.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ;
						Fb1jRd3p9Rf.Text = 0.ToString ( ) ;
						return ;
					}
					c.ErrorString = "چنین نام کالایی وجود ندارد." ;
					uxSjUTvAFaH.SelectAll ( ) ;
					c.ValidateOK = false ;
					return ;
				}
				// If the barcode is not price-embedded, the text minus its last two characters is
				// tried first, then the full text. So a barcode that matches both ways resolves to
				// the item found by the shortened form.
				if ( P6wjUYEJKMU.Exists ( ( ProductItem s ) => s.Barcode == uxSjUTvAFaH.Text.Substring ( 0 , uxSjUTvAFaH.Text.Length - 2 ) ) )
				{
					DZvjU7W3kj7.SelectedItem = P6wjUYEJKMU.Find ( ( ProductItem s ) => s.Barcode == uxSjUTvAFaH.Text.Substring ( 0 , uxSjUTvAFaH.Text.Length - 2 ) ) ;
					WvnjUuNj7ir.Text = P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].Price.ToString ( ) ;
					if ( double.TryParse ( hXqjUmEpmwH.Text , out double a1 ) )
					{
						// The discount is the quantity times the item's Discount, for example 3
						// × 500 = 1500. If the quantity does not parse yet, the discount is left
						// as it was.
						Fb1jRd3p9Rf.Text = ( double.Parse ( hXqjUmEpmwH.Text ) * P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].Discount ).ToString ( ) ;
					}
					return ;
				}
				else if ( P6wjUYEJKMU.Exists ( ( ProductItem s ) => s.Barcode == uxSjUTvAFaH.Text ) )
				{
					DZvjU7W3kj7.SelectedItem = P6wjUYEJKMU.Find ( ( ProductItem s ) => s.Barcode == uxSjUTvAFaH.Text ) ;
					WvnjUuNj7ir.Text = P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].Price.ToString ( ) ;
					if ( double.TryParse ( hXqjUmEpmwH.Text , out double a1 ) )
					{
						Fb1jRd3p9Rf.Text = ( double.Parse ( hXqjUmEpmwH.Text ) * P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].Discount ).ToString ( ) ;
					}
					return ;
				}
				else
				{
					c.ErrorString = "چنین نام کالایی وجود ندارد." ;
					uxSjUTvAFaH.SelectAll ( ) ;
					c.ValidateOK = false ;
					return ;
				}
			}
			else if ( c.Control.Name == "hXqjUmEpmwH" )
			{
				c.PerformDefault = false ;
				if ( hXqjUmEpmwH.Text == "" )
				{
					c.ErrorString = "مقدار را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				if ( ! double.TryParse ( hXqjUmEpmwH.Text , out double a1 ) )
				{
					c.ErrorString = "مقدار نامعتبر است." ;
					c.ValidateOK = false ;
					return ;
				}
				// Quantity must be strictly positive. Zero is rejected along with negative values.
				if ( double.Parse ( hXqjUmEpmwH.Text ) <= 0 )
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
				if ( WvnjUuNj7ir.Text == "" )
				{
					c.ErrorString = "فی فروش را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				if ( ! double.TryParse ( WvnjUuNj7ir.Text , out double a1 ) )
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
				if ( Fb1jRd3p9Rf.Text == "" )
				{
					c.ErrorString = "مبلغ تخفیف را وارد کنید." ;
					c.ValidateOK = false ;
					return ;
				}
				if ( ! double.TryParse ( Fb1jRd3p9Rf.Text , out double a1 ) )
				{
					c.ErrorString = "مبلغ تخفیف نامعتبر است." ;
					c.ValidateOK = false ;
					return ;
				}
				// A discount equal to the r3ijRANUXOQ amount is allowed; only a larger one is
				// rejected.
				if ( double.Parse ( Fb1jRd3p9Rf.Text ) > double.Parse ( r3ijRANUXOQ.Text ) )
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
				if ( pcMjRTkLAjl.Text == "" )
				{
					c.ErrorString = "نرخ ارزش افزوده را وارد کنید" ;
					c.ValidateOK = false ;
					return ;
				}
				if ( ! double.TryParse ( pcMjRTkLAjl.Text , out double a1 ) )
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
			if ( itemsListView.SelectedItems.Count > 0 )
			{
				BLZjUt61uFo.Enabled =
				  RByjRs5gWBX.Enabled = true ;
				BLZjUt61uFo.BackColor = Color.FromArgb ( 255 ,
				  192 ,
				  192 ) ;
				RByjRs5gWBX.BackColor = Color.FromArgb ( 255 ,
				  192 ,
				  128 ) ;
				if ( itemsListView.Items.Count > 1 )
				{
					uWjjRVqBQmh.Enabled =
					  PDTjRMVK52N.Enabled =
					  sJ9jR8l3WNu.Enabled =
					  U59jRYCD2Uu.Enabled = true ;
					// With more than one row, the first row disables sJ9jR8l3WNu and U59jRYCD2Uu,
					// and the last row disables uWjjRVqBQmh and PDTjRMVK52N. A single row disables
					// all four in the else branch.
					if ( itemsListView.SelectedItems [ 0 ].Index == 0 )
					{
						sJ9jR8l3WNu.Enabled =
						  U59jRYCD2Uu.Enabled = false ;
						return ;
					}
					else if ( itemsListView.SelectedItems [ 0 ].Index == itemsListView.Items.Count - 1 )
					{
						uWjjRVqBQmh.Enabled =
						  PDTjRMVK52N.Enabled = false ;
					}
				}
				else
				{
					uWjjRVqBQmh.Enabled =
					  PDTjRMVK52N.Enabled =
					  sJ9jR8l3WNu.Enabled =
					  U59jRYCD2Uu.Enabled = false ;
				}
			}
			else
			{
				BLZjUt61uFo.Enabled =
				  RByjRs5gWBX.Enabled = false ;
				BLZjUt61uFo.BackColor =
				  RByjRs5gWBX.BackColor = SystemColors.Control ;
			}
		}

		private
		  void AddButtonClick ( object a ,
		  EventArgs c )
		{
			// Nothing is added, merged or totalled unless every control passes ValidateControl.
			if ( gasjULyT0Al.Validate ( ) )
			{
				// The stock warning applies only when this setting is 2. Any parse or index error
				// inside is swallowed, so a bad stock field never blocks the add.
				if ( DisplayData.ProductAmountError == 2 )
				{
					try
					{
						if ( P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].mYXvv0ZrKxk > 0 )
						{
							double a1 = double.Parse ( hXqjUmEpmwH.Text ) ,
							  c2 = double.Parse ( j3fjRBf2NKx.Text ) ;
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

				bool g1 = true ;
				if ( UETjUcmiMkl.Checked )
				{
					for ( int i1 = 0 ;
					i1 < itemsListView.Items.Count ;
					i1 ++ )
					{
						// Rows merge only when the item id in Tag and the unit price in column 4
						// both match. The same item at a different price gets its own row.
						if ( int.Parse ( itemsListView.Items [ i1 ].Tag.ToString ( ) ) == P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].ID && double.Parse ( itemsListView.Items [ i1 ].SubItems [ 4 ].Text.ToString ( ) ) == double.Parse ( WvnjUuNj7ir.Text ) )
						{
							itemsListView.Items [ i1 ].SubItems [ 3 ].Text = ( double.Parse ( itemsListView.Items [ i1 ].SubItems [ 3 ].Text ) + double.Parse ( hXqjUmEpmwH.Text ) ).ToString ( ) ;
							itemsListView.Items [ i1 ].SubItems [ 5 ].Text = ( double.Parse ( itemsListView.Items [ i1 ].SubItems [ 5 ].Text ) + double.Parse ( r3ijRANUXOQ.Text ) ).ToString ( ) ;
							itemsListView.Items [ i1 ].SubItems [ 6 ].Text = ( double.Parse ( itemsListView.Items [ i1 ].SubItems [ 6 ].Text ) + double.Parse ( Fb1jRd3p9Rf.Text ) ).ToString ( ) ;
							// Columns 7 and 8 both accumulate nUSjRD9lZJI.
							itemsListView.Items [ i1 ].SubItems [ 7 ].Text = ( double.Parse ( itemsListView.Items [ i1 ].SubItems [ 7 ].Text ) + double.Parse ( nUSjRD9lZJI.Text ) ).ToString ( ) ;
							itemsListView.Items [ i1 ].SubItems [ 8 ].Text = ( double.Parse ( itemsListView.Items [ i1 ].SubItems [ 8 ].Text ) + double.Parse ( nUSjRD9lZJI.Text ) ).ToString ( ) ;
							g1 = false ;
							break ;
						}
					}
				}
				if ( g1 )
				{
					// Column 0 is left empty here and filled by the renumbering loop below.
					string [ ] en = new string [ itemsListView.Columns.Count ] ;
					en [ 1 ] = P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].Name ;
					en [ 2 ] = P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].Barcode ;
					en [ 3 ] = double.Parse ( hXqjUmEpmwH.Text ).ToString ( ) ;
					en [ 4 ] = double.Parse ( WvnjUuNj7ir.Text ).ToString ( ) ;
					en [ 5 ] = double.Parse ( r3ijRANUXOQ.Text ).ToString ( ) ;
					en [ 6 ] = double.Parse ( Fb1jRd3p9Rf.Text ).ToString ( ) ;
					en [ 7 ] = double.Parse ( pcMjRTkLAjl.Text ).ToString ( ) ;
					en [ 8 ] = double.Parse ( nUSjRD9lZJI.Text ).ToString ( ) ;
					en [ 9 ] = EchjRgA3omp.Text ;
					var u = new ListViewItem ( en ) ;
					// Tag holds the item id and is read back with int.Parse when merging, so it
					// must stay an integer.
					u.Tag = P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].ID ;
					itemsListView.Items.Add ( u ) ;
				}
				// Mr7jUEMKbEC is a running sum of nUSjRD9lZJI over all adds, whether the row was
				// merged or new. Removing a row subtracts its column 8, which keeps this sum equal
				// to the total of column 8.
				Mr7jUEMKbEC += double.Parse ( nUSjRD9lZJI.Text ) ;
				qxvjUWiJhP3.Text = Mr7jUEMKbEC.ToString ( ) ;
				// Net = running total − tPdjUnIE3b5 + DONjUq0hicw. For example, 1000 − 100 + 50 =
				// 950.
				HRNjUBIJ5ON = Mr7jUEMKbEC - double.Parse ( tPdjUnIE3b5.Text ) + double.Parse ( DONjUq0hicw.Text ) ;
				q5TjRUr5VKl.Text = HRNjUBIJ5ON.ToString ( ) ;
				iYHjUO8ee2y.Text = DZvjU7W3kj7.Text =
				  uxSjUTvAFaH.Text = j3fjRBf2NKx.Text =
				  EchjRgA3omp.Text = Cm1jRfg0f6v.Text = "" ;
				// Quantity resets to 1, not 0, so the next entry passes the positive-quantity
				// check without retyping.
				hXqjUmEpmwH.Text = 1 + "" ;
				WvnjUuNj7ir.Text = r3ijRANUXOQ.Text = Fb1jRd3p9Rf.Text =
				  nUSjRD9lZJI.Text = ouqjRyjR9fY.Text = "0" ;
				pcMjRTkLAjl.Text = ADejRotipKr.Text = "0" ;
				QmsjRa2uhW7.Enabled = false ;
				// The list cannot be empty here, because a row was either added or merged.
				itemsListView.Items [ itemsListView.Items.Count - 1 ].EnsureVisible ( ) ;
				if ( MxfjU0lWfNw.Checked )
				{
					DZvjU7W3kj7.Focus ( ) ;
				}
				else if ( A3HjU3ks3Ob.Checked )
				{
					iYHjUO8ee2y.Focus ( ) ;
				}
				else if ( EjejUHcVjSK.Checked )
				{
					uxSjUTvAFaH.Focus ( ) ;
				}
				// Rows are renumbered from 1 after every change, so column 0 always shows the
				// row's position.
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


		private
		  void BarcodeKeyDown ( object a ,
		  KeyEventArgs c )
		{
			if ( c.KeyData == Keys.Enter )
			{
				if ( PriceBarcodes.PriceBarcodeEnable && uxSjUTvAFaH.Text.Length == ( PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount ) )
				{
					if ( P6wjUYEJKMU.Exists ( ( ProductItem s ) => s.Barcode == uxSjUTvAFaH.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ) && double.TryParse ( uxSjUTvAFaH.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) , out double a1 ) )
					{
						DZvjU7W3kj7.SelectedItem = P6wjUYEJKMU.Find ( ( ProductItem s ) => s.Barcode == uxSjUTvAFaH.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ) ;
						WvnjUuNj7ir.Text = uxSjUTvAFaH.Text.Substring ( PriceBarcodes.BarcodePreCount , PriceBarcodes.BarcodeCount ) ;
						Fb1jRd3p9Rf.Text = 0.ToString ( ) ;
					}
				}
				else
				{
					// On Enter, the shortened barcode is matched against Code rather than
					// Barcode. The discount here is the item's Discount on its own, not
					// multiplied by the quantity.
					if ( P6wjUYEJKMU.Exists ( ( ProductItem s ) => s.Code == uxSjUTvAFaH.Text.Substring ( 0 , uxSjUTvAFaH.Text.Length - 2 ) ) )
					{
						DZvjU7W3kj7.SelectedItem = P6wjUYEJKMU.Find ( ( ProductItem s ) => s.Code == uxSjUTvAFaH.Text.Substring ( 0 , uxSjUTvAFaH.Text.Length - 2 ) ) ;
						WvnjUuNj7ir.Text = P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].Price.ToString ( ) ;
						Fb1jRd3p9Rf.Text = P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].Discount.ToString ( ) ;
					}
					else if ( P6wjUYEJKMU.Exists ( ( ProductItem s ) => s.Barcode == uxSjUTvAFaH.Text ) )
					{
						DZvjU7W3kj7.SelectedItem = P6wjUYEJKMU.Find ( ( ProductItem s ) => s.Barcode == uxSjUTvAFaH.Text ) ;
						WvnjUuNj7ir.Text = P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].Price.ToString ( ) ;
						Fb1jRd3p9Rf.Text = P6wjUYEJKMU [ DZvjU7W3kj7.SelectedIndex ].Discount.ToString ( ) ;
					}
				}
				// Enter always goes on to the add step, even if no item was matched. The add
				// step's validation then reports any error.
				AddButtonClick ( a , c ) ;
			}
		}

		private
		  void RemoveButtonClick ( object a ,
		  EventArgs c )
		{
			// This needs a selected row. The remove control is enabled only while a selection
			// exists.
			Mr7jUEMKbEC -= double.Parse ( itemsListView.SelectedItems [ 0 ].SubItems [ 8 ].Text ) ;
			qxvjUWiJhP3.Text = Mr7jUEMKbEC.ToString ( ) ;
			HRNjUBIJ5ON = Mr7jUEMKbEC - double.Parse ( tPdjUnIE3b5.Text ) + double.Parse ( DONjUq0hicw.Text ) ;
			q5TjRUr5VKl.Text = HRNjUBIJ5ON.ToString ( ) ;
			itemsListView.SelectedItems [ 0 ].Remove ( ) ;
			// After a removal nothing is selected, so every row-dependent control is disabled
			// until the selection changes again.
			BLZjUt61uFo.Enabled =
			  RByjRs5gWBX.Enabled =
			  uWjjRVqBQmh.Enabled =
			  PDTjRMVK52N.Enabled =
			  sJ9jR8l3WNu.Enabled =
			  U59jRYCD2Uu.Enabled = false ;
			BLZjUt61uFo.BackColor =
			  RByjRs5gWBX.BackColor = SystemColors.Control ;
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
