/*
 * Represents a row of the users table and offers static methods that read, insert, update and
 * delete such rows through the shared TalveBex.Common.SqlHelper connection. Each reader method
 * opens that connection with Utils.OpenConnection, maps rows with GetFromDataReader, then closes
 * the reader and the connection before returning. Insert and Update build their column lists with
 * GetSQLFields and then rewrite the user's UserAccess rows, so a user and its access list are
 * saved together. The read and write paths use the same edition check to decide whether
 * LockDateTime and IncDec are stored.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Entities;

namespace ValdaLor.Classes
{
    public class User : IEntity
    {
        private int fUserID;
        private string fname;
        private string fusername;
        private string fpassword;
        private string ffirstname;
        private string flastname;
        private int fdefault;
        private bool fsavename;
        private bool fsavepass;
        private string _lockdatetime;
        private string _incdec;
        private DateTime regTime;
        /// <summary>
        /// Update deletes the stored access rows and inserts this list, so the list must hold the
        /// user's complete access set, not only the changes.
        /// </summary>
        private List<UserAccess> accessList;

        public int ID
        {
            get { return fUserID; }
            set { fUserID = value; }
        }
        public string Name
        {
            get { return fname; }
            set { fname = value; }
        }
        public string UserName
        {
            get { return fusername; }
            set { fusername = value; }
        }
        public string Password
        {
            get { return fpassword; }
            set { fpassword = value; }
        }
        public string FirstName
        {
            get { return ffirstname; }
            set { ffirstname = value; }
        }
        public string LastName
        {
            get { return flastname; }
            set { flastname = value; }
        }
        public string FullName
        {
            // The getter trims the result so an empty part leaves no stray space: FirstName "X"
            // with an empty LastName gives "X", not "X ".
            get
            {
                return (FirstName + " " + LastName).Trim();
            }
        }
        public int Default
        {
            get { return fdefault; }
            set { fdefault = value; }
        }
        public bool SaveName
        {
            get { return fsavename; }
            set { fsavename = value; }
        }
        public bool SavePass
        {
            get { return fsavepass; }
            set { fsavepass = value; }
        }
        public string LockDateTime
        {
            get { return _lockdatetime; }
            set { _lockdatetime = value; }
        }
        public string IncDec
        {
            get { return _incdec; }
            set { _incdec = value; }
        }
        public DateTime RegTime
        {
            get { return regTime; }
            set { regTime = value; }
        }
        public List<UserAccess> AccessList
        {
            get { return accessList; }
            set { accessList = value; }
        }

        /// <summary>
        /// A new user gets ID 0 and an empty name, which is also the state of CurrentUser at
        /// startup.
        /// </summary>
        public User(): this(0, "")
        { 
        }
        public User(int id, string name) 
        {
            this.ID = id;
            // Name and UserName start equal, but GetSQLFields writes Name to the username column.
            this.Name = this.UserName = name;
            // The list is created empty so that Insert and Update can pass AccessList to
            // UserAccess.InsertGroup without a null check.
            this.AccessList = new List<UserAccess>();
        }
        public override string ToString()
        {
            return this.Name;
        }


        public static List<User> GetList()
        {
            return GetList(false);
        }
        public static List<User> GetList(bool useNetwork) 
        {
            List<User> result = new List<User>();
            Utils.OpenConnection();

            // When useNetwork is true, only rows whose usernetwork column is TRUE are returned.
            // Otherwise every user is returned.
            string where = useNetwork ? "Where usernetwork=TRUE" : "";

            OleDbDataReader dr = new OleDbCommand("select * from users " + where, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read()) 
            {
                User item = GetFromDataReader(dr);
                result.Add(item);
            }
            // The reader is closed before the shared connection.
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return result;
        }
        /// <summary>
        /// The flag is cleared on every row first and then set on one row, so at most that row
        /// stays marked. If no row has the id, no user is left as default.
        /// </summary>
        public static void SetDefault(int id) 
        {
            Utils.OpenConnection();
            TalveBex.Common.SqlHelper.ExecuteNonQuery("update users set usrdefault=false");
            TalveBex.Common.SqlHelper.ExecuteNonQuery("update users set usrdefault=true where usr_id=" + id);
            TalveBex.Common.SqlHelper.Connection.Close();
        }
        /// <summary>
        /// Returns null when no row matches. For id 5 the query text is "select * from users where
        /// usr_ID=5".
        /// </summary>
        public static User Get(int id) 
        {
            User result = null;

            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(
                string.Format("select * from {0} where {1}={2}",
                "users",
                "usr_ID",
                id), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (dr.Read())
            {
                result = GetFromDataReader(dr);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return result;
        }
        /// <summary>
        /// The ordering makes this the user with the lowest usr_id. Returns null on an empty table.
        /// </summary>
        public static User GetFirst() 
        {
            User result = null;

            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("select * from users order by usr_id ", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (dr.Read()) 
            {
                result = GetFromDataReader(dr);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return result;
        }
        /// <summary>
        /// If several rows are flagged as default, the lowest usr_id wins. If none are flagged, it
        /// returns null.
        /// </summary>
        public static User GetDefaultFirst()
        {
            User result = null;

            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("select * from users where usrdefault=true order by usr_id ", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (dr.Read())
            {
                result = GetFromDataReader(dr);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return result;
        }
        public static int Insert(User item) 
        {
            List<DBQueryField> fields = GetSQLFields(item, false);
            // Each inserted user is stored with usrdefault 1, because GetSQLFields does not write
            // that column.
            fields.Add(new DBQueryField("usrdefault", 1, DBDataType.Integer));

            int id = TalveBex.Common.SqlHelper.InsertWithNewId(fields, "users");
            // Access rows are linked with the id returned by the insert, not with item.ID, which
            // is usually 0 for a new user.
            UserAccess.InsertGroup(item.AccessList, id);

            return id;
        }
        public static int Update(User item) 
        {
            int result = TalveBex.Common.SqlHelper.Update(User.GetSQLFields(item, true), "users");
            // The delete must come before the insert, or the new access rows would be added to the
            // old ones.
            DeleteAccessList(item.ID);
            UserAccess.InsertGroup(item.AccessList, item.ID);

            return result;
        }
        public static UserDeleteState Delete(int id) 
        {
            return Delete(id, true);
        }
        /// <summary>
        /// Passing check as false skips CanDelete. The connection is opened before the check and
        /// closed whether or not the delete runs.
        /// </summary>
        public static UserDeleteState Delete(int id, bool check) 
        {
            Utils.OpenConnection();
            UserDeleteState result = UserDeleteState.OK;
            if (check) result = CanDelete(id);
            if (result == UserDeleteState.OK) 
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Format("delete from users where usr_id={0}",id));
                TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Format("delete from {0} where {1}={2}", "users", "usr_ID", id));
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            return result;
        }
        public static void DeleteAccessList(int id) 
        {
            UserAccess.DeleteGroup(id);
        }
        public static bool CheckDuplicate(int id, string name) 
        {
            return TalveBex.Common.SqlHelper.Exists("users", "username", name.Trim(), "usr_ID", id);
        }

        /// <summary>
        /// A null usrdefault becomes 1, and null save flags become false. LockDateTime and IncDec
        /// are empty strings unless the edition check below reads them.
        /// </summary>
        private static User GetFromDataReader(OleDbDataReader dr) 
        {
            User result = new User((int)dr["usr_ID"], dr["username"].ToString());
            result.Password = dr["password"].ToString();
            result.FirstName = dr["firstname"].ToString();
            result.LastName = dr["lastname"].ToString();

            result.Default = dr["usrdefault"] != DBNull.Value ? (int)dr["usrdefault"] : 1;
            result.SaveName = dr["usersavename"] != DBNull.Value ? (bool)dr["usersavename"] : false;
            result.SavePass = dr["usersavepass"] != DBNull.Value ? (bool)dr["usersavepass"] : false;
            result.LockDateTime = "";
            result.IncDec = "";
            // This condition must stay the same as the one in GetSQLFields. Otherwise the columns
            // would be read but not written, or written but not read.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Rollcall || TalveBex.AppConstants.Software == Constants.Softwares.SalaryPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                result.LockDateTime = dr["LockDateTime"].ToString();
                result.IncDec = dr["IncDec"].ToString();
            }
            return result;
        }

        /// <summary>
        /// Every string property written here, including LockDateTime and IncDec for the listed
        /// editions, must be non-null, since each one is trimmed before storing. Trimming the
        /// username also matches CheckDuplicate, which trims the name it checks.
        /// </summary>
        private static List<DBQueryField> GetSQLFields(User item, bool editMode) 
        {
            List<DBQueryField> result = new List<DBQueryField>();
            result.Add(new DBQueryField("usr_ID", item.ID, DBDataType.Integer));
            result.Add(new DBQueryField("username", item.Name.Trim(), DBDataType.String));
            result.Add(new DBQueryField("password", item.Password.Trim(), DBDataType.String));
            result.Add(new DBQueryField("firstname", item.FirstName.Trim(), DBDataType.String));
            result.Add(new DBQueryField("lastname", item.LastName.Trim(), DBDataType.String));
            result.Add(new DBQueryField("usersavename", item.SaveName, DBDataType.Boolean));
            result.Add(new DBQueryField("usersavepass", item.SavePass, DBDataType.Boolean));
            if (TalveBex.AppConstants.Software == Constants.Softwares.Rollcall || TalveBex.AppConstants.Software == Constants.Softwares.SalaryPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                result.Add(new DBQueryField("LockDateTime", item.LockDateTime.Trim(), DBDataType.String));
                result.Add(new DBQueryField("IncDec", item.IncDec.Trim(), DBDataType.String));
            }
            return result;
        }

        /// <summary>
        /// Only id 1 is refused, and it returns IDError. The IsNetwork flag is saved at entry and
        /// written back before returning.
        /// </summary>
        public static UserDeleteState CanDelete(int id)
        {
            bool useNetwork = TalveBex.Common.SqlHelper.IsNetwork;
            UserDeleteState result=UserDeleteState.OK;
            if (id == 1)
                result = UserDeleteState.IDError;

            TalveBex.Common.SqlHelper.IsNetwork = useNetwork;
            return result;
        }
        /// <summary>
        /// For id 1 it returns a fixed message. Otherwise it counts rows matching usr_ID in each
        /// table of tables, in order. It returns a message naming the paired entry of names for the
        /// first table that has a match, or an empty string when none does.
        /// </summary>
        public static string GetHasError(int id)
        {
            if (id == 1)
            {
                return "اطلاعات کاربری جاری قابل حذف نمی باشد";
            }
            else 
            {
                String[] tables = new String[] { };
                String[] names = new String[] { };
                string result = "";
                bool useNetwork = TalveBex.Common.SqlHelper.IsNetwork;
                for (int i = 0; i < tables.Length; i++)
                {
                    int foundedCount = (int)TalveBex.Common.SqlHelper.ExecuteScalar(
                        string.Format("Select count(*) from {0} where usr_ID={1}",
                        tables[i], id.ToString()));
                    if (foundedCount > 0)
                    {
                        result = string.Format("کاربر جاری در {0} استفاده شده است", names[i]);
                        break;
                    }
                }
                TalveBex.Common.SqlHelper.IsNetwork = useNetwork;

                return result;
            }
        }
        /// <summary>
        /// This is a static, shared instance that any code can replace. It starts as an empty user
        /// with ID 0.
        /// </summary>
        public static User CurrentUser = new User();
    }
}
