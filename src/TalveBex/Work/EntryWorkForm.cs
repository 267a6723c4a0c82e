/*
 * Records or edits one entry in TblWorkEntry: a work type, a date, a time, a status, a holiday
 * flag and a description. On load it reads every work from tblwork and every status from tbllock
 * into lists. It then fills the controls from an existing row when WorkId is nonzero, or picks a
 * work from a person row when pid is nonzero. Picking a work, either in the combo or by typing its
 * code, shows its image and limits cboLock to the statuses that work lists. On OK or F9,
 * CheckValidate runs the validator, looks for a row with the same work and date, and works out
 * overtime and lateness from the status start time. It then updates that row or inserts a new one,
 * and sends an SMS only for inserts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Properties;


namespace TalveBex.Work
{
    /// <summary>
    /// Entry Work Form
    /// </summary>
    public class EntryWorkForm : LocalForm
    {
        /// <summary>
        /// Nonzero puts the form in edit mode: LoadForm loads the TblWorkEntry row whose WorkId
        /// column equals it and disables the work, date and code fields. Zero means a new entry,
        /// which is also the only case where F9 works.
        /// </summary>
        int WorkId;
        /// <summary>
        /// When nonzero, LoadForm reads this TblPerson row and selects the work whose Id equals the
        /// person's code column.
        /// </summary>
        int pid;

        private IContainer components;
        private Button btnOk;
        private Button btnCancel;
        private GroupBox grpEntry;
        private TextBox txtCode;
        private Label lblTime;
        private Label lblWork;
        private Label lblCode;
        private Label lblDate;
        private ValidatorExtender vldE;
        private ComboBox cboLock;
        private Label lblLock;
        private CheckBox chkHoliday;
        private EasyCompletionComboBox cboWork;
        private TextBox txtDescription;
        private Label lblDescription;
        private EasyDateTime dtDate;
        private EasyDateTime txtTime;
        private Button btnEmptyPId;
        private Label lblBottomBar;
        private GroupBox grpImage;
        private PictureBox pcWorkImage;
        private Button btnRefresh;

        /// <summary>
        /// Every tbllock row, loaded once in LoadForm; it is the source both for refilling cboLock
        /// and for the start-time lookups in FindOverTime and FindLateTime.
        /// </summary>
        private List<WorkItem> LockList = new List<WorkItem>();
        /// <summary>
        /// Filled in the same loop and the same order as cboWork.Items, which lets SendEntrySms
        /// index it with cboWork.SelectedIndex.
        /// </summary>
        private List<WorkItem> WorkList = new List<WorkItem>();

        public EntryWorkForm(int wid, int pid)
            :base ()
        {
            InitializeComponent();
            this.WorkId = wid;
            this.pid = pid;
        }

        /// <summary>
        /// Set only at the end of LoadForm, so the date values assigned while loading do not make
        /// dtDate_ValueChanged overwrite chkHoliday.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// رویداد آغاز برنامه 
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        private void FrmWorkEntry_Load(object a, EventArgs c)
        {
            // These are the defaults for a new entry; in edit mode LoadForm replaces them with the
            // stored date and time.
            txtTime.Text = DateTime.Now.ToString("HH:mm");
            dtDate.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
                dtDate.UsePersianFormat = false;

            // In strict mode the user cannot change the date or time or refresh the clock, so an
            // entry keeps the values set above or the ones loaded from the row.
            if (TalveBex.ProductInfo.StrictWorkMode)
            {
                txtTime.Enabled = dtDate.Enabled = false;
                btnRefresh.Visible = false;
            }

            LoadForm();
        }

        /// <summary>
        /// بازیابی اطلاعات از پایگاه داده
        /// </summary>
        void LoadForm()
        {
            // The shared connection stays open for all three readers and is closed at the end of
            // LoadForm.
            Utils.OpenConnection();
            OleDbDataReader dr;
            //load worklist
            OleDbCommand com = new OleDbCommand("select * from tblwork", TalveBex.Common.SqlHelper.Connection);
            dr = com.ExecuteReader();
            while (dr.Read())
            {
                WorkItem ww = new WorkItem();
                ww.Title = dr["title"].ToString();
                ww.Id = (int)dr["id"];
                ww.Code = dr["Code"].ToString();
                ww.CCode = dr["CCode"].ToString();
                // An empty list falls back to "10", so such a work still offers the status whose
                // id is 10. A value such as "3,5" splits into {"3","5"}, and these strings are
                // later compared with lock ids in cboWork_SelectedIndexChanged.
                string tmpLockStatus = dr["LockStatus"].ToString();
                if (tmpLockStatus == "")
                    tmpLockStatus = "10";
                ww.LockStatus = tmpLockStatus.Split(',');
                cboWork.Items.Add(ww);
                WorkList.Add(ww);
            }
            dr.Close();

            //load lockStatuslist
            com = new OleDbCommand("select * from tbllock", TalveBex.Common.SqlHelper.Connection);
            dr = com.ExecuteReader();
            while (dr.Read())
            {
                WorkItem wl = new WorkItem();
                wl.Title = dr["title"].ToString();
                // In these items Id holds the status number, and StartTime is compared directly
                // with the result of Zaman.SetTime.
                wl.Id = (int)dr["LockStatus"];
                wl.StartTime = (int)dr["StartTime"];
                wl.Icon = (int)dr["icon"];
                LockList.Add(wl);
            }
            dr.Close();

            //Get Row info if entry row for edit
            if (WorkId != 0)
            {
                // Only the first matching row is read.
                OleDbCommand cmm = new OleDbCommand("select * from TblWorkEntry" +
                    " where WorkId=?", TalveBex.Common.SqlHelper.Connection);
                cmm.Parameters.AddWithValue("@id", WorkId);
                dr = cmm.ExecuteReader();
                dr.Read();

                //load data and set localform item data
                dtDate.Value = (DateTime)dr["WorkDate"];
                txtTime.Text = Zaman.GetTime((int)dr["WorkTime"]);

                //Set work and lock selected item in combobox
                foreach (WorkItem w in cboWork.Items)
                {
                    // Selecting the work fires cboWork_SelectedIndexChanged, which rebuilds
                    // cboLock; that is why the status search below has to come after this loop.
                    if (w.Id == int.Parse(dr["WorkId"].ToString()))
                    {
                        cboWork.SelectedItem = w;
                        break;
                    }
                }
                // cboLock now holds only the statuses allowed for the selected work, so a stored
                // status outside that list leaves nothing selected.
                foreach (WorkItem f in cboLock.Items)
                {
                    if (f.Id == int.Parse(dr["LockStatus"].ToString()))
                    {
                        cboLock.SelectedItem = f;
                        break;
                    }
                }

                //show more item data
                if ((bool)dr["IsEntery"])
                    chkHoliday.Checked = true;
                txtDescription.Text = dr["Description"].ToString();

                dr.Close();

                // Work and date are the key CheckValidate uses to find the row to update, so they
                // are frozen while editing.
                cboWork.Enabled = dtDate.Enabled = txtCode.Enabled = false;
                btnEmptyPId.Visible = false;
            }
            // Runs after the edit branch, so a nonzero pid can replace the work selected from the
            // stored row.
            if (pid!=0)
            {
                OleDbCommand cpidcom = new OleDbCommand("select pc.code,pc.Nid," +
                        "pc.EmployID,pc.Ename,pc.Fname " +
                        "from TblPerson as pc " +
                        "where pc.id=?", TalveBex.Common.SqlHelper.Connection);
                cpidcom.Parameters.AddWithValue("@pid", pid);
                OleDbDataReader cpiddr = cpidcom.ExecuteReader();
                cpiddr.Read();

                foreach (WorkItem w in cboWork.Items)
                {
                    if (w.Id == int.Parse(cpiddr["code"].ToString()))
                    {
                        cboWork.SelectedItem = w;
                        break;
                    }
                }
                cpiddr.Close();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            isLoaded = true;
        }


        /// <summary>
        /// رویداد کلیک روی دکمه خروج
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        void btnCancel_Click(object a, EventArgs c)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// رویداد تغییر شماره شخص
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        private void txtCode_TextChanged(object a, EventArgs c)
        {
            // ia stays true when no work's Code equals the typed text exactly.
            bool ia = true;
            foreach (WorkItem w in cboWork.Items)
            {
                if (w.Code == txtCode.Text)
                {
                    // Selecting the work runs cboWork_SelectedIndexChanged, which writes that same
                    // code back into txtCode and refreshes the image and statuses.
                    cboWork.SelectedItem = w;
                    ia = false;
                    break;
                }
            }
            if (ia)
            {
                // With index -1 cboWork_SelectedIndexChanged returns early, so cboLock keeps the
                // statuses of the previous work.
                cboWork.SelectedIndex = -1;
                // If the image file is missing, the previous picture stays on screen.
                if (System.IO.File.Exists(TalveBex.AppConstants.ApplicationPath + "\\Workimage\\personNotFound.png"))
                {
                    pcWorkImage.ImageLocation = TalveBex.AppConstants.ApplicationPath + "\\Workimage\\personNotFound.png";
                }
            }
        }

        /// <summary>
        /// رویداد تغییر نوع کار
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        private void cboWork_SelectedIndexChanged(object a, EventArgs c)
        {
            // if it is for loading
            if (cboWork.SelectedIndex < 0)
            {
                // -1 occurs when txtCode finds no match or when the selection is cleared.
                return;
            }
            // Any exception here is swallowed, leaving the image and status list as far as they
            // got.
            try
            {
                //
                // load work data to display PersonBox
                // 
                WorkItem cm = (WorkItem)cboWork.SelectedItem;
                txtCode.Text = cm.Code;
                // Image lookup order: Workimage\<Id>.jpg, for example 7.jpg for Id 7, then
                // Workimage\0.jpg; if neither file exists the picture is left unchanged.
                if (System.IO.File.Exists(TalveBex.AppConstants.ApplicationPath + "\\Workimage\\" + cm.Id.ToString() + ".jpg"))
                {
                    pcWorkImage.ImageLocation = TalveBex.AppConstants.ApplicationPath + "\\Workimage\\" + cm.Id.ToString() + ".jpg";
                }
                else if (System.IO.File.Exists(TalveBex.AppConstants.ApplicationPath + "\\Workimage\\0.jpg"))
                {
                    pcWorkImage.ImageLocation = TalveBex.AppConstants.ApplicationPath + "\\Workimage\\0.jpg";
                }
                //
                // fill lock list of this work
                //
                cboLock.Items.Clear();
                bool found = false;
                // The outer loop is over LockList, so cboLock follows tbllock order rather than
                // the order in the work's list, and a status id listed twice is added twice.
                foreach (WorkItem wl in LockList)
                {
                    foreach (string status in cm.LockStatus)
                    {
                        if (wl.Id.ToString() == status)
                        {
                            cboLock.Items.Add(wl);
                            found = true;
                        }
                    }
                }
                // When nothing matched, cboLock stays empty and the cboLock validation rule below
                // rejects the form.
                if (found)
                    cboLock.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// اعتبارسنجی ورودی ها
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        private void vldE_ValidatePro(object a, ValidateProEventArgs c)
        {
            // Dispatch is by control name. PerformDefault = false replaces the extender's own
            // check for these four controls, and ValidateOK = false makes vldE.Validate() return
            // false in CheckValidate.
            if (c.Control.Name == "cboWork")
            {
                c.PerformDefault = false;
                if (cboWork.SelectedIndex == -1)
                {
                    c.ErrorString = "لطفا نوع کار را تعیین نمایید";
                    c.ValidateOK = false;
                    return;
                }
	
            }
            else if (c.Control.Name == "cboLock")
            {
                c.PerformDefault = false;
                if (cboLock.SelectedIndex == -1)
                {
                    c.ErrorString = "لطفا وضعیت را تعیین نمایید";
                    c.ValidateOK = false;
                    return;
                }
            }
            else if (c.Control.Name == "dtDate")
            {
                c.PerformDefault = false;
                if (dtDate.Value == null)
                {
                    c.ErrorString = "لطفا تاریخ را تعیین نمایید";
                    c.ValidateOK = false;
                    return;
                }
            }
            else if (c.Control.Name == "txtTime")
            {
                c.PerformDefault = false;
                if (txtTime.Text == "") { c.ErrorString = "لطفا ساعت را تعیین نمایید"; c.ValidateOK = false; return; }
                // An empty time is caught first so that it gets its own message before the format
                // check in Zaman.ValidTime.
                if (!Zaman.ValidTime(txtTime.Text)) { c.ErrorString = "ساعت نامعتبر وارد شده است"; c.ValidateOK = false; return; }
            }
        }

        /// <summary>
        /// ثبت اطلاعات در پایگاه داده
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        void btnOk_Click(object a, EventArgs c)
        {
            // Moving focus to the button first makes the control being edited lose focus, so its
            // value is committed before it is validated.
            btnOk.Focus();
            if (!CheckValidate()) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// بررسی درستی اطلاعات ورودی
        /// </summary>
        /// <returns></returns> 
        private bool CheckValidate()
        {
            //It Is A Validatoror Expander For Check all inputs.
            if (!vldE.Validate()) return false;

            // Becomes true only when a new row is inserted; it is the sole trigger for
            // SendEntrySms.
            bool fillCbobackup = false;
            // Holds the Id of an existing row for the same work and date, or 0 when there is none;
            // after an insert it holds the new Id.
            int RowAlreadyInserted = 0; //There isn't this row for insert.
            int Wid = ((WorkItem)cboWork.SelectedItem).Id;//Get Work ID
            int LStatus = ((WorkItem)cboLock.SelectedItem).Id;//Get Lock Status ID

            Utils.OpenConnection();

            // Matching on work plus date keeps this form to one row per work per day; when several
            // rows match, only the first is used.
            OleDbCommand cmrow = new OleDbCommand("select * from TblWorkEntry where workid=? and" +
                " workdate=Cdate(?) ", TalveBex.Common.SqlHelper.Connection);
            cmrow.Parameters.AddWithValue("@workid", Wid); 
            cmrow.Parameters.AddWithValue("@DateToday", dtDate.Value.Value);

            OleDbDataReader drr = cmrow.ExecuteReader();

            if (drr.HasRows)
            {
                drr.Read();
                RowAlreadyInserted = (int)drr["Id"]; //Get Row ID For Update
            }
            
            drr.Close();

            // Only new entries ask about duplicates: strict mode refuses, otherwise the user
            // confirms the overwrite. In edit mode a matching row is updated silently, and with no
            // match a new row is inserted.
            if (WorkId==0)
            {
                if (RowAlreadyInserted > 0)
                {
                    if (TalveBex.ProductInfo.StrictWorkMode)
                    {
                        MessageBoxFa.Show("این ردیف قبلا ثبت شده است۰بجای ثبت مجدد میتوانید نمایشگر حضور یا نمایشگر حضور پیشرفته را برای مشاهده اطلاعات استفاده کنید.",
                            "ردیف قبلا ثبت شده است",
                            MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        TalveBex.Common.SqlHelper.Connection.Close();
                        return false;
                    }
                    else if (MessageBoxFa.Show("این ردیف قبلا ثبت شده است'در صورت تایید اطلاعات ردیف تغییر خواهد کرد'آیا ادامه میدهید?", "بروزرسانی رکورد؟", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                    {
                        TalveBex.Common.SqlHelper.Connection.Close();
                        return false;
                    }
          
                }
            }

            int tytime= Zaman.SetTime(txtTime.Text);
            // At most one of the two values is nonzero. Example with status StartTime 480: a
            // tytime of 450 gives overtime 30 and late 0, and a tytime of 500 gives overtime 0 and
            // late 20.
            int ToverTime = FindOverTime(tytime, LStatus); //Find over time in minits
            int late = FindLateTime(tytime, LStatus); //Find late time in minits
            

            // Strict mode keeps overtime only when orNpHkSjaM is set. Otherwise the user is asked,
            // and answering No sets overtime to zero.
            if (TalveBex.ProductInfo.StrictWorkMode)
            {
                if (!TalveBex.ProductInfo.orNpHkSjaM)
                    ToverTime = 0;
            }
            else
                if ((ToverTime>0) &&
                    (MessageBoxFa.Show("اضافه کاری محاسبه شده است'آیا فرد بصورت مسافرتی بوده است?", "تائید اضافه کاری", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No))
            {
                ToverTime = 0;
            }
            
            // The same rule applies to lateness, with KeepLateTime deciding in strict mode.
            if (TalveBex.ProductInfo.StrictWorkMode)
            {
                if (!TalveBex.ProductInfo.KeepLateTime)
                    late = 0;
            }
            else
                if ((late>0) &&
                    (MessageBoxFa.Show("تاخیر محاسبه شده است'آیا فرد بصورت مسافرتی بوده است?", "تائید تائید تاخیر در رسیدن به سر کار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No))
            {
                late = 0;
            }
            if (RowAlreadyInserted == 0)
            {
                fillCbobackup = true;

                // The new Id is max(Id)+1. On an empty table max returns DBNull, the cast throws,
                // the catch swallows it and newId stays 1.
                OleDbCommand newIdCommand = new OleDbCommand("select max(Id) from TblWorkEntry",
                    TalveBex.Common.SqlHelper.Connection);
                int newId = 1;
                try
                {
                    newId = (int)newIdCommand.ExecuteScalar() + 1;
                }
                catch
                {
                }

                OleDbCommand com = new OleDbCommand("insert into TblWorkEntry (Id,WorkId,workdate,worktime," +
                    "overtime,latetime,LockStatus,IsEntery,Description,UserId) " +
                    "values (?,?,?,?,?,?,?,?,?,?)", TalveBex.Common.SqlHelper.Connection);

                com.Parameters.AddWithValue("@newid", newId);
                com.Parameters.AddWithValue("@id", Wid);
                com.Parameters.AddWithValue("@da", dtDate.Value.Value);
                com.Parameters.AddWithValue("@ti", Zaman.SetTime(txtTime.Text));
                com.Parameters.AddWithValue("@ot", ToverTime);
                com.Parameters.AddWithValue("@lt", late);
                com.Parameters.AddWithValue("@lock", LStatus);
                com.Parameters.AddWithValue("@ien", chkHoliday.Checked);
                com.Parameters.AddWithValue("@desc", txtDescription.Text);
                com.Parameters.AddWithValue("@userid", User.CurrentUser.ID);
                com.ExecuteNonQuery();

                // The new Id is kept so that SendEntrySms can report it.
                RowAlreadyInserted = newId;
            }
            else
            {
                // An update never changes WorkId or WorkDate; it rewrites the remaining columns of
                // the row found by Id.
                OleDbCommand cm = new OleDbCommand("update tblworkentry set Worktime=?," +
                    "overtime=?,latetime=?,LockStatus=?," +
                    "IsEntery=?,[Description]=? ,UserId=? where Id=?", TalveBex.Common.SqlHelper.Connection);

                cm.Parameters.AddWithValue("@ti", tytime);
                cm.Parameters.AddWithValue("@ot", ToverTime);
                cm.Parameters.AddWithValue("@lt", late);
                cm.Parameters.AddWithValue("@lock", LStatus);
                cm.Parameters.AddWithValue("@ien", chkHoliday.Checked);
                cm.Parameters.AddWithValue("@disc", txtDescription.Text);
                cm.Parameters.AddWithValue("@userid", User.CurrentUser.ID);
                cm.Parameters.AddWithValue("@ibr", RowAlreadyInserted);

                cm.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            // The SMS is sent after the connection is closed, and only for inserted rows.
            if (fillCbobackup)
            {
                SendEntrySms(RowAlreadyInserted);
            }

            return true;
        }

        /// <summary>
        /// ارسال پیامک ثبت کار
        /// </summary>
        /// <param name="entryId"></param>
        private void SendEntrySms(int entryId)
        {
            // The selected index is used to read WorkList, which matches cboWork order. Nothing is
            // sent when the work has an empty CCode or SMS is disabled.
            if (WorkList[cboWork.SelectedIndex].CCode == "")
                return;
            if (!SMS.Enable)
                return;

            string message = "";
            string result = "";
            // Sending needs section 25 in SmsSections with AutoSend set; the message carries the
            // entry number and eight empty values.
            if (Array.Find<SMSSection>(TalveBex.AppConstants.SmsSections, s => s.ID == 25).AutoSend)
            {
                string[] values = new string[] { "", "", "", "", "", "", "", "" };
                message = "شماره ثبت: " + entryId.ToString();
                result = "";
                SMS.SendAutoSectionSMS(25, message, values, out result);
            }
        }

        /// <summary>
        /// محاسبه میزان اضافه کاری
        /// </summary>
        /// <param name="ti"></param>
        /// <param name="Lock"></param>
        /// <returns></returns>
        int FindOverTime(int ti, int Lock)
        {
            //for common time table
            foreach (WorkItem c in LockList)
            {
                // Uses the first status with this id. The result is the minutes before its start
                // time, or 0 when the time is not earlier or the id is absent.
                if (c.Id == Lock)
                {
                    if (c.StartTime > ti)
                        return c.StartTime - ti;
                }
            }
            return 0;
        }

        /// <summary>
        /// محاسبه میزان تاخیر
        /// </summary>
        /// <param name="ti"></param>
        /// <param name="Lock"></param>
        /// <returns></returns>
        int FindLateTime(int ti, int Lock)
        {
            //for common time table
            foreach (WorkItem c in LockList)
            {
                // Mirror of FindOverTime: returns minutes past the start time, or 0 when the time
                // is not later or the id is absent.
                if (c.Id == Lock)
                {
                    if (ti > c.StartTime)
                    {
                        return ti - c.StartTime;
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// رویداد کلیک روی خالی کردن کادر کد شخص
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        void btnEmptyPId_Click(object a, EventArgs c)
        {
            // Save and continue: the entry is stored without closing the form.
            btnOk.Focus();
            if (!CheckValidate()) return;
            // Clearing the code also clears the work selection through txtCode_TextChanged, ready
            // for the next entry; date, time and description are kept.
            txtCode.Text = "";
        }
        /// <summary>
        /// رویداد تغییر زمان در تاریخ روز
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        private void dtDate_ValueChanged(object a, EventArgs c)
        {
            // After loading, every date change recalculates chkHoliday from
            // ContractWorkGroupData.IsHoliday; the user can still change the box afterwards.
            if (isLoaded)
            {
                if (dtDate.Value == null) return;
                if (ContractWorkGroupData.IsHoliday(dtDate.Value.Value))
                {
                    chkHoliday.Checked = true;
                    return;
                }
                chkHoliday.Checked = false;
            }
        }

        /// <summary>
        /// رویداد فشردن کلیدهای کنترلی
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        private void NewEntryWorkForm_KeyDown(object a, KeyEventArgs c)
        {
            // KeyPreview is on, so the form sees these keys first. F9 runs save and continue only
            // for new entries, matching the button that is hidden in edit mode, and F10 acts like
            // OK.
            if (WorkId == 0 && c.KeyCode == Keys.F9)
                btnEmptyPId_Click(a, c);
            else if (c.KeyCode == Keys.F10)
                btnOk_Click(a, c);
        }

        /// <summary>
        /// به روز کردن ساعت
        /// </summary>
        /// <param name="a"></param>
        /// <param name="c"></param>
        private void btnRefresh_Click(object a, EventArgs c)
        {
            // Resets the time to the current clock in HH:mm, the same format the form uses at
            // load.
            txtTime.Text = DateTime.Now.ToString("HH:mm");
        }

        /// <summary>
        /// Releases the designer components, including the validator extender, before the base form
        /// is disposed.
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
        /// Builds the layout and wires the handlers used above. It marks the four validated
        /// controls as required, makes Enter trigger btnOk and Escape trigger btnCancel, and hooks
        /// the Load and KeyDown events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryWorkForm));
            this.grpEntry = new GroupBox();
            this.btnRefresh = new Button();
            this.grpImage = new GroupBox();
            this.pcWorkImage = new PictureBox();
            this.txtTime = new EasyDateTime();
            this.dtDate = new EasyDateTime();
            this.txtDescription = new TextBox();
            this.lblDescription = new Label();
            this.cboWork = new EasyCompletionComboBox();
            this.chkHoliday = new CheckBox();
            this.cboLock = new ComboBox();
            this.txtCode = new TextBox();
            this.lblDate = new Label();
            this.lblLock = new Label();
            this.lblTime = new Label();
            this.lblWork = new Label();
            this.lblCode = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.vldE = new ValidatorExtender(this.components);
            this.btnEmptyPId = new Button();
            this.lblBottomBar = new Label();
            this.grpEntry.SuspendLayout();
            this.grpImage.SuspendLayout();
            ((ISupportInitialize)(this.pcWorkImage)).BeginInit();
            this.SuspendLayout();
            // 
            // grpEntry
            // 
            this.grpEntry.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpEntry.Controls.Add(this.btnRefresh);
            this.grpEntry.Controls.Add(this.grpImage);
            this.grpEntry.Controls.Add(this.txtTime);
            this.grpEntry.Controls.Add(this.dtDate);
            this.grpEntry.Controls.Add(this.txtDescription);
            this.grpEntry.Controls.Add(this.lblDescription);
            this.grpEntry.Controls.Add(this.cboWork);
            this.grpEntry.Controls.Add(this.chkHoliday);
            this.grpEntry.Controls.Add(this.cboLock);
            this.grpEntry.Controls.Add(this.txtCode);
            this.grpEntry.Controls.Add(this.lblDate);
            this.grpEntry.Controls.Add(this.lblLock);
            this.grpEntry.Controls.Add(this.lblTime);
            this.grpEntry.Controls.Add(this.lblWork);
            this.grpEntry.Controls.Add(this.lblCode);
            this.grpEntry.Location = new Point(12, 12);
            this.grpEntry.Name = "grpEntry";
            this.grpEntry.Size = new Size(470, 269);
            this.grpEntry.TabIndex = 0;
            this.grpEntry.TabStop = false;
            this.grpEntry.Text = "مشخصات کار";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleName = "به روز کردن ساعت";
            this.btnRefresh.Image = Resources.Refresh_13;
            this.btnRefresh.Location = new Point(281, 133);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(21, 21);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // grpImage
            // 
            this.grpImage.Controls.Add(this.pcWorkImage);
            this.grpImage.Location = new Point(21, 20);
            this.grpImage.Name = "grpImage";
            this.grpImage.Size = new Size(120, 135);
            this.grpImage.TabIndex = 12;
            this.grpImage.TabStop = false;
            this.grpImage.Text = "تصویر";
            // 
            // pcWorkImage
            // 
            this.pcWorkImage.Cursor = Cursors.Default;
            this.pcWorkImage.Dock = DockStyle.Fill;
            this.pcWorkImage.Image = Resources.Emp;
            this.pcWorkImage.Location = new Point(3, 17);
            this.pcWorkImage.Name = "pcWorkImage";
            this.pcWorkImage.Size = new Size(114, 115);
            this.pcWorkImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pcWorkImage.TabIndex = 0;
            this.pcWorkImage.TabStop = false;
            // 
            // txtTime
            // 
            this.txtTime.AccessibleName = "ساعت";
            this.txtTime.CalendarRightToLeft = RightToLeft.Yes;
            this.txtTime.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.txtTime.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTime.Format = EasyDateTimeFormat.Time;
            this.txtTime.Location = new Point(308, 133);
            this.txtTime.Name = "txtTime";
            this.vldE.SetRequired(this.txtTime, true);
            this.txtTime.RightToLeft = RightToLeft.No;
            this.txtTime.Size = new Size(56, 22);
            this.txtTime.TabIndex = 4;
            this.txtTime.UsePersianFormat = true;
            this.txtTime.Value = new DateTime(2020, 12, 8, 0, 0, 0, 0);
            // 
            // dtDate
            // 
            this.dtDate.AccessibleName = "تاریخ";
            this.dtDate.CalendarRightToLeft = RightToLeft.Yes;
            this.dtDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtDate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtDate.Location = new Point(215, 105);
            this.dtDate.Name = "dtDate";
            this.vldE.SetRequired(this.dtDate, true);
            this.dtDate.RightToLeft = RightToLeft.No;
            this.dtDate.Size = new Size(149, 22);
            this.dtDate.TabIndex = 3;
            this.dtDate.UsePersianFormat = true;
            this.dtDate.ValueChanged += new EventHandler(this.dtDate_ValueChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.AccessibleName = "توضیحات";
            this.txtDescription.Location = new Point(21, 183);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(343, 69);
            this.txtDescription.TabIndex = 7;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new Point(371, 186);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(51, 13);
            this.lblDescription.TabIndex = 8;
            this.lblDescription.Text = "توضیحات:";
            // 
            // cboWork
            // 
            this.cboWork.AccessibleName = "نوع کار";
            this.cboWork.FormattingEnabled = true;
            this.cboWork.HighlightMatches = false;
            this.cboWork.Location = new Point(215, 51);
            this.cboWork.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cboWork.Name = "cboWork";
            this.vldE.SetRequired(this.cboWork, true);
            this.cboWork.Size = new Size(149, 21);
            this.cboWork.TabIndex = 1;
            this.cboWork.SelectedIndexChanged += new EventHandler(this.cboWork_SelectedIndexChanged);
            // 
            // chkHoliday
            // 
            this.chkHoliday.AutoSize = true;
            this.chkHoliday.Location = new Point(249, 160);
            this.chkHoliday.Name = "chkHoliday";
            this.chkHoliday.Size = new Size(115, 17);
            this.chkHoliday.TabIndex = 6;
            this.chkHoliday.Text = "روز تعطیل";
            this.chkHoliday.UseVisualStyleBackColor = true;
            // 
            // cboLock
            // 
            this.cboLock.AccessibleName = "وضعیت";
            this.cboLock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLock.FormattingEnabled = true;
            this.cboLock.Location = new Point(215, 78);
            this.cboLock.Name = "cboLock";
            this.vldE.SetRequired(this.cboLock, true);
            this.cboLock.Size = new Size(149, 21);
            this.cboLock.TabIndex = 2;
            // 
            // txtCode
            // 
            this.txtCode.AccessibleName = "کد کار";
            this.txtCode.Location = new Point(215, 24);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(149, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextChanged += new EventHandler(this.txtCode_TextChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(370, 108);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(32, 13);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "تاریخ:";
            // 
            // lblLock
            // 
            this.lblLock.AutoSize = true;
            this.lblLock.Location = new Point(371, 81);
            this.lblLock.Name = "lblLock";
            this.lblLock.Size = new Size(67, 13);
            this.lblLock.TabIndex = 0;
            this.lblLock.Text = "وضعیت:";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new Point(370, 136);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(64, 13);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "ساعت:";
            // 
            // lblWork
            // 
            this.lblWork.AutoSize = true;
            this.lblWork.Location = new Point(371, 55);
            this.lblWork.Name = "lblWork";
            this.lblWork.Size = new Size(93, 13);
            this.lblWork.TabIndex = 0;
            this.lblWork.Text = "نوع کار:";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new Point(371, 27);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(80, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "کد کار:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(326, 287);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "تایید";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(407, 287);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // vldE
            // 
            this.vldE.ValidatePro += new EventHandler<ValidateProEventArgs>(this.vldE_ValidatePro);
            // 
            // btnEmptyPId
            // 
            this.btnEmptyPId.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnEmptyPId.Location = new Point(220, 287);
            this.btnEmptyPId.Name = "btnEmptyPId";
            this.btnEmptyPId.Size = new Size(100, 23);
            this.btnEmptyPId.TabIndex = 1;
            this.btnEmptyPId.Text = "ثبت و ادامه (F9)";
            this.btnEmptyPId.UseVisualStyleBackColor = true;
            this.btnEmptyPId.Click += new EventHandler(this.btnEmptyPId_Click);
            // 
            // lblBottomBar
            // 
            this.lblBottomBar.BackColor = Color.FromArgb(128, 255, 128);
            this.lblBottomBar.Dock = DockStyle.Bottom;
            this.lblBottomBar.Location = new Point(0, 317);
            this.lblBottomBar.Name = "lblBottomBar";
            this.lblBottomBar.Size = new Size(494, 5);
            this.lblBottomBar.TabIndex = 16;
            this.lblBottomBar.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // EntryWorkForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(494, 322);
            this.Controls.Add(this.lblBottomBar);
            this.Controls.Add(this.grpEntry);
            this.Controls.Add(this.btnEmptyPId);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EntryWorkForm";
            this.Text = "ثبت کار";
            this.Load += new EventHandler(this.FrmWorkEntry_Load);
            this.KeyDown += new KeyEventHandler(this.NewEntryWorkForm_KeyDown);
            this.grpEntry.ResumeLayout(false);
            this.grpEntry.PerformLayout();
            this.grpImage.ResumeLayout(false);
            ((ISupportInitialize)(this.pcWorkImage)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// اطلاعات نوع کار یا وضعیت
        /// </summary>
        private class WorkItem
        {
            /// <summary>
            /// Serves both work rows and status rows: Code, CCode and LockStatus are filled only
            /// for works, and StartTime and Icon only for statuses.
            /// </summary>
            public int Id;
            public string Title;
            public string Code;
            public string[] LockStatus;
            public int StartTime;
            public int Icon;
            public string CCode;

            /// <summary>
            /// The combo boxes show this text, so each item is displayed by its Title.
            /// </summary>
            public override string ToString()
            {
                return Title;
            }
        }
    }
}
