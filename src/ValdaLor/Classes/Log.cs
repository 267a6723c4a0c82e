/*
 * Maps rows of the Log table to Log objects and writes them back. Reads join Users on UserID to
 * fill the user name fields, so a log whose user row is missing is not returned. GetList and Get
 * open the shared connection and always close it afterwards. Insert instead restores whatever
 * connection state it found. Insert and Update both build their column values through
 * GetQueryFields.
 */
#region

using System;
using System.Data.OleDb;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Entities;

#endregion

namespace ValdaLor.Classes
{
	public class Log : IEntity
	{
		public int ID { get; set; }

		public string Name { get; set; }

		public int Type { get; set; }

		public DateTime DateAndTime { get; set; }

		public string Desc { get; set; }

		public int UserID { get; set; }

		public string UserName { get; set; }

		public string UserFullName { get; set; }

		/// <summary>
		/// Each new log is stamped with the current user's ID.
		/// </summary>
		public Log()
		{
			UserID = User.CurrentUser.ID;
		}

		public Log(int id, string name)
		{
			ID = id;
			Name = name;
			UserID = User.CurrentUser.ID;
		}

		public override string ToString()
		{
			return Name;
		}
		
		#region GetList

		public static List<Log> GetList()
		{
			// The default is newest first, with no date range or user filter.
			return GetList("[Date & Time]", false, null, null, null);
		}

		/// <summary>
		/// The sort text goes into ORDER BY unchanged, and a non-null userID adds a WHERE clause on
		/// Log.UserID.
		/// </summary>
		public static List<Log> GetList(string sort, bool asc, DateTime? from, DateTime? to, int? userID)
		{
			var list = new List<Log>();
			Utils.OpenConnection();
			var reader = Utils.GetDateCmd(
				"SELECT " +
				"	Log.*, " +
				"	Users.UserName, " +
				"	Users.FirstName, " +
				"   Users.LastName " +
				"FROM Log INNER JOIN " +
				"     Users ON Log.[UserID]= Users.[ID]" +
				(userID == null ? "" : String.Format(" WHERE (Log.[UserID]={0})", userID) ) +
				" ORDER BY " + sort +
				(asc ? "" : " DESC"),
				"Log.[Date & Time]",
				from,
				to
			).ExecuteReader();
			while (reader.Read())
				list.Add(GetObject(reader));
			reader.Close();
			// The connection is closed even if it was open before the call.
			TalveBex.Common.SqlHelper.Connection.Close();
			return list;
		}

		#endregion

		public static Log Get(int id)
		{
			Log item = null;
			Utils.OpenConnection();
			// For id 5 the query ends "WHERE Log.ID=5".
			var cmd = new OleDbCommand(String.Format(
				"SELECT " +
				"	Log.*, " +
				"	Users.UserName, " +
				"	Users.FirstName, " +
				"   Users.LastName " +
				"FROM Log INNER JOIN " +
				"     Users ON Log.UserID = Users.ID WHERE {0}.{1}={2}",
				"Log",
				"ID",
				id),
				TalveBex.Common.SqlHelper.Connection);
			var reader = cmd.ExecuteReader();
			// Returns null when no row matches.
			if (reader.Read())
				item = GetObject(reader);
			reader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			return item;
		}

		/// <summary>
		/// The stored ID comes from GetNextId, not from item.ID, and is only returned; the item
		/// keeps its old ID.
		/// </summary>
		public static int Insert(Log item)
		{
			// The next ID is taken and the row inserted between OpenIfClosed and CloseIf.
			var state = TalveBex.Common.SqlHelper.OpenIfClosed();
			var ID = TalveBex.Common.SqlHelper.GetNextId("Log", "ID");
			var query = GetQueryFields(item, false);
			// Index 0 is the ID field because GetQueryFields adds it first.
			query[0].Value = ID;
			TalveBex.Common.SqlHelper.Insert(query, "Log");
			TalveBex.Common.SqlHelper.CloseIf(state);
			return ID;
		}

		public static int Update(Log item)
		{
			// Date & Time is left out of the update fields, so the insert time is not rewritten.
			return TalveBex.Common.SqlHelper.Update(GetQueryFields(item, true), "Log");
		}

		#region Helper

		private static Log GetObject(OleDbDataReader reader)
		{
			// A missing last name still yields a clean full name, because the trailing space is
			// trimmed.
			return new Log((int)reader["ID"], reader["Name"].ToString())
			{
				Type = (int)reader["Type"],
				DateAndTime = (DateTime)reader["Date & Time"],
				Desc = reader["Desc"].ToString(),
				UserID = (int)reader["UserID"],
				UserName = reader["UserName"].ToString(),
				UserFullName = (reader["FirstName"]?.ToString() + " " + reader["LastName"]?.ToString()).Trim()
			};
		}

		private static List<DBQueryField> GetQueryFields(Log item, bool isUpdate)
		{
			var query = new List<DBQueryField>();
			query.Add(new DBQueryField("ID", item.ID, DBDataType.Integer));
			// A null Name throws here.
			query.Add(new DBQueryField("Name", item.Name.Trim(), DBDataType.String));
			query.Add(new DBQueryField("Type", item.Type, DBDataType.Integer));
			query.Add(new DBQueryField("Desc", item.Desc, DBDataType.String));
			query.Add(new DBQueryField("UserID", item.UserID, DBDataType.Integer));
			// Date & Time is added only on insert.
			if (!isUpdate)
				query.Add(new DBQueryField("Date & Time", DateTime.Now, DBDataType.Now));
			return query;
		}

		#endregion

		public static SortItem[] SortItems = new[]
		{
			new SortItem("ID", "100", true),
			new SortItem("Name", "Name", true),
			new SortItem("Type", "100", true),
			new SortItem("Date & Time", "150", true)
		};
	}
}
