/*
 * Event handlers for the report form's side panel and toolbar. The selected index of
 * reportKindComboBox drives most of them: index 0 works with the parent-company group and
 * columnsCheckedListBox, and any other index works with the company group and soldCheckedListBox.
 * Unchecked list items are saved as CustomShow rows and the sort choices as one CustomSort record.
 * SelectDefaultButton_Click reads those rows back to rebuild the checks. Level one is keyed by the
 * form's Text, and level two by a fixed name string.
 */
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
        /// <summary>
        /// Shows one group and its list and hides the other pair, so only one set of columns can be
        /// edited at a time. storageListComboBox and monthLabel are enabled only for non-zero
        /// indexes.
        /// </summary>
        private void ReportKindComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (reportKindComboBox.SelectedIndex == 0)
            {
                parentCompanyGroupBox.Visible = columnsCheckedListBox.Visible = true;
                companyGroupBox.Visible = soldCheckedListBox.Visible = false;

                storageListComboBox.Enabled = monthLabel.Enabled = false;
            }
            else
            {
                parentCompanyGroupBox.Visible = columnsCheckedListBox.Visible = false;
                companyGroupBox.Visible = soldCheckedListBox.Visible = true;

                storageListComboBox.Enabled = monthLabel.Enabled = true;
            }
        }

        private void CollapseButton_Click(object sender, EventArgs e)
        {
            // Sets Panel1Collapsed and also calls Show or Hide on the panel. The button image
            // flips so that it points the way the next click will move the panel.
            if (mainSplitContainer.Panel1Collapsed)
            {
                mainSplitContainer.Panel1Collapsed = false;
                mainSplitContainer.Panel1.Show();
                collapseButton.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                mainSplitContainer.Panel1Collapsed = true;
                mainSplitContainer.Panel1.Hide();
                collapseButton.Image = Properties.Resources.Left_1_16;
            }
        }

        private void BimehReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+R runs the report that matches the selected kind. Ctrl+X and Ctrl+T reuse the
            // Excel and PDF click handlers and pass the KeyEventArgs on as their EventArgs.
            if (e.Control && e.KeyCode == Keys.R)
            {
                if (reportKindComboBox.SelectedIndex == 0)
                    ShowDetailReport();
                else
                    ShowTotalReport();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                reportBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                reportBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                ExcelButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                PdfButton_Click(sender, e);
            }
        }

        private void MoveToDwhButton_Click(object sender, EventArgs e)
        {
            // Toggles only the visibility of filterToolStrip, with an up or down arrow image to
            // match.
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = false;
                moveToDwhButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = true;
                moveToDwhButton.Image = Properties.Resources.up_1_16;
            }
        }

        private void SelectAllButton_Click(object sender, EventArgs e)
        {
            // Acts only on the list that is visible for the current report kind.
            if (reportKindComboBox.SelectedIndex == 0)
            {
                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    columnsCheckedListBox.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < soldCheckedListBox.Items.Count; i++)
                {
                    soldCheckedListBox.SetItemChecked(i, true);
                }
            }
        }

        private void DeselectAllButton_Click(object sender, EventArgs e)
        {
            if (reportKindComboBox.SelectedIndex == 0)
            {
                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    columnsCheckedListBox.SetItemChecked(i, false);
                }
            }
            else
            {
                for (int i = 0; i < soldCheckedListBox.Items.Count; i++)
                {
                    soldCheckedListBox.SetItemChecked(i, false);
                }
            }
        }

        private void SelectDefaultButton_Click(object sender, EventArgs e)
        {
            // First checks every column and then unchecks each saved name. The result is that only
            // the stored hidden columns end up unchecked.
            if (reportKindComboBox.SelectedIndex == 0)
            {
                List<CustomShow> customs = CustomShow.GetList(Text);
                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    columnsCheckedListBox.SetItemChecked(i, true);
                }

                foreach (CustomShow custom in customs)
                {
                    // IndexOf compares the saved name with the list items. A saved name that is no
                    // longer in the list returns -1 and is skipped.
                    int index = columnsCheckedListBox.Items.IndexOf(custom.ColumnNameFa);
                    if (index >= 0)
                        columnsCheckedListBox.SetItemChecked(index, false);
                }
            }
            else
            {
                // Level two reads its rows under the same fixed name that SaveButton_Click passes
                // to ToSave_Level_2, so saving and loading stay paired.
                List<CustomShow> customs = CustomShow.GetList("گزارش سطح دوم");
                for (int i = 0; i < soldCheckedListBox.Items.Count; i++)
                {
                    soldCheckedListBox.SetItemChecked(i, true);
                }

                foreach (CustomShow custom in customs)
                {

                    int index = soldCheckedListBox.Items.IndexOf(custom.ColumnNameFa);
                    if (index >= 0)
                        soldCheckedListBox.SetItemChecked(index, false);
                }
            }
        }

        private void ParentCompanyNextButton_Click(object sender, EventArgs e)
        {
            // Toggles Asc1, which ToSave_Level_1 stores as Level1Asc for the parentCompanyComboBox
            // column.
            Asc1 = !Asc1;
        }

        private void ParentCompanyPreviousButton_Click(object sender, EventArgs e)
        {
            // Toggles Asc2, which ToSave_Level_1 stores as Level2Asc for the
            // parentCompanySerieComboBox column.
            Asc2 = !Asc2;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Index 0 saves under the form's Text, and any other index saves under the fixed
            // level-two name.
            if (reportKindComboBox.SelectedIndex == 0)
                ToSave_Level_1();
            else
                ToSave_Level_2("گزارش سطح دوم");
        }

        private void ToSave_Level_1()
        {
            // Looks up any existing sort record first, so that each form name keeps one CustomSort
            // row.
            CustomSort customSort = CustomSort.Get(Text);
            // Built with ID 0 as a placeholder. The real ID comes from Insert's return value, or
            // it is copied from the existing record before Update.
            CustomSort customSortTemp = new CustomSort(0, Text)
            {
                Level1Name = parentCompanyComboBox.Text,
                Level1Asc = Asc1,
                Level2Name = parentCompanySerieComboBox.Text,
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
            List<CustomShow> customs = new List<CustomShow>();
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                // Only unchecked columns are stored, so each saved row stands for a hidden column.
                // If every item is checked, the list passed to InsertGroup is empty.
                if (!columnsCheckedListBox.GetItemChecked(i))
                {
                    CustomShow custom = new CustomShow()
                    {
                        FormName = Text,
                        ColumnNameFa = (string)columnsCheckedListBox.Items[i]
                    };
                    customs.Add(custom);
                }
            }
            CustomShow.InsertGroup(Text, customs);
            MessageBoxFa.Show("با موفقیت ذخیره گردید", "ذخیره سازی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void ToSave_Level_2(string FormName)
        {
            // Same steps as ToSave_Level_1, but keyed by the FormName argument rather than Text.
            CustomSort customSort = CustomSort.Get(FormName);
            // Sorts on the company combo boxes with the Asc1Detail and Asc2Detail flags, which are
            // kept apart from the level-one flags.
            CustomSort customSortTemp = new CustomSort(0, FormName)
            {
                Level1Name = companyComboBox.Text,
                Level1Asc = Asc1Detail,
                Level2Name = companySerieComboBox.Text,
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
            for (int i = 0; i < soldCheckedListBox.Items.Count; i++)
            {
                // Stores each unchecked sold column as a hidden-column row under FormName.
                if (!soldCheckedListBox.GetItemChecked(i))
                {
                    CustomShow custom = new CustomShow()
                    {
                        FormName = FormName,
                        ColumnNameFa = (string)soldCheckedListBox.Items[i]
                    };
                    customs.Add(custom);
                }
            }
            CustomShow.InsertGroup(FormName, customs);
            MessageBoxFa.Show("با موفقیت ذخیره گردید", "ذخیره سازی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void CompanyPreviousButton_Click(object sender, EventArgs e)
        {
            // Toggles Asc1Detail, which ToSave_Level_2 saves as Level1Asc.
            Asc1Detail = !Asc1Detail;
        }

        private void CompanyNextButton_Click(object sender, EventArgs e)
        {
            // Toggles Asc2Detail, which ToSave_Level_2 saves as Level2Asc.
            Asc2Detail = !Asc2Detail;
        }
    }
}
