#pragma warning disable
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Factor
{
    public partial class BackAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Runs on form load. When fisId is nonzero the stored invoice is loaded; in "Copy"
        /// mode it is loaded and then fisId is reset to 0, so the copy is saved as a new
        /// invoice.
        /// </summary>
        private void BackAddForm_Load(object a, EventArgs c)
        {
            OleDbDataReader reader;

            pLLa9Cx1RMZ.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
            {
                pLLa9Cx1RMZ.UsePersianFormat = false;
            }

            IXmaNISZPs9.SelectedIndex = 0;

            ValdaLor.Code.Utils.OpenConnection();

            // The first pass fills the customer list in PersonID order with the full display name.
            // Only non-empty mobiles go into the phone list, so duplicates are possible.
            var cmd = new OleDbCommand("SELECT PersonCode,PersonName,PersonFamily,PersonMobile,PersonShahrestan,PersonTel,PersonPhone,PersonBedehkar,PersonBestankar,PersonGroupID,PersonAddress,PersonEmail,PersonCredit,PersonDescription FROM Person WHERE PersonActive=true ORDER BY PersonID", TalveBex.Common.SqlHelper.Connection);
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                var SF = default(xhGuktvafHa50ibdSZMv);
                SF.Jf3vasjXdir = (int) reader["PersonCode"];
                SF.H6ivaDIM5kH = Program.AnalyzeName(reader["PersonName"].ToString(), reader["PersonFamily"].ToString(), reader["PersonShahrestan"].ToString());
                SF.MQJvaAR56wJ = reader["PersonMobile"].ToString();
                SF.eYZvaLTA6Sh = ValdaLor.Classes.Numeral.ToDouble(reader["PersonBedehkar"].ToString());
                SF.G9yva1vgrIE = reader["PersonTel"].ToString();
                SF.D2kvadTH2I2 = reader["PersonPhone"].ToString();
                SF.YHAvaXacw0Q = ValdaLor.Classes.Numeral.ToDouble(reader["PersonBestankar"].ToString());
                SF.D7hvaGPq1C5 = (int) reader["PersonGroupID"];
                SF.xjPvaeKrKYm = reader["PersonAddress"].ToString();
                SF.YZAvakeIfZq = reader["PersonEmail"].ToString();
                SF.UWqva5iJPcb = ValdaLor.Classes.Numeral.ToDouble(reader["PersonCredit"].ToString());
                SF.hTPvaylYMWx = reader["PersonDescription"].ToString();
                Cn7aO6tgR9c.Add(SF);

                O6Sa9wNYRyw.Items.Add(SF);

                if (reader["PersonMobile"].ToString() != "")
                {
                    JJpa92o0ci4.Items.Add(reader["PersonMobile"].ToString());
                }
            }

            reader.Close();

            var search = "";
            // PersonSeparation 2 limits the second list to group 1.
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                search = "AND PersonGroupID=1 ";
            }

            // The second list is sorted by name and may show the phone number after the name. This
            // list is the one used later to resolve an invoice's PersonCode back to a name.
            cmd = new OleDbCommand("SELECT PersonCode,PersonName,PersonMobile,PersonTel FROM Person WHERE PersonActive=true " + search + "ORDER BY PersonName", TalveBex.Common.SqlHelper.Connection);
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                var SF = default(xhGuktvafHa50ibdSZMv);
                SF.Jf3vasjXdir = (int) reader["PersonCode"];
                SF.H6ivaDIM5kH = reader["PersonName"].ToString();
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && reader["PersonTel"].ToString() != "")
                {
                    SF.H6ivaDIM5kH += " - " + reader["PersonTel"].ToString();
                }

                SF.tgZvaC1BwcS = reader["PersonMobile"].ToString();
                EGraOutYV3s.Add(SF);

                twga9ff3mbT.Items.Add(SF);
            }

            reader.Close();

            // This proposes the next sales-return number. In Edit mode it is overwritten by the
            // stored number.
            kGna9F3R86J.Text = Program.AnalyzePattern("Factor", "FactorNumber", "FactorType", "FactorID", ValdaLor.Classes.Constants.FactorPatterns.SellBack);

            if (define.Software != ValdaLor.Classes.Constants.Softwares.Factor && define.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && define.Software != ValdaLor.Classes.Constants.Softwares.Asset)
            {
                cmd = new OleDbCommand("SELECT BankID,BankName FROM Bank ORDER BY BankName", TalveBex.Common.SqlHelper.Connection);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    var SF = default(xhGuktvafHa50ibdSZMv);
                    SF.Jf3vasjXdir = (int) reader["BankID"];
                    SF.H6ivaDIM5kH = reader["BankName"].ToString();
                    rxbaOn8N7SD.Add(SF);

                    KEYaNYjOpMc.Items.Add(SF);
                }

                reader.Close();

                // Setting SelectedIndex to 0 throws if the Bank table is empty.
                KEYaNYjOpMc.SelectedIndex = 0;
            }

            if (fisId != 0)
            {
                if (TitleText == "Edit")
                {
                    cmd = new OleDbCommand("SELECT * FROM Factor WHERE FactorID=" + fisId, TalveBex.Common.SqlHelper.Connection);
                    reader = cmd.ExecuteReader();
                    reader.Read();

                    kGna9F3R86J.Text = reader["FactorNumber"].ToString();
                    // Find returns a default entry if the customer is now inactive or filtered
                    // out, so the name shown becomes null.
                    twga9ff3mbT.Text = EGraOutYV3s.Find(p => p.Jf3vasjXdir == (int) reader["PersonCode"]).H6ivaDIM5kH;
                    pLLa9Cx1RMZ.Value = (DateTime) reader["FactorDate"];

                    Imfa9V7BB3M.Text = reader["FactorDiscount"].ToString();
                    fg4a98fMoMB.Text = reader["FactorAdd"].ToString();
                    dvwaOPMx1XT.Text = reader["FactorDescription"].ToString();

                    GvPaOtRa2Fx = int.Parse(reader["PersonCode"].ToString());
                    qelaOKfRF6j = ValdaLor.Classes.Numeral.ToDouble(reader["FactorPrice"].ToString());
                    // FactorSaveFileDate must parse as a date, or loading throws.
                    Dg3aOQNipej = DateTime.Parse(reader["FactorSaveFileDate"].ToString());

                    // The Factor and Taxpayer editions do not read these columns, so the price
                    // type and last sell keep their field defaults there.
                    if (define.Software != ValdaLor.Classes.Constants.Softwares.Factor && define.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer)
                    {
                        UjmaOrnRwb3 = int.Parse(reader["FactorPriceType"].ToString());
                        oXYaO47cdiJ = int.Parse(reader["FactorLastSell"].ToString());
                    }

                    reader.Close();

                    KlpaOsTldCN();

                    // With no payment rows, the stored price type picks the mode. 0 and 4 map to
                    // index 0, 1 and 2 to bank (index 1), and 3 to index 2. Any other value keeps
                    // index 0.
                    if (faclist.Count == 0)
                    {
                        IXmaNISZPs9.SelectedIndex = 0;
                        if (UjmaOrnRwb3 == 0 || UjmaOrnRwb3 == 4)
                        {
                            IXmaNISZPs9.SelectedIndex = 0;
                        }
                        else if (UjmaOrnRwb3 == 1 || UjmaOrnRwb3 == 2)
                        {
                            IXmaNISZPs9.SelectedIndex = 1;
                            // FactorLastSell holds the bank ID here; -1 means no bank was stored.
                            // Find returns a default entry when the ID is missing from the bank
                            // list, and the box text then becomes null.
                            if (oXYaO47cdiJ > -1)
                            {
                                KEYaNYjOpMc.Text = rxbaOn8N7SD.Find(b => b.Jf3vasjXdir == oXYaO47cdiJ).H6ivaDIM5kH;
                            }
                        }
                        else if (UjmaOrnRwb3 == 3)
                        {
                            IXmaNISZPs9.SelectedIndex = 2;
                        }
                    }
                    else if (faclist.Count == 1)
                    {
                        // A single payment that matches the invoice total and save date exactly is
                        // treated as the invoice's own payment mode, not a separate payment. The
                        // comparison is exact double equality, so any rounding difference sends it
                        // to the payment list instead.
                        if (qelaOKfRF6j == faclist[0].FinancePrice && Dg3aOQNipej == faclist[0].FinanceDate)
                        {
                            // BankID -1 with no cheques maps to index 2; BankID -1 with cheques
                            // maps to index 3 (payment list). A BankID of 0 or more is a bank
                            // payment at index 1, and its list is cleared because the bank box
                            // then carries that payment.
                            if (faclist[0].BankID == -1)
                            {
                                if (faclist[0].CheckList.Count == 0)
                                {
                                    IXmaNISZPs9.SelectedIndex = 2;
                                    faclist.Clear();
                                }
                                else
                                {
                                    IXmaNISZPs9.SelectedIndex = 3;
                                    ekvaO2ZJy4e();
                                }
                            }
                            else if (faclist[0].BankID > -1)
                            {
                                IXmaNISZPs9.SelectedIndex = 1;
                                KEYaNYjOpMc.Text = rxbaOn8N7SD.Find(b => b.Jf3vasjXdir == faclist[0].BankID).H6ivaDIM5kH;
                                faclist.Clear();
                            }
                        }
                        else
                        {
                            IXmaNISZPs9.SelectedIndex = 3;
                            ekvaO2ZJy4e();
                        }
                    }
                    else if (faclist.Count > 1)
                    {
                        IXmaNISZPs9.SelectedIndex = 3;
                        ekvaO2ZJy4e();
                    }
                }

                // Lines are read for both Edit and Copy modes, ordered by FactorItemID so the
                // display order matches the order they were entered.
                cmd = new OleDbCommand("SELECT * FROM FactorItem INNER JOIN Service ON FactorItem.ServiceID=Service.ServiceID WHERE FactorID=" + fisId + " ORDER BY FactorItemID", TalveBex.Common.SqlHelper.Connection);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    var number = ValdaLor.Classes.Numeral.ToDouble(reader["FactorItemNumber"].ToString());
                    var price = ValdaLor.Classes.Numeral.ToDouble(reader["FactorItemPrice"].ToString());
                    var discount = ValdaLor.Classes.Numeral.ToDouble(reader["FactorItemDiscount"].ToString());
                    var add = ValdaLor.Classes.Numeral.ToDouble(reader["FactorItemAdd"].ToString());

                    // Column 0 is left empty here; it gets the row number after all rows are
                    // loaded.
                    var item = new string[rowsListView.Columns.Count];
                    item[1] = Program.AnalyzeName(reader["ServiceName"].ToString(), reader["ServiceFamily"].ToString(), reader["ServiceExtra"].ToString());
                    item[2] = reader["ServiceCode"].ToString();
                    item[3] = number.ToString();
                    item[4] = price.ToString();
                    item[5] = (number * price).ToString();
                    item[6] = discount.ToString();
                    item[7] = add.ToString();
                    // Line total = quantity × price − discount + add. For example, 3 × 100 − 20 +
                    // 5 = 285.
                    item[8] = (number * price - discount + add).ToString();
                    item[9] = reader["FactorItemService"].ToString();
                    var lvi = new ListViewItem(item);
                    lvi.Tag = reader["FactorItemServiceType"].ToString();

                    rowsListView.Items.Add(lvi);

                    var SF = default(xhGuktvafHa50ibdSZMv);
                    SF.Jf3vasjXdir = (int) reader["ServiceID"];
                    SF.eYZvaLTA6Sh = ValdaLor.Classes.Numeral.ToDouble(reader["FactorItemBuyPrice"].ToString());
                    yLuaOqQ5i2D.Add(SF);

                    // x9naOWWYeJY builds the invoice subtotal from line totals. It is never reset
                    // here, so it assumes a starting value of zero.
                    x9naOWWYeJY = x9naOWWYeJY + number * price - discount + add;
                }

                reader.Close();

                YQca9Y11x83.Text = x9naOWWYeJY.ToString();
                // Net amount = subtotal − invoice discount + invoice add. The text boxes must hold
                // numbers that double.Parse accepts, or this throws.
                umOaOmxBKHk = x9naOWWYeJY - double.Parse(Imfa9V7BB3M.Text) + double.Parse(fg4a98fMoMB.Text);
                H7Ja9kTcO9y.Text = umOaOmxBKHk.ToString();
                if (IXmaNISZPs9.SelectedIndex == 3)
                {
                    double cost = 0;
                    foreach (var finance in faclist)
                    {
                        cost += finance.FinancePrice;
                    }

                    // The remaining amount is the net total minus the sum of listed payments. For
                    // example, 1000 − 600 shows "مابقی: 400".
                    r8DaNwuD33o.Text = "مابقی: " + ValdaLor.Code.Utils.ToNumberStringList(umOaOmxBKHk - cost, true) + " " + ValdaLor.Controls.CurrencyLabel.Currency;
                }
            }
            else
            {
                if (define.Software != ValdaLor.Classes.Constants.Softwares.Factor && define.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer && define.Software != ValdaLor.Classes.Constants.Softwares.Asset)
                {
                    // A new invoice defaults to the first bank. This indexes rxbaOn8N7SD[0] and
                    // assumes at least one bank row was loaded; with an empty Bank table it
                    // throws, as does the SelectedIndex = 0 set earlier.
                    if (rxbaOn8N7SD[0].Jf3vasjXdir != 0)
                    {
                        KEYaNYjOpMc.Text = rxbaOn8N7SD[0].H6ivaDIM5kH;
                    }
                    else
                    {
                        if (KEYaNYjOpMc.Items.Count > 0)
                        {
                            KEYaNYjOpMc.SelectedIndex = 0;
                        }
                    }
                }
            }

            // The connection stays open across every query above. An exception before this line
            // leaves it open.
            TalveBex.Common.SqlHelper.Connection.Close();

            for (var i = 0; i < rowsListView.Items.Count; i++)
            {
                // Rows are numbered from 1 after all rows are added.
                rowsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            if (TitleText == "Copy")
            {
                fisId = 0;
            }

            // AutoSizeList 2 turns off column auto-sizing.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(rowsListView);
            }
        }
    }
}
