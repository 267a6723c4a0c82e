/*
 * A Windows Forms screen for a fast exit of stock from a store. On load it reads products, persons
 * and stores into lists and combo boxes, then builds a grid of coloured quick-pick buttons for
 * products with a positive fast order. Clicking a button adds that product's default amount to the
 * item list for the selected store, either as a new row or merged into a matching row, and
 * refreshes the shown total. ClearForm resets the inputs and fetches a new factor number. Load
 * closes its readers and the shared connection before calling ClearForm, which opens the
 * connection again for its own query.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Classes;

using static ValdaLor.Code.Utils;
using static ValdaLor.Classes.ControlTools;

using StringDecoder = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB;
using Database = TalveBex.Common.SqlHelper;
using ProductTools = TalveBex.Storehouse.ProductTools;

namespace TalveBex.Storehouse
{
    public partial class ExitAddFastForm : LocalForm
    {
        int currentId;
        /// <summary>
        /// Running sum of the default amounts added by FastButton_Click; every click adds to it,
        /// whether the product got a new row or was merged into an existing one.
        /// </summary>
        double totalAmount;
        bool editMode;

        /// <summary>
        /// Filled in the same loop as cmbPerson, so list index and combo index refer to the same
        /// person.
        /// </summary>
        List<ItemInfo> persons = new List<ItemInfo>();
        /// <summary>
        /// Filled in the same loop as cmbStore, which gets only the name strings; FastButton_Click
        /// relies on this to read stores[cmbStore.SelectedIndex].
        /// </summary>
        List<ItemInfo> stores = new List<ItemInfo>();
        List<ItemInfo> products = new List<ItemInfo>();
        /// <summary>
        /// Only products whose FastOrder is above zero; Load sorts it by FastOrder and builds one
        /// button per entry, up to 99.
        /// </summary>
        List<ItemInfo> fastProducts = new List<ItemInfo>();

        List<string> valueList;
        List<string[]> rowList;
        List<string> keyList;

        List<string> textList;
        WebBrowser webBrowser = new WebBrowser();

        private System.ComponentModel.IContainer components;
        private ValidatorExtender validatorExtender1;
        private ValidatorExtender validatorExtender2;
        private SplitContainer splitContainer2;
        private GroupBox groupBox1;
        private TextBox txtDescription;
        private Label label1;
        private NumericTextBox numericTextBox1;
        private Label label2;
        private ValdaLor.EasyDateTime dtpDate;
        private TextBox txtBarcode;
        private RadioButton rbBarcode;
        private Label label3;
        private Label label4;
        private Label label5;
        private Button btnSettlement;
        private Label label6;
        private Label label7;
        private Button btnNewPartnerCode;
        private Label label8;
        private EasyCompletionComboBox cmbPerson;
        private TextBox txtDetails;
        private EasyCompletionComboBox cmbProductCode;
        private EasyCompletionComboBox cmbProductName;
        private ComboBox cmbStore;
        private RadioButton rbProductCode;
        private Label label9;
        private RadioButton rbProductName;
        private TextBox txtFactorNumber;
        private Label label10;
        private NumericTextBox numericTextBox2;
        private Label label11;
        private Label label12;
        private Label label13;
        private ListView lvItems;
        private ColumnHeader colRow;
        private ColumnHeader colProduct;
        private ColumnHeader colUnit;
        private ColumnHeader colAmount;
        private ColumnHeader colStoreId;
        private ColumnHeader colStore;
        private ColumnHeader colDescription;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripCheckBox chkSimilarProduct;
        private ToolTip toolTip1;
        private TableLayoutPanel tlPanel1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private TableLayoutPanel tableLayoutPanel4;
        private ToolStripComboBox cbMultiGroup;
        private ToolStripButton toolStripButton8;
        private Button button5;
        private Label label14;
        private TextBox txtTotalAmount;
        private Button button6;

        public ExitAddFastForm()
        {
            InitializeComponent();

            splitContainer2.Panel2.Font = DisplayData.SoftwareFont;
            toolStrip1.Font = DisplayData.SoftwareFont;
            cbMultiGroup.Font = chkSimilarProduct.Font = DisplayData.SoftwareFont;
            // The font is rebuilt from the font index and then enlarged by 5 points, so this panel
            // reads larger than the rest of the form.
            tlPanel1.Font = Utils.GetSoftwareFont(DisplayData.SoftwareFontIndex);
            tlPanel1.Font = new Font(tlPanel1.Font.FontFamily, tlPanel1.Font.Size + 5);

            // Column 2 of the panel gets an absolute width of zero, which hides whatever it holds
            // without removing it from the layout.
            tlPanel1.ColumnStyles[2].SizeType = SizeType.Absolute;
            tlPanel1.ColumnStyles[2].Width = 0;

            tableLayoutPanel4.Font = DisplayData.SoftwareFont;

            // The settlement button is hidden and disabled when the user's access for this tag
            // lacks the Add rule.
            if (!UserAccess.GetFromTag(StringDecoder.rZjvg2FBcFa(-948475466 ^ -948628380)).HasAccess(AccessRules.Add, false))
            {
                btnSettlement.Enabled = btnSettlement.Visible = false;
            }

            // The same check on another tag hides the new-partner-code button.
            if (!UserAccess.GetFromTag(StringDecoder.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666191335)).HasAccess(AccessRules.Add, false))
            {
                btnNewPartnerCode.Enabled = btnNewPartnerCode.Visible = false;
            }
        }

        private void ExitAddFastForm_Load(object sender, EventArgs e)
        {
            dtpDate.Value = DateTime.Today;
            // With EnterDateLanguage set to 1, the date picker drops the Persian format.
            if (DisplayData.EnterDateLanguage == 1)
            {
                dtpDate.UsePersianFormat = false;
            }

            cbMultiGroup.SelectedIndex = 1;
            // These DisplayData settings treat 2 as on, so merging of similar products starts
            // checked only when SimilarProduct is 2.
            if (DisplayData.SimilarProduct != 2)
            {
                chkSimilarProduct.Checked = false;
            }

            Utils.OpenConnection();
            // The shared connection stays open for all three readers below and is closed only
            // after the store list is read.
            OleDbDataReader reader = new OleDbCommand(StringDecoder.rZjvg2FBcFa(170044174 ^ 170815814), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ItemInfo product = new ItemInfo();
                product.Id = (int)reader[StringDecoder.rZjvg2FBcFa(-964567666 ^ -964591272)];
                // The display name is built by ProductTools.xufCFlvUN3 from three text columns of
                // the row.
                product.Name = ProductTools.xufCFlvUN3(reader[StringDecoder.rZjvg2FBcFa(-1877390468 ^ -1877403760)].ToString(), reader[StringDecoder.rZjvg2FBcFa(-807976326 ^ -807985284)].ToString(), reader[StringDecoder.rZjvg2FBcFa(-793172157 ^ -793150875)].ToString());
                product.Info1 = reader[StringDecoder.rZjvg2FBcFa(-872298405 ^ -871935949)].ToString();
                product.Info2 = reader[StringDecoder.rZjvg2FBcFa(-2058712238 ^ -2058611756)].ToString();
                product.Info3 = reader[StringDecoder.rZjvg2FBcFa(1198137904 ^ 1198308004)].ToString();
                product.Unit = reader[StringDecoder.rZjvg2FBcFa(-226477188 << 6 ^ -1609661878)].ToString();
                product.Code = reader[StringDecoder.rZjvg2FBcFa(~-1544833299 ^ 1545162342)].ToString();
                // A product whose fast-order column is empty gets FastOrder and DefaultAmount of
                // 0, which keeps it off the button grid. Otherwise both values are parsed, and
                // int.Parse or double.Parse throws on text that is not a number.
                if (reader[StringDecoder.rZjvg2FBcFa(-1894780959 + 349886058 ^ -1545092667)].ToString() != "")
                {
                    product.FastOrder = int.Parse(reader[StringDecoder.rZjvg2FBcFa(-1459781741 ^ -1460635619)].ToString());
                    product.DefaultAmount = double.Parse(reader[StringDecoder.rZjvg2FBcFa(-1320466367 ^ -1320792075)].ToString());
                }
                else
                {
                    product.FastOrder = 0;
                    product.DefaultAmount = 0;
                }
                product.FastTitle = reader[StringDecoder.rZjvg2FBcFa(1345605820 >> 5 ^ 42073705)].ToString();
                products.Add(product);
                // Every product goes into the name combo, but only products with a non-empty code
                // go into the code combo, so the code combo's indexes do not line up with
                // products.
                cmbProductName.Items.Add(product);
                if (reader[StringDecoder.rZjvg2FBcFa(~-1544833299 ^ 1544737146)].ToString() != "")
                {
                    cmbProductCode.Items.Add(reader[StringDecoder.rZjvg2FBcFa(270083595 ^ 270515811)].ToString());
                }
                if (product.FastOrder > 0)
                {
                    fastProducts.Add(product);
                }
            }
            reader.Close();

            string personFilter = "";
            // With PersonSeparation set to 2, an extra filter is inserted between the two halves
            // of the person query.
            if (DisplayData.PersonSeparation == 2)
            {
                personFilter = StringDecoder.rZjvg2FBcFa(-181260811 ^ -180423711);
            }

            reader = new OleDbCommand(StringDecoder.rZjvg2FBcFa(1475742669 ^ 1476056455) + personFilter + StringDecoder.rZjvg2FBcFa(-2098359381 ^ -2099154043), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ItemInfo person = new ItemInfo();
                person.Id = (int)reader[StringDecoder.rZjvg2FBcFa(-1459781741 ^ -1459656265)];
                person.Name = reader[StringDecoder.rZjvg2FBcFa(2108210135 - 993256913 ^ 1115140118)].ToString();
                // The mobile number is appended to the shown name only when ShowMobile is 2 and
                // the number is not empty.
                if (DisplayData.ShowMobile == 2 && reader[StringDecoder.rZjvg2FBcFa(1079162343 ^ 1079026013)].ToString() != "")
                {
                    person.Name += StringDecoder.rZjvg2FBcFa(176979950 >> 5 ^ 5624363) + reader[StringDecoder.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666184373)].ToString();
                }
                person.Details = reader[StringDecoder.rZjvg2FBcFa(-1884560593 ^ -1884686443)].ToString();
                persons.Add(person);
                cmbPerson.Items.Add(person);
            }
            reader.Close();

            reader = new OleDbCommand(StringDecoder.rZjvg2FBcFa(-2098359381 ^ -2099164407), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ItemInfo store = new ItemInfo();
                store.Id = (int)reader[StringDecoder.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826252346)];
                store.Name = reader[StringDecoder.rZjvg2FBcFa(1745344209 ^ 1745555345)].ToString();
                stores.Add(store);
                cmbStore.Items.Add(reader[StringDecoder.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219212076)].ToString());
            }
            reader.Close();
            // Closed here because ClearForm opens the connection again to get the factor number.
            TalveBex.Common.SqlHelper.Connection.Close();

            ClearForm();

            int buttonCount = fastProducts.Count;
            // At most 99 buttons are built; products past the 99th in FastOrder order get no
            // button.
            if (fastProducts.Count > 99)
            {
                buttonCount = 99;
            }

            // Sorting comes before button creation, so button i shows the product with the i-th
            // smallest FastOrder.
            fastProducts.Sort((x, y) => x.FastOrder.CompareTo(y.FastOrder));
            // The height allows buttonCount / 4 + 1 rows of 100 pixels. For 10 buttons that is 10
            // / 4 = 2, plus 1, giving 3 rows and 300 pixels. For 8 buttons it also gives 300
            // pixels, with one row left empty.
            tableLayoutPanel4.Size = new Size(tableLayoutPanel4.Width, (buttonCount / 4 + 1) * 100);

            Button[] buttons = new Button[buttonCount];
            for (int i = 0; i < buttonCount; i++)
            {
                buttons[i] = new Button();
                buttons[i].Text = fastProducts[i].FastTitle + StringDecoder.rZjvg2FBcFa(994147409 ^ 994137121);
                buttons[i].Dock = DockStyle.Fill;
                buttons[i].FlatStyle = FlatStyle.Flat;
                buttons[i].Cursor = Cursors.Hand;
                // The product Id is kept in Tag so that the click handler can find the product
                // again.
                buttons[i].Tag = fastProducts[i].Id;
                buttons[i].Click += new EventHandler(FastButton_Click);

                // Colours repeat every five buttons while the grid has four columns, so the
                // colours shift along the rows. For example, index 4 starts row 1 and takes the
                // orange of case 4.
                switch (i % 5)
                {
                    case 0:
                        buttons[i].BackColor = Color.FromArgb(192, 255, 255);
                        buttons[i].FlatAppearance.MouseDownBackColor = Color.Aqua;
                        buttons[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 255);
                        break;
                    case 1:
                        buttons[i].BackColor = Color.FromArgb(192, 255, 192);
                        buttons[i].FlatAppearance.MouseDownBackColor = Color.Lime;
                        buttons[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 128);
                        break;
                    case 2:
                        buttons[i].BackColor = Color.FromArgb(255, 192, 192);
                        buttons[i].FlatAppearance.MouseDownBackColor = Color.Red;
                        buttons[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 128);
                        break;
                    case 3:
                        buttons[i].BackColor = Color.FromArgb(255, 255, 192);
                        buttons[i].FlatAppearance.MouseDownBackColor = Color.Yellow;
                        buttons[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 128);
                        break;
                    case 4:
                        buttons[i].BackColor = Color.FromArgb(255, 224, 192);
                        buttons[i].FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 128, 0);
                        buttons[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
                        break;
                }

                // Buttons fill the grid row by row. Index 9 lands at column 9 % 4 = 1 and row 9 /
                // 4 = 2.
                int column = i % 4;
                int row = i / 4;
                tableLayoutPanel4.Controls.Add(buttons[i], column, row);
            }

            // Columns are auto-sized unless AutoSizeList is 2.
            if (DisplayData.AutoSizeList != 2)
            {
                ListAutoSizeColumns(lvItems);
            }
        }

        private void FastButton_Click(object sender, EventArgs e)
        {
            // Tag holds the product Id that Load stored on the button.
            int productId = int.Parse(((Button)sender).Tag.ToString());
            ItemInfo product = fastProducts.Find(x => x.Id == productId);
            // The store is taken by index, which works because stores and cmbStore were filled in
            // the same order.
            int storeId = stores[cmbStore.SelectedIndex].Id;

            // The stock check runs only when ProductAmountError is 2. The question, which shows
            // ProductTools.StockLeft and ProductTools.Stock read after ExceedsStock, appears only
            // when ExceedsStock reports the default amount as too much. Answering No adds nothing.
            if (DisplayData.ProductAmountError == 2
                && ProductTools.ExceedsStock(productId, storeId, product.DefaultAmount)
                && MessageBoxFa.Show(StringDecoder.rZjvg2FBcFa(-181260811 ^ -180409809) + Utils.ToNumberStringList(ProductTools.StockLeft, false, true) + StringDecoder.rZjvg2FBcFa(993018747 >> 4 ^ 62786835) + Utils.ToNumberStringList(ProductTools.Stock, false),
                    StringDecoder.rZjvg2FBcFa(-785065101 ^ -785100217), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
            {
                return;
            }

            bool isNew = true;
            // When merging is on, the first row with the same product Id in Tag and the same store
            // Id in column 4 has the default amount added to its column 3. If no row matches, a
            // new row is made.
            if (chkSimilarProduct.Checked)
            {
                for (int i = 0; i < lvItems.Items.Count; i++)
                {
                    if (int.Parse(lvItems.Items[i].Tag.ToString()) == productId && int.Parse(lvItems.Items[i].SubItems[4].Text) == storeId)
                    {
                        lvItems.Items[i].SubItems[3].Text = (double.Parse(lvItems.Items[i].SubItems[3].Text) + product.DefaultAmount).ToString();
                        isNew = false;
                        break;
                    }
                }
            }

            if (isNew)
            {
                // Column 0 is left empty here and numbered by the loop further down. Column 4
                // holds the store Id as text, for later merge lookups.
                string[] values = new string[lvItems.Columns.Count];
                values[1] = product.Name;
                values[2] = product.Unit;
                values[3] = product.DefaultAmount.ToString();
                values[4] = storeId.ToString();
                values[5] = stores[cmbStore.SelectedIndex].Name;
                // Each new row takes the current description text; a merged row keeps the
                // description it already had.
                values[6] = txtDescription.Text;
                ListViewItem item = new ListViewItem(values);
                item.Tag = productId;
                lvItems.Items.Add(item);
            }

            totalAmount += product.DefaultAmount;

            // The unit of every row is compared with the unit of the first row. For example, two
            // rows in the same unit show the numeric total, while two rows in different units show
            // a fixed text instead.
            bool sameUnit = true;
            for (int i = 1; i < lvItems.Items.Count; i++)
            {
                if (lvItems.Items[i].SubItems[2].Text != lvItems.Items[0].SubItems[2].Text)
                {
                    sameUnit = false;
                    break;
                }
            }

            if (sameUnit)
            {
                txtTotalAmount.Text = totalAmount.ToString();
            }
            else
            {
                txtTotalAmount.Text = StringDecoder.rZjvg2FBcFa(144235526 ^ 144037196);
            }

            // The last row is scrolled into view, which after a merge is not necessarily the row
            // that changed.
            lvItems.Items[lvItems.Items.Count - 1].EnsureVisible();
            // Rows are renumbered from 1 on every click, so column 0 always matches the row's
            // position.
            for (int i = 0; i < lvItems.Items.Count; i++)
            {
                lvItems.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            if (DisplayData.AutoSizeList != 2)
            {
                ListAutoSizeColumns(lvItems);
            }
        }

        private void ClearForm()
        {
            dtpDate.Value = DateTime.Today;
            txtBarcode.Text = txtDetails.Text = "";
            // The second numeric box and, further down, the total box are reset to fixed texts
            // from StringDecoder; totalAmount itself is not touched here.
            numericTextBox2.Text = StringDecoder.rZjvg2FBcFa(1330167568 >> 3 ^ 166266288);
            cmbProductName.Text = cmbProductCode.Text = "";
            lvItems.Items.Clear();
            txtTotalAmount.Text = StringDecoder.rZjvg2FBcFa(1079162343 ^ 1079161373);
            // Selecting index 0 needs at least one person and one store to be loaded, since
            // FastButton_Click later indexes stores by this selection.
            cmbPerson.SelectedIndex = 0;
            cmbStore.SelectedIndex = 0;

            // Focus goes to the input that matches the chosen entry mode: product name, product
            // code or barcode.
            if (rbProductName.Checked)
            {
                cmbProductName.Focus();
            }
            else if (rbProductCode.Checked)
            {
                cmbProductCode.Focus();
            }
            else if (rbBarcode.Checked)
            {
                txtBarcode.Focus();
            }

            // These two tool buttons start disabled after every clear.
            toolStripButton2.Enabled = toolStripButton3.Enabled = false;

            Utils.OpenConnection();
            // A new factor number is taken from SqlHelper.GetNewFactorNumber using four strings
            // from StringDecoder and the Exit pattern. The connection is opened only for this call
            // and closed straight after.
            txtFactorNumber.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber(StringDecoder.rZjvg2FBcFa(-1561875805 + 929472971 ^ -633125628), StringDecoder.rZjvg2FBcFa(980341013 ^ 979621995), StringDecoder.rZjvg2FBcFa(~-967980411 ^ 968834292), StringDecoder.rZjvg2FBcFa(1061529284 ^ 1061728102), Constants.FactorPatterns.Exit);
            TalveBex.Common.SqlHelper.Connection.Close();

            // As in Load, columns are auto-sized unless AutoSizeList is 2.
            if (DisplayData.AutoSizeList != 2)
            {
                ListAutoSizeColumns(lvItems);
            }
        }
    }
}
