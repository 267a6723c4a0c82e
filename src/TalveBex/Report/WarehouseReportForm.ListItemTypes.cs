using System.Windows.Forms;

using ValdaLor.Forms;


using TalveBex.Common;

using TalveBex.Report;

namespace TalveBex.Report
{
    /// <summary>
    /// 库存报表
    /// </summary>
    public partial class WarehouseReportForm : LocalForm
    {
        /// <summary>
        /// 机构类型列表分级
        /// </summary>
        private struct OrgTypeLevelItem
        {
            /// <summary>
            /// 分级代码
            /// </summary>
            public int Code;
            /// <summary>
            /// 分级显示
            /// </summary>
            public string Caption;

            /// <summary>
            /// ToString supplies the drop-down text, because a ComboBox with no DisplayMember shows
            /// each item's ToString. A null Caption gives a blank row. Being a struct, an item read
            /// back from the list is a copy, so changing its fields does not change the listed
            /// entry.
            /// </summary>
            public override string ToString()
            {
                return this.Caption;
            }
        }

        /// <summary>
        /// 仓库类型列表项
        /// </summary>
        private class WhateTypeControl
        {
            /// <summary>
            /// 仓库类型代码
            /// </summary>
            public int WhTypeId;
            /// <summary>
            /// 名称的显示
            /// </summary>
            public string WhTypeName;

            /// <summary>
            /// Returns only the name, so the id never shows in the list; two types with the same
            /// name look identical and can be told apart only by WhTypeId.
            /// </summary>
            public override string ToString()
            {
                return this.WhTypeName;
            }
        }

        /// <summary>
        /// A person of the person combo: the id that the filter uses and the name shown.
        /// </summary>
        private class PersonItem
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return this.Name;
            }
        }

        /// <summary>
        /// An item of the group, brand and store combos: the text shown and its code.
        /// </summary>
        private class ComboItem
        {
            public string Text;
            public int Value;

            public override string ToString()
            {
                return this.Text;
            }
        }
    }
}
