/*
 * Saves the person shown in the form to the Persons table over OLE DB when OK is clicked: it
 * inserts a new row when ID is 0 and updates the row keyed by ID otherwise. A new row's key is the
 * table's highest PersonID plus one, read just before the insert. Both branches bind the same
 * controls in the same order to the positional placeholders of INSERT_COMMAND or UPDATE_COMMAND.
 * Both write a fixed date for any empty date picker and copy a chosen photo to a file named after
 * the key. The handler then closes the shared connection, calls RrfreshExtraTabls for three
 * software kinds, and ends the dialog with OK.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Code;
namespace TalveBex.Framework
{
    public partial class PersonAddForm : LocalForm
    {
        // The person row that the form writes: the columns in the order of the parameters below.
        private const string MAXID = "SELECT MAX(PersonID) FROM Persons";
        /// <summary>
        /// Lists 55 columns and 55 placeholders. OleDbCommand fills "?" placeholders by the order
        /// in which parameters are added, not by their names, so the AddWithValue calls in the
        /// insert branch must keep this column order exactly.
        /// </summary>
        private const string INSERT_COMMAND = "INSERT INTO Persons (PersonID, PersonName, DutyNumber, NationalID, Wife, Badge, PersonCode, WokeState, WorkDomain, Major, Jobs, EducationLevel, Education, Zn1, Zn2, Zn3, Zn4, Zn5, Zn6, Zn7, Zn8, Zn9, Zn10, Zn11, Zn12, Zn13, Zn14, Zn15, Zn16, Zn17, Zn18, UserID, Typ1, StfSName, StfNoU, StfNo, StfGender, StfPilot, StfStat, StfAp, StfCity, B3, B4, B5, B6, B7, B8, B9, B10, B11, B12, B13, B14, B15, B16) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
        /// <summary>
        /// Sets 54 columns and then filters on PersonID, so the update branch adds its 54 values in
        /// this order and adds the key last for the WHERE placeholder.
        /// </summary>
        private const string UPDATE_COMMAND = "UPDATE Persons SET PersonName = ?, DutyNumber = ?, NationalID = ?, Wife = ?, Badge = ?, PersonCode = ?, WokeState = ?, WorkDomain = ?, Major = ?, Jobs = ?, EducationLevel = ?, Education = ?, Zn1 = ?, Zn2 = ?, Zn3 = ?, Zn4 = ?, Zn5 = ?, Zn6 = ?, Zn7 = ?, Zn8 = ?, Zn9 = ?, Zn10 = ?, Zn11 = ?, Zn12 = ?, Zn13 = ?, Zn14 = ?, Zn15 = ?, Zn16 = ?, Zn17 = ?, Zn18 = ?, UserID = ?, Typ1 = ?, StfSName = ?, StfNoU = ?, StfNo = ?, StfGender = ?, StfPilot = ?, StfStat = ?, StfAp = ?, StfCity = ?, B3 = ?, B4 = ?, B5 = ?, B6 = ?, B7 = ?, B8 = ?, B9 = ?, B10 = ?, B11 = ?, B12 = ?, B13 = ?, B14 = ?, B15 = ?, B16 = ? WHERE PersonID = ?";

        /// <summary>
        /// Handles the OK button. Nothing is written and the dialog stays open unless
        /// validatorExtender.Validate() returns true.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (validatorExtender.Validate())
            {
                // The selected position in the state list is turned into the state's ID below, and
                // that ID is stored in WokeState in both branches.
                var Status = choice_work_place_states.SelectedIndex;
                var WS = StatesIDs[Status].ID;
                // Both branches below build their commands on
                // TalveBex.Common.SqlHelper.Connection, which is closed after either branch
                // finishes without throwing.
                Utils.OpenConnection();
                // ID of 0 marks a person that has not been saved yet; any other value is the
                // PersonID of the row being edited.
                if (ID == 0)
                {
                    var cmds = new OleDbCommand(MAXID, TalveBex.Common.SqlHelper.Connection);
                    // Stays 1 when the MAX query fails for any reason, because the empty catch
                    // swallows the exception. On an empty table MAX returns DBNull, the int cast
                    // throws, and the first person gets key 1. If the highest key is 41, the new
                    // key is 42.
                    var id = 1;
                    try
                    {
                        // The key is read and then used in a separate command, so the two
                        // statements are not joined by any transaction here.
                        id = (int)cmds.ExecuteScalar() + 1;
                    }
                    catch
                    {
                    }

                    // Reuses the cmds variable for the insert. The parameter names such as "@ID"
                    // or "@Code" only label the values; position is what links each value to its
                    // column.
                    cmds = new OleDbCommand(INSERT_COMMAND, TalveBex.Common.SqlHelper.Connection);
                    // The generated key goes first, matching PersonID at the head of the column
                    // list.
                    cmds.Parameters.AddWithValue("@ID", id);
                    // Every text value is trimmed, so a field holding only spaces is stored as an
                    // empty string, not as null.
                    cmds.Parameters.AddWithValue("@Name", PersonName.Text.Trim());
                    cmds.Parameters.AddWithValue("@DutyNumber", txDuty.Text.Trim());
                    cmds.Parameters.AddWithValue("@NationalID", txtNationalCode.Text.Trim());
                    cmds.Parameters.AddWithValue("@Wife", TxWife.Text.Trim());
                    cmds.Parameters.AddWithValue("@Badge", TxtCardNo.Text.Trim());
                    cmds.Parameters.AddWithValue("@Code", TxtEmpNo.Text.Trim());
                    // WS is the state ID taken from StatesIDs, not the text shown in the combo
                    // box.
                    cmds.Parameters.AddWithValue("@WokeState", WS);
                    cmds.Parameters.AddWithValue("@WorkDomain", txWorkDomain.Text.Trim());
                    cmds.Parameters.AddWithValue("@Major", txMajor.Text.Trim());
                    cmds.Parameters.AddWithValue("@Jobs", txJobs.Text.Trim());
                    cmds.Parameters.AddWithValue("@EducationLevel", txEducationLevel.Text.Trim());
                    cmds.Parameters.AddWithValue("@Education", txEducation.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn1", txZn1.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn2", txZn2.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn3", txZn3.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn4", txZn4.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn5", txZn5.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn6", txZn6.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn7", txZn7.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn8", txZn8.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn9", txZn9.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn10", txZn10.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn11", txZn11.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn12", txZn12.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn13", txZn13s.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn14", txZn14.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn15", txZn15.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn16", txZn16.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn17", txZn17.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn18", txZn18.Text.Trim());
                    // UserID is filled from the logged-in user rather than from a control, so the
                    // row records who last saved it.
                    cmds.Parameters.AddWithValue("@user", User.CurrentUser.ID);
                    cmds.Parameters.AddWithValue("@Typ1", txEN17.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfSName", textBox1.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfNoU", texttr5.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfNo", pass_person.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfGender", cboSex.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfPilot", tbIsPilot.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfStat", tbWorkhistState.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfAp", tbAp.Text.Trim());
                    // The StfCity column is filled from the hire date picker. When the picker has
                    // no value, the fixed DateTime built here is stored, so the column never
                    // receives null from this form.
                    if (!txtHireDate.Value.HasValue)
                    {
                        var dt = new DateTime(1900, 1, 1);
                        cmds.Parameters.AddWithValue("@StfCity", dt);
                    }
                    else
                    {
                        cmds.Parameters.AddWithValue("@StfCity", txtHireDate.Value.Value);
                    }

                    cmds.Parameters.AddWithValue("@B3", txNationalIDCopy.Text.Trim());
                    cmds.Parameters.AddWithValue("@B4", txtBirthCert.Text.Trim());
                    cmds.Parameters.AddWithValue("@B5", txB5.Text.Trim());
                    cmds.Parameters.AddWithValue("@B6", txB6.Text.Trim());
                    cmds.Parameters.AddWithValue("@B7", TxDscChng.Text.Trim());
                    cmds.Parameters.AddWithValue("@B8", txStup.Text.Trim());
                    cmds.Parameters.AddWithValue("@B9", txB9.Text.Trim());
                    cmds.Parameters.AddWithValue("@B10", txB10.Text.Trim());
                    cmds.Parameters.AddWithValue("@B11", txB11.Text.Trim());
                    // CivilDate feeds B12 and follows the same rule: an empty picker stores the
                    // same fixed DateTime.
                    if (!CivilDate.Value.HasValue)
                    {
                        var dt = new DateTime(1900, 1, 1);
                        cmds.Parameters.AddWithValue("@B12", dt);
                    }
                    else
                    {
                        cmds.Parameters.AddWithValue("@B12", CivilDate.Value.Value);
                    }

                    // EndWorkDate feeds B13 with the same empty-picker rule as the two dates
                    // above.
                    if (!EndWorkDate.Value.HasValue)
                    {
                        var dt = new DateTime(1900, 1, 1);
                        cmds.Parameters.AddWithValue("@B13", dt);
                    }
                    else
                    {
                        cmds.Parameters.AddWithValue("@B13", EndWorkDate.Value.Value);
                    }

                    cmds.Parameters.AddWithValue("@B14", txB14.Text.Trim());
                    // B15 and B16 take the text shown in the two combo boxes, not their selected
                    // index.
                    cmds.Parameters.AddWithValue("@B15", cbIsLady.Text.Trim());
                    cmds.Parameters.AddWithValue("@B16", cboMaritalStatus.Text.Trim());
                    // Adds the row. A duplicate key or a failing statement throws out of the
                    // handler here, so the photo is not copied and ID is not changed.
                    cmds.ExecuteNonQuery();
                    // MyPicPath is compared with an empty string only. A null value would pass
                    // this check and reach File.Copy. The photo is saved as "<number>.jpg" under
                    // the person photo folder, and overwrite is true so the new photo replaces any earlier
                    // one.
                    if (MyPicPath != "")
                    {
                        // The copy happens after ExecuteNonQuery. If the copy fails, the row is
                        // already written and the exception leaves this handler before
                        // TalveBex.Common.SqlHelper.Connection.Close.
                        File.Copy(MyPicPath, AppConstants.ApplicationPath + @"\" + AppConstants.FilesFolder + "\\" + id + ".jpg", true);
                    }

                    // Stores the new key on the form, so RrfreshExtraTabls below and any code that
                    // reads ID after the dialog returns see the saved row's key.
                    ID = id;
                }
                else
                {
                    // Updates the existing row. Unlike the insert, the key is not bound first,
                    // because it belongs to the WHERE clause at the end of the statement.
                    var cmds = new OleDbCommand(UPDATE_COMMAND, TalveBex.Common.SqlHelper.Connection);
                    cmds.Parameters.AddWithValue("@Name", PersonName.Text.Trim());
                    cmds.Parameters.AddWithValue("@DutyNumber", txDuty.Text.Trim());
                    cmds.Parameters.AddWithValue("@NationalID", txtNationalCode.Text.Trim());
                    cmds.Parameters.AddWithValue("@Wife", TxWife.Text.Trim());
                    cmds.Parameters.AddWithValue("@Badge", TxtCardNo.Text.Trim());
                    cmds.Parameters.AddWithValue("@Code", TxtEmpNo.Text.Trim());
                    cmds.Parameters.AddWithValue("@WokeState", WS);
                    cmds.Parameters.AddWithValue("@WorkDomain", txWorkDomain.Text.Trim());
                    cmds.Parameters.AddWithValue("@Major", txMajor.Text.Trim());
                    cmds.Parameters.AddWithValue("@Jobs", txJobs.Text.Trim());
                    cmds.Parameters.AddWithValue("@EducationLevel", txEducationLevel.Text.Trim());
                    cmds.Parameters.AddWithValue("@Education", txEducation.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn1", txZn1.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn2", txZn2.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn3", txZn3.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn4", txZn4.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn5", txZn5.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn6", txZn6.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn7", txZn7.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn8", txZn8.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn9", txZn9.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn10", txZn10.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn11", txZn11.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn12", txZn12.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn13", txZn13s.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn14", txZn14.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn15", txZn15.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn16", txZn16.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn17", txZn17.Text.Trim());
                    cmds.Parameters.AddWithValue("@Zn18", txZn18.Text.Trim());
                    // UserID is overwritten on each update, so it ends up holding the user who
                    // saved the row last.
                    cmds.Parameters.AddWithValue("@user", User.CurrentUser.ID);
                    cmds.Parameters.AddWithValue("@Typ1", txEN17.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfSName", textBox1.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfNoU", texttr5.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfNo", pass_person.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfGender", cboSex.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfPilot", tbIsPilot.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfStat", tbWorkhistState.Text.Trim());
                    cmds.Parameters.AddWithValue("@StfAp", tbAp.Text.Trim());
                    // Empty pickers store the same fixed DateTime as in the insert branch, so a
                    // row keeps that value after each edit until a date is chosen.
                    if (!txtHireDate.Value.HasValue)
                    {
                        var dt = new DateTime(1900, 1, 1);
                        cmds.Parameters.AddWithValue("@StfCity", dt);
                    }
                    else
                    {
                        cmds.Parameters.AddWithValue("@StfCity", txtHireDate.Value.Value);
                    }

                    cmds.Parameters.AddWithValue("@B3", txNationalIDCopy.Text.Trim());
                    cmds.Parameters.AddWithValue("@B4", txtBirthCert.Text.Trim());
                    cmds.Parameters.AddWithValue("@B5", txB5.Text.Trim());
                    cmds.Parameters.AddWithValue("@B6", txB6.Text.Trim());
                    cmds.Parameters.AddWithValue("@B7", TxDscChng.Text.Trim());
                    cmds.Parameters.AddWithValue("@B8", txStup.Text.Trim());
                    cmds.Parameters.AddWithValue("@B9", txB9.Text.Trim());
                    cmds.Parameters.AddWithValue("@B10", txB10.Text.Trim());
                    cmds.Parameters.AddWithValue("@B11", txB11.Text.Trim());
                    if (!CivilDate.Value.HasValue)
                    {
                        var dt = new DateTime(1900, 1, 1);
                        cmds.Parameters.AddWithValue("@B12", dt);
                    }
                    else
                    {
                        cmds.Parameters.AddWithValue("@B12", CivilDate.Value.Value);
                    }

                    if (!EndWorkDate.Value.HasValue)
                    {
                        var dt = new DateTime(1900, 1, 1);
                        cmds.Parameters.AddWithValue("@B13", dt);
                    }
                    else
                    {
                        cmds.Parameters.AddWithValue("@B13", EndWorkDate.Value.Value);
                    }

                    cmds.Parameters.AddWithValue("@B14", txB14.Text.Trim());
                    cmds.Parameters.AddWithValue("@B15", cbIsLady.Text.Trim());
                    cmds.Parameters.AddWithValue("@B16", cboMaritalStatus.Text.Trim());
                    // Added last because the WHERE placeholder comes after the 54 SET
                    // placeholders. Moving this call earlier would shift every value one column
                    // along.
                    cmds.Parameters.AddWithValue("@ID", ID);
                    cmds.ExecuteNonQuery();
                    // Uses the same path rule as the insert branch, keyed by the existing ID, and
                    // replaces any earlier photo file for this person.
                    if (MyPicPath != "")
                    {
                        File.Copy(MyPicPath, AppConstants.ApplicationPath + @"\" + AppConstants.FilesFolder + "\\" + ID + ".jpg", true);
                    }
                }

                // Reached only when both the database command and any photo copy finish without
                // throwing.
                TalveBex.Common.SqlHelper.Connection.Close();
                // The extra tabs are refreshed only for the Salary, SalaryPlus and AS software
                // kinds. It happens after the connection is closed and uses the ID set above,
                // which is the new key after an insert.
                if ((AppConstants.Software == Constants.Softwares.Salary) || (AppConstants.Software == Constants.Softwares.SalaryPlus) || (AppConstants.Software == Constants.Softwares.AS))
                {
                    // Needs at least three tabs. With exactly two tabs, RrfreshExtraTabls is not
                    // called.
                    if (mainTabControl.TabCount > 2)
                    {
                        RrfreshExtraTabls(ID);
                    }
                }

                // A caller that opened the form with ShowDialog gets OK back only on this path,
                // meaning a row was written. A failed validation never reaches this line.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Refreshes the payroll tabs of the person after a save. This form's Designer holds no
        /// such tab, so there is nothing to refresh.
        /// </summary>
        private void RrfreshExtraTabls(int personId)
        {
        }
    }
}
