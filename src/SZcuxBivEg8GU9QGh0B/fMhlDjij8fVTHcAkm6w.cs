namespace SZcuxBivEg8GU9QGh0B
{
    /// <summary>
    /// One row of the list that v8Qq4NCe7tnNqQqQugl reads: its number and its name.
    /// </summary>
    public class fMhlDjij8fVTHcAkm6w
    {
        public int ID;
        public string Name = "";

        public fMhlDjij8fVTHcAkm6w(int id, string name)
        {
            ID = id;
            Name = name;
        }
    }
}
