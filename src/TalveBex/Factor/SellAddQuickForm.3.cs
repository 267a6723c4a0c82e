using System;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Factor
{
    public partial class SellAddQuickForm : LocalForm
    {
        /// <summary>
        /// Each branch handles one input control, chosen by its name. An empty value is checked
        /// before the format or range checks for that control.
        /// </summary>
        private void ValidatorValidate(object sender, ValidateProEventArgs e)
        {
            double value;
            if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102511935))
            {
                // Turning off the default check means this handler alone decides whether the
                // control is valid.
                e.PerformDefault = false;
                if (ctEjIXbnyx0.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954849780);
                    e.ValidateOK = false;
                    return;
                }
                // Typed text that matches no list entry leaves SelectedIndex at -1. Such a value
                // is rejected even though the text is not empty.
                if (ctEjIXbnyx0.SelectedIndex == -1)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707067311);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2132826178))
            {
                e.PerformDefault = false;
                if (UaUjI5hV44R.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1321161999);
                    e.ValidateOK = false;
                    return;
                }
                if (UaUjI5hV44R.SelectedIndex == -1)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438396646);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491530245))
            {
                e.PerformDefault = false;
                if (IskjIgayNid.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1871981676);
                    e.ValidateOK = false;
                    return;
                }
                // A price barcode is recognised only by its total length (prefix + price digits +
                // suffix), and only while price barcodes are enabled. The price is the middle
                // part. For example, with counts 2, 5 and 1, a barcode of 8 characters gives its
                // price from characters 2 through 6.
                if (PriceBarcodes.PriceBarcodeEnable && IskjIgayNid.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    if (cWpjYW6wsSs.Exists(gx.v0hv8R2Isof.jWBvVbsSBk3) && double.TryParse(IskjIgayNid.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out value))
                    {
                        ctEjIXbnyx0.SelectedItem = cWpjYW6wsSs.Find(gx.v0hv8R2Isof.I83vVoi34qo);
                        tIjjIeh5AGn.Text = IskjIgayNid.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        // A price read from the barcode always gets a bAjjICV5Xuh of zero.
                        bAjjICV5Xuh.Text = 0.ToString();
                        // Returning here leaves ValidateOK unchanged, so the barcode passes. It
                        // also skips the product-based price and the bAjjICV5Xuh fill below, so
                        // the price taken from the barcode is kept.
                        return;
                    }
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963775728);
                    IskjIgayNid.SelectAll();
                    e.ValidateOK = false;
                    return;
                }
                // A plain barcode is looked up with one predicate, then with a second. Only when
                // both fail is the barcode rejected and its text selected for retyping.
                if (cWpjYW6wsSs.Exists(NyFjYiCUeyW))
                {
                    ctEjIXbnyx0.SelectedItem = cWpjYW6wsSs.Find(RygjYScYrsx);
                }
                else if (cWpjYW6wsSs.Exists(ny7jYpuoxXC))
                {
                    ctEjIXbnyx0.SelectedItem = cWpjYW6wsSs.Find(qZYjYh1Q1RA);
                }
                else
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884828239);
                    IskjIgayNid.SelectAll();
                    e.ValidateOK = false;
                    return;
                }
                // The index comes from the combo selection just set from cWpjYW6wsSs.Find. This
                // relies on the combo items and cWpjYW6wsSs sharing the same order.
                yUl2nsvVQQdXpMa3VHvo product = cWpjYW6wsSs[ctEjIXbnyx0.SelectedIndex];
                tIjjIeh5AGn.Text = product.CRBvV6FVpev.ToString();
                if (double.TryParse(UnhjIyXAZ51.Text, out value))
                {
                    // bAjjICV5Xuh becomes the quantity times the product's kwlvV3JgMj5. For
                    // example, 3 × 2.5 = 7.5. If the quantity is not numeric yet, bAjjICV5Xuh
                    // keeps its current text.
                    bAjjICV5Xuh.Text = (double.Parse(UnhjIyXAZ51.Text) * product.kwlvV3JgMj5).ToString();
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884873025))
            {
                e.PerformDefault = false;
                if (UnhjIyXAZ51.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745630305);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(UnhjIyXAZ51.Text, out value))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475741619);
                    e.ValidateOK = false;
                    return;
                }
                // Zero and negative quantities are both rejected.
                if (double.Parse(UnhjIyXAZ51.Text) <= 0d)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448026383);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166924892))
            {
                e.PerformDefault = false;
                if (tIjjIeh5AGn.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853492948);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(tIjjIeh5AGn.Text, out value))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136486115);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2134286552))
            {
                e.PerformDefault = false;
                if (bAjjICV5Xuh.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463412835);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(bAjjICV5Xuh.Text, out value))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609641090);
                    e.ValidateOK = false;
                    return;
                }
                // bAjjICV5Xuh may not exceed aWYjISC3foF. Equal values are allowed.
                if (double.Parse(bAjjICV5Xuh.Text) > double.Parse(aWYjISC3foF.Text))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852956698);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -25784374))
            {
                e.PerformDefault = false;
                if (kx6jgINK1SU.Text == "")
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269665467);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(kx6jgINK1SU.Text, out value))
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994144303);
                    e.ValidateOK = false;
                }
            }
        }

        private void ItemsListSelectedIndexChanged(object sender, EventArgs e)
        {
            // The two selection buttons need a selected row. The four move buttons also need at
            // least two rows.
            if (itemsListView.SelectedItems.Count > 0)
            {
                MusjYHdKeAX.Enabled = xoHjYTbWj6y.Enabled = true;
                if (itemsListView.Items.Count > 1)
                {
                    fm6jIRPEmVK.Enabled = wqBjIUtYO2q.Enabled = LMZjIF4NaPk.Enabled = zIXjIawBqQn.Enabled = true;
                    // Only the first row is checked. With exactly two rows, selecting the second
                    // row never disables the other pair of buttons.
                    if (itemsListView.SelectedItems[0].Index == 0)
                    {
                        fm6jIRPEmVK.Enabled = wqBjIUtYO2q.Enabled = false;
                    }
                    else if (itemsListView.SelectedItems[0].Index == itemsListView.Items.Count - 1)
                    {
                        LMZjIF4NaPk.Enabled = zIXjIawBqQn.Enabled = false;
                    }
                }
                else
                {
                    fm6jIRPEmVK.Enabled = wqBjIUtYO2q.Enabled = LMZjIF4NaPk.Enabled = zIXjIawBqQn.Enabled = false;
                }
            }
            else
            {
                MusjYHdKeAX.Enabled = xoHjYTbWj6y.Enabled = false;
            }
        }

        /// <summary>
        /// Steps run in this order: validate, warn on stock, merge or add a line, update totals and
        /// labels, reset the inputs, then renumber the rows.
        /// </summary>
        private void AddButtonClick(object sender, EventArgs e)
        {
            if (!RamjYPSegDg.Validate())
            {
                return;
            }
            // The stock warning only runs in mode 2, and only for products whose B9kvV92Lbhb is
            // above zero. Answering No cancels the add.
            if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
            {
                try
                {
                    if (cWpjYW6wsSs[ctEjIXbnyx0.SelectedIndex].B9kvV92Lbhb > 0)
                    {
                        double amount = double.Parse(UnhjIyXAZ51.Text);
                        double stock = double.Parse(ibfjIVMtamy.Text);
                        if (stock < amount && MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1916556007) + stock.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058290558), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318055655), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                        {
                            return;
                        }
                    }
                }
                catch
                {
                }
            }

            bool isNewRow = true;
            // When merging is on, a line is reused only if both the product id in its Tag and the
            // unit price in column 4 match. The same product at another price gets its own line.
            if (aKhjIvCH4s6.Checked)
            {
                for (int i = 0; i < itemsListView.Items.Count; i++)
                {
                    ListViewItem row = itemsListView.Items[i];
                    if (int.Parse(row.Tag.ToString()) == cWpjYW6wsSs[ctEjIXbnyx0.SelectedIndex].MQWvVuQb7oI && double.Parse(row.SubItems[4].Text) == double.Parse(tIjjIeh5AGn.Text))
                    {
                        // A merge adds this entry's values into columns 3 and 5–8. It does not
                        // change the unit price in column 4.
                        row.SubItems[3].Text = (double.Parse(row.SubItems[3].Text) + double.Parse(UnhjIyXAZ51.Text)).ToString();
                        row.SubItems[5].Text = (double.Parse(row.SubItems[5].Text) + double.Parse(aWYjISC3foF.Text)).ToString();
                        row.SubItems[6].Text = (double.Parse(row.SubItems[6].Text) + double.Parse(bAjjICV5Xuh.Text)).ToString();
                        row.SubItems[7].Text = (double.Parse(row.SubItems[7].Text) + double.Parse(kx6jgINK1SU.Text)).ToString();
                        row.SubItems[8].Text = (double.Parse(row.SubItems[8].Text) + double.Parse(pFLjIhXQ1GZ.Text)).ToString();
                        isNewRow = false;
                        break;
                    }
                }
            }
            if (isNewRow)
            {
                yUl2nsvVQQdXpMa3VHvo product = cWpjYW6wsSs[ctEjIXbnyx0.SelectedIndex];
                // The cell array is sized to the column count. Cell 0 is filled by the renumbering
                // loop at the end of this method.
                string[] cells = new string[itemsListView.Columns.Count];
                cells[1] = product.UXgvVnTsrpD;
                cells[2] = product.bK1vVPedtES;
                cells[3] = double.Parse(UnhjIyXAZ51.Text).ToString();
                cells[4] = double.Parse(tIjjIeh5AGn.Text).ToString();
                cells[5] = double.Parse(aWYjISC3foF.Text).ToString();
                cells[6] = double.Parse(bAjjICV5Xuh.Text).ToString();
                cells[7] = double.Parse(kx6jgINK1SU.Text).ToString();
                cells[8] = double.Parse(pFLjIhXQ1GZ.Text).ToString();
                cells[9] = "";
                ListViewItem newRow = new ListViewItem(cells);
                // The Tag holds the product id that later merges compare against.
                newRow.Tag = product.MQWvVuQb7oI;
                itemsListView.Items.Add(newRow);
            }

            // The running totals are increased by this entry whether it merged or made a new line.
            // They are never rebuilt from the rows.
            FmijY0ad1JI += double.Parse(pFLjIhXQ1GZ.Text);
            wIDjY7BAL5b += double.Parse(UnhjIyXAZ51.Text);

            // The summed quantity is shown only when every line has the same text in column 2.
            // Mixed values show a fixed text instead, because their sum has no meaning.
            bool sameUnit = true;
            for (int i = 1; i < itemsListView.Items.Count; i++)
            {
                if (itemsListView.Items[i].SubItems[2].Text != itemsListView.Items[0].SubItems[2].Text)
                {
                    sameUnit = false;
                    break;
                }
            }
            if (sameUnit)
            {
                BsmjgfLhs5n.Text = wIDjY7BAL5b.ToString();
            }
            else
            {
                BsmjgfLhs5n.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1871890322);
            }

            // The total is copied before being formatted into the label and the window title.
            wttjYZ6R93m = FmijY0ad1JI;
            KdsjI9MtD6K.Text = ValdaLor.Code.Utils.ToNumberStringList(wttjYZ6R93m, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541213473) + CurrencyLabel.Currency;
            this.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2059189308) + ValdaLor.Code.Utils.ToNumberStringList(wttjYZ6R93m, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878273648) + CurrencyLabel.Currency;

            // The input fields are reset after the totals are read, since the totals still use the
            // values entered.
            UaUjI5hV44R.Text = ctEjIXbnyx0.Text = IskjIgayNid.Text = ibfjIVMtamy.Text = WXcjIwenPVV.Text = "";
            UnhjIyXAZ51.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877386962);
            tIjjIeh5AGn.Text = aWYjISC3foF.Text = bAjjICV5Xuh.Text = pFLjIhXQ1GZ.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133631682);
            kx6jgINK1SU.Text = CT4jg84wiQe.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253917213);
            GgxjIYUeSMu.Enabled = BExjgMjeJEg.Enabled = false;

            // At least one row exists here, because a row was either added or merged above.
            itemsListView.Items[itemsListView.Items.Count - 1].EnsureVisible();
            // Focus returns to whichever lookup field the user chose, so the next entry can start
            // at once.
            if (F6KjIIVwGfE.Checked)
            {
                ctEjIXbnyx0.Focus();
            }
            else if (BhTjI1cs3mR.Checked)
            {
                UaUjI5hV44R.Focus();
            }
            else if (bi3jIAtTVkk.Checked)
            {
                IskjIgayNid.Focus();
            }

            // Rows are renumbered from 1 after every add, so column 0 always matches the row's
            // position.
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            // Columns are resized unless the display setting is 2.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }

        /// <summary>
        /// Only a bare Enter is handled here. Enter with a modifier key is ignored.
        /// </summary>
        private void BarcodeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Enter)
            {
                return;
            }
            if (PriceBarcodes.PriceBarcodeEnable && IskjIgayNid.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
            {
                double price;
                // If the price-barcode lookup fails, nothing is filled in here. The add below runs
                // validation, which then reports the problem.
                if (cWpjYW6wsSs.Exists(gx.v0hv8R2Isof.v23vVHPJG2X) && double.TryParse(IskjIgayNid.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out price))
                {
                    ctEjIXbnyx0.SelectedItem = cWpjYW6wsSs.Find(gx.v0hv8R2Isof.qTVvVTv6U1D);
                    tIjjIeh5AGn.Text = IskjIgayNid.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                    bAjjICV5Xuh.Text = 0.ToString();
                }
            }
            else if (cWpjYW6wsSs.Exists(KoKjYxv28f5))
            {
                ctEjIXbnyx0.SelectedItem = cWpjYW6wsSs.Find(k59jYtlOyyQ);
                yUl2nsvVQQdXpMa3VHvo product = cWpjYW6wsSs[ctEjIXbnyx0.SelectedIndex];
                tIjjIeh5AGn.Text = product.CRBvV6FVpev.ToString();
                bAjjICV5Xuh.Text = product.kwlvV3JgMj5.ToString();
            }
            else if (cWpjYW6wsSs.Exists(FtmjY4grLQF))
            {
                ctEjIXbnyx0.SelectedItem = cWpjYW6wsSs.Find(nf3jYrmJnrq);
                yUl2nsvVQQdXpMa3VHvo product = cWpjYW6wsSs[ctEjIXbnyx0.SelectedIndex];
                tIjjIeh5AGn.Text = product.CRBvV6FVpev.ToString();
                bAjjICV5Xuh.Text = product.kwlvV3JgMj5.ToString();
            }
            // Every Enter tries to add a line. AddButtonClick validates first, so an unmatched
            // barcode stops there.
            AddButtonClick(sender, e);
        }
    }
}
