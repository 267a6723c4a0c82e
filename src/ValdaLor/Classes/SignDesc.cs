/*
 * Carries one set of sign and description settings as a plain instance data holder: enable flags
 * for signs, digital signs and the description, a sign count, four sign strings and a description
 * text. Setters store values exactly as given, so nothing limits SignCount or ties it to how many
 * of Sign1 to Sign4 are filled. String properties stay null until set.
 */
namespace ValdaLor.Classes
{
    public class SignDesc
    {
        private bool signEnable;
        public bool SignEnable
        {
            get { return signEnable; }
            set { signEnable = value; }
        }

        private int signCount;
        public int SignCount
        {
            get { return signCount; }
            set { signCount = value; }
        }

        private string sign1;
        public string Sign1
        {
            get { return sign1; }
            set { sign1 = value; }
        }

        private string sign2;
        public string Sign2
        {
            get { return sign2; }
            set { sign2 = value; }
        }

        private string sign3;
        public string Sign3
        {
            get { return sign3; }
            set { sign3 = value; }
        }

        private string sign4;
        public string Sign4
        {
            get { return sign4; }
            set { sign4 = value; }
        }

        private bool signDigitalEnable;
        public bool SignDigitalEnable
        {
            get { return signDigitalEnable; }
            set { signDigitalEnable = value; }
        }

        private bool descEnable;
        public bool DescEnable
        {
            get { return descEnable; }
            set { descEnable = value; }
        }

        /// <summary>
        /// Desc is kept even while DescEnable is false; the flag is not consulted anywhere in this
        /// class.
        /// </summary>
        private string desc;
        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }
    }
}
