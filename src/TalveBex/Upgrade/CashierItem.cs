namespace TalveBex.Upgrade
{
    /// <summary>
    /// One row of the list that DatabaseUpgrade reads: its number and its name.
    /// </summary>
    public class CashierItem
    {
        public int ID;
        public string Name = "";

        public CashierItem(int id, string name)
        {
            ID = id;
            Name = name;
        }
    }
}
