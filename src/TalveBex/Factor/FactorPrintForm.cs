/*
 * Builds an HTML rendering of one stored invoice from database rows and shows it in an embedded
 * browser, where the user can print, preview, set up the page or export a PDF. The constructor
 * picks the document kind and layout. Setting the paper-size combo then fires its change event,
 * which calls PrintMethod and assigns the returned HTML to the browser. PrintMethod rebuilds the
 * shared lists columnHeaders, tableRows, footerLabels and footerValues through InitializeLabels,
 * fills them from an item query and a header query on one shared connection, and hands them to a
 * template chosen by display settings. Helper methods supply the shipping state, the previous
 * balance, the customer group name and a finance block built by the nested FinancePrint class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using static ValdaLor.Classes.Constants;
using System.Drawing;
using KrP97TqOQ4wqm3DR1lX;

namespace TalveBex.Factor
{
    /// <summary>
    /// One instance renders one invoice id. The rendering lives only in
    /// contentBrowser.DocumentText, which the print, preview, page setup and PDF actions all read.
    /// </summary>
    public class FactorPrintForm : LocalForm
    {
        // Fields
        private List<string> columnHeaders;
        /// <summary>
        /// Holds one string array per invoice item, in the order the items query returns them; each
        /// array has one cell per entry of columnHeaders.
        /// </summary>
        private List<string[]> tableRows;
        /// <summary>
        /// footerLabels and footerValues are positional lists passed whole to the templates. The
        /// order of the Add calls in InitializeLabels and PrintMethod fixes each entry's index, so
        /// inserting or reordering an Add shifts every later entry.
        /// </summary>
        private List<string> footerLabels;
        private List<string> footerValues;
        private int factorId;
        /// <summary>
        /// Selects the layout: 1 is the page layout, whose A4 or A5 choice comes from the combo; 2
        /// is the roll layout, mapped to PrintTypes.Thermal and the FactorRoll setting; 3 is the
        /// official layout, using factorTitle and the FactorRasmi setting.
        /// </summary>
        private int printType;
        private DocTypes docType = DocTypes.Factor;
        /// <summary>
        /// Names the per-invoice value table. It prefixes every column read from that table and is
        /// spliced directly into the SQL text; every document kind sets it to the same expression.
        /// </summary>
        private string valueTable = Program.CurrencyTable + ".CurrencyValue";
        private string headerTitle = "";
        private string factorTitle = "";
        /// <summary>
        /// partyParameter and partyColumn are set only for purchase, sale and the two return kinds,
        /// so a pre-sale invoice keeps the empty strings. Both are forwarded unchanged to
        /// FinancePrint.
        /// </summary>
        private string partyParameter = "";
        private string partyColumn = "";
        private System.ComponentModel.IContainer components; 
        private ToolStripButton toolStripButtonPrintPreview;
        private WebBrowser contentBrowser;
        private ToolStripButton toolStripButtonPrint;
        private ToolStripButton toolStripButtonPageSetup;
        private ToolStrip mainToolBar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripComboBox comboBoxPaperSize;
        private ToolStripButton toolStripButtonPdf;

        // Methods
        public FactorPrintForm(int id, int type, DocTypes fm)
        {
            // The controls must exist before ControlTools.SetFormFont and the size and combo
            // changes below touch them.
            this.InitializeComponent(); 
            ControlTools.SetFormFont(this);
            this.factorId = id;
            this.printType = type;
            this.docType = fm;
            // The roll layout narrows the form to 36/75 of its designed width (750 pixels becomes
            // 360) and hides the paper-size combo, since the roll output never reads the A4/A5
            // choice. It also gives the PDF button the same caption as the print button. The
            // official layout widens the form to 90/75 (750 becomes 900).
            if (type == 2)
            {
                base.Size = new Size((base.Size.Width * 0x24) / 0x4b, base.Size.Height);
                this.comboBoxPaperSize.Visible = false;
                this.toolStripButtonPdf.Text = "چاپ";
            }
            else if (type == 3)
            {
                base.Size = new Size((base.Size.Width * 90) / 0x4b, base.Size.Height);
            }
            // These fields must be set before the combo selection below, because that selection
            // renders the invoice at once and the render reads valueTable, headerTitle,
            // partyParameter and partyColumn. A kind not listed here keeps the field initializers,
            // including the empty titles.
            switch (this.docType)
            {
                case DocTypes.BuyFactor:
                    this.Text = "پیش نمایش فاکتور خرید";
                    this.valueTable = Program.CurrencyTable + ".CurrencyValue";
                    this.headerTitle = "خرید";
                    this.partyParameter = "@p4";
                    this.partyColumn = "Factors.p4";
                    this.factorTitle = "فاکتور خرید";
                    break;
                case DocTypes.SellFactor:
                    this.Text = "پیش نمایش فاکتور فروش";
                    this.valueTable = Program.CurrencyTable + ".CurrencyValue";
                    this.headerTitle = "فروش";
                    this.partyParameter = "@p3";
                    this.partyColumn = "Factors.p3";
                    this.factorTitle = "فاکتور فروش";
                    break;
                case DocTypes.ReturnFactor:
                    this.Text = "پیش نمایش فاکتور برگشت از خرید";
                    this.valueTable = Program.CurrencyTable + ".CurrencyValue";
                    this.headerTitle = "برگشت از خرید";
                    this.partyParameter = "@p4";
                    this.partyColumn = "Factors.p4";
                    this.factorTitle = "فاکتور برگشت از خرید";
                    break;
                case DocTypes.BackFactor:
                    this.Text = "پیش نمایش فاکتور برگشت از فروش";
                    this.valueTable = Program.CurrencyTable + ".CurrencyValue";
                    this.headerTitle = "برگشت از فروش";
                    this.partyParameter = "@p3";
                    this.partyColumn = "Factors.p3";
                    this.factorTitle = "فاکتور برگشت از فروش";
                    break;
                case DocTypes.PreSellFactor:
                    this.Text = "پیش نمایش پیش فاکتور فروش";
                    this.valueTable = Program.CurrencyTable + ".CurrencyValue";
                    this.headerTitle = "پیش فروش";
                    this.factorTitle = "پیش فاکتور فروش";
                    break;
            }
            // Moving SelectedIndex away from its initial -1 raises SelectedIndexChanged, which
            // renders the invoice into the browser. PaperSize 1 selects item 1 ("A5") and 2
            // selects item 0 ("A4"). Any other PaperSize leaves the combo unselected, so nothing
            // is rendered until a size is picked.
            if (Utils.DisplayData.PaperSize == 1)
            {
                this.comboBoxPaperSize.SelectedIndex = 1;
                return;
            }
            if (Utils.DisplayData.PaperSize == 2)
            {
                this.comboBoxPaperSize.SelectedIndex = 0;
            }
        }

        private void FactorPrintForm_Load(object sender, EventArgs e)
        {
            // The shortcuts are read from the browser's PreviewKeyDown, so they act while the
            // browser has focus.
            this.contentBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(this.ContentBrowser_PreviewKeyDown);
        }

        private void ContentBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Esc closes the form, Ctrl+P opens the print dialog, Ctrl+Q the print preview and
            // Ctrl+T the PDF export, matching the tooltips set in InitializeComponent. Each branch
            // returns, so one key press triggers at most one action.
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
                return;
            }
            if (e.Control && (e.KeyCode == Keys.P))
            {
                this.contentBrowser.ShowPrintDialog();
                return;
            }
            if (e.Control && (e.KeyCode == Keys.Q))
            {
                this.contentBrowser.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && (e.KeyCode == Keys.T))
            {
                // The PreviewKeyDownEventArgs is passed on as the EventArgs argument, which the
                // PDF handler does not read.
                this.toolStripButtonPdf_Click(sender, e);
            }
        }

        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            this.contentBrowser.ShowPrintDialog();
        }

        private void toolStripButtonPrintPreview_Click(object sender, EventArgs e)
        {
            this.contentBrowser.ShowPrintPreviewDialog();
        }

        private void toolStripButtonPageSetup_Click(object sender, EventArgs e)
        {
            this.contentBrowser.ShowPageSetupDialog();
        }

        private void comboBoxPaperSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every paper-size change, including the one the constructor triggers.
            // PrintMethod re-queries the database and rebuilds all lists, so the previous
            // rendering is replaced rather than appended to.
            this.contentBrowser.DocumentText = this.PrintMethod();
        }

        private void toolStripButtonPdf_Click(object sender, EventArgs e)
        {
            // An empty DocumentText means nothing was rendered. This happens when no paper size
            // was selected, the invoice query returned no row, or the chosen layout setting
            // matched no template.
            if (this.contentBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("فاکتوری جهت ذخیره یافت نشد", "خطا در دریافت اطلاعات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(this.contentBrowser);
        }

        public string PrintMethod()
        {
            // num holds the shipping state from GetShippingState: 0 before any sale item, then 1,
            // 2 or 3. c is true for A4, meaning combo index 0 or no selection, and false only for
            // A5 at index 1.
            int num = 0;
            bool c = true;
            if (this.comboBoxPaperSize.SelectedIndex == 1)
            {
                c = false;
            }
            // Fresh lists on every call mean a re-render after a paper-size change starts from
            // empty tables and footers.
            this.InitializeLabels();
            List<FactorItem> list = new List<FactorItem>();
            // The connection opened here stays open through both queries and the helper calls. It
            // is closed either at the empty-header return or after the header reader closes.
            Utils.OpenConnection();
            // Items come from the join of Factors, FactorsList and the value table for this
            // invoice, ordered by FactorsList.F2, which is also read as each item's Row number.
            var reader = new System.Data.OleDb.OleDbCommand(this.GetItemsQuery(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                FactorItem item = new FactorItem();
                item.Row = int.Parse(reader["F2"].ToString());
                // A return-from-purchase invoice takes the item code from F3; every other kind
                // uses F1.
                if (this.docType == DocTypes.ReturnFactor)
                {
                    item.Code = reader["F3"].ToString();
                }
                else
                {
                    item.Code = reader["F1"].ToString();
                }
                item.Attribute1 = reader["F29"].ToString();
                item.Attribute2 = reader["F31"].ToString();
                item.GroupName = reader["h_name"].ToString().Trim();
                item.SubGroupName = reader["Hh_name"].ToString().Trim();
                // ProductTitle.Build composes the printed name from the code, both attribute
                // columns, and the trimmed group and subgroup names.
                item.ProductName = ValdaLor.SettingsUC.ProductTitle.Build(item.Code, item.Attribute2, item.Attribute1, item.GroupName, item.SubGroupName);
                item.Unit = reader["F7"].ToString();
                item.Quantity = Numeral.ToDouble(reader["F4"].ToString());
                item.UnitPrice = Numeral.ToDouble(reader["F5"].ToString());
                item.Discount = Numeral.ToDouble(reader["F6"].ToString());
                item.Tax = Numeral.ToDouble(reader["F8"].ToString());
                // Trace with quantity 4, unit price 250, discount 100 and tax 90: TotalPrice 1000,
                // PriceAfterDiscount 900, FinalPrice 990, DiscountPercent 10 and TaxPercent 10.
                // The tax percent is taken against the discounted amount, not the gross.
                item.TotalPrice = item.Quantity * item.UnitPrice;
                item.PriceAfterDiscount = item.TotalPrice - item.Discount;
                item.FinalPrice = (item.TotalPrice - item.Discount) + item.Tax;
                item.DiscountPercent = (item.Discount * 100d) / item.TotalPrice;
                item.TaxPercent = (item.Tax * 100d) / item.PriceAfterDiscount;
                item.UnitDiscount = 0d;
                item.NetUnitPrice = 0d;
                // The per-unit values stay 0 unless the quantity is positive, so a zero or
                // negative quantity is never divided by. In the example above UnitDiscount is 25
                // and NetUnitPrice is 225.
                if (item.Quantity > 0f)
                {
                    item.UnitDiscount = item.Discount / item.Quantity;
                    item.NetUnitPrice = item.UnitPrice - item.UnitDiscount;
                }
                item.DiscountPercentText = "";
                item.TaxPercentText = "";
                // A percent suffix such as " (10%)" is built only when ShowPercent is 2 and the
                // amount is above zero. Otherwise the text stays empty and the cells show plain
                // numbers.
                if (Utils.DisplayData.ShowPercent == 2)
                {
                    if (item.Discount > 0f)
                    {
                        item.DiscountPercentText = " (" + Utils.ToNumberString(item.DiscountPercent, false) + "%)";
                    }
                    if (item.Tax > 0f)
                    {
                        item.TaxPercentText = " (" + Utils.ToNumberString(item.TaxPercent, false) + "%)";
                    }
                }
                list.Add(item);
                // Only sale and pre-sale invoices track the F49 column across items. The resulting
                // state decides the party wording applied after the queries.
                if ((this.docType == DocTypes.SellFactor) || (this.docType == DocTypes.PreSellFactor))
                {
                    string ft = reader["F49"].ToString();
                    num = this.GetShippingState(num, ft);
                }
            }
            // The item reader is closed before any other command runs, so the shared connection
            // has only one open reader at a time.
            reader.Close();
            double f = 0d;
            // The previous balance f stays 0 unless the software is none of Factor, Asset or
            // Taxpayer and the invoice is a sale. It later feeds the footer balance lines and the
            // finance block.
            if ((TalveBex.AppConstants.Software != Softwares.Factor) && (TalveBex.AppConstants.Software != Softwares.Asset) && (TalveBex.AppConstants.Software != Softwares.Taxpayer) && (this.docType == DocTypes.SellFactor))
            {
                f = this.GetPreviousBalance();
            }
            string g = "";
            // g, the customer group name, is filled only outside Factor and Asset software, for
            // sale or back invoices, and when TpUID is 2. Otherwise the footer receives an empty
            // string in its place.
            if ((TalveBex.AppConstants.Software != Softwares.Factor) && (TalveBex.AppConstants.Software != Softwares.Asset))
            {
                if ((this.docType == DocTypes.SellFactor) || (this.docType == DocTypes.BackFactor))
                {
                    if (Utils.DisplayData.TpUID == 2)
                    {
                        g = this.GetCustomerGroupName();
                    }
                }
            }
            // Runs the same join as the items query, without ordering. Only its first row is read,
            // for header-level values such as party names, address fields and the value-table
            // totals.
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand("Select * from Factors , FactorsList , " + this.valueTable + " where Factors.F0 =FactorsList.F0 and " + this.valueTable + ".CurrencyUID =Factors.F28 and Factors.F0=" + this.valueTable + ".Owner and " + this.valueTable + ".Owner=" + this.factorId.ToString(), TalveBex.Common.SqlHelper.Connection);
             reader = command.ExecuteReader();
            // No row means no FactorsList item joins to a value-table entry for this id. The
            // method then closes the connection and returns an empty string, which the PDF handler
            // treats as nothing to save.
            if (!reader.Read())
            {
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                return "";
            }
            // The party name is "subgroup-group" when Hh_name is non-empty, otherwise just h_name.
            string name = reader["h_name"].ToString();
            if (reader["Hh_name"].ToString() != "")
            {
                name = reader["Hh_name"].ToString() + "-" + name;
            }
            // Only the roll layout asks BuildPersonInfo for the thermal format; the others use A5.
            // The official layout later adds individual party fields instead of str2.
            ValdaLor.Code.PrintTypes type = PrintTypes.A5;
            if (this.printType == 2)
            {
                type = PrintTypes.Thermal;
            }
            string str2 = TalveBex.Printing.HtmlPrintBuilder.BuildPersonInfo(name, reader["moen_name2"].ToString(), reader["moen_name"].ToString(), reader["v_name"].ToString(), type);
            // Running totals: num2 is quantity, num3 gross, num4 item discounts, num5
            // after-discount, num6 tax and num7 final. flag2 stays true while every unit matches
            // the first one, which is stored in str3 when flag3 clears.
            double num2 = 0d;
            double num3 = 0d;
            double num4 = 0d;
            double num5 = 0d;
            double num6 = 0d;
            double num7 = 0d;
            bool flag2 = true;
            bool flag3 = true;
            string str3 = "";
            for (int i = 0; i < list.Count; i++)
            {
                // Cell positions 0 to 12 are fixed, so every layout in InitializeLabels must add
                // at least 13 column headers. Column 0 is a running index and column 1 the stored
                // row number; stored rows 2 and 5, for example, print 1 and 2 in the first column.
                string[] strArray = new string[this.columnHeaders.Count];
                strArray[0] = (i + 1).ToString();
                strArray[1] = list[i].Row.ToString();
                strArray[2] = list[i].ProductName;
                strArray[3] = Utils.ToNumberString(list[i].Quantity, false);
                strArray[4] = list[i].Unit;
                strArray[5] = Utils.ToNumberString(list[i].UnitPrice, true);
                // The discount percent suffix is attached both to the per-unit discount cell and
                // to the total discount cell.
                strArray[6] = Utils.ToNumberString(list[i].UnitDiscount, true) + list[i].DiscountPercentText;
                strArray[7] = Utils.ToNumberString(list[i].NetUnitPrice, true);
                strArray[8] = Utils.ToNumberString(list[i].TotalPrice, true);
                strArray[9] = Utils.ToNumberString(list[i].Discount, true) + list[i].DiscountPercentText;
                strArray[10] = Utils.ToNumberString(list[i].PriceAfterDiscount, true);
                strArray[11] = Utils.ToNumberString(list[i].Tax, true) + list[i].TaxPercentText;
                strArray[12] = Utils.ToNumberString(list[i].FinalPrice, true);
                num2 += list[i].Quantity;
                num3 += list[i].TotalPrice;
                num4 += list[i].Discount;
                num5 += list[i].PriceAfterDiscount;
                num6 += list[i].Tax;
                num7 += list[i].FinalPrice;
                if (flag3)
                {
                    str3 = list[i].Unit;
                    flag3 = false;
                }
                if (str3 != list[i].Unit)
                {
                    flag2 = false;
                }
                // The copy loop writes each cell to the same index of a new array, giving
                // tableRows a separate array with identical contents.
                int index = 0;
                string[] item = new string[this.columnHeaders.Count];
                for (int j = 0; j <this.columnHeaders.Count; j++)
                {
                    item[index] = strArray[j];
                    index++;
                }
                this.tableRows.Add(item);
            }
            // When units differ, the quantity total prints as 0. For units kg, kg, box it is
            // zeroed, although each row still shows its own quantity.
            if (!flag2)
            {
                num2 = 0d;
            }
            // The header totals come from the value table: objectA is Value, num9 is VatValue and
            // num10 is NetValue. num11 rebuilds the base as NetValue + Value - VatValue, so 990,
            // 100 and 90 give a base of 1000.
            double objectA = Numeral.ToDouble(reader[this.valueTable + ".Value"].ToString());
            double num9 = Numeral.ToDouble(reader[this.valueTable + ".VatValue"].ToString());
            double num10 = Numeral.ToDouble(reader[this.valueTable + ".NetValue"].ToString());
            double num11 = (num10 + objectA) - num9;
            string str4 = "";
            string str5 = "";
            // With those figures the Value percent is 100*100/1000 = 10 and the VatValue percent
            // is 90*100/(1000-100) = 10. A zero amount skips its division and leaves its suffix
            // empty.
            if (Utils.DisplayData.ShowPercent == 2)
            {
                double num13 = 0d;
                if (objectA != 0f)
                {
                    num13 = (objectA * 100d) / num11;
                    str4 = " (" + Utils.ToNumberString((double)num13, false) + "%)";
                }
                double num14 = 0d;
                if (num9 != 0f)
                {
                    num14 = (num9 * 100d) / (num11 - objectA);
                    str5 = " (" + Utils.ToNumberString((double)num14, false) + "%)";
                }
            }
            // The amount in words uses LastBalance, not any of the totals computed above.
            string writtenNumber = Utilities.DateTools.MoneyToWords(Numeral.ToDouble(reader[this.valueTable + ".LastBalance"].ToString()));
            // From here the order of the Add calls sets each footer value's index: description,
            // UserDate as a Persian date, then either seven party fields (official layout) or the
            // single person-info block (other layouts), then the totals.
            this.footerValues.Add(reader[this.valueTable + ".Description"].ToString());
            this.footerValues.Add(Utilities.DateTools.ToPersianDateText(DateTime.Parse(reader[this.valueTable + ".UserDate"].ToString())));
            if (printType == 3)
            {
                this.footerValues.Add(name);
                this.footerValues.Add(reader["Adress"].ToString());
                this.footerValues.Add(reader["Phone"].ToString());
                this.footerValues.Add(reader["Mobile"].ToString());
                this.footerValues.Add(reader["Fax"].ToString());
                this.footerValues.Add(reader["economicCode"].ToString());
                this.footerValues.Add(reader["postalCode"].ToString());
                // CustomerType "1" and every other value get different wording at footer label
                // positions 2, 4 and 5. Those positions are rewritten only in this official-layout
                // branch.
                if (reader["CustomerType"].ToString() == "1")
                {
                    this.footerLabels[2] = "واحد:";
                    this.footerLabels[4] = "نام و شماره ملی";
                    this.footerLabels[5] = "نام و کد اقتصادی";
                }
                else
                {
                    this.footerLabels[2] = "شعبه:";
                    this.footerLabels[4] = "نام و شماره ثبت";
                    this.footerLabels[5] = "نام و شماره اقتصادی";
                }
            }
            else
            {
                this.footerValues.Add(str2);
            }
            // The remaining values follow in this order: final total, Value with percent, VatValue
            // with percent, NetValue, LastBalance in words with currency, LastDescription,
            // quantity total, gross, item discounts, item discounts plus Value, after-discount
            // total, tax total, and the group name.
            this.footerValues.Add(Utils.ToNumberString(num7, true));
            this.footerValues.Add(Utils.ToNumberString(objectA, true) + str4);
            this.footerValues.Add(Utils.ToNumberString(num9, true) + str5);
            this.footerValues.Add(Utils.ToNumberString(num10, true));
            this.footerValues.Add(writtenNumber + " " + ValdaLor.Controls.CurrencyLabel.Currency);
            this.footerValues.Add(reader[this.valueTable + ".LastDescription"].ToString());
            this.footerValues.Add(Utils.ToNumberString(num2, false));
            this.footerValues.Add(Utils.ToNumberString(num3, true));
            this.footerValues.Add(Utils.ToNumberString(num4, true));
            this.footerValues.Add(Utils.ToNumberString(num4 + objectA, true));
            this.footerValues.Add(Utils.ToNumberString(num5, true));
            this.footerValues.Add(Utils.ToNumberString(num6, true));
            this.footerValues.Add(g);
            // Balance lines are appended as label/value pairs after the fixed entries. A negative
            // f prints its absolute value (-1200 prints 1200) under one wording, a positive f
            // prints as is under another, and zero adds nothing. FactorDebtor adds the numeric
            // pair and FactorDebtorLetter the worded pair, whose label is empty on the roll
            // layout.
            if ((TalveBex.AppConstants.Software != Softwares.Factor) && (TalveBex.AppConstants.Software != Softwares.Taxpayer) && (this.docType == DocTypes.SellFactor))
            {
                if (f < 0f)
                {
                    if (Utils.DisplayData.FactorDebtor == 2)
                    {
                        this.footerLabels.Add("قبلی به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                        this.footerValues.Add(Utils.ToNumberString(f * -1, true));
                    }
                    if (Utils.DisplayData.FactorDebtorLetter == 2)
                    {
                        string str6 = Utilities.DateTools.MoneyToWords(f * -1);
                        if (this.printType == 2)
                        {
                            this.footerLabels.Add("");
                        }
                        else
                        {
                            this.footerLabels.Add("قبلی به حروف");
                        }
                        this.footerValues.Add(str6 + " " + ValdaLor.Controls.CurrencyLabel.Currency);
                    }
                }
                else if (f > 0f)
                {
                    if (Utils.DisplayData.FactorDebtor == 2)
                    {
                        this.footerLabels.Add("قبلی از " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                        this.footerValues.Add(Utils.ToNumberString(f, true));
                    }
                    if (Utils.DisplayData.FactorDebtorLetter == 2)
                    {
                        string str7;
                        str7 = Utilities.DateTools.MoneyToWords(f);
                        if (this.printType == 2)
                        {
                            this.footerLabels.Add("");
                        }
                        else
                        {
                            this.footerLabels.Add("قبلی به حروف");
                        } 
                        this.footerValues.Add(str7 + " " + ValdaLor.Controls.CurrencyLabel.Currency);
                    }
                }
            }

            var strFinance = "";

            // Pre-sale invoices never get a finance block. Other kinds get one when any of
            // FactorFinance, FactorFinanceDebtor or PreDebtor is 2, built from the header NetValue
            // and f, which is 0 unless it was fetched above.
            if (this.docType != DocTypes.PreSellFactor)
            {
                if ((Utils.DisplayData.FactorFinance == 2) || (Utils.DisplayData.FactorFinanceDebtor == 2) || (Utils.DisplayData.PreDebtor == 2))
                {
                    strFinance = this.GetFinanceText(c, num10, f);
                }
            }
            // The reader and connection are closed here, before the template builders run; those
            // builders receive only the prepared lists and strings.
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // For non-official layouts of sale and pre-sale invoices, the header title takes
            // seller wording and the third column header is replaced: with the party label on the
            // page layout and the party signature label on the roll. Shipping states 1 and 2 pick
            // alternative wording, while 0 and 3 keep the defaults.
            if (printType != 3)
            {
                if ((this.docType == DocTypes.SellFactor) || (this.docType == DocTypes.PreSellFactor))
                {
                    this.headerTitle = "فروشنده";
                    string str8 = "مشتری";
                    string str9 = "مهر و امضاء مشتری";
                    if (num == 1)
                    {
                        this.headerTitle = "فروشنده (ارسال کننده)";
                        str8 = "گيرنده";
                        str9 = "مهر و امضاء گیرنده";
                    }
                    else if (num == 2)
                    {
                        this.headerTitle = "فروشنده (تامین کننده)";
                        str8 = "خریدار";
                        str9 = "مهر و امضاء خریدار";
                    }
                    if (printType == 2)
                    {
                        this.columnHeaders[2] = str9;
                    }
                    else
                    {
                        this.columnHeaders[2] = str8;
                    }
                    // A pre-sale invoice ends with the seller word prefixed once more to the title
                    // chosen above.
                    if (this.docType == DocTypes.PreSellFactor)
                    {
                        this.headerTitle = "فروشنده" + this.headerTitle;
                    }
                }
            }

            // The page layout reads FactorA4 or FactorA5 according to the combo choice. The values
            // 5, 6 and 7 go to BackUpNow and every other value to Methods1; both receive the same
            // arguments, including c.
            if (printType == 1)
            {
                if (c)
                {
                    if ((Utils.DisplayData.FactorA4 == 5) || (Utils.DisplayData.FactorA4 == 6) || (Utils.DisplayData.FactorA4 == 7))
                    {
                        return easy_as_server.BackupService.BackUpNow(
                            headerTitle,
                            columnHeaders,
                            tableRows,
                            c,
                            footerLabels,
                            footerValues, strFinance);
                    }
                    return ValdaLor.SettingsUC.BuildPage.FactorPage.Methods1(
                            headerTitle,
                            columnHeaders,
                            tableRows,
                            c,
                            footerLabels,
                            footerValues, strFinance);
                }
                if ((Utils.DisplayData.FactorA5 == 5) || (Utils.DisplayData.FactorA5 == 6) || (Utils.DisplayData.FactorA5 == 7))
                {
                    return easy_as_server.BackupService.BackUpNow(
                            headerTitle,
                            columnHeaders, 
                            tableRows, 
                            c, 
                            footerLabels, 
                            footerValues, strFinance);
                }
                return ValdaLor.SettingsUC.BuildPage.FactorPage.Methods1(
                            headerTitle,
                            columnHeaders,
                            tableRows,
                            c,
                            footerLabels,
                            footerValues, strFinance);
            }
            // The roll layout sends FactorRoll 2 to 4 to SmallReceiptPrinter and 5 to 7 to
            // OUKSJvUgYL. Any other value returns an empty string, leaving nothing to print or
            // save.
            if (printType == 2)
            {
                if ((Utils.DisplayData.FactorRoll == 2) || (Utils.DisplayData.FactorRoll == 3) || (Utils.DisplayData.FactorRoll == 4))
                {
                    return ReceiptPrinters.SmallReceiptPrinter.BuildReceipt(this.headerTitle, this.columnHeaders, this.tableRows, this.footerLabels, this.footerValues, strFinance);
                }
                if ((Utils.DisplayData.FactorRoll == 5) || (Utils.DisplayData.FactorRoll == 6) || (Utils.DisplayData.FactorRoll == 7))
                {
                    return TalveBex.Printing.FactorPrintHtml.OUKSJvUgYL(this.headerTitle, this.columnHeaders, this.tableRows, this.footerLabels, this.footerValues, strFinance);
                }
                return "";
            }
            // The official layout passes factorTitle rather than headerTitle. FactorRasmi 2 to 4
            // and 5 to 7 choose the two builders, and any other value falls through to the empty
            // result.
            if (this.printType == 3)
            {
                if ((Utils.DisplayData.FactorRasmi == 2) || (Utils.DisplayData.FactorRasmi == 3) || (Utils.DisplayData.FactorRasmi == 4))
                {
                    return TalveBex.Printing.FactorPrintHtml.HlZSlWKDlM(this.factorTitle, this.columnHeaders, this.tableRows, c, this.footerLabels, this.footerValues, strFinance);
                }
                if ((Utils.DisplayData.FactorRasmi == 5) || (Utils.DisplayData.FactorRasmi == 6) || (Utils.DisplayData.FactorRasmi == 7))
                {
                    return TalveBex.Printing.FactorPrintHtml.BuildOfficialInvoiceLayout2(this.factorTitle, this.columnHeaders, this.tableRows, c, this.footerLabels, this.footerValues, strFinance);
                }
            }
            return "";
        }

        /// <summary>
        /// Recreates all four shared lists, then fills the 13 column headers and the footer labels
        /// for the current printType. The page and roll label lists hold the same number of entries
        /// in the same order, differing in some wording; the official list holds more entries and
        /// starts with party detail labels. Any other printType leaves every list empty.
        /// </summary>
        private void InitializeLabels()
        {
            this.columnHeaders = new List<string>();
            this.footerLabels = new List<string>();
            this.footerValues = new List<string>();
            this.tableRows = new List<string[]>();
            if (this.printType == 1)
            {
                this.columnHeaders.Add("ردیف");
                this.columnHeaders.Add("شماره");
                this.columnHeaders.Add("sssss");
                this.columnHeaders.Add("مقدار");
                this.columnHeaders.Add("واحد");
                this.columnHeaders.Add("قیمت واحد");
                this.columnHeaders.Add("تخفیف");
                this.columnHeaders.Add("مبلغ پس از تخفیف");
                this.columnHeaders.Add("حجم");
                this.columnHeaders.Add("ارزش افزوده");
                this.columnHeaders.Add("عوارض");
                this.columnHeaders.Add(Utils.DisplayData.TaxText);
                this.columnHeaders.Add("مبلغ کل (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add("ارزش کالاها بدون کسورات");
                this.footerLabels.Add("ارزش کالاها بدون کسورات");
                // The third footer label depends on the direction of the invoice: purchase and
                // purchase return get one wording, and every other kind gets the other.
                if ((this.docType == DocTypes.BuyFactor) || (this.docType == DocTypes.ReturnFactor))
                {
                    this.footerLabels.Add("بستانكاری ما");
                }
                else
                {
                    this.footerLabels.Add("بدهکاری مشتری");
                }
                this.footerLabels.Add("جمع تخفیف خورده کالاها");
                this.footerLabels.Add("جمع عوارض خورده کالاها به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add(Utils.DisplayData.TaxText + " به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add("جمع كل فاکتور به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add("جمع تعداد");
                this.footerLabels.Add("جمع كل بدون عوارض و ");
                this.footerLabels.Add("جمع حجم");
                this.footerLabels.Add("جمع تخفیف کالاها به ");
                this.footerLabels.Add("جمع ارزش افزوده کالاها به ");
                this.footerLabels.Add("جمع مبلغ كل فاکتور به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add("فروشنده");
                this.footerLabels.Add("خریدار");
                this.footerLabels.Add("توضیحات");
                return;
            }
            if (this.printType == 2)
            {
                this.columnHeaders.Add("#");
                this.columnHeaders.Add("شماره");
                this.columnHeaders.Add("sss");
                this.columnHeaders.Add("مقدار");
                this.columnHeaders.Add("واحد");
                this.columnHeaders.Add("قیمت واحد");
                this.columnHeaders.Add("تخفیف");
                this.columnHeaders.Add("مبلغ پس از تخفیف");
                this.columnHeaders.Add("حجم");
                this.columnHeaders.Add("ارزش افزوده");
                this.columnHeaders.Add("عوارض");
                this.columnHeaders.Add(Utils.DisplayData.TaxText);
                this.columnHeaders.Add("مبلغ کل");
                this.footerLabels.Add("ارزش کالاها بدون کسورات");
                this.footerLabels.Add("ارزش کالاها بدون کسورات");
                if ((this.docType == DocTypes.BuyFactor) || (this.docType == DocTypes.ReturnFactor))
                {
                    this.footerLabels.Add("بستانکاری ما");
                }
                else
                {
                    this.footerLabels.Add("بدهکاری مشتری");
                }
                this.footerLabels.Add("جمع تخفیف خورده کالاها");
                this.footerLabels.Add("جمع عوارض خورده کالاها به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add(Utils.DisplayData.TaxText + " به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add("جمع كل فاکتور به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                // On the roll layout this slot holds an empty label where the page layout names
                // the quantity total.
                this.footerLabels.Add("");
                this.footerLabels.Add("جمع کل");
                this.footerLabels.Add("جمع حجم");
                this.footerLabels.Add("ارزش افزوده کالاها");
                this.footerLabels.Add("عوارض کالاها");
                this.footerLabels.Add("مبلغ كل فاکتور به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add("فروشنده");
                this.footerLabels.Add("خریدار");
                this.footerLabels.Add("توضیحات");
                return;
            }
            if (this.printType == 3)
            {
                this.columnHeaders.Add("ردیف");
                this.columnHeaders.Add("شماره");
                this.columnHeaders.Add("نام کالا");
                this.columnHeaders.Add("مقدار");
                this.columnHeaders.Add("قیمت واحد");
                this.columnHeaders.Add("واحد");
                this.columnHeaders.Add("حجم");
                this.columnHeaders.Add("تخفیف");
                this.columnHeaders.Add("مبلغ پس از تخفیف");
                this.columnHeaders.Add("ارزش افزوده");
                this.columnHeaders.Add("عوارض");
                this.columnHeaders.Add(Utils.DisplayData.TaxText);
                this.columnHeaders.Add("مبلغ کل (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                // The official labels start with party details; PrintMethod later rewrites indices
                // 2, 4 and 5 according to CustomerType.
                this.footerLabels.Add("نام و نام خانوادگی");
                this.footerLabels.Add("پست");
                this.footerLabels.Add("موقعيت فعاليت");
                this.footerLabels.Add("آدرس");
                this.footerLabels.Add("اطلاعات ثبتی");
                this.footerLabels.Add("اطلاعات اقتصادی:");
                this.footerLabels.Add("تلفن");
                this.footerLabels.Add("کد پستی");
                this.footerLabels.Add("موبايل: ");
                this.footerLabels.Add("جمع تخفیف خورده کالاها");
                this.footerLabels.Add("جمع عوارض خورده کالاها به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add(Utils.DisplayData.TaxText + " به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add("جمع کل فاکتور به " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add("جمع تعداد");
                this.footerLabels.Add("جمع کل بدون عوارض و ");
                this.footerLabels.Add("مجموع حجم");
                this.footerLabels.Add("جمع کل تخفیف کالاها");
                this.footerLabels.Add("جمع کل ارزش افزوده کالاها");
                this.footerLabels.Add("جمع تخفیف و مبالغ جانبی: " + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                this.footerLabels.Add("فروشنده");
                this.footerLabels.Add("خریدار");
                this.footerLabels.Add("توضیحات");
            }
        }

        /// <summary>
        /// The join conditions tie the item list and the value-table row to this invoice id and its
        /// currency. ORDER BY sorts by owner and then FactorsList.F2, so items appear in row order.
        /// </summary>
        private string GetItemsQuery()
        {
            return ("Select * from Factors,FactorsList," + this.valueTable + " Where Factors.F0=FactorsList.F0 AND Factors.F0=" + this.valueTable + ".Owner AND " + this.valueTable + ".CurrencyUID=Factors.F28 AND " + this.valueTable + ".Owner =" + this.factorId.ToString() + " ORDER BY " + this.valueTable + ".Owner,FactorsList.F2");
        }

        /// <summary>
        /// Summarises the F49 column over all items in three values, starting from 0. The first
        /// item sets 1 when its value is non-empty or 2 when empty, and a later item that breaks
        /// the pattern sets 3, which is final. For "a", "a", "" the state goes 1, 1, 3; for "", ""
        /// it ends at 2.
        /// </summary>
        private int GetShippingState(int state, string shipping)
        {
            switch (state)
            {
                case 0:
                    if (shipping != "")
                    {
                        state = 1;
                        return state;
                    }
                    state = 2;
                    return state;

                case 1:
                    if (shipping == "")
                    {
                        state = 3;
                    }
                    return state;

                case 2:

                    if (shipping != "")
                    {
                        state = 3;
                    }
                    break;
            }
            return state;
        }

        /// <summary>
        /// Returns 0 without querying unless FactorDebtor, FactorDebtorLetter or PreDebtor is 2.
        /// Otherwise it reads Factors.F25 for this invoice, parses it as an int and asks
        /// PeriodClosing.GetBalance for the balance, whose sign picks the footer wording in
        /// PrintMethod.
        /// </summary>
        private double GetPreviousBalance()
        {
            double num = 0d;
            if (((Utils.DisplayData.FactorDebtor == 2) || (Utils.DisplayData.FactorDebtorLetter == 2)) || (Utils.DisplayData.PreDebtor == 2))
            {
                string str = "";
                var reader = new System.Data.OleDb.OleDbCommand("Select Factors.F25 from Factors where F0 =" + this.factorId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                str = reader["F25"].ToString();
                reader.Close();
                num = TalveBex.Dafater.PeriodClosing.GetBalance(int.Parse(str));
            }
            return num;
        }

        /// <summary>
        /// Returns the Name of the first row the query yields, or an empty string when it yields
        /// none.
        /// </summary>
        private string GetCustomerGroupName()
        {
            var str = "";
            var reader = new System.Data.OleDb.OleDbCommand(
                "select Name From Groups,Customers,Factors," + this.valueTable +
                " where Factors.F4=Customers.F0 AND Customers.GrpUID=Groups.GrpUID AND Factors.F0=" + this.factorId.ToString(),
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (reader.Read())
            {
                str = reader["Name"].ToString();
            }
            reader.Close();
            return str;
        }

        /// <summary>
        /// Mirrors the template choice in PrintMethod. The roll layout uses GetRollFinance for
        /// FactorRoll 2 to 4 and GetRollFinanceModern otherwise. Page and official layouts read the
        /// A4 or A5 setting according to isA4, where 5, 6 or 7 selects the Modern variant.
        /// </summary>
        private string GetFinanceText(bool isA4, double netValue, double previousBalance)
        {
            var strFinance = "";
            if (this.printType == 2)
            {
                if ((Utils.DisplayData.FactorRoll == 2) || (Utils.DisplayData.FactorRoll == 3) || (Utils.DisplayData.FactorRoll == 4))
                {
                    strFinance = FinancePrint.GetRollFinance(
                        this.factorId,
                        this.valueTable,
                        this.partyParameter,
                        this.partyColumn,
                        netValue,
                        previousBalance);
                }
                else
                {
                    strFinance = FinancePrint.GetRollFinanceModern(
                        this.factorId,
                        this.valueTable,
                        this.partyParameter,
                        this.partyColumn,
                        netValue,
                        previousBalance);
                }
            }
            else if (isA4)
            {
                if ((Utils.DisplayData.FactorA4 == 5) || (Utils.DisplayData.FactorA4 == 6) || (Utils.DisplayData.FactorA4 == 7))
                {
                    strFinance = FinancePrint.GetPageFinanceModern(
                        this.factorId, 
                        this.valueTable, 
                        this.partyParameter, 
                        this.partyColumn, 
                        isA4,
                        netValue,
                        previousBalance);
                }
                else
                {
                    strFinance = FinancePrint.GetPageFinance(
                        this.factorId,
                        this.valueTable, 
                        this.partyParameter,
                        this.partyColumn,
                        isA4, 
                        netValue,
                        previousBalance);
                }
            }
            else if ((Utils.DisplayData.FactorA5 == 5) || (Utils.DisplayData.FactorA5 == 6) || (Utils.DisplayData.FactorA5 == 7))
            {
                strFinance = FinancePrint.GetPageFinanceModern(
                    this.factorId,
                    this.valueTable,
                    this.partyParameter, 
                    this.partyColumn, 
                    isA4, 
                    netValue,
                    previousBalance);
            }
            else
            {
                strFinance = FinancePrint.GetPageFinance(
                    this.factorId,
                    valueTable, 
                    this.partyParameter,
                    this.partyColumn,
                    isA4, 
                    netValue,
                    previousBalance);
            }
            return strFinance;
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo items are added as "A4" then "A5", and the constructor, PrintMethod and
        /// GetFinanceText rely on index 0 being A4 and 1 being A5. The browser is added before the
        /// toolbar, so the toolbar keeps its strip at the top and the filled browser takes the
        /// remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorPrintForm));
            this.contentBrowser = new WebBrowser();
            this.mainToolBar = new ToolStrip();
            this.toolStripButtonPrint = new ToolStripButton();
            this.toolStripButtonPrintPreview = new ToolStripButton();
            this.toolStripButtonPageSetup = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.comboBoxPaperSize = new ToolStripComboBox();
            this.toolStripButtonPdf = new ToolStripButton();
            this.mainToolBar.SuspendLayout();
            base.SuspendLayout();
            this.contentBrowser.Dock = DockStyle.Fill;
            contentBrowser.Location = new Point(0, 25);
            this.contentBrowser.MinimumSize = new Size(20, 20);
            this.contentBrowser.Name = "ContentBrowser";
            this.contentBrowser.Size = new Size(734, 387);
            this.contentBrowser.TabIndex = 6;
            this.mainToolBar.Font = new Font("Mitra 2", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mainToolBar.Items.AddRange(new ToolStripItem[] { this.toolStripButtonPrint, this.toolStripButtonPrintPreview, this.toolStripButtonPageSetup, this.toolStripSeparator2, this.comboBoxPaperSize, this.toolStripButtonPdf });
            this.mainToolBar.Location = new Point(0, 0);
            this.mainToolBar.Name = "MainToolBar";
            this.mainToolBar.Size = new Size(734, 25);
            this.mainToolBar.TabIndex = 5;
            this.mainToolBar.Text = "MainToolBar";
            this.toolStripButtonPrint.Image = TalveBex.Properties.Resources.Print_16;
            this.toolStripButtonPrint.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new Size(49, 22);
            this.toolStripButtonPrint.Text = "چاپ";
            this.toolStripButtonPrint.ToolTipText = "چاپ فاکتور (Ctrl+P)";
            this.toolStripButtonPrint.Click += new EventHandler(this.toolStripButtonPrint_Click);
            this.toolStripButtonPrintPreview.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this.toolStripButtonPrintPreview.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonPrintPreview.Name = "toolStripButtonPrintPreview";
            this.toolStripButtonPrintPreview.Size = new Size(87, 22);
            this.toolStripButtonPrintPreview.Text = "پیش نمایش";
            this.toolStripButtonPrintPreview.ToolTipText = "پیش نمایش فاکتور (Ctrl+Q)";
            this.toolStripButtonPrintPreview.Click += new EventHandler(this.toolStripButtonPrintPreview_Click);
            this.toolStripButtonPageSetup.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this.toolStripButtonPageSetup.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonPageSetup.Name = "toolStripButtonPageSetup";
            this.toolStripButtonPageSetup.Size = new Size(101, 22);
            this.toolStripButtonPageSetup.Text = "تنظیمات صفحه";
            this.toolStripButtonPageSetup.Click += new EventHandler(this.toolStripButtonPageSetup_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            this.comboBoxPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPaperSize.FlatStyle = FlatStyle.Flat;
            this.comboBoxPaperSize.Font = new Font("Mitra 2", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.comboBoxPaperSize.Items.AddRange(new object[] { "A4", "A5" });
            this.comboBoxPaperSize.Name = "comboBoxPaperSize";
            this.comboBoxPaperSize.Size = new Size(100, 25);
            this.comboBoxPaperSize.SelectedIndexChanged += new EventHandler(this.comboBoxPaperSize_SelectedIndexChanged);
            this.toolStripButtonPdf.Image = TalveBex.Properties.Resources.Pdf_16;
            this.toolStripButtonPdf.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonPdf.Name = "toolStripButtonPdf";
            this.toolStripButtonPdf.Size = new Size(92, 22);
            this.toolStripButtonPdf.Text = "PDF ذخیره        ";
            this.toolStripButtonPdf.ToolTipText = "ذخیره به فرمت PDF (Ctrl+T)";
            this.toolStripButtonPdf.Click += new EventHandler(this.toolStripButtonPdf_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(734, 412);
            base.Controls.Add(this.contentBrowser);
            base.Controls.Add(this.mainToolBar);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "FactorPrintForm";
            this.Text = "نمایش فاکتور";
            base.Load += new EventHandler(this.FactorPrintForm_Load);
            this.mainToolBar.ResumeLayout(false);
            this.mainToolBar.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #endregion

        // Nested Types
        private class FactorItem
        {
            // Fields
            public int Row;
            /// <summary>
            /// Holds the values PrintMethod reads or derives for one item. Attribute1 and
            /// Attribute2 come from F29 and F31 and feed only the product name.
            /// </summary>
            public string Attribute1;
            public string Attribute2;
            public string Code;
            public string GroupName;
            public string SubGroupName;
            public string ProductName;
            public string Unit;
            public double Quantity;
            public double UnitPrice;
            public double Discount;
            public double DiscountPercent;
            public double UnitDiscount;
            public double NetUnitPrice;
            public double Tax;
            public double TaxPercent;
            /// <summary>
            /// TotalPrice is Quantity times UnitPrice, PriceAfterDiscount subtracts Discount, and
            /// FinalPrice adds Tax back. DiscountPercent is taken against TotalPrice and TaxPercent
            /// against PriceAfterDiscount.
            /// </summary>
            public double TotalPrice;
            public double PriceAfterDiscount;
            public double FinalPrice;
            /// <summary>
            /// These suffix strings follow the discount and tax cells and are empty unless
            /// ShowPercent is 2 and the amount is positive.
            /// </summary>
            public string DiscountPercentText;
            public string TaxPercentText;
        }

        /// <summary>
        /// بخش مالی زیر فاکتور: مانده از قبل طرف حساب، مانده کل پس از این فاکتور و مانده به حروف، هر کدام
        /// فقط وقتی که تنظیم نمایش آن (PreDebtor، FactorDebtor، FactorDebtorLetter) برابر 2 است.
        /// رول سطر به سطر است و صفحه (A4/A5) یک جدول.
        /// </summary>
        private static class FinancePrint
        {
            /// <summary>
            /// The roll variants pass an 80mm width and ask Build for line-by-line output.
            /// </summary>
            public static string GetRollFinance(int factorId, string valueTable, string partyParameter, string partyColumn, double netValue, double previousBalance)
            {
                return Build(false, "80mm", netValue, previousBalance);
            }

            public static string GetRollFinanceModern(int factorId, string valueTable, string partyParameter, string partyColumn, double netValue, double previousBalance)
            {
                return Build(false, "80mm", netValue, previousBalance);
            }

            /// <summary>
            /// The page variants pass 210mm for A4 and 148mm for A5, the standard paper widths, and
            /// ask Build for a table.
            /// </summary>
            public static string GetPageFinance(int factorId, string valueTable, string partyParameter, string partyColumn, bool isA4, double netValue, double previousBalance)
            {
                return Build(true, isA4 ? "210mm" : "148mm", netValue, previousBalance);
            }

            public static string GetPageFinanceModern(int factorId, string valueTable, string partyParameter, string partyColumn, bool isA4, double netValue, double previousBalance)
            {
                return Build(true, isA4 ? "210mm" : "148mm", netValue, previousBalance);
            }

            /// <summary>
            /// total is previousBalance plus netValue, so a previous balance of 500 and a net value
            /// of 990 show 1490 on both total lines. Each line is added only when its setting is 2,
            /// and an empty string comes back when none is.
            /// </summary>
            private static string Build(bool page, string width, double netValue, double previousBalance)
            {
                List<string[]> lines = new List<string[]>();
                double total = previousBalance + netValue;
                if (Utils.DisplayData.PreDebtor == 2)
                {
                    lines.Add(new string[] { "مانده از قبل", Utils.ToNumberString(previousBalance, true) + " " + CurrencyLabel.Currency });
                }
                if (Utils.DisplayData.FactorDebtor == 2)
                {
                    lines.Add(new string[] { "مانده کل", Utils.ToNumberString(total, true) + " " + CurrencyLabel.Currency });
                }
                if (Utils.DisplayData.FactorDebtorLetter == 2)
                {
                    lines.Add(new string[] { "مانده کل به حروف", Utilities.DateTools.MoneyToWords(total) + " " + CurrencyLabel.Currency });
                }
                if (lines.Count == 0)
                {
                    return "";
                }
                // Labels and values are HTML-encoded before insertion; the wrapper div sets
                // right-to-left direction and the paper width.
                System.Text.StringBuilder html = new System.Text.StringBuilder();
                html.Append("<div style='direction:rtl;width:" + width + ";'>");
                if (page)
                {
                    html.Append("<table style='width:100%;border-collapse:collapse;'>");
                    foreach (string[] line in lines)
                    {
                        html.Append("<tr><td style='border:1px solid #888;padding:2px;'>" + System.Net.WebUtility.HtmlEncode(line[0]) + "</td><td style='border:1px solid #888;padding:2px;'>" + System.Net.WebUtility.HtmlEncode(line[1]) + "</td></tr>");
                    }
                    html.Append("</table>");
                }
                else
                {
                    foreach (string[] line in lines)
                    {
                        html.Append(System.Net.WebUtility.HtmlEncode(line[0]) + ": " + System.Net.WebUtility.HtmlEncode(line[1]) + "<br/>");
                    }
                }
                html.Append("</div>");
                return html.ToString();
            }
        }
    }
}
