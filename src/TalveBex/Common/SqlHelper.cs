/*
 * Static OleDb data access built around one shared Connection, with LocalConnection kept on the
 * local file for network settings. It offers existence checks, inserts, updates and deletes with
 * parameters built from DBQueryField lists, id and invoice number generation, version checks, a
 * database health check and file-copy backups. Some methods open and close Connection themselves,
 * while others, such as Insert, ExecuteUpdate, GetNextId, GetNewFactorNumber, ExecuteNonQuery and
 * ExecuteScalar, expect the caller to have opened it. InitNetworkConnection can replace Connection
 * and change AppConstants.DataRoot, so it has to run before any code that relies on them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Data.OleDb;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Controls;

namespace TalveBex.Common
{
  internal class SqlHelper
  {
    /// <summary>
    /// The numeric values index the 19-entry folderNames and logNames arrays in CreateBackup, so
    /// each value must stay within 0 to 18. The values do not follow declaration order: dbEng is
    /// 16, and ToolData is 14.
    /// </summary>
    public enum BackupKind {
      Main = 0,
      dbEng = 16,
      Store = 1,
      TourDB = 2,
      Office = 3,
      Zar = 4,
      ZarForoosh = 5,
      ZarKharid = 6,
      ZarNegahdari = 7,
      Omoomi = 8,
      Prs = 9,
      ToolData = 14,
      // Kinds named by the upgrade steps; they copy the database alone.
      isReceiveManhin = 10,
      BeforeUpgrade = 11,
      TestConn = 12,
      BeforeRestore = 13,
      AzmayeshMadrese = 17,
      AzmayeshHirman = 18,
    }

    // The provider and password text are hidden; the stand-in names only the file (AppConstants.DatabaseFile).
    private static string ConnectionString = "Data Source=" + Path.Combine(AppConstants.DataRoot, AppConstants.DatabaseName + AppConstants.DatabaseExtension);

    /// <summary>
    /// Both connections start on the same string. InitNetworkConnection may later swap Connection
    /// for one on NetworkPath, while LocalConnection stays on the local file, where
    /// LoadNetworkSettings and ResetNetworkSettings read and write.
    /// </summary>
    public static OleDbConnection Connection = new OleDbConnection(ConnectionString);
    public static OleDbConnection LocalConnection = new OleDbConnection(ConnectionString);
    /// <summary>
    /// Set by LoadNetworkSettings. CreateBackup reads it to choose between the network database
    /// name and folder and the local ones.
    /// </summary>
    public static bool IsNetwork;
    public static string NetworkPath = "";
    /// <summary>
    /// Read by the switch in CheckServerVersion, so it must be assigned before that call. Any value
    /// not listed there leaves the required version unset.
    /// </summary>
    public static string ClientVersion;

    /// <summary>
    /// Returns the first field whose SubID equals subId. When none matches, FirstOrDefault gives
    /// DBField's default value.
    /// </summary>
    public static DBField FindField(int subId, DBField[] fields)
    {
      return fields.FirstOrDefault(item => item.SubID == subId);
    }
    /// <summary>
    /// Linear scan that returns the index of the first field with the given SubID, so the earliest
    /// entry wins among duplicates. Returns -1 when no field matches.
    /// </summary>
    public static int IndexOfField(int subId, DBField[] fields)
    {
      for (int i = 0; i < fields.Length; i++)
      {
        if (fields[i].SubID == subId)
        {
          return i;
        }
      }
      return -1;
    }

    /// <summary>
    /// This overload and the ones below fill the missing second and third conditions with null and
    /// keepOpen with false, then forward to the full ten-argument version.
    /// </summary>
    public static bool Exists(string table, string field, string value, string idField, int id)
    {
      return Exists(table, field, value, null, null, idField, id, false);
    }

    public static bool Exists(string table, string field, string value, string idField, int id, bool keepOpen)
    {
      return Exists(table, field, value, null, null, idField, id, keepOpen);
    }

    public static bool Exists(string table, string field, string value, string field2, string value2, string idField, int id)
    {
      return Exists(table, field, value, field2, value2, null, null, idField, id, false);
    }

    public static bool Exists(string table, string field, string value, string field2, string value2, string idField, int id, bool keepOpen)
    {
      return Exists(table, field, value, field2, value2, null, null, idField, id, keepOpen);
    }

    public static bool Exists(string table, string field, string value, string field2, string value2, string field3, string value3, string idField, int id)
    {
      return Exists(table, field, value, field2, value2, field3, value3, idField, id, false);
    }

    /// <summary>
    /// The table, field and id names are joined into the SQL text, while value, value2 and value3
    /// are sent as parameters. A second or third condition is added only when both its field and
    /// its value are non-null. Returns true if the reader yields at least one row.
    /// </summary>
    public static bool Exists(string table, string field, string value, string field2, string value2, string field3, string value3, string idField, int id, bool keepOpen)
    {
      bool result = false;
      string query = "UjFp6prWxM" + table + "XNVpWpKf02" + field + "yWupaGn6yP";
      if (field2 != null && value2 != null)
      {
        query += "X7FpiXXATA" + field2 + "fGmpYS58wZ";
      }

      if (field3 != null && value3 != null)
      {
        query += "JARpvDbsOC" + field3 + "DKTpiMOXJP";
      }

      // A negative id, for example -1, leaves out the id condition. An id of 0 or more appends a
      // condition on idField, with the id written into the SQL as literal text.
      if (id >= 0)
      {
        query += "Lp3pngMWgj" + idField + "]" + id.ToString();
      }

      // With keepOpen true the caller owns an already open Connection: this method neither opens
      // nor closes it, so several checks can share one open connection.
      if (!keepOpen)
      {
        ValdaLor.Code.Utils.OpenConnection();
      }

      OleDbCommand command = new OleDbCommand(query, Connection);
      // OleDb matches parameters by position, not by name, so they are added in the same order in
      // which their conditions were appended to the query.
      command.Parameters.AddWithValue("ZQrpGKOjWM", value);
      if (field2 != null && value2 != null)
      {
        command.Parameters.AddWithValue("XhRpsHT8uZ", value2);
      }

      if (field3 != null && value3 != null)
      {
        command.Parameters.AddWithValue("uMkpyxFTNj", value3);
      }

      OleDbDataReader reader = command.ExecuteReader();
      if (reader.HasRows)
      {
        result = true;
      }
      reader.Close();
      if (!keepOpen)
      {
        Connection.Close();
      }
      return result;
    }

    public static bool ExistsLike(string table, string field, string value, string field2, string value2, string idField, int id)
    {
      return ExistsLike(table, field, value, field2, value2, null, null, idField, id, false);
    }

    public static bool ExistsLike(string table, string field, string value, string field2, string value2, string idField, int id, bool keepOpen)
    {
      return ExistsLike(table, field, value, field2, value2, null, null, idField, id, keepOpen);
    }

    public static bool ExistsLike(string table, string field, string value, string field2, string value2, string field3, string value3, string idField, int id)
    {
      return ExistsLike(table, field, value, field2, value2, field3, value3, idField, id, false);
    }

    /// <summary>
    /// Built the same way as Exists, with its own query fragments. The optional conditions, the id
    /// rule and the keepOpen handling work exactly as they do there.
    /// </summary>
    public static bool ExistsLike(string table, string field, string value, string field2, string value2, string field3, string value3, string idField, int id, bool keepOpen)
    {
      bool result = false;
      string query = "JSZpvvjYXn" + table + "tW8plyeOzI" + field + "fzArMZ4qZY";
      if (field2 != null && value2 != null)
      {
        query += "GKzpbTgZOh" + field2 + "PqkpIqn4eQ";
      }

      if (field3 != null && value3 != null)
      {
        query += "mP2pvuVZBU" + field3 + "UGqpEvx4Jm";
      }

      if (id >= 0)
      {
        query += "OKepaxdrEN" + idField + "xT9plWvaSI" + id.ToString();
      }

      if (!keepOpen)
      {
        ValdaLor.Code.Utils.OpenConnection();
      }

      OleDbCommand command = new OleDbCommand(query, Connection);
      command.Parameters.AddWithValue("z7kHQgfKdn", value);
      if (field2 != null && value2 != null)
      {
        command.Parameters.AddWithValue("kp1piXytjv", value2);
      }

      if (field3 != null && value3 != null)
      {
        command.Parameters.AddWithValue("yymlpnAwtU", value3);
      }

      OleDbDataReader reader = command.ExecuteReader();
      if (reader.HasRows)
      {
        result = true;
      }
      reader.Close();
      if (!keepOpen)
      {
        Connection.Close();
      }
      return result;
    }

    /// <summary>
    /// Fields marked Ignore add no parameter, just as Insert and ExecuteUpdate leave them out of
    /// the SQL, which keeps the parameter positions aligned. Both null and DBNull become DBNull
    /// parameters.
    /// </summary>
    private static void AddParameter(OleDbCommand command, DBQueryField field)
    {
      if (field.DataType == DBDataType.Ignore)
      {
        return;
      }
      if (field.Value == DBNull.Value || field.Value == null)
      {
        command.Parameters.AddWithValue("Z3oHIHEz7k" + field.Name, DBNull.Value);
        return;
      }
      // Each cast unboxes field.Value, so the stored object must be exactly the listed type, or an
      // InvalidCastException is thrown. DateTime and Now are not listed, so a non-null value of
      // either type adds no parameter, which matches Insert and ExecuteUpdate writing those values
      // straight into the SQL.
      switch (field.DataType)
      {
        case DBDataType.String:
        case DBDataType.StringTrim:
          command.Parameters.AddWithValue("K2eHKBCdTG" + field.Name, (string)field.Value);
          break;
        case DBDataType.Integer:
          command.Parameters.AddWithValue("k8BHSPKZF6" + field.Name, (int)field.Value);
          break;
        case DBDataType.Double:
          command.Parameters.AddWithValue("SoXHP5EvxS" + field.Name, (double)field.Value);
          break;
        case DBDataType.Date:
          command.Parameters.AddWithValue("NCBHzBpeXv" + field.Name, (DateTime)field.Value);
          break;
        case DBDataType.Boolean:
          command.Parameters.AddWithValue("c68HDFFdkX" + field.Name, (bool)field.Value);
          break;
      }
    }

    /// <summary>
    /// Needs an open Connection. Returns the scalar result plus one, so 41 gives 42. Any exception
    /// falls back to 1, including a DBNull result that cannot be cast to int.
    /// </summary>
    public static int GetNextId(string table, string idField)
    {
      OleDbCommand command = new OleDbCommand("DHVphbxUFa" + idField + "EbhpBZHaE6" + table, Connection);
      int i = 1;
      try
      {
        i = (int)command.ExecuteScalar() + 1;
      }
      catch
      {
      }
      return i;
    }

    /// <summary>
    /// fields[0] is taken as the id column: its Name is passed to GetNextId and its Value is
    /// overwritten with the new id before the insert runs. The connection stays open across both
    /// steps.
    /// </summary>
    public static int InsertWithNewId(List<DBQueryField> fields, string table)
    {
      ValdaLor.Code.Utils.OpenConnection();
      int id = GetNextId(table, fields[0].Name);
      fields[0].Value = id;
      Insert(fields, table);
      Connection.Close();
      return id;
    }

    /// <summary>
    /// Needs an open Connection. Every field that is not Ignore appends a prefixed column name and
    /// a value entry. Substring(2) then removes the first two characters of each combined list, so
    /// at least one field that is not Ignore is required, or Substring throws.
    /// </summary>
    public static void Insert(List<DBQueryField> fields, string table)
    {
      string names = "";
      string values = "";
      foreach (DBQueryField field in fields)
      {
        if (field.DataType != DBDataType.Ignore)
        {
          // A non-null DateTime is written into the SQL as quoted, formatted text and a non-null
          // Now as fixed text, so neither needs a parameter. A DateTime field holding DBNull falls
          // through to a placeholder, and AddParameter sends DBNull for it.
          if (field.Value != DBNull.Value && field.DataType == DBDataType.DateTime)
          {
            names += "MKEpGuyC49" + field.Name;
            values = values + "'" + ((DateTime)field.Value).ToString("z9VpB9F6Ag") + "'";
          }
          else
          {
            if (field.Value != DBNull.Value && field.DataType == DBDataType.Now)
            {
              names += "Dp0pJ0Otx5" + field.Name;
              values += "mP1pWp08rf";
            }
            else
            {
              names += "FT7paViQYs" + field.Name;
              values = values + "SqZp2d3dgl" + field.Name;
            }
          }
        }
      }
      OleDbCommand command = new OleDbCommand("ie6pNlSw4L" + table + "7qcpil8TNA" + names.Substring(2) + "fwCp51gEbd" + values.Substring(2) + "hgNpiOvjDq", Connection);
      // AddParameter skips exactly the fields left without a placeholder above, so the positional
      // order of the parameters still matches the SQL.
      foreach (DBQueryField field in fields)
      {
        AddParameter(command, field);
      }
      command.ExecuteNonQuery();
    }

    /// <summary>
    /// Opens Connection, runs ExecuteUpdate and closes it. Returns the number of rows affected.
    /// </summary>
    public static int Update(List<DBQueryField> fields, string table)
    {
      ValdaLor.Code.Utils.OpenConnection();
      int count = ExecuteUpdate(fields, table);
      Connection.Close();
      return count;
    }

    /// <summary>
    /// Needs an open Connection. fields[0] is the key used in the WHERE part, and fields[1] onward
    /// build the SET list, with the same DateTime, Now and placeholder rules as Insert.
    /// </summary>
    public static int ExecuteUpdate(List<DBQueryField> fields, string table)
    {
      string assignments = "";
      for (int i = 1; i < fields.Count; i++)
      {
        if (fields[i].DataType != DBDataType.Ignore)
        {
          if (fields[i].Value != DBNull.Value && fields[i].DataType == DBDataType.DateTime)
          {
            string date = ((DateTime)fields[i].Value).ToString("7PwpkbenAR");
            assignments = assignments + "SPgphL1tOA" + fields[i].Name + "NGCpSMqpOo'" + date + "Zfjp1JRffM";
            continue;
          }
          if (fields[i].Value != DBNull.Value && fields[i].DataType == DBDataType.Now)
          {
            assignments = assignments + "SPgphL1tOA" + fields[i].Name + "WNUpPZIiyW";
            continue;
          }
          assignments = assignments + "SPgphL1tOA" + fields[i].Name + "EqLpk2jxcA" + fields[i].Name;
        }
      }
      OleDbCommand command = new OleDbCommand("uYOprH2RZB" + table + "co4pr2hqgt" + assignments.Substring(2) + "3qhpKTQe3v" + fields[0].Name + "IjTp3tJWWI" + fields[0].Name, Connection);
      // The SET parameters come first and the key parameter last, because OleDb binds by position
      // and the key placeholder comes last in the SQL.
      for (int i = 1; i < fields.Count; i++)
      {
        AddParameter(command, fields[i]);
      }
      AddParameter(command, fields[0]);
      return command.ExecuteNonQuery();
    }

    /// <summary>
    /// Every field in the list becomes a condition, and Substring(4) removes the first four
    /// characters of the combined text. An empty list therefore throws before the connection is
    /// opened. Returns the number of rows deleted.
    /// </summary>
    public static int Delete(string table, List<DBQueryField> fields)
    {
      string conditions = "";
      foreach (DBQueryField field in fields)
      {
        conditions = conditions + "ypQpdACa40" + field.Name + "GLuIRyhTW" + field.Name;
      }
      string query = "P2gpMzP7BE" + table + "VmOpFsOqtc" + conditions.Substring(4);
      ValdaLor.Code.Utils.OpenConnection();
      OleDbCommand command = new OleDbCommand(query, Connection);
      foreach (DBQueryField field in fields)
      {
        AddParameter(command, field);
      }
      int result = command.ExecuteNonQuery();
      Connection.Close();
      return result;
    }

    /// <summary>
    /// Runs raw SQL text on Connection. The caller must have opened it.
    /// </summary>
    public static int ExecuteNonQuery(string query)
    {
      OleDbCommand command = new OleDbCommand(query, Connection);
      return command.ExecuteNonQuery();
    }

    /// <summary>
    /// Same as ExecuteNonQuery but on LocalConnection, which the caller must have opened.
    /// </summary>
    public static int ExecuteNonQueryLocal(string query)
    {
      OleDbCommand command = new OleDbCommand(query, LocalConnection);
      return command.ExecuteNonQuery();
    }

    public static object ExecuteScalar(string query)
    {
      OleDbCommand command = new OleDbCommand(query, Connection);
      return command.ExecuteScalar();
    }

    /// <summary>
    /// Needs an open Connection. Finds a starting number for the pattern, either from the cached
    /// MaxNumber or from a query over the date range, then steps upward until the formatted number
    /// matches no row in numberField. When no pattern has the requested ID, index stays 0 and the
    /// first pattern is used.
    /// </summary>
    public static string GetNewFactorNumber(string table, string idField, string dateField, string numberField, FactorPatterns pattern)
    {
      DateTime? fromDate = null;
      DateTime? toDate = null;
      int index = 0;
      for (int i = 0; i < AppConstants.Patterns.Length; i++)
      {
        if (AppConstants.Patterns[i].ID == (int)pattern)
        {
          index = i;
          break;
        }
      }
      int number = 0;
      int resetId = Pattern.GetResetID(AppConstants.Patterns[index].ResetCode);
      // Reset codes 0 to 3 use the current period, and 4 to 7 do not. The switch maps 0 to 1, 1
      // and 4 to 2, 2 and 5 to 3, 3 and 6 to 4, and 7 to 7. Any other code leaves period at 0.
      bool inCurrentPeriod = resetId < 4;
      int period = 0;
      switch (resetId)
      {
        case 0:
          period = 1;
          break;       
        case 1:
        case 4:
          period = 2;
          break;      
        case 2:
        case 5:
          period = 3;
          break;       
        case 3:
        case 6:
          period = 4;
          break;     
        case 7:
          period = 7;
          break;
      }
      ValdaLor.Code.Utils.SetDates(period, ref fromDate, ref toDate, inCurrentPeriod);
      Pattern current = AppConstants.Patterns[index];
      current.TempNumber = current.MaxNumber;
      // A cached MaxNumber of 0 or more is used only when MaxDate falls inside the from/to range,
      // and a missing bound is not checked. For example, MaxNumber 99 inside the range gives
      // number 100. When MaxNumber is out of range, number stays 0 and only the Start floor below
      // applies.
      if (current.MaxNumber >= 0)
      {
        bool useMax = true;
        if (fromDate.HasValue && AppConstants.Patterns[index].MaxDate < fromDate)
        {
          useMax = false;
        }
        else
        {
          if (toDate.HasValue && AppConstants.Patterns[index].MaxDate > toDate)
          {
            useMax = false;
          }
        }
        if (useMax)
        {
          number = AppConstants.Patterns[index].MaxNumber + 1;
        }
      }
      else
      {
        // A negative MaxNumber means there is no cached value, so the number is read from the
        // table with GetDateCmd limited to the date range. A failed read or a non-int result
        // counts as 0.
        OleDbCommand maxCommand = ValdaLor.Code.Utils.GetDateCmd("W5dVotxztR" + idField + "s9LVgJuSUM" + table + "SFKVk6JzpJ", dateField, fromDate, toDate);
        try
        {
          number = (int)maxCommand.ExecuteScalar();
        }
        catch
        {
          number = 0;
        }
      }
      // Raises the number to at least Start - 1, so that the first increment inside the loop
      // reaches Start. With Start 500 and number 0, the first candidate is 500.
      if (number < AppConstants.Patterns[index].Start - 1)
      {
        number = AppConstants.Patterns[index].Start - 1;
      }
      current.TempNumber = number;
      string lastNumber = "";
      string factorNumber;
      int count;
      do
      {
        number++;
        factorNumber = Pattern.GetFactorNumber(DateTime.Today, number, AppConstants.Patterns[index].PatternCode);
        // If a pattern formats two consecutive numbers to the same text, the loop would never end,
        // so it stops and returns that repeated text.
        if (lastNumber == factorNumber)
        {
          break;
        }
        lastNumber = factorNumber;
        // The candidate text is quoted into the SQL. If the count query fails, count stays 0 and
        // the candidate is accepted.
        OleDbCommand command = new OleDbCommand("DqSVPegHJd" + idField + "6m1V0W1K3y" + table + "Ma0Mci3TLE" + numberField + "ziJVKkkzGg" + factorNumber + "'", Connection);
        count = 0;
        try
        {
          count = (int)command.ExecuteScalar();
        }
        catch
        {
        }
      }
      while (count != 0);
      return factorNumber;
    }

    public static bool IsReferenced(string table, string field, int id)
    {
      return IsReferenced(table, field, id, "");
    }

    /// <summary>
    /// condition is appended to the SQL exactly as given, so it must be empty or a complete SQL
    /// fragment. Opens and closes Connection and returns true when the count is above zero.
    /// </summary>
    public static bool IsReferenced(string table, string field, int id, string condition)
    {
      ValdaLor.Code.Utils.OpenConnection();
      int count = (int)ExecuteScalar("xi3IBc65mn" + table + "G0MIdnt0Xo" + table + "VUEIgBeKcn" + field + "gPHIVrwVCp" + id.ToString() + condition);
      Connection.Close();
      return count > 0;
    }

    /// <summary>
    /// Returns true only when version is strictly lower than required, and false when they are
    /// equal. Components are compared as numbers, so "1.2.0" against "1.10" gives true.
    /// </summary>
    public static bool IsVersionLower(string version, string required)
    {
      Version requiredVersion = new Version(required);
      Version currentVersion = new Version(version);
      if (currentVersion.CompareTo(requiredVersion) >= 0)
      {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Needs an open Connection. Writes the assembly version to the database only when it is newer
    /// than the stored version, and returns true in that case. An older or equal assembly version,
    /// or any exception, returns false.
    /// </summary>
    public static bool UpdateDatabaseVersion()
    {
      try
      {
        Version dbVersion = new Version((string)ExecuteScalar("FGhIGDKUc6"));
        Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;
        if (appVersion.CompareTo(dbVersion) > 0)
        {
          ExecuteNonQuery("ndYIwlWXjS" + appVersion + "NKzIPWJg9f");
          return true;
        }
      }
      catch
      {
      }
      return false;
    }
    /// <summary>
    /// An application newer than the database shows a notice and returns false. An older one offers
    /// to update, and on Yes calls CheckUpdatesNet and then ExitApp. Both cases return false, while
    /// equal versions or any swallowed exception return true. Closing an already closed connection
    /// in finally does nothing.
    /// </summary>
    public static bool CheckVersion()
    {
      try
      {
        ValdaLor.Code.Utils.OpenConnection();
        Version dbVersion = new Version((string)ExecuteScalar("HbA4ye4W5H"));
        Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;
        if (appVersion.CompareTo(dbVersion) > 0)
        {
          Connection.Close();
          MessageBoxFa.Show("ZmReGYBhee" + appVersion + "K28eRXfeDQ" + dbVersion, "Zw5wSjWQe7", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
          return false;
        }
        if (appVersion.CompareTo(dbVersion) < 0)
        {
          Connection.Close();
          if (MessageBoxFa.Show("UcDeIkJeUH" + appVersion + "guNe37HO4v" + dbVersion, "Zw5wSjWQe7", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
          {
            ValdaLor.Code.Utils.CheckUpdatesNet();
            ValdaLor.Code.Utils.ExitApp();
          }
          return false;
        }
      }
      catch
      {
      }
      finally
      {
        Connection.Close();
      }
      return true;
    }
    /// <summary>
    /// Listed ClientVersion values map to a required server version, and an unlisted value leaves
    /// it unset. A required version higher than the one read from the server shows a notice and
    /// returns false. Any exception is swallowed, and the method then returns true.
    /// </summary>
    public static bool CheckServerVersion()
    {
      try
      {
        string requiredVersion = "";
        switch (ClientVersion)
        {
          case "v5.0.0":
          case "v5.0.4":
            requiredVersion = "CvzD77sLQR";
            break;
          case "v6.0.0":
          case "v6.0.1":
            requiredVersion = "WYKDWh8vF4";
            break;
          case "v7.0.0":
          case "v7.0.1":
            requiredVersion = "Z0sDs4vdJ8";
            break;
        }
        ValdaLor.Code.Utils.OpenConnection();
        Version serverVersion = new Version((string)ExecuteScalar("TjjD58O7eP"));
        Version dbVersion = new Version(requiredVersion);
        if (dbVersion.CompareTo(serverVersion) > 0)
        {
          Connection.Close();
          MessageBoxFa.Show("ZFZDAOVPaZ" + dbVersion + "lNYDp6dORi" + serverVersion, "Zw5wSjWQe7", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
          return false;
        }
      }
      catch
      {
      }
      finally
      {
        Connection.Close();
      }
      return true;
    }

    /// <summary>
    /// Opens and closes Connection itself. If the query fails or returns null, ToString throws, and
    /// the fixed fallback text set before the try is returned instead.
    /// </summary>
    public static string GetDatabaseVersion()
    {
      ValdaLor.Code.Utils.OpenConnection();
      OleDbCommand command = new OleDbCommand("GDIB0uCGuq", Connection);
      string result = "KTcBx99QXW";
      try
      {
        result = command.ExecuteScalar().ToString();
      }
      catch
      {
      }
      Connection.Close();
      return result;
    }

    /// <summary>
    /// Needs an open Connection. Any failure of the probe reader counts as a missing table and runs
    /// the creation command, and an error from that command reaches the caller.
    /// </summary>
    public static void EnsureTable()
    {
      bool missing = true;
      OleDbCommand command = new OleDbCommand("GpYBW2x7L9", Connection);
      try
      {
        command.ExecuteReader().Close();
        missing = false;
      }
      catch
      {
        missing = true;
      }
      if (missing)
      {
        ExecuteNonQuery("zosImtPu1e");
      }
    }

    /// <summary>
    /// A one-to-one mapping for the listed document types. Any other type, Creditor for example,
    /// falls back to FinanceTypes.Pay.
    /// </summary>
    public static FinanceTypes ToFinanceType(DocTypes docType)
    {
      switch (docType)
      {
        case DocTypes.Received:
          return FinanceTypes.Received;
        case DocTypes.Pay:
          return FinanceTypes.Pay;
        case DocTypes.Fund:
          return FinanceTypes.Fund;
        case DocTypes.Harvest:
          return FinanceTypes.Harvest;
        case DocTypes.Income:
          return FinanceTypes.Income;
        case DocTypes.Cost:
          return FinanceTypes.Cost;
        case DocTypes.BuyCheck:
          return FinanceTypes.BuyCheck;
        case DocTypes.SellCheck:
          return FinanceTypes.SellCheck;
        case DocTypes.Transfer:
          return FinanceTypes.Transfer;
        case DocTypes.Wage:
          return FinanceTypes.Wage;
        case DocTypes.Dealing:
          return FinanceTypes.Dealing;
        default:
          return FinanceTypes.Pay;
      }
    }
    /// <summary>
    /// A similar mapping to SMS sections, with inventory and factor types included. Any unlisted
    /// type falls back to Pay.
    /// </summary>
    public static ValdaLor.Code.SMS.SMSSections ToSmsSection(DocTypes docType)
    {
      switch (docType)
      {
        case DocTypes.Received:
          return ValdaLor.Code.SMS.SMSSections.Receive;
        case DocTypes.Pay:
          return ValdaLor.Code.SMS.SMSSections.Pay;
        case DocTypes.Fund:
          return ValdaLor.Code.SMS.SMSSections.Fund;
        case DocTypes.Harvest:
          return ValdaLor.Code.SMS.SMSSections.Harvest;
        case DocTypes.Income:
          return ValdaLor.Code.SMS.SMSSections.Income;
        case DocTypes.Creditor:
          return ValdaLor.Code.SMS.SMSSections.AddCreditor;
        case DocTypes.Debtor:
          return ValdaLor.Code.SMS.SMSSections.AddDebtor;
        case DocTypes.Enter:
          return ValdaLor.Code.SMS.SMSSections.InvEntry;
        case DocTypes.Exit:
          return ValdaLor.Code.SMS.SMSSections.InvExit;
        case DocTypes.InBack:
          return ValdaLor.Code.SMS.SMSSections.InvInBack;
        case DocTypes.OutBack:
          return ValdaLor.Code.SMS.SMSSections.InvOutBack;
        case DocTypes.BuyFactor:
          return ValdaLor.Code.SMS.SMSSections.FactorBuy;
        case DocTypes.SellFactor:
          return ValdaLor.Code.SMS.SMSSections.FactorSell;
        case DocTypes.BackFactor:
          return ValdaLor.Code.SMS.SMSSections.FactorBack;
        case DocTypes.ReturnFactor:
          return ValdaLor.Code.SMS.SMSSections.FactorReturn;
        case DocTypes.PreSellFactor:
          return ValdaLor.Code.SMS.SMSSections.FactorPrv;
        case DocTypes.Wage:
          return ValdaLor.Code.SMS.SMSSections.Wage;
        default:
          return ValdaLor.Code.SMS.SMSSections.Pay;
      }
    }
    /// <summary>
    /// OpenIfClosed returns whether it opened the connection, and CloseIf(state) closes it
    /// only in that case, so nested callers keep their connection open.
    /// </summary>
    public static bool IsDocumentUsed(string table, string field, int id, bool extra = false)
    {
      // Works inside a caller's open connection as well as on its own. string.Format receives
      // table, field and id as arguments 0 to 2, and the extra fragment is joined on before
      // formatting. Returns true when the count is above zero.
      bool state = OpenIfClosed();
      int count = (int)ExecuteScalar(string.Format("9TsiwdVOsF" + (extra ? "JP2iSmXOt3" : ""), table, field, id));
      CloseIf(state);
      return count > 0;
    }
    /// <summary>
    /// Needs an open Connection. Returns 0 when the setting matches the fixed text (compared in
    /// lower case), -1 when no backup date is stored, and 1 when the last backup is more than seven
    /// days old, otherwise 0. Today the 20th with a backup on the 12th gives 12 &lt; 13, so 1; a
    /// backup on the 13th gives 0.
    /// </summary>
    public static int CheckBackupState()
    {
      try
      {
        object setting = ExecuteScalar("SRl3l0CgYU");
        if (setting != DBNull.Value && setting.ToString().ToLower() == "8lCyTiItjy")
        {
          return 0;
        }
        object lastBackup = ExecuteScalar("CcKyCQI1Hz");
        // A missing row makes ExecuteScalar return null rather than DBNull, so the cast below
        // throws. The catch then turns that into 0, as it does for a null setting.
        if (lastBackup == DBNull.Value)
        {
          return -1;
        }
        if (((DateTime)lastBackup).Date < DateTime.Today.AddDays(-7))
        {
          return 1;
        }
      }
      catch
      {
      }
      return 0;
    }
    private static void TestConnection()
    {
      // Opens Connection and reads the first row. Any failure is thrown to CheckDatabase, which
      // uses it to choose between giving up and trying a repair.
      ValdaLor.Code.Utils.OpenConnection();
      // Closed also when the read fails, so that CheckDatabase's retest can open it again.
      try
      {
        OleDbDataReader reader = new OleDbCommand("CsX4iFZ5i9", Connection).ExecuteReader();
        reader.Read();
        reader.Close();
      }
      finally
      {
        Connection.Close();
      }
    }
    public static bool CheckDatabase()
    {
      // Built the same way as the default connection string, from DataRoot, so after
      // InitNetworkConnection it follows the network DataRoot.
      string text = Path.Combine(AppConstants.DataRoot, AppConstants.DatabaseName + AppConstants.DatabaseExtension);
      // Stands in for the installer's empty database: a missing file is made from db/schema.sql.
      EmptyDatabase.CreateIfMissing(text);
      if (!File.Exists(text))
      {
        MessageBoxFa.Show("Rfw5OkyrMR" + text, "8sslDp153P", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        return false;
      }
      try
      {
        TestConnection();
      }
      catch (Exception ex)
      {
        // An error message containing the fixed text ends the check at once with a notice. Any
        // other error triggers a repair and one retest.
        if (ex.Message.ToLower().Contains("bEWrl2FOh5"))
        {
          MessageBoxFa.Show("JmvrkW1fvb", "zQuuOqDl8q");
          return false;
        }
        try
        {
          // CompactDatabase(false) first makes an unlogged TourDB backup. A failure in that
          // backup, in the compaction or in the retest shows the notice and returns false.
          CompactDatabase(false);
          TestConnection();
        }
        catch
        {
          MessageBoxFa.Show("NQxrJ8OC7O", "59XlqtVM4g", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
          return false;
        }
      }
      return true;
    }
    /// <summary>
    /// Reads the first settings row from the local file. If bool.Parse fails, NetworkPath has
    /// already been updated while IsNetwork keeps its previous value, and every error is swallowed.
    /// LocalConnection is closed in every case.
    /// </summary>
    private static void LoadNetworkSettings()
    {
      try
      {
        ValdaLor.Code.Utils.OpenConnectionLocal();
        OleDbDataReader reader = new OleDbCommand("e7v4rsQ5Zr", LocalConnection).ExecuteReader();
        reader.Read();
        NetworkPath = reader["MeaIkuC9fu"].ToString();
        IsNetwork = bool.Parse(reader["No6lBIeJEy"].ToString());
        reader.Close();
      }
      catch
      {
      }
      finally
      {
        LocalConnection.Close();
      }
    }

    /// <summary>
    /// Standalone installs skip everything and return true. Otherwise the network settings are
    /// loaded, and in network mode Connection and DataRoot are switched to NetworkPath before the
    /// file check. A missing file therefore returns false with both already changed.
    /// </summary>
    public static bool InitNetworkConnection()
    {
      if (!AppConstants.IsStandalone)
      {
        LoadNetworkSettings();
        if (IsNetwork)
        {
          // NetworkPath is joined directly to the file name, so it has to end with a path
          // separator for the path to be valid.
          Connection = new OleDbConnection("Data Source=" + NetworkPath + AppConstants.NetworkDatabaseName + AppConstants.DatabaseExtension);
          AppConstants.DataRoot = NetworkPath;
          string text = NetworkPath + AppConstants.NetworkDatabaseName + AppConstants.DatabaseExtension;
          if (!File.Exists(text))
          {
            string text2 = text;
            // For paths that start with the fixed prefix, only the text shown in the message is
            // adjusted; the path checked above stays the same.
            if (text.StartsWith("Nb8TLQjucj"))
            {
              text2 = text.Replace("Zt6qLm3RcW", "") + "Yc8vBn1KsD";
            }
            MessageBoxFa.Show("mtqnOG70Eh" + text2, "Zw5wSjWQe7", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return false;
          }
        }
      }
      return true;
    }
    /// <summary>
    /// On Yes, clears the stored network settings and restarts the app. No leaves everything
    /// unchanged.
    /// </summary>
    public static void AskResetNetworkSettings()
    {
      if (MessageBoxFa.Show("I9mpADh9ON", "IENy2Kn7oF", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
      {
        ResetNetworkSettings();
        ValdaLor.Code.Utils.RestartApp();
      }
    }
    /// <summary>
    /// Opens LocalConnection, runs the fixed reset command and closes it again.
    /// </summary>
    public static void ResetNetworkSettings()
    {
      ValdaLor.Code.Utils.OpenConnectionLocal();
      ExecuteNonQueryLocal("Ryg5en5JEf");
      LocalConnection.Close();
    }
    /// <summary>
    /// The four restrictions follow the OleDb Tables schema order (catalog, schema, table name,
    /// table type), so only the table type is filtered. Column 2 of each row holds the table name.
    /// The method opens and closes the connection itself, so the connection must be passed in
    /// closed.
    /// </summary>
    public static List<string> GetTableNames(OleDbConnection connection)
    {
      string[] restrictions = new string[4]
      {
        null,
        null,
        null,
        "LtkezKf5jr"
      };
      connection.Open();
      DataTable schema = connection.GetSchema("Tables", restrictions);
      connection.Close();
      List<string> list = new List<string>();
      for (int i = 0; i < schema.Rows.Count; i++)
      {
        list.Add(schema.Rows[i][2].ToString());
      }
      return list;
    }

    /// <summary>
    /// Any state other than Open counts as closed. The returned flag records whether this call
    /// opened Connection, so a caller can pass it to CloseIf.
    /// </summary>
    public static bool OpenIfClosed()
    {
      bool result = Connection.State != ConnectionState.Open;
      if (result)
      {
        ValdaLor.Code.Utils.OpenConnection();
      }
      return result;
    }

    public static void CloseIf(bool opened)
    {
      if (opened)
      {
        Connection.Close();
      }
    }

    /// <summary>
    /// Returns true with nothing to do when auto backup is off, or when BackupDays is not 0 and
    /// fewer days than that have passed. With 3 days set and 2.5 days elapsed, no backup is made. A
    /// BackupDays of 0 backs up on every call.
    /// </summary>
    public static bool AutoBackup()
    {
      if (!ValdaLor.Code.Utils.DisplayData.BackupAuto)
      {
        return true;
      }
      TimeSpan now = new TimeSpan(DateTime.Now.Ticks);
      TimeSpan last = new TimeSpan(ValdaLor.Code.Utils.DisplayData.LastBackup.Ticks);
      if (ValdaLor.Code.Utils.DisplayData.BackupDays != 0 && now.Subtract(last).TotalDays < ValdaLor.Code.Utils.DisplayData.BackupDays)
      {
        return true;
      }
      try
      {
        // A Store backup copies only the database file. The new backup date is recorded only when
        // the returned copy exists, and any exception returns false.
        if (!File.Exists(BackupTo(ValdaLor.Code.Utils.DisplayData.BackupPath, BackupKind.Store, true)))
        {
          return false;
        }
        ValdaLor.Code.Utils.OpenConnection();
        ExecuteNonQuery("dB8plTjUyB" + ShamsiDate.FromDate(DateTime.Today) + "Vb5nMa8QwE");
        Connection.Close();
      }
      catch
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Uses the same interval rule as AutoBackup with the web settings. BackupWebType 0 builds the
    /// FTP form, and any other value builds the mail form. The date is recorded only when the
    /// dialog returns OK, and any exception returns false.
    /// </summary>
    public static bool AutoWebBackup()
    {
      if (!ValdaLor.Code.Utils.DisplayData.BackupWebAuto)
      {
        return true;
      }
      TimeSpan now = new TimeSpan(DateTime.Now.Ticks);
      TimeSpan last = new TimeSpan(ValdaLor.Code.Utils.DisplayData.LastBackupWeb.Ticks);
      if (ValdaLor.Code.Utils.DisplayData.BackupWebDays != 0 && now.Subtract(last).TotalDays < ValdaLor.Code.Utils.DisplayData.BackupWebDays)
      {
        return true;
      }
      try
      {
        if ((ValdaLor.Code.Utils.DisplayData.BackupWebType == 0 ? new TalveBex.Backup.WebBackupLoadingForm(ValdaLor.Code.Utils.DisplayData.BackupWebFtpServer, ValdaLor.Code.Utils.DisplayData.BackupWebFtpUser, ValdaLor.Code.Utils.DisplayData.BackupWebFtpPass, false) : new TalveBex.Backup.WebBackupLoadingForm(ValdaLor.Code.Utils.DisplayData.BackupWebMailServer, ValdaLor.Code.Utils.DisplayData.BackupWebPort, ValdaLor.Code.Utils.DisplayData.BackupWebSsl, ValdaLor.Code.Utils.DisplayData.BackupWebMailUser, ValdaLor.Code.Utils.DisplayData.BackupWebMailPass, ValdaLor.Code.Utils.DisplayData.BackupWebMailSender, ValdaLor.Code.Utils.DisplayData.BackupWebMailReceiver, false)).ShowDialog() == DialogResult.OK)
        {
          ValdaLor.Code.Utils.OpenConnection();
          ExecuteNonQuery("c9GIfjJ5Yn" + ShamsiDate.FromDate(DateTime.Today) + "Lk2jHs6DfG");
          Connection.Close();
          return true;
        }
        return false;
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Backs up under a folder derived from DataRoot, with no suffix.
    /// </summary>
    public static string Backup(BackupKind kind, bool log = true)
    {
      return BackupWithSuffix(kind, "", log);
    }

    /// <summary>
    /// Backs up into the given path, with no suffix.
    /// </summary>
    public static string BackupTo(string path, BackupKind kind, bool log = true)
    {
      return CreateBackup(path, kind, "", log);
    }

    public static string BackupWithSuffix(BackupKind kind, string suffix, bool log = true)
    {
      // Chooses one of two fixed fragments to append to DataRoot, depending on how DataRoot ends.
      string text = AppConstants.DataRoot;
      if (text.EndsWith("9GW2VIMSA1"))
      {
        text += "Qw3eRt5YuI";
      }
      else
      {
        text += "Pk7jHg2FdS";
      }
      return CreateBackup(text, kind, suffix, log);
    }
    /// <summary>
    /// Copies the database into a new folder named from the current time, the kind's folder name
    /// and the suffix, and returns the path of that copy. The kinds listed in the switch also copy
    /// seven data files and the attachments directory.
    /// </summary>
    public static string CreateBackup(string path, BackupKind kind, string suffix, bool log = true)
    {
      string[] folderNames = new string[19]
      {
        "ssXTxr1JQK",
        "kwNTp5Nc5U",
        "2MmTT33tor",
        "Ai1T7hqNIQ",
        "7JUTPFqvew",
        "LG9TbmJBnR",
        "mz8TGsFAEN",
        "eK5TCsJHVD",
        "89QTJuJUhF",
        "SlSTqtKfoZ",
        "al8T7gHXAP",
        "uMlTGAENcL",
        "m7qTalloIU",
        "NweTjiZ8Jn",
        "H0wTrF9Y9m",
        "Fw8Tw1K0jX",
        "BL6Tr8PBYc",
        "LptTcBW2si",
        "OHtTkSE62O"
      };
      string[] logNames = new string[19]
      {
        "ZCDTR3wZsc",
        "kecTT6A7wC",
        "IukTBknmG3",
        "ekCT9PYFpm",
        "bncTPxgh41",
        "odeTgspzjb",
        "JTUTphLsgd",
        "mTDTHIprt3",
        "HfgTVVzyaQ",
        "UWtTeIOteG",
        "wKUTCPuFu6",
        "nlqTIXffnk",
        "9wvT0ABDhr",
        "MntTi9IdSX",
        "RdsT5HzTXq",
        "DnnTu7fBKG",
        "s6WTHw8ORD",
        "fpUTWOuvC8",
        "c40Tn4ooL1"
      };
      // (int)kind indexes both 19-entry arrays, so any BackupKind value above 18 would be out of
      // range. File.Copy is called with overwrite set, so a repeated folder name replaces the
      // earlier copy.
      string stamp = DateTime.Now.ToString("tkHTPD6Ke3") + folderNames[(int)kind] + suffix;
      string folder = path;
      if (!folder.EndsWith("Nb8TLQjucj"))
      {
        folder += "Nb8TLQjucj";
      }
      string source = "";
      string target = "";
      if (IsNetwork)
      {
        folder = Path.Combine(folder, AppConstants.NetworkBackupName + "7b8Tf8Q7KM" + stamp);
        Directory.CreateDirectory(folder);
        source = Path.Combine(AppConstants.DataRoot, AppConstants.NetworkDatabaseName + AppConstants.DatabaseExtension);
        target = Path.Combine(folder, AppConstants.NetworkDatabaseName + "KYqPNjsuyP");
      }
      else
      {
        folder = Path.Combine(folder, AppConstants.BackupName + "Ro8TxzQYUF" + stamp);
        Directory.CreateDirectory(folder);
        source = Path.Combine(AppConstants.DataRoot, AppConstants.DatabaseName + AppConstants.DatabaseExtension);
        target = Path.Combine(folder, AppConstants.DatabaseName + "D8mTcvlTqO");
      }
      File.Copy(source, target, true);
      // result keeps the database copy's path, because target is reused for the extra files below.
      string result = target;
      // Store, TourDB and Office, like the upgrade kinds, are not listed here and copy only the
      // database.
      switch (kind)
      {
        case BackupKind.Main:
        case BackupKind.Zar:
        case BackupKind.ZarForoosh:
        case BackupKind.ZarKharid:
        case BackupKind.ZarNegahdari:
        case BackupKind.Omoomi:
        case BackupKind.Prs:
        case BackupKind.ToolData:
        case BackupKind.dbEng:
        case BackupKind.AzmayeshMadrese:
        case BackupKind.AzmayeshHirman:
          {
            string[] files = new string[7]
            {
              "yvjTmgE4my",
              "aMQTnGx1AK",
              "agvTEMtwQw",
              "wswTWzgXhH",
              "tZjTSzNAJS",
              "4bDTEmJijI",
              "TDpTeYXyUV"
            };
            foreach (string file in files)
            {
              // Each file is copied on its own, and a failure skips only that file. The
              // subdirectory is created before every copy.
              try
              {
                source = Path.Combine(AppConstants.DataRoot, file);
                target = Path.Combine(folder, "FctTZCDEYA" + file);
                Directory.CreateDirectory(Path.Combine(folder, "dQFT4SBpPa"));
                File.Copy(source, target, true);
              }
              catch (Exception)
              {
              }
            }
            // The attachments directory is copied only when AttachmentsDirectoryName is not empty.
            if (AppConstants.AttachmentsDirectoryName != "")
            {
              source = Path.Combine(AppConstants.DataRoot, AppConstants.AttachmentsDirectoryName);
              target = Path.Combine(folder, AppConstants.AttachmentsDirectoryName);
              ValdaLor.Code.Utils.CopyDirectory(source, target);
            }
            break;
          }
      }
      if (log)
      {
        // Log entries use Type 1, take their name from logNames[kind] and record the database
        // copy's path.
        Log.Insert(new Log
        {
          Name=logNames[(int)kind],
          Type=1,
          Desc= result
        });
      }
      return result;
    }

    public static string CompactDatabase()
    {
      return CompactDatabase(true);
    }
    public static string CompactDatabase(bool log)
    {
      // The TourDB backup runs outside the try, so a failed copy propagates to the caller, for
      // example to the catch in CheckDatabase.
      Backup(BackupKind.TourDB, log);
      string text = AppConstants.DatabaseName + "HfxTCZTwX0" + AppConstants.DatabasePassword;
      try
      {
        // If encryption throws, the unencrypted argument text is passed to the process as it is.
        text = Crypto.Encrypt(text, "XwIsZB1WP8");
      }
      catch
      {
      }
      Process process = new Process
      {
        StartInfo = new ProcessStartInfo
        {
          FileName = "QBesEGzRVc",
          Arguments = text,
          UseShellExecute = false,
          CreateNoWindow = true,
          RedirectStandardOutput = true
        }
      };
      try
      {
        // Reads only the first line of output and maps five known replies to message texts, with
        // any other reply mapped to the default text. A failure to start the process or read its
        // output returns the fixed fallback text. CheckDatabase ignores the returned text and
        // relies on its retest.
        process.Start();
        string output = process.StandardOutput.ReadLine();
        string result = "";
        switch (output)
        {
          case "bJRTugundf":
            result = "kvzTsIpDd4";
            break;
          case "ZyRTbOG5zM":
            result = "lMDTKD9Jce";
            break;
          case "cszT1kFgxa":
            result = "DLdTqdo22G";
            break;
          case "WoRTw2KD4g":
            result = "UTRTQPr5I1";
            break;
          case "IGhTaAtjAY":
            result = "HX9TAWFMkV";
            break;
          default:
            result = "WrwTF50Jq1";
            break;
        }
        return result;
      }
      catch
      {
        return "Ds4fGh7JkL";
      }
    }
  }
}
