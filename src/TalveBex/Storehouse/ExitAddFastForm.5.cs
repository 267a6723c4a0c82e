using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using EasyAS;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace TalveBex.Storehouse
{
    public partial class ExitAddFastForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Item record that the predicates below test. ToString returns Name, so a list or combo
        /// box holding these shows the item name.
        /// </summary>
        struct GoodsItem
        {
            public int Id;
            public string Name;
            public string GroupName;
            public string Code;
            public string Barcode;
            public string Unit;
            public string Description;
            public int SortOrder;
            public double Price;
            public string Note;
            public string Tag;
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// One row of the issue form. Quantity is kept as text, so it must be parsed before any
        /// arithmetic.
        /// </summary>
        struct ExitRow
        {
            public string Code;
            public string Name;
            public string Quantity;
            public string Unit;
            public string Description;
        }
        /// <summary>
        /// Exact, case-sensitive string equality against the current text of jA7RBrO7BqB. Leading
        /// or trailing spaces make it fail, and a null Code never equals a non-null text.
        /// </summary>
        private bool MatchesCode(GoodsItem a)
        {
            return (a.Code == jA7RBrO7BqB.Text);
        }
        private bool MatchesCode2(GoodsItem a)
        {
            return (a.Code == jA7RBrO7BqB.Text);
        }
        /// <summary>
        /// Same rule as the code match, applied to Barcode, so one input box serves both lookups.
        /// </summary>
        private bool MatchesBarcode(GoodsItem a)
        {
            return (a.Barcode == jA7RBrO7BqB.Text);
        }
        private bool MatchesBarcode2(GoodsItem a)
        {
            return (a.Barcode == jA7RBrO7BqB.Text);
        }
        private bool MatchesCode3(GoodsItem a)
        {
            return (a.Code == jA7RBrO7BqB.Text);
        }
        private bool MatchesCode4(GoodsItem a)
        {
            return (a.Code == jA7RBrO7BqB.Text);
        }
        private bool MatchesBarcode3(GoodsItem a)
        {
            return (a.Barcode == jA7RBrO7BqB.Text);
        }
        private bool MatchesBarcode4(GoodsItem a)
        {
            return (a.Barcode == jA7RBrO7BqB.Text);
        }
        /// <summary>
        /// Matches only on exact equality of GroupName with the text of NKwRB7rvri9.
        /// </summary>
        private bool MatchesGroup(GoodsItem a)
        {

            return (a.GroupName == NKwRB7rvri9.Text);
        }
    }
}
