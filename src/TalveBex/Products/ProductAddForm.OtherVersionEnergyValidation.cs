/*
 * Validates the product form's energy, department, code, volume, barcode, packing, weight and
 * price fields, and refills the department list when the top-level energy selection changes.
 * txt_Validating picks a branch by the validated control's Name; every branch it handles turns off
 * PerformDefault, and the first failing check sets ErrorString and ValidateOK to false and
 * returns. A branch that finds no fault leaves ValidateOK untouched. EnergyComboChange fills
 * EnergyDepArray and EnergyDepCombo.Items in the same order, and the code-uniqueness check relies
 * on that when it looks up the selected department by combo index.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using System.Data.OleDb;
using ValdaLor.Code;


namespace TalveBex.Products
{
    public partial class ProductAddForm : LocalForm
    {
        /// <summary>
        /// Runs once per validated control; names with no branch here fall through with nothing
        /// changed, so the library's default handling stays on for them.
        /// </summary>
        private void txt_Validating(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "EnergyTotalCombo")
            {
                // Two checks, in order: empty (after trimming) gets one message, then typed text
                // that matches no list entry, leaving SelectedIndex at -1, gets the other.
                e.PerformDefault = false;

                if (EnergyTotalCombo.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                if (EnergyTotalCombo.SelectedIndex == -1)
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

            }
            else if (e.Control.Name == "EnergyCombo")
            {
                e.PerformDefault = false;

                // This branch is reached for the control named EnergyCombo, but both checks read
                // EnergyDepCombo.
                if (EnergyDepCombo.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                if (EnergyDepCombo.SelectedIndex == -1)
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "ProductCodeText")
            {
                // Editions differ only in the filter text s4: Order filters on Stopped and
                // EnergyDeptID, the others on ActiveFlag and DeptId.
                if (Constants.Softwares.Order == SystemInfo.Software)
                {
                    e.PerformDefault = false;

                    if (ProductCodeText.Text.Trim() == "")
                    {
                        e.ErrorString = "必填！";
                        e.ValidateOK = false;
                        return;
                    }

                    // The five pieces go to RepeatedTest separately; the trimmed code s3 sits
                    // between the quote that s2 opens and s4 closes, and the department code
                    // follows s4.
                    string s1 = " select ProductName from Production.Products";
                    string s2 = " where ProductCode='";
                    string s3 = ProductCodeText.Text.Trim();
                    string s4 = "' and Stopped=0 and NewNumber=0 and EnergyDeptID=";
                    // Checked before indexing so that -1 never reaches the EnergyDepArray indexer.
                    if (EnergyDepCombo.SelectedIndex == -1)
                    {
                        e.ErrorString = "无效的数据！";
                        e.ValidateOK = false;
                        return;
                    }
                    // Index lookup works because EnergyComboChange adds each entry to
                    // EnergyDepArray and EnergyDepCombo together, keeping positions equal.
                    ProName v = EnergyDepArray[EnergyDepCombo.SelectedIndex];

                    // A true result from RepeatedTest fails validation; mTableIndex is passed
                    // through unchanged.
                    if (DbUtils.RepeatedTest(s1, s2, s3, s4, v.Code.ToString(), "Production.Products", this.mTableIndex))
                    {
                        e.ErrorString = "已被占用！";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    e.PerformDefault = false;

                    if (ProductCodeText.Text.Trim() == "")
                    {
                        e.ErrorString = "必填！";
                        e.ValidateOK = false;
                        return;
                    }

                    string s1 = " select ProductName from Production.Products";
                    string s2 = " where ProductCode='";
                    string s3 = ProductCodeText.Text.Trim();
                    string s4 = "' and ActiveFlag=1 and NewNumber=0 and DeptId=";
                    if (EnergyDepCombo.SelectedIndex == -1)
                    {
                        e.ErrorString = "无效的数据！";
                        e.ValidateOK = false;
                        return;
                    }
                    ProName v = EnergyDepArray[EnergyDepCombo.SelectedIndex];

                    if (DbUtils.RepeatedTest(s1, s2, s3, s4, v.Code.ToString(), "Production.Products", this.mTableIndex))
                    {
                        e.ErrorString = "已被占用！";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == "InPercentText")
            {
                // The parsed value is discarded; only parseability is tested, so any number
                // passes, including zero or negatives.
                double vv;
                e.PerformDefault = false;

                if (InPercentText.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                if (!(double.TryParse(InPercentText.Text.Trim(), out vv)))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

            }
            else if (e.Control.Name == "ElevPpVolumeText")
            {
                // This value is the upper limit for MinElevVoluText and GivElevVoluText below.
                double vv;
                e.PerformDefault = false;

                if (ElevPpVolumeText.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                if (!(double.TryParse(ElevPpVolumeText.Text.Trim(), out vv)))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "MorgPpVolumeText")
            {
                // This value is the upper limit for MinMorgVoluText and GivMorgVoluText below.
                double vv;
                e.PerformDefault = false;

                if (MorgPpVolumeText.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                if (!(double.TryParse(MorgPpVolumeText.Text.Trim(), out vv)))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

            }
            else if (e.Control.Name == "MinElevVoluText")
            {
                double vv;
                e.PerformDefault = false;

                if (MinElevVoluText.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                if (!(double.TryParse(MinElevVoluText.Text.Trim(), out vv)))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

                // Fails only when this value is larger than the ElevPpVolumeText value: with 12
                // against 10 it fails, with 10 against 10 it passes. An unparseable limit makes
                // ExceedsLimit false, so this check passes.
                if (ExceedsLimit(MinElevVoluText.Text.Trim(), ElevPpVolumeText.Text.Trim()))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

            }
            else if (e.Control.Name == "GivElevVoluText")
            {
                double vv;
                e.PerformDefault = false;

                if (GivElevVoluText.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                if (!(double.TryParse(GivElevVoluText.Text.Trim(), out vv)))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

                // Same rule as the minimum field: must not exceed the ElevPpVolumeText value when
                // that value parses.
                if (ExceedsLimit(GivElevVoluText.Text.Trim(), ElevPpVolumeText.Text.Trim()))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

            }
            else if (e.Control.Name == "MinMorgVoluText")
            {
                double vv;
                e.PerformDefault = false;

                if (MinMorgVoluText.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                if (!(double.TryParse(MinMorgVoluText.Text.Trim(), out vv)))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

                // Upper limit here is MorgPpVolumeText; 8 against 7.5 fails, 7.5 against 7.5
                // passes.
                if (ExceedsLimit(MinMorgVoluText.Text.Trim(), MorgPpVolumeText.Text.Trim()))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

            }
            else if (e.Control.Name == "GivMorgVoluText")
            {
                double vv;
                e.PerformDefault = false;

                if (GivMorgVoluText.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                if (!(double.TryParse(GivMorgVoluText.Text.Trim(), out vv)))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

                // Same comparison against MorgPpVolumeText as the minimum field above.
                if (ExceedsLimit(GivMorgVoluText.Text.Trim(), MorgPpVolumeText.Text.Trim()))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "SortCombo")
            {
                e.PerformDefault = false;

                // Unlike the other fields, Text is not trimmed here, so text of only spaces skips
                // this check and is judged by the SelectedIndex test instead.
                if (SortCombo.Text == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                if (SortCombo.SelectedIndex == -1)
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

            }
            else if (e.Control.Name == "BarcodeText")
            {
                e.PerformDefault = false;
                // An empty barcode is allowed; RepeatedCheck is called only for non-empty text,
                // and && keeps it from running otherwise.
                if (BarcodeText.Text.Trim() != "" && DbUtils.RepeatedCheck(" select ProductName from Production.Products", " where BarCode=", BarcodeText.Text.Trim(), "Production.Products", this.mTableIndex))
                {
                    e.ErrorString = "无效的条码！";
                    e.ValidateOK = false;
                    return;
                }

            }
            else if (e.Control.Name == "BarcodeText2")
            {
                // Order builds its filter on ActiveFlag=1, the other editions on Stopped=0, the
                // reverse of the ProductCodeText branch.
                if (Constants.Softwares.Order == SystemInfo.Software)
                {

                    e.PerformDefault = false;
                    // The trimmed text is passed twice, once after the BarCode= piece and once
                    // after the Barcode2= piece, so RepeatedText gets both comparisons.
                    if (BarcodeText2.Text.Trim() != "" && DbUtils.RepeatedText(" select ProductName from Production.Products", " where ActiveFlag=1 and " + "BarCode=", BarcodeText2.Text.Trim(), " or Barcode2=", BarcodeText2.Text.Trim(), "Production.Products", this.mTableIndex))
                    {
                        e.ErrorString = "第二条码已被占用";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    e.PerformDefault = false;
                    if (BarcodeText2.Text.Trim() != "" && DbUtils.RepeatedText(" select ProductName from Production.Products", " where Stopped=0 and " + "BarCode=", BarcodeText2.Text.Trim(), " or Barcode2=", BarcodeText2.Text.Trim(), "Production.Products", this.mTableIndex))
                    {
                        e.ErrorString = "第二条码已被占用";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == "BarcodeText3")
            {
                if (Constants.Softwares.Order == SystemInfo.Software)
                {

                    e.PerformDefault = false;
                    // Uses the same RepeatedText pieces as the second barcode, and the same
                    // message.
                    if (BarcodeText3.Text.Trim() != "" && DbUtils.RepeatedText(" select ProductName from Production.Products", " where ActiveFlag=1 and " + "BarCode=", BarcodeText3.Text.Trim(), " or Barcode2=", BarcodeText3.Text.Trim(), "Production.Products", this.mTableIndex))
                    {
                        e.ErrorString = "第二条码已被占用";
                        e.ValidateOK = false;
                        return;
                    }
                    // Runs after the database test: a non-empty third barcode equal to the trimmed
                    // second one fails, so "123" in both boxes is rejected while two empty boxes
                    // pass.
                    if (BarcodeText3.Text.Trim() != "" && (BarcodeText2.Text.Trim() == BarcodeText3.Text.Trim()))
                    {
                        e.ErrorString = "请调整第二、第三条码值不一致";
                        e.ValidateOK = false;
                        return;
                    }
                }
                else
                {
                    e.PerformDefault = false;
                    // Same two checks as the Order branch above, with the Stopped=0 filter.
                    if (BarcodeText3.Text.Trim() != "" && DbUtils.RepeatedText(" select ProductName from Production.Products", " where Stopped=0 and " + "BarCode=", BarcodeText3.Text.Trim(), " or Barcode2=", BarcodeText3.Text.Trim(), "Production.Products", this.mTableIndex))
                    {
                        e.ErrorString = "第二条码已被占用";
                        e.ValidateOK = false;
                        return;
                    }
                    if (BarcodeText3.Text.Trim() != "" && (BarcodeText2.Text.Trim() == BarcodeText3.Text.Trim()))
                    {
                        e.ErrorString = "请调整第二、第三条码值不一致";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == "UnitsPerBox")
            {
                int vvv;
                e.PerformDefault = false;

                if (UnitsPerBox.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                // Must be a whole number of at least 1: "12" passes, "0" and "-3" fail, "1.5"
                // fails TryParse.
                if (!(int.TryParse(UnitsPerBox.Text.Trim(), out vvv)))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }
                else if (int.Parse(UnitsPerBox.Text) < 1)
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

            }

            else if (e.Control.Name == "Weight")
            {
                double vv;
                e.PerformDefault = false;

                if (Weight.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                if (!(double.TryParse(Weight.Text.Trim(), out vv)))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

                else if (double.Parse(Weight.Text) <= 0)
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                    return;
                }

            }
            else if (e.Control.Name == "SalePrice")
            {
                double vv;
                e.PerformDefault = false;

                if (SalePrice.Text.Trim() == "")
                {
                    e.ErrorString = "必填！";
                    e.ValidateOK = false;
                    return;
                }

                // Last check in the branch, so no return follows; any parseable number, including
                // zero or negatives, passes.
                if (!(double.TryParse(SalePrice.Text.Trim(), out vv)))
                {
                    e.ErrorString = "无效的数据！";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// True only when both strings parse and value is strictly greater: ("6", "5") gives true,
        /// ("5", "5") false, ("x", "5") false. A failed parse therefore never blocks input.
        /// </summary>
        private static bool ExceedsLimit(string value, string limit)
        {
            double v, l;
            return double.TryParse(value, out v) && double.TryParse(limit, out l) && v > l;
        }

        /// <summary>
        /// Rebuilds the department list for the energy entry selected in EnergyTotalCombo, and does
        /// nothing while no entry is selected.
        /// </summary>
        private void EnergyComboChange(object sender, EventArgs e)
        {
            if (EnergyTotalCombo.SelectedIndex < 0) { return; }

            // Both collections are cleared together before refilling so that an index into the
            // combo also indexes EnergyDepArray.
            EnergyDepArray.Clear();
            EnergyDepCombo.Items.Clear();
            EnergyDepCombo.Text = "";
            // Utils.OpenConnection is called before the reader runs on the shared SqlHelper
            // connection, which is closed again below.
            Utils.OpenConnection();
            string sqlstr1 = "select deptCode,Name from Department where parentdepid=";
            string str1;
            OleDbDataReader mreader;

            ProName v = EnergyTotalArray[EnergyTotalCombo.SelectedIndex];
            // Default query takes departments whose parent is the selected entry's Code and whose
            // LevelID is at least 1; with Code 7 it ends "parentdepid=7 and LevelID>=1".
            str1 = sqlstr1 + v.Code.ToString() + " and LevelID>=1";
            // Order replaces the query with one on SYSTEM.Branch, limited to LevelID=2 under the
            // same parent code.
            if (Constants.Softwares.Order == SystemInfo.Software)
            {
                string sqlst = "select BranchNo,BranchName from SYSTEM.Branch where ParentBranchNo=";
                v = EnergyTotalArray[EnergyTotalCombo.SelectedIndex];
                str1 = sqlst + v.Code.ToString() + " and LevelID=2";
            }
            mreader = new OleDbCommand(str1, TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (mreader.Read())
            {
                ProName nn = new ProName();
                // The first column is cast straight to int, so a non-int value in it throws here.
                nn.Code = (int)mreader[0];
                nn.Name = mreader[1].ToString();
                EnergyDepArray.Add(nn);
                EnergyDepCombo.Items.Add(nn);
            }

            mreader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Choosing the first entry keeps EnergyDepCombo from being left with SelectedIndex -1,
            // which its validation and the code check would reject; an empty result leaves nothing
            // selected.
            if (EnergyDepCombo.Items.Count > 0)
            {
                EnergyDepCombo.SelectedIndex = 0;
            }
        }
    }
}
