/*
 * Pairs an access type's id, name and integer value with an AccessRules rule, as a plain mutable
 * holder.
 */
namespace ValdaLor.Classes
{
    public class AccessType
    {
        private int fID;
        private string fName;
        private int fValue;
        private AccessRules fRule;

        public int Id
        {
            get { return fID; }
            set { fID = value; }
        }
        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }
        public int Value
        {
            get { return fValue; }
            set { fValue = value; }
        }
        public AccessRules Rule
        {
            get { return fRule; }
            set { fRule = value; }
        }

        /// <summary>
        /// Every field is filled from the arguments here, and the class has no other constructor.
        /// </summary>
        public AccessType(int id, string name, int value, AccessRules rule)
        {
            this.Id = id;
            this.Name = name;
            this.Value = value;
            this.Rule = rule;
        }
    }
}
