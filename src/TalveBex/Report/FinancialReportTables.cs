namespace TalveBex.Report
{
    /// <summary>
    /// The cash-desk report's map of the accounts table: its name and the columns that the report
    /// reads and sorts on, each under its own name.
    /// </summary>
    static class dt_Accounts
    {
        public const string TblName = "dtAccounts";
        public static readonly dt_Column FileNo = new dt_Column("FileNo");
        public static readonly dt_Column Aktion = new dt_Column("Aktion");
    }

    /// <summary>
    /// The cash-desk report's map of the cash documents table, for the sort columns.
    /// </summary>
    static class dt_Aks
    {
        public const string TblName = "dtAks";
        public static readonly dt_Column AcCode = new dt_Column("AcCode");
        public static readonly dt_Column CostID = new dt_Column("CostID");
        public static readonly dt_Column CreDate = new dt_Column("CreDate");
        public static readonly dt_Column CreInvoice = new dt_Column("CreInvoice");
        public static readonly dt_Column DesAcKol = new dt_Column("DesAcKol");
        public static readonly dt_Column Earning = new dt_Column("Earning");
        public static readonly dt_Column FinalFactorID = new dt_Column("FinalFactorID");
        public static readonly dt_Column FinalNo = new dt_Column("FinalNo");
        public static readonly dt_Column NumRow = new dt_Column("NumRow");
        public static readonly dt_Column TotalNo = new dt_Column("TotalNo");
    }

    /// <summary>
    /// A column of a mapped table; Name is the column's name in the SQL.
    /// </summary>
    class dt_Column
    {
        public readonly string Name;

        public dt_Column(string name)
        {
            Name = name;
        }
    }
}
