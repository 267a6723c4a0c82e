/*
 * Sets up the product form for adding or editing a product. The constructor first stores the group
 * and subgroup ids and names, the edit flag and the picture key. It then changes the layout to fit
 * AppConstants.Software. After that it locks the identifying fields in edit mode, and last it
 * hides add buttons the user lacks Add access for. These steps run in a fixed order and later ones
 * only disable or hide controls, so they can narrow what an earlier step left shown but never
 * bring a control back.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex.Products
{
    public partial class ProductAddForm : ValdaLor.Forms.LocalForm
    {
        #region --> VARIABLES

        /// <summary>
        /// Copied from the constructor's id and sid parameters.
        /// </summary>
        int groupId, subGroupId;
        private string subGroupName;
        private string groupName;
        /// <summary>
        /// These three lists start empty for each form, and the constructor does not fill them.
        /// </summary>
        List<ProductJoinItem> productWareItems = new List<ProductJoinItem>();
        List<ProductJoinItem> productColorParts = new List<ProductJoinItem>();
        List<ProductJoinItem> productSizeParts = new List<ProductJoinItem>();
        /// <summary>
        /// Starts empty and is replaced by the constructor's postUniqueForPic argument.
        /// </summary>
        string postUniqueID = "";
        /// <summary>
        /// Mirrors the EditMode constructor argument.
        /// </summary>
        bool editMode;

        #endregion

        #region --> CONTROLS

        private System.ComponentModel.IContainer components;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private Button button1;
        private Button button2;
        private Label label1;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label16;
        private ValdaLor.Controls.CurrencyLabel currencyLabel1;
        private Label label12;
        private Label label13;
        private ValdaLor.Controls.CurrencyLabel currencyLabel3;
        private Label label5;
        private ValdaLor.Controls.CurrencyLabel currencyLabel5;
        private Label label20;
        private CheckBox checkBox1;
        private Label label17;
        private Label label18;
        private ValdaLor.Controls.NumericTextBox numericTextBox4;
        private ValdaLor.Controls.NumericTextBox numericTextBox5;
        private Label label21;
        private Button button13;
        private Button button14;
        private Button button3;
        private ToolTip toolTip1;
        private ValdaLor.Controls.NumericTextBox numericTextBox6;
        private Label label22;
        private ValdaLor.Controls.NumericTextBox numericTextBox7;
        private Label label23;

        #endregion

        /// <summary>
        /// Maps id to groupId, sid to subGroupId, sname to subGroupName and gname to groupName,
        /// while EditMode and postUniqueForPic go to the edit and picture fields.
        /// </summary>
        public ProductAddForm(int id, int sid, string sname, string gname, bool EditMode, string postUniqueForPic)
        {
            // Every later line reads or changes designer-created controls, so this must run first
            // or those references are still null.
            InitializeComponent();
            this.postUniqueID = postUniqueForPic;
            this.editMode = EditMode;
            // ResourceManager.GetString returns null for a missing key, and string concatenation
            // treats null as empty, so a missing resource shortens the label rather than throwing.
            lblShowOrder.Text = Properties.Resources.ResourceManager.GetString("T1812") + ValdaLor.Code.Utils.DisplayData.TaxText + Properties.Resources.ResourceManager.GetString("T947");
            // AccountingPlus and AS hide only the txtMemberDesc field and its label. All other
            // fields keep their designer state.
            if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                lblMemberDesc.Visible = false;
                txtMemberDesc.Visible = false;
            }
            else if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                // The chained assignment sets Visible to false and then gives Enabled the same
                // value.
                btnSiteType.Enabled = btnSiteType.Visible = false;
                lblMemberDesc.Visible = false;
                txtMemberDesc.Visible = false;
                // Hiding a control leaves its Enabled value unchanged, so the same six boxes are
                // hidden here and disabled in the next loop.
                foreach (var item in new ValdaLor.Controls.NumericTextBox[] {txtReceptionRate, txtPoint, txtIntegralRate, txtTransfer, txtTaxRate, txtCost})
                {
                    item.Visible = false;
                }
                foreach (var item in new ValdaLor.Controls.NumericTextBox[] {txtReceptionRate, txtPoint, txtIntegralRate, txtTransfer, txtTaxRate, txtCost})
                {
                    item.Enabled = false;
                }
                pnlRates.Visible = pnlCost.Visible = false;
                foreach (var item in new Control[] {lblSiteType, lblShowOrder, lblShowOrderHint, txtProductKeyword, txtProductShowOrder, btnSiteType})
                {
                    item.Visible = false;
                }
                foreach (var item in new Control[] {txtProductKeyword, txtProductShowOrder, btnSiteType})
                {
                    item.Enabled = false;
                }
                // These are fixed pixel positions, so the remark box takes a fixed 290 by 162 area
                // instead of one taken from other controls.
                lblRemark.Location = new Point(311, 33);
                txtProductRemark.Location = new Point(69, 54);
                txtProductRemark.Size = new Size(290, 162);
                // Anchoring on all four sides makes grpBasic grow and shrink with the form,
                // including through the resize on the next line.
                grpBasic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // base.Width and base.Height are this form's current size, so an 800 by 600 form
                // becomes 770 by 525.
                this.Size = new Size(base.Width - 30, base.Height - 75);
            }
            else if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                btnSiteType.Enabled = btnSiteType.Visible = false;
                pnlRates.Visible = false;
                lblTaxIncluded.Visible = false;
                txtTaxRate.Visible = false;
                lblTaxRate.Visible = false;
                lblPayableCalc.Visible = false;
                txtReceptionRate.Visible = false;
                lblReceptionRate.Visible = false;
                lblIntegralSettlement.Visible = false;
                txtIntegralRate.Visible = false;
                lblIntegralRate.Visible = false;
                // In this branch the label's text is cleared while the label itself stays visible.
                lblMemberDesc.Text = "";
                // pnlRates is hidden here, so pnlCost moves into its place and the gap closes.
                pnlCost.Location = pnlRates.Location;
                grpCurrency.Visible = false;
                foreach (var item in new Button[] {button13, button3, button14})
                {
                    item.Enabled = false;
                }
                foreach (var item in new Button[] {button13, button3, button14})
                {
                    item.Visible = false;
                }
                foreach (var item in new Control[] {lblSiteType, lblShowOrder, lblShowOrderHint, txtProductKeyword, txtProductShowOrder})
                {
                    item.Visible = false;
                }
                // Hiding these boxes leaves Enabled unchanged, so they are disabled here as well.
                txtProductKeyword.Enabled = txtProductShowOrder.Enabled = false;
                // lblSiteType and txtProductKeyword are hidden here. lblRemark and txtProductRemark take over their
                // positions, so txtProductRemark must be moved after txtProductKeyword's location is read.
                lblRemark.Location = lblSiteType.Location;
                txtProductRemark.Location = new Point(txtProductRemark.Location.X, txtProductKeyword.Location.Y);
                // The group loses 25 pixels of height for the hidden keyword row, and on the next
                // line a 600-pixel-high form becomes 513.
                grpBasic.Size = new Size(grpBasic.Width, grpBasic.Height - 25);
                this.Size = new Size(base.Width, base.Height - 87);
            }
            // This check stands on its own rather than joining the else-if chain, so it runs
            // whichever branch above was taken.
            if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Factor || AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                button13.Enabled = button3.Enabled = button14.Enabled = false;
                button13.Visible = button3.Visible = button14.Visible = false;
            }
            groupId = id;
            subGroupId = sid;
            subGroupName = sname;
            groupName = gname;
            // In edit mode the identifying fields and their add buttons are locked. This keeps an
            // existing product's key data from changing. grpCurrency is disabled as a whole.
            if (EditMode)
            {
                // These controls stay visible but cannot be edited, so the user can still read the
                // existing values.
                foreach (var item in new Control[] {ddlProductSupplier, cbProductClass, cbProductType, txtProductUnit, txtHelpKey, txtProductBarcode, txtProductColor})
                {
                    item.Enabled = false;
                }
                foreach (var item in new Button[] {btnAddSubCategory, btnProductClass, btnProductUnit})
                {
                    item.Enabled = false;
                }
                foreach (var item in new Button[] {button13, button3, button14})
                {
                    item.Enabled = false;
                }
                // Disabling the group box disables every control inside it too.
                grpCurrency.Enabled = false;
            }
            // The access checks run last, so they hide buttons even when edit mode has already
            // disabled them. Each tag controls one button: product_units for btnAddSubCategory,
            // product_ware for btnProductClass and COLOR for btnProductUnit.
            if (!ValdaLor.Classes.UserAccess.GetFromTag("product_units").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
            {
                btnAddSubCategory.Enabled = btnAddSubCategory.Visible = false;
            }
            if (!ValdaLor.Classes.UserAccess.GetFromTag("product_ware").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
            {
                btnProductClass.Enabled = btnProductClass.Visible = false;
            }
            if (!ValdaLor.Classes.UserAccess.GetFromTag("COLOR").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
            {
                btnProductUnit.Enabled = btnProductUnit.Visible = false;
            }
        }
    }
}
