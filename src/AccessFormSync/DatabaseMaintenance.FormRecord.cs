/*
 * Nests a private plain data holder in DatabaseMaintenance, with three integer fields and one
 * string field.
 */
namespace AccessFormSync
{
    internal partial class DatabaseMaintenance : TalveBex.Common.SqlHelper
    {
        private class FormRecord
        {
            public int Major;
            public int Minor;
            public int Revision;
            public string TenantName;
        }
    }
}
