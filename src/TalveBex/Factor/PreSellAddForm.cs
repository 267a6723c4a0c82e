/*
 * Builds the window for adding or editing a sales invoice. The constructor stores the record id
 * and mode, relabels the tax and currency text, and hides buttons the current user has no right
 * to. The Load handler then fills the form from the database over one shared connection. It reads
 * goods into lstDefs and the goods combo, reads customers into lstPersons and the customer combo,
 * and proposes a new invoice number. When an id is given, it reads that invoice's rows into the
 * list view and sums them into TotalPrice and FinalPrice; in edit mode it also reads the header
 * fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using ValdaLor.Controls;
using ValdaLor.Classes;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class PreSellAddForm : LocalForm
    {
        /// <summary>
        /// A product as read from Products_Product for the goods combo; ToString gives text.
        /// </summary>
        private class FSClass
        {
            public int id;
            public string text;
            public string name;
            public string group;
            public string qNo;
            public string model;
            public string unit;
            public string memo;
            public string cFactor;
            public int times;
            public double priceAppend;
            public double discountAppend;
            public double numericPriceAppend;

            /// <summary>
            /// Returns text unchanged, so a combo listing these shows whatever was put in text.
            /// </summary>
            public override string ToString()
            {
                return text;
            }
        }

        /// <summary>
        /// Id of the invoice to load; zero means no rows are read, and Load sets it back to zero in
        /// new mode even after reading rows from it.
        /// </summary>
        int RowId;
        /// <summary>
        /// Running sum of the loaded rows' line totals: quantity times unit price, minus the row
        /// discount, plus the row tax.
        /// </summary>
        double TotalPrice = 0;
        /// <summary>
        /// TotalPrice less the header discount plus the header tax, shown as the payable amount.
        /// </summary>
        double FinalPrice = 0;

        private Button button1;
        private Button button2;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Button button3;
        private Button button4;
        private Label label8;
        private Label label9;
        private NumericTextBox numericTextBox1;
        private NumericTextBox numericTextBox2;
        private NumericTextBox numericTextBox3;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label10;
        private NumericTextBox numericTextBox4;
        private Label label11;
        private CheckBox SimilarProduct;
        private Label label12;
        private Label label13;
        private Label label14;
        private TextBox textBox1;
        private RadioButton radioButton3;
        private Label label15;
        private Button button5;
        private Button button6;
        private Button button7;
        private Button button8;
        private TextBox textBox2;
        private Label label16;
        private NumericTextBox numericTextBox5;
        private Label label17;
        private Label label18;
        private Button button9;
        private NumericTextBox numericTextBox6;
        private Label label19;
        private NumericTextBox numericTextBox7;
        private Label label20;
        private NumericTextBox numericTextBox8;
        private Label label21;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private Label label22;
        private NumericTextBox numericTextBox9;
        private Label label23;
        private Panel panel1;
        private NumericTextBox numericTextBox10;
        private Label label24;
        private NumericTextBox numericTextBox11;
        private ColumnHeader columnHeader10;

        /// <summary>
        /// Goods entries read in Load, kept alongside the items added to the goods combo.
        /// </summary>
        private List<ComboBoxInfo> lstDefs = new List<ComboBoxInfo>();
        /// <summary>
        /// Customer entries read in Load; the edit branch looks up the invoice's customer here by
        /// Id.
        /// </summary>
        private List<ComboBoxInfo> lstPersons = new List<ComboBoxInfo>();

        /// <summary>
        /// Entry of the goods and customer combos; ToString gives DisplayMember so the combo shows it.
        /// </summary>
        private class ComboBoxInfo
        {
            /// <summary>
            /// Goods entries fill most of these fields, while customer entries set only Id,
            /// DisplayMember and Category.
            /// </summary>
            public int Id;
            public string DisplayMember;
            public string Mobile;
            public double PrevValue;
            public string CommercialText;
            public string Employee;
            public double InfoBox;
            public int Status;
            public string WorkTitle;
            public string FileBranch;
            public double WorkPrice;
            public string UCode;
            public string PathImage;
            public string Category;
            public string Name;
            public string Memo;
            public string Unit;
            public string Model;
            public string Barcode;
            public string SecondBarcode;
            public double Price;
            public double Discount;
            public double NumericPrice;

            public override string ToString()
            {
                return DisplayMember;
            }
        }
        /// <summary>
        /// Compared with Messages.ActEdit and Messages.ActNew in Load to decide whether header
        /// fields are read and whether RowId is kept.
        /// </summary>
        string Mode = "";
        /// <summary>
        /// فرم افزودن و ویرایش فاکتور فروش
        /// </summary>
        public PreSellAddForm(int id, string m)
        {
            InitializeComponent();
            // Applies the currency formatting helper to the rows list before any rows are added.
            Utils.EditListViewCurrency(ref rowsListView);

            rowTaxLabel.Text = taxLabel.Text = Utils.DisplayData.TaxText + Language.GetString("2");
            // Column 7 holds each row's tax amount, so its header takes the configured tax
            // wording.
            rowsListView.Columns[7].Text = Utils.DisplayData.TaxText;
            hintLabel.Text = Language.GetString("3") + Utils.DisplayData.Currency + Language.GetString("4");

            RowId = id;
            Mode = m;

            // In the Factor software edition the customer info button is hidden regardless of
            // access rights.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Factor)
                customerInfoButton.Visible = false;

            // The check box keeps its designed state only when the SimilarProduct setting is 2.
            if (Utils.DisplayData.SimilarProduct != 2)
                SimilarProduct.Checked = false;



            // Each access check passes false as the second argument to HasAccess; a denied right
            // both disables and hides the matching button.
            if (!ValdaLor.Classes.UserAccess.GetFromTag(Language.GetString("5")).HasAccess(AccessRules.Add, false))
            {
                addGoodsButton.Enabled = addGoodsButton.Visible = false;
            }

            if (!ValdaLor.Classes.UserAccess.GetFromTag(Language.GetString("6")).HasAccess(AccessRules.Edit, false))
            {
                editGoodsButton.Enabled = editGoodsButton.Visible = false;
            }

            if (!ValdaLor.Classes.UserAccess.GetFromTag(Language.GetString("7")).HasAccess(AccessRules.View, false))
            {
                goodsInfoButton.Enabled = goodsInfoButton.Enabled = goodsInfoButton.Visible = false;
            }

            // A second right, checked on its own, can also hide the goods info button, so it stays
            // visible only when both View checks pass.
            if (!ValdaLor.Classes.UserAccess.GetFromTag(Language.GetString("8")).HasAccess(AccessRules.View, false))
            {
                goodsInfoButton.Enabled = goodsInfoButton.Enabled = goodsInfoButton.Visible = false;
            }

            if (!ValdaLor.Classes.UserAccess.GetFromTag(Language.GetString("9")).HasAccess(AccessRules.Add, false))
            {
                addCustomerButton.Enabled = addCustomerButton.Visible = false;
            }

            if (!ValdaLor.Classes.UserAccess.GetFromTag(Language.GetString("10")).HasAccess(AccessRules.View, false))
            {
                customerInfoButton.Enabled = customerInfoButton.Visible = false;
            }
        }

        /// <summary>
        /// Form Load
        /// </summary>
        private void PreSellAddForm_Load(object sender, EventArgs e)
        {
            OleDbDataReader r;
            // Defaults the date to today; the edit branch below overwrites it with the stored
            // date.
            invoiceDate.Value = DateTime.Today;

            // A setting value of 1 switches the date picker away from the Persian format.
            if (Utils.DisplayData.EnterDateLanguage == 1)
                invoiceDate.UsePersianFormat = false;

            // One connection is opened here and shared by every reader below, then closed once
            // near the end of Load; each reader is closed before the next command runs.
            Utils.OpenConnection();
            OleDbCommand dateCmd = new OleDbCommand(Language.GetString("32") , TalveBex.Common.SqlHelper.Connection);
            r = dateCmd.ExecuteReader();
            while (r.Read())
            {
                var d = new ComboBoxInfo
                {
                    Id = (int)r[0],
                    DisplayMember =
                    Misc.ConvertNumbers(r[2].ToString(), r[1].ToString(), r[3].ToString()),
                    Mobile = r[4].ToString(),
                    PrevValue = Numeral.ToDouble(r[6].ToString()),
                    CommercialText = r[5].ToString(),
                    Employee = r[8].ToString(),
                    InfoBox = Numeral.ToDouble(r[9].ToString()),
                    Status = (int)r[18],
                    WorkTitle = r[10].ToString(),
                    FileBranch = r[12].ToString(),
                    WorkPrice = Numeral.ToDouble(r[11].ToString()),
                    UCode = r[13].ToString(),
                    PathImage = r[14].ToString()
                };
                lstDefs.Add(d);
                this.goodsComboBox.Items.Add(d);

                // Column 7 of each goods row feeds the service combo when it is not empty;
                // repeated values are added again, once per row.
                if (r[7].ToString() != "")
                    serviceComboBox.Items.Add(r[7].ToString());
            }
            r.Close();

            string temp = "";
            // With PersonSeparation at 2, this filter is spliced between the two query parts so
            // only rows with IsPersonal = 0 are listed.
            if (Utils.DisplayData.PersonSeparation == 2)
                temp = " Where IsPersonal = 0 ";

            dateCmd = new OleDbCommand(Language.GetString("33") + temp +
                Language.GetString("34"), TalveBex.Common.SqlHelper.Connection);

            r = dateCmd.ExecuteReader();

            while (r.Read())
            {
                var d = new ComboBoxInfo
                {
                    Id = (int)r[0],
                    DisplayMember = r[1].ToString()
                };
                // When ShowMobile is 2, the mobile number from column 7 is appended after the
                // name, and that combined text is what the combo and the edit lookup see.
                if (Utils.DisplayData.ShowMobile == 2 && r[7].ToString() != "")
                    d.DisplayMember += " (" + r[7];
                d.Category = r[2].ToString();
                lstPersons.Add(d);
                customerComboBox.Items.Add(d);
            }
            r.Close();

            // Proposes the next number for the sell pattern; the edit branch replaces it with the
            // stored number.
            numberTextBox.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber(Language.GetString("38"), Language.GetString("39"),
                Language.GetString("40"), Language.GetString("41"), Constants.FactorPatterns.Sell);

            // A non-zero id loads that invoice's rows in every mode, while header fields are read
            // only in edit mode.
            if (RowId != 0)
            {
                if (Mode == Messages.ActEdit)
                {
                    dateCmd = new OleDbCommand(Language.GetString("35") + RowId, TalveBex.Common.SqlHelper.Connection);
                    r = dateCmd.ExecuteReader();
                    r.Read();

                    numberTextBox.Text = r[5].ToString();
                    // The customer is matched by id in lstPersons so the combo shows the same
                    // display text built above, including any mobile suffix.
                    customerComboBox.Text = lstPersons.Find(p => p.Id == (int)r[2]).DisplayMember;
                    invoiceDate.Value = (DateTime)r[17];
                    discountTextBox.Text = r[14].ToString();
                    taxTextBox.Text = r[15].ToString();
                    descriptionTextBox.Text = r[19].ToString();

                    r.Close();
                }

                dateCmd = new OleDbCommand(
                      Language.GetString("36") + RowId + Language.GetString("37"), TalveBex.Common.SqlHelper.Connection);
                r = dateCmd.ExecuteReader();

                while (r.Read())
                {
                    // Q and E multiply to the row amount; pD is subtracted, and tP, shown in the
                    // tax column, is added.
                    double Q = Numeral.ToDouble(r[3].ToString());
                    double E = Numeral.ToDouble(r[4].ToString());
                    double pD = Numeral.ToDouble(r[7].ToString());
                    double tP = Numeral.ToDouble(r[8].ToString());

                    // Index 0 is left empty here and filled with the row number after the
                    // connection closes.
                    var itemOfList = new string[rowsListView.Columns.Count];
                    itemOfList[1] = Misc.ConvertNumbers(r[0].ToString(), r[1].ToString(),
                        r[2].ToString());
                    itemOfList[2] = r[19].ToString();
                    itemOfList[3] = Q.ToString();
                    itemOfList[4] = E.ToString();
                    itemOfList[5] = (Q * E).ToString();
                    itemOfList[6] = pD.ToString();
                    itemOfList[7] = tP.ToString();
                    // Line total; for example, Q = 2, E = 1500, pD = 100 and tP = 50 give 3000 in
                    // column 5 and 2950 here.
                    itemOfList[8] = (Q * E - pD + tP).ToString();
                    itemOfList[9] = r[10].ToString();
                    ListViewItem lvi = new ListViewItem(itemOfList);
                    // The item's tag keeps column 11 of the row as text.
                    lvi.Tag = r[11].ToString();
                    this.rowsListView.Items.Add(lvi);
                    // Adds the same line total shown in column 8, so the total box matches the
                    // rows.
                    TotalPrice += Q * E - pD + tP;
                }
                r.Close();

                totalTextBox.Text = TotalPrice.ToString();
                // Parses the discount and tax boxes as they stand; with TotalPrice 2950, discount
                // 200 and tax 100, the payable amount is 2850.
                FinalPrice = TotalPrice - double.Parse(discountTextBox.Text) + double.Parse(taxTextBox.Text);
                payableTextBox.Text = FinalPrice.ToString();
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            // Writes 1-based row numbers into the first column of every row.
            for (int i = 0; i < this.rowsListView.Items.Count; i++)
                this.rowsListView.Items[i].SubItems[0].Text = (i + 1).ToString();

            // In new mode the rows read from RowId stay in the list, but RowId is cleared so the
            // form no longer points at that invoice.
            if (Mode == Messages.ActNew)
            {
                RowId = 0;
            }

            // Columns are auto-sized unless AutoSizeList is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(rowsListView);
        }
    }
}
