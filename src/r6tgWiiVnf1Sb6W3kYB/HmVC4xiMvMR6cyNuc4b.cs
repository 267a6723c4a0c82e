namespace r6tgWiiVnf1Sb6W3kYB
{
    /// <summary>
    /// One row of the lists that v8Qq4NCe7tnNqQqQugl reads: its number and its name, and the
    /// further texts that the sub list fills in.
    /// </summary>
    public class HmVC4xiMvMR6cyNuc4b
    {
        public int SubID;
        public string SubName = "";
        public string aMai81js5t = "";
        public string BAFiIoyQ8R = "";
        public string oCFigIKe6f = "";
        public string sSDiEHCRu0 = "";

        public HmVC4xiMvMR6cyNuc4b()
        {
        }

        public HmVC4xiMvMR6cyNuc4b(int id, string name)
        {
            SubID = id;
            SubName = name;
        }
    }
}
