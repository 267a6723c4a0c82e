/*
 * Loads each row of the third-party group table as an id/name item; the shared connection is
 * closed again before the list is returned.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using AppHelpers;
using yg9hq1wSLlPIWQO9yJb;

namespace AccessFormSync
{
	internal partial class DatabaseMaintenance : TalveBex.Common.SqlHelper
	{
		public static List<RecordItem> LoadRecords()
		{
			List<RecordItem> list = new List<RecordItem>();
			ValdaLor.Code.Utils.OpenConnection();
			OleDbCommand oleDbCommand = new OleDbCommand("SELECT THRDPTYGROUPID, THRDPTYGROUPNAME FROM TB_2NDSTAGETHRDPTYGROUP", TalveBex.Common.SqlHelper.Connection);
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				// The unboxing cast succeeds only if the id column holds a 32-bit integer; any
				// other stored type throws InvalidCastException.
				list.Add(new RecordItem((int)oleDbDataReader["THRDPTYGROUPID"], oleDbDataReader["THRDPTYGROUPNAME"].ToString()));
			}
			oleDbDataReader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
			return list;
		}
	}
}
