/*
 * Lets the user pick one of six print layouts for each of four paper choices, and previews a
 * sample invoice in the embedded web browser. Init loads the stored choices into the four combo
 * boxes and checks radioButton4, which runs changeTemplate. That handler enables the one combo box
 * paired with the checked radio button, sets rolls and rebuilds the preview. Refresh has
 * loadTemplateValue rebuild the shared label lists for the current rolls, fills them with three
 * hard-coded sample rows and their totals, and passes them to a FactorPage builder chosen from the
 * radio button and combo index. Changes2 previews an unsaved combo choice by placing it in
 * DisplayData only while Refresh runs, while btnConfirm_Click writes all four choices and saves
 * them.
 */
using System;
using System.Windows.Forms;

using System.Collections.Generic;

namespace ValdaLor.SettingsUC
{

    public partial class FactorSettings : UserControl
    {
        /// <summary>
        /// File names passed to the FactorPage builders: strXMLAddress for the radioButton4,
        /// radioButton1 and radioButton2 layouts, and strXSLTAddress only for the radioButton3
        /// layouts. Refresh overwrites strXMLAddress with "shop.xml" whenever rolls is not 3, and
        /// that value stays for later previews.
        /// </summary>
        string strXMLAddress = "factor1.xml";
        string strXSLTAddress = "factor1.xslt";

        /// <summary>
        /// Labels and data for the preview. dirchartCols names the item-table columns and dirchart
        /// holds one string array per item row. dir1rchartCols and dir1rchart are summary labels
        /// and values that are paired by position. loadTemplateValue replaces all four lists at the
        /// start of every Refresh, so nothing carries over between previews.
        /// </summary>
        List<string> dirchartCols = null;
        List<string[]> dirchart = null;
        List<string> dir1rchartCols = null;
        List<string> dir1rchart = null;
        /// <summary>
        /// Layout family set by changeTemplate: 1 for radioButton4 or radioButton1, 2 for
        /// radioButton2, and 3 for radioButton3. It stays 0 until a radio button is checked, and
        /// loadTemplateValue adds no labels for any value outside 1 to 3.
        /// </summary>
        int rolls;
        /// <summary>
        /// Set by Init only after the combo boxes receive their stored indexes, so those
        /// assignments do not trigger a preview through Changes2.
        /// </summary>
        bool isLoaded;

        /// <summary>
        /// Only assigned here, so every branch that tests for BuyFactor, ReturnFactor or
        /// PreSellFactor takes its SellFactor path in this control.
        /// </summary>
        private ValdaLor.Code.DocTypes DocType = ValdaLor.Code.DocTypes.SellFactor;

        /// <summary>
        /// Until Init runs, isLoaded stays false, this code checks no radio button, and combo
        /// changes do not rebuild the preview.
        /// </summary>
        public FactorSettings()
        {
            InitializeComponent();
        }

        #region Methods

        public void Init()
        {
            // Stored settings are two above the combo index, so a stored 2 selects the first item
            // and a stored 7 the sixth. SelectedIndex accepts -1 to 5, so a stored 1 leaves the
            // box empty and any value below 1 or above 7 throws ArgumentOutOfRangeException.
            comboBoxA4.SelectedIndex = ValdaLor.Code.Utils.DisplayData.FactorA4 - 2;
            comboBoxA5.SelectedIndex = ValdaLor.Code.Utils.DisplayData.FactorA5 - 2;
            comboBoxRoll.SelectedIndex = ValdaLor.Code.Utils.DisplayData.FactorRoll - 2;
            comboBoxRasmi.SelectedIndex = ValdaLor.Code.Utils.DisplayData.FactorRasmi - 2;
            
            // Set only after the four indexes above, because each of those assignments raises
            // SelectedIndexChanged and Changes2 ignores it while isLoaded is false. Checking
            // radioButton4 next raises CheckedChanged, which runs changeTemplate and draws the
            // first preview. If radioButton4 is already checked, no event fires and the preview is
            // not rebuilt.
            isLoaded = true;
            //Show template
            radioButton4.Checked = true;
        }
        #endregion

        #region Events

        /// <summary>
        /// Shared CheckedChanged handler for all four radio buttons. It reads the current Checked
        /// states rather than the sender, so the outcome depends only on which button is checked
        /// now, whichever button raised the event.
        /// </summary>
        private void changeTemplate(object sender, EventArgs e)
        {
            // All four boxes are disabled first so that only the one paired with the checked
            // button stays usable. The pairs are radioButton4 with comboBoxA4, radioButton1 with
            // comboBoxA5, radioButton2 with comboBoxRoll and radioButton3 with comboBoxRasmi. If
            // no button is checked, all four stay disabled and rolls keeps its previous value.
            comboBoxA4.Enabled = comboBoxA5.Enabled = comboBoxRoll.Enabled = comboBoxRasmi.Enabled = false;

            if (radioButton4.Checked)
            {
                comboBoxA4.Enabled = true;
                rolls = 1;

            }
            else if (radioButton1.Checked)
            {
                comboBoxA5.Enabled = true;
                rolls = 1;

            }
            else if (radioButton2.Checked)
            {
                comboBoxRoll.Enabled = true;
                rolls = 2;

            }
            else if (radioButton3.Checked)
            {
                comboBoxRasmi.Enabled = true;
                rolls = 3;
            }

            // Inside this class the call binds to the private Refresh below, which rebuilds the
            // preview, not to the inherited Control.Refresh.
            Refresh();
        }

        /// <summary>
        /// Shared SelectedIndexChanged handler for the four combo boxes; it previews a choice
        /// without saving it.
        /// </summary>
        private void Changes2(object sender, EventArgs e)
        {

            if (isLoaded)
            {
                // The current stored values are kept first, and then each combo index plus two is
                // written into DisplayData, so anything read from DisplayData during Refresh sees
                // the candidate choice. Afterwards the kept values are put back, so only
                // btnConfirm_Click makes a choice last. For example, picking the fourth A4 item
                // stores 5 for the preview and then restores the earlier number.
                int tempA4 = ValdaLor.Code.Utils.DisplayData.FactorA4;
                int tempA5 = ValdaLor.Code.Utils.DisplayData.FactorA5;
                int tempRoll = ValdaLor.Code.Utils.DisplayData.FactorRoll;
                int tempRasmi = ValdaLor.Code.Utils.DisplayData.FactorRasmi;
                ValdaLor.Code.Utils.DisplayData.FactorA4 = comboBoxA4.SelectedIndex+2;
                ValdaLor.Code.Utils.DisplayData.FactorA5 = comboBoxA5.SelectedIndex+2;
                ValdaLor.Code.Utils.DisplayData.FactorRoll = comboBoxRoll.SelectedIndex+2;
                ValdaLor.Code.Utils.DisplayData.FactorRasmi = comboBoxRasmi.SelectedIndex+2;
                Refresh();

                ValdaLor.Code.Utils.DisplayData.FactorA4 = tempA4;
                ValdaLor.Code.Utils.DisplayData.FactorA5 = tempA5;
                ValdaLor.Code.Utils.DisplayData.FactorRoll = tempRoll;
                ValdaLor.Code.Utils.DisplayData.FactorRasmi = tempRasmi;
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {

            // Each choice is stored as its combo index plus two, the inverse of Init, and its text
            // form is copied into ShowValues slots 73 to 76 before SaveValues is called. An empty
            // box with index -1 is stored as 1.
            ValdaLor.Code.Utils.DisplayData.FactorA4 = comboBoxA4.SelectedIndex + 2;
            ValdaLor.Code.Utils.DisplayData.ShowValues[73] = ValdaLor.Code.Utils.DisplayData.FactorA4.ToString();

            ValdaLor.Code.Utils.DisplayData.FactorA5 = comboBoxA5.SelectedIndex + 2;
            ValdaLor.Code.Utils.DisplayData.ShowValues[74] = ValdaLor.Code.Utils.DisplayData.FactorA5.ToString();

            ValdaLor.Code.Utils.DisplayData.FactorRoll = comboBoxRoll.SelectedIndex + 2;
            ValdaLor.Code.Utils.DisplayData.ShowValues[75] = ValdaLor.Code.Utils.DisplayData.FactorRoll.ToString();

            ValdaLor.Code.Utils.DisplayData.FactorRasmi = comboBoxRasmi.SelectedIndex + 2;
            ValdaLor.Code.Utils.DisplayData.ShowValues[76] = ValdaLor.Code.Utils.DisplayData.FactorRasmi.ToString();

            ValdaLor.Code.Utils.DisplayData.SaveValues();


            // The confirmation appears only after SaveValues returns.
            ValdaLor.Controls.MessageBoxFa.Show("The template is registered.", "Register", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);

        }

        #endregion

        
        /// <summary>
        /// Builds the sample invoice and loads it into webBrowser1. It needs rolls between 1 and 3:
        /// otherwise loadTemplateValue leaves dirchartCols empty, and writing cells[0] into a
        /// zero-length array throws IndexOutOfRangeException.
        /// </summary>
        private void Refresh()
        {
            // clearing obsolete patameters of template
            loadTemplateValue();

            // The three sample rows are built with the same steps. For this first row: Price = 1 ×
            // 40000 = 40000, TPrice = 40000 − 2500 = 37500, TPrice1 = 37500 + 1000 = 38500,
            // CashPricePercent = 2500 × 100 / 40000 = 6.25 and ForyshPricePercent = 1000 × 100 /
            // 37500 ≈ 2.67.
            List<factorRow> FactorRows = new List<factorRow>();
            factorRow FactorRow = new factorRow();

            FactorRow.Code = 12;
            FactorRow.GroupName = "12456";
            FactorRow.ProductName = "yin Sample";
            FactorRow.SizeTitle = "gyaz";
            FactorRow.BrandName = "10";
            FactorRow.ExtraName = "1256820";
            FactorRow.Title = ProductTitle.Build(FactorRow.GroupName, FactorRow.ProductName, FactorRow.SizeTitle, FactorRow.BrandName, FactorRow.ExtraName);
            FactorRow.Unit = "ja4e";

            FactorRow.UnitCount = 1;
            FactorRow.Fee = 40000;
            FactorRow.CashPrice = 2500;
            FactorRow.ForyshPrice = 1000;

            FactorRow.Price = FactorRow.UnitCount * FactorRow.Fee;
            FactorRow.TPrice = FactorRow.Price - FactorRow.CashPrice;
            FactorRow.TPrice1 = FactorRow.Price - FactorRow.CashPrice + FactorRow.ForyshPrice;

            // The operands are doubles, so a zero Price or TPrice would give Infinity or NaN
            // instead of throwing. The sample values keep both above zero.
            FactorRow.CashPricePercent = (FactorRow.CashPrice * 100) / FactorRow.Price;
            FactorRow.ForyshPricePercent = (FactorRow.ForyshPrice * 100) / FactorRow.TPrice;

            FactorRow.UnitPrice = 0;
            FactorRow.UnitPrice2 = 0;

            //برای تعداد داخل یک واحد
            if (FactorRow.UnitCount > 0)
            {
                // UnitPrice spreads CashPrice over UnitCount, and UnitPrice2 is Fee minus that
                // share: here 2500 / 1 = 2500 and 40000 − 2500 = 37500. The UnitCount check keeps
                // the zeros set above when the count is not positive.
                FactorRow.UnitPrice = FactorRow.CashPrice / FactorRow.UnitCount;
                FactorRow.UnitPrice2 = FactorRow.Fee - FactorRow.UnitPrice;
            }
            FactorRow.CashPricePer = "";
            FactorRow.ForyshPricePer = "";


            // The bracketed percentage texts are attached only when ShowPercent is 2, and each one
            // only for a nonzero amount. Otherwise the empty strings set above are appended to the
            // cells unchanged.
            if (ValdaLor.Code.Utils.DisplayData.ShowPercent == 2)
            {
                if (FactorRow.CashPrice > 0)
                {
                    FactorRow.CashPricePer = "(%" + ValdaLor.Code.Utils.ToNumberString(FactorRow.CashPricePercent, false) + ")";
                }
                if (FactorRow.ForyshPrice > 0)
                {
                    FactorRow.ForyshPricePer = "(%" + ValdaLor.Code.Utils.ToNumberString(FactorRow.ForyshPricePercent, false) + ")";
                }
            }
            

            FactorRows.Add(FactorRow);

            // Second row: Price = 3 × 5000 = 15000, and with no CashPrice TPrice stays 15000.
            // TPrice1 = 15450, ForyshPricePercent = 450 × 100 / 15000 = 3, and UnitPrice2 equals
            // the full Fee of 5000. Its CashPricePer stays empty because CashPrice is 0.
            FactorRow = new factorRow();
            FactorRow.Code = 4;
            FactorRow.GroupName = "12456";
            FactorRow.ProductName = "No title sample";
            FactorRow.SizeTitle = " ";
            FactorRow.BrandName = " ";
            FactorRow.ExtraName = "";
            FactorRow.Title = ProductTitle.Build(FactorRow.GroupName, FactorRow.ProductName, FactorRow.SizeTitle, FactorRow.BrandName, FactorRow.ExtraName);
            FactorRow.Unit = "ja4e";

            FactorRow.UnitCount = 3;
            FactorRow.Fee = 5000;
            FactorRow.CashPrice = 0;
            FactorRow.ForyshPrice = 450;

            FactorRow.Price = FactorRow.UnitCount * FactorRow.Fee;
            FactorRow.TPrice = FactorRow.Price - FactorRow.CashPrice;
            FactorRow.TPrice1 = FactorRow.Price - FactorRow.CashPrice + FactorRow.ForyshPrice;

            FactorRow.CashPricePercent = (FactorRow.CashPrice * 100) / FactorRow.Price;
            FactorRow.ForyshPricePercent = (FactorRow.ForyshPrice * 100) / FactorRow.TPrice;

            FactorRow.UnitPrice = 0;
            FactorRow.UnitPrice2 = 0;

            //برای تعداد داخل یک واحد
            if (FactorRow.UnitCount > 0)
            {
                FactorRow.UnitPrice = FactorRow.CashPrice / FactorRow.UnitCount;
                FactorRow.UnitPrice2 = FactorRow.Fee - FactorRow.UnitPrice;
            }
            FactorRow.CashPricePer = "";
            FactorRow.ForyshPricePer = "";

            if (ValdaLor.Code.Utils.DisplayData.ShowPercent == 2)
            {
                if (FactorRow.CashPrice > 0)
                {
                    FactorRow.CashPricePer = "(%" + ValdaLor.Code.Utils.ToNumberString(FactorRow.CashPricePercent, false) + ")";
                }
                if (FactorRow.ForyshPrice > 0)
                {
                    FactorRow.ForyshPricePer = "(%" + ValdaLor.Code.Utils.ToNumberString(FactorRow.ForyshPricePercent, false) + ")";
                }
            }

            FactorRows.Add(FactorRow);

            // Third row: Price = 2 × 10000 = 20000, TPrice = TPrice1 = 16000, CashPricePercent =
            // 20, UnitPrice = 4000 / 2 = 2000 and UnitPrice2 = 8000. ForyshPricePer stays empty
            // because ForyshPrice is 0.
            FactorRow = new factorRow();
            FactorRow.Code = 6;
            FactorRow.GroupName = "12456";
            FactorRow.ProductName = "Sample title";
            FactorRow.SizeTitle = " ";
            FactorRow.BrandName = " ";
            FactorRow.ExtraName = "";
            FactorRow.Title = ProductTitle.Build(FactorRow.GroupName, FactorRow.ProductName, FactorRow.SizeTitle, FactorRow.BrandName, FactorRow.ExtraName);
            FactorRow.Unit = "ja4e";

            FactorRow.UnitCount = 2;
            FactorRow.Fee = 10000;
            FactorRow.CashPrice = 4000;
            FactorRow.ForyshPrice = 0;

            FactorRow.Price = FactorRow.UnitCount * FactorRow.Fee;
            FactorRow.TPrice = FactorRow.Price - FactorRow.CashPrice;
            FactorRow.TPrice1 = FactorRow.Price - FactorRow.CashPrice + FactorRow.ForyshPrice;

            FactorRow.CashPricePercent = (FactorRow.CashPrice * 100) / FactorRow.Price;
            FactorRow.ForyshPricePercent = (FactorRow.ForyshPrice * 100) / FactorRow.TPrice;

            FactorRow.UnitPrice = 0;
            FactorRow.UnitPrice2 = 0;

            //برای تعداد داخل یک واحد
            if (FactorRow.UnitCount > 0)
            {
                FactorRow.UnitPrice = FactorRow.CashPrice / FactorRow.UnitCount;
                FactorRow.UnitPrice2 = FactorRow.Fee - FactorRow.UnitPrice;
            }

            FactorRow.CashPricePer = "";
            FactorRow.ForyshPricePer = "";

            if (ValdaLor.Code.Utils.DisplayData.ShowPercent == 2)
            {
                if (FactorRow.CashPrice > 0)
                {
                    FactorRow.CashPricePer = "(%" + ValdaLor.Code.Utils.ToNumberString(FactorRow.CashPricePercent, false) + ")";
                }
                if (FactorRow.ForyshPrice > 0)
                {
                    FactorRow.ForyshPricePer = "(%" + ValdaLor.Code.Utils.ToNumberString(FactorRow.ForyshPricePercent, false) + ")";
                }
            }

            FactorRows.Add(FactorRow);


            // Fixed at 0, so the balance section further down adds no labels or values in this
            // preview.
            long Remainder = 0;

            string factorNumber = "1";
            // The header gets the Thermal print type only for rolls 2 and A5 otherwise. Its text
            // is used only when rolls is not 3.
            ValdaLor.Code.PrintTypes printType = ValdaLor.Code.PrintTypes.A5;
            if (rolls == 2)
            {
                printType = ValdaLor.Code.PrintTypes.Thermal;
            }
            string factorHeader = FactorHeader.Build(factorNumber, "فروشگاه نمونه", "خریدار نمونه", "نشانی نمونه", printType, "توضیحات نمونه", "تلفن نمونه");

            // Running totals over the three rows. With the sample data they end as count 6,
            // totalPrice 75000, totalDiscount 6500, totalAfterDiscount 68500, totalTax 1450 and
            // totalFinal 69950.
            double totalCount = 0;
            double totalPrice = 0;
            double totalDiscount = 0;
            double totalAfterDiscount = 0;
            double totalTax = 0;
            double totalFinal = 0;
            // sameUnit starts true and turns false once any row's Unit differs from the first
            // row's. All three samples use the same unit, so it stays true.
            bool sameUnit = true;
            bool firstRow = true;
            string firstUnit = "";

            for (int index = 0; index < FactorRows.Count; index++)
            {
                // Each rolls case in loadTemplateValue adds exactly 13 column labels, matching the
                // fixed cell slots 0 to 12; a shorter label list would make these writes go out of
                // range. The values keep this one order for every layout, while the labels differ
                // per rolls.
                string[] cells = new string[dirchartCols.Count];
                cells[0] = (index + 1).ToString();
                cells[1] = FactorRows[index].Code.ToString();
                cells[2] = FactorRows[index].Title;
                cells[3] = ValdaLor.Code.Utils.ToNumberString(FactorRows[index].UnitCount, false);
                cells[4] = FactorRows[index].Unit;
                cells[5] = ValdaLor.Code.Utils.ToNumberString(FactorRows[index].Fee, true);
                // The cash percentage text is appended to both the unit-share cell and the
                // CashPrice cell.
                cells[6] = ValdaLor.Code.Utils.ToNumberString(FactorRows[index].UnitPrice, true) + FactorRows[index].CashPricePer;
                cells[7] = ValdaLor.Code.Utils.ToNumberString(FactorRows[index].UnitPrice2, true);
                cells[8] = ValdaLor.Code.Utils.ToNumberString(FactorRows[index].Price, true);
                cells[9] = ValdaLor.Code.Utils.ToNumberString(FactorRows[index].CashPrice, true) + FactorRows[index].CashPricePer;
                cells[10] = ValdaLor.Code.Utils.ToNumberString(FactorRows[index].TPrice, true);
                cells[11] = ValdaLor.Code.Utils.ToNumberString(FactorRows[index].ForyshPrice, true) + FactorRows[index].ForyshPricePer;
                cells[12] = ValdaLor.Code.Utils.ToNumberString(FactorRows[index].TPrice1, true);

                totalCount += FactorRows[index].UnitCount;
                totalPrice += FactorRows[index].Price;
                totalDiscount += FactorRows[index].CashPrice;
                totalAfterDiscount += FactorRows[index].TPrice;
                totalTax += FactorRows[index].ForyshPrice;
                totalFinal += FactorRows[index].TPrice1;

                if (firstRow)
                {
                    firstUnit = FactorRows[index].Unit;
                    firstRow = false;
                }
                if (firstUnit != FactorRows[index].Unit)
                {
                    sameUnit = false;
                }

                // Copies cells into a new array position by position, so chartRow has the same
                // length and order as dirchartCols.
                int cellIndex = 0;
                string[] chartRow = new string[dirchartCols.Count];
                for (int column = 0; column < dirchartCols.Count; column++)
                {
                    chartRow[cellIndex] = cells[column];
                    cellIndex++;
                }
                dirchart.Add(chartRow);
            }

            // Counts in different units are not added into one figure, so when units differ the
            // count total is shown as 0.
            if (!sameUnit)
            {
                totalCount = 0;
            }

            // Fixed sample invoice-level discount and tax. With totalPrice 75000 and totalDiscount
            // 6500, sumAfterDiscount is 68500 and payable is 68500 − 500 + 6120 = 74120.
            double extraDiscount = 500;
            double extraTax = 6120;
            double sumAfterDiscount = totalPrice - totalDiscount;
            double payable = sumAfterDiscount - extraDiscount + extraTax;
            string extraDiscountPer = "";
            string extraTaxPer = "";

            if (ValdaLor.Code.Utils.DisplayData.ShowPercent == 2)
            {
                double discountPercent = 0;
                if (extraDiscount != 0)
                {
                    // The two percentages use different bases. The discount is measured against
                    // sumAfterDiscount (500 × 100 / 68500 ≈ 0.73), and the tax against the amount
                    // left after that discount (6120 × 100 / 68000 = 9). The nonzero checks leave
                    // the texts empty for zero amounts.
                    discountPercent = extraDiscount * 100 / sumAfterDiscount;
                    extraDiscountPer = "(%" + ValdaLor.Code.Utils.ToNumberString(discountPercent, false) + ")";
                }
                double taxPercent = 0;
                if (extraTax != 0)
                {
                    taxPercent = extraTax * 100 / (sumAfterDiscount - extraDiscount);
                    extraTaxPer = "(%" + ValdaLor.Code.Utils.ToNumberString(taxPercent, false) + ")";
                }
            }

            string payableText = PersianText.NumberToText(payable);
            // Summary values are added in the same order as the labels that loadTemplateValue put
            // in dir1rchartCols, because the two lists are paired by position. Today's date is
            // used, so the preview text changes from day to day.
            dir1rchart.Add("خریدار نمونه");
            dir1rchart.Add(PersianText.DateToText(DateTime.Today));
            // Rolls 3 takes seven separate entries where the other families take the single header
            // text. These match the seven labels its label list holds after the date label.
            if (rolls == 3)
            {
                dir1rchart.Add(factorNumber);
                dir1rchart.Add("فروشنده نمونه");
                dir1rchart.Add("شماره اقتصادی نمونه");
                dir1rchart.Add("شناسه ملی نمونه");
                dir1rchart.Add("نشانی نمونه");
                dir1rchart.Add("کد پستی نمونه");
                dir1rchart.Add("تلفن نمونه");
            }
            else
            {
                dir1rchart.Add(factorHeader);
            }
            dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(totalFinal, true));
            dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(extraDiscount, true) + extraDiscountPer);
            dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(extraTax, true) + extraTaxPer);
            dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(payable, true));
            dir1rchart.Add(payableText + " " + ValdaLor.Controls.CurrencyLabel.Currency);
            dir1rchart.Add("بابت نمونه");
            dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(totalCount, false));
            dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(totalPrice, true));
            dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(totalDiscount, true));
            // Only rolls 1 gets the combined row and invoice discount (6500 + 500 = 7000),
            // matching the extra label that only its label list contains.
            if (rolls == 1)
            {
                dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(totalDiscount + extraDiscount, true));
            }
            dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(totalAfterDiscount, true));
            dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(totalTax, true));
            dir1rchart.Add("");

            // Balance lines are added only when the Software setting is neither Factor nor
            // Taxpayer and DocType is SellFactor. A negative Remainder is made positive before
            // display. In both signed cases each enabled option appends a label and a value
            // together, so the two lists stay paired; a zero Remainder adds nothing.
            if (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Factor && TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && DocType == ValdaLor.Code.DocTypes.SellFactor)
            {
                if (Remainder < 0)
                {
                    Remainder *= -1;
                    if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == 2)
                    {
                        dir1rchartCols.Add("حسابداری به " + ValdaLor.Controls.CurrencyLabel.Currency + " شما");
                        dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(Remainder, true));
                    }

                    if (ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == 2)
                    {
                        string debtorMoney = PersianText.NumberToText(Remainder);
                        dir1rchartCols.Add("حسابداری به حروف");
                        dir1rchart.Add(debtorMoney + " " + ValdaLor.Controls.CurrencyLabel.Currency);

                    }
                }
                else if (Remainder > 0)
                {
                    if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == 2)
                    {
                        dir1rchartCols.Add("حسابداری به " + ValdaLor.Controls.CurrencyLabel.Currency + " شما");
                        dir1rchart.Add(ValdaLor.Code.Utils.ToNumberString(Remainder, true));
                    }

                    if (ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == 2)
                    {
                        string debtorMoney = PersianText.NumberToText(Remainder);
                        dir1rchartCols.Add("حسابداری به حروف");
                        dir1rchart.Add(debtorMoney + " " + ValdaLor.Controls.CurrencyLabel.Currency);
                    }
                }
            }
            
            // Outside the rolls 3 family, this switches strXMLAddress to "shop.xml" and replaces
            // the third item column label, at index 2, with one of two fixed texts. The second
            // text is used only when rolls is 2.
            if (rolls != 3)
            {

                if (DocType == ValdaLor.Code.DocTypes.SellFactor || DocType == ValdaLor.Code.DocTypes.PreSellFactor)
                {
                    strXMLAddress = "shop.xml";

                    string fact = "فاکتورفروش";
                    string pish = "پیش فاکتورفروش";

                    if (rolls == 2)
                    {
                        dirchartCols[2] = pish;
                    }
                    else
                    {
                        dirchartCols[2] = fact;
                    }
 
                }

            }

            // The builder is chosen from the checked radio button and its combo index. For
            // radioButton4 and radioButton1, indexes 3 to 5 use Methods1, and every other index,
            // including -1, uses print71_Method1. The final bool is true for radioButton4 and
            // false for radioButton1.
            if (radioButton4.Checked)
            {
                //فرمت یک
                if ((comboBoxA4.SelectedIndex) == 3 || (comboBoxA4.SelectedIndex) == 4 || (comboBoxA4.SelectedIndex) == 5)
                {
                    webBrowser1.DocumentText = BuildPage.FactorPage.Methods1(strXMLAddress, dirchartCols, dirchart, true, dir1rchartCols, dir1rchart, "");
                }
                else
                {
                    webBrowser1.DocumentText =  BuildPage.FactorPage.print71_Method1(strXMLAddress, dirchartCols, dirchart, true, dir1rchartCols, dir1rchart, "");
                }
            }
            else if (radioButton1.Checked)
            {
                if ((comboBoxA5.SelectedIndex) == 3 || (comboBoxA5.SelectedIndex) == 4 || (comboBoxA5.SelectedIndex) == 5)
                {
                    webBrowser1.DocumentText = BuildPage.FactorPage.Methods1(strXMLAddress, dirchartCols, dirchart, false, dir1rchartCols, dir1rchart, "");
                }
                else
                {
                    webBrowser1.DocumentText = BuildPage.FactorPage.print71_Method1(strXMLAddress, dirchartCols, dirchart, false, dir1rchartCols, dir1rchart, "");
                }
            }
            else if (radioButton2.Checked)
            {
                // For radioButton2 and radioButton3 only indexes 0 to 5 match, so an empty box
                // with index -1 leaves the previously shown document in place.
                if (comboBoxRoll.SelectedIndex == 0 || comboBoxRoll.SelectedIndex == 1 || comboBoxRoll.SelectedIndex == 2)
                {
                    webBrowser1.DocumentText = BuildPage.FactorPage.Method1(strXMLAddress, dirchartCols, dirchart, dir1rchartCols, dir1rchart, "");
                }
                else if (comboBoxRoll.SelectedIndex == 3 || comboBoxRoll.SelectedIndex == 4 || comboBoxRoll.SelectedIndex == 5)
                {
                    webBrowser1.DocumentText = BuildPage.FactorPage.Method2(strXMLAddress, dirchartCols, dirchart, dir1rchartCols, dir1rchart, "");
                }

            }
            else if (radioButton3.Checked)
            {
                //فرمت سوم
                if (comboBoxRasmi.SelectedIndex == 0 || comboBoxRasmi.SelectedIndex == 1 || comboBoxRasmi.SelectedIndex == 2)
                {
                    // This family passes strXSLTAddress rather than strXMLAddress.
                    webBrowser1.DocumentText = BuildPage.FactorPage.print44_Method1(strXSLTAddress, dirchartCols, dirchart, true, dir1rchartCols, dir1rchart, "");
                }
                else if (comboBoxRasmi.SelectedIndex == 3 || comboBoxRasmi.SelectedIndex == 4 || comboBoxRasmi.SelectedIndex == 5)
                {
                    webBrowser1.DocumentText = BuildPage.FactorPage.Method11(strXSLTAddress, dirchartCols, dirchart, true, dir1rchartCols, dir1rchart, "");
                }
            }
        }
        
        /// <summary>
        /// Replaces the four lists with new empty ones and fills the two label lists for the
        /// current rolls; dirchart and dir1rchart are left empty for Refresh to fill. Rolls 1 and 2
        /// return early, and any value other than 1 to 3 leaves every list empty.
        /// </summary>
        private void loadTemplateValue()
        {
            dirchartCols = new List<string>();
            dir1rchartCols = new List<string>();
            dir1rchart = new List<string>();
            dirchart = new List<string[]>();
            if (rolls == 1)
            {
                dirchartCols.Add("ردیف");
                dirchartCols.Add("کد کالا");
                dirchartCols.Add("شرح کالا");
                dirchartCols.Add("اندازه");
                dirchartCols.Add("مبلغ واحد");
                dirchartCols.Add("جمع کل مبلغ");
                dirchartCols.Add("تعداد");
                dirchartCols.Add("م. جایزه");
                dirchartCols.Add("م. تخفیف");
                dirchartCols.Add("جمع کل");
                dirchartCols.Add("تعداد/مانده");
                // TaxText and the currency label are read on each call, so changes to those
                // settings show up in the next preview.
                dirchartCols.Add(ValdaLor.Code.Utils.DisplayData.TaxText);
                dirchartCols.Add("جمع نهایی (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                dir1rchartCols.Add("خریدار");
                dir1rchartCols.Add("زمان چاپ");
                if (DocType == ValdaLor.Code.DocTypes.BuyFactor || DocType == ValdaLor.Code.DocTypes.ReturnFactor)
                {
                    dir1rchartCols.Add("ثبت خرید فاکتور شماره");
                }
                else
                {
                    dir1rchartCols.Add("صدور شماره فاکتور");
                }
               
                dir1rchartCols.Add("جمع کل");
                dir1rchartCols.Add("تخفیف " + ValdaLor.Controls.CurrencyLabel.Currency + " -");
                dir1rchartCols.Add(ValdaLor.Code.Utils.DisplayData.TaxText + " " + ValdaLor.Controls.CurrencyLabel.Currency + " +");
                dir1rchartCols.Add("مبلغ قابل پرداخت به " + ValdaLor.Controls.CurrencyLabel.Currency + " :");
                dir1rchartCols.Add("مبلغ به حروف");
                dir1rchartCols.Add("بابت");
                dir1rchartCols.Add("جمع تعداد");
                dir1rchartCols.Add("جمع مبلغ");
                dir1rchartCols.Add("جمع تخفیف");
                dir1rchartCols.Add("جمع کل تخفیف");
                dir1rchartCols.Add("جمع پس از تخفیف (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                dir1rchartCols.Add("جمع مالیات و عوارض");
                dir1rchartCols.Add("توضیحات");
                dir1rchartCols.Add("جامع ترین نرم افزار حسابداری و بازرگانی فروشگاهی");
                return;
            }
            if (rolls == 2)
            {
                dirchartCols.Add("ردیف");
                dirchartCols.Add("کد کالا");
                dirchartCols.Add("شرح کالا");
                dirchartCols.Add("تعداد");
                dirchartCols.Add("واحد شمارش");
                dirchartCols.Add("مبلغ واحد");
                dirchartCols.Add("تخفیف واحد");
                dirchartCols.Add("مبلغ واحد پس از تخفیف");
                dirchartCols.Add("مبلغ کل");
                dirchartCols.Add("جمع تخفیف");
                dirchartCols.Add("مبلغ پس از تخفیف");
                dirchartCols.Add(ValdaLor.Code.Utils.DisplayData.TaxText);
                dirchartCols.Add("جمع نهایی");
                dir1rchartCols.Add("خریدار");
                dir1rchartCols.Add("زمان چاپ");
                if (DocType == ValdaLor.Code.DocTypes.BuyFactor || DocType == ValdaLor.Code.DocTypes.ReturnFactor)
                {
                    dir1rchartCols.Add("فاکتور خرید شماره");
                }
                else
                {
                    dir1rchartCols.Add("فاکتور شماره");
                }
                dir1rchartCols.Add("جمع کل");
                dir1rchartCols.Add("تخفیف " + ValdaLor.Controls.CurrencyLabel.Currency + " -");
                dir1rchartCols.Add(ValdaLor.Code.Utils.DisplayData.TaxText + " " + ValdaLor.Controls.CurrencyLabel.Currency + " +");
                dir1rchartCols.Add("مبلغ قابل پرداخت به " + ValdaLor.Controls.CurrencyLabel.Currency + " :");
                // In this family the label is empty at the slot where Refresh places payableText.
                dir1rchartCols.Add("");
                dir1rchartCols.Add("بابت");
                dir1rchartCols.Add("جمع تعداد");
                dir1rchartCols.Add("جمع مبلغ");
                dir1rchartCols.Add("جمع تخفیف");
                dir1rchartCols.Add("جمع نهایی به " + ValdaLor.Controls.CurrencyLabel.Currency + " :");
                dir1rchartCols.Add("جمع مالیات و عوارض");
                dir1rchartCols.Add("جامع ترین نرم افزار حسابداری و بازرگانی فروشگاهی");
                dir1rchartCols.Add("توضیحات");
                return;
            }
            if (rolls == 3)
            {

                dirchartCols.Add("ردیف");
                dirchartCols.Add("کالا/خدمات");
                dirchartCols.Add("کد کالا");
                dirchartCols.Add("واحد شمارش");
                dirchartCols.Add("تعداد وزن");
                dirchartCols.Add("فی");
                dirchartCols.Add("قیمت بدون مالیات و عوارض");
                dirchartCols.Add("درصد مالیاتی");
                dirchartCols.Add("مبلغ مالیات");
                dirchartCols.Add("مبلغ عوارض");
                dirchartCols.Add("قیمت کل پس از مالیات و عوارض");
                dirchartCols.Add(ValdaLor.Code.Utils.DisplayData.TaxText);
                dirchartCols.Add("جمع کل (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");

                dir1rchartCols.Add("خریدار");
                dir1rchartCols.Add("زمان چاپ");
                dir1rchartCols.Add("فاکتور شماره");
                dir1rchartCols.Add("فروشنده");
                dir1rchartCols.Add("شماره اقتصادی");
                dir1rchartCols.Add("شناسه ملی");
                dir1rchartCols.Add("نشانی");
                dir1rchartCols.Add("کد پستی");
                dir1rchartCols.Add("تلفن");
                dir1rchartCols.Add("جمع کل");
                dir1rchartCols.Add("تخفیف " + ValdaLor.Controls.CurrencyLabel.Currency + " -");
                dir1rchartCols.Add(ValdaLor.Code.Utils.DisplayData.TaxText + " " + ValdaLor.Controls.CurrencyLabel.Currency + " +");
                dir1rchartCols.Add("مبلغ قابل پرداخت به " + ValdaLor.Controls.CurrencyLabel.Currency + " :");
                dir1rchartCols.Add("مبلغ به حروف");
                dir1rchartCols.Add("بابت");
                dir1rchartCols.Add("جمع تعداد");
                dir1rchartCols.Add("جمع مبلغ");
                dir1rchartCols.Add("جمع تخفیف");
                dir1rchartCols.Add("جمع نهایی به " + ValdaLor.Controls.CurrencyLabel.Currency + " :");
                dir1rchartCols.Add("جمع مالیات و عوارض");
                dir1rchartCols.Add("توضیحات");
                dir1rchartCols.Add("جامع ترین نرم افزار حسابداری و بازرگانی فروشگاهی");
            }
        }


        /// <summary>
        /// Holds one sample line item for the preview. Refresh fills the derived fields: Price is
        /// UnitCount × Fee, TPrice subtracts CashPrice, TPrice1 adds ForyshPrice, and the two Per
        /// strings carry the optional bracketed percentages. Refresh sums CashPrice into
        /// totalDiscount and ForyshPrice into totalTax.
        /// </summary>
        private class factorRow
        {
            public int Code { get; set; }
            public string SizeTitle { get; set; }
            public string ProductName { get; set; }
            public string GroupName { get; set; }
            public string BrandName { get; set; }
            public string ExtraName { get; set; }
            public string Title { get; set; }
            public string Unit { get; set; }

            public double UnitCount { get; set; }
            public double Fee { get; set; }
            public double CashPrice { get; set; }
            public double CashPricePercent { get; set; }
            public double UnitPrice { get; set; }
            public double UnitPrice2 { get; set; }
            public double ForyshPrice { get; set; }
            public double ForyshPricePercent { get; set; }
            public double Price { get; set; }
            public double TPrice { get; set; }
            public double TPrice1 { get; set; }

            public string CashPricePer { get; set; }
            public string ForyshPricePer { get; set; }
        }

    }
}
