namespace TalveBex.Framework
{
    using ValdaLor.Forms;
    using System.Windows.Forms;

    public partial class PersonAddForm : LocalForm
    {
        /// <summary>
        /// Matches a list entry to the selected name by exact, case-sensitive string equality;
        /// nothing is trimmed on either side.
        /// </summary>
        private bool IsSelectedItem(GroupItem item)
        {
            return item.Name == ((Control) this.lcnaX2ROcar).Text;
        }

        private struct GroupItem
        {
            public int Id;
            public string Name;
            public int Value;
            public override string ToString()
            {
                return this.Name;
            }
        }
    }
}
