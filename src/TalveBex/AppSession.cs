namespace TalveBex
{
    /// <summary>
    /// What the session knows of the signed-in user beyond his access rules: the access groups
    /// that the person list asks ("chek1", "visitor", "reader" …) and the user type that the
    /// person card asks ("M", "U"). Nothing fills them yet, so the user is in no group.
    /// </summary>
    internal static class AppSession
    {
        public static string AccessGroups = "";
        public static string UserType = "";
    }
}
