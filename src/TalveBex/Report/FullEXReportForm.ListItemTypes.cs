namespace TalveBex.Report
{
    using ValdaLor;
    using ValdaLor.Forms;
    using System.Data.OleDb;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class FullEXReportForm : LocalForm
    {
        /// <summary>
        /// Being a struct, each copy taken from a list holds its own Id and Title; changing a copy
        /// leaves the stored entry unchanged.
        /// </summary>
        private struct ReportOptionItem
        {
            public int Id;

            public string Title;

            /// <summary>
            /// List controls such as ComboBox and ListBox display an item's ToString() result, so
            /// returning Title makes the list show the text while the entry still carries its Id.
            /// </summary>
            public override string ToString()
            {
                return Title;
            }
        }

        private class ListItem
        {
            public int Value;

            public string Text;

            /// <summary>
            /// A null Text makes the list show an empty entry.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// An item of the group, sub-group and unit combos: the code that the filter puts in the
        /// query, and the name that the combo shows.
        /// </summary>
        private class EasyClevelitemSet
        {
            public int itemColumn;

            public string itemName;

            public override string ToString()
            {
                return itemName;
            }
        }

        /// <summary>
        /// An item of the category and person combos, in the same shape.
        /// </summary>
        private class ClassitemSet
        {
            public int itemColumn;

            public string itemName;

            public override string ToString()
            {
                return itemName;
            }
        }

        /// <summary>
        /// An item of the service, floor and customer combos.
        /// </summary>
        private class ComboItem
        {
            public int Code;

            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// An item of the person-separation combo: the person's id and name.
        /// </summary>
        private class AffiliatedPersonCombo
        {
            public int ID;

            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
