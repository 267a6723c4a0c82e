/*
 * Runs maintenance statements through the shared OleDb Connection, choosing which fixed statements
 * apply from TalveBex.AppConstants.Software. Clearing, preparing and date-based deletion each run
 * a common statement and then product-specific ones. UpdateBalances reads int ids, computes a
 * figure for each with CalculateBalance and writes it back with one parameterised statement per
 * id. HasStatisticsAfter opens and closes the connection itself, while the other public methods
 * expect it to be open already.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Forms;
using ValdaLor.Code;




namespace ValdaLor.Controllers
{
    class StatisticController : TalveBex.Common.SqlHelper
    {
    public static void ClearStatistics()
    {
      // Runs for every product. Through the branches below, Accounting, AccountingPlus and AS run
      // four statements, Check runs three, Finance runs two and any other product runs only this
      // one.
      ExecuteNonQuery(Hebrew.GetString(-226477188 << 6 ^ -1609610362));

      if (TalveBex.AppConstants.Software == Softwares.Check || TalveBex.AppConstants.Software == Softwares.Accounting ||
          TalveBex.AppConstants.Software == Softwares.AccountingPlus || TalveBex.AppConstants.Software == Softwares.AS)
      {
        ExecuteNonQuery(Hebrew.GetString(1590776606 ^ 1590740900));
        ExecuteNonQuery(Hebrew.GetString(-1812476915 ^ -1812571933));
      }
      if (TalveBex.AppConstants.Software == Softwares.Finance || TalveBex.AppConstants.Software == Softwares.Accounting ||
          TalveBex.AppConstants.Software == Softwares.AccountingPlus || TalveBex.AppConstants.Software == Softwares.AS)
      {
        ExecuteNonQuery(Hebrew.GetString(~-1544833299 ^ 1544936502));
      }
    }

    
    public static void PrepareStatistics()
    {
      // Bourse and Coin take a separate path: Coin runs one statement, and Bourse runs that one
      // plus a second. Every other product runs two statements, and all of them except Check run
      // two more.
      if (TalveBex.AppConstants.Software == Softwares.Bourse || TalveBex.AppConstants.Software == Softwares.Coin)
      {
        ExecuteNonQuery(Hebrew.GetString(993018747 >> 4 ^ 62034273));
        if (TalveBex.AppConstants.Software == Softwares.Bourse)
        {
          ExecuteNonQuery(Hebrew.GetString(-948475466 ^ -948503534));
        }
      }
      else
      {
        ExecuteNonQuery(Hebrew.GetString(~-1544833299 ^ 1544937240));
        ExecuteNonQuery(Hebrew.GetString(-321626550 ^ -321533828));
        if (TalveBex.AppConstants.Software != Softwares.Check)
        {
          ExecuteNonQuery(Hebrew.GetString(346546972 ^ 346453164));
          ExecuteNonQuery(Hebrew.GetString(unchecked(-(807976326)) ^ -808003618));
        }
      }
    }

    
    public static void DeleteStatisticsFrom(DateTime date)
    {
      // Each command gets the date as its one parameter. OleDb binds parameters by position, so
      // the parameter name does not decide where the value goes.
      OleDbCommand command = new OleDbCommand(Hebrew.GetString(unchecked(-1702711823 - -1384621116) ^ -317994461), Connection);
      command.Parameters.AddWithValue(Hebrew.GetString(-1933739638 >> 3 ^ -241813685), date);
      command.ExecuteNonQuery();
      // The product grouping matches ClearStatistics: Check, Accounting, AccountingPlus and AS run
      // the next two deletes, and Finance, Accounting, AccountingPlus and AS run the last one.
      if (TalveBex.AppConstants.Software == Softwares.Check || TalveBex.AppConstants.Software == Softwares.Accounting ||
          TalveBex.AppConstants.Software == Softwares.AccountingPlus || TalveBex.AppConstants.Software == Softwares.AS)
      {
        OleDbCommand checkCommand = new OleDbCommand(Hebrew.GetString(632507157 ^ 632476573), Connection);
        checkCommand.Parameters.AddWithValue(Hebrew.GetString(~-1544833299 ^ 1544933736), date);
        checkCommand.ExecuteNonQuery();

        OleDbCommand secondCheckCommand = new OleDbCommand(Hebrew.GetString(~-1046345579 ^ 1046245252), Connection);
        secondCheckCommand.Parameters.AddWithValue(Hebrew.GetString(unchecked(2108210135 - 993256913) ^ 1114984060), date);
        secondCheckCommand.ExecuteNonQuery();
      }
      if (TalveBex.AppConstants.Software == Softwares.Finance || TalveBex.AppConstants.Software == Softwares.Accounting ||
          TalveBex.AppConstants.Software == Softwares.AccountingPlus || TalveBex.AppConstants.Software == Softwares.AS)
      {
        OleDbCommand financeCommand = new OleDbCommand(Hebrew.GetString(-925280436 ^ -925315558), Connection);
        financeCommand.Parameters.AddWithValue(Hebrew.GetString(unchecked(-1894780959 + 349886058) ^ -1544856015), date);
        financeCommand.ExecuteNonQuery();
      }
    }

    
    public static void UpdateBalances(DateTime date)
    {
      // All ids are read and the reader is closed before any update runs. The updates and the
      // queries inside CalculateBalance use the same connection.
      List<int> ids = new List<int>();
      var reader = new OleDbCommand(Hebrew.GetString(464622313 ^ 464522071), Connection).ExecuteReader();
      while (reader.Read())
      {
        ids.Add(int.Parse(reader[Hebrew.GetString(1927249465 ^ 1927210039)].ToString()));
      }
      reader.Close();
      foreach (var id in ids)
      {
        var val = CalculateBalance(id, date);
        var cmd = new OleDbCommand(Hebrew.GetString(unchecked(1988955134 + -1281636557) ^ 707348783), Connection);
        // OleDb binds by position, so the balance is added before the id. This order must match
        // the order of the placeholders in the statement.
        cmd.Parameters.AddWithValue(Hebrew.GetString(-1719753468 ^ -1719713864), val);
        cmd.Parameters.AddWithValue(Hebrew.GetString(1079162343 ^ 1079193351), id);
        cmd.ExecuteNonQuery();
      }
    }

    
    /// <summary>
    /// Builds one query whose filters embed prefix and id, then reads a single numeric result. For
    /// Loan and AS with a matching prefix, it adds a second sum over ids found by a date query. A
    /// null date skips every date clause and adds no parameter to the first query.
    /// </summary>
    private static double CalculateBalance(int id, DateTime? date)
    {
      string prefix = Hebrew.GetString(667024832 ^ 854086197 ^ 355006851);
      // An id of -1 switches to another prefix and uses 0 as the id, so every filter below is
      // built from that prefix followed by 0.
      if (id == -1)
      {
        prefix = Hebrew.GetString(-1895174612 >> 5 ^ -59124349);
        id = 0;
      }
      var firstFilter = "";
      var secondFilter = "";
      var thirdFilter = "";
      var mainFilter = "";
      try
      {
        // Each filter joins fixed text, the prefix and the id. mainFilter always ends the base
        // query; the other three filters are used only when a date is given.
        firstFilter = Hebrew.GetString(~1437605499 ^ -1437697390) + prefix + id +
          Hebrew.GetString(~104558742 ^ -104524703);
        secondFilter = Hebrew.GetString(812739800 ^ -1284414056 ^ -2097048980) + prefix + id + Hebrew.GetString(541223761 ^ 541323353);
        thirdFilter = Hebrew.GetString(-758537276 ^ -758630266) + prefix + id + Hebrew.GetString(unchecked(-(-1693323376)) ^ 1693420408);
        mainFilter = Hebrew.GetString(~-967980411 ^ 968076844) + prefix + id;
      }
      catch
      {
      }
      var total = 0d;
      var query = Hebrew.GetString(541223761 ^ 541323303) + mainFilter;
      if (date != null)
      {
        query = query + Hebrew.GetString(811457094 >> 6 ^ 12643083) + firstFilter + Hebrew.GetString(2012715298 ^ 2012611692) +
                 secondFilter + Hebrew.GetString(1745344209 ^ 1745242253);
        // These product clauses stack. Accounting, AccountingPlus and AS get both this block and
        // the next, Check gets only this one, Finance and Loan get only the next, and AS also gets
        // the one after that.
        if (TalveBex.AppConstants.Software == Softwares.Accounting || TalveBex.AppConstants.Software == Softwares.AccountingPlus ||
            TalveBex.AppConstants.Software == Softwares.Check || TalveBex.AppConstants.Software == Softwares.AS)
        {
          query = query + Hebrew.GetString(1079162343 ^ 1079192405) + thirdFilter + Hebrew.GetString(~-200805825 ^ 200905322) +
                   thirdFilter + Hebrew.GetString(-1915102089 ^ -1915192011);
        }
        if (TalveBex.AppConstants.Software == Softwares.Accounting || TalveBex.AppConstants.Software == Softwares.AccountingPlus ||
            TalveBex.AppConstants.Software == Softwares.Finance || TalveBex.AppConstants.Software == Softwares.Loan ||
            TalveBex.AppConstants.Software == Softwares.AS)
        {
          query = query + Hebrew.GetString(960989332 ^ 960899722) + thirdFilter + Hebrew.GetString(unchecked(-(1099524981)) ^ -1099483219) +
                   thirdFilter + Hebrew.GetString(~-967980411 ^ 968069420) + thirdFilter + Hebrew.GetString(491565248 ^ 491590994) +
                   thirdFilter +
                   Hebrew.GetString(~634727282 ^ -634686899);
        }
        if (TalveBex.AppConstants.Software == Softwares.AS)
        {
          query = query + Hebrew.GetString(-1435525781 ^ -1435616649) + thirdFilter + Hebrew.GetString(541223761 ^ 541311865);
        }
      }
      query += Hebrew.GetString(-1459781741 ^ -1459824877);
      var oleDbCommand = new OleDbCommand(query, Connection);
      // The single date parameter is added in exactly the case where the date clauses were
      // appended, which keeps the query text and its parameters in step.
      if (date != null)
      {
        oleDbCommand.Parameters.AddWithValue(Hebrew.GetString(2141036344 ^ 2140944290), date.Value);
      }
      var reader = oleDbCommand.ExecuteReader();
      if (reader.HasRows)
      {
        reader.Read();
        // A DBNull value reads as an empty string through ToString, which leaves total at 0.
        // Otherwise double.Parse converts the value using the current culture's number format.
        if (reader[Hebrew.GetString(75937559 ^ 75964349)].ToString() != "")
        {
          total = double.Parse(reader[Hebrew.GetString(unchecked(-(-1899181560)) ^ 1899142482)].ToString());
        }
      }
      reader.Close();
      if (TalveBex.AppConstants.Software == Softwares.Loan || TalveBex.AppConstants.Software == Softwares.AS)
      {
        // Only Loan or AS reach this point, and only when the prefix chosen above equals this
        // fixed text.
        if (prefix == Hebrew.GetString(unchecked(-209348555 + -1914442192) ^ -2123837421))
        {
          var idList = "";
          query = Hebrew.GetString(-226477188 << 6 ^ -1609599038);
          oleDbCommand = new OleDbCommand(query, Connection);
          oleDbCommand.Parameters.AddWithValue(Hebrew.GetString(unchecked(-(2065779766)) ^ -2065749072), date);
          reader = oleDbCommand.ExecuteReader();
          while (reader.Read())
          {
            // Each id returned is placed between the same two fixed texts and appended, so the
            // list grows by one such piece per row.
            idList = idList + Hebrew.GetString(-1719753468 ^ -1719726526) + reader[Hebrew.GetString(1745344209 ^ 1745255867)] +
                Hebrew.GetString(1933921780 << 4 ^ 878015686);
          }
          reader.Close();
          if (idList != "")
          {
            // The last three characters are cut from the list before it is inserted twice into the
            // next query. An empty list skips this stage, and total keeps the first result.
            idList = idList.Substring(0, idList.Length - 3);
            query = Hebrew.GetString(-777899477 ^ -777807431) + idList + Hebrew.GetString(unchecked(-1702711823 - -1384621116) ^ -317981043) +
                idList +
                Hebrew.GetString(1088587136 ^ 1088629642);
            oleDbCommand = new OleDbCommand(query, Connection);
            reader = oleDbCommand.ExecuteReader();
            if (reader.Read() && reader[Hebrew.GetString(-777899477 ^ -777807231)].ToString() != "")
            {
              // This second result is added to the first rather than replacing it; a DBNull result
              // again leaves the total unchanged.
              total += double.Parse(reader[Hebrew.GetString(unchecked(-(-1898077380)) ^ 1898181742)].ToString());
            }
            reader.Close();
          }
        }
      }
      return total;
    }

    
    public static bool HasStatisticsAfter(DateTime date)
    {
      // Opens the connection itself and closes it at the end, so Connection is left closed for any
      // later caller.
      Utils.OpenConnection();
      var found = false;
      var command = new OleDbCommand(Hebrew.GetString(541223761 ^ 541312297), Connection);
      command.Parameters.AddWithValue(Hebrew.GetString(170044174 ^ 170079092), date);
      var reader = command.ExecuteReader();
      if (reader.HasRows)
      {
        found = true;
      }
      reader.Close();
      // The second query runs even when the first already found rows. A row from either query
      // makes the result true.
      var secondCommand = new OleDbCommand(Hebrew.GetString(-1459781741 ^ -1459826545), Connection);
      secondCommand.Parameters.AddWithValue(Hebrew.GetString(unchecked(-1894780959 + 349886058) ^ -1544856015), date);
      var secondReader = secondCommand.ExecuteReader();
      if (secondReader.HasRows)
      {
        found = true;
      }
      secondReader.Close();
      Connection.Close();
      return found;
    }
    }
}
