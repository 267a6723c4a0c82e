/*
 * Holds one row of the PropertyShow table plus static methods that read and write such rows over
 * the shared connection in TalveBex.Common.SqlHelper. Reads build each object from a data reader
 * with FormData; writes turn an object into a column list with SQLColumn and pass it to
 * SqlHelper's insert or update helpers. GetList restores the connection's earlier open or closed
 * state, while Get and InsertGroup open it through ValdaLor.Code.Utils and close it when done.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace ValdaLor.Classes
{
    public class CustomShow : ValdaLor.Entities.IEntity
    {
        int _id;
        string _name;
        string _formName;
        string _columnName;
        string _columnNameFa;
        DateTime _regTime;
        DateTime _editTime;
        int _userID;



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

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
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

        public string ColumnName
        {
            get
            {
                return _columnName;
            }
            set
            {
                _columnName = value;
            }
        }

        public string ColumnNameFa
        {
            get
            {
                return _columnNameFa;
            }
            set
            {
                _columnNameFa = value;
            }
        }

        public DateTime RegTime
        {
            get
            {
                return _regTime;
            }
            set
            {
                _regTime = value;
            }
        }

        public DateTime EditTime
        {
            get
            {
                return _editTime;
            }
            set
            {
                _editTime = value;
            }
        }

        public int UserID
        {
            get
            {
                return _userID;
            }
            set
            {
                _userID = value;
            }
        }
        #region Constructor

        /// <summary>
        /// Default class Constructor
        /// </summary>


        public CustomShow()
        { }

        /// <summary>
        /// Constructor with Args
        /// </summary>
        public CustomShow(int id, String name)
        {
            ID = id;
            // Name and FormName receive the same value; ToString returns FormName.
            FormName = Name = name;
        }
        #endregion
        public override string ToString()
        {
            return FormName;
        }
        #region Method
        /// <summary>
        /// Get List From Class
        /// </summary>
        public static List<CustomShow> GetList()
        {
            // asc is false, so rows come back by ID descending.
            return GetList("p.ID", false, null);
        }
        public static List<CustomShow> GetList(string formName)
        {
            // DESC is appended after the whole sort string, so in SQL it applies only to
            // p.ColumNameFa while F.FormName stays ascending.
            return GetList("F.FormName,p.ColumNameFa", false, formName);
        }


        public static List<CustomShow> GetList(string sort, bool asc, string formName)
        {
            List<CustomShow> a = new List<CustomShow>();
            // Records whether the connection was already open so CloseIf(b) can restore
            // the same state.
            bool b = TalveBex.Common.SqlHelper.OpenIfClosed();
            // The join keeps only PropertyShow rows whose FormName has a matching FormConfig row;
            // sort is placed into the SQL text exactly as given.
            OleDbCommand cmd = new OleDbCommand("Select p.*,F.FormName From " +
                (String.IsNullOrEmpty(formName) ? "PropertyShow " : "(Select * From PropertyShow Where FormName=?)") +
                "P,FormConfig F Where P.FormName=F.FormName Order By " + sort + (asc ? "" : "  DESC"),
                TalveBex.Common.SqlHelper.Connection);
            if (!String.IsNullOrEmpty(formName))
                cmd.Parameters.AddWithValue("@FormName", formName);
            OleDbDataReader c = cmd.ExecuteReader();
            while (c.Read())
                a.Add(FormData(c));
            c.Close();
            TalveBex.Common.SqlHelper.CloseIf(b);
            return a;
        }
        /// <summary>
        /// Get Item By Key From Class
        /// </summary>
        /// <param name="id">Select Key</param>
        /// <returns>Item</returns>
        public static CustomShow Get(int id)
        {
            // Returns null when no row has this ID; the connection is closed on return whatever
            // its state before the call.
            CustomShow a = null;
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader b = new OleDbCommand(String.Format("Select * From {0} Where {1}={2}","PropertyShow","ID",id), TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            if (b.Read())
            {
                a = FormData(b);
            }
            b.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return a;
        }

        /// <summary>
        /// Insert to Database
        /// </summary>
        /// <param name="item">Entity Class</param>
        /// <returns>Identity Key</returns>
        public static int Insert(CustomShow item)
        {
            // The column list holds ID, FormName, both column names, EditTime and UserID; Name and
            // RegTime are not written.
            return TalveBex.Common.SqlHelper.InsertWithNewId(SQLColumn(item, false), "PropertyShow");
        }
        /// <summary>
        /// Insert Partial to Database
        /// </summary>
        /// <param name="item">Class</param>
        public static void InsertPartial(CustomShow item)
        {
            TalveBex.Common.SqlHelper.InsertWithNewId(SQLColumn(item, false), "PropertyShow");
        }

        public static void InsertGroup(string formName,List<CustomShow> items)
        {
            Code.Utils.OpenConnection();
           // A null name matches the empty name.
           OleDbCommand delete = new OleDbCommand("DELETE FROM PropertyShow WHERE FormName = ?", TalveBex.Common.SqlHelper.Connection);
           delete.Parameters.AddWithValue("?", formName ?? "");
           delete.ExecuteNonQuery();
            // Deletion runs before this check, so an empty list simply clears every row for the
            // form.
            if (items.Count < 1)
            {
                TalveBex.Common.SqlHelper.Connection.Close();
                return;
            }
            OleDbCommand cmd = new OleDbCommand("Select Max(ID) From " + "PropertyShow", TalveBex.Common.SqlHelper.Connection);
            int t =1;
            try
            {
                // On an empty table Max(ID) is DBNull, the cast throws and is swallowed, and
                // numbering starts at 1; otherwise it starts one above the maximum, e.g. 41 gives
                // 42, 43 and so on.
                t = (int)cmd.ExecuteScalar() + 1;
            }
            catch
            {
            }
            foreach (CustomShow c in items)
            {
                // IDs are assigned consecutively and written back onto the caller's items.
                c.ID = t++;
                TalveBex.Common.SqlHelper.InsertWithNewId(SQLColumn(c, false), "PropertyShow");

            }
            TalveBex.Common.SqlHelper.Connection.Close();

        }
        /// <summary>
        /// Update Database
        /// </summary>
        /// <param name="item">Entity Class</param>
        public static int Update(CustomShow item)
        {
            // The column list is built with IsUpdate true; the result is whatever SqlHelper.Update
            // returns.
            return TalveBex.Common.SqlHelper.Update(SQLColumn(item, true), "PropertyShow");
        }
        /// <summary>
        /// Update Partila Database
        /// </summary>
        /// <param name="item">Entity Class</param>
        public static void UpdatePartial(CustomShow item)
        {
            TalveBex.Common.SqlHelper.Update(SQLColumn(item, true), "PropertyShow");
        }
        #endregion

        #region Is-Null Members
        static CustomShow FormData(OleDbDataReader dbReaderArg)
        {
            // The casts throw InvalidCastException if ID, UserID, RegTime or EditTime is DBNull,
            // while DBNull text columns become empty strings through ToString. FormName is filled
            // from the Name column by the constructor.
            return new CustomShow((int)dbReaderArg["ID"], dbReaderArg["Name"].ToString())
            {
                ColumnName = dbReaderArg["ColumNameEn"].ToString(),
                ColumnNameFa = dbReaderArg["ColumNameFa"].ToString(),
                RegTime = (DateTime)dbReaderArg["RegTime"],
                EditTime = (DateTime)dbReaderArg["EditTime"],
                UserID = (int)dbReaderArg["UserID"]
            };
        }

        static List<ValdaLor.Code.DBQueryField> SQLColumn(CustomShow item, bool IsUpdate)
        {
            List<ValdaLor.Code.DBQueryField> l = new List<ValdaLor.Code.DBQueryField>();
            l.Add(new ValdaLor.Code.DBQueryField("ID", item.ID, ValdaLor.Code.DBDataType.Integer));
            l.Add(new ValdaLor.Code.DBQueryField("FormName", item.FormName, ValdaLor.Code.DBDataType.StringTrim));
            l.Add(new ValdaLor.Code.DBQueryField("ColumNameEn", item.ColumnName, ValdaLor.Code.DBDataType.StringTrim));
            l.Add(new ValdaLor.Code.DBQueryField("ColumNameFa", item.ColumnNameFa, ValdaLor.Code.DBDataType.StringTrim));
            // EditTime and UserID come from the clock and User.CurrentUser at call time, not from
            // the item's own fields.
            l.Add(new ValdaLor.Code.DBQueryField("EditTime", DateTime.Now, ValdaLor.Code.DBDataType.Now));
            l.Add(new ValdaLor.Code.DBQueryField("UserID", User.CurrentUser.ID, ValdaLor.Code.DBDataType.Integer));
            return l;
        }
        #endregion
    }
}
