/*
 * Stores and checks one user's permission row for one form, kept in the Users_AccessList table,
 * where the integer Value is a bit mask. The static AccessTypes table decodes that mask into the
 * Types list and the TypesEnable flags, and HasAccess tests it against an AccessRules value.
 * GetFromTag looks a row up in User.CurrentUser.AccessList by form tag. Each database method
 * brackets its work with SqlHelper.OpenIfClosed and CloseIf on the shared SqlHelper.Connection.
 */
using System;
using System.Collections.Generic;
using ValdaLor.Code;
using System.Data.OleDb;
using ValdaLor.Controls;
using ValdaLor.Entities;

namespace ValdaLor.Classes
{
    public class UserAccess : IEntity
    {

        #region [ Constants ]

        /// <summary>
        /// Message body shown by the instance HasAccess when the check fails and displayError is
        /// true.
        /// </summary>
        public const string AccessErrorText = "شما به این بخش دسترسی ندارید.";

        #endregion [ Constants ]

        #region [ Properties ]

        /// <summary>
        /// Order matters: an entry's array index is the slot it fills in TypesEnable and the number
        /// returned by GetAccessTypeIndex.
        /// </summary>
        public static readonly AccessType[] AccessTypes = new[]{
                                                                   new AccessType(1,"مشاهده",1,AccessRules.View),
                                                                   new AccessType(2,"ثبت",2,AccessRules.Add),
                                                                   new AccessType(3,"ویرایش",4,AccessRules.Edit),
                                                                   new AccessType(4,"حذف",8,AccessRules.Delete)
                                                               };
        /// <summary>
        /// Not assigned in this class; GetTag searches it, and Array.Find throws
        /// ArgumentNullException on a null array, so it must be filled before GetTag runs.
        /// </summary>
        public static AccessForm[] AccessForms;

        

        public int ID { get; set; }

        public string Name { get; set; }

        public int UserID { get; set; }

        public int FormID { get; set; }

        public string FormTag { get; set; }

        public int Value { get; set; }

        public DateTime RegTime { get; set; }

        public List<AccessType> Types { get; set; }

        /// <summary>
        /// Parallel to AccessTypes by index, built from Value by GeTypesEnable.
        /// </summary>
        public bool[] TypesEnable { get; set; }

        #endregion [ Properties ]

        #region [ Methods ]

        /// <summary>
        /// Exact, case-sensitive name match; the 0 returned for an unknown name matches no entry
        /// when used as a mask.
        /// </summary>
        public static int GetAccessTypeValue(string name)
        {
            foreach (var accessType in AccessTypes)
                if (accessType.Name == name)
                    return accessType.Value;
            return 0;
        }

        public static int GetAccessTypeIndex(string name)
        {
            for (var i = 0; i < AccessTypes.Length; i++)
                if (AccessTypes[i].Name == name)
                    return i;
            return -1;
        }

        /// <summary>
        /// Any shared bit counts, so a Value holding several bits yields several entries, and a
        /// value of 0 yields an empty list.
        /// </summary>
        public static List<AccessType> GeTypes(int value)
        {
            var ats = new List<AccessType>();
            for (var i = 0; i < AccessTypes.Length; i++)
                if ((AccessTypes[i].Value & value) > 0)
                    ats.Add(AccessTypes[i]);
            return ats;
        }

        /// <summary>
        /// Same bit test as GeTypes but positional; slots that do not match keep the default false.
        /// </summary>
        public static bool[] GeTypesEnable(int value)
        {
            var ats = new bool[AccessTypes.Length];
            for (var i = 0; i < AccessTypes.Length; i++)
                if ((AccessTypes[i].Value & value) > 0)
                    ats[i] = true;
            return ats;
        }

        #endregion [ Methods ]

        #region [ Methods ]


        public UserAccess()
        {

        }

        /// <summary>
        /// A null or empty tag, an unknown tag or no matching entry all give a fresh UserAccess
        /// whose Value is 0, so every HasAccess check on it fails. When several entries share a
        /// tag, Find returns the first.
        /// </summary>
        public static UserAccess GetFromTag(object tag)
        {
            if (tag == null || string.IsNullOrEmpty(tag.ToString()))
                return new UserAccess();
            return User.CurrentUser.AccessList.Find(f => f.FormTag == tag.ToString()) ?? new UserAccess();
        }

        /// <summary>
        /// Name match ignores case under the current culture; with no matching form, or a null Tag,
        /// the result is "", which GetFromTag treats as no access.
        /// </summary>
        public static string GetTag(string formName)
        {
            return Array.Find(AccessForms, f => string.Equals(f.Name, formName, StringComparison.CurrentCultureIgnoreCase))?.Tag ?? "";
        }

        public static bool HasAccess(string tag, AccessRules rule, bool displayError)
        {
            return GetFromTag(tag).HasAccess(rule, displayError);
        }

        public static List<UserAccess> GetList()
        {
            return GetList(null);
        }

        /// <summary>
        /// A null userID adds no WHERE clause, so rows for every user are loaded, ordered by ID.
        /// </summary>
        public static List<UserAccess> GetList(int? userID)
        {
            
            var items = new List<UserAccess>();
            var returnConnection = TalveBex.Common.SqlHelper.OpenIfClosed();

                var dr = new OleDbCommand("SELECT * FROM [Users_AccessList] " + (userID == null ? "" : "Where [UserID]=" + userID) + " ORDER BY ID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (dr.Read())
                    items.Add(ReadItem(dr));
                dr.Close();


            TalveBex.Common.SqlHelper.CloseIf(returnConnection);


            return items;
            
        }

        /// <summary>
        /// Returns null when no row has the given ID.
        /// </summary>
        public static UserAccess Get(int id)
        {
            UserAccess item = null;
            var returnConnection = TalveBex.Common.SqlHelper.OpenIfClosed();

                var dr = new OleDbCommand(string.Format("SELECT * FROM [{0}] WHERE [{1}]={2}", "Users_AccessList", "ID", id), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                if (dr.Read())
                    item = ReadItem(dr);
                dr.Close();


            TalveBex.Common.SqlHelper.CloseIf(returnConnection);


            return item;
            
        }

        public static int Insert(UserAccess item)
        {
            
            return TalveBex.Common.SqlHelper.InsertWithNewId( InitAccessFields(item, false), "Users_AccessList");            
        }

        /// <summary>
        /// IDs are assigned here by reading MAX(ID) once and counting up, and each item's ID and
        /// UserID are overwritten in place before it is written.
        /// </summary>
        public static void InsertGroup(List<UserAccess> items, int userId)
        {
            var returnConnection = TalveBex.Common.SqlHelper.OpenIfClosed();


            var cmd = new OleDbCommand("Select Max(ID) From [Users_AccessList]", TalveBex.Common.SqlHelper.Connection);
            var maxId = 1;
            // On an empty table MAX gives DBNull, the cast throws and is swallowed, so maxId stays
            // 1 and the first item gets ID 2. With a maximum of 10 and three items, the IDs are
            // 11, 12 and 13.
            try { maxId = (int)cmd.ExecuteScalar(); }
            catch { }
            foreach (var item in items)
            {
                maxId++;
                item.ID = maxId;
                item.UserID = userId;
                TalveBex.Common.SqlHelper.Insert(InitAccessFields(item, false), "Users_AccessList");
            }
            

            TalveBex.Common.SqlHelper.CloseIf(returnConnection);
        }

        /// <summary>
        /// Removes every row belonging to userId in one statement.
        /// </summary>
        public static void DeleteGroup(int userId)
        {
            var returnConnection = TalveBex.Common.SqlHelper.OpenIfClosed();
            
            TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Format("Delete From [Users_AccessList] Where [UserID]={0} ", userId));
                        

            TalveBex.Common.SqlHelper.CloseIf(returnConnection);
        }

        /// <summary>
        /// Types and TypesEnable are both derived from the same Value column, so they always agree
        /// with Value.
        /// </summary>
        private static UserAccess ReadItem(OleDbDataReader dr)
        {
            return new UserAccess()
            {
                ID = (int)dr["ID"],
                UserID = (int)dr["UserID"],
                FormID = (int)dr["FormID"],
                FormTag = dr["FormTag"].ToString(),
                Value = (int)dr["Value"],                
                Types = GeTypes((int)dr["Value"]),
                TypesEnable = GeTypesEnable((int)dr["Value"]),
                RegTime = (DateTime)dr["RegTime"],


            };
            
        }

        /// <summary>
        /// Column list written by Insert and InsertGroup; RegTime is not among the written fields.
        /// </summary>
        private static List<DBQueryField> InitAccessFields(UserAccess item, bool update)
        {
            var fields = new List<DBQueryField>();
            fields.Add(new DBQueryField("ID", item.ID, DBDataType.Integer));
            fields.Add(new DBQueryField("UserID", item.UserID, DBDataType.Integer));
            fields.Add(new DBQueryField("FormID", item.FormID, DBDataType.Integer));
            fields.Add(new DBQueryField("FormTag", item.FormTag, DBDataType.String));
            fields.Add(new DBQueryField("Value", item.Value, DBDataType.Integer));
            return fields;
        }

        /// <summary>
        /// Bitwise test of the mask. For example, Value 3 against a rule of 2 gives 3 &amp; 2 = 2,
        /// so the result is true. Against a rule of 4 it gives 0, so the result is false, and the
        /// message box appears if displayError is set.
        /// </summary>
        public bool HasAccess(AccessRules rule, bool displayError)
        {
            if ((this.Value & (int)rule) > 0)
                return true;
            if (displayError)
                MessageBoxFa.Show( AccessErrorText, "عدم دسترسی", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
            return false;
        }

        #endregion [ Methods ]
    }
}
