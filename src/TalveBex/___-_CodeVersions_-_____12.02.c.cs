/*
 * Helpers around a person record for several product variants, chosen by AppInfo.Current.Software.
 * The two formatters build display text from a name plus an optional sub-group, group, serial and
 * table number, and each part appears only when its DisplayData setting is 2. IsPersonUnused
 * checks a set of tables for the current variant and stops with an error box at the first one that
 * IsReferenced reports. IsBalanceLessThan runs one OleDb query for a person's debit and credit
 * sums, stores them in the shared static totals and compares their difference with an amount. The
 * two Check methods pass field names that depend on the variant to CheckField.
 */
using System.Data.OleDb;
using TalveBex.DataLayer;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex
{
	internal class FactorHelper : TalveBex.Common.SqlHelper
	{
		/// <summary>
		/// Set by IsBalanceLessThan, which resets it to 0 before each query and then fills it from
		/// the Debit column; it is shared by all callers, so each later call overwrites it.
		/// </summary>
		public static double DebitTotal;

		/// <summary>
		/// Holds the Credit column from the last IsBalanceLessThan call, or 0 when that call read
		/// no row or a NULL sum.
		/// </summary>
		public static double CreditTotal;

		/// <summary>
		/// Starts from name, adds the sub-group on a new line and then the group after a dash, each
		/// only when its setting is 2 and the value is non-empty. With both settings on, A, B and C
		/// give A, a line break, then B - C.
		/// </summary>
		public static string FormatSelectName(string name, string subGroup, string group)
		{
			string text = name;
			if (Utils.DisplayData.FactorSelectSub == 2 && subGroup != "")
			{
				text = text + "\n" + subGroup;
			}
			if (Utils.DisplayData.FactorSelectGroup == 2 && group != "")
			{
				text = text + " - " + group;
			}
			return text;
		}

		/// <summary>
		/// Builds the text in a fixed order: group and a dash, sub-group and a line break, the
		/// name, then a serial line and a table line. Each optional part needs its setting to be 2
		/// and a non-empty value; tableNo Table5 shows as 5 because the word Table is removed.
		/// </summary>
		public static string FormatFactorName(string name, string subGroup, string group, string serial, string tableNo)
		{
			string text = "";
			if (Utils.DisplayData.FactorGroup == 2 && group != "")
			{
				text = text + group + " - ";
			}
			if (Utils.DisplayData.FactorSubGroup == 2 && subGroup != "")
			{
				text = text + subGroup + "\n";
			}
			text += name;
			if (Utils.DisplayData.FactorSerial == 2 && serial != "")
			{
				text = text + "\nقسط شماره " + serial + "/";
			}
			if (Utils.DisplayData.FactorTableNo == 2 && tableNo != "")
			{
				text = text + "\nشماره میز: " + tableNo.Replace("Table", "");
			}
			return text;
		}

		/// <summary>
		/// Returns true only when no checked table reports the person through IsReferenced on
		/// PersonID. The variant blocks are not exclusive: AS goes through the first, second and
		/// asset blocks, and AccountingPlus through the first two. The first hit shows a modal
		/// message box and returns false, so the remaining tables are not queried.
		/// </summary>
		public static bool IsPersonUnused(int personId)
		{
			if (AppInfo.Current.Software == Softwares.Accounting || AppInfo.Current.Software == Softwares.AccountingPlus || AppInfo.Current.Software == Softwares.Factor || AppInfo.Current.Software == Softwares.Asset || AppInfo.Current.Software == Softwares.Taxpayer || AppInfo.Current.Software == Softwares.AS)
			{
				if (IsReferenced(TableNames.Payments, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("کد پرداخت نامعتبر است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.Tracking, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("کد پیگیری تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.AccountingDocuments, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره سند حسابداری تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.Scrolls, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره پیمایشی تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			// For AccountingPlus and AS, these checks run only after every check in the block
			// above has passed.
			if (AppInfo.Current.Software == Softwares.AccountingPlus || AppInfo.Current.Software == Softwares.Inventory || AppInfo.Current.Software == Softwares.AS)
			{
				if (IsReferenced(TableNames.InventoryTracking, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("کد پیگیری تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.Receipts, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره رسید تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.Factors, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره فاکتور تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.Guarantees, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره ضمانت تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.InventoryDocuments, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره سند حسابداری تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.Installments, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("قسط تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.Waybills, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره بارنامه تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.ServiceSheets, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره برگ سرویس تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.InstallmentNumbers, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره قسط تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.GuaranteeNumbers, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره ضمانت تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			// Order has a single table to check.
			if (AppInfo.Current.Software == Softwares.Order && IsReferenced(TableNames.OrderDocuments, FieldNames.PersonID, personId))
			{
				MessageBoxFa.Show("شماره سند حسابداری تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			// Bourse checks only its own waybill and service-sheet tables.
			if (AppInfo.Current.Software == Softwares.Bourse)
			{
				if (IsReferenced(TableNames.BourseWaybills, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره بارنامه تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.BourseServiceSheets, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره برگ سرویس تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			// Coin checks only its own receipt, factor, return and support tables.
			if (AppInfo.Current.Software == Softwares.Coin)
			{
				if (IsReferenced(TableNames.CoinReceipts, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره رسید تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.CoinFactors, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره فاکتور تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.CoinReturns, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره مرجوعی تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (IsReferenced(TableNames.CoinSupports, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره پشتیبانی تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			if (AppInfo.Current.Software == Softwares.Asset || AppInfo.Current.Software == Softwares.AS)
			{
				if (IsReferenced(TableNames.AssetGuarantees, FieldNames.PersonID, personId))
				{
					MessageBoxFa.Show("شماره ضمانت تکراری است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			// Reached when no applicable table reports the person, which includes any variant that
			// matches none of the blocks above.
			return true;
		}

		/// <summary>
		/// Returns true when the person's debit minus credit is below amount; an equal value counts
		/// as not less. With Debit 500 and Credit 300, an amount of 250 gives 200 &lt; 250, so
		/// true, while an amount of 200 gives false. The totals stay readable in DebitTotal and
		/// CreditTotal afterwards.
		/// </summary>
		public static bool IsBalanceLessThan(int personId, int yearId, double amount)
		{
			string text = "";
			string text2 = "";
			string text3 = "";
			// A yearId of 0 leaves all three filters empty, so the sums cover every year.
			// Otherwise each filter names the year column of the table it is appended to.
			if (yearId != 0)
			{
				text = " and YearID=" + yearId;
				text2 = " AND Receive_Detail.ID_Year=" + yearId;
				text3 = " and HeadingDocument.ID_Year=" + yearId;
			}
			// The query runs on the shared Connection, which is closed again after the row is
			// read.
			Utils.OpenConnection();
			// Debit adds three subquery sums over DocumentDetail rows with DebitOrCredit=1. Credit
			// adds six sums over DocumentDetail rows with DebitOrCredit=2, valid active
			// Receive_Detail rows and document lines under valid active headings. In the IIf
			// terms, rows whose CurrencyID is not 1 are multiplied by CurrancyExchange, so 10
			// units at a rate of 3 count as 30.
			OleDbDataReader oleDbDataReader = new OleDbCommand("Select (Select Sum(Zval) From DocumentDetail where AccountType=1 and AccountID=AccountingPrson.ID and DebitOrCredit=1" + text + ") + (Select Sum(IIf(CurrencyID=1,Pardakht,Pardakht*CurrancyExchange)) From DocumentDetail where AccountType=1 and AccountID=AccountingPrson.ID and DebitOrCredit=1" + text + ") + (Select Sum(IIf(CurrencyID=1,Rest,Rest*CurrancyExchange)) From DocumentDetail where AccountType=1 and AccountID=AccountingPrson.ID and AmountType=2 and DebitOrCredit=1" + text + ") as Debit, (Select Sum(Zval) From DocumentDetail where AccountType=1 and AccountID=AccountingPrson.ID and DebitOrCredit=2" + text + ") + (Select Sum(IIf(CurrencyID=1,Daryaft,Daryaft*CurrancyExchange)) From DocumentDetail where AccountType=1 and AccountID=AccountingPrson.ID and DebitOrCredit=2" + text + ") + (Select Sum(IIf(CurrencyID=1,RequestAmount,RequestAmount*CurrancyExchange)) From Receive_Detail where AccountingPrsonID=AccountingPrson.ID and Receive_Detail.ValidType=1 and Receive_Detail.IsActive=True" + text2 + ") + (Select Sum(Zval) From DocumentDetail inner join HeadingDocument on DocumentDetail.HeadingDocumentID=HeadingDocument.ID where AccountType=1 and AccountID=AccountingPrson.ID and HeadingDocument.ValidType=1 and HeadingDocument.IsActive=True" + text3 + ") + (Select Sum(OutAmounts) From DocumentDetail where AccountType=1 and AccountID=AccountingPrson.ID and AmountType=2 and DebitOrCredit=2" + text + ") + (Select Sum(IIf(CurrencyID=1,Rest,Rest*CurrancyExchange)) From DocumentDetail where AccountType=1 and AccountID=AccountingPrson.ID and AmountType=1 and DebitOrCredit=2" + text + ") as Credit From AccountingPrson where AccountingPrson.ID=" + personId, Connection).ExecuteReader();
			// Reset before reading, so a person with no row gives 0 and 0, and the method then
			// compares 0 with amount.
			DebitTotal = 0;
			CreditTotal = 0;
			if (oleDbDataReader.HasRows)
			{
				oleDbDataReader.Read();
				// DebitTotal and CreditTotal are static, so callers can read the totals after this
				// call. A NULL sum is taken as 0.
				DebitTotal = oleDbDataReader["Debit"] == System.DBNull.Value ? 0 : double.Parse(oleDbDataReader["Debit"].ToString());
				CreditTotal = oleDbDataReader["Credit"] == System.DBNull.Value ? 0 : double.Parse(oleDbDataReader["Credit"].ToString());
			}
			oleDbDataReader.Close();
			Connection.Close();
			if (DebitTotal - CreditTotal < amount)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Chooses field names by variant. Bourse and Coin share one list, with Coin passing
		/// GroupID in place of AccountingPrsonID. Order has its own list, and every other variant
		/// gets the default list, with AreaID added for Inventory, AccountingPlus and AS.
		/// </summary>
		public static void CheckPersonFields()
		{
			if (AppInfo.Current.Software == Softwares.Bourse || AppInfo.Current.Software == Softwares.Coin)
			{
				string fieldName = "AccountingPrsonID";
				if (AppInfo.Current.Software == Softwares.Coin)
				{
					fieldName = "GroupID";
				}
				CheckField(fieldName);
				fieldName = "Pursant";
				CheckField(fieldName);
				fieldName = "EmployeeID";
				CheckField(fieldName);
			}
			else if (AppInfo.Current.Software == Softwares.Order)
			{
				CheckField("AccountTypeID");
				CheckField("CityID");
				CheckField("ProvinceID");
				CheckField("AreaID");
			}
			else
			{
				CheckField("AccountingPrsonID");
				CheckField("PDSellerID");
				CheckField("CityID");
				CheckField("ProvinceID");
				if (AppInfo.Current.Software == Softwares.Inventory || AppInfo.Current.Software == Softwares.AccountingPlus || AppInfo.Current.Software == Softwares.AS)
				{
					CheckField("AreaID");
					CheckField("AreaID");
					CheckField("AreaID");
				}
			}
		}

		/// <summary>
		/// EndSubjectID is passed for every variant; PersonCatID and OtherID are passed only for
		/// Inventory, AccountingPlus and AS.
		/// </summary>
		public static void CheckSubjectFields()
		{
			CheckField("EndSubjectID");
			if (AppInfo.Current.Software == Softwares.Inventory || AppInfo.Current.Software == Softwares.AccountingPlus || AppInfo.Current.Software == Softwares.AS)
			{
				CheckField("PersonCatID");
				CheckField("OtherID");
			}
		}
	}
}
