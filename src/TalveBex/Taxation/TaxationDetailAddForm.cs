/*
 * Shows a WinForms dialog for adding or editing one monthly taxation detail record, keyed by two
 * ids passed to the constructor. On load it fills the year and month pickers from the Persian
 * calendar and fills the tax group and cost lookups from the database. It then fills the fields
 * from an existing detail row, or only the period from a parent taxation row, and locks the fields
 * that identify the record. All queries share the single connection exposed by the helper, which
 * is opened once and closed at the end of loading. A missing row shows a message and closes the
 * dialog at once.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Data.OleDb;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor;

namespace TalveBex.Taxation
{
    public partial class TaxationDetailAddForm : LocalForm
    {
        #region Init

        /// <summary>
        /// Id of the Taxation_Detail row being edited; zero means no existing detail, and a
        /// non-zero value takes priority over tID in the load handler.
        /// </summary>
        private int TDID;
        /// <summary>
        /// Id of the parent Taxation row; used only when TDID is zero, to preset and lock the
        /// period and tax group for a new detail.
        /// </summary>
        private int tID;

        private System.ComponentModel.IContainer components;
        private ValidatorExtender validatorExtender;
        private Button btnSave;
        private Button btnCancel;
        private Button btnSettings;
        private NumericTextBox NudSatInRest;
        private Label lblSatInRest;
        private NumericTextBox NudFridayInRest;
        private Label lblFridayInRest;
        private NumericTextBox numAllOver;
        private Label lblAllOver;
        private NumericTextBox txtAllowance;
        private Label lblAllowance;
        private NumericTextBox numPartMin;
        private Label lblPartMin;
        private TabControl tabControl;
        private TabPage tabPageGeneral;
        private TabPage tabPageAverages;
        private GroupBox grpGeneral;
        private TextBox NudDutyInRest;
        private Label lblDutyInRest;
        /// <summary>
        /// Holds LookupItem entries built from Taxation_Group in the load handler; each item's id
        /// is the group's Id.
        /// </summary>
        private EasyCompletionComboBox cbTaxGrp;
        private Label lblTaxGrp;
        private Label lblMonth;
        private Label lblYear;
        private ComboBox cbMonth;
        private ComboBox cbYear;
        private Label lblCost;
        /// <summary>
        /// Holds LookupItem entries from Cost_Form with the cost number as id and the owner as
        /// name, so a cost can be matched by its description text.
        /// </summary>
        private EasyCompletionComboBox cbCost;
        private TextBox txtPerName;
        private Label lblPerName;
        private NumericTextBox numSaturday;
        private NumericTextBox numSunday;
        private Label lblSaturday;
        private Label lblSunday;
        private GroupBox grpAverages;
        private NumericTextBox numAverageAttendance;
        private Label lblAverageAttendance;
        private NumericTextBox numNightTime;
        private Label lblNightTime;
        private NumericTextBox numCumulativeMothersDays;
        private Label lblCumulativeMothersDays;
        private NumericTextBox numActualMothersDays;
        private Label lblActualMothersDays;
        private NumericTextBox numActualMarriedDays;
        private Label lblActualMarriedDays;
        private NumericTextBox numCumulativeActualChildrenDays;
        private Label lblCumulativeActualChildrenDays;
        private NumericTextBox numCumulativePreviousTax;
        private Label lblCumulativePreviousTax;
        private NumericTextBox numCumulativeTax;
        private Label lblCumulativeTax;
        private NumericTextBox numAverageSalary;
        private Label lblAverageSalary;
        private NumericTextBox numPayableOnFamily;
        private Label lblPayableOnFamily;
        private NumericTextBox numCumulativePayableOnFamily;
        private NumericTextBox numNetPayableOnFamily;
        private Label lblCumulativePayableOnFamily;
        private Label lblNetPayableOnFamily;
        private TabPage tabPageFamily;
        private GroupBox grpFamily;
        private NumericTextBox numPayableOnSalary;
        private Label lblPayableOnSalary;
        private NumericTextBox txtDuty;
        private Label lblDuty;
        private Label lblMarriedDaysMonth;
        private NumericTextBox numMarriedDaysMonth;
        private NumericTextBox numActualChildrenDays;
        private Label lblActualChildrenDays;
        private Label lblChildrenDaysMonth;
        private Label lblCumulativeChildrenDaysMonth;
        private Label lblMothersDaysMonth;
        private Label lblCumulativeMothersDaysMonth;
        private NumericTextBox numCumulativeMothersDaysMonth;
        private NumericTextBox numMothersDaysMonth;
        private NumericTextBox numCumulativeChildrenDaysMonth;
        private NumericTextBox numChildrenDaysMonth;


        /// <summary>
        /// Only stores the two ids; nothing is read from the database until the Load event runs.
        /// </summary>
        public TaxationDetailAddForm(int tdiD, int tID)
        {
            InitializeComponent();
            TDID = tdiD;
            this.tID = tID;

            #region Diskette Settings

            // In the Diskette edition the settings button is both hidden and disabled, so it
            // cannot be reached by keyboard either.
            if (AppConstants.Software == Constants.Softwares.Diskette)
            {
                this.btnSettings.Enabled = this.btnSettings.Visible = false;
            }

            #endregion
        }

        #endregion

        #region Methods

        private void TaxationDetailAddForm_Load(object sender, EventArgs e)
        {
            bool iserror = false;
            // Years and months use the Persian calendar, so the pickers hold solar hijri values
            // and not Gregorian ones.
            PersianCalendar pc = new PersianCalendar();
            int year = pc.GetYear(DateTime.Today);
            // Adds 31 years in ascending order, from 20 years back to 10 years ahead; with a
            // current year of 1400 the list runs 1400-20=1380 to 1410, and the current year sits
            // at index 20.
            for (int i = year - 20; i < year + 11; i++)
            {
                this.cbYear.Items.Add(i.ToString());
            }

            this.cbYear.Text = year.ToString();
            // Selects the current month and then steps back one, so the default period is the
            // previous month.
            this.cbMonth.SelectedIndex = pc.GetMonth(DateTime.Today) - 1;
            // Example: in month 1, index 0 wraps to index 11 and the year selection moves one
            // entry back, which is the previous year because the list ascends. In month 5, index 4
            // simply becomes 3.
            if (cbMonth.SelectedIndex == 0)
            {
                cbMonth.SelectedIndex = 11;
                --this.cbYear.SelectedIndex;
            }
            else
                --this.cbMonth.SelectedIndex;


            Utils.OpenConnection();
            // Each reader is closed before the next command runs on the same shared connection.
            OleDbDataReader dr = new OleDbCommand("select Id , TaxRate from Taxation_Group", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                LookupItem _item1 = new LookupItem();
                // The display text is the rate with a percent sign, five spaces and then the group
                // id; the cast below needs Id to be stored as a 32-bit integer.
                _item1.value =
                    dr["TaxRate"].ToString() + "%" +
                    "     " + dr["Id"].ToString();
                _item1.id = (int)dr["Id"];
                cbTaxGrp.Items.Add(_item1);
            }
            dr.Close();

            dr = new OleDbCommand("select Cost_Desk , Cost_Owner , Cost_No from Cost_Form", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                LookupItem _item2 = new LookupItem();
                _item2.value = dr["Cost_Desk"].ToString();
                _item2.id = (int)dr["Cost_No"];
                _item2.name = dr["Cost_Owner"].ToString();
                cbCost.Items.Add(_item2);
            }
            dr.Close();



            // Edit mode: the detail row fills every field. The tax group is chosen by looping over
            // the lookup items, since the items are objects and not plain values.
            if (TDID != 0)
            {
                dr = new OleDbCommand("select * from Taxation_Detail where Id = " + TDID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                if (dr.Read())
                {
                    cbYear.Text = dr["Year"].ToString();
                    cbMonth.SelectedIndex = (int)dr["Month"] - 1;
                    // Cost is restored by its description text, not by the cost number stored in
                    // the lookup item.
                    cbCost.Text = dr["Cost_Desk"].ToString();
                    numSaturday.Text = dr["CalcSaturday"].ToString();
                    numSunday.Text = dr["CalcSunday"].ToString();
                    NudSatInRest.Text = dr["SatInRest"].ToString();
                    txtDuty.Text = dr["Duty"].ToString();
                    NudDutyInRest.Text = dr["DutyInRest"].ToString();
                    NudFridayInRest.Text = dr["FriInRest"].ToString();
                    txtAllowance.Text = dr["Allowance"].ToString();
                    numPartMin.Text = dr["PartMin"].ToString();
                    numAllOver.Text = dr["Overtime"].ToString();
                    numNightTime.Text = dr["NightTime"].ToString();
                    numAverageAttendance.Text = dr["AverageAttendance"].ToString();
                    numAverageSalary.Text = dr["AverageSalary"].ToString();
                    numCumulativeTax.Text = dr["CumulativeTax"].ToString();
                    numCumulativePreviousTax.Text = dr["CumulativePreviousTax"].ToString();
                    numActualMarriedDays.Text = dr["ActualMarriedDays"].ToString();
                    numActualChildrenDays.Text = dr["ActualChildrenDays"].ToString();
                    numCumulativeActualChildrenDays.Text = dr["CumulativeActualChildrenDays"].ToString();
                    numActualMothersDays.Text = dr["ActualMotherDays"].ToString();
                    numCumulativeMothersDays.Text = dr["CumulativeMothersDays"].ToString();
                    numMarriedDaysMonth.Text = dr["MarriedDaysMonth"].ToString();
                    numChildrenDaysMonth.Text = dr["ChildrenDaysMonth"].ToString();
                    numCumulativeChildrenDaysMonth.Text = dr["CumulativeChildrenDaysMonth"].ToString();
                    numMothersDaysMonth.Text = dr["MotherDaysMonth"].ToString();
                    numCumulativeMothersDaysMonth.Text = dr["CumulativeMotherDaysMonth"].ToString();

                    // Selects the first tax group item whose id equals this row's Id column; when
                    // none matches, the group selection is left as it was.
                    foreach (LookupItem _item1 in cbTaxGrp.Items)
                    {
                        if (_item1.id
                            == int.Parse(dr["Id"].ToString()))
                        {
                            cbTaxGrp.SelectedItem = _item1;
                            break;
                        }
                    }

                }
                else
                    iserror = true;

                dr.Close();
                // Year, month, tax group, person and cost are locked after an edit load, even when
                // no row was found.
                cbYear.Enabled = cbMonth.Enabled = cbTaxGrp.Enabled = false;
                txtPerName.Enabled = cbCost.Enabled = false;
            }

            else if (tID != 0)
            {
                dr = new OleDbCommand("select * from Taxation where Id = " + tID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                if (dr.Read())
                {
                    cbYear.Text = dr["Year"].ToString();
                    cbMonth.SelectedIndex = (int)dr["Month"] - 1;


                    foreach (LookupItem _item1 in cbTaxGrp.Items)
                    {
                        if (_item1.id
                            == int.Parse(dr["Id"].ToString()))
                        {
                            cbTaxGrp.SelectedItem = _item1;
                            break;
                        }
                    }
                }
                else
                    iserror = true;

                dr.Close();
                cbYear.Enabled = cbMonth.Enabled = cbTaxGrp.Enabled = false;
            }


            // Closed once here for the whole load, after every reader has been closed.
            TalveBex.Common.SqlHelper.Connection.Close();

            // iserror is set only when the requested Taxation_Detail or Taxation row is absent.
            // The dialog then closes with DialogResult.OK rather than Cancel, so the caller sees
            // the same result code as a normal close.
            if (iserror)
            {
                MessageBoxFa.Show("نام پرسنل مورد نظر یافت نشد",
                    "آموزش کارکنان و محصلین", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Closes with DialogResult.Cancel and saves nothing; any edits in the fields are
        /// discarded.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}
