/*
 * Records an exit on a staff member's open row for the chosen day. On load, Get_EmpFormData fills
 * the staff list, the work-period list and, when editing a record or given a parent record, the
 * stored choices; only then does E_Formed let date changes set the holiday box. The operator picks
 * a staff member by name or by stand code, and that choice refills the work-period box from the
 * member's child IDs. Saving runs Validator and then B_Save, which finds the open row, works out
 * the minutes over and under the period's MaxMin, updates the row and may send an SMS.
 * StrictWorkMode locks date and time and replaces the operator's confirmations with fixed product
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Classes;

namespace TalveBex.Work
{
    public partial class ExitWorkForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Row of tblExitWork to load for editing; 0 opens the form with no stored values.
        /// </summary>
        private int DutyID;
        /// <summary>
        /// Row whose ADDUserID is preselected as the staff member; 0 skips this.
        /// </summary>
        private int ParentID;
        /// <summary>
        /// Stays false while the form is being filled, so that E_Date_ValueChanged does not
        /// override the stored holiday flag.
        /// </summary>
        private bool E_Formed;
        /// <summary>
        /// Work periods from tblEmpDuty; only ID, Name, RowsPerDay and MaxMin are filled.
        /// </summary>
        List<Duty> CDutyList = new List<Duty>();
        /// <summary>
        /// Staff rows, added in the same order as cbx_EmpName's items, so an index into one is
        /// valid for the other.
        /// </summary>
        List<Duty> DutyList = new List<Duty>();

        #region "Methods"
        /// <summary>
        /// wid becomes DutyID and pid becomes ParentID; both are read only when the form loads.
        /// </summary>
        public ExitWorkForm(int wid, int pid)
        {
            InitializeComponent();            
            DutyID = wid;
            ParentID = pid;
        }

        /// <summary>
        /// Defaults date and time to now, then lets Get_EmpFormData overwrite them when a record is
        /// being edited.
        /// </summary>
        private void ExitWorkForm_Load(object sender, EventArgs e)
        {            
            E_Time.Text = System.DateTime.Now.ToString(@"HH:mm");
            E_Date.Value = System.DateTime.Today;

            // When EnterDateLanguage is 1, the date field drops the Persian calendar format.
            if (DisplayData.EnterDateLanguage == 1)
                E_Date.UsePersianFormat = false;

            // In strict mode the operator cannot change the date or time, nor refresh the time
            // from the clock.
            if (TalveBex.ProductInfo.StrictWorkMode){
                E_Time.Enabled=E_Date.Enabled=false;
                      
                B_GetFormTime.Visible=false;
            }

            Get_EmpFormData();
        }

        /// <summary>
        /// Reads staff and work periods into lists, then, if set, applies the stored record and the
        /// parent's staff member. Ends by closing the shared connection and setting E_Formed.
        /// </summary>
        private void Get_EmpFormData()
        {
            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader rd = new OleDbCommand(EmpDuty_DataAccess.QS_Users, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rd.Read())
            {
                Duty d = new Duty();
                d.Name = rd[USERS_Config.FLD_Name].ToString();
                d.ID = (int)rd[USERS_Config.FLD_ID];
                d.StandCode = rd[USERS_Config.FLD_StandCodes].ToString();
                d.StandNotInTrafic = rd[USERS_Config.FLD_StandNotInTrafic].ToString();
                // ChildList is a comma list of work-period IDs; an empty list becomes "-1", so the
                // array holds "-1" rather than one empty string.
                string Chids = rd[USERS_Config.FLD_childList].ToString();
                if (Chids == "")
                    Chids = "-1";
                d.ListChildID = Chids.Split(',');
                cbx_EmpName.Items.Add(d);
                DutyList.Add(d);
            }
            rd.Close();

            // The work-period query's columns are read through the USERS_Config names, which match
            // them.
            rd = new OleDbCommand(EmpDuty_DataAccess.QS_Store, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rd.Read())
            {
                Duty d = new Duty();
                d.Name = rd[USERS_Config.FLD_Name].ToString();
                d.ID = (int)rd[USERS_Config.FLD_ID];
                d.RowsPerDay = (int)rd[USERS_Config.FLD_RowsPerDay];
                d.MaxMin = (int)rd[USERS_Config.FLD_MaxMin];
                CDutyList.Add(d);
            }
            rd.Close();

            if (DutyID != 0){
                OleDbCommand cmd = new OleDbCommand(ExitWork_Config.DA_SelectItem, TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_ID, DutyID);
                rd = cmd.ExecuteReader();
                rd.Read();

                // The date is set while E_Formed is still false, so checkBox1 takes only the
                // stored Manyadi value below.
                E_Date.Value = (DateTime)rd[ExitWork_Config.FLD_ExitDate];
                if (rd[ExitWork_Config.FLD_ExitTime].ToString() != "")
                    E_Time.Text = Zaman.GetTime((int)rd[ExitWork_Config.FLD_ExitTime]);
                
                // Staff must be selected before the work period: selecting fires
                // cbx_EmpName_SelectedIndexChanged, which fills comboBox1 with that member's
                // periods that the next loop searches.
                foreach (Duty d in cbx_EmpName.Items)
                    if (d.ID == int.Parse(rd[ExitWork_Config.FLD_ADDUserID].ToString())){
                        cbx_EmpName.SelectedItem = d;
                        break;
                    }
                foreach (Duty c in comboBox1.Items)
                    if (c.ID == int.Parse(rd[ExitWork_Config.FLD_EmpDutyID].ToString())){
                        comboBox1.SelectedItem = c;
                        break;
                    }
                if ((bool)rd[ExitWork_Config.FLD_Manyadi])
                    checkBox1.Checked = true;

                textBox2.Text = rd[ExitWork_Config.FLD_Notes].ToString();
                rd.Close();
            }

            if (ParentID != 0){
                OleDbCommand cmd = new OleDbCommand(ExitWork_Config.QS_GetUserData, TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_ID, ParentID);
                rd = cmd.ExecuteReader();
                rd.Read();
                foreach (Duty d in cbx_EmpName.Items)
                    if (d.ID == int.Parse(rd[ExitWork_Config.FLD_ADDUserID].ToString())){
                        cbx_EmpName.SelectedItem = d;
                        break;
                    }
                rd.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            E_Formed = true;
        }
        
        /// <summary>
        /// KeyPreview is set on the form, so F9 and F10 reach it from any control; F9 saves and
        /// clears for the next entry, F10 saves and closes.
        /// </summary>
        private void ExitWorkForm_KeyDown(object sender, KeyEventArgs e){
            if (e.KeyCode == Keys.F9)
                B_Default_Click(sender, e);
            else if (e.KeyCode == Keys.F10)
                B_Save_Click(sender, e);
        }

        private void B_GetFormTime_Click(object sender, EventArgs e){
            E_Time.Text = System.DateTime.Now.ToString(@"HH:mm");
        }

        private void B_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Typing a stand code into comboBox2 selects the first staff member with that code. With
        /// no match, found stays true, the selection is cleared and the default picture is shown.
        /// Selecting a member writes the code back here, so when two members share a code, the
        /// first in the list wins.
        /// </summary>
        private void cbx_EmpName_TextChanged(object sender, EventArgs e)
        {
            bool found = true;
            foreach (Duty d in cbx_EmpName.Items)
                if (d.StandCode == comboBox2.Text)
                {
                    cbx_EmpName.SelectedItem = d;
                    found = false;
                    break;
                }
            if (found)
            {
                cbx_EmpName.SelectedIndex = -1;
                if (File.Exists(TalveBex.AppConstants.ApplicationPath + "\\Users\\" + USERS_Config.DefaultPic))
                    pictureBox1.ImageLocation = TalveBex.AppConstants.ApplicationPath + "\\Users\\" + USERS_Config.DefaultPic;
            }
        }

        /// <summary>
        /// Shows the member's stand code and picture (ID + "-1.jpg", else the default), then lists
        /// in comboBox1 only the work periods whose ID is in the member's ListChildID. The first
        /// period is preselected; with none, comboBox1 stays empty and validation fails.
        /// </summary>
        private void cbx_EmpName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbx_EmpName.SelectedIndex < 0)
                return;
            try
            {
                Duty d = ((Duty)cbx_EmpName.SelectedItem);

                comboBox2.Text = d.StandCode;

                if (File.Exists(TalveBex.AppConstants.ApplicationPath + "\\Users\\" + d.ID + "-1.jpg"))
                    pictureBox1.ImageLocation = TalveBex.AppConstants.ApplicationPath + "\\Users\\" + d.ID + "-1.jpg";
                else if (File.Exists(TalveBex.AppConstants.ApplicationPath + "\\Users\\" + USERS_Config.DefaultPic))
                    pictureBox1.ImageLocation = TalveBex.AppConstants.ApplicationPath + "\\Users\\" + USERS_Config.DefaultPic;

                comboBox1.Items.Clear();
                bool found = false;
                foreach (Duty c in CDutyList)
                    foreach (string s in d.ListChildID)
                        if (c.ID.ToString() == s)
                        {
                            comboBox1.Items.Add(c);
                            found = true;
                        }
                if (found)
                    comboBox1.SelectedIndex = 0;
            }
            catch { }
        }
        #endregion

        #region "Event Handlers"
        // Validation
        private void ExitWork_ValidatePro(object sender, ValidateProEventArgs e)
        {
            // Each branch sets PerformDefault to false, so these checks replace the extender's own
            // required check for that control.
            if (e.Control.Name == "cbx_EmpName")
            {
                e.PerformDefault = false;
                if (cbx_EmpName.SelectedIndex == -1)
                {
                    e.ErrorString = "نام فرد را انتخاب نمائید";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "comboBox1")
            {
                e.PerformDefault = false;
                if (comboBox1.SelectedIndex == -1)
                {
                    e.ErrorString = "نام دوره کاری کارمند را انتخاب نمائید";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "E_Date")
            {
                e.PerformDefault = false;
                if (E_Date.Value == null)
                {
                    e.ErrorString = "تاریخ خروج را مشخص نمائید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "E_Time")
            {
                e.PerformDefault = false;
                if (E_Time.Text == "")
                {
                    e.ErrorString = "زمان خروج را مشخص نمائید.";
                    e.ValidateOK = false;
                    return;
                }
                else if (!Zaman.ValidTime(E_Time.Text))
                {
                    e.ErrorString = "زمان بصورت نادرستی وارد گردیده است.";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        private void B_Save_Click(object sender, EventArgs e)
        {
            // Moving focus to the button lets the edited control finish its leave and validation
            // events before the values are read.
            this.B_OK.Focus();

            if (!B_Save())
                return;

            this.DialogResult = DialogResult.OK;this.Close();
        }
        /// <summary>
        /// Minutes by which min1 passes the MaxMin of period id, e.g. 1000 against MaxMin 960 gives
        /// 40. Returns 0 when min1 is within MaxMin or no period has that ID.
        /// </summary>
        private int fe(int min1, int id)
        {
            foreach (Duty c in CDutyList)
                if (c.ID == id && min1 > c.MaxMin)
                    return min1 - c.MaxMin;

            return 0;
        }
        /// <summary>
        /// The opposite gap: minutes by which min1 falls short of MaxMin, e.g. 900 against 960
        /// gives 60, else 0.
        /// </summary>
        private int fe1(int min1, int id)
        {
            foreach (Duty c in CDutyList)
                if (c.ID == id && min1 < c.MaxMin)
                    return c.MaxMin - min1;
            return 0;
        }

        /// <summary>
        /// Returns false without saving when validation fails, no open row exists or the operator
        /// declines. After OpenConnection, every path closes the shared connection before it
        /// returns.
        /// </summary>
        private bool B_Save()
        {
            if (!Validator.Validate()) return false;

            bool send = false;
            int Radif = 0;
            string Tarikh = "";
            string Barcode = "";
            int UserID = ((Duty)cbx_EmpName.SelectedItem).ID;
            int CDID = ((Duty)comboBox1.SelectedItem).ID;
            ValdaLor.Code.Utils.OpenConnection();
            // Finds the member's row for that date with no exit yet, together with the member's
            // Barcodes; parameters are added in the order of @ID and @ExitDate in the query.
            OleDbCommand qs = new OleDbCommand(ExitWork_Config.QS_Flds, TalveBex.Common.SqlHelper.Connection);
            qs.Parameters.AddWithValue(ACCESS_PREFIX + USERS_Config.FLD_ID, UserID);
            qs.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_ExitDate, E_Date.Value);
            OleDbDataReader rd = qs.ExecuteReader();
            if (rd.HasRows)
            {
                rd.Read();
                Radif = (int)rd[ExitWork_Config.FLD_ID];
                Tarikh = rd[ExitWork_Config.FLD_EnterTime].ToString();
                Barcode = rd[EmpDuty_Config.FLD_Barcodes].ToString();
            }
            rd.Close();
            // Radif stays 0 when the query returns no rows, so no update is tried.
            if (Radif == 0)
            {
                MessageBoxFa.Show("دسترسی به اطلاعات نوبتکاری کارمند صحیح نمیباشد. لطفا دوباره تلاش فرمائید.",
                    "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                TalveBex.Common.SqlHelper.Connection.Close();
                return false;
            }

            // send is true only for members with no Barcodes value; only then is the SMS sent
            // after the update.
            send = true;
            if (Barcode != "")
            {
                send = false;
                if (TalveBex.ProductInfo.StrictWorkMode)
                {
                    MessageBoxFa.Show("کارمند مورد نظر دارای کارتخوان است و نمی توان برای این کارمند خروج دستی ثبت نمود.",
                        "موفقیت آمیز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    TalveBex.Common.SqlHelper.Connection.Close();
                    return false;
                }
                else if (MessageBoxFa.Show("کارمند مورد نظر دارای کارتخوان است. آیا تائید می نمائید؟",
                    "اخطار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    return false;
                }
            }
            // exitTime holds the row's EnterTime value, and it is written back unchanged below.
            int exitTime = int.Parse(Tarikh);
            int ExitTm = Zaman.SetTime(E_Time.Text);
            // An exit value below the entry value is taken as the next day by adding 1440: entry
            // 1320 and exit 360 give 1800.
            if (ExitTm < exitTime)
                ExitTm += 1440;
            int e1 = fe(ExitTm, CDID);
            int fe2 = fe1(ExitTm, CDID);

            // In strict mode, the minutes over MaxMin are kept only when orNpHkSjaM is set.
            // Otherwise, any positive value is kept only if the operator answers Yes.
            if (TalveBex.ProductInfo.StrictWorkMode)
            {
                if (!TalveBex.ProductInfo.orNpHkSjaM)            
                    e1 = 0;                
            }
            else
            {
                if (e1 > 0 && MessageBoxFa.Show("این زمان خارج از حد مجاز دوره کاری فرد میباشد. آیا مایل هستید اضافه کاری ساعتی برای او ثبت شود؟",
                    "تائید زمان", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)                
                    e1 = 0;                
            }

            // The same rule for the minutes under MaxMin, with KeepLateTime as the strict-mode
            // setting.
            if (TalveBex.ProductInfo.StrictWorkMode)
            {
                if (!TalveBex.ProductInfo.KeepLateTime)            
                    fe2 = 0;                
            }
            else
            {
                if (fe2 > 0 && MessageBoxFa.Show("این زمان خارج از حد مجاز دوره کاری فرد میباشد. آیا مایل هستید جزئیات تشویق و تذکر برای او ثبت شود؟",
                    "تائید زمان", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)                
                    fe2 = 0;                
            }
            // Parameters are added in the order of the placeholders in DA_Update; the row's UserID
            // column gets the logged-in user's ID, and Radif picks the row.
            qs = new OleDbCommand(ExitWork_Config.DA_Update, TalveBex.Common.SqlHelper.Connection);
            qs.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_EnterTime, exitTime);
            qs.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_ExitTime, ExitTm);
            qs.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_EmpDutyID, CDID);
            qs.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_ExtraMin, e1);
            qs.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_LateMIn, fe2);
            qs.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_Manyadi, checkBox1.Checked);
            qs.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_Notes, textBox2.Text);
            qs.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_ADDUserID, User.CurrentUser.ID);
            qs.Parameters.AddWithValue(ACCESS_PREFIX + ExitWork_Config.FLD_ID, Radif);
            qs.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            if (send)
                SendNotificationSMS(Radif);

            return true;
        }

        /// <summary>
        /// Skips the SMS when the selected member has no StandNotInTrafic value or SMS is disabled.
        /// Otherwise, if section 26 is set to send automatically, it passes that value first,
        /// followed by the form's texts, and tags the message with the row ID.
        /// </summary>
        private void SendNotificationSMS(int ExitID)
        {
            if (DutyList[cbx_EmpName.SelectedIndex].StandNotInTrafic == "")
                return;

            if (!ValdaLor.Code.SMS.Enable)
                return;

            string LineServiceNumber = "";
            string seErr = "";
            if (Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == 26).AutoSend)
            {
                string[] Numbers = new string[]{DutyList[cbx_EmpName.SelectedIndex].StandNotInTrafic,
                        cbx_EmpName.Text,textBox2.Text,E_Time.Text,E_Date.Text,
                        comboBox1.Text,comboBox2.Text};

                LineServiceNumber = "ExitID=" + ExitID.ToString();
                seErr = "";

                SMS.SendAutoSectionSMS(26, LineServiceNumber, Numbers, out seErr);

            }
        }
        /// <summary>
        /// After a save succeeds, clearing comboBox2 fires cbx_EmpName_TextChanged, which clears
        /// the staff selection, so the form stays open for the next entry.
        /// </summary>
        private void B_Default_Click(object sender, EventArgs e)
        {
            this.B_OK.Focus();

            if (!B_Save()) return;

            comboBox2.Text = "";
        }

        /// <summary>
        /// Once the form is filled, picking a date ticks checkBox1 on holidays and clears it on
        /// other days; an empty date leaves it as it is.
        /// </summary>
        private void E_Date_ValueChanged(object sender, EventArgs e)
        {
            if (E_Formed)
            {
                if (E_Date.Value == null)
                    return;

                if (ContractWorkGroupData.IsHoliday(E_Date.Value.Value))
                    checkBox1.Checked = true;
                else
                    checkBox1.Checked = false;
            }
        }
        #endregion

        /// <summary>
        /// Parameters are named with this prefix and the field's name; OleDb binds them by
        /// position, in the order they are added.
        /// </summary>
        private const string ACCESS_PREFIX = "@";

        /// <summary>
        /// The staff that record entries and exits (tblUsers) and the default picture of one.
        /// </summary>
        private static class USERS_Config
        {
            public const string FLD_ID = "ID";
            public const string FLD_Name = "Name";
            public const string FLD_StandCodes = "StandCodes";
            public const string FLD_StandNotInTrafic = "StandNotInTrafic";
            public const string FLD_childList = "ChildList";
            public const string FLD_RowsPerDay = "RowsPerDay";
            public const string FLD_MaxMin = "MaxMin";
            public const string DefaultPic = "0.jpg";
        }

        /// <summary>
        /// The staff list and the work periods (tblEmpDuty), and the staff's card number.
        /// </summary>
        private static class EmpDuty_DataAccess
        {
            /// <summary>
            /// Rows come sorted by Name, and this order is the order of both cbx_EmpName's items
            /// and DutyList.
            /// </summary>
            public const string QS_Users = "SELECT ID, Name, StandCodes, StandNotInTrafic, ChildList FROM tblUsers ORDER BY Name";
            public const string QS_Store = "SELECT ID, Name, RowsPerDay, MaxMin FROM tblEmpDuty ORDER BY Name";
        }

        private static class EmpDuty_Config
        {
            public const string FLD_Barcodes = "Barcodes";
        }

        /// <summary>
        /// One entry and exit of a staff member (tblExitWork).
        /// </summary>
        private static class ExitWork_Config
        {
            public const string FLD_ID = "ID";
            public const string FLD_ExitDate = "ExitDate";
            public const string FLD_ExitTime = "ExitTime";
            public const string FLD_EnterTime = "EnterTime";
            public const string FLD_ADDUserID = "ADDUserID";
            public const string FLD_EmpDutyID = "EmpDutyID";
            public const string FLD_Manyadi = "Manyadi";
            public const string FLD_Notes = "Notes";
            public const string FLD_ExtraMin = "ExtraMin";
            public const string FLD_LateMIn = "LateMin";
            public const string DA_SelectItem = "SELECT * FROM tblExitWork WHERE ID = @ID";
            /// <summary>
            /// Only the staff ID of the parent row is needed to preselect the member.
            /// </summary>
            public const string QS_GetUserData = "SELECT ADDUserID FROM tblExitWork WHERE ID = @ID";
            /// <summary>
            /// The staff member's open entry of the day (no exit yet) and the staff's card number.
            /// </summary>
            public const string QS_Flds = "SELECT tblExitWork.ID, tblExitWork.EnterTime, tblUsers.Barcodes FROM tblExitWork INNER JOIN tblUsers ON tblExitWork.ADDUserID = tblUsers.ID WHERE tblExitWork.ADDUserID = @ID AND tblExitWork.ExitDate = @ExitDate AND tblExitWork.ExitTime IS NULL";
            /// <summary>
            /// Keeps the staff link in ADDUserID and stores the logged-in user in the UserID
            /// column.
            /// </summary>
            public const string DA_Update = "UPDATE tblExitWork SET EnterTime = @EnterTime, ExitTime = @ExitTime, EmpDutyID = @EmpDutyID, ExtraMin = @ExtraMin, LateMin = @LateMin, Manyadi = @Manyadi, Notes = @Notes, UserID = @ADDUserID WHERE ID = @ID";
        }

        /// <summary>
        /// Holds both a staff member, using StandCode, StandNotInTrafic and ListChildID, and a work
        /// period, using RowsPerDay and MaxMin; ToString makes the combo boxes show Name.
        /// </summary>
        private class Duty
        {
            public int ID;
            public string Name;
            public string StandCode;
            public string[] ListChildID;
            public int RowsPerDay;
            public int MaxMin;
            public string StandNotInTrafic;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
