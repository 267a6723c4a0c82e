/*
 * Each private static method here runs one database upgrade step in the same sequence. It requests
 * a BeforeUpgrade backup through BackupWithSuffix with a suffix from rZjvg2FBcFa. It then opens
 * the connection with ValdaLor.Code.Utils.OpenConnection and passes further rZjvg2FBcFa results,
 * one at a time and in source order, to ExecuteNonQuery. The statements share
 * SqlHelper.Connection, which each method closes in its finally block whether or not its
 * statements succeed. Any exception ends the try block where it occurs, skips the method's later
 * statements and is not rethrown, so a caller gets no signal of how far a step got.
 */
using System;

using TalveBex.Upgrade;

namespace TalveBex.Upgrade
{
    internal partial class DatabaseUpgrade : TalveBex.Common.SqlHelper
	{
		/// <summary>
		/// Runs three statements, then InsertUpdate1Defaults followed by InsertUpdate2Defaults
		/// while the connection opened here is still open; the two calls are reached only if all
		/// three statements completed without throwing.
		/// </summary>
		private static void tVoCWySrEb()
		{
			try
			{
				// The backup is requested before OpenConnection, so if it throws, the catch is
				// entered and neither the statements nor the defaults calls run, though the
				// finally still calls Close.
				TalveBex.Common.SqlHelper.BackupWithSuffix(TalveBex.Common.SqlHelper.BackupKind.BeforeUpgrade, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823406206), true);

				ValdaLor.Code.Utils.OpenConnection();
				// A throw from any of these statements skips every later one in this method and
				// both defaults calls, while the statements before it have already been sent.
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303699445));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098239571));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954256824));
				InsertUpdate1Defaults();
				InsertUpdate2Defaults();
            }
			catch (Exception)
            {
            }
			finally
			{
				// Runs after success and after a swallowed exception alike, including an exception
				// from the backup before OpenConnection was ever called.
				TalveBex.Common.SqlHelper.Connection.Close();
			}
		}

		/// <summary>
		/// Same sequence as the other steps, with three statements and no further calls after them.
		/// </summary>
		private static void UpgradeDatabaseStep8()
		{
			try
			{
				// The backup suffix comes from rZjvg2FBcFa just like the statement text, and each
				// step passes a different integer expression for it.
				TalveBex.Common.SqlHelper.BackupWithSuffix(TalveBex.Common.SqlHelper.BackupKind.BeforeUpgrade, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491670142), true);

				ValdaLor.Code.Utils.OpenConnection();
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217001053));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994281239));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745169725));
			}
			catch (Exception)
            {
            }
			finally
			{
				TalveBex.Common.SqlHelper.Connection.Close();
			}
		}

		/// <summary>
		/// Seventeen ExecuteNonQuery calls run in the order written, so reordering them changes the
		/// order in which the database receives them.
		/// </summary>
		private static void UpgradeDatabaseStep9()
		{
			try
			{
				TalveBex.Common.SqlHelper.BackupWithSuffix(TalveBex.Common.SqlHelper.BackupKind.BeforeUpgrade, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544992128), true);

				ValdaLor.Code.Utils.OpenConnection();

                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320569631));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877518744));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346365592));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247842480));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065710150));
                // Shift binds tighter than XOR, so this argument is (520529216 >> 2) ^ 130242244,
                // a constant int evaluated at compile time.
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130242244));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096952872));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968003019));
                // 1546810757 + 1155095977 is 2701906734, above int.MaxValue 2147483647; unchecked
                // lets this constant sum wrap instead of failing compilation as an overflow.
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593257334));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491762410));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475676541));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141101070));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061594488));
                // -1239677399 + -1004297193 is -2243974592, below int.MinValue, so the sum wraps
                // under unchecked; the same sum appears again two calls later with a different
                // right operand.
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050797058));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166335300));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050797386));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058776874));
			}
			catch (Exception)
            {

            }
			finally
			{
				TalveBex.Common.SqlHelper.Connection.Close();
			}
        }

		/// <summary>
		/// Twelve statements follow the backup and OpenConnection, and no further calls come after
		/// them.
		/// </summary>
		private static void UpgradeDatabaseStep10()
		{
			try
			{
				TalveBex.Common.SqlHelper.BackupWithSuffix(TalveBex.Common.SqlHelper.BackupKind.BeforeUpgrade, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812674061), true);
				ValdaLor.Code.Utils.OpenConnection();
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960794264));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960794130));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464688627));
				// The complement applies to 1076683889 before the XOR, because unary operators
				// bind tighter than binary ones.
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076882742));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967628510));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722192904));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549119954));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459721683));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994208343));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544957891));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130203532));
                // The last statement of the step; if any earlier statement threw, this call is
                // never made.
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253846311));
			}
			catch (Exception)
            {

            }
			finally
			{
				TalveBex.Common.SqlHelper.Connection.Close();
			}
		}

		/// <summary>
		/// Runs its scripts, then calls InsertDefaultItems while the connection is still open.
		/// </summary>
		private static void UpgradeDatabaseStep11()
		{
			// InsertDefaultItems is inside the try, so a failure in the backup, OpenConnection or
			// any of the five statements means it is never called.
			try
			{
				TalveBex.Common.SqlHelper.BackupWithSuffix(TalveBex.Common.SqlHelper.BackupKind.BeforeUpgrade, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758464820), true);
				ValdaLor.Code.Utils.OpenConnection();

				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307496255));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275333694));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270140655));
				TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927043961));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75862355));
                // An exception from InsertDefaultItems is also caught and discarded here, and
                // control then passes to the finally.
                InsertDefaultItems();
			}
			catch (Exception)
            {

            }
			finally
			{
				// Closes the connection after InsertDefaultItems, so that call must not close it itself if
				// later code here needs it.
				TalveBex.Common.SqlHelper.Connection.Close();
			}
        }
    }
}
