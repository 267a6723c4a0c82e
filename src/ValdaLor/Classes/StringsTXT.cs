namespace ValdaLor.Classes
{
    /// <summary>
    /// Fixed texts that the tables and lists show in place of a value, and the separators of a
    /// birth certificate serial (StringTools).
    /// </summary>
    public static class StringsTXT
    {
        /// <summary>
        /// The line drawn in an empty cell.
        /// </summary>
        public const string LAN_LINE = "ـ";
        public const string LAN_EMPTY = "خالی";
        public const string LAN_NUMBERS = "تعداد";
        public const string LAN_NUMBERS1 = "عدد";
        public const string LAN_MANY_LINE_ONE_PRODUCT = "چند سطر یک کالا";
        /// <summary>
        /// Between the serial number and the serial letter: 12/ج.
        /// </summary>
        public const string LAN_SHAMSI_SPLITOR = "/";
        public const string LAN_SPACE = " ";
    }
}
