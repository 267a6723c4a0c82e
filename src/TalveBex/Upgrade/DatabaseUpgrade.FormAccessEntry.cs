/*
 * Nested record holding one user's access value for one form, by ids and form name.
 */
using System.Data.OleDb;

namespace TalveBex.Upgrade
{
    partial class DatabaseUpgrade:TalveBex.Common.SqlHelper
    {
        private class FormAccessEntry
        {
            public int UserId;
            public int FormId;
            public int Access;
            public string FormName;
        }
    }
}
