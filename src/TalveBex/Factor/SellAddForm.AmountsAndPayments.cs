/*
 * Event handlers for a sales-invoice form that keep the line amounts in step, send the grand total
 * to point-of-sale devices, and manage the invoice's payment list. Amount × price goes into
 * numericTextBox3. Discount and tax are worked out from their percentages. The net amount in
 * numericTextBox8 is numericTextBox3 minus discount plus tax. Payments are kept in finances, and
 * each one gets a running number4 tag so that rows in listView2 map back to their objects.
 * FillFinanceList redraws the list and the totals. Save first deletes any stored payments for
 * recordId and then writes either one generated payment or the list entered by hand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using System.Data.OleDb;
using TalveBex.Financial;
using Resources = TalveBex.Properties.Resources;

namespace TalveBex.Factor
{
    public partial class SellAddForm : LocalForm
    {
        private void NumericTextBox_TextChanged(object sender, EventArgs e) //محاسبه جمع
        {
            double Temp = 0;
            try
            {
                // Both texts are checked with TryParse before Parse, and the parsed Temp is thrown
                // away. If either text is not a number, numericTextBox3 keeps its previous value.
                if (double.TryParse(amountTextBox.Text, out Temp) && double.TryParse(priceTextBox.Text, out Temp))
                {
                    numericTextBox3.Text = (double.Parse(amountTextBox.Text) * double.Parse(priceTextBox.Text)).ToString();
                }
            }
            catch { }
        }

        private void numTxtMaliyat_TextChanged(object sender, EventArgs e) //تغییر میزان مالیات
        {
            // In Taxpayer mode the discount is a percentage of the line total, for example 200000
            // × 5 / 100 = 10000. A zero percentage leaves the discount as it is and only
            // recalculates the tax.
            if (Constants.Softwares.Taxpayer == AppConstants.Software)
            {
                if (numericTextBox5.GetValue() == 0)
                {
                    numTxtTax_TextChanged(discountTextBox, EventArgs.Empty);
                    return;
                }
                discountTextBox.Text = (numericTextBox3.GetValue() * numericTextBox5.GetValue() / 100).ToString();
            }
            else
            {
                double Temp = 0;
                if (double.TryParse(numericTextBox3.Text, out Temp) && double.TryParse(discountTextBox.Text, out Temp) && double.TryParse(taxTextBox.Text, out Temp))
                {
                    try
                    {
                        numericTextBox8.Text = (double.Parse(numericTextBox3.Text) - double.Parse(discountTextBox.Text) + double.Parse(taxTextBox.Text)).ToString();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// In Taxpayer mode the tax is taken after the discount and rounded down. For example,
        /// (200000 − 10000) × 9 / 100 = 17100, and 17100.6 would become 17100. A zero percentage
        /// leaves the tax as it is and only recalculates the net amount.
        /// </summary>
        private void numTxtTax_TextChanged(object sender, EventArgs e) //محاسبه مالیات بر اساس درصد آن
        {
            if (Constants.Softwares.Taxpayer == AppConstants.Software)
            {
                if (taxPercentTextBox.GetValue() == 0)
                {
                    numTxtPrice_TextChanged(discountTextBox, EventArgs.Empty);
                    return;
                }
                double D = (numericTextBox3.GetValue() - discountTextBox.GetValue()) * taxPercentTextBox.GetValue() / 100;
                taxTextBox.Text = Math.Floor(D).ToString();
            }
            else
            {
                double Temp = 0;
                if (double.TryParse(numericTextBox3.Text, out Temp) && double.TryParse(discountTextBox.Text, out Temp) && double.TryParse(taxTextBox.Text, out Temp))
                {
                    try
                    {
                        numericTextBox8.Text = (double.Parse(numericTextBox3.Text) - double.Parse(discountTextBox.Text) + double.Parse(taxTextBox.Text)).ToString();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Net amount = line total − discount + tax. It is updated only when all three texts parse,
        /// otherwise the old net amount stays.
        /// </summary>
        private void numTxtPrice_TextChanged(object sender, EventArgs e) //تغییر قیمت با وارد کردن مالیات
        {
            double Temp = 0;
            if (double.TryParse(numericTextBox3.Text, out Temp) && double.TryParse(discountTextBox.Text, out Temp) && double.TryParse(taxTextBox.Text, out Temp))
            {
                try
                {
                    numericTextBox8.Text = (double.Parse(numericTextBox3.Text) - double.Parse(discountTextBox.Text) + double.Parse(taxTextBox.Text)).ToString();
                }
                catch { }
            }
        }

        /// <summary>
        /// Only the upper bound is enforced, so 150 becomes 100 and the discount equals the whole
        /// of amount × price. If any parse fails, the values not yet read stay 0, so the discount
        /// is written as 0.
        /// </summary>
        private void numTxtZarib_TextChanged(object sender, EventArgs e) //محاسبه مالیات ارزش افزوده بر اساس نرخ و میزان انتخاب شده
        {
            double Value = 0; double Maliyat = 0;
            try
            {
                Value = double.Parse(numericTextBox5.Text);
                if (Value > 100)
                {
                    Value = 100;
                }
                Maliyat = double.Parse(amountTextBox.Text) * double.Parse(priceTextBox.Text);
            }
            catch { }
            discountTextBox.Text = (Maliyat * Value / 100).ToString();
        }

        /// <summary>
        /// The button stays disabled until the device reports back, which stops a second request
        /// while one is pending. The tooltip is shown for 5000 ms.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) //چاپ فاکتور
        {
            easyToolTip1.Show(Resources.WAIT_FOR_PRINTING, posButton, new System.Drawing.Point(posButton.Width / 2, posButton.Height / 2), 5000);
            posButton.Enabled = false;
            // Entry 0 of posList is used for the receipt printer and entry 1 for the card
            // reader. A copy is sent so the event handler belongs to this request.
            Pos Device = Pos.CreateCopy(posList[0]);
            Device.ResultReceived += PosLS_ResultReceived;
            Device.PosSend(grandTotalTextBox.GetValue());
        }

        /// <summary>
        /// Control changes go through the ThreadSafeUI.CrossThread helpers instead of setting the
        /// controls directly.
        /// </summary>
        private void PosLS_ResultReceived(string Result) //نمایش پاسخ چاپگر فيش
        {
            ThreadSafeUI.CrossThread.ShowToolTip(this, easyToolTip1, Result, posButton);
            ThreadSafeUI.CrossThread.SetEnabled(posButton, true);
        }

        private void lstrefFinance_SizeChanged(object sender, EventArgs e) //مرتب سازی لیست
        {
            ControlTools.ListAutoSizeColumns(listView2);
        }

        /// <summary>
        /// Deleting needs a selection, so the delete button is enabled exactly when at least one
        /// row is selected.
        /// </summary>
        private void lstrefFinance_SelectedIndexChanged(object sender, EventArgs e) //دکمه حذف
        {
            if (listView2.SelectedItems.Count > 0)
            {
                toolStripButton2.Enabled = true;
            }
            else
            {
                toolStripButton2.Enabled = false;
            }
        }

        private void btnLAdd_ClickClick(object sender, EventArgs e) //افزودن مالی به لیست
        {
            RAddForm frm = new RAddForm(DocTypes.SellFactor);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Finance Temp = frm.Receive;
                // number4 is incremented before use, so each new payment gets a tag above every
                // earlier one. btnLDelete_ClickClick relies on that tag to find the payment again.
                Temp.FinanceTag = ++number4;
                finances.Add(frm.Receive);
                FillFinanceList();
                // Columns are resized unless the AutoSizeList setting is 2.
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(listView2);
                }
            }
        }

        private void btnLDelete_ClickClick(object sender, EventArgs e) //حذف مالی از لیست
        {
            if (MessageBoxFa.Show(Resources.DODOYBELISTDELETE, Resources.CONFIRM, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // Each selected row is removed through the Tag that FillFinanceList copied from
                // FinanceTag, not through its position. Rebuilding afterwards keeps the list and
                // finances in line.
                for (int i = 0; i < listView2.SelectedItems.Count; i++)
                {
                    int tag = (int)listView2.SelectedItems[i].Tag;
                    finances.Remove(finances.Find(A => A.FinanceTag == tag));
                }
                FillFinanceList();
                if (Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(listView2);
                }
            }
        }

        private void btnShowPrice_ClickClick(object sender, EventArgs e) //نمایش قیمت محصول
        {
            if (productComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Resources.FIRSTCHOCEPROE, Resources.DATAERROR, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // The ID comes from the item in products at the same position as the combo
            // selection, so both lists must stay in the same order.
            ShowPriceForm frm = new ShowPriceForm(products[productComboBox.SelectedIndex].ID);
            frm.ShowDialog();
        }

        /// <summary>
        /// The customer ID is looked up by combo position in persons, so the two must stay in the
        /// same order.
        /// </summary>
        private void btnShowInfo_ClickClick(object sender, EventArgs e) //نمایش اطلاعات کامل مشتری به فروشنده
        {
            if (personComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Resources.FIRSTCHOCEPROE, Resources.DATAERROR, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            ShowPersonForm frm = new ShowPersonForm(persons[personComboBox.SelectedIndex].ID);
            frm.ShowDialog();
        }

        /// <summary>
        /// button13 is enabled only when a customer is already selected as the combo opens.
        /// </summary>
        private void cmbShowPrice_DropDown(object sender, EventArgs e)
        {
            button13.Enabled = false;
            if (personComboBox.SelectedIndex >= 0)
            {
                button13.Enabled = true;
            }
        }

        /// <summary>
        /// Tax is the percentage of amount × price minus the discount, for example (10 × 20000 −
        /// 10000) × 9 / 100 = 17100. Unlike numTxtTax_TextChanged, no rounding is done. A failed
        /// parse leaves the remaining values at 0, so the tax is written as 0.
        /// </summary>
        private void numTxtPrice_Validating(object sender, EventArgs e) //اعمال تخفیف
        {
            double Percent = 0; double price = 0;
            try
            {
                Percent = double.Parse(taxPercentTextBox.Text);
                price = double.Parse(amountTextBox.Text) * double.Parse(priceTextBox.Text) - double.Parse(discountTextBox.Text);
            }
            catch { }
            taxTextBox.Text = (price * Percent / 100).ToString();
        }

        private void btnPos_ClickClick(object sender, EventArgs e) //ارسال درخواست کارتخوان
        {
            easyToolTip1.Show(Resources.WAIT_FOR_CARTSWIPE, posSelectButton, new System.Drawing.Point(posSelectButton.Width / 2, posSelectButton.Height / 2), 5000);
            posSelectButton.Enabled = false;
            // Entry 1 of posList is the card reader. A fresh copy carries only this request's
            // handler.
            Pos Device = Pos.CreateCopy(posList[1]);
            Device.ResultReceived += PosCC_ResultReceived;
            Device.PosSend(grandTotalTextBox.GetValue());
        }

        private void PosCC_ResultReceived(string Result) //نمایش پاسخ کارتخوان
        {
            ThreadSafeUI.CrossThread.ShowToolTip(this, easyToolTip1, Result, posSelectButton);
            ThreadSafeUI.CrossThread.SetEnabled(posSelectButton, true);
        }

        private void btnRefPM_ClickClick(object sender, EventArgs e) //نمایش توضیحات بطور کامل
        {
            if (productComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Resources.FIRSTCHOCEPROE, Resources.DATAERROR, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // The description comes from the product at the same index as the combo selection.
            textBox4.Text = products[productComboBox.SelectedIndex].Description;
        }

        /// <summary>
        /// The list is cleared and rebuilt from finances every time, so it always shows the current
        /// collection rather than applying edits one by one.
        /// </summary>
        private void FillFinanceList() //مقدار دهی لیست مالیهای فاکتور
        {
            listView2.Items.Clear();
            double PPrice = 0;
            foreach (Finance D in finances)
            {
                int i = 0;
                string[] temp = new string[itemsListView.Columns.Count];
                // A FinanceID of 0 appears as a blank cell.
                if (D.FinanceID == 0)
                {
                    temp[i++] = "";
                }
                else
                {
                    temp[i++] = D.FinanceID.ToString();
                }
                temp[i++] = DateTools.ToPersianDate(D.FinanceDate);
                temp[i++] = Utils.ToNumberStringList(D.FinancePrice, true);
                temp[i++] = Finance.GetFinanceType(D.FinanceType);
                temp[i++] = D.BankName;
                temp[i++] = D.FinanceDesc;
                ListViewItem T = new ListViewItem(temp);
                // The tag links each row back to its Finance object for deletion.
                T.Tag = D.FinanceTag;
                listView2.Items.Add(T);
                PPrice += D.FinancePrice;
            }
            statusLabel1.Text = Resources.SUMPRICEPRES + Utils.ToNumberStringList(PPrice, true) + Resources.TOMAN + CurrencyLabel.Currency;
            // Remaining amount = grandTotal − sum of payments. For example, 500000 − 300000 shows
            // 200000 still unpaid.
            statusLabel2.Text = Resources.PRICELACK + Utils.ToNumberStringList(grandTotal - PPrice, true) + Resources.TOMAN + CurrencyLabel.Currency;
            statusLabel3.Text = listView2.Items.Count.ToString();
            // Redrawing clears the selection, so the delete button is disabled to match.
            toolStripButton2.Enabled = false;
        }

        private void Save() //ثبت تغییرات در پایگاه داده
        {
            // A nonzero recordId means the invoice already exists. Its stored payments are deleted
            // first, and the current set is then written again below.
            if (recordId != 0)
            {
                int Temp = Finance.FinanceDelete(Resources.SELLSIDE, recordId);
                // For number2 values 1 to 3, DELENERJIINUP runs only when FinanceDelete
                // returned 0.
                if (number2 == 1 || number2 == 2 || number2 == 3)
                {
                    if (Temp == 0)
                    {
                        OleDbCommand cmd = new OleDbCommand(Resources.DELENERJIINUP, TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue(Resources.FACTORID, number1);
                        cmd.Parameters.AddWithValue(Resources.FACTORDATE1, date);
                        cmd.Parameters.AddWithValue(Resources.TOTALPRICE, amount1);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Selections 1 and 2 replace the payment list with one payment for the full amount
            // grandTotal. Any payments entered by hand are discarded.
            if (paymentTypeComboBox.SelectedIndex == 1 || paymentTypeComboBox.SelectedIndex == 2)
            {
                // The type stored depends on the selection. Index 1 becomes type 2, or type 1 when
                // the chosen cash desk has ID 0. Index 2 becomes type 3.
                int type = 0;
                if (paymentTypeComboBox.SelectedIndex > 0)
                {
                    type = paymentTypeComboBox.SelectedIndex + 1;
                }
                //برای حسابهای بانکی لازم است شماره حساب بانکی مقدار دهی  شود
                int bankaccount = -1;
                string bankname = "";
                if (paymentTypeComboBox.SelectedIndex == 1)
                {
                    // For index 1, cashDeskComboBox must hold a selected ComboEntry. Its ID and
                    // Name become the payment's bank fields.
                    ComboEntry D = (ComboEntry)cashDeskComboBox.SelectedItem;
                    bankaccount = D.ID;
                    bankname = D.Name;
                    if (D.ID == 0)
                    {
                        type = 1;
                    }
                }
                finances.Clear();
                Finance F = new Finance();
                F.FinanceID = 0;
                F.FinanceDate = easyDateTime1.Value.Value;
                F.FinancePrice = grandTotal;
                F.FinanceDesc = paymentRefTextBox.Text;
                F.FinancePeygiri = "";
                F.FinanceType = type.ToString();
                F.BankID = bankaccount;
                F.BankName = bankname;
                finances.Add(F);
                // This needs a customer selected in personComboBox, because a SelectedIndex of -1
                // would index outside persons.
                Finance.FinanceAdd(Resources.SELLSIDE, recordId, finances, persons[personComboBox.SelectedIndex].ID, persons[personComboBox.SelectedIndex].Name);
            }
            else if (paymentTypeComboBox.SelectedIndex == 3 && finances.Count > 0)
            {
                Finance.FinanceAdd(Resources.SELLSIDE, recordId, finances, persons[personComboBox.SelectedIndex].ID, persons[personComboBox.SelectedIndex].Name);
            }
        }

        private void LoadFinance() //بارگذاری مالیهای فاکتور
        {
            // Tags continue from the current number4, so payments added later cannot reuse a
            // loaded payment's tag.
            finances = Finance.FinanceFill(Resources.SELLSIDE, recordId);
            foreach (Finance D in finances)
            {
                D.FinanceTag = ++number4;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released together with the form, and only when disposing explicitly.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is disposed in every case, whether or not components was released.
            base.Dispose(disposing);
        }
    }
}
