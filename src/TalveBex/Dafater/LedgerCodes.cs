namespace TalveBex.Dafater
{
    /// <summary>
    /// The Ref codes of tblAccountDetail that the balance sheet leaves out; numbered in the order
    /// the report names them.
    /// </summary>
    internal static class RefCodes
    {
        public const int Closing = 1;
        public const int Inventory = 2;
        public const int Loan = 3;
        public const int Production = 4;
    }

    /// <summary>
    /// The account numbers of tblPards that the trial balance leaves out; numbered in the order
    /// the report names them.
    /// </summary>
    internal static class DatabaseMap
    {
        public const int PersonAccountNumber = 1;
        public const int BankAccountNumber = 2;
        public const int AccountTitle3AccountNumber = 3;
    }
}
