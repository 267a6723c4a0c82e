namespace ValdaLor.Classes
{
    /// <summary>
    /// Custom Log Types
    /// </summary>
    public enum LogTypes
    {
        /// <summary>
        /// Values start at 1, so a default zero LogTypes matches no named type.
        /// </summary>
        Backup = 1
    }
}
