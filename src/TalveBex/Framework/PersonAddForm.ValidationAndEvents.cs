/*
 * Validates the person entry fields and reacts to the form's picture, person type and refresh
 * controls. ValidatorExtender_ValidatePro switches on the name of the control being checked and
 * turns off the extender's default check. When a check fails, it sets an error string, marks the
 * result invalid and usually selects the mainTabControl tab holding that field. Duplicate checks
 * go through SqlHelper.Exists against vnOrgJobDesc and pass ID so the edited record is skipped.
 * The picture handlers share MyPicPath and temp.jpg in the files folder, and the person type combo
 * box decides whether the third and fourth tabs exist, which the employee number rule reads
 * through TabCount.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using TalveBex.Framework;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Properties;
using System.Data.Common;

namespace TalveBex.Framework
{
    public partial class PersonAddForm : LocalForm
    {
        #region "    Private Methods     "

        /// <summary>
        /// Handles the extender's validation one control at a time. Controls not named in the
        /// switch keep their default validation, because PerformDefault is only cleared inside a
        /// case. Each failing check returns at once, so a field reports only its first error.
        /// </summary>
        private void ValidatorExtender_ValidatePro(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case nameof(PersonName):
                    // Cleared before any check, so the extender uses only the outcome set here,
                    // even when the name passes.
                    e.PerformDefault = false;
                    if (PersonName.Text.Trim() == "")
                    {
                        // Each failure first selects the tab index this case uses, so the message
                        // is reported with that tab showing.
                        mainTabControl.SelectedIndex = 0;
                        e.ErrorString = "برجاء ادخال اسم شخص صحيح";
                        e.ValidateOK = false;

                        return;
                    }

                    // The name alone is checked for duplicates only when both the card and
                    // employee numbers are empty; otherwise those fields carry the duplicate
                    // check. ID is passed so the person being edited is not matched
                    // against itself.
                    if (TxtCardNo.Text.Trim() == "" && TxtEmpNo.Text.Trim() == "" && TalveBex.Common.SqlHelper.Exists("vnOrgJobDesc", Constants.NameKeyString, PersonName.Text.Trim(), Constants.EmpNoKeyString, "", Constants.CardNoKeyString, "", Constants.PersonIdKeyString, ID))
                    {
                        mainTabControl.SelectedIndex = 0;
                        e.ErrorString = "هذا الشخص موجود بالفعل بمجموعة بطاقاته";
                        e.ValidateOK = false;

                        return;
                    }

                    break;

                case nameof(TxtEmpNo):
                    e.PerformDefault = false;
                    // The employee number is required only for user types M and U, and only while
                    // four tabs are shown, which Page1ComboBox1_SelectedIndexChanged allows only for type
                    // 2.
                    if ((AppSession.UserType == "M" || AppSession.UserType == "U") && mainTabControl.TabCount == 4)
                    {
                        if (TxtEmpNo.Text.Trim() == "")
                        {
                            mainTabControl.SelectedIndex = 0;
                            e.ErrorString = "برجاء ادخال الرقم الوظيفي";
                            e.ValidateOK = false;

                            return;
                        }
                    }

                    // With no card number, the name and employee number pair is checked for a
                    // duplicate. An empty employee number also reaches this check whenever the
                    // required rule above does not apply.
                    if (TxtCardNo.Text.Trim() == "" && TalveBex.Common.SqlHelper.Exists("vnOrgJobDesc", Constants.NameKeyString, PersonName.Text.Trim(), Constants.EmpNoKeyString, TxtEmpNo.Text.Trim(), Constants.CardNoKeyString, "", Constants.PersonIdKeyString, ID))
                    {
                        mainTabControl.SelectedIndex = 0;
                        e.ErrorString = "هذا الرقم موجود بالفعل بمجموعة بطاقاته";
                        e.ValidateOK = false;

                        return;
                    }

                    break;

                case nameof(TxtCardNo):
                    e.PerformDefault = false;
                    // This check runs even when the card number is empty. It matches on name,
                    // employee number and card number together, excluding ID.
                    if (TalveBex.Common.SqlHelper.Exists("vnOrgJobDesc", Constants.NameKeyString, PersonName.Text.Trim(), Constants.EmpNoKeyString, TxtEmpNo.Text.Trim(), Constants.CardNoKeyString, TxtCardNo.Text.Trim(), Constants.PersonIdKeyString, ID))
                    {
                        mainTabControl.SelectedIndex = 0;
                        e.ErrorString = "هذا الكود موجود بالفعل لشخص آخر";
                        e.ValidateOK = false;

                        return;
                    }

                    break;

                case nameof(page1TextBox1):
                    e.PerformDefault = false;
                    if (page1TextBox1.Text.Trim() == "")
                    {
                        mainTabControl.SelectedIndex = 0;
                        e.ErrorString = "برجاء تحديد الصورة";
                        e.ValidateOK = false;

                        return;
                    }

                    // The picture path must not already belong to another person; ID
                    // excludes the current record.
                    if (TalveBex.Common.SqlHelper.Exists("vnOrgJobDesc", Constants.JobDescription, page1TextBox1.Text.Trim(), Constants.PersonIdKeyString, ID))
                    {
                        mainTabControl.SelectedIndex = 0;
                        e.ErrorString = "هذة الصورة مسجلة بالفعل لشخص آخر";
                        e.ValidateOK = false;

                        return;
                    }

                    break;

                case nameof(page3NumericTextBox):
                    e.PerformDefault = false;
                    // The value must be non-empty and parse as an Int32. "500" passes, while
                    // "5.5", "abc" or "3000000000" fail the TryParse step.
                    if (page3NumericTextBox.Text.Trim() == "")
                    {
                        mainTabControl.SelectedIndex = 2;
                        e.ErrorString = "برجاء تحديد الحد الأقصي للتسجيل";
                        e.ValidateOK = false;

                        return;
                    }

                    int MaxRegVal;
                    if (!int.TryParse(page3NumericTextBox.Text.Trim(), out MaxRegVal))
                    {
                        mainTabControl.SelectedIndex = 2;
                        e.ErrorString = "هذة القيمة غير صحيحة";
                        e.ValidateOK = false;

                        return;
                    }

                    break;

                case nameof(TxtJobDescription):
                    e.PerformDefault = false;
                    // An empty job description is accepted. A non-empty one fails when Exists
                    // finds a matching record other than ID.
                    if (TxtJobDescription.Text.Trim() != "" && TalveBex.Common.SqlHelper.Exists("vnOrgJobDesc", "نسب = CHAR(34)", TxtJobDescription.Text.Trim(), Constants.PersonIdKeyString, ID))
                    {
                        // Unlike the other failing cases, this one leaves the selected tab
                        // unchanged and takes its message from the locale strings.
                        e.ErrorString = TalveBex.Tools.Dialog.LocaleString.ErrorDataCvlid;
                        e.ValidateOK = false;

                        return;
                    }

                    break;

                case nameof(page2TextBox4):
                    e.PerformDefault = false;
                    // Empty text is accepted; otherwise the trimmed text must be exactly six
                    // characters. "AB1234" passes and "AB123" fails. No return is needed because
                    // break ends the case anyway.
                    if (!string.IsNullOrEmpty(page2TextBox4.Text.Trim()) && page2TextBox4.Text.Trim().Length != 6)
                    {
                        e.ErrorString = "برجاء ادخال المسمى الوظيفي بطريقة صحيحة (عدد الحروف = 6)";
                        e.ValidateOK = false;
                    }

                    break;
            }
        }

        /// <summary>
        /// Rebuilds the optional tabs from the chosen type. Both tabs are removed and their numeric
        /// boxes disabled first, then added back in order only for type 2. Removing first keeps
        /// repeated selections from adding the tabs twice.
        /// </summary>
        private void Page1ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type is the Selected value of the list entry at the combo box's index, so
            // MyPersonTypeList must follow the same order as the combo items.
            int type = MyPersonTypeList[page1ComboBox1.SelectedIndex].Selected;

            mainTabControl.TabPages.Remove(page3TabPage);
            mainTabControl.TabPages.Remove(page4TabPage);
            page3NumericTextBox.Enabled = page4NumericTextBox.Enabled = false;
            if (type == 2)
            {
                mainTabControl.TabPages.Add(page3TabPage);
                mainTabControl.TabPages.Add(page4TabPage);
                page3NumericTextBox.Enabled = page4NumericTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// The chosen file is copied over temp.jpg in the files folder instead of being used in
        /// place, and MyPicPath points at that copy. Picking again overwrites it because the
        /// overwrite flag is true.
        /// </summary>
        private void AddPhotoPictureBox_Click(object sender, EventArgs e)
        {
            if ((openFileDialog.ShowDialog()) == DialogResult.OK)
            {
                File.Copy(openFileDialog.FileName, AppConstants.ApplicationPath + @"\" + AppConstants.FilesFolder + "\\temp.jpg", true);

                MyPicPath = photoPictureBox.ImageLocation = AppConstants.ApplicationPath + @"\" + AppConstants.FilesFolder + "\\temp.jpg";
            }
        }

        private void StopCameraPictureBox_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageBoxFa.Show(TalveBex.Messages.DeleteMessage, TalveBex.Messages.Delete, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                // Only the stored picture named after ID is deleted; a pending temp.jpg is
                // left on disk, and clearing MyPicPath drops it from the form.
                File.Delete(AppConstants.ApplicationPath + @"\" + AppConstants.FilesFolder + @"\" + ID.ToString() + ".jpg");
                photoPictureBox.Image = Resources.Emp;
                MyPicPath = "";
            }
        }

        private void CameraPictureBox_Click(object sender, EventArgs e)
        {
            // Only an OK result points MyPicPath and the picture box at temp.jpg.
            // AddPhotoPictureBox_Click uses the same path, so whichever source was picked last is
            // the one kept.
            if ((new WebcamForm().ShowDialog()) == DialogResult.OK)
            {
                MyPicPath = photoPictureBox.ImageLocation = AppConstants.ApplicationPath + @"\" + AppConstants.FilesFolder + @"\temp.jpg";
            }
        }

        private void Page1RefreshButton_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the new number is fetched, so it cannot be pressed
            // again during the call. It is re-enabled after the connection is closed.
            page1RefreshButton.Enabled = false;

            Utils.OpenConnection();

            // GetNewFactorNumber fills the picture field with a new number built from the Member
            // pattern, using the connection opened just above.
            page1TextBox1.Text = TalveBex.Common.SqlHelper.GetNewFactorNumber("vnOrgJobDesc", Constants.PersonIdKeyString, Constants.JobCode, Constants.JobDescription, ValdaLor.Classes.Constants.FactorPatterns.Member);

            TalveBex.Common.SqlHelper.Connection.Close();

            page1RefreshButton.Enabled = true;
        }

        /// <summary>
        /// Whichever item is selected, page2TextBox4 is overwritten with the Value stored for it in
        /// MyShowEmpNoList, formatted with the invariant culture.
        /// </summary>
        private void Page4CompletionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextBox TmpTxt = page2TextBox4;

            // Find returns the default when no entry matches TmpTxt, so the next line relies on
            // MyShowEmpNoList holding an entry for page2TextBox4.
            var obj = MyShowEmpNoList.Find(p => p.Obj == TmpTxt);

            TmpTxt.Text = obj.Value.ToString(CultureInfo.InvariantCulture);
        }

        private void Page1ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 relabels the employee number field, disables it together with the card
            // label, resets CboCardingType to its first item and locks it. Any other index
            // restores the editable state. GroupLabel2 gets the same text in both branches.
            if (page1ComboBox2.SelectedIndex != 1)
            {
                LabEmpNo.Text = "الرقم الوظيفي :";
                GroupLabel2.Text = "معلومات الشخص";
                LabCardNo.Enabled = TxtEmpNo.Enabled = true;
                CboCardingType.Enabled = true;
            }
            else if (page1ComboBox2.SelectedIndex == 1)
            {
                LabEmpNo.Text = "الرقم القومي :";
                GroupLabel2.Text = "معلومات الشخص";
                LabCardNo.Enabled = TxtEmpNo.Enabled = false;
                CboCardingType.SelectedIndex = 0;
                CboCardingType.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container, when one exists, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
