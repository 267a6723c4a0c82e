/*
 * Holds one product's identity, prices, stock, unit data and four free-text extra fields as a
 * private value type nested in the sell form.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.MdiTabStrip;

namespace TalveBex.Factor
{
    public partial class SellAddFastForm : LocalForm
    {
        private struct ProductItem
        {
            public int ProductID;
            public string Name;
            public double Price;
            public string GroupName;
            public string Barcode;
            public string Code;
            public double PurchasePrice;
            public double Stock;
            public string Unit;
            public int UnitCount;
            public string Extra1;
            public string Extra2;
            public string Extra3;
            public string Extra4;
            /// <summary>
            /// Returning only Name makes controls that show items through ToString, such as list or
            /// combo boxes, display the product name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
