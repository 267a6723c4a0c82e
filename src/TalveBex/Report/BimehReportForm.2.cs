using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Report
{
    public partial class BimehReportForm : LocalForm
    {
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 selects the first report level and any other index the second; the shortcut,
            // check-all, reset and save handlers all branch the same way.
            if (ue4RPZxMNfT.SelectedIndex == 0)
            {
                KtTRPbFBtXr.Visible = dUtRPiO3U8t.Visible = true;
                aQxRJv9hr5T.Visible = rWlRJjY4i4V.Visible = false;

                Iw2RPnpZENl.Enabled = r48RPK3k7rF.Enabled = false;
            }
            else
            {
                KtTRPbFBtXr.Visible = dUtRPiO3U8t.Visible = false;
                aQxRJv9hr5T.Visible = rWlRJjY4i4V.Visible = true;

                Iw2RPnpZENl.Enabled = r48RPK3k7rF.Enabled = true;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Collapsing the split panel and hiding it are done together, and the arrow icon is
            // swapped to point the way the next click will move it.
            if (dvHRPtndZMP.Panel1Collapsed)
            {
                dvHRPtndZMP.Panel1Collapsed = false;
                dvHRPtndZMP.Panel1.Show();
                sXGRP7IcFef.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                dvHRPtndZMP.Panel1Collapsed = true;
                dvHRPtndZMP.Panel1.Hide();
                sXGRP7IcFef.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Ctrl+R runs the report for the level currently selected; the other shortcuts apply the
        /// same way on either level.
        /// </summary>
        private void Form_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                if (ue4RPZxMNfT.SelectedIndex == 0)
                    Ok_Level_1();
                else
                    Ok_Level_2();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                BRHRPGjGKfc.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                BRHRPGjGKfc.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                Export(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                TopReportByDuration(sender, e);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Toggles the panel's visibility and swaps the arrow icon to match the new state.
            if (rV2RPrReskj.Visible)
            {
                rV2RPrReskj.Visible = false;
                AJdRPJcX4cf.Image = Properties.Resources.down_1_16;
            }
            else
            {
                rV2RPrReskj.Visible = true;
                AJdRPJcX4cf.Image = Properties.Resources.up_1_16;
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (ue4RPZxMNfT.SelectedIndex == 0)
            {
                for (int i = 0; i < dUtRPiO3U8t.Items.Count; i++)
                {
                    dUtRPiO3U8t.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < rWlRJjY4i4V.Items.Count; i++)
                {
                    rWlRJjY4i4V.SetItemChecked(i, true);
                }
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (ue4RPZxMNfT.SelectedIndex == 0)
            {
                for (int i = 0; i < dUtRPiO3U8t.Items.Count; i++)
                {
                    dUtRPiO3U8t.SetItemChecked(i, false);
                }
            }
            else
            {
                for (int i = 0; i < rWlRJjY4i4V.Items.Count; i++)
                {
                    rWlRJjY4i4V.SetItemChecked(i, false);
                }
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (ue4RPZxMNfT.SelectedIndex == 0)
            {
                // Stored entries list the hidden columns for this form, keyed by the form's Text.
                // Everything is checked first, then each stored name is unchecked.
                List<CustomShow> customs = CustomShow.GetList(Text);
                for (int i = 0; i < dUtRPiO3U8t.Items.Count; i++)
                {
                    dUtRPiO3U8t.SetItemChecked(i, true);
                }

                foreach (CustomShow custom in customs)
                {
                    // Matching is by displayed column title; stored names no longer in the list
                    // return -1 and are skipped.
                    int index = dUtRPiO3U8t.Items.IndexOf(custom.ColumnNameFa);
                    if (index >= 0)
                        dUtRPiO3U8t.SetItemChecked(index, false);
                }
            }
            else
            {
                // The second level is stored under a fixed key rather than the form's Text, so its
                // settings stay apart from the first level's.
                List<CustomShow> customs = CustomShow.GetList("گزارش سطح دوم");
                for (int i = 0; i < rWlRJjY4i4V.Items.Count; i++)
                {
                    rWlRJjY4i4V.SetItemChecked(i, true);
                }

                foreach (CustomShow custom in customs)
                {

                    int index = rWlRJjY4i4V.Items.IndexOf(custom.ColumnNameFa);
                    if (index >= 0)
                        rWlRJjY4i4V.SetItemChecked(index, false);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Flips the direction for the first level's primary sort; the value is only persisted
            // when the layout is saved.
            Asc1 = !Asc1;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (ue4RPZxMNfT.SelectedIndex == 0)
                ToSave_Level_1();
            else
                ToSave_Level_2("گزارش سطح دوم");
        }

        /// <summary>
        /// Saves the first level's sort (two sort fields with their directions) and its hidden
        /// columns under the form's Text.
        /// </summary>
        private void ToSave_Level_1()
        {
            // A null result means nothing is stored yet, so the record is inserted; otherwise the
            // existing ID is reused so the stored row is updated instead of duplicated.
            CustomSort customSort = CustomSort.Get(Text);
            CustomSort customSortTemp = new CustomSort(0, Text)
            {
                Level1Name = KrERPTseLbi.Text,
                Level1Asc = Asc1,
                Level2Name = XxiRPzroGbN.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };
            if (customSort == null)
                customSortTemp.ID = CustomSort.Insert(customSortTemp);
            else
            {
                customSortTemp.ID = customSort.ID;
                CustomSort.Update(customSortTemp);
            }
            // Only unchecked columns are recorded, so an empty list means every column is shown.
            List<CustomShow> customs = new List<CustomShow>();
            for (int i = 0; i < dUtRPiO3U8t.Items.Count; i++)
            {
                if (!dUtRPiO3U8t.GetItemChecked(i))
                {
                    CustomShow custom = new CustomShow()
                    {
                        FormName = Text,
                        ColumnNameFa = (string)dUtRPiO3U8t.Items[i]
                    };
                    customs.Add(custom);
                }
            }
            // The whole group for this form name is passed in one call, including when the list is
            // empty.
            CustomShow.InsertGroup(Text, customs);
            MessageBoxFa.Show("با موفقیت ذخیره گردید", "ذخیره سازی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Same flow as the first level, using the detail sort flags and the second column list,
        /// stored under the given form name.
        /// </summary>
        private void ToSave_Level_2(string FormName)
        {
            CustomSort customSort = CustomSort.Get(FormName);
            CustomSort customSortTemp = new CustomSort(0, FormName)
            {
                Level1Name = dY3RJ8nrTX2.Text,
                Level1Asc = Asc1Detail,
                Level2Name = nbkRJYmqydT.Text,
                Level2Asc = Asc2Detail,
                UseCustomShow = true
            };
            if (customSort == null)
                customSortTemp.ID = CustomSort.Insert(customSortTemp);
            else
            {
                customSortTemp.ID = customSort.ID;
                CustomSort.Update(customSortTemp);
            }
            List<CustomShow> customs = new List<CustomShow>();
            for (int i = 0; i < rWlRJjY4i4V.Items.Count; i++)
            {
                if (!rWlRJjY4i4V.GetItemChecked(i))
                {
                    CustomShow custom = new CustomShow()
                    {
                        FormName = FormName,
                        ColumnNameFa = (string)rWlRJjY4i4V.Items[i]
                    };
                    customs.Add(custom);
                }
            }
            CustomShow.InsertGroup(FormName, customs);
            MessageBoxFa.Show("با موفقیت ذخیره گردید", "ذخیره سازی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }
    }
}
