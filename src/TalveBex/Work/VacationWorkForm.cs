using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Work
{
    /// <summary>
    /// Records a vacation (leave) for a staff member and day in tblWorkDaily; the minutes go into
    /// the Vacation column that WorkDailyListForm adds up under the vacation heading.
    /// </summary>
    public partial class VacationWorkForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Staff chosen in the list (its row has no entry for the day yet); 0 when none.
        /// </summary>
        private int StaffID = 0;
        /// <summary>
        /// tblWorkDaily row chosen in the list; when not 0 its staff and date are shown and kept.
        /// </summary>
        private int DailyEntryID = 0;

        /// <summary>
        /// The day's row first and the staff second, as the lists pass them to the sibling forms (wid, pid).
        /// </summary>
        public VacationWorkForm(int dailyEntryId, int staffId)
        {
            InitializeComponent();
            StaffID = staffId;
            DailyEntryID = dailyEntryId;
        }

        /// <summary>
        /// One staff entry of the combo; ToString supplies the text it shows.
        /// </summary>
        class StaffItem
        {
            public int ID;
            public string FullName;
            public override string ToString()
            {
                return FullName;
            }
        }

        private void VacationWorkForm_Load(object sender, EventArgs e)
        {
            udDate.Value = DateTime.Today;

            Utils.OpenConnection();
            OleDbDataReader rd = new OleDbCommand("SELECT * FROM [tblStaffs]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rd.Read())
            {
                StaffItem staff = new StaffItem();
                staff.ID = (int)rd["ID"];
                staff.FullName = rd["FullName"].ToString();
                cbStaff.Items.Add(staff);
            }
            rd.Close();

            if (DailyEntryID != 0)
            {
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM [tblWorkDaily] WHERE ID=?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@ID", DailyEntryID);
                rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    StaffID = (int)rd["StaffID"];
                    udDate.Value = (DateTime)rd["DateEntering"];
                    if (rd["Vacation"].ToString() != "")
                        mskTime.Text = Zaman.GetTime((int)rd["Vacation"]);
                }
                rd.Close();
                // The row keeps its staff and date; only the value below is changed.
                cbStaff.Enabled = udDate.Enabled = false;
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            foreach (StaffItem item in cbStaff.Items)
            {
                if (item.ID == StaffID)
                {
                    cbStaff.SelectedItem = item;
                    break;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "cbStaff")
            {
                e.PerformDefault = false;
                if (cbStaff.SelectedIndex == -1)
                {
                    e.ErrorString = "این مقدار الزامی است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "udDate")
            {
                e.PerformDefault = false;
                if (!udDate.Value.HasValue)
                {
                    e.ErrorString = "این مقدار الزامی است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "mskTime")
            {
                e.PerformDefault = false;
                if (mskTime.Text == "")
                {
                    e.ErrorString = "این مقدار الزامی است";
                    e.ValidateOK = false;
                    return;
                }
                if (!Zaman.ValidTime(mskTime.Text))
                {
                    e.ErrorString = "مقدار وارد شده نیاز به اصلاح دارد";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the vacation minutes into the chosen tblWorkDaily row, or into the staff's row of that
        /// day; a staff with no row for the day gets a new one holding only this value.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Validator.Validate())
                return;

            int staffId = ((StaffItem)cbStaff.SelectedItem).ID;
            DateTime date = udDate.Value.Value.Date;
            Utils.OpenConnection();

            int entryId = DailyEntryID;
            OleDbCommand cmd;
            if (entryId == 0)
            {
                cmd = new OleDbCommand("SELECT ID FROM [tblWorkDaily] WHERE StaffID=? AND DateEntering=?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@StaffID", staffId);
                cmd.Parameters.AddWithValue("@DateEntering", date);
                object found = cmd.ExecuteScalar();
                if (found != null && found != DBNull.Value)
                    entryId = (int)found;
            }

            if (entryId == 0)
            {
                // On an empty table Max returns DBNull, the cast throws and the first row gets 1.
                cmd = new OleDbCommand("SELECT Max(ID) FROM [tblWorkDaily]", TalveBex.Common.SqlHelper.Connection);
                int newId = 1;
                try
                {
                    newId = (int)cmd.ExecuteScalar() + 1;
                }
                catch
                {
                }
                cmd = new OleDbCommand("INSERT INTO [tblWorkDaily] (ID, StaffID, DateEntering, Vacation, IsConfirmed, RecorderDaily) VALUES (?, ?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@ID", newId);
                cmd.Parameters.AddWithValue("@StaffID", staffId);
                cmd.Parameters.AddWithValue("@DateEntering", date);
                cmd.Parameters.AddWithValue("@Vacation", Zaman.SetTime(mskTime.Text));
                cmd.Parameters.AddWithValue("@IsConfirmed", false);
                cmd.Parameters.AddWithValue("@RecorderDaily", User.CurrentUser.ID);
                cmd.ExecuteNonQuery();
            }
            else
            {
                cmd = new OleDbCommand("UPDATE [tblWorkDaily] SET Vacation=?, RecorderDaily=? WHERE ID=?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Vacation", Zaman.SetTime(mskTime.Text));
                cmd.Parameters.AddWithValue("@RecorderDaily", User.CurrentUser.ID);
                cmd.Parameters.AddWithValue("@ID", entryId);
                cmd.ExecuteNonQuery();
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// F10 runs the same validation and save as OK.
        /// </summary>
        private void VacationWorkForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                btnOK_Click(sender, e);
            }
        }
    }
}
