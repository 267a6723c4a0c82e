namespace ValdaLor.Entities
{
    /// <summary>
    /// The entry that the combo fillers put in a list for any entity: its ID and the text it
    /// shows.
    /// </summary>
    public class Entity : IEntity
    {
        public Entity(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public int ID { get; set; }

        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
