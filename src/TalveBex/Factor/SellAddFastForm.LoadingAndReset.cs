/*
 * Builds a quick sell invoice form: on load it fills the product, person and place combos from the
 * database, then resets the form to an empty invoice and can save it or save and print it.
 * SellAddFastForm_Load opens the shared connection, runs its queries in turn, closes the
 * connection and calls ResetForm. ResetForm clears all entry fields and totals, reopens the
 * connection to fetch a new invoice number and run LoadSafes, then closes it again. LoadSafes
 * expects the connection to be open already. SavePrintButton_Click prints the invoice whose number
 * SaveFactor left in iGeneratedNumber.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace TalveBex.Factor
{
	public partial class SellAddFastForm : LocalForm
    {
		/// <summary>
		/// Entry of the product, bank, person and place combos; ToString gives Title so the combos
		/// show it. A struct, so an entry taken from a list is a copy.
		/// </summary>
		private struct ComboItem
		{
			public int Code;
			public string Title;
			public string Address;
			public double Balance;
			public string BalanceText;
			public string AccountNumber;
			public string Note;
			public double AccountType;
			public int OwnerCode;
			public string PersonName;
			public string PersonCode;
			public string PersonAddress;
			public double PersonBalance;
			public string Phone;
			public string sMobile1;
			public string ukCvMhOlH6Z;
			public double EoOvMXAnVWP;
			public double gRCvMkZ25Nb;
			public double rCsvMydPHpr;
			public int ngdvMiO8fF9;
			public string klEvMST0m8d;
			public string CvPvMpN4ETP;
			public string yTnvM5blPK5;
			public string nG7vMG3P3g9;
			public string QAVvMe6Xncu;
			public string Li9vMCZUVda;

			public override string ToString()
			{
				return Title;
			}
		}

		/// <summary>
		/// Runs the three queries one after another on the same reader variable, closing each
		/// reader before the next command runs.
		/// </summary>
		private void SellAddFastForm_Load(object sender, System.EventArgs e)
		{
			dtSelect.Value = DateTime.Today;
			// With EnterDateLanguage equal to 1 the date picker drops its Persian format; any
			// other value keeps it.
			if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1) { dtSelect.UsePersianFormat = false; }
			cmCost.SelectedIndex = 0;
			// ResetForm does not touch this selection, so it keeps its value between invoices; the
			// print call later passes it plus one, which is 2 by default.
			JKhjj9xiyXv.SelectedIndex = 1;
			ValdaLor.Code.Utils.OpenConnection();
			OleDbDataReader reader = new OleDbCommand(StringTable.Get(22860), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			string personFilter;
			while (reader.Read())
			{
				ComboItem bank;
				bank = new ComboItem();
				// The direct cast needs the column to hold a 32-bit integer; a database null or
				// another numeric type throws here.
				bank.Code = (int)reader["Code"];
				bank.Title = ValdaLor.SettingsUC.NameFormatter.Combine
				(
					reader["Shobe"].ToString(),
					reader["BankName"].ToString(),
					reader["NoSanad"].ToString()
				);
				bank.Address = reader["Address"].ToString();
				bank.Balance = ValdaLor.Classes.Numeral.ToDouble(reader["Mandeh"].ToString());
				bank.AccountNumber = reader["HesabCode"].ToString();
				bank.Note = reader["Theif"].ToString();
				bank.AccountType = ValdaLor.Classes.Numeral.ToDouble(reader["Type"].ToString());
				bank.OwnerCode = (int)reader["OwnerBank"];
				bank.PersonName = reader["PersonName"].ToString();
				bank.PersonCode = reader["PersonCode"].ToString();
				bank.PersonBalance = ValdaLor.Classes.Numeral.ToDouble(reader["PersonAccountValue"].ToString());
				bank.PersonAddress = reader["PersonAddress"].ToString();
				bank.Phone = reader["Tel"].ToString();
				// The same entry goes into the list and the combo, so list positions and combo
				// positions match as long as both are filled only here.
				p2KjaL6nyVG.Add(bank);
				cmbName.Items.Add(bank);
				// Only non-empty account numbers are offered in cmbDesc, and the same number from
				// two rows is added twice.
				if (reader["HesabCode"].ToString() != "") { cmbDesc.Items.Add(reader["HesabCode"].ToString()); }
			}
			reader.Close();
			personFilter = "";
			// When PersonSeparation is 2, an extra filter text is placed between the two parts of
			// the person query; otherwise the empty filter leaves the query unchanged.
			if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2) { personFilter = StringTable.Get(843284); }
			reader = new OleDbCommand(StringTable.Get(843338)
			+ personFilter + StringTable.Get(843822), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (reader.Read())
			{
				ComboItem person;
				person = new ComboItem();
				person.Code = (int)reader["Code"];
				person.Title = reader["Emza"].ToString();
				// A title shows the mobile number after a separator only when ShowMobile is 2 and
				// the row has a mobile number, so a row with an empty mobile keeps the plain
				// title.
				if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && reader["Mobile"].ToString() != "") { person.Title += StringTable.Get(111060) + reader["Mobile"].ToString(); }
				person.BalanceText = reader["Mandeh"].ToString();
				pPersonTypes.Add(person);
				cmPerson.Items.Add(person);
			}
			reader.Close();
			// Places are loaded only when the software is none of Factor, Taxpayer and Asset; for
			// those three XCJjaDt2gMi stays empty.
			if (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Asset)
			{
				reader = new OleDbCommand(StringTable.Get(223124), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
				while (reader.Read())
				{
					ComboItem place;
					place = new ComboItem();
					place.Code = (int)reader["Code"];
					place.Title = reader["PlaceName"].ToString();
					XCJjaDt2gMi.Add(place);
					cbFundsThV.Items.Add(place);
				}
				reader.Close();
				if (cbFundsThV.Items.Count > 0)
				{
					cbFundsThV.SelectedIndex = 0;
				}
			}
			if (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Asset)
			{
				// A first stock location with a non-zero code, if the query returned any, is picked by name.
				if (XCJjaDt2gMi.Count > 0 && XCJjaDt2gMi[0].Code != 0)
				{
					// Index 1 replaces the 0 chosen at the start of this method; a location list
					// that is empty or starts with code 0 leaves it at 0.
					cmCost.SelectedIndex = 1;
					cbFundsThV.Text = XCJjaDt2gMi[0].Title;
				}
				else if (cbFundsThV.Items.Count > 0) { cbFundsThV.SelectedIndex = 0; }
			}
			// ResetForm opens the connection again for its own queries, so closing it here does
			// not cut it off.
			TalveBex.Common.SqlHelper.Connection.Close();
			if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) { ValdaLor.Classes.ControlTools.ListAutoSizeColumns(LsvCommodities); }
			ResetForm();
		}
		/// <summary>
		/// Shows at most five balance buttons, one per row of the query in row order; e.g. seven
		/// rows fill all five and the last two only advance the counter, while no rows leave all
		/// five hidden. Each button keeps the row code in Tag. Needs an open connection.
		/// </summary>
		private void LoadSafes()
		{
			pinjj6Fqsgd.Enabled = pinjj6Fqsgd.Visible = false;
			oJWjjqmwSw6.Enabled = oJWjjqmwSw6.Visible = false;
			LqEjjW157lY.Enabled = LqEjjW157lY.Visible = false;
			weijjmKs71Y.Enabled = weijjmKs71Y.Visible = false;
			FQvjj3dqUYN.Enabled = FQvjj3dqUYN.Visible = false;
			int index = 1;
			OleDbDataReader reader = new OleDbCommand(StringTable.Get(1742122), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (reader.Read())
			{
				if (index == 1)
				{
					pinjj6Fqsgd.Enabled = pinjj6Fqsgd.Visible = true;
					pinjj6Fqsgd.Tag = reader["Code"].ToString();
					// The text is a fixed prefix, the balance formatted as a number, a separator
					// and the current currency name.
					pinjj6Fqsgd.Text = StringTable.Get(1742276) + ValdaLor.Code.Utils.ToNumberStringList(ValdaLor.Classes.Numeral.ToDouble(reader["Mandeh"].ToString()), true) + StringTable.Get(10352) + ValdaLor.Controls.CurrencyLabel.Currency;
				}
				else if (index == 2)
				{
					oJWjjqmwSw6.Enabled = oJWjjqmwSw6.Visible = true;
					oJWjjqmwSw6.Tag = reader["Code"].ToString();
					oJWjjqmwSw6.Text = StringTable.Get(1742276) + ValdaLor.Code.Utils.ToNumberStringList(ValdaLor.Classes.Numeral.ToDouble(reader["Mandeh"].ToString()), true) + StringTable.Get(10352) + ValdaLor.Controls.CurrencyLabel.Currency;
				}
				else if (index == 3)
				{
					LqEjjW157lY.Enabled = LqEjjW157lY.Visible = true;
					LqEjjW157lY.Tag = reader["Code"].ToString();
					LqEjjW157lY.Text = StringTable.Get(1742276) + ValdaLor.Code.Utils.ToNumberStringList(ValdaLor.Classes.Numeral.ToDouble(reader["Mandeh"].ToString()), true) + StringTable.Get(10352) + ValdaLor.Controls.CurrencyLabel.Currency;
				}
				else if (index == 4)
				{
					weijjmKs71Y.Enabled = weijjmKs71Y.Visible = true;
					weijjmKs71Y.Tag = reader["Code"].ToString();
					weijjmKs71Y.Text = StringTable.Get(1742276) + ValdaLor.Code.Utils.ToNumberStringList(ValdaLor.Classes.Numeral.ToDouble(reader["Mandeh"].ToString()), true) + StringTable.Get(10352) + ValdaLor.Controls.CurrencyLabel.Currency;
				}
				else if (index == 5)
				{
					FQvjj3dqUYN.Enabled = FQvjj3dqUYN.Visible = true;
					FQvjj3dqUYN.Tag = reader["Code"].ToString();
					FQvjj3dqUYN.Text = StringTable.Get(1742276) + ValdaLor.Code.Utils.ToNumberStringList(ValdaLor.Classes.Numeral.ToDouble(reader["Mandeh"].ToString()), true) + StringTable.Get(10352) + ValdaLor.Controls.CurrencyLabel.Currency;
				}
				index++;
			}
			reader.Close();
		}
		/// <summary>
		/// Returns the form to a blank invoice. It is called at the end of loading and can run
		/// again for each new invoice, because the combos themselves are not refilled.
		/// </summary>
		private void ResetForm()
		{
			dtSelect.Value = DateTime.Today;
			txtAmount.Text = StringTable.Get(4690);
			txtBarcode.Text = txDiscribe.Text = cmbName.Text = cmbDesc.Text = spcja63vjsC.Text = JFwjjX1KWEk.Text = "";
			beEjjEtOe9h.Text = Hk1jjBgo2bc.Text = kAhjj258DVb.Text = txtPrice.Text = StringTable.Get(2042);
			uWHjjLMHeMi.Text = rRDjj1e9oaS.Text = txtDiscount.Text = AW1jjfnhFRC.Text = WSOjjw3sxpG.Text = ALVjvkwCF2S.Text = StringTable.Get(2042);
			LsvCommodities.Items.Clear();
			uZ7jj0HIJvC.Text = ValdaLor.Code.Utils.ToNumberStringList(0, true) + StringTable.Get(10352) + ValdaLor.Controls.CurrencyLabel.Currency;
			this.Text = StringTable.Get(1742296);
			qj6ja70wWGl.Text = "";
			// Both running totals restart at zero together with the cleared product lists.
			iCost = SumPrice = 0;
			// Requires the person query to have returned at least one row; an empty cmPerson makes
			// this assignment throw.
			cmPerson.SelectedIndex = 0;
			// Focus goes to the entry field that matches the checked option; with none of the
			// three checked, focus stays where it was.
			if (LCWja3Bw1jC.Checked) { cmbName.Focus(); }
			else if (jk3jaz52c35.Checked) { cmbDesc.Focus(); }
			else if (a8gjaHVGM5B.Checked) { txtBarcode.Focus(); }
			zQJjaprst7f.Enabled = SKCjahWXL0G.Enabled = false;
			NsZja4VsHfB.Enabled = RwMjat1WKTL.Enabled = ECDjarawBUa.Enabled = TpbjaKQ8bLs.Enabled = false;
			CurrencyInfoCollection.Clear();
			LsvDisCommodities.Items.Clear();
			fepjvY2ay0J.Text = StringTable.Get(1742332) + ValdaLor.Controls.CurrencyLabel.Currency;
			kdFjvfhcJs2.Text = StringTable.Get(1742356) + ValdaLor.Controls.CurrencyLabel.Currency;
			// The list was just cleared, so this always shows 0 here.
			HtHjvVDjlKH.Text = LsvDisCommodities.Items.Count.ToString();
			SKCjahWXL0G.Enabled = false;
			ValdaLor.Code.Utils.OpenConnection();
			// The new invoice number is fetched while the connection is open and is only shown;
			// saving decides the number actually stored.
			txSN.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber(StringTable.Get(1728714), StringTable.Get(1728734), StringTable.Get(136554), StringTable.Get(136644), ValdaLor.Classes.Constants.FactorPatterns.Sell);
			// Runs before the close on the next line, because it reads from the same connection.
			LoadSafes();
			TalveBex.Common.SqlHelper.Connection.Close();
			if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) { ValdaLor.Classes.ControlTools.ListAutoSizeColumns(LsvCommodities); }
		}
		private void SaveButton_Click(object sender, System.EventArgs e)
		{
			SaveFactor();
		}
		private void SavePrintButton_Click(object sender, System.EventArgs e)
		{
			SaveFactor();
			// The invoice number comes from the save just done, so SaveFactor has to finish before
			// the print form is built.
			FactorPrintForm printForm = new FactorPrintForm(iGeneratedNumber, JKhjj9xiyXv.SelectedIndex + 1, ValdaLor.Code.DocTypes.SellFactor);
			string html = printForm.PrintMethod();
			// The browser is loaded first so it has a document to replace; the generated HTML is
			// then written into a fresh document, refreshed and sent to the printer.
			wb.Navigate(StringTable.Get(858178));
			wb.Document.OpenNew(false);
			wb.Document.Write(html);
			wb.Refresh();
			wb.Print();
		}
	}
}
