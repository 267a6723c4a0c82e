/*
 * Provides a dialog that creates or edits one Mission row per manager and date, backed by an OLE
 * DB connection. On load it fills the manager combo and a hidden pool of candidate doers from the
 * Users table, then optionally preloads a stored mission or a project's manager. Picking a
 * manager, by combo or by typing a username, shows the manager's picture and rebuilds the doer
 * combo from the pool using the manager's ProjectID list. On OK the validator runs first, then the
 * code updates the mission already stored for that manager and date, or inserts a new one.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using System.Collections.Generic;

namespace TalveBex.Work
{
    public partial class MissionWorkForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// ID of a Mission row to preload; 0 means none. The save path does not use it: btnOK_Click
        /// finds the row by manager and date instead.
        /// </summary>
        private int wOrkID = 0;
        /// <summary>
        /// ID of a project whose ManagerID preselects the manager; 0 skips it.
        /// </summary>
        private int pRjectID = 0;
        public MissionWorkForm(int wid,int pid)
        {
            InitializeComponent();

            wOrkID = wid;
            pRjectID = pid;
        }


        /// <summary>
        /// Row holder for both combos; ToString returns FullName, so that is what the combos
        /// display. Manager items fill UserName and PrjIDs, doer items fill RPR, and the other
        /// fields keep their defaults.
        /// </summary>
        class mwusers
        {
            public int ID;
            public string FullName;
            public string UserName;
            public int RPR;
            /// <summary>
            /// Pieces of the comma-separated ProjectID column, compared as strings to doer IDs, so
            /// "12" matches ID 12 only by exact text.
            /// </summary>
            public string[] PrjIDs;
            public override string ToString()
            {
                return FullName;
            }
        }

        /// <summary>
        /// Candidate doers, filled once in Load_Data; cbUser is rebuilt from this list on every
        /// manager change.
        /// </summary>
        List<mwusers> prjusers = new List<mwusers>();

        private void MissionWorkForm_Load(object sender, EventArgs e)
        {
            // Defaults are set before Load_Data so that values from a stored mission overwrite
            // them.
            mskFromTime.Text = Zaman.GetDate();
            udDate.Value = DateTime.Today;
            if (Utils.DisplayData.EnterDateLanguage == 1)
                udDate.UsePersianFormat = false;

            Load_Data();
        }

        private void Load_Data()
        {
            Utils.OpenConnection();

            // Managers are undeleted users whose OUA is below the current user's, plus the current
            // user.
            OleDbDataReader rd = new OleDbCommand("SELECT Users.ID, [FamilyName] & ' ' & [FirstName] AS FullName, Users.UserName, Users.ProjectID FROM(Users) WHERE ((Users.IsDelete = 0)) AND ((Users.OUA < (SELECT Users.OUA FROM Users WHERE Users.ID=" + User.CurrentUser.ID + "))or(Users.ID=" + User.CurrentUser.ID + "))", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rd.Read())
            {
                mwusers usr = new mwusers();
                usr.UserName = rd["UserName"].ToString();
                usr.ID = (int)rd["ID"];
                usr.FullName = rd["FullName"].ToString();
                string ids = rd["ProjectID"].ToString();
                // An empty ProjectID becomes "0", so Split still yields one entry instead of an
                // empty string.
                if (ids == "")
                    ids = "0";
                usr.PrjIDs = ids.Split(',');

                cbManager.Items.Add(usr);
            }
            rd.Close();
            // Doer pool: undeleted users with RPR 3 and OUA strictly below the current user's, so
            // unlike the manager list it excludes the current user; ordered by full name, then ID.
            rd = new OleDbCommand("SELECT Users.ID, [FamilyName] & ' ' & [FirstName] AS FullName, Users.UserName, Users.RPR, Users.IsDelete, Users.ProjectID FROM Users WHERE ((Users.IsDelete)=False) AND ((Users.RPR)=3) AND ((Users.OUA)<(SELECT Users.OUA FROM Users WHERE Users.ID=" + User.CurrentUser.ID + ")) ORDER BY [FamilyName] & ' ' & [FirstName], Users.ID;", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rd.Read())
            {
                mwusers usr = new mwusers();
                usr.FullName = rd["FullName"].ToString();
                usr.ID = (int)rd["ID"];
                // RPR is later passed to Zaman.GetTime as the start time when All day is checked.
                usr.RPR = (int)rd["RPR"];
                prjusers.Add(usr);
            }
            rd.Close();

            if (wOrkID != 0)
            {
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM Mission WHERE ID=@id", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@id", wOrkID);
                rd = cmd.ExecuteReader();
                rd.Read();
                udDate.Value = (DateTime)rd["Date"];

                foreach (mwusers item in cbManager.Items)
                {
                    if (item.ID == int.Parse(rd["ManagerID"].ToString()))
                    {
                        cbManager.SelectedItem = item;
                        break;
                    }
                }


                foreach (mwusers item in cbUser.Items)
                {
                    if (item.ID == int.Parse(rd["ToDoerID"].ToString()))
                    {
                        cbUser.SelectedItem = item;
                        break;
                    }
                }

                if (rd["StarTime"].ToString() == "")
                {
                    mskFromTime.Text = ValdaLor.EasyDateTimeFormat.Time24.ToString();
                }
                else
                {
                    // StarTime holds an integer as text, the same form Zaman.SetTime produces in
                    // btnOK_Click; GetTime turns it back into a time string.
                    int tt2 = int.Parse(rd["StarTime"].ToString());
                    mskFromTime.Text = Zaman.GetTime(tt2);
                }

                txtMissionAction.Text = rd["Action"].ToString();

                rd.Close();

            }


            // Runs after the mission preload, so when both IDs are given the project's manager is
            // the one left selected.
            if (pRjectID != 0)
            {
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM Projects WHERE ID=@id", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@id", pRjectID);
                rd = cmd.ExecuteReader();
                rd.Read();
                foreach (mwusers item in cbManager.Items)
                {
                    if (item.ID == int.Parse(rd["ManagerID"].ToString()))
                    {
                        cbManager.SelectedItem = item;
                        break;
                    }
                }
                rd.Close();
            }

            // Each handler that touches the database reopens the connection through
            // Utils.OpenConnection and closes it when done.
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// An exact, case-sensitive username match selects that manager, and its handler writes the
        /// username back. With no match, the selection is cleared and the default Emp.png is shown
        /// if present. cbManager_SelectedIndexChanged returns early on -1, so the old cbUser items
        /// remain.
        /// </summary>
        private void txtPersonnelCode_TextChanged(object sender, EventArgs e)
        {
            bool find = true;
            foreach (mwusers item in cbManager.Items)
            {
                if (item.UserName == txtManagerUsername.Text)
                {
                    cbManager.SelectedItem = item;
                    find = false;
                    break;
                }
            }
            if (find)
            {
                cbManager.SelectedIndex = -1;
                if (System.IO.File.Exists(TalveBex.ProductInfo.CrEpCuCGvm + "Emp.png"))
                {
                    picManager.ImageLocation = TalveBex.ProductInfo.CrEpCuCGvm + "Emp.png";
                }
            }
        }

        private void cbManager_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 comes from clearing the selection, so nothing is rebuilt or shown in that
            // case.
            if (cbManager.SelectedIndex < 0)
                return;

            try {
                mwusers stf = (mwusers)cbManager.SelectedItem;
                txtManagerUsername.Text = stf.UserName;

                // The photo path is the base folder plus "\\Personnel\\", the ID and ".jpg", e.g.
                // ID 7 gives ...\Personnel\7.jpg; otherwise Emp.png is used when it exists.
                if (System.IO.File.Exists(TalveBex.ProductInfo.CrEpCuCGvm + "\\Personnel\\" + stf.ID.ToString() + ".jpg"))
                {
                    picManager.ImageLocation = TalveBex.ProductInfo.CrEpCuCGvm + "\\Personnel\\" + stf.ID.ToString()+ ".jpg";
                }
                else if (System.IO.File.Exists(TalveBex.ProductInfo.CrEpCuCGvm + "Emp.png"))
                {
                    picManager.ImageLocation = TalveBex.ProductInfo.CrEpCuCGvm + "Emp.png";
                }

                cbUser.Items.Clear();
                bool hy = false;
                // Adds each pool user whose ID text equals an entry of the manager's PrjIDs. For
                // PrjIDs {"9","4"} it adds users 4 and 9 in pool order, and an ID repeated in the
                // list is added once per repeat.
                foreach (mwusers item in prjusers)
                {
                    foreach (string s in stf.PrjIDs)
                    {
                        if (item.ID.ToString() == s)
                        {
                            cbUser.Items.Add(item);
                            hy = true;
                        }
                    }
                }

                if (hy)
                {
                    // Selecting the first doer satisfies the cbUser check and raises
                    // cbUser.SelectedIndexChanged, which is wired to chkAllDay_CheckedChanged, so
                    // the locked All day time follows the new doer.
                    cbUser.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        private void Validator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // For these four controls the built-in required check is replaced (PerformDefault =
            // false) by the checks below; other controls keep the default behaviour.
            if (e.Control.Name == "cbManager")
            {
                e.PerformDefault = false;
                if (cbManager.SelectedIndex == -1)
                {
                    e.ErrorString = ValdaLor.Classes.Language.GetString("{ValueRequired}");
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cbUser")
            {
                e.PerformDefault = false;
                if (cbUser.SelectedIndex == -1)
                {
                    e.ErrorString = ValdaLor.Classes.Language.GetString("{ValueRequired}");
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "udDate")
            {
                e.PerformDefault = false;
                if (!udDate.Value.HasValue)
                {
                    e.ErrorString = ValdaLor.Classes.Language.GetString("{ValueRequired}");
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "mskFromTime")
            {
                e.PerformDefault = false;
                // Empty text gives {ValueRequired}; otherwise the text must pass Zaman.ValidTime
                // or it gives {InvalidValue}.
                if (mskFromTime.Text == "")
                {
                    e.ErrorString = ValdaLor.Classes.Language.GetString("{ValueRequired}");
                    e.ValidateOK = false;
                    return;
                }
                if (!ValdaLor.Classes.Zaman.ValidTime(mskFromTime.Text))
                {
                    e.ErrorString = ValdaLor.Classes.Language.GetString("{InvalidValue}");
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Validator.Validate())
                return;


            int strt = 0;
            // Validation has confirmed both combos have a selection, so these casts get items.
            int MngrID = ((mwusers)cbManager.SelectedItem).ID;
            int UsrID = ((mwusers)cbUser.SelectedItem).ID;
            Utils.OpenConnection();

            // A manager has at most one mission per date here. If a row exists, its ID decides the
            // update below; otherwise a new row is inserted.
            OleDbCommand cmd = new OleDbCommand("SELECT Mission.ID AS NO FROM Mission WHERE Mission.ManagerID=@p AND Mission.[Date]=@dd", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@p", MngrID);
            cmd.Parameters.AddWithValue("@dd", udDate.Value.Value);
            OleDbDataReader rd = cmd.ExecuteReader();
            if (rd.HasRows)
            {
                rd.Read();
                strt = (int)rd["NO"];
            }
            rd.Close();

            // The time text becomes an integer, which is stored as a string in both branches.
            int newstrt = ValdaLor.Classes.Zaman.SetTime(mskFromTime.Text);

            if (strt == 0)
            {
                // MID is the current maximum plus 1. On an empty table Max returns DBNull, the
                // cast throws and is swallowed, and nm stays 1.
                cmd = new OleDbCommand("SELECT Max(Mission.MID) AS NO FROM Mission", TalveBex.Common.SqlHelper.Connection);
                int nm = 1;
                try
                {
                    nm = (int)cmd.ExecuteScalar() + 1;
                }
                catch
                {
                }


                cmd = new OleDbCommand("INSERT INTO Mission(MID,ManagerID,[Date],[ToDoerID],[StarTime],[Action],[OUA])values(@m,@sm,@dd,@ms,@st,@a,@ouaid)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@m", nm);
                cmd.Parameters.AddWithValue("@sm", MngrID);
                cmd.Parameters.AddWithValue("@dd", udDate.Value.Value);
                cmd.Parameters.AddWithValue("@ms", UsrID);
                cmd.Parameters.AddWithValue("@st", newstrt.ToString());
                cmd.Parameters.AddWithValue("@a", txtMissionAction.Text);
                cmd.Parameters.AddWithValue("@ouaid", ValdaLor.Classes.User.CurrentUser.ID);
                cmd.ExecuteNonQuery();
            }
            else
            {
                // ManagerID, Date and MID stay as stored; only the doer, start time, action and
                // OUA change.
                cmd = new OleDbCommand("UPDATE Mission SET ToDoerID=@p1,StarTime=@st,[Action]=@pid,OUA=@ouaid WHERE ID=@id", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@p1", UsrID);
                cmd.Parameters.AddWithValue("@st", newstrt.ToString());
                cmd.Parameters.AddWithValue("@pid", txtMissionAction.Text);
                cmd.Parameters.AddWithValue("@ouaid", ValdaLor.Classes.User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("@id", strt);
                cmd.ExecuteNonQuery();
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void chkAllDay_CheckedChanged(object sender, EventArgs e)
        {
            // Shares this handler with cbUser's selection change. The time is copied from the
            // selected doer's RPR and locked. With no doer selected, stf is null, the exception is
            // swallowed, and the time stays unchanged and editable.
            if (chkAllDay.Checked)
            {
                try
                {
                    mwusers stf = (mwusers)cbUser.SelectedItem;
                    mskFromTime.Text = Zaman.GetTime(stf.RPR);
                    mskFromTime.Enabled = false;
                }
                catch
                {
                }
            }
            else
            {
                mskFromTime.Enabled = true;
            }
        }

        private void MissionWorkForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 acts as OK; KeyPreview on the form lets it see the key before the focused
            // control.
            if (e.KeyCode == Keys.F10)
            {
                btnOK_Click(sender, e);
            }
        }

    }
}
