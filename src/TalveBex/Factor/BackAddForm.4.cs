using System;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class BackAddForm : LocalForm
    {
        protected struct ProductStruct
        {
            public int ComboSelectedIndex;
            public string Product;
            public int ProductId;
            public string ProductCode;
            public string Barcode;
            public double MaxQuantitySell;
            public double UnitProfit;
            public int SellPrice;
        }

        /// <summary>
        /// Remove and edit stay enabled only while a row is selected; the move-up pair is disabled
        /// on the first row and the move-down pair on the last, so a row is never moved past either
        /// end.
        /// </summary>
        private void BackList_SelectedIndexChanged(object a, EventArgs c)
        {
            if (rowsListView.SelectedItems.Count > 0)
            {
                Byva9UWvbcc.Enabled = skOa9nNQOp4.Enabled = true;
                Byva9UWvbcc.BackColor = Color.FromArgb(255, 192, 192);
                skOa9nNQOp4.BackColor = Color.FromArgb(255, 192, 128);
                if (rowsListView.Items.Count > 1) {
                    rZba9xYAiZt.Enabled = y0ra9tEacBi.Enabled = OBga9hDv0Dv.Enabled = vbra9p84c1A.Enabled = true;
                    if (rowsListView.SelectedItems[0].Index == 0) {
                        rZba9xYAiZt.Enabled = y0ra9tEacBi.Enabled = false;
                    }
                    if (rowsListView.SelectedItems[0].Index == rowsListView.Items.Count - 1) {
                        OBga9hDv0Dv.Enabled = vbra9p84c1A.Enabled = false;
                    }
                }
                else {
                    // A single row cannot be moved, so all four move buttons are off.
                    rZba9xYAiZt.Enabled = y0ra9tEacBi.Enabled = OBga9hDv0Dv.Enabled = vbra9p84c1A.Enabled = false;
                }
            }
            else {
                Byva9UWvbcc.Enabled = skOa9nNQOp4.Enabled = false;
                Byva9UWvbcc.BackColor = skOa9nNQOp4.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Adds the entered item as a return line, or merges it into a matching line, then updates
        /// the running total and settlement and clears the entry fields for the next item.
        /// </summary>
        private void AddButton_Click(object a, EventArgs c)
        {
            if (rowValidator.Validate()) {
                var isNewItem = true;
                // Merging only happens when this box is checked; otherwise every add makes a new
                // row, even for the same product and price.
                if (zb2a9LH40D5.Checked) {
                    for (var f = 0; f < rowsListView.Items.Count; f++) {
                        // A row matches only when both the product id in its Tag and the unit
                        // price in column 4 are equal, so the same product at a different price
                        // always gets its own row.
                        if (int.Parse(rowsListView.Items[f].Tag.ToString()) == Cn7aO6tgR9c[O6Sa9wNYRyw.SelectedIndex].ProductId && double.Parse(rowsListView.Items[f].SubItems[4].Text) == double.Parse(s5Ka9vDb8hZ.Text)) {
                            // Quantity and columns 5 to 8 are summed into the matched row; the
                            // price in column 4 stays as it was.
                            rowsListView.Items[f].SubItems[3].Text = (double.Parse(rowsListView.Items[f].SubItems[3].Text) + double.Parse(dfHa9IIKJxx.Text)).ToString();
                            rowsListView.Items[f].SubItems[5].Text = (double.Parse(rowsListView.Items[f].SubItems[5].Text) + double.Parse(GHAa936KhlJ.Text)).ToString();
                            rowsListView.Items[f].SubItems[6].Text = (double.Parse(rowsListView.Items[f].SubItems[6].Text) + double.Parse(pcJa9Wt0GiZ.Text)).ToString();
                            rowsListView.Items[f].SubItems[7].Text = (double.Parse(rowsListView.Items[f].SubItems[7].Text) + double.Parse(E9KaNseDTkk.Text)).ToString();
                            rowsListView.Items[f].SubItems[8].Text = (double.Parse(rowsListView.Items[f].SubItems[8].Text) + double.Parse(WRia96ZiuKt.Text)).ToString();
                            isNewItem = false;
                            break;
                        }
                    }
                }
                // Column 0 stays empty here and is filled by the renumbering loop below.
                if (isNewItem) {
                    var cs = new string[rowsListView.Columns.Count];
                    // The product list is indexed by the combo's SelectedIndex, so the list must
                    // stay in the same order as the combo items.
                    cs[1] = Cn7aO6tgR9c[O6Sa9wNYRyw.SelectedIndex].ProductCode;
                    cs[2] = Cn7aO6tgR9c[O6Sa9wNYRyw.SelectedIndex].Barcode;
                    cs[3] = double.Parse(dfHa9IIKJxx.Text).ToString();
                    cs[4] = double.Parse(s5Ka9vDb8hZ.Text).ToString();
                    cs[5] = double.Parse(GHAa936KhlJ.Text).ToString();
                    cs[6] = double.Parse(pcJa9Wt0GiZ.Text).ToString();
                    cs[7] = double.Parse(E9KaNseDTkk.Text).ToString();
                    cs[8] = double.Parse(WRia96ZiuKt.Text).ToString();
                    cs[9] = qUta94lRrbc.Text;
                    // The Tag holds the product id as an int; the merge check reads it back
                    // through ToString and int.Parse.
                    var lvtBackScope = new ListViewItem(cs) { Tag = Cn7aO6tgR9c[O6Sa9wNYRyw.SelectedIndex].ProductId };
                    rowsListView.Items.Add(lvtBackScope);
                }
                // The running total grows by this entry's column 8 value, whether the line was
                // merged or new.
                x9naOWWYeJY += double.Parse(WRia96ZiuKt.Text);
                YQca9Y11x83.Text = x9naOWWYeJY.ToString();

                // Settlement is total minus the value in Imfa9V7BB3M plus shipping; for example
                // 1000 - 200 + 50 = 850.
                umOaOmxBKHk = x9naOWWYeJY - double.Parse(Imfa9V7BB3M.Text) + double.Parse(fg4a98fMoMB.Text);
                H7Ja9kTcO9y.Text = umOaOmxBKHk.ToString();
                JJpa92o0ci4.Text = O6Sa9wNYRyw.Text = R8oa9X2sEW5.Text = mi3a9KRIvhX.Text = Cwaa9u5ZiZg.Text = qUta94lRrbc.Text = "";
                dfHa9IIKJxx.Text = 0.ToString();
                s5Ka9vDb8hZ.Text = GHAa936KhlJ.Text = pcJa9Wt0GiZ.Text = WRia96ZiuKt.Text = JiVa975ZYaq.Text = 0.ToString();
                E9KaNseDTkk.Text = eZLaN2FckMV.Text = 0.ToString();
                T9Ua9iIY6x1.Enabled = false;
                // After a merge the last row may not be the one that changed; this only scrolls to
                // the end of the list.
                rowsListView.Items[rowsListView.Items.Count - 1].EnsureVisible();
                // Focus goes back to the product, code or barcode field depending on which radio
                // button is checked, so repeated entry can start from the chosen field.
                if (rAda9EhkVCj.Checked) {
                    O6Sa9wNYRyw.Focus();
                }
                else if (KECa9gvBFfO.Checked) {
                    JJpa92o0ci4.Focus();
                }
                else if (J53a9dEi8E5.Checked) {
                    R8oa9X2sEW5.Focus();
                }
                // Rows are renumbered from 1 after every add so that column 0 matches their order.
                for (var f = 0; f < rowsListView.Items.Count; f++) {
                    rowsListView.Items[f].SubItems[0].Text = (f + 1).ToString();
                }
                // A setting of 2 leaves the column widths as they are.
                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) {
                    ControlTools.ListAutoSizeColumns(rowsListView);
                }
            }
        }

        /// <summary>
        /// Validates the invoice header fields; each branch sets ValidateOK to false with a message
        /// when its rule fails.
        /// </summary>
        private void FactorValidator_ValidatePro(object a, ValidateProEventArgs c)
        {
            if (c.Control.Name == "R8oa9X2sEW5") {
                c.PerformDefault = false;
                if (kGna9F3R86J.Text == "") {
                    c.ErrorString = "لطفا بارکد وارد نمایید";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "twga9ff3mbT") {
                c.PerformDefault = false;
                if (twga9ff3mbT.Text == "") {
                    c.ErrorString = "لطفا نام شعبه را وارد کنید";
                    c.ValidateOK = false;
                }
                else if (twga9ff3mbT.SelectedIndex == -1) {
                    c.ErrorString = "شعبه انتخاب شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
            }
            else
            {
                if (c.Control.Name == "pLLa9Cx1RMZ") {
                    c.PerformDefault = false;

                    if (((DateTime?)pLLa9Cx1RMZ.Value) == null) {
                        c.ErrorString = "لطفا تاریخ را انتخاب کنید";
                        c.ValidateOK = false;
                    }
                }
                else if (c.Control.Name == "Imfa9V7BB3M") {
                    c.PerformDefault = false;
                    if (Imfa9V7BB3M.Text == "") {
                        c.ErrorString = "لطفا سود رو انتخاب کنید";
                        c.ValidateOK = false;
                    }
                    else if (!double.TryParse(Imfa9V7BB3M.Text, out _)) {
                        c.ErrorString = "مانده سند وارد شده صحیح نمی باشد";
                        c.ValidateOK = false;
                    }
                    else if (double.Parse(Imfa9V7BB3M.Text) > x9naOWWYeJY) {
                        c.ErrorString = "سند وارد شده بیشتر از فاکتور مصرفی می باشد";
                        c.ValidateOK = false;
                    }
                }
                else if (c.Control.Name == "fg4a98fMoMB") {
                    c.PerformDefault = false;
                    if (fg4a98fMoMB.Text == "") {
                        c.ErrorString = "لطفا هزینه ارسال را وارد کنید";
                        c.ValidateOK = false;
                    }
                    else if (!double.TryParse(fg4a98fMoMB.Text, out _)) {
                        c.ErrorString = "هزینه ارسال وارد شده صحیح نمی باشد";
                        c.ValidateOK = false;
                    }
                }
                else if (c.Control.Name == "KEYaNYjOpMc") {
                    c.PerformDefault = false;
                    if (KEYaNYjOpMc.SelectedIndex == -1) {
                        c.ErrorString = "نوع تسویه و پرداخت را مشخص کنید";
                        c.ValidateOK = false;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the item entry fields; the barcode branch also fills in the product, price and
        /// profit fields.
        /// </summary>
        private void ItemValidator_ValidatePro(object a, ValidateProEventArgs c)
        {
            if (c.Control.Name == "O6Sa9wNYRyw") {
                c.PerformDefault = false;
                if (O6Sa9wNYRyw.Text == "") {
                    c.ErrorString = "لطفا کالا را وارد کنید";
                    c.ValidateOK = false;
                }
                else if (O6Sa9wNYRyw.SelectedIndex == -1) {
                    c.ErrorString = "کالای انتخاب شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "JJpa92o0ci4") {
                c.PerformDefault = false;
                if (JJpa92o0ci4.Text == "") {
                    c.ErrorString = "لطفا کد کالا را وارد کنید";
                    c.ValidateOK = false;
                }
                else if (JJpa92o0ci4.SelectedIndex == -1) {
                    c.ErrorString = "کالای انتخاب شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "R8oa9X2sEW5") {
                c.PerformDefault = false;
                if (R8oa9X2sEW5.Text == "") {
                    c.ErrorString = "لطفا بارکد وارد نمایید";
                    c.ValidateOK = false;
                }
                else
                {
                    // A price barcode is recognised only by its total length, pre + count + post;
                    // its middle segment must both match a product's Product field and parse as a
                    // number.
                    if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && R8oa9X2sEW5.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount) 
                    {
                        if (Cn7aO6tgR9c.Exists(p => p.Product == R8oa9X2sEW5.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount)) && double.TryParse(R8oa9X2sEW5.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out _)) {
                            O6Sa9wNYRyw.SelectedItem = Cn7aO6tgR9c.Find(p => p.Product == R8oa9X2sEW5.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount));
                            // That same middle segment is also used as the unit price, and the
                            // profit is set to 0.
                            s5Ka9vDb8hZ.Text = R8oa9X2sEW5.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                            pcJa9Wt0GiZ.Text = 0.ToString();
                        }
                        else
                        {
                            // This message is shown whenever the middle segment matches no product
                            // or does not parse as a number.
                            c.ErrorString = "کالای مورد نظر موجود می باشد";
                            R8oa9X2sEW5.SelectAll();
                            c.ValidateOK = false;
                        }
                    }
                    else if (Cn7aO6tgR9c.Exists(p => p.ProductCode == R8oa9X2sEW5.Text)) {
                        O6Sa9wNYRyw.SelectedItem = Cn7aO6tgR9c.Find(p => p.ProductCode == R8oa9X2sEW5.Text);
                        s5Ka9vDb8hZ.Text = Cn7aO6tgR9c[O6Sa9wNYRyw.SelectedIndex].SellPrice.ToString();
                        // Profit is quantity times unit profit, for example 3 * 1500 = 4500, and
                        // is filled in only when the quantity already parses.
                        if (double.TryParse(dfHa9IIKJxx.Text, out _)) {
                            pcJa9Wt0GiZ.Text = (double.Parse(dfHa9IIKJxx.Text) * Cn7aO6tgR9c[O6Sa9wNYRyw.SelectedIndex].UnitProfit).ToString();
                        }
                    }
                    else if (Cn7aO6tgR9c.Exists(p => p.Barcode == R8oa9X2sEW5.Text)) {
                        O6Sa9wNYRyw.SelectedItem = Cn7aO6tgR9c.Find(p => p.Barcode == R8oa9X2sEW5.Text);
                        s5Ka9vDb8hZ.Text = Cn7aO6tgR9c[O6Sa9wNYRyw.SelectedIndex].SellPrice.ToString();
                        if (double.TryParse(dfHa9IIKJxx.Text, out _)) {
                            pcJa9Wt0GiZ.Text = (double.Parse(dfHa9IIKJxx.Text) * Cn7aO6tgR9c[O6Sa9wNYRyw.SelectedIndex].UnitProfit).ToString();
                        }
                    }
                    else {
                        c.ErrorString = "بارکد وارد شده مربوط به هیچ کالایی نمی باشد";
                        R8oa9X2sEW5.SelectAll();
                        c.ValidateOK = false;
                    }
                }
            }
            else if (c.Control.Name == "dfHa9IIKJxx") {
                c.PerformDefault = false;
                if (dfHa9IIKJxx.Text == "") {
                    c.ErrorString = "لطفا تعداد را وارد کنید";
                    c.ValidateOK = false;
                }
                else if (!double.TryParse(dfHa9IIKJxx.Text, out _)) {
                    c.ErrorString = "تعداد وارد شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
                else if (double.Parse(dfHa9IIKJxx.Text) <= 0) {
                    c.ErrorString = "تعداد وارد شده باید بیشتر از 0 باشد";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "s5Ka9vDb8hZ") {
                c.PerformDefault = false;
                if (s5Ka9vDb8hZ.Text == "") {
                    c.ErrorString = "لطفا قیمت فروش را وارد نمایید";
                    c.ValidateOK = false;
                }
                else if (!double.TryParse(s5Ka9vDb8hZ.Text, out _)) {
                    c.ErrorString = "قیمت وارد شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "pcJa9Wt0GiZ") {
                c.PerformDefault = false;
                if (pcJa9Wt0GiZ.Text == "") {
                    c.ErrorString = "لطفا سود دریافتی را وارد نمایید";
                    c.ValidateOK = false;
                }
                else if (!double.TryParse(pcJa9Wt0GiZ.Text, out _)) {
                    c.ErrorString = "سود دریافتی وارد شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
                else if (double.Parse(pcJa9Wt0GiZ.Text) > double.Parse(GHAa936KhlJ.Text)) {
                    c.ErrorString = "سود دریافتی نمی تواند بیشتر از مقدار تخفیف باشد";
                    c.ValidateOK = false;
                }
            }
            else if (c.Control.Name == "E9KaNseDTkk") {
                c.PerformDefault = false;
                if (E9KaNseDTkk.Text == "") {
                    c.ErrorString = "لطفا مالیات را وارد نمایید";
                    c.ValidateOK = false;
                }
                else if (!double.TryParse(E9KaNseDTkk.Text, out _)) {
                    c.ErrorString = "مالیات وارد شده صحیح نمی باشد";
                    c.ValidateOK = false;
                }
            }
        }
    }
}
