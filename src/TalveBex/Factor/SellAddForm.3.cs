using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ValdaLor.Classes;

using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Strings = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB;

namespace TalveBex.Factor
{
    public partial class SellAddForm : LocalForm
    {
        /// <summary>
        /// Validates the invoice header controls, matched by control name. Each branch turns off
        /// the default check and stops at the first failed rule, so only one error string is shown
        /// per control.
        /// </summary>
        private void valExtender_Validate(object sender, ValidateProEventArgs e)
        {
            double value;
            if (e.Control.Name == Strings.rZjvg2FBcFa(541223761 ^ 542021129))
            {
                e.PerformDefault = false;
                if (jyYjVvHoHUA.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1681968941 ^ -1682648477);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(483668412 ^ 483966282))
            {
                e.PerformDefault = false;
                if (mZ4jVLAgoim.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(170044174 ^ 170478014);
                    e.ValidateOK = false;
                    return;
                }
                // Text may be typed without matching any list entry. An index of -1 means nothing
                // was actually chosen.
                if (mZ4jVLAgoim.SelectedIndex == -1)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(~1436077993 ^ -1435820344);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(1804126683 ^ 1804127495))
            {
                e.PerformDefault = false;
                if (!zGqjViEZv9Z.Value.HasValue)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1491505953 ^ -1491947807);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(922751694 ^ 924456810))
            {
                e.PerformDefault = false;
                if (lvJjV8jeZiO.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593822818);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(lvJjV8jeZiO.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(1804126683 ^ 1804125605);
                    e.ValidateOK = false;
                    return;
                }
                // The entered amount may not be larger than the running total held in eQvjMWgjtEp.
                // Validation therefore depends on lines already added to the list.
                if (double.Parse(lvJjV8jeZiO.Text) > eQvjMWgjtEp)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(1968068309 ^ 1968069291);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(1168003964 ^ 1168014720))
            {
                e.PerformDefault = false;
                if (NYUjVIMZbF2.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1444247061 << 5 ^ 1029365712);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(NYUjVIMZbF2.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(1088587136 ^ 1088588286);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178277633))
            {
                e.PerformDefault = false;
                // Only a selection counts here. Typed text that matches no entry is rejected.
                if (o1Mj8vhdm9Z.SelectedIndex == -1)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(1168003964 ^ 1167228386);
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Validates the item entry controls before a line is added. The barcode branch also fills
        /// in the product, price and related fields as a side effect of a successful lookup.
        /// </summary>
        private void valExtenderAdd_Validate(object sender, ValidateProEventArgs e)
        {
            double value;
            if (e.Control.Name == Strings.rZjvg2FBcFa(~-200805825 ^ 200830064))
            {
                e.PerformDefault = false;
                if (LpNjV2nkfOk.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877833904);
                    e.ValidateOK = false;
                    return;
                }
                if (LpNjV2nkfOk.SelectedIndex == -1)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1895174612 >> 5 ^ -59481617);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(~1076683889 ^ -1075845388))
            {
                e.PerformDefault = false;
                if (L77jVfkKuJX.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(~-1046345579 ^ 1045829082);
                    e.ValidateOK = false;
                    return;
                }
                if (L77jVfkKuJX.SelectedIndex == -1)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(346546972 ^ 346803586);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(1462897363 ^ 1462922231))
            {
                e.PerformDefault = false;
                if (o6kjVetfeV4.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1416365556 ^ -1416095556);
                    e.ValidateOK = false;
                    return;
                }
                // A price barcode is recognised only by its total length, pre + count + post. For
                // example, 2 + 5 + 1 gives 8 characters, and the middle segment is Substring(2,
                // 5).
                if (PriceBarcodes.PriceBarcodeEnable && o6kjVetfeV4.Text.Length == PriceBarcodes.BarcodePreCount + PriceBarcodes.BarcodeCount + PriceBarcodes.BarcodePostCount)
                {
                    // The middle segment must parse as a number. Only then is the product selected
                    // and that segment copied into the price field, with okEj82r7Mir set to 0. If
                    // it does not parse, the code falls through to the error below and does not
                    // try an ordinary barcode lookup.
                    if (uU2jMn4AbYH.Exists(gr.wQZvV15Xv4U.uLVvVs0yUNO) && double.TryParse(o6kjVetfeV4.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount), out value))
                    {
                        LpNjV2nkfOk.SelectedItem = uU2jMn4AbYH.Find(gr.wQZvV15Xv4U.vvHvVDyf01M);
                        tcFj8Le3XJP.Text = o6kjVetfeV4.Text.Substring(PriceBarcodes.BarcodePreCount, PriceBarcodes.BarcodeCount);
                        okEj82r7Mir.Text = 0.ToString();
                        return;
                    }
                    e.ErrorString = Strings.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050196702);
                    o6kjVetfeV4.SelectAll();
                    e.ValidateOK = false;
                    return;
                }
                // An ordinary barcode is tried with one predicate first, then with the second one.
                // The first match wins.
                if (uU2jMn4AbYH.Exists(WUZjMAIZJOD))
                {
                    LpNjV2nkfOk.SelectedItem = uU2jMn4AbYH.Find(kyUjM1mjxlv);
                    // The price comes from the selected product. okEj82r7Mir is count ×
                    // Bm0vVR9J1n0, and it is filled only when the count already parses. For
                    // example, a count of 3 with 1.5 gives 4.5.
                    tcFj8Le3XJP.Text = uU2jMn4AbYH[LpNjV2nkfOk.SelectedIndex].pqqvMHMTo1J.ToString();
                    if (double.TryParse(Mvcj8DObX1K.Text, out value))
                    {
                        okEj82r7Mir.Text = (double.Parse(Mvcj8DObX1K.Text) * uU2jMn4AbYH[LpNjV2nkfOk.SelectedIndex].Bm0vVR9J1n0).ToString();
                    }
                }
                else if (uU2jMn4AbYH.Exists(ki4jMdKFAJP))
                {
                    LpNjV2nkfOk.SelectedItem = uU2jMn4AbYH.Find(apAjMXQucaG);
                    tcFj8Le3XJP.Text = uU2jMn4AbYH[LpNjV2nkfOk.SelectedIndex].pqqvMHMTo1J.ToString();
                    if (double.TryParse(Mvcj8DObX1K.Text, out value))
                    {
                        okEj82r7Mir.Text = (double.Parse(Mvcj8DObX1K.Text) * uU2jMn4AbYH[LpNjV2nkfOk.SelectedIndex].Bm0vVR9J1n0).ToString();
                    }
                }
                else
                {
                    // Neither lookup found a product. The text is selected so the next scan or
                    // keystroke replaces it.
                    e.ErrorString = Strings.rZjvg2FBcFa(-(-1899181560) ^ 1899961190);
                    o6kjVetfeV4.SelectAll();
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(-1800961704 >> 3 ^ -224916037))
            {
                e.PerformDefault = false;
                if (Mvcj8DObX1K.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1416365556 ^ -1416095556);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(Mvcj8DObX1K.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136486115);
                    e.ValidateOK = false;
                    return;
                }
                // Zero and negative counts are rejected. The row merge and the total update rely
                // on a positive count.
                if (double.Parse(Mvcj8DObX1K.Text) <= 0d)
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(~-1384077923 ^ 1384076828);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(1549181892 ^ 1548527226))
            {
                e.PerformDefault = false;
                if (tcFj8Le3XJP.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2124258091);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(tcFj8Le3XJP.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-785065101 ^ -785066227);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(-1800961704 >> 3 ^ -225511989))
            {
                e.PerformDefault = false;
                if (okEj82r7Mir.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-2098359381 ^ -2098826981);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(okEj82r7Mir.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(1307431465 ^ 1307434583);
                    e.ValidateOK = false;
                    return;
                }
                // This value may not be larger than the number in dyZj8gAojOQ. That field is
                // parsed without TryParse, so it is expected to always hold a number.
                if (double.Parse(okEj82r7Mir.Text) > double.Parse(dyZj8gAojOQ.Text))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-1217072273 ^ -1217069295);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Strings.rZjvg2FBcFa(-1722123590 ^ -1723827022))
            {
                e.PerformDefault = false;
                if (b6yj8SCOjFV.Text == "")
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(~-1384077923 ^ 1383381202);
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(b6yj8SCOjFV.Text, out value))
                {
                    e.ErrorString = Strings.rZjvg2FBcFa(-964567666 ^ -964570640);
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Edit buttons follow the selection. Only the first selected item is considered. The first
        /// row disables the first move pair and the last row disables the second pair. A single-row
        /// list disables both pairs, and no selection disables and uncolours the other two buttons.
        /// </summary>
        private void lstFactor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (itemsListView.SelectedItems.Count > 0)
            {
                R1HjVaPXRiP.Enabled = M1ZjV6jjgmY.Enabled = true;
                R1HjVaPXRiP.BackColor = Color.FromArgb(255, 192, 192);
                M1ZjV6jjgmY.BackColor = Color.FromArgb(255, 192, 128);
                if (itemsListView.Items.Count > 1)
                {
                    nFmjV4x8ZoX.Enabled = KghjVrouflW.Enabled = pvsjVt4UbBM.Enabled = yrPjVxZceBB.Enabled = true;
                    if (itemsListView.SelectedItems[0].Index == 0)
                    {
                        nFmjV4x8ZoX.Enabled = KghjVrouflW.Enabled = false;
                    }
                    else if (itemsListView.SelectedItems[0].Index == itemsListView.Items.Count - 1)
                    {
                        pvsjVt4UbBM.Enabled = yrPjVxZceBB.Enabled = false;
                    }
                }
                else
                {
                    nFmjV4x8ZoX.Enabled = KghjVrouflW.Enabled = pvsjVt4UbBM.Enabled = yrPjVxZceBB.Enabled = false;
                }
            }
            else
            {
                R1HjVaPXRiP.Enabled = M1ZjV6jjgmY.Enabled = false;
                R1HjVaPXRiP.BackColor = M1ZjV6jjgmY.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Adds the current item as a new line, or merges it into an existing one, then updates the
        /// totals and resets the entry fields.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // All item fields are checked first. Every double.Parse below depends on this having
            // passed.
            if (!xPIjM9MIcHc.Validate())
                return;

            // The short-stock prompt appears only when this setting equals 2 and the product's
            // gnvvVjPrJbp is above 0. Any exception while reading the values skips the prompt, and
            // the add continues.
            if (DisplayData.ProductAmountError == 2)
            {
                try
                {
                    if (uU2jMn4AbYH[LpNjV2nkfOk.SelectedIndex].gnvvVjPrJbp > 0)
                    {
                        double count = double.Parse(Mvcj8DObX1K.Text);
                        double existCount = double.Parse(rp5j8sF5Z8U.Text);
                        // Answering No cancels the whole add. Answering Yes allows a count above
                        // the stock shown.
                        if (existCount < count && MessageBoxFa.Show(Strings.rZjvg2FBcFa(1823214336 ^ 1823898222) + existCount.ToString() + Strings.rZjvg2FBcFa(428726138 >> 2 ^ 108594190), Strings.rZjvg2FBcFa(-(-1899181560) ^ 1899216076), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                        {
                            return;
                        }
                    }
                }
                catch
                {
                }
            }

            bool addNewRow = true;
            // With merging on, a line matches only when the product id in Tag and the unit price
            // in column 4 are both equal. Then the numeric columns 3, 5, 6, 7 and 8 are summed,
            // and the other columns keep their existing values.
            if (sI0jVdwwrKO.Checked)
            {
                for (int i = 0; i < itemsListView.Items.Count; i++)
                {
                    ListViewItem row = itemsListView.Items[i];
                    // Tag is set from w1FvMbsIBSi when a row is created, and it is parsed back as
                    // an int here. Rows must always carry that id.
                    if (int.Parse(row.Tag.ToString()) == uU2jMn4AbYH[LpNjV2nkfOk.SelectedIndex].w1FvMbsIBSi && double.Parse(row.SubItems[4].Text) == double.Parse(tcFj8Le3XJP.Text))
                    {
                        row.SubItems[3].Text = (double.Parse(row.SubItems[3].Text) + double.Parse(Mvcj8DObX1K.Text)).ToString();
                        row.SubItems[5].Text = (double.Parse(row.SubItems[5].Text) + double.Parse(dyZj8gAojOQ.Text)).ToString();
                        row.SubItems[6].Text = (double.Parse(row.SubItems[6].Text) + double.Parse(okEj82r7Mir.Text)).ToString();
                        row.SubItems[7].Text = (double.Parse(row.SubItems[7].Text) + double.Parse(b6yj8SCOjFV.Text)).ToString();
                        row.SubItems[8].Text = (double.Parse(row.SubItems[8].Text) + double.Parse(AKej8B7Eqad.Text)).ToString();
                        addNewRow = false;
                        break;
                    }
                }
            }

            if (addNewRow)
            {
                // Column 0 is left empty here. The renumbering loop below fills it.
                string[] columns = new string[itemsListView.Columns.Count];
                columns[1] = uU2jMn4AbYH[LpNjV2nkfOk.SelectedIndex].i7pvMoTcJpY;
                columns[2] = uU2jMn4AbYH[LpNjV2nkfOk.SelectedIndex].dfgvVVj45SL;
                columns[3] = double.Parse(Mvcj8DObX1K.Text).ToString();
                columns[4] = double.Parse(tcFj8Le3XJP.Text).ToString();
                columns[5] = double.Parse(dyZj8gAojOQ.Text).ToString();
                columns[6] = double.Parse(okEj82r7Mir.Text).ToString();
                columns[7] = double.Parse(b6yj8SCOjFV.Text).ToString();
                columns[8] = double.Parse(AKej8B7Eqad.Text).ToString();
                columns[9] = YkjjVQw3GC0.Text;
                ListViewItem item = new ListViewItem(columns);
                item.Tag = uU2jMn4AbYH[LpNjV2nkfOk.SelectedIndex].w1FvMbsIBSi;
                itemsListView.Items.Add(item);
            }

            // The invoice total grows by the line amount from AKej8B7Eqad, whether the line was
            // merged or new. The payable amount is total − lvJ + NYU. For example, 1000 − 50 + 90
            // = 1040.
            eQvjMWgjtEp += double.Parse(AKej8B7Eqad.Text);
            siCjVgIZr0F.Text = eQvjMWgjtEp.ToString();
            cenjMm9Ng1m = eQvjMWgjtEp - double.Parse(lvJjV8jeZiO.Text) + double.Parse(NYUjVIMZbF2.Text);
            V5TjVyvwici.Text = cenjMm9Ng1m.ToString();

            // Fields are cleared only after their values have been used above. Moving this reset
            // earlier would add empty or default values.
            L77jVfkKuJX.Text = LpNjV2nkfOk.Text = o6kjVetfeV4.Text = rp5j8sF5Z8U.Text = YkjjVQw3GC0.Text = KIMj8dyO3YY.Text = "";
            Mvcj8DObX1K.Text = Strings.rZjvg2FBcFa(~-1070040343 ^ 1070044996);
            tcFj8Le3XJP.Text = dyZj8gAojOQ.Text = okEj82r7Mir.Text = AKej8B7Eqad.Text = Sf2j8Ymj8LP.Text = Strings.rZjvg2FBcFa(-1416365556 ^ -1416364554);
            b6yj8SCOjFV.Text = xw4j8CgZsWT.Text = Strings.rZjvg2FBcFa(-1933739638 >> 3 ^ -241719093);
            levjVSyFw3U.Enabled = ByJj8kymIk5.Enabled = EQ9j84CvgaA.Enabled = false;

            // The list is never empty at this point, because a line was either added or merged.
            // The last row is scrolled into view, even when a different row received the merge.
            itemsListView.Items[itemsListView.Items.Count - 1].EnsureVisible();
            // Focus returns to whichever search mode is checked (by name, by group or by barcode),
            // ready for the next item.
            if (mUwjVB0UC8D.Checked)
            {
                LpNjV2nkfOk.Focus();
            }
            else if (SWejVEHSoZb.Checked)
            {
                L77jVfkKuJX.Focus();
            }
            else if (O2cjVGxImXc.Checked)
            {
                o6kjVetfeV4.Focus();
            }

            // Rows are renumbered from 1 on every add, which also fills column 0 of the new row.
            for (int i = 0; i < itemsListView.Items.Count; i++)
            {
                itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            // Columns are resized unless this setting equals 2.
            if (DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(itemsListView);
            }
        }
    }
}
