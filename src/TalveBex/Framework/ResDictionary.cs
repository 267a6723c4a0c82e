/*
 * Holds only string constants: the SQL, column names, control names, captions and messages for
 * UserChangeForm. The reader query ends at "usr_ID=", so the user ID has to be appended to it. The
 * rename command uses two positional ? marks, filled by @username and then @usr_ID. The table and
 * column constants name where the new name is checked against the other users' names.
 */
namespace TalveBex.Framework
{
    /// <summary>
    /// Names, captions and SQL of UserChangeForm, which renames a user: the new name goes into
    /// users.username and must not be another user's name.
    /// </summary>
    internal static class ResDictionary
    {
        /// <summary>
        /// The statement stops at the equals sign. The caller appends the user ID as text, giving
        /// for example "...WHERE usr_ID=7".
        /// </summary>
        internal const string userChangeFormReaderString = "SELECT * FROM users WHERE usr_ID=";
        internal const string userChangeFormReader1String = "usr_ID";
        /// <summary>
        /// Reader2 and Reader3 both name the username column.
        /// </summary>
        internal const string userChangeFormReader2String = "username";
        internal const string userChangeFormReader3String = "username";

        internal const string userChangeFormCmdString = "UPDATE users SET username=? WHERE usr_ID=?";
        internal const string userChangeFormCmdParameter1String = "@username";
        internal const string userChangeFormCmdParameter2String = "@usr_ID";

        /// <summary>
        /// Table and columns that the uniqueness check looks in; a clash reports
        /// userChangeFormErrorStingName, and a blank name reports
        /// userChangeFormErrorStringEmptyName.
        /// </summary>
        internal const string userChangeFormTableString = "users";
        internal const string userChangeFormColumnString = "username";
        internal const string userChangeFormCloumnIDString = "usr_ID";
        internal const string userChangeFormErrorStringEmptyName = "نام جدید کاربر را وارد کنید";
        internal const string userChangeFormErrorStingName = "این نام کاربری قبلا ثبت شده است";

        // The caption box's Name; the validation handler picks the box out by it.
        internal const string userChangeFormValidationString = "_txtUserCaption";

        internal const string userChangeFormButtonOKName = "_buttonOK";
        internal const string userChangeFormButtonOKText = "ثبت";
        internal const string userChangeFormButtonCancelName = "_buttonCancel";
        internal const string userChangeFormButtonCancelText = "انصراف";
        internal const string userChangeFormGroupBoxName = "_groupBox";
        internal const string userChangeFormGroupBoxText = "تغییر نام کاربر";
        internal const string userChangeFormUserCaptionAccessibleName = "نام جدید";
        internal const string userChangeFormUserNameAccessibleName = "نام کاربری";
        internal const string userChangeFormUserNameName = "_txtUserName";
        internal const string userChangeFormUserIDAccessibleName = "شناسه";
        internal const string userChangeFormUserIDName = "_txtUserID";
        internal const string userChangeFormLabelUserCaptionName = "_lblUserCaption";
        internal const string userChangeFormLabelUserCaptionText = "نام جدید:";
        internal const string userChangeFormLabelUserNameName = "_lblUserName";
        internal const string userChangeFormLabelUserNameText = "نام کاربری:";
        internal const string userChangeFormLabelUserIDName = "_lblUserID";
        internal const string userChangeFormLabelUserIDText = "شناسه:";
        /// <summary>
        /// "$this.Icon" is the resource key that WinForms uses for a form's own icon.
        /// </summary>
        internal const string userChangeFormIconString = "$this.Icon";
        internal const string userChangeFormName = "UserChangeForm";
        internal const string userChangeFormText = "تغییر نام کاربر";
    }
}
