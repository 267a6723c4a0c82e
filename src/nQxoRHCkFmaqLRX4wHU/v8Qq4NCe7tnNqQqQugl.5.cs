using System.Data.OleDb;

namespace nQxoRHCkFmaqLRX4wHU
{
    partial class v8Qq4NCe7tnNqQqQugl:TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// One user's access level for one form, with the form name kept alongside the numeric form
        /// id.
        /// </summary>
        private class FormAccessEntry
        {
            public int UserId;
            public int FormId;
            public int Access;
            public string FormName;
        }
    }
}
