/*
 * Runs ledger database work for several software editions and branches on
 * AppState.AppState.Software throughout. It builds display labels from flags in Utils.DisplayData,
 * and checks an account id with a chain of sne2BWkBBb calls that stops at the first hit with a
 * message box. Schema setup goes through calls to fqe23Xlpvy. The query methods share
 * TalveBex.Common.SqlHelper.Connection: some open and close it themselves, while ClosePeriod,
 * UpdateDailyTotals and GetOpeningBalance expect it to be open already. HasSufficientBalance
 * leaves its sums in static fields, and SendSmsNotification fills an SMS template, using
 * GetOpeningBalance for the balance.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

internal class LedgerQueries : TalveBex.Common.SqlHelper
{
	/// <summary>
	/// Debtor sum from the last HasSufficientBalance read that returned a row. It is static and
	/// shared by all callers, so it keeps its value until the next such read.
	/// </summary>
	public static double DebitTotal;

	/// <summary>
	/// Creditor sum from the same read as DebitTotal, with the same lifetime.
	/// </summary>
	public static double CreditTotal;

	/// <summary>
	/// Adds a suffix to name only when the matching display flag equals 2 and the part is
	/// non-empty. With name "A", subGroup "B", group "C" and both flags set to 2, the result is
	/// "A-B.C". With only the group flag set, it is "A.C".
	/// </summary>
	public static string AppendSelectionSuffix(string name, string subGroup, string group)
	{
		string text = name;
		// The sub-group suffix is added before the group suffix, so "-" always comes before "."
		// when both are present.
		if (Utils.DisplayData.FactorSelectSub == 2 && subGroup != "")
		{
			text += "-" + subGroup;
		}
		if (Utils.DisplayData.FactorSelectGroup == 2 && group != "")
		{
			text += "." + group;
		}
		return text;
	}

	/// <summary>
	/// Builds a label in a fixed order: group, sub-group, name, serial, table number. Each optional
	/// part is gated by its own DisplayData flag equal to 2 and must be non-empty. With every flag
	/// set, group "3", subGroup "7", name "X", serial "5" and tableNo "1-2", the result is "3070X
	/// 50_102".
	/// </summary>
	public static string BuildFactorLabel(string name, string subGroup, string group, string serial, string tableNo)
	{
		string text = "";
		if (Utils.DisplayData.FactorGroup == 2 && group != "")
		{
			text = text + group + "0";
		}
		if (Utils.DisplayData.FactorSubGroup == 2 && subGroup != "")
		{
			text = text + subGroup + "0";
		}
		text += name;
		if (Utils.DisplayData.FactorSerial == 2 && serial != "")
		{
			text = text + " " + serial + "0";
		}
		if (Utils.DisplayData.FactorTableNo == 2 && tableNo != "")
		{
			// Every "-" in the table number becomes "0", so "1-2" turns into "102".
			text = text + "_" + tableNo.Replace("-", "0");
		}
		return text;
	}

	/// <summary>
	/// Returns false after showing one information message for the first sne2BWkBBb call that
	/// returns true for this account. It returns true when no call fires, and also for editions
	/// that none of these blocks name. AccountingPlus and AS fall into both of the first two
	/// blocks, so they run both lists in turn.
	/// </summary>
	public static bool CanUseSoftware(int accountId)
	{
		if (AppState.AppState.Software == Constants.Softwares.Accounting || AppState.AppState.Software == Constants.Softwares.AccountingPlus || AppState.AppState.Software == Constants.Softwares.Factor || AppState.AppState.Software == Constants.Softwares.Taxpayer || AppState.AppState.Software == Constants.Softwares.AS)
		{
			// Checks run in order and the first hit returns. The message shown therefore depends
			// on which argument comes first in the list.
			if (sne2BWkBBb("120", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر یافت نشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("60", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر گروه کل حساب تفضیلی می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("0", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر عنوان کل حساب تفضیلی می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("50", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر عنوان معین می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
		}
		// This second group covers Inventory as well as AccountingPlus and AS. For the last two,
		// it runs only if none of the checks above fired.
		if (AppState.AppState.Software == Constants.Softwares.AccountingPlus || AppState.AppState.Software == Constants.Softwares.Inventory || AppState.AppState.Software == Constants.Softwares.AS)
		{
			if (sne2BWkBBb("120", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر یافت نشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("0", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر گروه کل حساب تفضیلی می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("1", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر عنوان کل حساب تفضیلی می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("50", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر عنوان معین می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("-110.00", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر گروه کل حساب معین می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("0", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر عنوان کل حساب معین می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("70", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر عنوان تفضیلی می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("60", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر گروه کل حساب تفضیلی می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("0", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر عنوان کل حساب تفضیلی می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("50", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر عنوان معین می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
		}
		// The Order edition has a single check, driven by a text argument rather than a number.
		if (AppState.AppState.Software == Constants.Softwares.Order && sne2BWkBBb("مشتريان", "", accountId))
		{
			MessageBoxFa.Show("انتخاب این حساب امکان پذیر نمی باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			return false;
		}
		// Bourse and Coin each get their own short list of checks, and these run after the
		// accounting groups, which never match these editions.
		if (AppState.AppState.Software == Constants.Softwares.Bourse)
		{
			if (sne2BWkBBb("40", "", accountId))
			{
				MessageBoxFa.Show("سرفصل مورد نظر یافت نشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("60", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر یافت نشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
		}
		if (AppState.AppState.Software == Constants.Softwares.Coin)
		{
			if (sne2BWkBBb("40", "", accountId))
			{
				MessageBoxFa.Show("سرفصل مورد نظر یافت نشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("130", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر یافت نشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("50", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر یافت نشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			if (sne2BWkBBb("90", "", accountId))
			{
				MessageBoxFa.Show("حساب مورد نظر عنوان کل حساب تفضیلی می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
		}
		// Reached only when no check returned true.
		return true;
	}

	/// <summary>
	/// Issues the fqe23Xlpvy calls for the current edition in the order written. Four calls are
	/// common to all editions, then one of two branches runs depending on whether the edition is
	/// Bourse or Coin. The accounting editions get two further calls at the end.
	/// </summary>
	public static void CreateTables()
	{
		fqe23Xlpvy("-100");
		fqe23Xlpvy("0");
		fqe23Xlpvy("-10");
		fqe23Xlpvy("-50");
		if (AppState.AppState.Software != Constants.Softwares.Bourse && AppState.AppState.Software != Constants.Softwares.Coin)
		{
			fqe23Xlpvy("20.00");
			fqe23Xlpvy("-30");
			fqe23Xlpvy("10");
			fqe23Xlpvy("-60");
		}
		else
		{
			fqe23Xlpvy("-20.00");
		}
		if (AppState.AppState.Software == Constants.Softwares.Taxpayer || AppState.AppState.Software == Constants.Softwares.Accounting || AppState.AppState.Software == Constants.Softwares.AccountingPlus || AppState.AppState.Software == Constants.Softwares.AS)
		{
			fqe23Xlpvy("-29.00");
			fqe23Xlpvy("-20");
		}
	}

	/// <summary>
	/// Bourse and Coin return after three calls, and Coin changes only the first argument. Order
	/// returns after its own four calls. Every other edition runs the common four, and Inventory,
	/// AccountingPlus and AS add three more.
	/// </summary>
	public static void CreateViews()
	{
		if (AppState.AppState.Software == Constants.Softwares.Bourse || AppState.AppState.Software == Constants.Softwares.Coin)
		{
			string text = "-100";
			if (AppState.AppState.Software == Constants.Softwares.Coin)
			{
				text = "-0.00";
			}
			fqe23Xlpvy(text);
			text = "0";
			fqe23Xlpvy(text);
			text = "-130";
			fqe23Xlpvy(text);
			return;
		}
		if (AppState.AppState.Software == Constants.Softwares.Order)
		{
			fqe23Xlpvy("-100");
			fqe23Xlpvy("0");
			fqe23Xlpvy("0");
			fqe23Xlpvy("-20.00");
			return;
		}
		fqe23Xlpvy("-100");
		fqe23Xlpvy("1");
		fqe23Xlpvy("-0.00");
		fqe23Xlpvy("-20");
		if (AppState.AppState.Software == Constants.Softwares.Inventory || AppState.AppState.Software == Constants.Softwares.AccountingPlus || AppState.AppState.Software == Constants.Softwares.AS)
		{
			fqe23Xlpvy("-50");
			fqe23Xlpvy("10");
			fqe23Xlpvy("500");
		}
	}

	/// <summary>
	/// One call for every edition, plus two more for Inventory, AccountingPlus and AS.
	/// </summary>
	public static void CreateLegacyTables()
	{
		fqe23Xlpvy("-20");
		if (AppState.AppState.Software == Constants.Softwares.Inventory || AppState.AppState.Software == Constants.Softwares.AccountingPlus || AppState.AppState.Software == Constants.Softwares.AS)
		{
			fqe23Xlpvy("110");
			fqe23Xlpvy("29");
		}
	}

	/// <summary>
	/// Sums Debtor and Creditor for the prefix, stores them in DebitTotal and CreditTotal, and
	/// returns true when their difference is less than amount. For example, debit 500, credit 200
	/// and amount 400 gives 300 &lt; 400, so the result is true.
	/// </summary>
	public static bool HasSufficientBalance(int prefix, int columnIndex, double amount)
	{
		string text = "";
		string text2 = "";
		string text3 = "";
		// A columnIndex of 0 leaves all three fragments empty, so the query uses the plain column
		// and table names. Any other value splices the index into the column names and table
		// brackets.
		if (columnIndex != 0)
		{
			text = "_" + columnIndex;
			text2 = "[" + columnIndex;
			text3 = "]." + columnIndex;
		}
		// This method opens the shared connection itself and closes it before comparing.
		Utils.OpenConnection();
		OleDbDataReader oleDbDataReader = new OleDbCommand("select sum([Debtor" + text + "]) as Debtor,sum([Creditor" + text + "]) as Creditor from " + (text2 + "BookReckoningFoot") + "] Inner join " + text3 + "BookReckoningHead] On [" + text2 + "BookReckoningFoot].SerialHead = [" + text3 + "BookReckoningHead].Serial where [" + text2 + "BookReckoningFoot]." + text3 + "BookReckoningFoot].Prefix = " + prefix, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
		if (((global::System.Data.Common.DbDataReader)oleDbDataReader).HasRows)
		{
			((global::System.Data.Common.DbDataReader)oleDbDataReader).Read();
			// A SUM over no rows comes back as DBNull, whose ToString is empty, so it is read as
			// 0.0. Any other text must parse as a double or double.Parse throws.
			DebitTotal = ((((global::System.Data.Common.DbDataReader)oleDbDataReader)["Debtor"].ToString() != "") ? double.Parse(((global::System.Data.Common.DbDataReader)oleDbDataReader)["Debtor"].ToString()) : 0.0);
			CreditTotal = ((((global::System.Data.Common.DbDataReader)oleDbDataReader)["Creditor"].ToString() != "") ? double.Parse(((global::System.Data.Common.DbDataReader)oleDbDataReader)["Creditor"].ToString()) : 0.0);
		}
		((global::System.Data.Common.DbDataReader)oleDbDataReader).Close();
		((global::System.Data.Common.DbConnection)TalveBex.Common.SqlHelper.Connection).Close();
		// This compares the static fields, so if the reader had no rows, the values from an
		// earlier call are used.
		if (DebitTotal - CreditTotal < amount)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns the Balance of the first BalanceItem row with this prefix. It returns 0.0 when there
	/// is no row or the Balance is empty, and it opens and closes the connection itself.
	/// </summary>
	public static double GetAmountById(int prefix)
	{
		Utils.OpenConnection();
		double result = 0.0;
		OleDbDataReader oleDbDataReader = new OleDbCommand("select Balance from BalanceItem where Prefix = " + prefix, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
		if (((global::System.Data.Common.DbDataReader)oleDbDataReader).HasRows)
		{
			((global::System.Data.Common.DbDataReader)oleDbDataReader).Read();
			if (((global::System.Data.Common.DbDataReader)oleDbDataReader)["Balance"].ToString() != "")
			{
				result = double.Parse(((global::System.Data.Common.DbDataReader)oleDbDataReader)["Balance"].ToString());
			}
		}
		((global::System.Data.Common.DbDataReader)oleDbDataReader).Close();
		((global::System.Data.Common.DbConnection)TalveBex.Common.SqlHelper.Connection).Close();
		return result;
	}

	/// <summary>
	/// Deletes rows dated strictly before date from the dated tables and empties the undated
	/// companion tables. The connection must already be open. Each statement runs on its own, so an
	/// exception partway through leaves the earlier deletions in place.
	/// </summary>
	public static void ClosePeriod(DateTime date)
	{
		OleDbCommand oleDbCommand = new OleDbCommand("delete from Mizan where [Date] < ?", TalveBex.Common.SqlHelper.Connection);
		// OleDb binds parameters by position, so the name "@x" is only a label. Each command fills
		// its single "?".
		oleDbCommand.Parameters.AddWithValue("@x", date);
		((global::System.Data.Common.DbCommand)oleDbCommand).ExecuteNonQuery();
		((global::System.Data.Common.DbCommand)new OleDbCommand("delete from MizanDebtorCreditor", TalveBex.Common.SqlHelper.Connection)).ExecuteNonQuery();
		OleDbCommand oleDbCommand2 = new OleDbCommand("delete from BookReckoningFoot where [Date] < ?", TalveBex.Common.SqlHelper.Connection);
		oleDbCommand2.Parameters.AddWithValue("@x", date);
		((global::System.Data.Common.DbCommand)oleDbCommand2).ExecuteNonQuery();
		((global::System.Data.Common.DbCommand)new OleDbCommand("delete from LedgerItem", TalveBex.Common.SqlHelper.Connection)).ExecuteNonQuery();
		// Every edition except Bourse and Coin also clears the underscore-prefixed copies of the
		// same four tables, using the same date rule.
		if (AppState.AppState.Software != Constants.Softwares.Bourse && AppState.AppState.Software != Constants.Softwares.Coin)
		{
			OleDbCommand oleDbCommand6 = new OleDbCommand("delete from [_Mizan] where [Date] < ?", TalveBex.Common.SqlHelper.Connection);
			oleDbCommand6.Parameters.AddWithValue("@x", date);
			((global::System.Data.Common.DbCommand)oleDbCommand6).ExecuteNonQuery();
			((global::System.Data.Common.DbCommand)new OleDbCommand("delete from [_MizanDebtorCreditor]", TalveBex.Common.SqlHelper.Connection)).ExecuteNonQuery();
			OleDbCommand oleDbCommand3 = new OleDbCommand("delete from [_BookReckoningFoot] where [Date] < ?", TalveBex.Common.SqlHelper.Connection);
			oleDbCommand3.Parameters.AddWithValue("@x", date);
			((global::System.Data.Common.DbCommand)oleDbCommand3).ExecuteNonQuery();
			((global::System.Data.Common.DbCommand)new OleDbCommand("delete from [_LedgerItem]", TalveBex.Common.SqlHelper.Connection)).ExecuteNonQuery();
		}
		// Only the accounting editions also trim WorkSheet and FinType by date.
		if (AppState.AppState.Software == Constants.Softwares.Taxpayer || AppState.AppState.Software == Constants.Softwares.Accounting || AppState.AppState.Software == Constants.Softwares.AccountingPlus || AppState.AppState.Software == Constants.Softwares.AS)
		{
			OleDbCommand oleDbCommand4 = new OleDbCommand("delete from WorkSheet where [Date] < ?", TalveBex.Common.SqlHelper.Connection);
			oleDbCommand4.Parameters.AddWithValue("@x", date);
			((global::System.Data.Common.DbCommand)oleDbCommand4).ExecuteNonQuery();
			OleDbCommand oleDbCommand5 = new OleDbCommand("delete from FinType where [Date] < ?", TalveBex.Common.SqlHelper.Connection);
			oleDbCommand5.Parameters.AddWithValue("@x", date);
			((global::System.Data.Common.DbCommand)oleDbCommand5).ExecuteNonQuery();
		}
	}

	/// <summary>
	/// Reads Prefix and Balance for every MizanBudget row on the given date, then writes each
	/// Balance back to every row with that Prefix. The update has no date filter, so rows with the
	/// same Prefix on other dates receive the same value. The connection must already be open.
	/// </summary>
	public static void UpdateDailyTotals(DateTime date)
	{
		List<AmountRecord> list = new List<AmountRecord>();
		OleDbCommand oleDbCommand = new OleDbCommand("select Prefix,Balance from MizanBudget Where Date = ?", TalveBex.Common.SqlHelper.Connection);
		oleDbCommand.Parameters.AddWithValue("@x", date);
		OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
		// All rows are buffered and the reader is closed before any update runs, so no reader is
		// open on the shared connection while the updates execute. A null Prefix or Balance makes
		// the parse throw.
		while (((global::System.Data.Common.DbDataReader)oleDbDataReader).Read())
		{
			AmountRecord item = new AmountRecord
			{
				RecordId = int.Parse(((global::System.Data.Common.DbDataReader)oleDbDataReader)["Prefix"].ToString()),
				Amount = double.Parse(((global::System.Data.Common.DbDataReader)oleDbDataReader)["Balance"].ToString())
			};
			list.Add(item);
		}
		((global::System.Data.Common.DbDataReader)oleDbDataReader).Close();
		foreach (AmountRecord item2 in list)
		{
			// Parameters are added in the order the "?" marks appear: Balance first, then Prefix.
			// Swapping them would write the id into Balance.
			OleDbCommand oleDbCommand2 = new OleDbCommand("update MizanBudget set Balance = ? where Prefix = ?", TalveBex.Common.SqlHelper.Connection);
			oleDbCommand2.Parameters.AddWithValue("@x", item2.Amount);
			oleDbCommand2.Parameters.AddWithValue("@x", item2.RecordId);
			((global::System.Data.Common.DbCommand)oleDbCommand2).ExecuteNonQuery();
		}
	}

	/// <summary>
	/// Returns the sum of Debtor1 minus the sum of Creditor1 for the prefix, which is positive when
	/// debits are larger. It returns 0.0 when the sum is empty. The connection must already be
	/// open, and this method leaves it open.
	/// </summary>
	public static double GetOpeningBalance(int prefix)
	{
		double result = 0.0;
		string text = "SELECT sum(BookReckoningFoot.Debtor1) - sum(BookReckoningFoot.Creditor1) As Balance FROM BookReckoningFoot LEFT OUTER JOIN BookReckoningHead ON BookReckoningFoot.SerialHead = BookReckoningHead.Serial";
		// For the AS edition, the inner join keeps only foot rows whose PrefixL matches an Items
		// serial.
		if (AppState.AppState.Software == Constants.Softwares.AS)
		{
			text += " inner join items on BookReckoningFoot.PrefixL = Items.Serial";
		}
		// The one parameter added below fills this placeholder by position.
		text += " where [Prefix] = @x";
		OleDbCommand oleDbCommand = new OleDbCommand(text, TalveBex.Common.SqlHelper.Connection);
		oleDbCommand.Parameters.AddWithValue("@x", prefix);
		OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
		if (((global::System.Data.Common.DbDataReader)oleDbDataReader).HasRows)
		{
			((global::System.Data.Common.DbDataReader)oleDbDataReader).Read();
			if (((global::System.Data.Common.DbDataReader)oleDbDataReader)["Balance"].ToString() != "")
			{
				result = double.Parse(((global::System.Data.Common.DbDataReader)oleDbDataReader)["Balance"].ToString());
			}
		}
		((global::System.Data.Common.DbDataReader)oleDbDataReader).Close();
		return result;
	}

	/// <summary>
	/// Sends the SMS template from the section with ID 38 only when that section exists and
	/// AutoSend is on. Placeholders are filled from the first ProLedgerItem row with this number,
	/// joined to its customer. The mobile number of that customer is the recipient.
	/// </summary>
	public static void SendSmsNotification(int number)
	{
		SMSSection sMSSection = Array.Find(AppState.AppState.sQUEzrgF7O, (SMSSection s) => s.ID == 38);
		if (sMSSection == null || !sMSSection.AutoSend)
		{
			return;
		}
		string text = sMSSection.Text;
		string text2 = "";
		Utils.OpenConnection();
		OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT Customer.MobileNo,Customer.TelNo1,Customer.TelNo2,ProLedgerItem.Serial,ProLedgerItem.Date,ProLedgerItem.Num1,ProLedgerItem.Num2,ProLedgerItem.Bon,ProLedgerItem.Price,ProLedgerItem.ChequeNo,ProLedgerItem.BankName FROM [ProLedgerItem]Inner Join Customer ON ProLedgerItem.CodeCustomer = Customer.Serial where [No] = " + number, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
		string result;
		// If no row matches, the recipient stays empty and the template keeps its placeholders.
		if (((global::System.Data.Common.DbDataReader)oleDbDataReader).Read())
		{
			text2 = ((global::System.Data.Common.DbDataReader)oleDbDataReader)["MobileNo"].ToString();
			text = text.Replace("..MOBILE..", ((global::System.Data.Common.DbDataReader)oleDbDataReader)["TelNo1"].ToString());
			text = text.Replace("..PHONE..", ((global::System.Data.Common.DbDataReader)oleDbDataReader)["TelNo2"].ToString());
			text = text.Replace("..MOBILE..", ((global::System.Data.Common.DbDataReader)oleDbDataReader)["MobileNo"].ToString());
			// Date must hold a DateTime, because the cast throws on DBNull.
			text = text.Replace("..DATEENTRY..", Formatting.DateFormatter.CCkmKI62IV((DateTime)((global::System.Data.Common.DbDataReader)oleDbDataReader)["Date"]));
			text = text.Replace("..AMOUNT..", Utils.ToNumberString(double.Parse(((global::System.Data.Common.DbDataReader)oleDbDataReader)["Price"].ToString()), true));
			text = text.Replace("..BON..", ((global::System.Data.Common.DbDataReader)oleDbDataReader)["Bon"].ToString());
			text = text.Replace("..BANKNAME..", ((global::System.Data.Common.DbDataReader)oleDbDataReader)["BankName"].ToString());
			text = text.Replace("..DATESEND..", Formatting.DateFormatter.CCkmKI62IV(DateTime.Today));
			// The balance placeholder is filled only for Accounting and AccountingPlus.
			// GetOpeningBalance runs on the connection this method opened, while the reader is
			// still open.
			if (AppState.AppState.Software == Constants.Softwares.Accounting || AppState.AppState.Software == Constants.Softwares.AccountingPlus)
			{
				double num = GetOpeningBalance(int.Parse(((global::System.Data.Common.DbDataReader)oleDbDataReader)["Serial"].ToString()));
				// Only a negative balance is shown, with its sign flipped; a zero or positive
				// balance shows as 0. For example, -1500 becomes 1500 and 200 becomes 0.
				num = ((num >= 0.0) ? 0.0 : num * -1.0);
				text = text.Replace("..BALANCE..", Utils.ToNumberString(num, true));
			}
		}
		((global::System.Data.Common.DbDataReader)oleDbDataReader).Close();
		((global::System.Data.Common.DbConnection)TalveBex.Common.SqlHelper.Connection).Close();
		// The connection is closed before sending. The result text from SMS.SendSMS is not used
		// afterwards.
		result = "";
		SMS.SendSMS(text2, text, out result);
	}

	/// <summary>
	/// UpdateDailyTotals uses RecordId for the Prefix and Amount for the Balance it reads.
	/// </summary>
	private struct AmountRecord
	{
		public int Level;

		public int Group;

		public int Sequence;

		public double Rate;

		public int RecordId;

		public double Amount;

		public int Count;

		public double Total;

		public int Index;

		public double Limit;
	}
}
