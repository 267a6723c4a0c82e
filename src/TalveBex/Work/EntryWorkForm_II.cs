/*
 * Records a work entry for a person. LoadData fills the employee combo and its parallel empItems
 * list from one query, and fills AllEmployees from another. If W_ID or P_ID is nonzero, it then
 * preselects an existing tblIO record or a person. Choosing an employee, directly or by typing its
 * card code, fills the photo and rebuilds the person-type combo from AllEmployees. SaveData
 * validates the form, requires an earlier tblIO row for that person and date, works out late and
 * out amounts against MaxLate, inserts the row, and may send an SMS that refers to the earlier
 * row's ID.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Work
{
    public partial class EntryWorkForm_II : LocalForm
    {
        #region Variables
        /// <summary>
        /// One row type serves both lists. Combo items get CardCode, Code and PerTypes, while
        /// AllEmployees items get MaxLate and MaxOutMinutes. The other fields keep their defaults.
        /// </summary>
        private class EmployeeItems
        {
            public int ID;
            public string Name;
            public string Code;
            public string[] PerTypes;
            public int MaxLate;
            public int MaxOutMinutes;
            public string CardCode;

            /// <summary>
            /// The combos show items through ToString, so the Name text is what appears in both
            /// drop-downs.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// These are added in the same loop as cmbaEmployee.Items, so index i here is the same
        /// person as combo item i. SendMessage depends on that.
        /// </summary>
        List<EmployeeItems> empItems = new List<EmployeeItems>();
        List<EmployeeItems> AllEmployees = new List<EmployeeItems>();
        /// <summary>
        /// When nonzero, LoadData preloads the form from the tblIO rows matched by this value. Zero
        /// leaves the form blank.
        /// </summary>
        private int W_ID;
        /// <summary>
        /// When nonzero, LoadData selects the employee whose ID equals this tblPersonType row's
        /// PerType. It runs after the W_ID preload, so it wins when both are set.
        /// </summary>
        private int P_ID;
        #endregion

        #region Constructions and Destructions
        public EntryWorkForm_II(int wid, int pid)
        {
            InitializeComponent();

            W_ID = wid;
            P_ID = pid;
        }
        #endregion

        #region Other Events
        private void EntryWorkForm_II_Load(object sender, EventArgs e)
        {
            txtaTime.Text = DateTime.Now.ToString("09###-###-####");
 
            // Defaults the date to today. A W_ID preload in LoadData may overwrite it.
            txtaShamsiDate.Value = DateTime.Today;

            // فرمت تاریخ شمسی
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                txtaShamsiDate.UsePersianFormat = false;
            }

            // In strict mode the user can't change the date or time, or reset the time with the
            // refresh button.
            if (TalveBex.ProductInfo.StrictWorkMode)
            {
                txtaTime.Enabled = txtaShamsiDate.Enabled = false;
                btnRefresh.Visible = false;
            }

            LoadData();
        }

        /// <summary>
        /// Closes with an OK result without saving anything.
        /// </summary>
        private void btnaOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmbaEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection, as txtaName_TextChanged does, lands here with -1, and
            // nothing is changed.
            if (cmbaEmployee.SelectedIndex < 0)
                return;

            try
            {
                EmployeeItems emp = (EmployeeItems)cmbaEmployee.SelectedItem;

                txtaName.Text = emp.CardCode;

                // Shows the photo file named by the employee ID under the CrEpCuCGvm prefix,
                // falling back to "-1.jpg". If neither file exists, the previous image stays.
                if (File.Exists(TalveBex.ProductInfo.CrEpCuCGvm + emp.ID.ToString() + ".jpg"))
                {
                    picaEmployee.ImageLocation = TalveBex.ProductInfo.CrEpCuCGvm + emp.ID.ToString() + ".jpg";
                }
                else if (File.Exists(TalveBex.ProductInfo.CrEpCuCGvm + "-1.jpg"))
                {
                    picaEmployee.ImageLocation = TalveBex.ProductInfo.CrEpCuCGvm + "-1.jpg";
                }

                // Rebuilds the person-type list from AllEmployees entries whose ID text equals any
                // entry of emp.PerTypes. For example, PerTypes {"4","7"} adds the items with ID 4
                // and 7, in AllEmployees order. A "-1" entry matches nothing unless some ID is -1.
                cmbaPersonType.Items.Clear();
                bool found = false;
                foreach (EmployeeItems item in AllEmployees)
                {
                    foreach (string perType in emp.PerTypes)
                    {
                        if (item.ID.ToString() == perType)
                        {
                            cmbaPersonType.Items.Add(item);
                            found = true;
                        }
                    }
                }
                if (found)
                {
                    // Selects the first match so the required-field check on cmbaPersonType passes
                    // without another click.
                    cmbaPersonType.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Setting PerformDefault to false replaces the extender's own required check for these
        /// four controls with the checks below. Any other control keeps the default check.
        /// </summary>
        private void ValidatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "cmbaEmployee")
            {
                e.PerformDefault = false;
                if (cmbaEmployee.SelectedIndex == -1)
                {
                    e.ErrorString = "لطفا نام کاربر را مشخص کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cmbaPersonType")
            {
                e.PerformDefault = false;
                if (cmbaPersonType.SelectedIndex == -1)
                {
                    e.ErrorString = "لطفا نوع شخص را مشخص کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtaShamsiDate")
            {
                e.PerformDefault = false;
                if (!txtaShamsiDate.Value.HasValue)
                {
                    e.ErrorString = "لطفا تاریخ را مشخص کنید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtaTime")
            {
                e.PerformDefault = false;
                // The empty check runs first so Zaman.ValidTime only sees non-empty text.
                if (txtaTime.Text == "")
                {
                    e.ErrorString = "لطفا زمان را مشخص کنید";
                    e.ValidateOK = false;
                    return;
                }
                if (!Zaman.ValidTime(txtaTime.Text))
                {
                    e.ErrorString = "زمان وارد شده اشتباه می باشد";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Lets the user pick an employee by typing a card code. The first combo item whose
        /// CardCode equals the text exactly is selected, which runs
        /// cmbaEmployee_SelectedIndexChanged.
        /// </summary>
        private void txtaName_TextChanged(object sender, EventArgs e)
        {
            bool test = true;
            foreach (EmployeeItems item in cmbaEmployee.Items)
            {
                if (item.CardCode == txtaName.Text)
                {
                    cmbaEmployee.SelectedItem = item;
                    test = false;
                    break;
                }
            }
            // If no item matches, including when the box is empty, the selection is cleared and
            // the default "-1.jpg" photo is shown if present.
            if (test)
            {
                cmbaEmployee.SelectedIndex = -1;
                if (File.Exists(TalveBex.ProductInfo.CrEpCuCGvm + "-1.jpg"))
                {
                    picaEmployee.ImageLocation = TalveBex.ProductInfo.CrEpCuCGvm + "-1.jpg";
                }
            }
        }

        private void btnaSub_Click(object sender, EventArgs e)
        {
            // Moving focus to the button first makes the control being edited leave focus, so its
            // Leave and validation events run before SaveData reads the values.
            cmdaOK.Focus();
            if (!SaveData())
            {
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns by how much a falls short of MaxLate for the AllEmployees item with ID b. For
        /// example, MaxLate 480 and a 450 give 30. It returns 0 when a is at or past MaxLate, or
        /// when no item has ID b.
        /// </summary>
        private int isFutureTime(int a, int b)
        {
            foreach (EmployeeItems item in AllEmployees)
            {
                if (item.ID == b && item.MaxLate > a)
                {
                    return item.MaxLate - a;
                }
            }
            return 0;
        }

        /// <summary>
        /// Mirror of isFutureTime: returns by how much a passes MaxLate. For example, a 500 and
        /// MaxLate 480 give 20. At most one of the two returns a positive value for the same
        /// inputs.
        /// </summary>
        private int isTimeFreeOut(int a, int b)
        {
            foreach (EmployeeItems item in AllEmployees)
            {
                if (item.ID == b && a > item.MaxLate)
                {
                    return a - item.MaxLate;
                }
            }
            return 0;
        }

        /// <summary>
        /// Wired to cmdaSaveNew and F9. It saves but keeps the form open, then clears the card
        /// code. Through txtaName_TextChanged that also clears the employee unless some employee
        /// has an empty card code.
        /// </summary>
        private void btnaCancel_Click(object sender, EventArgs e)
        {
            cmdaOK.Focus();
            if (!SaveData())
            {
                return;
            }
            txtaName.Text = "";
        }

        private bool SaveData()
        {
            // Only after validation succeeds are both combos known to have a selection and the
            // date known to have a value. That is why the casts and txtaShamsiDate.Value.Value
            // below are reached only after this check.
            if (!ValidatorExtender1.Validate())
            {
                return false;
            }

            bool SendSms = false;
            int sms = 0;

            string PN = "";
            // ID is the employee whose earlier tblIO row is looked up. PID, from the person-type
            // combo, is what the new row stores and what the MaxLate lookups use.
            int ID = ((EmployeeItems)cmbaEmployee.SelectedItem).ID;
            int PID = ((EmployeeItems)cmbaPersonType.SelectedItem).ID;

            Utils.OpenConnection();

            OleDbCommand cmd = new OleDbCommand("SELECT TOP 1 ID,IOType,IOTime FROM tblIO WHERE PerID = @PID AND ShamsiDate = @SD ORDER BY PKey DESC", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@PID", ID);
            cmd.Parameters.AddWithValue("@SD", txtaShamsiDate.Value.Value);

            // Reads the newest tblIO row (highest PKey) for this person on the chosen date. sms
            // takes that row's ID and PN its IOType.
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                sms = (int)dr["ID"];
                PN = dr["IOType"].ToString();
            }
            dr.Close();

            // sms stays 0 when no row came back, so a new entry is refused until an earlier one
            // exists for that date. Each early return here closes the connection that was opened
            // above.
            if (sms == 0)
            {
                MessageBoxFa.Show("ابتدا ورود کاربر را ثبت نمایید" , "", MessageBoxFaButtons.OK , MessageBoxFaIcon.Error);
                TalveBex.Common.SqlHelper.Connection.Close();
                return false;
            }

            SendSms = true;
            // A non-empty IOType on the earlier row disables the SMS. In strict mode it refuses
            // the save outright; otherwise it asks the user, and No cancels.
            if (PN != "")
            {
                SendSms = false;
                if (TalveBex.ProductInfo.StrictWorkMode)
                {
                    MessageBoxFa.Show("در صورت ثبت یک عملیات ورود و یا خروج جدید بین دو مرخصی این فرد در زمان حقوق احتساب نخواهد شد .", "عدم ثبت ساعت کاری منظم", 
                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    TalveBex.Common.SqlHelper.Connection.Close();
                    return false;
                }

                if (MessageBoxFa.Show("آخرین وضعیت عملیات این شخص: در صورت ثبت یک عملیات ورود و یا خروج جدید بین دو مرخصی این فرد در زمان حقوق احتساب نخواهد شد. \nآیا مایل به ثبت اطلاعات هستید؟", 
                    "عدم ثبت ساعت کاری منظم", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    return false;
                }
            }

            // AccAbsent is the entered time as converted by Zaman.SetTime. The late and out
            // amounts are derived from it against the MaxLate of the PID person.
            int AccAbsent = Zaman.SetTime(txtaTime.Text);
            int AccLate = isFutureTime(AccAbsent, PID);
            int AccOut = isTimeFreeOut(AccAbsent, PID);

            // In strict mode the late amount is kept only if KeepLateTime is set. Otherwise the
            // user is asked whenever it is positive, and No zeroes it.
            if (TalveBex.ProductInfo.StrictWorkMode)
            {
                 if (!TalveBex.ProductInfo.KeepLateTime)
                {
                    AccLate = 0;
                }
            }
            else if (AccLate > 0 && MessageBoxFa.Show("جمع دقایق تاخیر در حقوق این فرد از حقوق وی کسر خواهد گردید . آیا مایل به ادامه هستید؟", "" , MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
            {
                AccLate = 0;
            }

            // The same pattern for the out amount: strict mode keeps it only when orNpHkSjaM is
            // set, and otherwise a positive value needs the user's Yes.
            if (TalveBex.ProductInfo.StrictWorkMode)
            {
                if (!TalveBex.ProductInfo.orNpHkSjaM)
                {
                    AccOut = 0;
                }
            }
            else if (AccOut > 0 && MessageBoxFa.Show("شما برای این شخص در زمان ورود و خروج بر روی بند های ممنوعه زمان اضافه ای را وارد کردید. آیا مایل به ادامه هستید؟", 
                "", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
            {
                AccOut = 0;
            }

            OleDbCommand cmd4 = new OleDbCommand("INSERT INTO tblIO (IOTime,AccLate,AccOut,PerID,Description,ResponsibleID,SMSID) VALUES (@P1,@P2,@P3,@P4,@P5,@P6,@P7)", TalveBex.Common.SqlHelper.Connection);
            cmd4.Parameters.AddWithValue("@P1", AccAbsent);
            cmd4.Parameters.AddWithValue("@P2", AccLate);
            cmd4.Parameters.AddWithValue("@P3", AccOut);
            cmd4.Parameters.AddWithValue("@P4",PID);
            cmd4.Parameters.AddWithValue("@P5", txtaDescription.Text);
            cmd4.Parameters.AddWithValue("@P6",User.CurrentUser.ID);
            // SMSID stores the ID of the earlier row found above, which links the two entries.
            cmd4.Parameters.AddWithValue("@P7",sms);
            cmd4.ExecuteNonQuery();

            TalveBex.Common.SqlHelper.Connection.Close();

            // The SMS goes out only after the insert and after the connection is closed.
            if (SendSms)
            {
                SendMessage(sms);
            }

            return true;
        }

        /// <summary>
        /// Looks up the selected person in empItems by combo index, which relies on the two lists
        /// being filled in the same order. It returns early when that person has an empty Code or
        /// SMS is disabled.
        /// </summary>
        private void SendMessage(int SmsID)
        {
            if (empItems[cmbaEmployee.SelectedIndex].Code == "")
                return;

            //بررسی فعال بودن پیامک
            if (!SMS.Enable)
                return;

            // بررسی وضعیت اس ام اس های مربوط به منشی
            string[] ContactData = null;
            string a = "";
            string retV = "";
            // Sends only when SMS section 25 is set to AutoSend. The message is a new line plus
            // "ID: " and the linked row ID, for example "\r\nID: 57", with eight empty contact
            // fields.
            if (Array.Find<SMSSection>(TalveBex.AppConstants.SmsSections, delegate(SMSSection s) { return s.ID == 25; }).AutoSend == true)
            {
                ContactData = new string[8] { "", "", "", "", "", "", "", "" };
                a = "\r\n" + "ID: " + SmsID.ToString();
                retV = "";
                SMS.SendAutoSectionSMS(25, a, ContactData, out retV);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a child control has focus. F9
        /// saves and stays open; F10 saves and closes.
        /// </summary>
        private void EntryWorkForm_II_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9) btnaCancel_Click(sender, e);

            else if (e.KeyCode == Keys.F10) btnaSub_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Sets the time box to the current clock time in 24-hour hours and minutes, for
            // example 14:05.
            txtaTime.Text = DateTime.Now.ToString("HH:mm");
        }

        #endregion

        #region Functions and Procedures
        private void LoadData()
        {
            Utils.OpenConnection();

            // Fills the employee combo and empItems together. PerType is a comma-separated list of
            // IDs; an empty value becomes "-1", so the person-type list can still be built without
            // error.
            OleDbDataReader dr = new OleDbCommand("SELECT P2.PTypeName FROM tblPersonType AS P2 WHERE ID IN(SELECT PTypeID FROM tblPerson WHERE PerType=3 GROUP BY PTypeID) ORDER BY P2.PTypeName ASC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                EmployeeItems wI = new EmployeeItems();
                wI.Name = dr["PTypeName"].ToString();
                wI.ID = (int)dr["ID"];
                wI.CardCode = dr["CardCode"].ToString();
                wI.Code = dr["PerCode"].ToString();
                string a = dr["PerType"].ToString();
                if (a == "") a = "-1";
                wI.PerTypes = a.Split(',');
                cmbaEmployee.Items.Add(wI);
                empItems.Add(wI);
            }
            dr.Close();

            // بارگیری اطلاعات پرسنل
            dr = new OleDbCommand("SELECT P.PerCode FROM tblPerson AS P LEFT JOIN tblPersonType AS PT ON PT.ID = P.PTypeID WHERE PType=3 ORDER BY P.PTitle ASC", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // Fills AllEmployees, the source for the person-type combo and for the MaxLate lookups
            // in isFutureTime and isTimeFreeOut.
            while (dr.Read())
            {
                EmployeeItems wI = new EmployeeItems();
                wI.Name = dr["PerCode"].ToString();
                wI.ID = (int)dr["ID"];
                wI.MaxLate = (int)dr["MaxLate"];
                wI.MaxOutMinutes = (int)dr["MaxOutMinutes"];
                AllEmployees.Add(wI);
            }
            dr.Close();

            // بارگیری اطلاعات درصورت انتخاب آی دی و یا پی آی دی در ابتدای زمان بارگیری فرم
            if (W_ID != 0)
            {
                // The employee is selected before the person type because selecting it runs
                // cmbaEmployee_SelectedIndexChanged, which rebuilds cmbaPersonType. The
                // person-type search below then runs over that rebuilt list.
                OleDbCommand cmd = new OleDbCommand
                    (@"SELECT IO.IOTime,IO.PerID,IO.Description,IO.ShamsiDate,IO.IOType,PT.PerType 
                FROM tblIO AS IO
                LEFT JOIN tblPersonType AS PT
                ON ( IO.PerID = PT.ID )
                WHERE IO.PerID=@P1", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@P1", W_ID);
                dr = cmd.ExecuteReader();
                // Only the first row returned is used.
                dr.Read();
                txtaShamsiDate.Value = (DateTime)dr["ShamsiDate"];
                if (dr["IOTime"].ToString() != "")
                    txtaTime.Text = Zaman.GetTime((int)dr["IOTime"]);
                foreach (EmployeeItems item in cmbaEmployee.Items)
                {
                    if (item.ID == int.Parse(dr["PerType"].ToString()))
                    {
                        cmbaEmployee.SelectedItem = item;
                        break;
                    }
                }
                if (dr["PerID"].ToString() != "")
                {
                    foreach (EmployeeItems item in cmbaPersonType.Items)
                    {
                        if (item.ID == int.Parse(dr["PerID"].ToString()))
                        {
                            cmbaPersonType.SelectedItem = item;
                            break;
                        }
                    }
                }
                txtaDescription.Text = dr["Description"].ToString();
                dr.Close();
            }

            if (P_ID != 0)
            {
                OleDbCommand cmd = new OleDbCommand
                    (@"SELECT PerType FROM tblPersonType AS PT WHERE ID=@P1", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@P1", P_ID);
                dr = cmd.ExecuteReader();
                dr.Read();
                foreach (EmployeeItems item in cmbaEmployee.Items)
                {
                    if (item.ID == int.Parse(dr["PerType"].ToString()))
                    {
                        cmbaEmployee.SelectedItem = item;
                        break;
                    }
                }
                dr.Close();
            }

            // Both readers are closed before this, and the connection is closed here on every path
            // that finishes normally.
            TalveBex.Common.SqlHelper.Connection.Close();
        }
        #endregion
    }
}
