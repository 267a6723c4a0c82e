/*
 * Lets the user edit print settings: the columns shown in reports, and up to five tab pages that
 * each hold a description block and a signature block. The constructor removes tab pages by index,
 * and the choice depends on AS.Software. Init must then be called to fill the controls. It reads a
 * fresh DisplayInfo for the text fields and reads AS.Items and Utils.DisplayData.ShowValues for
 * the column list. btnSave_Click does the reverse: it rebuilds Utils.DisplayData.SignDescList from
 * the controls, writes that list as one delimited string to the DisplayInfos table, and saves the
 * column flags through Utils.DisplayData.SaveValues. Clicking a signature picture replaces a fixed
 * image file under the application's Logs folder right away, without waiting for Save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using AS = TalveBex.AppConstants;

namespace ValdaLor.SettingsUC
{
    public class PrintSettings : UserControl
    {
        /// <summary>
        /// Used only by Init to load the initial control values. Save writes to Utils.DisplayData
        /// instead, so this copy is never updated after loading.
        /// </summary>
        private DisplayInfo displayInfo;
        private IContainer components = null;
        private GroupBox grpColumns;
        private CheckedListBox lstColumns;
        private Button btnSave;
        private OpenFileDialog openSignDialog;
        private StatusStrip statusStrip;
        private ToolStripButton btnSelectAll;
        private ToolStripButton btnDeselectAll;
        private TabControl tabPrinters;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private GroupBox grpSigns1;
        private ComboBox cmbSignCount1;
        private TextBox txtSign1_4;
        private TextBox txtSign1_3;
        private TextBox txtSign1_2;
        private Label lblSign1_4;
        private TextBox txtSign1_1;
        private Label lblSign1_3;
        private Label lblSign1_2;
        private Label lblSignImage1;
        private Label lblSignCount1;
        private Label lblSign1_1;
        private PictureBox picSign1;
        private GroupBox grpDesc1;
        private TextBox txtDesc1;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private CheckBox chkSignDigital1;
        private CheckBox chkSignEnable1;
        private GroupBox grpSigns2;
        private TextBox txtSign2_4;
        private TextBox txtSign2_3;
        private TextBox txtSign2_2;
        private TextBox txtSign2_1;
        private CheckBox chkSignDigital2;
        private CheckBox chkSignEnable2;
        private ComboBox cmbSignCount2;
        private Label lblSign2_4;
        private Label lblSign2_3;
        private Label lblSign2_2;
        private Label lblSignImage2;
        private Label lblSignCount2;
        private Label lblSign2_1;
        private PictureBox picSign2;
        private GroupBox grpDesc2;
        private TextBox txtDesc2;
        private GroupBox grpSigns3;
        private CheckBox chkSignDigital3;
        private CheckBox chkSignEnable3;
        private ComboBox cmbSignCount3;
        private TextBox txtSign3_4;
        private TextBox txtSign3_3;
        private TextBox txtSign3_2;
        private Label lblSign3_4;
        private TextBox txtSign3_1;
        private Label lblSign3_3;
        private Label lblSign3_2;
        private Label lblSignImage3;
        private Label lblSignCount3;
        private Label lblSign3_1;
        private PictureBox picSign3;
        private GroupBox grpDesc3;
        private TextBox txtDesc3;
        private GroupBox grpSigns4;
        private CheckBox chkSignDigital4;
        private CheckBox chkSignEnable4;
        private ComboBox cmbSignCount4;
        private TextBox txtSign4_4;
        private TextBox txtSign4_3;
        private TextBox txtSign4_2;
        private Label lblSign4_4;
        private TextBox txtSign4_1;
        private Label lblSign4_3;
        private Label lblSign4_2;
        private Label lblSignImage4;
        private Label lblSignCount4;
        private Label lblSign4_1;
        private PictureBox picSign4;
        private GroupBox grpDesc4;
        private TextBox txtDesc4;
        private GroupBox grpSigns5;
        private CheckBox chkSignDigital5;
        private CheckBox chkSignEnable5;
        private ComboBox cmbSignCount5;
        private TextBox txtSign5_4;
        private TextBox txtSign5_3;
        private TextBox txtSign5_2;
        private Label lblSign5_4;
        private TextBox txtSign5_1;
        private Label lblSign5_3;
        private Label lblSign5_2;
        private Label lblSignImage5;
        private Label lblSignCount5;
        private Label lblSign5_1;
        private PictureBox picSign5;
        private GroupBox grpDesc5;
        private TextBox txtDesc5;
        private CheckBox chkDescEnable1;
        private CheckBox chkDescEnable2;
        private CheckBox chkDescEnable3;
        private CheckBox chkDescEnable4;
        private CheckBox chkDescEnable5;
        /// <summary>
        /// Maps each position in lstColumns to its index in AS.Items and ShowValues, because blank
        /// items are skipped. For example, Items ["A", "", "C"] produce list rows A and C, and this
        /// list holds [0, 2].
        /// </summary>
        private List<int> columnIndexes = new List<int>();

        /// <summary>
        /// Does not load any data. Init must be called after construction to fill the controls.
        /// </summary>
        public PrintSettings()
        {
            this.InitializeComponent();

            // Every case removes pages from the highest index down, so earlier removals don't
            // shift the indexes still to be removed. Removing index 0 first would renumber the
            // rest. A software not listed here keeps all five pages. Only the visible pages
            // change: Init and Save still handle all five SignDesc slots.
            switch (AS.Software)
            {
                case Constants.Softwares.Shift:
                    // Leaves only tabPage5, the sole page left at index 0 after the four removals.
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    tabPrinters.TabPages.RemoveAt(1);
                    tabPrinters.TabPages.RemoveAt(0);
                    break;

                case Constants.Softwares.AccountingPlus:
                    // Leaves tabPage1, tabPage2, tabPage3 and tabPage5.
                    tabPrinters.TabPages.RemoveAt(3);
                    break;

                case Constants.Softwares.Accounting:
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    break;

                case Constants.Softwares.Inventory:
                    // Leaves tabPage3 and tabPage5.
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(1);
                    tabPrinters.TabPages.RemoveAt(0);
                    break;

                case Constants.Softwares.Factor:
                case Constants.Softwares.Taxpayer:
                case Constants.Softwares.Asset:
                    // Leaves tabPage2 and tabPage5.
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    tabPrinters.TabPages.RemoveAt(0);
                    break;

                case Constants.Softwares.Check:
                case Constants.Softwares.Loan:
                case Constants.Softwares.Finance:
                    // Leaves tabPage1 and tabPage5.
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    tabPrinters.TabPages.RemoveAt(1);
                    break;
                case ValdaLor.Classes.Constants.Softwares.Academy:
                case Constants.Softwares.Fitness:
                case Constants.Softwares.Club:
                    // Hides the column list and widens the tab control by 260 pixels into the
                    // space it used. grpColumns is 250 wide and sits at x 638.
                    grpColumns.Visible = false;
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    tabPrinters.TabPages.RemoveAt(1);
                    tabPrinters.Size = new Size(tabPrinters.Size.Width + 260, tabPrinters.Size.Height);
                    break;

                case Constants.Softwares.GameClub:
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    break;

                case Constants.Softwares.Apartment:
                case Constants.Softwares.Building:
                case Constants.Softwares.Charge:
                    // The caption is set before any removal, and only indexes 3 and 2 are removed
                    // afterward, so it stays on tabPage2.
                    tabPrinters.TabPages[1].Text = "پرينتر گزارشات";
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    break;

                case Constants.Softwares.Diskette:
                case Constants.Softwares.Rollcall:
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    tabPrinters.TabPages.RemoveAt(1);
                    tabPrinters.TabPages.RemoveAt(0);
                    break;

                case Constants.Softwares.SalaryPlus:
                case Constants.Softwares.Salary:
                    // The only case that keeps index 3. It leaves tabPage4 and tabPage5.
                    tabPrinters.TabPages.RemoveAt(2);
                    tabPrinters.TabPages.RemoveAt(1);
                    tabPrinters.TabPages.RemoveAt(0);
                    break;

                case Constants.Softwares.Order:
                    // The caption is set while index 1 is still tabPage2. Index 0 is removed after
                    // it, so tabPage2 keeps this caption and moves to index 0.
                    tabPrinters.TabPages[1].Text = "پرينتر گزارشات";
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    tabPrinters.TabPages.RemoveAt(0);
                    break;

                case Constants.Softwares.Queue:
                    // Same order as the Order case: tabPage2 gets this caption and then becomes
                    // the first page.
                    tabPrinters.TabPages[1].Text = "گزارشات";
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    tabPrinters.TabPages.RemoveAt(0);
                    break;

                case Constants.Softwares.Bourse:
                case Constants.Softwares.Coin:
                    // Renames tabPage2. Index 1 survives because only 3 and 2 are removed.
                    tabPrinters.TabPages[1].Text = "پرينتر گزارش";
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    break;

                case Constants.Softwares.Guard:
                    // Same order as Order and Queue, leaving tabPage2 and tabPage5.
                    tabPrinters.TabPages[1].Text = "گزارشات";
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    tabPrinters.TabPages.RemoveAt(0);
                    break;

                case Constants.Softwares.Password:
                    // Same removals as Shift, leaving only tabPage5.
                    tabPrinters.TabPages.RemoveAt(3);
                    tabPrinters.TabPages.RemoveAt(2);
                    tabPrinters.TabPages.RemoveAt(1);
                    tabPrinters.TabPages.RemoveAt(0);
                    break;
            }
        }

        /// <summary>
        /// lstColumns and columnIndexes are never cleared here, so each call appends another full
        /// set of column rows.
        /// </summary>
        public void Init()
        {
            // These softwares, and the Exchange group, list the columns in a single column instead
            // of side by side.
            if (AS.Software == Constants.Softwares.Queue || AS.Software == Constants.Softwares.Check || AS.Software == Constants.Softwares.Loan || AS.Software == Constants.Softwares.Finance || AS.SoftwareGroup == Constants.SoftwareGroups.Exchange)
            {
                lstColumns.MultiColumn = false;
            }

            // Reads the settings into a new object. The indexing below expects SignDescList to
            // have at least five entries.
            displayInfo = new DisplayInfo();
            displayInfo.Read();

            txtDesc1.Text = displayInfo.SignDescList[0].Desc;
            txtDesc2.Text = displayInfo.SignDescList[1].Desc;
            txtDesc3.Text = displayInfo.SignDescList[2].Desc;
            txtDesc4.Text = displayInfo.SignDescList[3].Desc;
            txtDesc5.Text = displayInfo.SignDescList[4].Desc;

            chkDescEnable1.Checked = displayInfo.SignDescList[0].DescEnable;
            chkDescEnable2.Checked = displayInfo.SignDescList[1].DescEnable;
            chkDescEnable3.Checked = displayInfo.SignDescList[2].DescEnable;
            chkDescEnable4.Checked = displayInfo.SignDescList[3].DescEnable;
            chkDescEnable5.Checked = displayInfo.SignDescList[4].DescEnable;

            chkSignEnable1.Checked = displayInfo.SignDescList[0].SignEnable;
            chkSignEnable2.Checked = displayInfo.SignDescList[1].SignEnable;
            chkSignEnable3.Checked = displayInfo.SignDescList[2].SignEnable;
            chkSignEnable4.Checked = displayInfo.SignDescList[3].SignEnable;
            chkSignEnable5.Checked = displayInfo.SignDescList[4].SignEnable;

            chkSignDigital1.Checked = displayInfo.SignDescList[0].SignDigitalEnable;
            chkSignDigital2.Checked = displayInfo.SignDescList[1].SignDigitalEnable;
            chkSignDigital3.Checked = displayInfo.SignDescList[2].SignDigitalEnable;
            chkSignDigital4.Checked = displayInfo.SignDescList[3].SignDigitalEnable;
            chkSignDigital5.Checked = displayInfo.SignDescList[4].SignDigitalEnable;

            // SignCount is stored 1-based and the combo index is 0-based, so a count of 3 selects
            // index 2. Setting SelectedIndex raises SelectedIndexChanged, which enables the
            // matching text boxes. A count of 0 gives -1, which means no selection. A count above
            // 4 is out of range for the four items and throws.
            cmbSignCount1.SelectedIndex = displayInfo.SignDescList[0].SignCount - 1;
            cmbSignCount2.SelectedIndex = displayInfo.SignDescList[1].SignCount - 1;
            cmbSignCount3.SelectedIndex = displayInfo.SignDescList[2].SignCount - 1;
            cmbSignCount4.SelectedIndex = displayInfo.SignDescList[3].SignCount - 1;
            cmbSignCount5.SelectedIndex = displayInfo.SignDescList[4].SignCount - 1;

            txtSign1_1.Text = displayInfo.SignDescList[0].Sign1;
            txtSign1_2.Text = displayInfo.SignDescList[0].Sign2;
            txtSign1_3.Text = displayInfo.SignDescList[0].Sign3;
            txtSign1_4.Text = displayInfo.SignDescList[0].Sign4;

            txtSign2_1.Text = displayInfo.SignDescList[1].Sign1;
            txtSign2_2.Text = displayInfo.SignDescList[1].Sign2;
            txtSign2_3.Text = displayInfo.SignDescList[1].Sign3;
            txtSign2_4.Text = displayInfo.SignDescList[1].Sign4;

            txtSign3_1.Text = displayInfo.SignDescList[2].Sign1;
            txtSign3_2.Text = displayInfo.SignDescList[2].Sign2;
            txtSign3_3.Text = displayInfo.SignDescList[2].Sign3;
            txtSign3_4.Text = displayInfo.SignDescList[2].Sign4;

            txtSign4_1.Text = displayInfo.SignDescList[3].Sign1;
            txtSign4_2.Text = displayInfo.SignDescList[3].Sign2;
            txtSign4_3.Text = displayInfo.SignDescList[3].Sign3;
            txtSign4_4.Text = displayInfo.SignDescList[3].Sign4;

            txtSign5_1.Text = displayInfo.SignDescList[4].Sign1;
            txtSign5_2.Text = displayInfo.SignDescList[4].Sign2;
            txtSign5_3.Text = displayInfo.SignDescList[4].Sign3;
            txtSign5_4.Text = displayInfo.SignDescList[4].Sign4;

            // Adds one checked-list row per non-empty item. A row starts checked only when the
            // matching ShowValues entry is exactly "1". ShowValues must be at least as long as
            // AS.Items.
            for (int i = 0; i < AS.Items.Length; i++)
            {
                if (AS.Items[i] != "")
                {
                    lstColumns.Items.Add(AS.Items[i], Utils.DisplayData.ShowValues[i] == "1");

                    // Records the source index so btnSave_Click can write each row's state back to
                    // the right ShowValues slot.
                    this.columnIndexes.Add(i);
                }
            }

            // Each picture is set in its own try block, so a failure for one signature doesn't
            // stop the others from loading.
            try
            {
                picSign1.ImageLocation = AS.ApplicationPath + @"Logs\Sign1.jpg";
            }
            catch { }
            try
            {
                picSign2.ImageLocation = AS.ApplicationPath + @"Logs\Sign2.jpg";
            }
            catch { }
            try
            {
                picSign3.ImageLocation = AS.ApplicationPath + @"Logs\Sign3.jpg";
            }
            catch { }

            try
            {
                picSign4.ImageLocation = AS.ApplicationPath + @"Logs\Sign4.jpg";
            }
            catch { }

            try
            {
                picSign5.ImageLocation = AS.ApplicationPath + @"Logs\Sign5.jpg";
            }
            catch { }
        }

        /// <summary>
        /// Works in this order: rebuild the five SignDesc entries from the controls, serialize
        /// them, run the UPDATE and close the connection, write back the column flags, save them,
        /// and confirm. Nothing catches errors, so an exception stops the sequence at that step.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The UPDATE below runs on TalveBex.Common.SqlHelper.Connection, which is closed again
            // once the command finishes.
            Utils.OpenConnection();

            // sep joins the fields within one SignDesc, and separator joins one SignDesc to the
            // next.
            string sep = "|#|°",
                   separator = "–—¦\n";

            // SelectedIndex + 1 reverses the mapping used in Init. A combo with no selection (-1)
            // saves a count of 0. Text in disabled sign boxes is still saved.
            Utils.DisplayData.SignDescList[0] = new SignDesc
            {
                SignEnable = chkSignEnable1.Checked,
                SignCount = cmbSignCount1.SelectedIndex + 1,
                Sign1 = txtSign1_1.Text,
                Sign2 = txtSign1_2.Text,
                Sign3 = txtSign1_3.Text,
                Sign4 = txtSign1_4.Text,
                SignDigitalEnable = chkSignDigital1.Checked,
                DescEnable = chkDescEnable1.Checked,
                Desc = txtDesc1.Text
            };

            Utils.DisplayData.SignDescList[1] = new SignDesc
            {
                SignEnable = chkSignEnable2.Checked,
                SignCount = cmbSignCount2.SelectedIndex + 1,
                Sign1 = txtSign2_1.Text,
                Sign2 = txtSign2_2.Text,
                Sign3 = txtSign2_3.Text,
                Sign4 = txtSign2_4.Text,
                SignDigitalEnable = chkSignDigital2.Checked,
                DescEnable = chkDescEnable2.Checked,
                Desc = txtDesc2.Text
            };

            Utils.DisplayData.SignDescList[2] = new SignDesc
            {
                SignEnable = chkSignEnable3.Checked,
                SignCount = cmbSignCount3.SelectedIndex + 1,
                Sign1 = txtSign3_1.Text,
                Sign2 = txtSign3_2.Text,
                Sign3 = txtSign3_3.Text,
                Sign4 = txtSign3_4.Text,
                SignDigitalEnable = chkSignDigital3.Checked,
                DescEnable = chkDescEnable3.Checked,
                Desc = txtDesc3.Text
            };

            Utils.DisplayData.SignDescList[3] = new SignDesc
            {
                SignEnable = chkSignEnable4.Checked,
                SignCount = cmbSignCount4.SelectedIndex + 1,
                Sign1 = txtSign4_1.Text,
                Sign2 = txtSign4_2.Text,
                Sign3 = txtSign4_3.Text,
                Sign4 = txtSign4_4.Text,
                SignDigitalEnable = chkSignDigital4.Checked,
                DescEnable = chkDescEnable4.Checked,
                Desc = txtDesc4.Text
            };

            Utils.DisplayData.SignDescList[4] = new SignDesc
            {
                SignEnable = chkSignEnable5.Checked,
                SignCount = cmbSignCount5.SelectedIndex + 1,
                Sign1 = txtSign5_1.Text,
                Sign2 = txtSign5_2.Text,
                Sign3 = txtSign5_3.Text,
                Sign4 = txtSign5_4.Text,
                SignDigitalEnable = chkSignDigital5.Checked,
                DescEnable = chkDescEnable5.Checked,
                Desc = txtDesc5.Text
            };

            // Each entry becomes nine fields, each written as "» value " and joined by sep.
            // Booleans are written as True or False. For example, SignEnable true and SignCount 2
            // start as "» True |#|°» 2 |#|°". The last field, Desc, has no trailing sep.
            string Values = "";
            // Uses the full length of SignDescList, so any entries after index 4 are written
            // unchanged along with the five rebuilt here.
            for (int i = 0; i < Utils.DisplayData.SignDescList.Length; i++)
            {
                SignDesc sd = Utils.DisplayData.SignDescList[i];
                // The separator is put only between entries, never before the first or after the
                // last.
                if (i > 0)
                {
                    Values += separator;
                }

                Values += "» " + sd.SignEnable + " " + sep +
                          "» " + sd.SignCount + " " + sep +
                          "» " + sd.Sign1 + " " + sep +
                          "» " + sd.Sign2 + " " + sep +
                          "» " + sd.Sign3 + " " + sep +
                          "» " + sd.Sign4 + " " + sep +
                          "» " + sd.SignDigitalEnable + " " + sep +
                          "» " + sd.DescEnable + " " + sep +
                          "» " + sd.Desc + " ";
            }

            // The statement has no WHERE clause, so it sets SignDescList on every row of
            // DisplayInfos. OLE DB binds ? parameters by position, so the parameter name does not
            // matter.
            OleDbCommand cmd = new OleDbCommand("UPDATE DisplayInfos SET SignDescList = ?", TalveBex.Common.SqlHelper.Connection);
            // LongVarWChar carries the string as long Unicode text, so the Persian descriptions
            // and multi-line Desc text are not cut to a short length.
            cmd.Parameters.Add("?", OleDbType.LongVarWChar).Value = Values;
            cmd.ExecuteNonQuery();

            TalveBex.Common.SqlHelper.Connection.Close();

            // List position i maps back through columnIndexes. ShowValues slots whose item was
            // blank have no row here, so they keep their previous value.
            for (int i = 0; i < this.columnIndexes.Count; i++)
            {
                if (lstColumns.GetItemChecked(i))
                {
                    Utils.DisplayData.ShowValues[this.columnIndexes[i]] = "1";
                }
                else
                {
                    Utils.DisplayData.ShowValues[this.columnIndexes[i]] = "0";
                }
            }
            // Stores the updated ShowValues. The SignDescList write above has already finished, so
            // the two saves happen in sequence, not as one unit.
            Utils.DisplayData.SaveValues();

            MessageBoxFa.Show("تغییرات مشخصات گزارشات با موفقیت ثبت گردید",
            "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Checks every row in the column list. The change only lasts if Save is clicked afterward.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstColumns.Items.Count; i++)
            {
                lstColumns.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Clears every row in the column list. Like select-all, it is saved only through
        /// btnSave_Click.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstColumns.Items.Count; i++)
            {
                lstColumns.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Enables the first N sign boxes, where N = SelectedIndex + 1. Index 1, for example,
        /// enables boxes 1 and 2.
        /// </summary>
        private void cmbSignCount1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything is disabled first, so lowering the count also disables the boxes above
            // it. With no selection (-1), all four stay disabled.
            txtSign1_1.Enabled = txtSign1_2.Enabled = txtSign1_3.Enabled = txtSign1_4.Enabled = false;
            if (cmbSignCount1.SelectedIndex == 0)
            {
                txtSign1_1.Enabled = true;
            }
            else if (cmbSignCount1.SelectedIndex == 1)
            {
                txtSign1_1.Enabled = txtSign1_2.Enabled = true;
            }
            else if (cmbSignCount1.SelectedIndex == 2)
            {
                txtSign1_1.Enabled = txtSign1_2.Enabled = txtSign1_3.Enabled = true;
            }
            else if (cmbSignCount1.SelectedIndex == 3)
            {
                txtSign1_1.Enabled = txtSign1_2.Enabled = txtSign1_3.Enabled = txtSign1_4.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the chosen file over Logs\Sign1.jpg, keeping that name whatever the source
        /// format, and points the picture at the new file. This happens at once, outside the Save
        /// button. Cancelling the dialog changes nothing. A failed copy throws, because nothing
        /// catches it here.
        /// </summary>
        private void picSign1_Click(object sender, EventArgs e)
        {
            if (openSignDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(openSignDialog.FileName, AS.ApplicationPath + @"Logs\Sign1.jpg", true);
                picSign1.ImageLocation = AS.ApplicationPath + @"Logs\Sign1.jpg";
            }
        }

        /// <summary>
        /// Same rule as the slot 1 handler, applied to the second set of sign boxes.
        /// </summary>
        private void cmbSignCount2_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSign2_1.Enabled = txtSign2_2.Enabled = txtSign2_3.Enabled = txtSign2_4.Enabled = false;
            if (cmbSignCount2.SelectedIndex == 0)
            {
                txtSign2_1.Enabled = true;
            }
            else if (cmbSignCount2.SelectedIndex == 1)
            {
                txtSign2_1.Enabled = txtSign2_2.Enabled = true;
            }
            else if (cmbSignCount2.SelectedIndex == 2)
            {
                txtSign2_1.Enabled = txtSign2_2.Enabled = txtSign2_3.Enabled = true;
            }
            else if (cmbSignCount2.SelectedIndex == 3)
            {
                txtSign2_1.Enabled = txtSign2_2.Enabled = txtSign2_3.Enabled = txtSign2_4.Enabled = true;
            }
        }

        /// <summary>
        /// Same as picSign1_Click, but writes Logs\Sign2.jpg.
        /// </summary>
        private void picSign2_Click(object sender, EventArgs e)
        {
            if (openSignDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(openSignDialog.FileName, AS.ApplicationPath + @"Logs\Sign2.jpg", true);
                picSign2.ImageLocation = AS.ApplicationPath + @"Logs\Sign2.jpg";
            }
        }

        /// <summary>
        /// Same rule as the slot 1 handler, applied to the third set of sign boxes.
        /// </summary>
        private void cmbSignCount3_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSign3_1.Enabled = txtSign3_2.Enabled = txtSign3_3.Enabled = txtSign3_4.Enabled = false;
            if (cmbSignCount3.SelectedIndex == 0)
            {
                txtSign3_1.Enabled = true;
            }
            else if (cmbSignCount3.SelectedIndex == 1)
            {
                txtSign3_1.Enabled = txtSign3_2.Enabled = true;
            }
            else if (cmbSignCount3.SelectedIndex == 2)
            {
                txtSign3_1.Enabled = txtSign3_2.Enabled = txtSign3_3.Enabled = true;
            }
            else if (cmbSignCount3.SelectedIndex == 3)
            {
                txtSign3_1.Enabled = txtSign3_2.Enabled = txtSign3_3.Enabled = txtSign3_4.Enabled = true;
            }
        }

        /// <summary>
        /// Same as picSign1_Click, but writes Logs\Sign3.jpg.
        /// </summary>
        private void picSign3_Click(object sender, EventArgs e)
        {
            if (openSignDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(openSignDialog.FileName, AS.ApplicationPath + @"Logs\Sign3.jpg", true);
                picSign3.ImageLocation = AS.ApplicationPath + @"Logs\Sign3.jpg";
            }
        }

        /// <summary>
        /// Same rule as the slot 1 handler, applied to the fourth set of sign boxes.
        /// </summary>
        private void cmbSignCount4_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSign4_1.Enabled = txtSign4_2.Enabled = txtSign4_3.Enabled = txtSign4_4.Enabled = false;
            if (cmbSignCount4.SelectedIndex == 0)
            {
                txtSign4_1.Enabled = true;
            }
            else if (cmbSignCount4.SelectedIndex == 1)
            {
                txtSign4_1.Enabled = txtSign4_2.Enabled = true;
            }
            else if (cmbSignCount4.SelectedIndex == 2)
            {
                txtSign4_1.Enabled = txtSign4_2.Enabled = txtSign4_3.Enabled = true;
            }
            else if (cmbSignCount4.SelectedIndex == 3)
            {
                txtSign4_1.Enabled = txtSign4_2.Enabled = txtSign4_3.Enabled = txtSign4_4.Enabled = true;
            }
        }

        /// <summary>
        /// Same as picSign1_Click, but writes Logs\Sign4.jpg.
        /// </summary>
        private void picSign4_Click(object sender, EventArgs e)
        {
            if (openSignDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(openSignDialog.FileName, AS.ApplicationPath + @"Logs\Sign4.jpg", true);
                picSign4.ImageLocation = AS.ApplicationPath + @"Logs\Sign4.jpg";
            }
        }

        /// <summary>
        /// Same rule as the slot 1 handler, applied to the fifth set of sign boxes.
        /// </summary>
        private void cmbSignCount5_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSign5_1.Enabled = txtSign5_2.Enabled = txtSign5_3.Enabled = txtSign5_4.Enabled = false;
            if (cmbSignCount5.SelectedIndex == 0)
            {
                txtSign5_1.Enabled = true;
            }
            else if (cmbSignCount5.SelectedIndex == 1)
            {
                txtSign5_1.Enabled = txtSign5_2.Enabled = true;
            }
            else if (cmbSignCount5.SelectedIndex == 2)
            {
                txtSign5_1.Enabled = txtSign5_2.Enabled = txtSign5_3.Enabled = true;
            }
            else if (cmbSignCount5.SelectedIndex == 3)
            {
                txtSign5_1.Enabled = txtSign5_2.Enabled = txtSign5_3.Enabled = txtSign5_4.Enabled = true;
            }
        }

        /// <summary>
        /// Same as picSign1_Click, but writes Logs\Sign5.jpg.
        /// </summary>
        private void picSign5_Click(object sender, EventArgs e)
        {
            if (openSignDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.Copy(openSignDialog.FileName, AS.ApplicationPath + @"Logs\Sign5.jpg", true);
                picSign5.ImageLocation = AS.ApplicationPath + @"Logs\Sign5.jpg";
            }
        }

        /// <summary>
        /// components stays null in InitializeComponent, so only the base class disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds five tab pages with the same layout. They are added in order, so tabPage1 to
        /// tabPage5 are indexes 0 to 4 when the constructor removes pages. Each sign-count combo
        /// gets four items, which limits SignCount to 1 to 4. Each sign text box has a MaxLength of
        /// 255.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpColumns = new GroupBox();
            this.lstColumns = new CheckedListBox();
            this.statusStrip = new StatusStrip();
            this.btnSelectAll = new ToolStripButton();
            this.btnDeselectAll = new ToolStripButton();
            this.btnSave = new Button();
            this.openSignDialog = new OpenFileDialog();
            this.tabPrinters = new TabControl();
            this.tabPage1 = new TabPage();
            this.grpSigns1 = new GroupBox();
            this.chkSignDigital1 = new CheckBox();
            this.chkSignEnable1 = new CheckBox();
            this.cmbSignCount1 = new ComboBox();
            this.txtSign1_4 = new TextBox();
            this.txtSign1_3 = new TextBox();
            this.txtSign1_2 = new TextBox();
            this.lblSign1_4 = new Label();
            this.txtSign1_1 = new TextBox();
            this.lblSign1_3 = new Label();
            this.lblSign1_2 = new Label();
            this.lblSignImage1 = new Label();
            this.lblSignCount1 = new Label();
            this.lblSign1_1 = new Label();
            this.picSign1 = new PictureBox();
            this.grpDesc1 = new GroupBox();
            this.txtDesc1 = new TextBox();
            this.chkDescEnable1 = new CheckBox();
            this.tabPage2 = new TabPage();
            this.grpSigns2 = new GroupBox();
            this.txtSign2_4 = new TextBox();
            this.txtSign2_3 = new TextBox();
            this.txtSign2_2 = new TextBox();
            this.txtSign2_1 = new TextBox();
            this.chkSignDigital2 = new CheckBox();
            this.chkSignEnable2 = new CheckBox();
            this.cmbSignCount2 = new ComboBox();
            this.lblSign2_4 = new Label();
            this.lblSign2_3 = new Label();
            this.lblSign2_2 = new Label();
            this.lblSignImage2 = new Label();
            this.lblSignCount2 = new Label();
            this.lblSign2_1 = new Label();
            this.picSign2 = new PictureBox();
            this.grpDesc2 = new GroupBox();
            this.chkDescEnable2 = new CheckBox();
            this.txtDesc2 = new TextBox();
            this.tabPage3 = new TabPage();
            this.grpSigns3 = new GroupBox();
            this.chkSignDigital3 = new CheckBox();
            this.chkSignEnable3 = new CheckBox();
            this.cmbSignCount3 = new ComboBox();
            this.txtSign3_4 = new TextBox();
            this.txtSign3_3 = new TextBox();
            this.txtSign3_2 = new TextBox();
            this.lblSign3_4 = new Label();
            this.txtSign3_1 = new TextBox();
            this.lblSign3_3 = new Label();
            this.lblSign3_2 = new Label();
            this.lblSignImage3 = new Label();
            this.lblSignCount3 = new Label();
            this.lblSign3_1 = new Label();
            this.picSign3 = new PictureBox();
            this.grpDesc3 = new GroupBox();
            this.chkDescEnable3 = new CheckBox();
            this.txtDesc3 = new TextBox();
            this.tabPage4 = new TabPage();
            this.grpSigns4 = new GroupBox();
            this.chkSignDigital4 = new CheckBox();
            this.chkSignEnable4 = new CheckBox();
            this.cmbSignCount4 = new ComboBox();
            this.txtSign4_4 = new TextBox();
            this.txtSign4_3 = new TextBox();
            this.txtSign4_2 = new TextBox();
            this.lblSign4_4 = new Label();
            this.txtSign4_1 = new TextBox();
            this.lblSign4_3 = new Label();
            this.lblSign4_2 = new Label();
            this.lblSignImage4 = new Label();
            this.lblSignCount4 = new Label();
            this.lblSign4_1 = new Label();
            this.picSign4 = new PictureBox();
            this.grpDesc4 = new GroupBox();
            this.chkDescEnable4 = new CheckBox();
            this.txtDesc4 = new TextBox();
            this.tabPage5 = new TabPage();
            this.grpSigns5 = new GroupBox();
            this.chkSignDigital5 = new CheckBox();
            this.chkSignEnable5 = new CheckBox();
            this.cmbSignCount5 = new ComboBox();
            this.txtSign5_4 = new TextBox();
            this.txtSign5_3 = new TextBox();
            this.txtSign5_2 = new TextBox();
            this.lblSign5_4 = new Label();
            this.txtSign5_1 = new TextBox();
            this.lblSign5_3 = new Label();
            this.lblSign5_2 = new Label();
            this.lblSignImage5 = new Label();
            this.lblSignCount5 = new Label();
            this.lblSign5_1 = new Label();
            this.picSign5 = new PictureBox();
            this.grpDesc5 = new GroupBox();
            this.chkDescEnable5 = new CheckBox();
            this.txtDesc5 = new TextBox();
            this.grpColumns.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabPrinters.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpSigns1.SuspendLayout();
            ((ISupportInitialize)(this.picSign1)).BeginInit();
            this.grpDesc1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpSigns2.SuspendLayout();
            ((ISupportInitialize)(this.picSign2)).BeginInit();
            this.grpDesc2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.grpSigns3.SuspendLayout();
            ((ISupportInitialize)(this.picSign3)).BeginInit();
            this.grpDesc3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.grpSigns4.SuspendLayout();
            ((ISupportInitialize)(this.picSign4)).BeginInit();
            this.grpDesc4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.grpSigns5.SuspendLayout();
            ((ISupportInitialize)(this.picSign5)).BeginInit();
            this.grpDesc5.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpColumns
            // 
            this.grpColumns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.grpColumns.Controls.Add(this.lstColumns);
            this.grpColumns.Controls.Add(this.statusStrip);
            this.grpColumns.Location = new Point(638, 9);
            this.grpColumns.Name = "grpColumns";
            this.grpColumns.RightToLeft = RightToLeft.Yes;
            this.grpColumns.Size = new Size(250, 445);
            this.grpColumns.TabIndex = 14;
            this.grpColumns.TabStop = false;
            this.grpColumns.Text = "";
            // 
            // lstColumns
            // 
            this.lstColumns.ColumnWidth = 220;
            this.lstColumns.Dock = DockStyle.Fill;
            this.lstColumns.FormattingEnabled = true;
            this.lstColumns.Location = new Point(3, 17);
            this.lstColumns.Name = "lstColumns";
            this.lstColumns.RightToLeft = RightToLeft.Yes;
            this.lstColumns.Size = new Size(244, 403);
            this.lstColumns.TabIndex = 13;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.btnSelectAll, this.btnDeselectAll });
            this.statusStrip.Location = new Point(3, 420);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new Size(244, 22);
            this.statusStrip.TabIndex = 22;
            this.statusStrip.Text = "";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = TalveBex.Properties.Resources.SelectAll_16;
            this.btnSelectAll.ImageTransparentColor = Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(23, 20);
            this.btnSelectAll.ToolTipText = "";
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll.Image = TalveBex.Properties.Resources.DeselectAll_16;
            this.btnDeselectAll.ImageTransparentColor = Color.Magenta;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new Size(23, 20);
            this.btnDeselectAll.ToolTipText = "";
            this.btnDeselectAll.Click += new EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSave.Location = new Point(3, 460);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(120, 37);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // openSignDialog
            // 
            this.openSignDialog.Filter = "";
            // 
            // tabPrinters
            // 
            this.tabPrinters.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabPrinters.Controls.Add(this.tabPage1);
            this.tabPrinters.Controls.Add(this.tabPage2);
            this.tabPrinters.Controls.Add(this.tabPage3);
            this.tabPrinters.Controls.Add(this.tabPage4);
            this.tabPrinters.Controls.Add(this.tabPage5);
            this.tabPrinters.Location = new Point(3, 9);
            this.tabPrinters.Name = "tabPrinters";
            this.tabPrinters.RightToLeft = RightToLeft.Yes;
            this.tabPrinters.RightToLeftLayout = true;
            this.tabPrinters.SelectedIndex = 0;
            this.tabPrinters.Size = new Size(629, 445);
            this.tabPrinters.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grpSigns1);
            this.tabPage1.Controls.Add(this.grpDesc1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(621, 419);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grpSigns1
            // 
            this.grpSigns1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpSigns1.Controls.Add(this.chkSignDigital1);
            this.grpSigns1.Controls.Add(this.chkSignEnable1);
            this.grpSigns1.Controls.Add(this.cmbSignCount1);
            this.grpSigns1.Controls.Add(this.txtSign1_4);
            this.grpSigns1.Controls.Add(this.txtSign1_3);
            this.grpSigns1.Controls.Add(this.txtSign1_2);
            this.grpSigns1.Controls.Add(this.lblSign1_4);
            this.grpSigns1.Controls.Add(this.txtSign1_1);
            this.grpSigns1.Controls.Add(this.lblSign1_3);
            this.grpSigns1.Controls.Add(this.lblSign1_2);
            this.grpSigns1.Controls.Add(this.lblSignImage1);
            this.grpSigns1.Controls.Add(this.lblSignCount1);
            this.grpSigns1.Controls.Add(this.lblSign1_1);
            this.grpSigns1.Controls.Add(this.picSign1);
            this.grpSigns1.Location = new Point(9, 93);
            this.grpSigns1.Name = "grpSigns1";
            this.grpSigns1.Size = new Size(606, 305);
            this.grpSigns1.TabIndex = 18;
            this.grpSigns1.TabStop = false;
            this.grpSigns1.Text = "";
            // 
            // chkSignDigital1
            // 
            this.chkSignDigital1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignDigital1.AutoSize = true;
            this.chkSignDigital1.Location = new Point(342, 160);
            this.chkSignDigital1.Name = "chkSignDigital1";
            this.chkSignDigital1.Size = new Size(120, 17);
            this.chkSignDigital1.TabIndex = 17;
            this.chkSignDigital1.Text = "";
            this.chkSignDigital1.UseVisualStyleBackColor = true;
            // 
            // chkSignEnable1
            // 
            this.chkSignEnable1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignEnable1.AutoSize = true;
            this.chkSignEnable1.Location = new Point(235, 27);
            this.chkSignEnable1.Name = "chkSignEnable1";
            this.chkSignEnable1.Size = new Size(91, 17);
            this.chkSignEnable1.TabIndex = 1;
            this.chkSignEnable1.Text = "";
            this.chkSignEnable1.UseVisualStyleBackColor = true;
            // 
            // cmbSignCount1
            // 
            this.cmbSignCount1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbSignCount1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSignCount1.FormattingEnabled = true;
            this.cmbSignCount1.Items.AddRange(new object[] { "", "", "", "" });
            this.cmbSignCount1.Location = new Point(332, 25);
            this.cmbSignCount1.Name = "cmbSignCount1";
            this.cmbSignCount1.Size = new Size(130, 21);
            this.cmbSignCount1.TabIndex = 0;
            this.cmbSignCount1.SelectedIndexChanged += new EventHandler(this.cmbSignCount1_SelectedIndexChanged);
            // 
            // txtSign1_4
            // 
            this.txtSign1_4.AccessibleName = "";
            this.txtSign1_4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign1_4.Location = new Point(332, 133);
            this.txtSign1_4.MaxLength = 255;
            this.txtSign1_4.Name = "txtSign1_4";
            this.txtSign1_4.Size = new Size(130, 21);
            this.txtSign1_4.TabIndex = 5;
            this.txtSign1_4.Tag = "";
            // 
            // txtSign1_3
            // 
            this.txtSign1_3.AccessibleName = "";
            this.txtSign1_3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign1_3.Location = new Point(332, 106);
            this.txtSign1_3.MaxLength = 255;
            this.txtSign1_3.Name = "txtSign1_3";
            this.txtSign1_3.Size = new Size(130, 21);
            this.txtSign1_3.TabIndex = 4;
            this.txtSign1_3.Tag = "";
            // 
            // txtSign1_2
            // 
            this.txtSign1_2.AccessibleName = "";
            this.txtSign1_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign1_2.Location = new Point(332, 79);
            this.txtSign1_2.MaxLength = 255;
            this.txtSign1_2.Name = "txtSign1_2";
            this.txtSign1_2.Size = new Size(130, 21);
            this.txtSign1_2.TabIndex = 3;
            this.txtSign1_2.Tag = "";
            // 
            // lblSign1_4
            // 
            this.lblSign1_4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign1_4.AutoSize = true;
            this.lblSign1_4.Location = new Point(468, 136);
            this.lblSign1_4.Name = "lblSign1_4";
            this.lblSign1_4.Size = new Size(87, 13);
            this.lblSign1_4.TabIndex = 16;
            this.lblSign1_4.Text = "";
            // 
            // txtSign1_1
            // 
            this.txtSign1_1.AccessibleName = "";
            this.txtSign1_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign1_1.Location = new Point(332, 52);
            this.txtSign1_1.MaxLength = 255;
            this.txtSign1_1.Name = "txtSign1_1";
            this.txtSign1_1.Size = new Size(130, 21);
            this.txtSign1_1.TabIndex = 2;
            this.txtSign1_1.Tag = "";
            // 
            // lblSign1_3
            // 
            this.lblSign1_3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign1_3.AutoSize = true;
            this.lblSign1_3.Location = new Point(468, 109);
            this.lblSign1_3.Name = "lblSign1_3";
            this.lblSign1_3.Size = new Size(83, 13);
            this.lblSign1_3.TabIndex = 14;
            this.lblSign1_3.Text = "";
            // 
            // lblSign1_2
            // 
            this.lblSign1_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign1_2.AutoSize = true;
            this.lblSign1_2.Location = new Point(468, 82);
            this.lblSign1_2.Name = "lblSign1_2";
            this.lblSign1_2.Size = new Size(77, 13);
            this.lblSign1_2.TabIndex = 15;
            this.lblSign1_2.Text = "";
            // 
            // lblSignImage1
            // 
            this.lblSignImage1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignImage1.AutoSize = true;
            this.lblSignImage1.Location = new Point(468, 183);
            this.lblSignImage1.Name = "lblSignImage1";
            this.lblSignImage1.Size = new Size(116, 13);
            this.lblSignImage1.TabIndex = 13;
            this.lblSignImage1.Text = "";
            // 
            // lblSignCount1
            // 
            this.lblSignCount1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignCount1.AutoSize = true;
            this.lblSignCount1.Location = new Point(468, 28);
            this.lblSignCount1.Name = "lblSignCount1";
            this.lblSignCount1.Size = new Size(117, 13);
            this.lblSignCount1.TabIndex = 13;
            this.lblSignCount1.Text = "";
            // 
            // lblSign1_1
            // 
            this.lblSign1_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign1_1.AutoSize = true;
            this.lblSign1_1.Location = new Point(468, 55);
            this.lblSign1_1.Name = "lblSign1_1";
            this.lblSign1_1.Size = new Size(75, 13);
            this.lblSign1_1.TabIndex = 13;
            this.lblSign1_1.Text = "";
            // 
            // picSign1
            // 
            this.picSign1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picSign1.BorderStyle = BorderStyle.FixedSingle;
            this.picSign1.Cursor = Cursors.Hand;
            this.picSign1.Location = new Point(196, 183);
            this.picSign1.Name = "picSign1";
            this.picSign1.Size = new Size(266, 102);
            this.picSign1.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSign1.TabIndex = 1;
            this.picSign1.TabStop = false;
            this.picSign1.Click += new EventHandler(this.picSign1_Click);
            // 
            // grpDesc1
            // 
            this.grpDesc1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpDesc1.Controls.Add(this.txtDesc1);
            this.grpDesc1.Controls.Add(this.chkDescEnable1);
            this.grpDesc1.Location = new Point(9, 6);
            this.grpDesc1.Name = "grpDesc1";
            this.grpDesc1.Size = new Size(606, 81);
            this.grpDesc1.TabIndex = 17;
            this.grpDesc1.TabStop = false;
            this.grpDesc1.Text = "";
            // 
            // txtDesc1
            // 
            this.txtDesc1.AcceptsReturn = true;
            this.txtDesc1.AccessibleName = "";
            this.txtDesc1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDesc1.Location = new Point(14, 20);
            this.txtDesc1.Multiline = true;
            this.txtDesc1.Name = "txtDesc1";
            this.txtDesc1.Size = new Size(448, 46);
            this.txtDesc1.TabIndex = 1;
            this.txtDesc1.Tag = "";
            // 
            // chkDescEnable1
            // 
            this.chkDescEnable1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDescEnable1.AutoSize = true;
            this.chkDescEnable1.Location = new Point(469, 22);
            this.chkDescEnable1.Name = "chkDescEnable1";
            this.chkDescEnable1.Size = new Size(121, 17);
            this.chkDescEnable1.TabIndex = 0;
            this.chkDescEnable1.Text = "";
            this.chkDescEnable1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grpSigns2);
            this.tabPage2.Controls.Add(this.grpDesc2);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(621, 419);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grpSigns2
            // 
            this.grpSigns2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpSigns2.Controls.Add(this.txtSign2_4);
            this.grpSigns2.Controls.Add(this.txtSign2_3);
            this.grpSigns2.Controls.Add(this.txtSign2_2);
            this.grpSigns2.Controls.Add(this.txtSign2_1);
            this.grpSigns2.Controls.Add(this.chkSignDigital2);
            this.grpSigns2.Controls.Add(this.chkSignEnable2);
            this.grpSigns2.Controls.Add(this.cmbSignCount2);
            this.grpSigns2.Controls.Add(this.lblSign2_4);
            this.grpSigns2.Controls.Add(this.lblSign2_3);
            this.grpSigns2.Controls.Add(this.lblSign2_2);
            this.grpSigns2.Controls.Add(this.lblSignImage2);
            this.grpSigns2.Controls.Add(this.lblSignCount2);
            this.grpSigns2.Controls.Add(this.lblSign2_1);
            this.grpSigns2.Controls.Add(this.picSign2);
            this.grpSigns2.Location = new Point(9, 93);
            this.grpSigns2.Name = "grpSigns2";
            this.grpSigns2.Size = new Size(606, 305);
            this.grpSigns2.TabIndex = 20;
            this.grpSigns2.TabStop = false;
            this.grpSigns2.Text = "";
            // 
            // txtSign2_4
            // 
            this.txtSign2_4.AccessibleName = "";
            this.txtSign2_4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign2_4.Location = new Point(332, 133);
            this.txtSign2_4.MaxLength = 255;
            this.txtSign2_4.Name = "txtSign2_4";
            this.txtSign2_4.Size = new Size(130, 21);
            this.txtSign2_4.TabIndex = 21;
            this.txtSign2_4.Tag = "";
            // 
            // txtSign2_3
            // 
            this.txtSign2_3.AccessibleName = "";
            this.txtSign2_3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign2_3.Location = new Point(332, 106);
            this.txtSign2_3.MaxLength = 255;
            this.txtSign2_3.Name = "txtSign2_3";
            this.txtSign2_3.Size = new Size(130, 21);
            this.txtSign2_3.TabIndex = 20;
            this.txtSign2_3.Tag = "";
            // 
            // txtSign2_2
            // 
            this.txtSign2_2.AccessibleName = "";
            this.txtSign2_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign2_2.Location = new Point(332, 79);
            this.txtSign2_2.MaxLength = 255;
            this.txtSign2_2.Name = "txtSign2_2";
            this.txtSign2_2.Size = new Size(130, 21);
            this.txtSign2_2.TabIndex = 19;
            this.txtSign2_2.Tag = "";
            // 
            // txtSign2_1
            // 
            this.txtSign2_1.AccessibleName = "";
            this.txtSign2_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign2_1.Location = new Point(332, 52);
            this.txtSign2_1.MaxLength = 255;
            this.txtSign2_1.Name = "txtSign2_1";
            this.txtSign2_1.Size = new Size(130, 21);
            this.txtSign2_1.TabIndex = 18;
            this.txtSign2_1.Tag = "";
            // 
            // chkSignDigital2
            // 
            this.chkSignDigital2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignDigital2.AutoSize = true;
            this.chkSignDigital2.Location = new Point(342, 160);
            this.chkSignDigital2.Name = "chkSignDigital2";
            this.chkSignDigital2.Size = new Size(120, 17);
            this.chkSignDigital2.TabIndex = 17;
            this.chkSignDigital2.Text = "";
            this.chkSignDigital2.UseVisualStyleBackColor = true;
            // 
            // chkSignEnable2
            // 
            this.chkSignEnable2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignEnable2.AutoSize = true;
            this.chkSignEnable2.Location = new Point(235, 27);
            this.chkSignEnable2.Name = "chkSignEnable2";
            this.chkSignEnable2.Size = new Size(91, 17);
            this.chkSignEnable2.TabIndex = 1;
            this.chkSignEnable2.Text = "";
            this.chkSignEnable2.UseVisualStyleBackColor = true;
            // 
            // cmbSignCount2
            // 
            this.cmbSignCount2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbSignCount2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSignCount2.FormattingEnabled = true;
            this.cmbSignCount2.Items.AddRange(new object[] { "", "", "", "" });
            this.cmbSignCount2.Location = new Point(332, 25);
            this.cmbSignCount2.Name = "cmbSignCount2";
            this.cmbSignCount2.Size = new Size(130, 21);
            this.cmbSignCount2.TabIndex = 0;
            this.cmbSignCount2.SelectedIndexChanged += new EventHandler(this.cmbSignCount2_SelectedIndexChanged);
            // 
            // lblSign2_4
            // 
            this.lblSign2_4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign2_4.AutoSize = true;
            this.lblSign2_4.Location = new Point(468, 136);
            this.lblSign2_4.Name = "lblSign2_4";
            this.lblSign2_4.Size = new Size(87, 13);
            this.lblSign2_4.TabIndex = 16;
            this.lblSign2_4.Text = "";
            // 
            // lblSign2_3
            // 
            this.lblSign2_3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign2_3.AutoSize = true;
            this.lblSign2_3.Location = new Point(468, 109);
            this.lblSign2_3.Name = "lblSign2_3";
            this.lblSign2_3.Size = new Size(83, 13);
            this.lblSign2_3.TabIndex = 14;
            this.lblSign2_3.Text = "";
            // 
            // lblSign2_2
            // 
            this.lblSign2_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign2_2.AutoSize = true;
            this.lblSign2_2.Location = new Point(468, 82);
            this.lblSign2_2.Name = "lblSign2_2";
            this.lblSign2_2.Size = new Size(77, 13);
            this.lblSign2_2.TabIndex = 15;
            this.lblSign2_2.Text = "";
            // 
            // lblSignImage2
            // 
            this.lblSignImage2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignImage2.AutoSize = true;
            this.lblSignImage2.Location = new Point(468, 183);
            this.lblSignImage2.Name = "lblSignImage2";
            this.lblSignImage2.Size = new Size(116, 13);
            this.lblSignImage2.TabIndex = 13;
            this.lblSignImage2.Text = "";
            // 
            // lblSignCount2
            // 
            this.lblSignCount2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignCount2.AutoSize = true;
            this.lblSignCount2.Location = new Point(468, 28);
            this.lblSignCount2.Name = "lblSignCount2";
            this.lblSignCount2.Size = new Size(117, 13);
            this.lblSignCount2.TabIndex = 13;
            this.lblSignCount2.Text = "";
            // 
            // lblSign2_1
            // 
            this.lblSign2_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign2_1.AutoSize = true;
            this.lblSign2_1.Location = new Point(468, 55);
            this.lblSign2_1.Name = "lblSign2_1";
            this.lblSign2_1.Size = new Size(75, 13);
            this.lblSign2_1.TabIndex = 13;
            this.lblSign2_1.Text = "";
            // 
            // picSign2
            // 
            this.picSign2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picSign2.BorderStyle = BorderStyle.FixedSingle;
            this.picSign2.Cursor = Cursors.Hand;
            this.picSign2.Location = new Point(196, 183);
            this.picSign2.Name = "picSign2";
            this.picSign2.Size = new Size(266, 102);
            this.picSign2.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSign2.TabIndex = 1;
            this.picSign2.TabStop = false;
            this.picSign2.Click += new EventHandler(this.picSign2_Click);
            // 
            // grpDesc2
            // 
            this.grpDesc2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpDesc2.Controls.Add(this.chkDescEnable2);
            this.grpDesc2.Controls.Add(this.txtDesc2);
            this.grpDesc2.Location = new Point(9, 6);
            this.grpDesc2.Name = "grpDesc2";
            this.grpDesc2.Size = new Size(606, 81);
            this.grpDesc2.TabIndex = 19;
            this.grpDesc2.TabStop = false;
            this.grpDesc2.Text = "";
            // 
            // chkDescEnable2
            // 
            this.chkDescEnable2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDescEnable2.AutoSize = true;
            this.chkDescEnable2.Location = new Point(469, 22);
            this.chkDescEnable2.Name = "chkDescEnable2";
            this.chkDescEnable2.Size = new Size(121, 17);
            this.chkDescEnable2.TabIndex = 0;
            this.chkDescEnable2.Text = "";
            this.chkDescEnable2.UseVisualStyleBackColor = true;
            // 
            // txtDesc2
            // 
            this.txtDesc2.AcceptsReturn = true;
            this.txtDesc2.AccessibleName = "";
            this.txtDesc2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDesc2.Location = new Point(14, 20);
            this.txtDesc2.Multiline = true;
            this.txtDesc2.Name = "txtDesc2";
            this.txtDesc2.Size = new Size(448, 46);
            this.txtDesc2.TabIndex = 1;
            this.txtDesc2.Tag = "";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grpSigns3);
            this.tabPage3.Controls.Add(this.grpDesc3);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(621, 419);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grpSigns3
            // 
            this.grpSigns3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpSigns3.Controls.Add(this.chkSignDigital3);
            this.grpSigns3.Controls.Add(this.chkSignEnable3);
            this.grpSigns3.Controls.Add(this.cmbSignCount3);
            this.grpSigns3.Controls.Add(this.txtSign3_4);
            this.grpSigns3.Controls.Add(this.txtSign3_3);
            this.grpSigns3.Controls.Add(this.txtSign3_2);
            this.grpSigns3.Controls.Add(this.lblSign3_4);
            this.grpSigns3.Controls.Add(this.txtSign3_1);
            this.grpSigns3.Controls.Add(this.lblSign3_3);
            this.grpSigns3.Controls.Add(this.lblSign3_2);
            this.grpSigns3.Controls.Add(this.lblSignImage3);
            this.grpSigns3.Controls.Add(this.lblSignCount3);
            this.grpSigns3.Controls.Add(this.lblSign3_1);
            this.grpSigns3.Controls.Add(this.picSign3);
            this.grpSigns3.Location = new Point(9, 93);
            this.grpSigns3.Name = "grpSigns3";
            this.grpSigns3.Size = new Size(606, 305);
            this.grpSigns3.TabIndex = 20;
            this.grpSigns3.TabStop = false;
            this.grpSigns3.Text = "";
            // 
            // chkSignDigital3
            // 
            this.chkSignDigital3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignDigital3.AutoSize = true;
            this.chkSignDigital3.Location = new Point(342, 160);
            this.chkSignDigital3.Name = "chkSignDigital3";
            this.chkSignDigital3.Size = new Size(120, 17);
            this.chkSignDigital3.TabIndex = 17;
            this.chkSignDigital3.Text = "";
            this.chkSignDigital3.UseVisualStyleBackColor = true;
            // 
            // chkSignEnable3
            // 
            this.chkSignEnable3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignEnable3.AutoSize = true;
            this.chkSignEnable3.Location = new Point(235, 27);
            this.chkSignEnable3.Name = "chkSignEnable3";
            this.chkSignEnable3.Size = new Size(91, 17);
            this.chkSignEnable3.TabIndex = 1;
            this.chkSignEnable3.Text = "";
            this.chkSignEnable3.UseVisualStyleBackColor = true;
            // 
            // cmbSignCount3
            // 
            this.cmbSignCount3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbSignCount3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSignCount3.FormattingEnabled = true;
            this.cmbSignCount3.Items.AddRange(new object[] { "", "", "", "" });
            this.cmbSignCount3.Location = new Point(332, 25);
            this.cmbSignCount3.Name = "cmbSignCount3";
            this.cmbSignCount3.Size = new Size(130, 21);
            this.cmbSignCount3.TabIndex = 0;
            this.cmbSignCount3.SelectedIndexChanged += new EventHandler(this.cmbSignCount3_SelectedIndexChanged);
            // 
            // txtSign3_4
            // 
            this.txtSign3_4.AccessibleName = "";
            this.txtSign3_4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign3_4.Location = new Point(332, 133);
            this.txtSign3_4.MaxLength = 255;
            this.txtSign3_4.Name = "txtSign3_4";
            this.txtSign3_4.Size = new Size(130, 21);
            this.txtSign3_4.TabIndex = 5;
            this.txtSign3_4.Tag = "";
            // 
            // txtSign3_3
            // 
            this.txtSign3_3.AccessibleName = "";
            this.txtSign3_3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign3_3.Location = new Point(332, 106);
            this.txtSign3_3.MaxLength = 255;
            this.txtSign3_3.Name = "txtSign3_3";
            this.txtSign3_3.Size = new Size(130, 21);
            this.txtSign3_3.TabIndex = 4;
            this.txtSign3_3.Tag = "";
            // 
            // txtSign3_2
            // 
            this.txtSign3_2.AccessibleName = "";
            this.txtSign3_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign3_2.Location = new Point(332, 79);
            this.txtSign3_2.MaxLength = 255;
            this.txtSign3_2.Name = "txtSign3_2";
            this.txtSign3_2.Size = new Size(130, 21);
            this.txtSign3_2.TabIndex = 3;
            this.txtSign3_2.Tag = "";
            // 
            // lblSign3_4
            // 
            this.lblSign3_4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign3_4.AutoSize = true;
            this.lblSign3_4.Location = new Point(468, 136);
            this.lblSign3_4.Name = "lblSign3_4";
            this.lblSign3_4.Size = new Size(87, 13);
            this.lblSign3_4.TabIndex = 16;
            this.lblSign3_4.Text = "";
            // 
            // txtSign3_1
            // 
            this.txtSign3_1.AccessibleName = "";
            this.txtSign3_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign3_1.Location = new Point(332, 52);
            this.txtSign3_1.MaxLength = 255;
            this.txtSign3_1.Name = "txtSign3_1";
            this.txtSign3_1.Size = new Size(130, 21);
            this.txtSign3_1.TabIndex = 2;
            this.txtSign3_1.Tag = "";
            // 
            // lblSign3_3
            // 
            this.lblSign3_3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign3_3.AutoSize = true;
            this.lblSign3_3.Location = new Point(468, 109);
            this.lblSign3_3.Name = "lblSign3_3";
            this.lblSign3_3.Size = new Size(83, 13);
            this.lblSign3_3.TabIndex = 14;
            this.lblSign3_3.Text = "";
            // 
            // lblSign3_2
            // 
            this.lblSign3_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign3_2.AutoSize = true;
            this.lblSign3_2.Location = new Point(468, 82);
            this.lblSign3_2.Name = "lblSign3_2";
            this.lblSign3_2.Size = new Size(77, 13);
            this.lblSign3_2.TabIndex = 15;
            this.lblSign3_2.Text = "";
            // 
            // lblSignImage3
            // 
            this.lblSignImage3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignImage3.AutoSize = true;
            this.lblSignImage3.Location = new Point(468, 183);
            this.lblSignImage3.Name = "lblSignImage3";
            this.lblSignImage3.Size = new Size(116, 13);
            this.lblSignImage3.TabIndex = 13;
            this.lblSignImage3.Text = "";
            // 
            // lblSignCount3
            // 
            this.lblSignCount3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignCount3.AutoSize = true;
            this.lblSignCount3.Location = new Point(468, 28);
            this.lblSignCount3.Name = "lblSignCount3";
            this.lblSignCount3.Size = new Size(117, 13);
            this.lblSignCount3.TabIndex = 13;
            this.lblSignCount3.Text = "";
            // 
            // lblSign3_1
            // 
            this.lblSign3_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign3_1.AutoSize = true;
            this.lblSign3_1.Location = new Point(468, 55);
            this.lblSign3_1.Name = "lblSign3_1";
            this.lblSign3_1.Size = new Size(75, 13);
            this.lblSign3_1.TabIndex = 13;
            this.lblSign3_1.Text = "";
            // 
            // picSign3
            // 
            this.picSign3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picSign3.BorderStyle = BorderStyle.FixedSingle;
            this.picSign3.Cursor = Cursors.Hand;
            this.picSign3.Location = new Point(196, 183);
            this.picSign3.Name = "picSign3";
            this.picSign3.Size = new Size(266, 102);
            this.picSign3.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSign3.TabIndex = 1;
            this.picSign3.TabStop = false;
            this.picSign3.Click += new EventHandler(this.picSign3_Click);
            // 
            // grpDesc3
            // 
            this.grpDesc3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpDesc3.Controls.Add(this.chkDescEnable3);
            this.grpDesc3.Controls.Add(this.txtDesc3);
            this.grpDesc3.Location = new Point(9, 6);
            this.grpDesc3.Name = "grpDesc3";
            this.grpDesc3.Size = new Size(606, 81);
            this.grpDesc3.TabIndex = 19;
            this.grpDesc3.TabStop = false;
            this.grpDesc3.Text = "";
            // 
            // chkDescEnable3
            // 
            this.chkDescEnable3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDescEnable3.AutoSize = true;
            this.chkDescEnable3.Location = new Point(469, 22);
            this.chkDescEnable3.Name = "chkDescEnable3";
            this.chkDescEnable3.Size = new Size(121, 17);
            this.chkDescEnable3.TabIndex = 0;
            this.chkDescEnable3.Text = "";
            this.chkDescEnable3.UseVisualStyleBackColor = true;
            // 
            // txtDesc3
            // 
            this.txtDesc3.AcceptsReturn = true;
            this.txtDesc3.AccessibleName = "";
            this.txtDesc3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDesc3.Location = new Point(14, 20);
            this.txtDesc3.Multiline = true;
            this.txtDesc3.Name = "txtDesc3";
            this.txtDesc3.Size = new Size(448, 46);
            this.txtDesc3.TabIndex = 1;
            this.txtDesc3.Tag = "";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grpSigns4);
            this.tabPage4.Controls.Add(this.grpDesc4);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(621, 419);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // grpSigns4
            // 
            this.grpSigns4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpSigns4.Controls.Add(this.chkSignDigital4);
            this.grpSigns4.Controls.Add(this.chkSignEnable4);
            this.grpSigns4.Controls.Add(this.cmbSignCount4);
            this.grpSigns4.Controls.Add(this.txtSign4_4);
            this.grpSigns4.Controls.Add(this.txtSign4_3);
            this.grpSigns4.Controls.Add(this.txtSign4_2);
            this.grpSigns4.Controls.Add(this.lblSign4_4);
            this.grpSigns4.Controls.Add(this.txtSign4_1);
            this.grpSigns4.Controls.Add(this.lblSign4_3);
            this.grpSigns4.Controls.Add(this.lblSign4_2);
            this.grpSigns4.Controls.Add(this.lblSignImage4);
            this.grpSigns4.Controls.Add(this.lblSignCount4);
            this.grpSigns4.Controls.Add(this.lblSign4_1);
            this.grpSigns4.Controls.Add(this.picSign4);
            this.grpSigns4.Location = new Point(9, 93);
            this.grpSigns4.Name = "grpSigns4";
            this.grpSigns4.Size = new Size(606, 305);
            this.grpSigns4.TabIndex = 20;
            this.grpSigns4.TabStop = false;
            this.grpSigns4.Text = "";
            // 
            // chkSignDigital4
            // 
            this.chkSignDigital4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignDigital4.AutoSize = true;
            this.chkSignDigital4.Location = new Point(342, 160);
            this.chkSignDigital4.Name = "chkSignDigital4";
            this.chkSignDigital4.Size = new Size(120, 17);
            this.chkSignDigital4.TabIndex = 17;
            this.chkSignDigital4.Text = "";
            this.chkSignDigital4.UseVisualStyleBackColor = true;
            // 
            // chkSignEnable4
            // 
            this.chkSignEnable4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignEnable4.AutoSize = true;
            this.chkSignEnable4.Location = new Point(235, 27);
            this.chkSignEnable4.Name = "chkSignEnable4";
            this.chkSignEnable4.Size = new Size(91, 17);
            this.chkSignEnable4.TabIndex = 1;
            this.chkSignEnable4.Text = "";
            this.chkSignEnable4.UseVisualStyleBackColor = true;
            // 
            // cmbSignCount4
            // 
            this.cmbSignCount4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbSignCount4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSignCount4.FormattingEnabled = true;
            this.cmbSignCount4.Items.AddRange(new object[] { "", "", "", "" });
            this.cmbSignCount4.Location = new Point(332, 25);
            this.cmbSignCount4.Name = "cmbSignCount4";
            this.cmbSignCount4.Size = new Size(130, 21);
            this.cmbSignCount4.TabIndex = 0;
            this.cmbSignCount4.SelectedIndexChanged += new EventHandler(this.cmbSignCount4_SelectedIndexChanged);
            // 
            // txtSign4_4
            // 
            this.txtSign4_4.AccessibleName = "";
            this.txtSign4_4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign4_4.Location = new Point(332, 133);
            this.txtSign4_4.MaxLength = 255;
            this.txtSign4_4.Name = "txtSign4_4";
            this.txtSign4_4.Size = new Size(130, 21);
            this.txtSign4_4.TabIndex = 5;
            this.txtSign4_4.Tag = "";
            // 
            // txtSign4_3
            // 
            this.txtSign4_3.AccessibleName = "";
            this.txtSign4_3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign4_3.Location = new Point(332, 106);
            this.txtSign4_3.MaxLength = 255;
            this.txtSign4_3.Name = "txtSign4_3";
            this.txtSign4_3.Size = new Size(130, 21);
            this.txtSign4_3.TabIndex = 4;
            this.txtSign4_3.Tag = "";
            // 
            // txtSign4_2
            // 
            this.txtSign4_2.AccessibleName = "";
            this.txtSign4_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign4_2.Location = new Point(332, 79);
            this.txtSign4_2.MaxLength = 255;
            this.txtSign4_2.Name = "txtSign4_2";
            this.txtSign4_2.Size = new Size(130, 21);
            this.txtSign4_2.TabIndex = 3;
            this.txtSign4_2.Tag = "";
            // 
            // lblSign4_4
            // 
            this.lblSign4_4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign4_4.AutoSize = true;
            this.lblSign4_4.Location = new Point(468, 136);
            this.lblSign4_4.Name = "lblSign4_4";
            this.lblSign4_4.Size = new Size(87, 13);
            this.lblSign4_4.TabIndex = 16;
            this.lblSign4_4.Text = "";
            // 
            // txtSign4_1
            // 
            this.txtSign4_1.AccessibleName = "";
            this.txtSign4_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign4_1.Location = new Point(332, 52);
            this.txtSign4_1.MaxLength = 255;
            this.txtSign4_1.Name = "txtSign4_1";
            this.txtSign4_1.Size = new Size(130, 21);
            this.txtSign4_1.TabIndex = 2;
            this.txtSign4_1.Tag = "";
            // 
            // lblSign4_3
            // 
            this.lblSign4_3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign4_3.AutoSize = true;
            this.lblSign4_3.Location = new Point(468, 109);
            this.lblSign4_3.Name = "lblSign4_3";
            this.lblSign4_3.Size = new Size(83, 13);
            this.lblSign4_3.TabIndex = 14;
            this.lblSign4_3.Text = "";
            // 
            // lblSign4_2
            // 
            this.lblSign4_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign4_2.AutoSize = true;
            this.lblSign4_2.Location = new Point(468, 82);
            this.lblSign4_2.Name = "lblSign4_2";
            this.lblSign4_2.Size = new Size(77, 13);
            this.lblSign4_2.TabIndex = 15;
            this.lblSign4_2.Text = "";
            // 
            // lblSignImage4
            // 
            this.lblSignImage4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignImage4.AutoSize = true;
            this.lblSignImage4.Location = new Point(468, 183);
            this.lblSignImage4.Name = "lblSignImage4";
            this.lblSignImage4.Size = new Size(116, 13);
            this.lblSignImage4.TabIndex = 13;
            this.lblSignImage4.Text = "";
            // 
            // lblSignCount4
            // 
            this.lblSignCount4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignCount4.AutoSize = true;
            this.lblSignCount4.Location = new Point(468, 28);
            this.lblSignCount4.Name = "lblSignCount4";
            this.lblSignCount4.Size = new Size(117, 13);
            this.lblSignCount4.TabIndex = 13;
            this.lblSignCount4.Text = "";
            // 
            // lblSign4_1
            // 
            this.lblSign4_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign4_1.AutoSize = true;
            this.lblSign4_1.Location = new Point(468, 55);
            this.lblSign4_1.Name = "lblSign4_1";
            this.lblSign4_1.Size = new Size(75, 13);
            this.lblSign4_1.TabIndex = 13;
            this.lblSign4_1.Text = "";
            // 
            // picSign4
            // 
            this.picSign4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picSign4.BorderStyle = BorderStyle.FixedSingle;
            this.picSign4.Cursor = Cursors.Hand;
            this.picSign4.Location = new Point(196, 183);
            this.picSign4.Name = "picSign4";
            this.picSign4.Size = new Size(266, 102);
            this.picSign4.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSign4.TabIndex = 1;
            this.picSign4.TabStop = false;
            this.picSign4.Click += new EventHandler(this.picSign4_Click);
            // 
            // grpDesc4
            // 
            this.grpDesc4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpDesc4.Controls.Add(this.chkDescEnable4);
            this.grpDesc4.Controls.Add(this.txtDesc4);
            this.grpDesc4.Location = new Point(9, 6);
            this.grpDesc4.Name = "grpDesc4";
            this.grpDesc4.Size = new Size(606, 81);
            this.grpDesc4.TabIndex = 19;
            this.grpDesc4.TabStop = false;
            this.grpDesc4.Text = "";
            // 
            // chkDescEnable4
            // 
            this.chkDescEnable4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDescEnable4.AutoSize = true;
            this.chkDescEnable4.Location = new Point(469, 22);
            this.chkDescEnable4.Name = "chkDescEnable4";
            this.chkDescEnable4.Size = new Size(121, 17);
            this.chkDescEnable4.TabIndex = 0;
            this.chkDescEnable4.Text = "";
            this.chkDescEnable4.UseVisualStyleBackColor = true;
            // 
            // txtDesc4
            // 
            this.txtDesc4.AcceptsReturn = true;
            this.txtDesc4.AccessibleName = "";
            this.txtDesc4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDesc4.Location = new Point(14, 20);
            this.txtDesc4.Multiline = true;
            this.txtDesc4.Name = "txtDesc4";
            this.txtDesc4.Size = new Size(448, 46);
            this.txtDesc4.TabIndex = 1;
            this.txtDesc4.Tag = "";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.grpSigns5);
            this.tabPage5.Controls.Add(this.grpDesc5);
            this.tabPage5.Location = new Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(621, 419);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // grpSigns5
            // 
            this.grpSigns5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpSigns5.Controls.Add(this.chkSignDigital5);
            this.grpSigns5.Controls.Add(this.chkSignEnable5);
            this.grpSigns5.Controls.Add(this.cmbSignCount5);
            this.grpSigns5.Controls.Add(this.txtSign5_4);
            this.grpSigns5.Controls.Add(this.txtSign5_3);
            this.grpSigns5.Controls.Add(this.txtSign5_2);
            this.grpSigns5.Controls.Add(this.lblSign5_4);
            this.grpSigns5.Controls.Add(this.txtSign5_1);
            this.grpSigns5.Controls.Add(this.lblSign5_3);
            this.grpSigns5.Controls.Add(this.lblSign5_2);
            this.grpSigns5.Controls.Add(this.lblSignImage5);
            this.grpSigns5.Controls.Add(this.lblSignCount5);
            this.grpSigns5.Controls.Add(this.lblSign5_1);
            this.grpSigns5.Controls.Add(this.picSign5);
            this.grpSigns5.Location = new Point(9, 93);
            this.grpSigns5.Name = "grpSigns5";
            this.grpSigns5.Size = new Size(606, 305);
            this.grpSigns5.TabIndex = 20;
            this.grpSigns5.TabStop = false;
            this.grpSigns5.Text = "";
            // 
            // chkSignDigital5
            // 
            this.chkSignDigital5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignDigital5.AutoSize = true;
            this.chkSignDigital5.Location = new Point(342, 160);
            this.chkSignDigital5.Name = "chkSignDigital5";
            this.chkSignDigital5.Size = new Size(120, 17);
            this.chkSignDigital5.TabIndex = 17;
            this.chkSignDigital5.Text = "";
            this.chkSignDigital5.UseVisualStyleBackColor = true;
            // 
            // chkSignEnable5
            // 
            this.chkSignEnable5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSignEnable5.AutoSize = true;
            this.chkSignEnable5.Location = new Point(235, 27);
            this.chkSignEnable5.Name = "chkSignEnable5";
            this.chkSignEnable5.Size = new Size(91, 17);
            this.chkSignEnable5.TabIndex = 1;
            this.chkSignEnable5.Text = "";
            this.chkSignEnable5.UseVisualStyleBackColor = true;
            // 
            // cmbSignCount5
            // 
            this.cmbSignCount5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbSignCount5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSignCount5.FormattingEnabled = true;
            this.cmbSignCount5.Items.AddRange(new object[] { "", "", "", "" });
            this.cmbSignCount5.Location = new Point(332, 25);
            this.cmbSignCount5.Name = "cmbSignCount5";
            this.cmbSignCount5.Size = new Size(130, 21);
            this.cmbSignCount5.TabIndex = 0;
            this.cmbSignCount5.SelectedIndexChanged += new EventHandler(this.cmbSignCount5_SelectedIndexChanged);
            // 
            // txtSign5_4
            // 
            this.txtSign5_4.AccessibleName = "";
            this.txtSign5_4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign5_4.Location = new Point(332, 133);
            this.txtSign5_4.MaxLength = 255;
            this.txtSign5_4.Name = "txtSign5_4";
            this.txtSign5_4.Size = new Size(130, 21);
            this.txtSign5_4.TabIndex = 5;
            this.txtSign5_4.Tag = "";
            // 
            // txtSign5_3
            // 
            this.txtSign5_3.AccessibleName = "";
            this.txtSign5_3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign5_3.Location = new Point(332, 106);
            this.txtSign5_3.MaxLength = 255;
            this.txtSign5_3.Name = "txtSign5_3";
            this.txtSign5_3.Size = new Size(130, 21);
            this.txtSign5_3.TabIndex = 4;
            this.txtSign5_3.Tag = "";
            // 
            // txtSign5_2
            // 
            this.txtSign5_2.AccessibleName = "";
            this.txtSign5_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign5_2.Location = new Point(332, 79);
            this.txtSign5_2.MaxLength = 255;
            this.txtSign5_2.Name = "txtSign5_2";
            this.txtSign5_2.Size = new Size(130, 21);
            this.txtSign5_2.TabIndex = 3;
            this.txtSign5_2.Tag = "";
            // 
            // lblSign5_4
            // 
            this.lblSign5_4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign5_4.AutoSize = true;
            this.lblSign5_4.Location = new Point(468, 136);
            this.lblSign5_4.Name = "lblSign5_4";
            this.lblSign5_4.Size = new Size(87, 13);
            this.lblSign5_4.TabIndex = 16;
            this.lblSign5_4.Text = "";
            // 
            // txtSign5_1
            // 
            this.txtSign5_1.AccessibleName = "";
            this.txtSign5_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSign5_1.Location = new Point(332, 52);
            this.txtSign5_1.MaxLength = 255;
            this.txtSign5_1.Name = "txtSign5_1";
            this.txtSign5_1.Size = new Size(130, 21);
            this.txtSign5_1.TabIndex = 2;
            this.txtSign5_1.Tag = "";
            // 
            // lblSign5_3
            // 
            this.lblSign5_3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign5_3.AutoSize = true;
            this.lblSign5_3.Location = new Point(468, 109);
            this.lblSign5_3.Name = "lblSign5_3";
            this.lblSign5_3.Size = new Size(83, 13);
            this.lblSign5_3.TabIndex = 14;
            this.lblSign5_3.Text = "";
            // 
            // lblSign5_2
            // 
            this.lblSign5_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign5_2.AutoSize = true;
            this.lblSign5_2.Location = new Point(468, 82);
            this.lblSign5_2.Name = "lblSign5_2";
            this.lblSign5_2.Size = new Size(77, 13);
            this.lblSign5_2.TabIndex = 15;
            this.lblSign5_2.Text = "";
            // 
            // lblSignImage5
            // 
            this.lblSignImage5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignImage5.AutoSize = true;
            this.lblSignImage5.Location = new Point(468, 183);
            this.lblSignImage5.Name = "lblSignImage5";
            this.lblSignImage5.Size = new Size(116, 13);
            this.lblSignImage5.TabIndex = 13;
            this.lblSignImage5.Text = "";
            // 
            // lblSignCount5
            // 
            this.lblSignCount5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSignCount5.AutoSize = true;
            this.lblSignCount5.Location = new Point(468, 28);
            this.lblSignCount5.Name = "lblSignCount5";
            this.lblSignCount5.Size = new Size(117, 13);
            this.lblSignCount5.TabIndex = 13;
            this.lblSignCount5.Text = "";
            // 
            // lblSign5_1
            // 
            this.lblSign5_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSign5_1.AutoSize = true;
            this.lblSign5_1.Location = new Point(468, 55);
            this.lblSign5_1.Name = "lblSign5_1";
            this.lblSign5_1.Size = new Size(75, 13);
            this.lblSign5_1.TabIndex = 13;
            this.lblSign5_1.Text = "";
            // 
            // picSign5
            // 
            this.picSign5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picSign5.BorderStyle = BorderStyle.FixedSingle;
            this.picSign5.Cursor = Cursors.Hand;
            this.picSign5.Location = new Point(196, 183);
            this.picSign5.Name = "picSign5";
            this.picSign5.Size = new Size(266, 102);
            this.picSign5.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSign5.TabIndex = 1;
            this.picSign5.TabStop = false;
            this.picSign5.Click += new EventHandler(this.picSign5_Click);
            // 
            // grpDesc5
            // 
            this.grpDesc5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpDesc5.Controls.Add(this.chkDescEnable5);
            this.grpDesc5.Controls.Add(this.txtDesc5);
            this.grpDesc5.Location = new Point(9, 6);
            this.grpDesc5.Name = "grpDesc5";
            this.grpDesc5.Size = new Size(606, 81);
            this.grpDesc5.TabIndex = 19;
            this.grpDesc5.TabStop = false;
            this.grpDesc5.Text = "";
            // 
            // chkDescEnable5
            // 
            this.chkDescEnable5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkDescEnable5.AutoSize = true;
            this.chkDescEnable5.Location = new Point(469, 22);
            this.chkDescEnable5.Name = "chkDescEnable5";
            this.chkDescEnable5.Size = new Size(121, 17);
            this.chkDescEnable5.TabIndex = 0;
            this.chkDescEnable5.Text = "";
            this.chkDescEnable5.UseVisualStyleBackColor = true;
            // 
            // txtDesc5
            // 
            this.txtDesc5.AcceptsReturn = true;
            this.txtDesc5.AccessibleName = "";
            this.txtDesc5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDesc5.Location = new Point(14, 20);
            this.txtDesc5.Multiline = true;
            this.txtDesc5.Name = "txtDesc5";
            this.txtDesc5.Size = new Size(448, 46);
            this.txtDesc5.TabIndex = 1;
            this.txtDesc5.Tag = "";
            // 
            // PrintSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabPrinters);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpColumns);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PrintSettings";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(900, 500);
            this.grpColumns.ResumeLayout(false);
            this.grpColumns.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabPrinters.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.grpSigns1.ResumeLayout(false);
            this.grpSigns1.PerformLayout();
            ((ISupportInitialize)(this.picSign1)).EndInit();
            this.grpDesc1.ResumeLayout(false);
            this.grpDesc1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grpSigns2.ResumeLayout(false);
            this.grpSigns2.PerformLayout();
            ((ISupportInitialize)(this.picSign2)).EndInit();
            this.grpDesc2.ResumeLayout(false);
            this.grpDesc2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.grpSigns3.ResumeLayout(false);
            this.grpSigns3.PerformLayout();
            ((ISupportInitialize)(this.picSign3)).EndInit();
            this.grpDesc3.ResumeLayout(false);
            this.grpDesc3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.grpSigns4.ResumeLayout(false);
            this.grpSigns4.PerformLayout();
            ((ISupportInitialize)(this.picSign4)).EndInit();
            this.grpDesc4.ResumeLayout(false);
            this.grpDesc4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.grpSigns5.ResumeLayout(false);
            this.grpSigns5.PerformLayout();
            ((ISupportInitialize)(this.picSign5)).EndInit();
            this.grpDesc5.ResumeLayout(false);
            this.grpDesc5.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
