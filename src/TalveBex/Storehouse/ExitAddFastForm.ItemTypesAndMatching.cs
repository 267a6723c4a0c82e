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
        struct ItemInfo
        {
            public int Id;
            public string Name;
            public string Info1;
            public string Info2;
            public string Info3;
            public string Unit;
            public string Code;
            public int FastOrder;
            public double DefaultAmount;
            public string FastTitle;
            public string Details;
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// One row of the issue form. Amount is kept as text, so it must be parsed before any
        /// arithmetic.
        /// </summary>
        struct ExitRow
        {
            public string Code;
            public string Title;
            public string Amount;
            public string Unit;
            public string Detail;
        }
        /// <summary>
        /// Exact, case-sensitive string equality against the current text of jA7RBrO7BqB. Leading
        /// or trailing spaces make it fail, and a null Info2 never equals a non-null text.
        /// </summary>
        private bool MatchesCode(ItemInfo a)
        {
            return (a.Info2 == txtBarcode.Text);
        }
        private bool MatchesCode2(ItemInfo a)
        {
            return (a.Info2 == txtBarcode.Text);
        }
        /// <summary>
        /// Same rule as the code match, applied to Info3, so one input box serves both lookups.
        /// </summary>
        private bool MatchesBarcode(ItemInfo a)
        {
            return (a.Info3 == txtBarcode.Text);
        }
        private bool MatchesBarcode2(ItemInfo a)
        {
            return (a.Info3 == txtBarcode.Text);
        }
        private bool MatchesCode3(ItemInfo a)
        {
            return (a.Info2 == txtBarcode.Text);
        }
        private bool MatchesCode4(ItemInfo a)
        {
            return (a.Info2 == txtBarcode.Text);
        }
        private bool MatchesBarcode3(ItemInfo a)
        {
            return (a.Info3 == txtBarcode.Text);
        }
        private bool MatchesBarcode4(ItemInfo a)
        {
            return (a.Info3 == txtBarcode.Text);
        }
        /// <summary>
        /// Matches only on exact equality of Info1 with the text of NKwRB7rvri9.
        /// </summary>
        private bool MatchesGroup(ItemInfo a)
        {

            return (a.Info1 == cmbProductCode.Text);
        }
    }
}
