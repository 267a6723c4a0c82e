/*
 * Holds an integer id paired with a name, with a constructor that sets both at once.
 */
namespace ValdaLor.Code
{
    public class DBField
    {
        private int _sub_id;
        private string _sub_name;

        public int SubID
        {
            get { return _sub_id; }
            set { _sub_id = value; }
        }

        public string SubName
        {
            get { return _sub_name; }
            set { _sub_name = value; }
        }
        public DBField() { }

        /// <summary>
        /// Both values go through the property setters, which store them unchanged.
        /// </summary>
        public DBField(int id, string name)
        {
            SubID = id;
            SubName = name;
        }
    }
}
