namespace TalveBex.Upgrade
{
    /// <summary>
    /// One row of the lists that DatabaseUpgrade reads: its number and its name, and the
    /// further texts that the sub list fills in.
    /// </summary>
    public class SubItem
    {
        public int SubID;
        public string SubName = "";
        public string aMai81js5t = "";
        public string BAFiIoyQ8R = "";
        public string oCFigIKe6f = "";
        public string sSDiEHCRu0 = "";

        public SubItem()
        {
        }

        public SubItem(int id, string name)
        {
            SubID = id;
            SubName = name;
        }
    }
}
