/*
 * Loads products from the database into both a private list and the product combo box in the same
 * order, then copies the current settings from the static properties of
 * ValdaLor.Classes.PriceBarcodes into the controls. Init must be called after construction,
 * because the constructor only builds the controls. On save, the inputs are validated one by one
 * and written back to those static properties. They are then joined into one delimited string and
 * sent to the database as a command. The check box turns editing of the five inputs on or off as a
 * group.
 */
using ValdaLor.Code;
using ValdaLor.Controls;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ValdaLor.SettingsUC
{
    public partial class PriceBarcodeSettings : UserControl
    {
        /// <summary>
        /// Filled in step with cbProduct.Items, so products[cbProduct.SelectedIndex] is the item
        /// the user picked.
        /// </summary>
        private List<ProductItem> products = new List<ProductItem>();

        /// <summary>
        /// Every query text, column name, separator and message in this class is looked up by
        /// passing its key to WIDA0rFA4Z3 rather than written inline.
        /// </summary>
        private static string GetString(string key) => Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.WIDA0rFA4Z3(key, "");

        public PriceBarcodeSettings()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // The reader and the connection are closed explicitly at the end of the loop, in that
            // order.
            Utils.OpenConnection();
            OleDbDataReader a = new OleDbCommand(GetString(@"1EB51EB98A8257C195A25F1E90A6D7F4BD2A13FB8D7E095F57565AD0A2BCDBB3"), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (a.Read())
            {
                var b = new ProductItem();
                b.ID = (int)a[GetString(@"8034773058F809BA98CCB6972B2C140D")];
                // The display name is built from three columns through NameFormatter.Combine, and
                // Info is the text shown later in lblHomePost.
                b.Name = NameFormatter.Combine(a[GetString(@"6FB39518975F1AD834E7750483D33C28")].ToString(), a[GetString(@"45F17D8E7B33DDD6A39CB04FEFF4E0FA")].ToString(), a[GetString(@"C1A85A8EFD3891D578C3A65155AD5F59")].ToString());
                b.Info = a[GetString(@"57161548B5033E54A8E1098615F529B0")].ToString();
                products.Add(b);
                // Adding to both collections in the same step keeps their indexes aligned, which
                // the save and selection handlers rely on.
                cbProduct.Items.Add(b);
            }
            a.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Setting Checked to true raises cbPriceBarcode_CheckedChanged and enables the inputs;
            // if it stays false, the inputs stay disabled as the designer created them.
            cbPriceBarcode.Checked = ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable;
            numericTextBoxProductAmount.Text = ValdaLor.Classes.PriceBarcodes.ProductAmount.ToString();
            numericTextBoxPreCount.Text = ValdaLor.Classes.PriceBarcodes.BarcodePreCount.ToString();
            numericTextBoxBarcodeCount.Text = ValdaLor.Classes.PriceBarcodes.BarcodeCount.ToString();
            numericTextBoxPostCount.Text = ValdaLor.Classes.PriceBarcodes.BarcodePostCount.ToString();
            // A stored ProductID of 0 or less is treated as no product, and the combo box is left
            // with no selection.
            if (ValdaLor.Classes.PriceBarcodes.ProductID > 0)
            {
                cbProduct.SelectedValue = ValdaLor.Classes.PriceBarcodes.ProductID;
                cbProduct.Text = products.Find(x => x.ID == ValdaLor.Classes.PriceBarcodes.ProductID).Name;
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure, so the static settings are
            // changed only once every input has passed.
            if (cbProduct.SelectedIndex < 0)
            {
                MessageBoxFa.Show(GetString(@"B18B4A3D4E5216F9BDED0CBB73400C22449C08BB029330A914B196087AC1EC842F755B1870622B83407C936C679C4CF1"), GetString(@"74B9A00906410B74EBAB1BAF21739D45"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            double d;
            if (!double.TryParse(numericTextBoxProductAmount.Text, out d))
            {
                MessageBoxFa.Show(GetString(@"6024835DCF7EA9D3D9DC027A450BCF61B2BC025526043D7C41D4BB765DD9CA3E68114DE512ACA6531E7A18FE636AD03C"), GetString(@"74B9A00906410B74EBAB1BAF21739D45"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // The amount must parse and be positive: for example, "0" parses but is rejected here,
            // while "2.5" passes.
            if (double.Parse(numericTextBoxProductAmount.Text) <= 0) { MessageBoxFa.Show(GetString(@"6024835DCF7EA9D3D9DC027A450BCF61B2BC025526043D7C41D4BB765DD9CA3E68114DE512ACA6531E7A18FE636AD03C"), GetString(@"74B9A00906410B74EBAB1BAF21739D45"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return; }
            int prevC;
            if (!int.TryParse(numericTextBoxPreCount.Text, out prevC)) { MessageBoxFa.Show(GetString(@"28A970C7DFA49BF94710F2788FFDED8CEE8D238C5E8C4C8E2F553949796A0490" + @"1738FEB962A9ED51379CCFE468A2E470"), GetString(@"74B9A00906410B74EBAB1BAF21739D45"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return; }
            int c;
            if (!int.TryParse(numericTextBoxBarcodeCount.Text, out c)) { MessageBoxFa.Show(GetString(@"028D575EDA01783B24DEA3213C050BDFC68AAF26BC367CB163955D068E0F42E2CB0726FB22501B14447AEE7E09E0ACE4"), GetString(@"74B9A00906410B74EBAB1BAF21739D45"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return; }
            // The barcode count must be at least 1, whereas the pre and post counts only need to
            // parse, so 0 is accepted for them.
            if (int.Parse(numericTextBoxBarcodeCount.Text) < 1) { MessageBoxFa.Show(GetString(@"028D575EDA01783B24DEA3213C050BDFC68AAF26BC367CB163955D068E0F42E2CB0726FB22501B14447AEE7E09E0ACE4"), GetString(@"74B9A00906410B74EBAB1BAF21739D45"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return; }
            int postC;
            if (!int.TryParse(numericTextBoxPostCount.Text, out postC)) { MessageBoxFa.Show(GetString(@"35D014EC0F480665F9FBA4A3F5133F48E76F357CB739A393334B27C538988E2DC64DF983E051A7C36BF813DC25362E22"), GetString(@"74B9A00906410B74EBAB1BAF21739D45"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return; }
            ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable = cbPriceBarcode.Checked;
            if (cbProduct.SelectedIndex > -1) ValdaLor.Classes.PriceBarcodes.ProductID = products[cbProduct.SelectedIndex].ID; else ValdaLor.Classes.PriceBarcodes.ProductID = 0;
            ValdaLor.Classes.PriceBarcodes.ProductAmount = double.Parse(numericTextBoxProductAmount.Text);
            ValdaLor.Classes.PriceBarcodes.BarcodePreCount = int.Parse(numericTextBoxPreCount.Text);
            ValdaLor.Classes.PriceBarcodes.BarcodeCount = int.Parse(numericTextBoxBarcodeCount.Text);
            ValdaLor.Classes.PriceBarcodes.BarcodePostCount = int.Parse(numericTextBoxPostCount.Text);
            // Six values are joined in a fixed order: enable flag, product ID, amount, pre count,
            // barcode count and post count. For example, "True", 12, 2.5, 0, 4 and 0 become those
            // texts with the looked-up separator between each pair.
            var values = ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable.ToString() + GetString(@"57A94E1E6F56EC811A82E80662775F2B") + ValdaLor.Classes.PriceBarcodes.ProductID.ToString() + GetString(@"57A94E1E6F56EC811A82E80662775F2B") + ValdaLor.Classes.PriceBarcodes.ProductAmount.ToString() + GetString(@"57A94E1E6F56EC811A82E80662775F2B") + ValdaLor.Classes.PriceBarcodes.BarcodePreCount.ToString() + GetString(@"57A94E1E6F56EC811A82E80662775F2B") + ValdaLor.Classes.PriceBarcodes.BarcodeCount.ToString() + GetString(@"57A94E1E6F56EC811A82E80662775F2B") + ValdaLor.Classes.PriceBarcodes.BarcodePostCount.ToString();
            Utils.OpenConnection();
            // The command text is the joined values placed between two looked-up fragments, run on
            // the connection that Utils.OpenConnection opened.
            TalveBex.Common.SqlHelper.ExecuteNonQuery(GetString(@"10ED4E50D5B96A2319F3C53AAE87EECD42636F371E6927860398CD3AA9FA9E51C5BA0934A9334BFA77D973673C02E549B70704B3C21A2E02F2BE8FB474DE97E159") + values + GetString(@"E6230E3BD6522E60378B60E775CF4B8B604043EC4DC96FAA25F7830A118ECE3622188F43F163F57016C92B8DFC088B9F"));
            TalveBex.Common.SqlHelper.Connection.Close();
            MessageBoxFa.Show(GetString(@"67C17FA640D8D61BF6B9E812FD661E42"), GetString(@"74B9A00906410B74EBAB1BAF21739D45"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the shared index to show the chosen product's Info next to the amount box.
            lblHomePost.Text = products[cbProduct.SelectedIndex].Info;
        }

        private void cbPriceBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // The save button is not affected, so saving while unchecked still requires a selected
            // product and valid numbers.
            if (cbPriceBarcode.Checked)
            {
                cbProduct.Enabled = numericTextBoxProductAmount.Enabled = true;
                numericTextBoxPreCount.Enabled = numericTextBoxBarcodeCount.Enabled = numericTextBoxPostCount.Enabled = true;
            }
            else
            {
                cbProduct.Enabled = numericTextBoxProductAmount.Enabled = false;
                numericTextBoxPreCount.Enabled = numericTextBoxBarcodeCount.Enabled = numericTextBoxPostCount.Enabled = false;
            }
        }

        private struct ProductItem
        {
            public int ID;
            public string Name;
            public string Info;

            /// <summary>
            /// The combo box displays each entry through ToString, so users see Name, while the
            /// code reads ID and Info.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
