using System;
using System.Data.OleDb;

namespace ValdaLor.Classes
{
    /// <summary>
    /// The saved two-level sort of one report screen, keyed by the screen's title (FormName), and
    /// whether the screen's saved column choices (CustomShow rows of the same FormName) are to be
    /// applied. Each screen has one row in FormConfig; CustomShow.GetList joins its rows to that
    /// row by FormName.
    /// </summary>
    public class CustomSort
    {
        int _id;
        string _formName;
        string _level1Name;
        bool _level1Asc;
        string _level2Name;
        bool _level2Asc;
        bool _useCustomShow;

        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string FormName
        {
            get
            {
                return _formName;
            }
            set
            {
                _formName = value;
            }
        }

        public string Level1Name
        {
            get
            {
                return _level1Name;
            }
            set
            {
                _level1Name = value;
            }
        }

        public bool Level1Asc
        {
            get
            {
                return _level1Asc;
            }
            set
            {
                _level1Asc = value;
            }
        }

        public string Level2Name
        {
            get
            {
                return _level2Name;
            }
            set
            {
                _level2Name = value;
            }
        }

        public bool Level2Asc
        {
            get
            {
                return _level2Asc;
            }
            set
            {
                _level2Asc = value;
            }
        }

        /// <summary>
        /// True once the screen's column choices have been saved, so they are applied on load.
        /// </summary>
        public bool UseCustomShow
        {
            get
            {
                return _useCustomShow;
            }
            set
            {
                _useCustomShow = value;
            }
        }

        #region Constructor

        /// <summary>
        /// Default class Constructor
        /// </summary>
        public CustomSort()
        { }

        /// <summary>
        /// Constructor with Args; formName is the screen's title.
        /// </summary>
        public CustomSort(int id, string formName)
        {
            ID = id;
            FormName = formName;
        }
        #endregion

        #region Method
        /// <summary>
        /// The saved sort of the screen, or null when none has been saved yet.
        /// </summary>
        public static CustomSort Get(string formName)
        {
            CustomSort a = null;
            // Callers read the saved settings both with the connection open and with it closed,
            // so it is left as it was found: CloseIf closes it only when this call opened it.
            bool b = TalveBex.Common.SqlHelper.OpenIfClosed();
            try
            {
                OleDbCommand cmd = new OleDbCommand("Select * From FormConfig Where FormName=?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@FormName", formName ?? "");
                OleDbDataReader c = cmd.ExecuteReader();
                if (c.Read())
                {
                    a = FormData(c);
                }
                c.Close();
            }
            finally
            {
                TalveBex.Common.SqlHelper.CloseIf(b);
            }
            return a;
        }

        /// <summary>
        /// Insert to Database
        /// </summary>
        /// <param name="item">Entity Class</param>
        /// <returns>Identity Key: the largest ID so far plus one, or 1 for an empty table</returns>
        public static int Insert(CustomSort item)
        {
            bool b = TalveBex.Common.SqlHelper.OpenIfClosed();
            try
            {
                int id = 1;
                object max = new OleDbCommand("Select Max(ID) From FormConfig", TalveBex.Common.SqlHelper.Connection).ExecuteScalar();
                if (max != null && max != DBNull.Value)
                {
                    id = Convert.ToInt32(max) + 1;
                }
                OleDbCommand cmd = new OleDbCommand("Insert Into FormConfig (ID, FormName, Level1Name, Level1Asc, Level2Name, Level2Asc, UseCustomShow) Values (?, ?, ?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@ID", id);
                AddValues(cmd, item);
                cmd.ExecuteNonQuery();
                return id;
            }
            finally
            {
                TalveBex.Common.SqlHelper.CloseIf(b);
            }
        }

        /// <summary>
        /// Update Database
        /// </summary>
        /// <param name="item">Entity Class</param>
        /// <returns>The number of rows changed</returns>
        public static int Update(CustomSort item)
        {
            bool b = TalveBex.Common.SqlHelper.OpenIfClosed();
            try
            {
                // OLE DB binds ? by position, so the ID comes after the SET values.
                OleDbCommand cmd = new OleDbCommand("Update FormConfig Set FormName=?, Level1Name=?, Level1Asc=?, Level2Name=?, Level2Asc=?, UseCustomShow=? Where ID=?", TalveBex.Common.SqlHelper.Connection);
                AddValues(cmd, item);
                cmd.Parameters.AddWithValue("@ID", item.ID);
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                TalveBex.Common.SqlHelper.CloseIf(b);
            }
        }
        #endregion

        #region Is-Null Members
        static CustomSort FormData(OleDbDataReader dbReaderArg)
        {
            return new CustomSort(Convert.ToInt32(dbReaderArg["ID"]), dbReaderArg["FormName"].ToString())
            {
                Level1Name = dbReaderArg["Level1Name"].ToString(),
                Level1Asc = ReadBool(dbReaderArg["Level1Asc"]),
                Level2Name = dbReaderArg["Level2Name"].ToString(),
                Level2Asc = ReadBool(dbReaderArg["Level2Asc"]),
                UseCustomShow = ReadBool(dbReaderArg["UseCustomShow"])
            };
        }

        /// <summary>
        /// A yes/no column comes back as bool from Jet and as a number from other providers; null
        /// reads as false.
        /// </summary>
        static bool ReadBool(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return false;
            }
            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// The values after the key, in the column order of Insert and Update.
        /// </summary>
        static void AddValues(OleDbCommand cmd, CustomSort item)
        {
            cmd.Parameters.AddWithValue("@FormName", item.FormName ?? "");
            cmd.Parameters.AddWithValue("@Level1Name", item.Level1Name ?? "");
            cmd.Parameters.AddWithValue("@Level1Asc", item.Level1Asc);
            cmd.Parameters.AddWithValue("@Level2Name", item.Level2Name ?? "");
            cmd.Parameters.AddWithValue("@Level2Asc", item.Level2Asc);
            cmd.Parameters.AddWithValue("@UseCustomShow", item.UseCustomShow);
        }
        #endregion
    }
}
