/*
 * Maps person groups, stored as rows of the CompanyGroups table whose PersonsGroup flag is true,
 * to objects and back over an OleDb connection. Reads go through GetFromReader, which fills only
 * ID and Name, while inserts and updates go through FillFields to build the column list for
 * SqlHelper. Most methods open the shared SqlHelper connection themselves and close it when done;
 * DuplicateCount and CanDelete close it only if they were the ones to open it. Deletion can first
 * be checked with CanDelete, which reports the reasons a group must stay.
 */
using System;
using System.Collections.Generic;

namespace ValdaLor.Entities
{
    public class PersonGroup : IEntity
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public bool Status { get; set; }
        public DateTime RegTime { get; set; }
        public DateTime EditTime { get; set; }
        public Classes.User UserInfo { get; set; }

        public PersonGroup()
        {

        }

        /// <summary>
        /// Sets only ID and Name; the other properties keep their defaults, which is the shape
        /// every object read from the database has.
        /// </summary>
        public PersonGroup(int id, string name)
        {
            ID = id;
            Name = name;
        }

        /// <summary>
        /// Returns Name so the object shows as its name wherever it is turned into text.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        #region DB

        #region Select

        public static List<PersonGroup> GetList()
        {
            return GetList(new SearchFilter());
        }

        public static List<PersonGroup> GetList(SearchFilter sf)
        {
            var list = new List<PersonGroup>();

            Code.Utils.OpenConnection();

            // The builder's clause is appended after the fixed PersonsGroup condition, so any
            // filter in sf narrows the person groups only; the true argument is passed as is to
            // QueryBuilder.
            var reader = new System.Data.OleDb.OleDbCommand("SELECT * FROM [CompanyGroups] WHERE [CompanyGroups.PersonsGroup] = true" + QueryBuilder.GetWhereAndOrder("CompanyGroups", true, sf), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                list.Add(GetFromReader(reader));
            }
            reader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            return list;
        }

        /// <summary>
        /// Returns null when no person group has this id, including when the row exists but is not
        /// flagged as a person group.
        /// </summary>
        public static PersonGroup Get(int id)
        {
            PersonGroup tmp = null;

            Code.Utils.OpenConnection();

            var reader = new System.Data.OleDb.OleDbCommand(string.Format("SELECT * FROM [{0}] WHERE [{0}.PersonsGroup] = true AND [{1}] = {2}", "CompanyGroups", "ID", id), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (reader.Read())
                tmp = GetFromReader(reader);
            reader.Close();

            TalveBex.Common.SqlHelper.Connection.Close();

            return tmp;
        }

        #endregion

        #region Insert

        /// <summary>
        /// Returns whatever InsertWithNewId returns; the ID in item is also sent as a field by
        /// FillFields.
        /// </summary>
        public static int Insert(PersonGroup item)
        {
            return TalveBex.Common.SqlHelper.InsertWithNewId(FillFields(item, false), "CompanyGroups");
        }

        /// <summary>
        /// This inserts and gives no new ID back, unlike Insert.
        /// </summary>
        public static void InsertPartial(PersonGroup item)
        {
            TalveBex.Common.SqlHelper.InsertWithNewId(FillFields(item, false), "CompanyGroups");
        }

        #endregion

        #region Update

        public static int Update(PersonGroup item)
        {
            return TalveBex.Common.SqlHelper.Update(FillFields(item, true), "CompanyGroups");
        }

        public static void UpdatePartial(PersonGroup item)
        {
            TalveBex.Common.SqlHelper.Update(FillFields(item, true), "CompanyGroups");
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes without any check, so group 1 or a group still referenced by persons is removed
        /// too, and the returned state is discarded.
        /// </summary>
        public static void Delete(int id)
        {
            Delete(id, false);
        }

        public static PersonGroupDeleteState Delete(int id, bool check)
        {
            // Opened here before CanDelete, so the check and the delete run on the same open
            // connection, which is closed once at the end.
            Code.Utils.OpenConnection();

            PersonGroupDeleteState state = PersonGroupDeleteState.OK;

            if (check)
            {
                state = CanDelete(id);
            }

            // The row is deleted only when CanDelete found no reason to keep it, or when check is
            // false.
            if (state == PersonGroupDeleteState.OK)
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Format("DELETE FROM [{0}] WHERE [{1}] = {2}", "CompanyGroups", "ID", id));
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            return state;
        }

        #endregion

        #region Has Duplicate

        /// <summary>
        /// Counts person groups named exactly name. A null name is treated as empty, and each
        /// single quote is doubled, so O'Neil becomes 'O''Neil' in the query. Any error during the
        /// query is swallowed and gives 0.
        /// </summary>
        public static int DuplicateCount(string name)
        {
            bool conn_opened = TalveBex.Common.SqlHelper.OpenIfClosed();

            int count = 0;

            try
            {
                count = (int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT COUNT([ID]) FROM [CompanyGroups] WHERE [CompanyGroups.PersonsGroup] = true AND [Name] = '" + (name ?? string.Empty).Replace("'", "''") + "'");
            }
            catch
            {
            }

            TalveBex.Common.SqlHelper.CloseIf(conn_opened);

            return count;
        }

        /// <summary>
        /// Trims name before the lookup, so a null name throws here.
        /// </summary>
        public static bool CheckDuplicate(int id, string name)
        {
            return TalveBex.Common.SqlHelper.Exists("CompanyGroups", "Name", name.Trim(), "ID", id);
        }

        #endregion

        #region Privates

        /// <summary>
        /// Reads only the ID and Name columns.
        /// </summary>
        private static PersonGroup GetFromReader(System.Data.OleDb.OleDbDataReader reader)
        {
            return new PersonGroup((int)reader["ID"], reader["Name"].ToString());
        }

        /// <summary>
        /// Name is trimmed, so a null Name throws. RegTime is always the current time and RegUser
        /// the current user's ID, on update as well as insert.
        /// </summary>
        private static List<Code.DBQueryField> FillFields(PersonGroup p, bool edit)
        {
            var fields = new List<Code.DBQueryField>();

            fields.Add(new Code.DBQueryField("ID", p.ID, Code.DBDataType.Integer));
            fields.Add(new Code.DBQueryField("Name", p.Name.Trim(), Code.DBDataType.String));
            fields.Add(new Code.DBQueryField("RegTime", DateTime.Now, Code.DBDataType.Now));
            fields.Add(new Code.DBQueryField("RegUser", Classes.User.CurrentUser.ID, Code.DBDataType.Integer));

            return fields;
        }

        #endregion

        #endregion

        #region Common

        public static PersonGroupDeleteState CanDelete(int id)
        {
            bool conn_opened = TalveBex.Common.SqlHelper.OpenIfClosed();
            int accessNo = 0;
            // Group ID 1 is the default group and can never be deleted. The reasons are added
            // together, so one result can carry both IDError and PersonError; if neither applies,
            // the value 0 is returned.
            if (id == 1)
                accessNo += (int)PersonGroupDeleteState.IDError;
            if (HasPerson(id))
                accessNo += (int)PersonGroupDeleteState.PersonError;

            TalveBex.Common.SqlHelper.CloseIf(conn_opened);

            return (PersonGroupDeleteState)accessNo;
        }

        /// <summary>
        /// True when any row in Persons has this id in its PersonGroup column.
        /// </summary>
        public static bool HasPerson(int id)
        {
            return TalveBex.Common.SqlHelper.IsReferenced("Persons", "PersonGroup", id, false);
        }

        /// <summary>
        /// Maps each sort key to its bracketed CompanyGroups column.
        /// </summary>
        public static Code.SortItem[] SortItems = {
            new Code.SortItem("Name", "[CompanyGroups.Name]", false),
            new Code.SortItem("ID", "[CompanyGroups.ID]", true),
            new Code.SortItem("Default", "[CompanyGroups.Default]", true)
        };
        #endregion
    }
}
