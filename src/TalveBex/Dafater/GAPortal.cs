namespace TalveBex.Dafater
{
    /// <summary>
    /// The titles of the subsidiary-ledger report.
    /// </summary>
    internal static class GAPortalGroupTexts
    {
        public static string Moein = "معین";
        public static string DaftarMoein = "دفتر معین";
        public static string TafsiliGroup = "گروه تفصیلی";
    }

    /// <summary>
    /// The codes that the subsidiary ledger adds to a row's description. Each is written as
    /// " - [code]", so the Excel copy, which cuts the description at the first "[", leaves it out.
    /// </summary>
    internal static class GAPortal
    {
        internal static class GAPortalRelated
        {
            public static string GetCustomerCode(int number, int type)
            {
                return CodeText(type, number);
            }

            public static string GetPersonnelCode(int number, int type)
            {
                return CodeText(type, number);
            }
        }

        internal static class GAPortalCodes
        {
            public static string GetCode(int number, int type)
            {
                return CodeText(type, number);
            }

            public static string GetDepartmentCode(int number, int type)
            {
                return CodeText(type, number);
            }
        }

        private static string CodeText(int type, int number)
        {
            return " - [" + TalveBex.Dafater.PeriodClosing.FormatCode(type, number) + "]";
        }
    }
}
