namespace TalveBex.Dafater
{
    /// <summary>
    /// The detail (tafsili) account kinds that a ledger row's IsDaily and TafsiliDetailName hold.
    /// </summary>
    public enum TafsiliList
    {
        Customer,
        Supplier,
        AccountReceivable,
        AccountPayable,
        Account,
        Bank,
        Cash,
        CheckReceive,
        Diposit,
        Civil,
        Services,
        Project,
        Department
    }
}
