/*
 * Pairs a field name with a display title and a flag that the two-argument constructor leaves
 * false.
 */
namespace ValdaLor.Code
{
    public class SortItem
    {
        public string DBName;
        public string FaName;
        public bool Enable;

        public SortItem() { }

        /// <summary>
        /// Chains to the full constructor, so Enable starts as false.
        /// </summary>
        public SortItem(string field, string title)
            : this(field, title, false)
        {
        }

        public SortItem(string field, string title, bool en)
        {
            this.DBName = field;
            this.FaName = title;
            this.Enable = en;
        }
    }
}
