using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex.Products
{
    public partial class ProductAddForm : ValdaLor.Forms.LocalForm
    {
        #region --> VARIABLES

        int groupId, subGroupId;
        private string subGroupName;
        private string groupName;
        List<ProductJoinItem> productWareItems = new List<ProductJoinItem>();
        List<ProductJoinItem> productColorParts = new List<ProductJoinItem>();
        List<ProductJoinItem> productSizeParts = new List<ProductJoinItem>();
        string postUniqueID = "";

        #endregion

        #region --> CONTROLS

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private Button button1;
        private Button button2;
        private Label label1;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label7;
        private Label label14;
        private Label label8;
        private TextBox textBox4;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label15;
        private ComboBox comboBox3;
        private Label label16;
        private ValdaLor.Controls.NumericTextBox numericTextBox18;
        private ValdaLor.Controls.NumericTextBox numericTextBox19;
        private ValdaLor.Controls.NumericTextBox numericTextBox10;
        private ValdaLor.Controls.CurrencyLabel currencyLabel1;
        private ValdaLor.Controls.CurrencyLabel currencyLabel2;
        private ValdaLor.Controls.EasyCompletionComboBox comboBox2;
        private ValdaLor.Controls.EasyCompletionComboBox comboBox1;
        private Button button8;
        private Button button10;
        private Button button9;
        private TextBox textBox5;
        private Label label12;
        private TextBox textBox6;
        private Label label13;
        private ValdaLor.Controls.CurrencyLabel currencyLabel3;
        private ValdaLor.Controls.CurrencyLabel currencyLabel4;
        private ValdaLor.Controls.NumericTextBox numericTextBox2;
        private ValdaLor.Controls.NumericTextBox numericTextBox3;
        private Label label4;
        private Label label5;
        private ValdaLor.Controls.CurrencyLabel currencyLabel5;
        private ValdaLor.Controls.CurrencyLabel currencyLabel6;
        private ValdaLor.Controls.NumericTextBox numericTextBox8;
        private ValdaLor.Controls.NumericTextBox numericTextBox9;
        private Label label19;
        private Label label20;
        private Panel panel9;
        private Panel panel1;
        private CheckBox checkBox1;
        private Label label17;
        private Label label18;
        private ValdaLor.Controls.NumericTextBox numericTextBox4;
        private ValdaLor.Controls.NumericTextBox numericTextBox5;
        private GroupBox groupBox2;
        private Label label21;
        private Button button13;
        private Button button14;
        private Button button3;
        private ValdaLor.Controls.NumericTextBox numericTextBox1;
        private Label label3;
        private Label label2;
        private Label label6;
        private TextBox textBox3;
        private Button button16;
        private ToolTip toolTip1;
        private ValdaLor.Controls.NumericTextBox numericTextBox6;
        private Label label22;
        private ValdaLor.Controls.NumericTextBox numericTextBox7;
        private Label label23;

        #endregion

        /// <summary>
        /// Builds the form for one product group and subgroup. Visibility follows the installed
        /// edition, then edit mode, then user permissions, in that order. Edit mode and permissions
        /// only ever disable or hide controls, so neither can undo what an earlier step hid.
        /// </summary>
        public ProductAddForm(int id, int sid, string sname, string gname, bool EditMode, string postUniqueForPic)
        {
            InitializeComponent();
            this.postUniqueID = postUniqueForPic;
            // The label text is assembled from two resource strings around the current tax text,
            // so it follows whatever tax name the display settings supply.
            label2.Text = Robot.GetResource("T1812") + ValdaLor.Code.Utils.DisplayData.TaxText + Robot.GetResource("T947");
            // AccountingPlus and AS hide only the numericTextBox10 field and its label. All other
            // fields keep their designer state.
            if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                label14.Visible = false;
                numericTextBox10.Visible = false;
            }
            else if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                button16.Enabled = button16.Visible = false;
                label14.Visible = false;
                numericTextBox10.Visible = false;
                foreach (var item in new ValdaLor.Controls.NumericTextBox[] {numericTextBox2, numericTextBox3, numericTextBox8, numericTextBox9, numericTextBox18, numericTextBox19})
                {
                    item.Visible = false;
                }
                foreach (var item in new ValdaLor.Controls.NumericTextBox[] {numericTextBox2, numericTextBox3, numericTextBox8, numericTextBox9, numericTextBox18, numericTextBox19})
                {
                    item.Enabled = false;
                }
                panel1.Visible = panel9.Visible = false;
                foreach (var item in new Control[] {label6, label2, label3, textBox3, numericTextBox1, button16})
                {
                    item.Visible = false;
                }
                foreach (var item in new Control[] {textBox3, numericTextBox1, button16})
                {
                    item.Enabled = false;
                }
                // These hard-coded positions and the shrink below assume the designer layout. If
                // the designer sizes change, these numbers must be checked again.
                label7.Location = new Point(311, 33);
                textBox1.Location = new Point(69, 54);
                textBox1.Size = new Size(290, 162);
                // Anchoring on all four sides lets the group box follow the form when it is
                // resized on the next line.
                groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // The form is 30 pixels narrower and 75 pixels shorter to take up the space the
                // hidden fields leave behind.
                this.Size = new Size(base.Width - 30, base.Height - 75);
            }
            else if (AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                button16.Enabled = button16.Visible = false;
                panel1.Visible = false;
                label15.Visible = false;
                numericTextBox18.Visible = false;
                currencyLabel2.Visible = false;
                label4.Visible = false;
                numericTextBox2.Visible = false;
                currencyLabel4.Visible = false;
                label19.Visible = false;
                numericTextBox8.Visible = false;
                currencyLabel6.Visible = false;
                label14.Text = "";
                // panel1 is hidden here, so panel9 moves into its place and the gap closes.
                panel9.Location = panel1.Location;
                groupBox2.Visible = false;
                foreach (var item in new Button[] {button13, button3, button14})
                {
                    item.Enabled = false;
                }
                foreach (var item in new Button[] {button13, button3, button14})
                {
                    item.Visible = false;
                }
                foreach (var item in new Control[] {label6, label2, label3, textBox3, numericTextBox1})
                {
                    item.Visible = false;
                }
                textBox3.Enabled = numericTextBox1.Enabled = false;
                // label6 and textBox3 are hidden here. label7 and textBox1 take over their
                // positions, so textBox1 must be moved after textBox3's location is read.
                label7.Location = label6.Location;
                textBox1.Location = new Point(textBox1.Location.X, textBox3.Location.Y);
                groupBox1.Size = new Size(groupBox1.Width, groupBox1.Height - 25);
                // The form shrinks by 87 pixels and the group box by 25 pixels to match the
                // removed row.
                this.Size = new Size(base.Width, base.Height - 87);
            }
            // This check is separate from the chain above, so it runs for every edition. It hides
            // the same three buttons as the Order branch.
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
            // existing product's key data from changing. groupBox2 is disabled as a whole.
            if (EditMode)
            {
                foreach (var item in new Control[] {comboBox3, comboBox1, comboBox2, textBox6, textBox5, textBox4, textBox2})
                {
                    item.Enabled = false;
                }
                foreach (var item in new Button[] {button10, button8, button9})
                {
                    item.Enabled = false;
                }
                foreach (var item in new Button[] {button13, button3, button14})
                {
                    item.Enabled = false;
                }
                groupBox2.Enabled = false;
            }
            // Each add button is hidden only when the user lacks Add permission on its tag. The
            // buttons are never re-enabled here, so edit mode still keeps them disabled even when
            // access is granted.
            if (!ValdaLor.Classes.UserAccess.GetFromTag("product_units").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
            {
                button10.Enabled = button10.Visible = false;
            }
            if (!ValdaLor.Classes.UserAccess.GetFromTag("product_ware").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
            {
                button8.Enabled = button8.Visible = false;
            }
            if (!ValdaLor.Classes.UserAccess.GetFromTag("COLOR").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
            {
                button9.Enabled = button9.Visible = false;
            }
        }
    }
}
