/*
 * Contract for records with an integer ID, a name and text search.
 */
namespace ValdaLor.Code {
    public interface IEntity {
        int ID {
            get;
            set;
        }
        string Name {
            get;
            set;
        }
        bool Search(string text);
    }
}
