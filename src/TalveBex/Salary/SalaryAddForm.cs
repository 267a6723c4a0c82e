/*
 * Lets a user create or edit one monthly salary record for a staff member in a Windows Forms
 * dialog. The constructor stores the record ID and the mode string m. On load, the form fills the
 * year and month lists from the Persian calendar and loads the active staff. It also reads
 * hour-column names and, in SalaryPlus or AS, extra items. When the ID is non-zero, it copies the
 * stored Salary row and its SalaryValues lines into the controls. The staff code box and staff
 * combo keep each other in step, and each staff selection calls CalculateSalary; saving checks the
 * validator and a selected staff member before SaveSalary runs.
 */
using TalveBex.About;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.MdiTabStrip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using ValdaLor.Forms;
using System.Linq;

namespace TalveBex.Salary
{
    public partial class SalaryAddForm : LocalSoftForm
    {
        /// <summary>
        /// Record ID passed in by the caller; a non-zero value makes the load step read that Salary
        /// row, and mode "P" resets it to 0 once loading ends.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Filled only from the OffShiftsCount column when an existing record is loaded.
        /// </summary>
        private double OffShiftsCount;
        private List<double> ShiftsTimes;
        private List<double> ShiftsRights;
        private int MonthDaysCount;
        private double OffShiftTimeByStaff;
        private double OffShiftByPlace;
        private double OnShiftTimeByStaff;
        private double OnShiftByPlace;
        private double HourAdditionPercent;
        private double HourAdditionWage;
        private double ColdPercent;
        private double WorkPlacePercent;
        private double ColdWage;
        private double WorkPlaceWage;
        private double DailySalary;
        private double WorkDaysCount;
        private ValidatorExtender validatorExtender1;
        private ComboBox comboBox1;
        private Button button1;
        private Label label3;
        private Button button2;
        private GroupBox groupBox3;
        private Label label1;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox textBox2;
        private Label label38;
        private TextBox textBox3;
        private Label label39;
        private TextBox textBox4;
        private Label label40;
        private GroupBox groupBox2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private GroupBox groupBox4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Label label43;
        private TextBox textBox6;
        private ListView listView1;
        private ListView listView2;
        private Button button3;
        private Label label44;
        private Label label45;
        private Label label48;
        private Label label28;
        private Label label29;
        private CheckBox checkBox1;
        private EasyCompletionComboBox cmbStaff;
        private NumericTextBox numericTextBox1;
        private ComboBox cmbYear;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private NumericTextBox numericTextBox2;
        private NumericTextBox numericTextBox3;
        private CurrencyLabel currencyLabel1;
        private CurrencyLabel currencyLabel2;
        private CurrencyLabel currencyLabel3;
        private CurrencyLabel currencyLabel4;
        private TextBox txtMonthLeaveTime;
        private TextBox txtMonthOverTime;
        private TextBox txtMonthOffTime;
        private TextBox txtMonthOnTime;
        private CheckBox checkBox2;
        private NumericTextBox numericTextBox4;
        private Label label13;
        private TextBox textBox5;
        private Label label14;
        private ComboBox comboBox2;
        private Label label15;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private Button button4;
        private ToolTip toolTip1;
        private CurrencyLabel label4;
        private NumericTextBox numericTextBox5;
        private Label label2;
        private Label label16;
        private TextBox textBox1;
        private CheckBox chkIsAdjust;
        private NumericTextBox numericTextBox6;
        private CheckBox checkBox5;

        /// <summary>
        /// id selects the Salary row to load (0 loads nothing); m is kept as MoarefeType and
        /// changes how the load step treats the staff controls, comboBox1 and cmbYear.
        /// </summary>
        public SalaryAddForm(int id, string m)
        {
            InitializeComponent();
            Utils.EditListViewCurrency(ref listView1);
            Utils.EditListViewCurrency(ref listView2);

            _ID = id;
            MoarefeType = m;

            // checkBox3, checkBox4 and button4 stay visible only in the SalaryPlus and AS
            // editions, the same editions for which LoadStaff reads OtherItems.
            if (AppConstants.Software != Constants.Softwares.SalaryPlus && AppConstants.Software != Constants.Softwares.AS)
            {
                checkBox4.Visible = false;
                checkBox3.Visible = false;
                button4.Visible = false;
            }
        }

        /// <summary>
        /// Set by LoadStaff from the HourSalaryName table; Hour3Name is not assigned here.
        /// </summary>
        string Hour1Name = "";
        string Hour2Name = "";
        string Hour3Name = "";
        string MoarefeType ="";

        /// <summary>
        /// Order matters here: the year and month lists and the staff list must be filled before an
        /// existing record is copied in, because the record's values are applied by index or by
        /// matching against those items.
        /// </summary>
        private void SalaryAddForm_Load(object a, EventArgs c)
        {
            // In mode "P" the staff code box and staff combo are disabled, so the person is fixed
            // by the loaded record; cmbStaff_SelectedIndexChanged later passes this disabled state
            // to CalculateSalary.
            if (MoarefeType == "P")
            {
                textBox6.Enabled = cmbStaff.Enabled = false;
            }

            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();

            int _CurrYear = pc.GetYear(DateTime.Today);

            // For a current Persian year Y the list holds Y-20 through Y+10, 31 entries in all.
            for (int i = _CurrYear - 20; i < _CurrYear + 11; i++)
            {
                cmbYear.Items.Add(i.ToString());
            }

            cmbYear.Text = _CurrYear.ToString();
            // PersianCalendar.GetMonth returns 1 to 12, so subtracting 1 gives the zero-based
            // combo index 0 to 11.
            comboBox1.SelectedIndex = pc.GetMonth(DateTime.Today) - 1;
            comboBox2.SelectedIndex = 0;

            LoadStaff();

            if (_ID != 0)
            {
                Utils.OpenConnection();

                // The integer ID is concatenated into the query; the reader is read once, so only
                // the first matching row is used.
                OleDbDataReader dr = new OleDbCommand("Select * from Salary where ID=" + _ID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();

                int UserId = int.Parse(dr["UserID"].ToString());

                if (MoarefeType == "P")
                {
                    comboBox1.Text = StaffRelated.GetPersonTime(dr["Year"].ToString());
                }


                txtMonthOnTime.Text = Zaman.GetTimeH(double.Parse(dr["MonthOnTime"].ToString()));
                txtMonthOffTime.Text = Zaman.GetTimeH(double.Parse(dr["MonthOffTime"].ToString()));
                txtMonthOverTime.Text = Zaman.GetTimeH(double.Parse(dr["MonthOverTime"].ToString()));
                txtMonthLeaveTime.Text = Zaman.GetTimeH(double.Parse(dr["MonthLeaveTime"].ToString()));
                // A direct cast, so a null IsAdjust value would throw here.
                chkIsAdjust.Checked = (bool)dr["IsAdjust"];
                textBox1.Text = Zaman.GetTimeH(double.Parse(dr["MonthLackTime"].ToString()));

                numericTextBox1.Text = dr["PersonsCount"].ToString();
                numericTextBox5.Text = dr["SpecialOverTime"].ToString();
                numericTextBox6.Text = dr["DailySalaryCount"].ToString();

                textBox4.Text = double.Parse(dr["CheckingWageCount"].ToString()).ToString("N0");
                textBox3.Text = double.Parse(dr["FoodWageCount"].ToString()).ToString("N0");
                textBox2.Text = double.Parse(dr["ReplacementWageCount"].ToString()).ToString("N0");

                OffShiftsCount = double.Parse(dr["OffShiftsCount"].ToString());

                // A null column reads back as an empty string through ToString, so these checks
                // leave the numeric boxes at their defaults when the stored value is missing.
                if (dr["CoolingWageCount"].ToString() != "")
                {
                    numericTextBox3.Text = dr["CoolingWageCount"].ToString();
                }
                if (dr["HighLocationWageCount"].ToString() != "")
                {
                    numericTextBox2.Text = dr["HighLocationWageCount"].ToString();
                }

                textBox5.Text = dr["SumEmplAddi"].ToString();

                // A stored hourly addition amount also ticks checkBox2, so the box reflects
                // whether the amount was present.
                if (dr["HourAdditionWageWage"].ToString() != "")
                {
                    checkBox2.Checked = true;
                    numericTextBox4.Text = dr["HourAdditionWageWage"].ToString();
                }

                // MyMonth is stored 1-based; for example 7 selects index 6.
                comboBox2.SelectedIndex = int.Parse(dr["MyMonth"].ToString()) - 1;

                // A boolean column's ToString gives "True" or "False", and a null gives "", so
                // only a stored true ticks checkBox1.
                if(dr["IsErkappipcode"].ToString() == "True")
                {
                    checkBox1.Checked = true;
                }

                int UserCode = int.Parse(dr["UserCode"].ToString());

                // The reader and connection are closed before the staff match and before the next
                // query reopens the connection for SalaryValues.
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();

                // The record's UserCode column is compared with each staff item's UserId, and the
                // first match becomes the selected staff; setting it raises
                // cmbStaff_SelectedIndexChanged.
                foreach (AllActiveStaffName p in cmbStaff.Items)
                {
                    if (p.UserId == UserCode)
                    {
                        cmbStaff.SelectedItem = p;
                        break;
                    }
                }

                Utils.OpenConnection();

                dr = new OleDbCommand("Select * from SalaryValues where SalaryID=" + _ID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();

                while (dr.Read())
                {
                    String[] values = new string[2];
                    values[0] = dr["ValueTitle"].ToString();
                    // A non-empty ValueCount is formatted with N0, so a row with an unparsable count
                    // throws; a row with an empty count is skipped.
                    values[1] = dr["ValueCount"].ToString() != "" ? double.Parse(dr["ValueCount"].ToString()).ToString("N0") : "";

                    if (values[1] != "")
                    {
                        ListViewItem lvi = new ListViewItem(values);

                        // AddOrSub true puts the line in listView1 and false puts it in listView2;
                        // a value that is not "True" or "False" makes bool.Parse throw.
                        if (bool.Parse(dr["AddOrSub"].ToString()))
                        {
                            //Pozitive
                            listView1.Items.Add(lvi);
                        }
                        else
                        {
                            //Negative
                            listView2.Items.Add(lvi);
                        }
                    }
                }

                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();

                if (MoarefeType == "P")
                {
                    cmbYear.Text = UserId.ToString();
                }
            }

            // Runs for mode "P" whether or not a record was loaded, so later code sees _ID as 0.
            if (MoarefeType == "P")
            {
                _ID = 0;
            }
        }

        /// <summary>
        /// Expects no open reader on the shared connection; it opens the connection itself and
        /// closes it at the end, after all three readers.
        /// </summary>
        private void LoadStaff()
        {
            Utils.OpenConnection();

            OleDbDataReader dr = new OleDbCommand("Select * from AllActiveStaff order by UserName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (dr.Read())
            {
                AllActiveStaffName p = new AllActiveStaffName();

                p.UserName = dr["UserName"].ToString();
                // A direct cast, so UserId must come back as an int column.
                p.UserId = (int)dr["UserId"];
                p.UserCode = dr["UserCode"].ToString();

                cmbStaff.Items.Add(p);
            }

            dr.Close();

            // The first row supplies Hour1Name and the second Read supplies Hour2Name.
            dr = new OleDbCommand("Select * from HourSalaryName where ID=0", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            dr.Read();
            Hour1Name = dr["Hour1Name"].ToString();
            dr.Read();
            Hour2Name = dr["Hour2Name"].ToString();
            dr.Close();

            // Only a name exactly six characters long gets a trailing "/" appended.
            if (Hour1Name.Length == 6)
            {
                Hour1Name += "/";
            }

            if (AppConstants.Software == Constants.Softwares.SalaryPlus || AppConstants.Software == Constants.Softwares.AS)
            {
                OtherItem item = new OtherItem();

                // Each row with ID 3 becomes one OtherItem added to OtherItems; the list is not
                // cleared first, so calling LoadStaff again would add the rows twice.
                dr = new OleDbCommand("Select * from OtherItems where ID=3", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (dr.Read())
                {
                    item = new OtherItem();
                    item.Name = dr["Title"].ToString();
                    item.Count = (int)dr["Cnt"];
                    item.ID = (int)dr["ID1"];
                    item.AccountID = (int)dr["AccountID"];
                    OtherItems.Add(item);
                }

                dr.Close();
            }

            TalveBex.Common.SqlHelper.Connection.Close();
        }

        List<OtherItem> OtherItems = new List<OtherItem>();

        private void btnCancel_Click(object a, EventArgs c)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Typing a code selects the staff item whose UserCode equals the text exactly; if none
        /// matches, the selection is cleared to -1.
        /// </summary>
        private void textBox6_TextChanged(object a, EventArgs c)
        {
            bool flag = true;

            foreach (AllActiveStaffName p in cmbStaff.Items)
            {
                if (p.UserCode == textBox6.Text)
                {
                    cmbStaff.SelectedItem = p;
                    flag = false;
                    break;
                }
            }

            if (flag)
            {
                // Clearing the selection raises cmbStaff_SelectedIndexChanged with a null item,
                // and the exception that follows is swallowed by that handler's empty catch.
                cmbStaff.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Copies the selected staff code into textBox6, which raises textBox6_TextChanged and
        /// finds this same item. It then recalculates, passing true when the code box is enabled
        /// and false in mode "P".
        /// </summary>
        private void cmbStaff_SelectedIndexChanged(object a, EventArgs c)
        {
            try
            {
                AllActiveStaffName p = (AllActiveStaffName)cmbStaff.SelectedItem;
                textBox6.Text = p.UserCode;
                CalculateSalary(textBox6.Enabled);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The validator runs first, then the staff selection is checked; either failure returns
        /// before SaveSalary, and a missing staff member shows an information message.
        /// </summary>
        private void ToolStripSave_Click(object a, EventArgs c)
        {
            #region Check Data

            if (!validatorExtender1.Validate())
            {
                return;
            }

            if (cmbStaff.SelectedIndex < 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("اطلاعات فیلدهای ستاره دار را تکمیل نمایید", "اطلاعات ناقص", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            #endregion

            SaveSalary();
        }
    }
}
