using ValdaLor.Forms;

namespace TalveBex.Products
{
    public partial class ProductAddForm : LocalForm
    {
        /// <summary>
        /// Struct: copies hold their own Value and Text.
        /// </summary>
        private struct ListItem
        {
            public int Value;

            public string Text;

            /// <summary>
            /// Windows Forms list and combo boxes show an item's ToString, so this supplies the
            /// label.
            /// </summary>
            public override string ToString()
            {
                return this.Text;
            }
        }

        /// <summary>
        /// One ware, colour or size part joined to the product (productWareItems, productColorParts,
        /// productSizeParts).
        /// </summary>
        private class ProductJoinItem
        {
        }
    }
}
