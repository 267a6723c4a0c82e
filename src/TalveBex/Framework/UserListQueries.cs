using ValdaLor.Classes;
using ValdaLor.Controls;

namespace TalveBex.Framework
{
    /// <summary>
    /// The users table as UserListForm reads it: the user name, whether the user is the default one
    /// (usrdefault, which the filter button sets) and the lock time. The administrator is user 1, the
    /// one that User.CanDelete refuses.
    /// </summary>
    internal static class GlobalClass
    {
        internal const string GetUsersListSql = "SELECT * FROM users ORDER BY usr_ID";
        internal const string KeyField = "usr_ID";
        internal const string UseridField = "username";
        internal const string FilterIDField = "usrdefault";
        internal const string ExpireField = "LockDateTime";
        internal const string GroupField = "usr_ID";
        internal const string AdminGroup = "1";
        internal const string ResetFilterSql = "UPDATE users SET usrdefault=false";
        internal const string SetFilterSql = "UPDATE users SET usrdefault=true WHERE usr_ID=";
    }

    /// <summary>
    /// The tables that hold a user: the user row, its permissions and its list columns.
    /// </summary>
    internal static class DbArchiver
    {
        internal const string UsersTable = "users";
        internal const string KeyField = "usr_ID";
        internal const string UserGroupsTable = "Users_AccessList";
        internal const string UsersListTable = "PropertyShow";
        internal const string UserIDField = "UserID";
    }

    internal static class UsersQuery
    {
        /// <summary>
        /// Whether the user may be deleted; if not, says why (User.GetHasError) and returns false.
        /// </summary>
        internal static bool LogRedactor(int key)
        {
            if (User.CanDelete(key) == UserDeleteState.OK) return true;
            MessageBoxFa.Show(User.GetHasError(key), "حذف اطلاعات کاربر", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            return false;
        }
    }
}
