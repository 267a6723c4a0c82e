/*
 * Holds one form's access entry: an id, a name, a tag, a NameFa text and an integer access value,
 * all set together by the constructor and writable afterwards.
 */
namespace ValdaLor.Classes
{
    public class AccessForm
    {
        private int fId;
        private string fName;
        private string fTag;
        private string fNameFa;
        private int fAccessValue;
        public int Id
        {
            get { return fId; }
            set { fId = value; }
        }
        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }
        public string Tag
        {
            get { return fTag; }
            set { fTag = value; }
        }
        public string NameFa
        {
            get { return fNameFa; }
            set { fNameFa = value; }
        }
        public int AccessValue
        {
            get { return fAccessValue; }
            set { fAccessValue = value; }
        }

        /// <summary>
        /// The parameters fill the properties in order: fa goes to NameFa and value goes to
        /// AccessValue.
        /// </summary>
        public AccessForm(int id, string name, string tag, string fa, int value)
        {
            this.Id = id;
            this.Name = name;
            this.Tag = tag;
            this.NameFa = fa;
            this.AccessValue = value;
        }
    }
}
