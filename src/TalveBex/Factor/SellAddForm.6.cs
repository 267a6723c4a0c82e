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
                // TryParse is only used here as a check. Temp is discarded and the values are
                // parsed again below.
                if (double.TryParse(Mvcj8DObX1K.Text, out Temp) && double.TryParse(tcFj8Le3XJP.Text, out Temp))
                {
                    dyZj8gAojOQ.Text = (double.Parse(Mvcj8DObX1K.Text) * double.Parse(tcFj8Le3XJP.Text)).ToString();
                }
            }
            catch { }
        }

        private void numTxtMaliyat_TextChanged(object sender, EventArgs e) //تغییر میزان مالیات
        {
            if (Constants.Softwares.Taxpayer == Classes.Options.Software)
            {
                if (Sf2j8Ymj8LP.GetValue() == 0)
                {
                    numTxtTax_TextChanged(okEj82r7Mir, EventArgs.Empty);
                    return;
                }
                // In Taxpayer mode the discount is a percentage of the total, for example 2000000
                // * 10 / 100 = 200000. With a zero percentage it skips this and recomputes the tax
                // instead.
                okEj82r7Mir.Text = (dyZj8gAojOQ.GetValue() * Sf2j8Ymj8LP.GetValue() / 100).ToString();
            }
            else
            {
                double Temp = 0;
                if (double.TryParse(dyZj8gAojOQ.Text, out Temp) && double.TryParse(okEj82r7Mir.Text, out Temp) && double.TryParse(b6yj8SCOjFV.Text, out Temp))
                {
                    try
                    {
                        // Final amount = total - discount + tax. It is updated only when all three
                        // fields parse as numbers.
                        AKej8B7Eqad.Text = (double.Parse(dyZj8gAojOQ.Text) - double.Parse(okEj82r7Mir.Text) + double.Parse(b6yj8SCOjFV.Text)).ToString();
                    }
                    catch { }
                }
            }
        }

        private void numTxtTax_TextChanged(object sender, EventArgs e) //محاسبه مالیات بر اساس درصد آن
        {
            if (Constants.Softwares.Taxpayer == Classes.Options.Software)
            {
                // With a zero tax rate the tax field is left unchanged and only the final amount
                // is refreshed.
                if (xw4j8CgZsWT.GetValue() == 0)
                {
                    numTxtPrice_TextChanged(okEj82r7Mir, EventArgs.Empty);
                    return;
                }
                // The tax is taken on the total after discount and floored, for example (1000 -
                // 100) * 9 / 100 = 81.
                double D = (dyZj8gAojOQ.GetValue() - okEj82r7Mir.GetValue()) * xw4j8CgZsWT.GetValue() / 100;
                b6yj8SCOjFV.Text = Math.Floor(D).ToString();
            }
            else
            {
                double Temp = 0;
                if (double.TryParse(dyZj8gAojOQ.Text, out Temp) && double.TryParse(okEj82r7Mir.Text, out Temp) && double.TryParse(b6yj8SCOjFV.Text, out Temp))
                {
                    try
                    {
                        AKej8B7Eqad.Text = (double.Parse(dyZj8gAojOQ.Text) - double.Parse(okEj82r7Mir.Text) + double.Parse(b6yj8SCOjFV.Text)).ToString();
                    }
                    catch { }
                }
            }
        }

        private void numTxtPrice_TextChanged(object sender, EventArgs e) //تغییر قیمت با وارد کردن مالیات
        {
            double Temp = 0;
            if (double.TryParse(dyZj8gAojOQ.Text, out Temp) && double.TryParse(okEj82r7Mir.Text, out Temp) && double.TryParse(b6yj8SCOjFV.Text, out Temp))
            {
                try
                {
                    AKej8B7Eqad.Text = (double.Parse(dyZj8gAojOQ.Text) - double.Parse(okEj82r7Mir.Text) + double.Parse(b6yj8SCOjFV.Text)).ToString();
                }
                catch { }
            }
        }

        private void numTxtZarib_TextChanged(object sender, EventArgs e) //محاسبه مالیات ارزش افزوده بر اساس نرخ و میزان انتخاب شده
        {
            double Value = 0; double Maliyat = 0;
            try
            {
                Value = double.Parse(Sf2j8Ymj8LP.Text);
                // Percentages above 100 are capped at 100, so the discount cannot exceed the line
                // total.
                if (Value > 100)
                {
                    Value = 100;
                }
                Maliyat = double.Parse(Mvcj8DObX1K.Text) * double.Parse(tcFj8Le3XJP.Text);
            }
            catch { }
            // If any field fails to parse, Maliyat stays 0 and the field is set to 0.
            okEj82r7Mir.Text = (Maliyat * Value / 100).ToString();
        }

        private void btnPrint_Click(object sender, EventArgs e) //چاپ فاکتور
        {
            jgNj885BGSE.Show(Resources.WAIT_FOR_PRINTING, Id3jV3jSqUC, new System.Drawing.Point(Id3jV3jSqUC.Width / 2, Id3jV3jSqUC.Height / 2), 5000);
            // The button stays disabled until the device result arrives, which prevents a second
            // send while one is pending.
            Id3jV3jSqUC.Enabled = false;
            // Entry 0 of WWDjMqB2a0c is used for the receipt printer and entry 1 for the card
            // reader. A copy is sent so the event handler belongs to this request.
            Pos Device = Pos.CreateCopy(WWDjMqB2a0c[0]);
            Device.ResultReceived += PosLS_ResultReceived;
            Device.PosSend(V5TjVyvwici.GetValue());
        }

        private void PosLS_ResultReceived(string Result) //نمایش پاسخ چاپگر فيش
        {
            Classes.POS.ShowMessage(this, jgNj885BGSE, Result, Id3jV3jSqUC);
            Classes.POS.ControlEnabled(Id3jV3jSqUC, true);
        }

        private void lstrefFinance_SizeChanged(object sender, EventArgs e) //مرتب سازی لیست
        {
            ControlTools.ListAutoSizeColumns(listView2);
        }

        private void lstrefFinance_SelectedIndexChanged(object sender, EventArgs e) //دکمه حذف
        {
            if (listView2.SelectedItems.Count > 0)
            {
                rL6jVo3JvXt.Enabled = true;
            }
            else
            {
                rL6jVo3JvXt.Enabled = false;
            }
        }

        private void btnLAdd_ClickClick(object sender, EventArgs e) //افزودن مالی به لیست
        {
            RAddForm frm = new RAddForm(DocTypes.SellFactor);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Finance Temp = frm.Receive;
                // The counter is shared with LoadFinance, so every entry in this form gets a
                // distinct tag, whether loaded or added.
                Temp.FinanceTag = ++nh9jMpxaw1M;
                finances.Add(frm.Receive);
                FillFinanceList();
                // A setting of 2 disables automatic column sizing.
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
                for (int i = 0; i < listView2.SelectedItems.Count; i++)
                {
                    int tag = (int)listView2.SelectedItems[i].Tag;
                    // Entries are matched by tag and not by list position, since the list view
                    // shows them in its own order.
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
            if (LpNjV2nkfOk.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Resources.FIRSTCHOCEPROE, Resources.DATAERROR, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // The ID comes from the item in uU2jMn4AbYH at the same position as the combo
            // selection, so both lists must stay in the same order.
            ShowPriceForm frm = new ShowPriceForm(uU2jMn4AbYH[LpNjV2nkfOk.SelectedIndex].ID);
            frm.ShowDialog();
        }

        private void btnShowInfo_ClickClick(object sender, EventArgs e) //نمایش اطلاعات کامل مشتری به فروشنده
        {
            if (mZ4jVLAgoim.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Resources.FIRSTCHOCEPROE, Resources.DATAERROR, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            ShowPersonForm frm = new ShowPersonForm(GmgjMQ9bilB[mZ4jVLAgoim.SelectedIndex].ID);
            frm.ShowDialog();
        }

        private void cmbShowPrice_DropDown(object sender, EventArgs e)
        {
            RA9j8yVEKIp.Enabled = false;
            // The button is enabled only while a customer is selected.
            if (mZ4jVLAgoim.SelectedIndex >= 0)
            {
                RA9j8yVEKIp.Enabled = true;
            }
        }

        private void numTxtPrice_Validating(object sender, EventArgs e) //اعمال تخفیف
        {
            double Percent = 0; double price = 0;
            try
            {
                Percent = double.Parse(xw4j8CgZsWT.Text);
                // The tax base is quantity times unit price minus the discount.
                price = double.Parse(Mvcj8DObX1K.Text) * double.Parse(tcFj8Le3XJP.Text) - double.Parse(okEj82r7Mir.Text);
            }
            catch { }
            // A field that fails to parse leaves Percent or price at 0, so the tax written here
            // becomes 0.
            b6yj8SCOjFV.Text = (price * Percent / 100).ToString();
        }

        private void btnPos_ClickClick(object sender, EventArgs e) //ارسال درخواست کارتخوان
        {
            // The waiting hint disappears after 5000 ms, while the button stays disabled until the
            // reply comes back.
            jgNj885BGSE.Show(Resources.WAIT_FOR_CARTSWIPE, IMOj8t7a3Hw, new System.Drawing.Point(IMOj8t7a3Hw.Width / 2, IMOj8t7a3Hw.Height / 2), 5000);
            IMOj8t7a3Hw.Enabled = false;
            Pos Device = Pos.CreateCopy(WWDjMqB2a0c[1]);
            Device.ResultReceived += PosCC_ResultReceived;
            Device.PosSend(V5TjVyvwici.GetValue());
        }

        private void PosCC_ResultReceived(string Result) //نمایش پاسخ کارتخوان
        {
            Classes.POS.ShowMessage(this, jgNj885BGSE, Result, IMOj8t7a3Hw);
            Classes.POS.ControlEnabled(IMOj8t7a3Hw, true);
        }

        private void btnRefPM_ClickClick(object sender, EventArgs e) //نمایش توضیحات بطور کامل
        {
            if (LpNjV2nkfOk.SelectedIndex < 0)
            {
                MessageBoxFa.Show(Resources.FIRSTCHOCEPROE, Resources.DATAERROR, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            YkjjVQw3GC0.Text = uU2jMn4AbYH[LpNjV2nkfOk.SelectedIndex].Details;
        }

        private void FillFinanceList() //مقدار دهی لیست مالیهای فاکتور
        {
            listView2.Items.Clear();
            double PPrice = 0;
            foreach (Finance D in finances)
            {
                int i = 0;
                string[] temp = new string[itemsListView.Columns.Count];
                // A FinanceID of 0 marks a payment not yet stored, so its id cell is shown blank.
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
                // The tag links the row to its Finance entry through FinanceTag, and the delete
                // handler uses it to find the entry.
                T.Tag = D.FinanceTag;
                listView2.Items.Add(T);
                PPrice += D.FinancePrice;
            }
            WZ7j8FxQyY4.Text = Resources.SUMPRICEPRES + Utils.ToNumberStringList(PPrice, true) + Resources.TOMAN + CurrencyLabel.Currency;
            // The amount still owed is the invoice amount minus the payments, for example 1000 -
            // 400 = 600. It goes negative when the payments exceed the invoice.
            zKVj8eR5eNO.Text = Resources.PRICELACK + Utils.ToNumberStringList(cenjMm9Ng1m - PPrice, true) + Resources.TOMAN + CurrencyLabel.Currency;
            kiEj8UyBNbI.Text = listView2.Items.Count.ToString();
            // Rebuilding clears the selection, so the delete button is turned off until a row is
            // picked again.
            rL6jVo3JvXt.Enabled = false;
        }

        private void Save() //ثبت تغییرات در پایگاه داده
        {
            // When the invoice already has an id, its stored payments are deleted first, because
            // both branches below add the whole payment set again and would otherwise leave
            // duplicates.
            if (recordId != 0)
            {
                int Temp = Finance.FinanceDelete(Resources.SELLSIDE, recordId);
                // For xHKjM4QwyMt values 1 to 3, DELENERJIINUP runs only when FinanceDelete
                // returned 0.
                if (xHKjM4QwyMt == 1 || xHKjM4QwyMt == 2 || xHKjM4QwyMt == 3)
                {
                    if (Temp == 0)
                    {
                        OleDbCommand cmd = new OleDbCommand(Resources.DELENERJIINUP, TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue(Resources.FACTORID, FK9jMxytMXT);
                        cmd.Parameters.AddWithValue(Resources.FACTORDATE1, kSmjMKBsllv);
                        cmd.Parameters.AddWithValue(Resources.TOTALPRICE, q2yjMrmuivH);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Selections 1 and 2 replace the payment list with one payment for the full amount
            // cenjMm9Ng1m. Any payments entered by hand are discarded.
            if (smJj8MAOBpr.SelectedIndex == 1 || smJj8MAOBpr.SelectedIndex == 2)
            {
                int type = 0;
                if (smJj8MAOBpr.SelectedIndex > 0)
                {
                    // Selection 1 gives type 2 and selection 2 gives type 3. Type 1 is set only
                    // below, for selection 1 with account id 0.
                    type = smJj8MAOBpr.SelectedIndex + 1;
                }
                //برای حسابهای بانکی لازم است شماره حساب بانکی مقدار دهی  شود
                int bankaccount = -1;
                string bankname = "";
                if (smJj8MAOBpr.SelectedIndex == 1)
                {
                    PersonDisplayer D = (PersonDisplayer)o1Mj8vhdm9Z.SelectedItem;
                    bankaccount = D.ID;
                    bankname = D.Display;
                    // An account entry with ID 0 is saved as type 1, while its display text is
                    // still kept as the bank name.
                    if (D.ID == 0)
                    {
                        type = 1;
                    }
                }
                // The list is cleared so FinanceAdd receives exactly the single payment built
                // here.
                finances.Clear();
                Finance F = new Finance();
                F.FinanceID = 0;
                F.FinanceDate = zGqjViEZv9Z.Value.Value;
                F.FinancePrice = cenjMm9Ng1m;
                F.FinanceDesc = tgYj8aer87s.Text;
                F.FinancePeygiri = "";
                F.FinanceType = type.ToString();
                F.BankID = bankaccount;
                F.BankName = bankname;
                finances.Add(F);
                // This needs a customer selected in mZ4jVLAgoim, because a SelectedIndex of -1
                // would index outside GmgjMQ9bilB.
                Finance.FinanceAdd(Resources.SELLSIDE, recordId, finances, GmgjMQ9bilB[mZ4jVLAgoim.SelectedIndex].ID, GmgjMQ9bilB[mZ4jVLAgoim.SelectedIndex].Display);
            }
            else if (smJj8MAOBpr.SelectedIndex == 3 && finances.Count > 0)
            {
                Finance.FinanceAdd(Resources.SELLSIDE, recordId, finances, GmgjMQ9bilB[mZ4jVLAgoim.SelectedIndex].ID, GmgjMQ9bilB[mZ4jVLAgoim.SelectedIndex].Display);
            }
        }

        private void LoadFinance() //بارگذاری مالیهای فاکتور
        {
            finances = Finance.FinanceFill(Resources.SELLSIDE, recordId);
            foreach (Finance D in finances)
            {
                // Loaded entries are given fresh tags from the same counter used when adding.
                D.FinanceTag = ++nh9jMpxaw1M;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released together with the form, and only when disposing explicitly.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
