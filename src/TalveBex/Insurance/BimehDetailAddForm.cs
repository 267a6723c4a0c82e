/*
 * Adds or edits one per-person detail row that belongs to a parent list, which is identified by a
 * bimeh item, a Persian year and month, and a list number. Load fills the period combos from the
 * Persian calendar and the bimeh and person combos from the database. When an existing detail id
 * or a parent id is passed in, Load also prefills and locks the key fields. Amount boxes feed
 * Amounts_TextChanged, which recomputes the monthly wage, the totals and the shares; buttonImport
 * can instead pull the amounts for the chosen person and month from stored rows. On OK the
 * validator runs, then person data, the parent pay row and duplicates are checked before an insert
 * or an update. Every step opens the shared OleDb connection through Utils.OpenConnection and
 * closes it again when it is done.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Insurance
{
    public class BimehDetailAddForm : ValdaLor.Forms.LocalForm
    {
        private IContainer components;
        private GroupBox groupBoxAmounts;
        private ValidatorExtender validator;
        private Button buttonOk;
        private Button buttonCancel;
        private Label labelListNumber;
        private EasyCompletionComboBox comboBimeh;
        private Label labelBimeh;
        private ComboBox comboYear;
        private ComboBox comboMonth;
        private Label labelPeriod;
        private TextBox textListNumber;
        private EasyCompletionComboBox comboPerson;
        private Label labelPerson;
        private TextBox textPersonCode;
        private Label labelPersonCode;
        private TextBox textPersonInfo2;
        private Label labelPersonInfo2;
        private TextBox textPersonInfo1;
        private Label labelPersonInfo1;
        private NumericTextBox numDays;
        private Label labelDays;
        private Label labelDailyWage;
        private GroupBox groupBoxHeader;
        private NumericTextBox numExtraAmount;
        private NumericTextBox numNonInsurable;
        private Label labelExtraAmount;
        private Label labelNonInsurable;
        private NumericTextBox numUnemploymentShare;
        private NumericTextBox numInsurableBenefits;
        private Label labelUnemploymentShare;
        private Label labelInsurableBenefits;
        private NumericTextBox numGrandTotal;
        private NumericTextBox numInsurableTotal;
        private NumericTextBox numDailyWage;
        private NumericTextBox numEmployerShare;
        private NumericTextBox numMonthlyWage;
        private Label labelGrandTotal;
        private Label labelEmployerShare;
        private Label labelMonthlyWage;
        private Label labelInsurableTotal;
        private NumericTextBox numEmployeeShare;
        private Label labelEmployeeShare;
        private ValdaLor.EasyDateTime dateEnd;
        private ValdaLor.EasyDateTime dateStart;
        private TextBox textDescription;
        private Label labelDescription;
        private CheckBox checkEndDate;
        private CheckBox checkStartDate;
        private Button buttonImport;
        private NumericTextBox numOtherInsurable;
        private Label labelOtherInsurable;
        private NumericTextBox numDailyBenefit;
        private Label labelDailyBenefit;
        private NumericTextBox numBenefitsTotal;
        private Label labelBenefitsTotal;

        /// <summary>
        /// Holds per-category '1' flags that buttonImport_Click reads at indexes 0, 2 and 4 to
        /// route amounts to insurable or non-insurable. Load replaces the value only in the Salary,
        /// SalaryPlus and AS modes, so other modes keep this initial StringTable value.
        /// </summary>
        string insuranceFlags = StringTable.Get(811457094 >> 6 ^ 13326303);
        /// <summary>
        /// When detailId is nonzero the form edits that detail. When only bimehId is nonzero, the
        /// parent list is preset and the user adds a new detail to it. When both are zero, every
        /// field is free.
        /// </summary>
        int detailId, bimehId;
        /// <summary>
        /// The import button is disabled and hidden in Diskette mode, so buttonImport_Click can
        /// only run in the other software modes.
        /// </summary>
        public BimehDetailAddForm(int bimehDetailID, int bimehID)
        {
            InitializeComponent();

            detailId = bimehDetailID;
            bimehId = bimehID;
            if (TalveBex.AppConstants.Software == Constants.Softwares.Diskette)
            {
                buttonImport.Enabled = buttonImport.Visible = false;
            }
        }
        /// <summary>
        /// Builds the year list, picks the previous Persian month as the default period and loads
        /// the combo items. In edit or preset mode it then overwrites the defaults from the stored
        /// row. The year combo is filled and set before the month index changes, because each month
        /// change runs comboMonth_SelectedIndexChanged, which parses comboYear.Text.
        /// </summary>
        private void BimehDetailAddForm_Load(object sender, EventArgs e)
        {
            bool notFound = false;
            PersianCalendar PC = new PersianCalendar();
            int nowY = PC.GetYear(DateTime.Today);
            // Adds 31 years, from 20 before the current Persian year to 10 after it; for example,
            // 1403 gives 1383 through 1413.
            for (int i = nowY - 20; i < nowY + 11; i++)
            {
                comboYear.Items.Add(i.ToString());
            }
            comboYear.Text = nowY.ToString();
            comboMonth.SelectedIndex = PC.GetMonth(DateTime.Today) - 1;
            // Steps back one month. Index 0 (the first month) wraps to index 11 and moves the year
            // back one entry; for example, month 5 gives index 4, then index 3. Each index change
            // also resets numDays to that month's length.
            if (comboMonth.SelectedIndex == 0)
            {
                comboMonth.SelectedIndex = 11;
                comboYear.SelectedIndex--;
            }
            else
            {
                comboMonth.SelectedIndex--;
            }

            Utils.OpenConnection();

            // Each bimeh item shows three columns joined by two separators, and its Id is what
            // FindPayId and the edit-mode match use later.
            OleDbDataReader R = new OleDbCommand(StringTable.Get(483668412 ^ 482631594), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            ListItem O;
            while (R.Read())
            {
                O = new ListItem();
                O.Text = R[StringTable.Get(~-1613724798 ^ 1614746299)].ToString() + StringTable.Get(-1719753468 ^ -1719724848) + R[StringTable.Get(~-200805825 ^ 199779106)].ToString() + StringTable.Get(1275744235 - 1203576093 ^ 72123162) + R[StringTable.Get(1469225308 + -332738239 ^ 1135412323)].ToString();
                O.Id = (int)R[StringTable.Get(1345605820 >> 5 ^ 43109419)];
                comboBimeh.Items.Add(O);
            }
            R.Close();
            // Person items carry Id, Code, Info1 and Info2, which textPersonCode_TextChanged and
            // comboPerson_SelectedIndexChanged use to keep the code box and the combo in step.
            R = new OleDbCommand(StringTable.Get(-345825113 ^ -345465115), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            ListItem X;
            while (R.Read())
            {
                X = new ListItem();
                X.Text = R[StringTable.Get(-846120889 >> 5 ^ -26218542)].ToString();
                X.Id = (int)R[StringTable.Get(-1719753468 ^ -1719880928)];
                X.Code = R[StringTable.Get(-415259143 ^ -415862099)].ToString();
                X.Info1 = R[StringTable.Get(-948475466 ^ -947997278)].ToString();
                X.Info2 = R[StringTable.Get(unchecked(-1561875805 + 929472971) ^ -632842576)].ToString();
                comboPerson.Items.Add(X);
            }
            R.Close();
            // In these modes the flags come from the first row of a query; only that one row is
            // read.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Salary || TalveBex.AppConstants.Software == Constants.Softwares.SalaryPlus ||
                TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                R = new OleDbCommand(StringTable.Get(247937210 ^ 248181660), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                R.Read();
                insuranceFlags = R[StringTable.Get(unchecked(856544959 - -899942162) ^ 1756419175)].ToString();
                R.Close();
            }

            // Dates at or before 1900-01-02 count as absent. buttonOk_Click stores 1900-01-01 for
            // an empty date, so such a date leaves its checkbox unchecked here.
            DateTime minDate = new DateTime(1900, 1, 2);
            if (detailId != 0)
            {
                R = new OleDbCommand(StringTable.Get(-1491505953 ^ -1492215991) + detailId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();

                if (R.Read())
                {

                    comboYear.Text = R[StringTable.Get(unchecked(-209348555 + -1914442192) ^ -2122771255)].ToString();
                    // The stored month is 1-based, while the combo index is 0-based. Setting the
                    // index also resets numDays, which is why the stored day count is assigned
                    // afterwards.
                    comboMonth.SelectedIndex = (int)R[StringTable.Get(unchecked(-(-1899181560)) ^ 1898165062)] - 1;
                    // The list number is parsed as an int and reformatted with a StringTable
                    // format string before it is shown.
                    textListNumber.Text = int.Parse(R[StringTable.Get(-964567666 ^ -963552424)].ToString()).ToString(StringTable.Get(2012715298 ^ 2012713330));
                    comboPerson.Text = R[StringTable.Get(408332891 >> 2 ^ 102157446)].ToString();

                    numDays.Text = R[StringTable.Get(1590776606 ^ 1589763398)].ToString();

                    numDailyWage.Text = R[StringTable.Get(unchecked(1161954368 + -1381905580) ^ -218939070)].ToString();
                    numDailyBenefit.Text = R[StringTable.Get(170044174 ^ 171058674)].ToString();
                    numInsurableBenefits.Text = R[StringTable.Get(1057651064 ^ 1058731580)].ToString();
                    numOtherInsurable.Text = R[StringTable.Get(1861977500 ^ 1860897528)].ToString();
                    numNonInsurable.Text = R[StringTable.Get(1968068309 ^ 1969150311)].ToString();
                    // The shares are assigned after numNonInsurable, whose TextChanged recomputes
                    // shares from the totals, so the stored share values are what remain on
                    // screen.
                    numEmployeeShare.Text = R[StringTable.Get(-1722123590 ^ -1723143542)].ToString();
                    numEmployerShare.Text = R[StringTable.Get(unchecked(1546810757 + 1155095977) ^ -1591991596)].ToString();
                    numUnemploymentShare.Text = R[StringTable.Get(unchecked(1275744235 - 1203576093) ^ 73056486)].ToString();
                    numExtraAmount.Text = R[StringTable.Get(1590776606 ^ 1590075724)].ToString();

                    textDescription.Text = R[StringTable.Get(520529216 >> 2 ^ 131139878)].ToString();

                    // Selects the bimeh item whose Id equals the stored parent id; if none
                    // matches, the selection is left as it is.
                    foreach (ListItem obj in comboBimeh.Items)
                    {
                        if (obj.Id == int.Parse(R[StringTable.Get(unchecked(1988955134 + -1281636557) ^ 708361631)].ToString()))
                        {
                            comboBimeh.SelectedItem = obj;
                            break;
                        }
                    }
                    minDate = new DateTime(1900, 1, 2);
                    // The checkbox is set before the value because checkStartDate_CheckedChanged
                    // enables the picker when checked and clears it when unchecked.
                    if ((DateTime)R[StringTable.Get(1861977500 ^ 1860897566)] > minDate)
                    {
                        checkStartDate.Checked = true;
                        dateStart.Value = (DateTime)R[StringTable.Get(812739800 ^ -1284414056 ^ -2096068670)];
                    }

                    if ((DateTime)R[StringTable.Get(187141105 ^ 619649569 ^ 802692990)] > minDate)
                    {
                        checkEndDate.Checked = true;
                        dateEnd.Value = (DateTime)R[StringTable.Get(-1915102089 ^ -1916185895)];
                    }
                }
                else
                {
                    notFound = true;
                }
                R.Close();
                // In edit mode the period, list, bimeh and person cannot be changed, so an edit
                // only alters amounts, dates and the description.
                comboBimeh.Enabled = comboYear.Enabled = comboMonth.Enabled = textListNumber.Enabled = false;
                comboPerson.Enabled = textPersonInfo1.Enabled = textPersonInfo2.Enabled = textPersonCode.Enabled = false;
            }
            else if (bimehId != 0)
            {
                R = new OleDbCommand(StringTable.Get(-1320466367 ^ -1319328905) + bimehId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();

                if (R.Read())
                {
                    comboYear.Text = R[StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1348457146)].ToString();
                    comboMonth.SelectedIndex = (int)R[StringTable.Get(-1681968941 ^ -1682983315)] - 1;
                    textListNumber.Text = int.Parse(R[StringTable.Get(~634727282 ^ -633712037)].ToString()).ToString(StringTable.Get(144235526 ^ 144233558));
                    foreach (ListItem obj in comboBimeh.Items)
                    {
                        if (obj.Id == int.Parse(R[StringTable.Get(483668412 ^ 482631442)].ToString()))
                        {
                            comboBimeh.SelectedItem = obj;
                            break;
                        }
                    }
                }
                else
                {
                    notFound = true;
                }
                R.Close();
                comboBimeh.Enabled = comboYear.Enabled = comboMonth.Enabled = textListNumber.Enabled = false;
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            // A missing record ends the dialog with DialogResult.OK rather than Cancel, after the
            // connection has already been closed.
            if (notFound)
            {
                MessageBoxFa.Show(StringTable.Get(unchecked(-(807976326)) ^ -809452064), StringTable.Get(1462897363 ^ 1462898113), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs the checks in a fixed order (validator, person chosen, bimeh chosen, person data,
        /// parent pay row, duplicate detail). The first failure shows a message and leaves the form
        /// open. Only when every check passes does it insert (detailId 0) or update.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (validator.Validate() == false)
                return;
            if (comboPerson.SelectedIndex < 0)
            {
                MessageBoxFa.Show(StringTable.Get(-1812476915 ^ -1813001183), StringTable.Get(-1450206819 ^ -1450241879), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (comboBimeh.SelectedIndex < 0)
            {
                MessageBoxFa.Show(StringTable.Get(unchecked(-(-1899181560)) ^ 1898657070), StringTable.Get(632507157 ^ 632537633), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            int personId = ((ListItem)comboPerson.SelectedItem).Id;
            // CheckPersonInfo returns an empty string when the person's data is complete;
            // otherwise the returned text is placed between two fixed message parts.
            string personError = CheckPersonInfo(personId);
            if (personError != "")
            {
                MessageBoxFa.Show(StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1871953110) + personError + StringTable.Get(1198137904 ^ 1197887602), StringTable.Get(1804126683 ^ 1804127945), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Finds the parent row from the selected bimeh id, the year text, the 1-based month
            // (index + 1) and the trimmed list number; 0 means no such parent exists.
            int payId = FindPayId(((ListItem)comboBimeh.SelectedItem).Id,
                int.Parse(comboYear.Text), comboMonth.SelectedIndex + 1, int.Parse(textListNumber.Text.Trim()));
            if (payId == 0)
            {
                MessageBoxFa.Show(StringTable.Get(1994744645 ^ 1996317379), StringTable.Get(-777899477 ^ -777898695), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Any nonzero id from FindDuplicateDetail blocks saving; the current detailId is
            // passed along and is 0 in add mode.
            if (FindDuplicateDetail(personId, payId, detailId) != 0)
            {
                MessageBoxFa.Show(StringTable.Get(~-1544833299 ^ 1544309530), StringTable.Get(-2058712238 ^ -2058712000), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // FindPayId and FindDuplicateDetail each closed the connection, so it is reopened here
            // before the write.
            Utils.OpenConnection();
            if (detailId == 0)
            {
                OleDbCommand cmd = new OleDbCommand(StringTable.Get(~-1384077923 ^ 1382590488), TalveBex.Common.SqlHelper.Connection);
                // The new id is the scalar result plus one. If ExecuteScalar or the int cast
                // throws, for example on a DBNull result, the exception is swallowed and id stays
                // 1.
                int id = 1;
                try
                {
                    id = (int)cmd.ExecuteScalar() + 1;
                }
                catch { }
                // OleDb binds parameters by position, not by name. The order of the AddWithValue
                // calls below must follow the placeholder order in the command text. Amounts are
                // passed as the boxes' text.
                cmd = new OleDbCommand(StringTable.Get(1448029553 ^ 1448665003), TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue(StringTable.Get(1198137904 ^ 1199430184), id);
                cmd.Parameters.AddWithValue(StringTable.Get(unchecked(1161954368 + -1381905580) ^ -218881340), payId);
                cmd.Parameters.AddWithValue(StringTable.Get(408332891 >> 2 ^ 102218552), personId);
                cmd.Parameters.AddWithValue(StringTable.Get(-877601422 ^ -878238390), numDays.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(unchecked(-(1596581626)) ^ -1597906590), numDailyWage.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(423162119 << 6 ^ 1311488332), numMonthlyWage.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(-181260811 ^ -182069925), numInsurableBenefits.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(2141036344 ^ 2139777000), numNonInsurable.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(unchecked(-1408756045 + -752578939) ^ 2134597056), numEmployeeShare.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(1057651064 ^ 1058898014), numEmployerShare.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(1178129529 ^ 719633607 ^ 1825280488), numUnemploymentShare.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(275406766 ^ 276669996), numExtraAmount.Text);
                // A null date is written as 1900-01-01, which Load later reads as an unchecked,
                // empty date because it is not later than 1900-01-02.
                if (dateStart.Value == null)
                {
                    DateTime t = new DateTime(1900, 1, 1);
                    cmd.Parameters.AddWithValue(StringTable.Get(1745344209 ^ 1745891197), t);
                }
                else
                {
                    cmd.Parameters.AddWithValue(StringTable.Get(187141105 ^ 619649569 ^ 803170428), dateStart.Value.Value);
                }
                if (dateEnd.Value == null)
                {
                    DateTime t2 = new DateTime(1900, 1, 1);
                    cmd.Parameters.AddWithValue(StringTable.Get(-2065875670 ^ -2067086096), t2);
                }
                else
                {
                    cmd.Parameters.AddWithValue(StringTable.Get(unchecked(1926140698 + -1047873306) ^ 877573594), dateEnd.Value.Value);
                }
                cmd.Parameters.AddWithValue(StringTable.Get(312821437 ^ 313703609), textDescription.Text.Trim());
                cmd.Parameters.AddWithValue(StringTable.Get(-1450206819 ^ -1449630795), numDailyBenefit.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(491565248 ^ 492522130), numOtherInsurable.Text);
                cmd.ExecuteNonQuery();
            }
            else
            {
                // Same values in the same order as the insert minus the new id; detailId is added
                // last, so it binds to the final placeholder.
                OleDbCommand cmd = new OleDbCommand(StringTable.Get(~-1544833299 ^ 1544309672), TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue(StringTable.Get(1475742669 ^ 1474422429), payId);
                cmd.Parameters.AddWithValue(StringTable.Get(-1877390468 ^ -1877255470), personId);
                cmd.Parameters.AddWithValue(StringTable.Get(483668412 ^ 482593156), numDays.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(~-1384077923 ^ 1382588934), numDailyWage.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(unchecked(-1903696146 + -114195696) ^ -2018602638), numMonthlyWage.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(-1877390468 ^ -1878084654), numInsurableBenefits.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(-872298405 ^ -870961013), numNonInsurable.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(unchecked(2108210135 - 993256913) ^ 1113796350), numEmployeeShare.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(~-967980411 ^ 967167068), numEmployerShare.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(~-200805825 ^ 200275094), numUnemploymentShare.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(-1812476915 ^ -1814022769), numExtraAmount.Text);
                if (dateStart.Value == null)
                {
                    DateTime t = new DateTime(1900, 1, 1);
                    cmd.Parameters.AddWithValue(StringTable.Get(1168003964 ^ 1166650064), t);
                }
                else
                {
                    cmd.Parameters.AddWithValue(StringTable.Get(-1635851588 ^ -1637278960), dateStart.Value.Value);
                }
                if (dateEnd.Value == null)
                {
                    DateTime t2 = new DateTime(1900, 1, 1);
                    cmd.Parameters.AddWithValue(StringTable.Get(541223761 ^ 542478987), t2);
                }
                else
                {
                    cmd.Parameters.AddWithValue(StringTable.Get(-1719753468 ^ -1721148194), dateEnd.Value.Value);
                }
                cmd.Parameters.AddWithValue(StringTable.Get(unchecked(1275744235 - 1203576093) ^ 73058506), textDescription.Text.Trim());
                cmd.Parameters.AddWithValue(StringTable.Get(-1435525781 ^ -1434949821), numDailyBenefit.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(-102519951 ^ -101428957), numOtherInsurable.Text);
                cmd.Parameters.AddWithValue(StringTable.Get(632507157 ^ 631550733), detailId);
                cmd.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            // OK tells the caller a row was written.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Handles the ValidatePro event of the ValidatorExtender for one control at a time,
        /// picking the branch by matching the control's Name against StringTable strings. Each
        /// matched branch sets PerformDefault to false and applies its own rule; a failure sets
        /// ErrorString and ValidateOK to false and returns.
        /// </summary>
        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == StringTable.Get(-2058712238 ^ -2057688720))
            {
                e.PerformDefault = false;
                if (comboBimeh.SelectedIndex == -1)
                {
                    e.ErrorString = StringTable.Get(960989332 ^ 961300810);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(483668412 ^ 483918478))
            {
                e.PerformDefault = false;
                // The list number must be non-blank and parse as a long; for example, "12a" fails
                // the second test.
                if (textListNumber.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Get(-1722123590 ^ -1722705910);
                    e.ValidateOK = false;
                    return;
                }
                long parsed;
                if (long.TryParse(textListNumber.Text.Trim(), out parsed) == false)
                {
                    e.ErrorString = StringTable.Get(-777899477 ^ -777896363);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(1178129529 ^ 719633607 ^ 1825629256))
            {
                e.PerformDefault = false;
                if (comboPerson.SelectedIndex == -1)
                {
                    e.ErrorString = StringTable.Get(~1076683889 ^ -1076307376);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(unchecked(1161954368 + -1381905580) ^ -218380390))
            {
                e.PerformDefault = false;
                // The day count must be present and not negative; zero passes here, and
                // Amounts_TextChanged then shows the placeholder monthly wage.
                if (numDays.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Get(~-1384077923 ^ 1383381202);
                    e.ValidateOK = false;
                    return;
                }
                if (numDays.GetValue() < 0)
                {
                    e.ErrorString = StringTable.Get(unchecked(-209348555 + -1914442192) ^ -2123789797);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(-102519951 ^ -100949159))
            {
                e.PerformDefault = false;
                if (numMonthlyWage.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Get(-351655097 ^ -352204297);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(187141105 ^ 619649569 ^ 801381380))
            {
                e.PerformDefault = false;
                if (numInsurableBenefits.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Get(-2058712238 ^ -2059310622);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(unchecked(-1239677399 + -1004297193) ^ 2049417848))
            {
                e.PerformDefault = false;
                if (numNonInsurable.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Get(-2098359381 ^ -2098826981);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(unchecked(2108210135 - 993256913) ^ 1114431048))
            {
                e.PerformDefault = false;
                if (numEmployeeShare.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Get(-925280436 ^ -925714948);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(247937210 ^ 249508048))
            {
                e.PerformDefault = false;
                if (numEmployerShare.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Get(unchecked(-1561875805 + 929472971) ^ -632967458);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(875061464 ^ 875587664))
            {
                e.PerformDefault = false;
                if (numUnemploymentShare.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Get(-1416365556 ^ -1416095556);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(1968068309 ^ 1968594551))
            {
                e.PerformDefault = false;
                if (numExtraAmount.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Get(~-1070040343 ^ 1070360486);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(170044174 ^ 170796490))
            {
                e.PerformDefault = false;
                if (numDailyBenefit.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Get(-1877390468 ^ -1877825076);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(unchecked(-1702711823 - -1384621116) ^ -317564265))
            {
                e.PerformDefault = false;
                if (numOtherInsurable.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Get(312821437 ^ 313435149);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(1590776606 ^ 1590254544))
            {
                e.PerformDefault = false;
                // A null start or end date fails its branch. The value is null whenever its
                // checkbox has been unchecked, because the CheckedChanged handlers clear it.
                if (dateStart.Value == null)
                {
                    e.ErrorString = StringTable.Get(980341013 ^ 979559005);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.Get(1475742669 ^ 1475216185))
            {
                e.PerformDefault = false;
                if (dateEnd.Value == null)
                {
                    e.ErrorString = StringTable.Get(-1367278326 ^ -1366503870);
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs a parameterised query with the bimeh id, year, month and list number, in that
        /// positional order, and returns the id from the first row only. The result is 0 when the
        /// query returns no rows. The connection is closed on return.
        /// </summary>
        private int FindPayId(int bimehID, int Year, int month, int listNumber)
        {
            int outID = 0;
            string SQ = StringTable.Get(-1217072273 ^ -1217594759);
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(SQ, TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue(StringTable.Get(1307431465 ^ 1308245837), bimehID);
            cmd.Parameters.AddWithValue(StringTable.Get(187141105 ^ 619649569 ^ 801829000), Year);
            cmd.Parameters.AddWithValue(StringTable.Get(312821437 ^ 313699267), month);
            cmd.Parameters.AddWithValue(StringTable.Get(-345825113 ^ -344666817), listNumber);
            OleDbDataReader R = cmd.ExecuteReader();
            if (R.HasRows)
            {
                R.Read();
                outID = int.Parse(R[StringTable.Get(~1037563468 ^ -1037040661)].ToString());
            }
            R.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            return outID;
        }
        /// <summary>
        /// Same pattern as FindPayId, with person id, pay id and detail id bound in that order. The
        /// first row's id is returned, or 0 when there are no rows.
        /// </summary>
        private int FindDuplicateDetail(int personID, int payID, int detailID)
        {
            int outID = 0;
            string SQ = StringTable.Get(1290231178 ^ 1291802592);
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(SQ, TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue(StringTable.Get(-925280436 ^ -925153566), personID);
            cmd.Parameters.AddWithValue(StringTable.Get(~1437605499 ^ -1437070124), payID);
            cmd.Parameters.AddWithValue(StringTable.Get(-2065779766 ^ -2067182638), detailID);
            OleDbDataReader R = cmd.ExecuteReader();
            if (R.HasRows)
            {
                R.Read();
                outID = int.Parse(R[StringTable.Get(1198137904 ^ 1198664010)].ToString());
            }
            R.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            return outID;
        }
        /// <summary>
        /// Reads one person row by id and returns the message for the first rule it breaks, or an
        /// empty string when all rules pass. If no row exists, every field stays empty, so the
        /// first check fails.
        /// </summary>
        private string CheckPersonInfo(int personId)
        {
            long parsed;
            string insuranceNumber = "", nationalCode = "", field6 = "", field1 = "", field2 = "", field5 = "", field3 = "", field4 = "";
            DateTime dateValue = new DateTime(1900, 1, 1);
            string query = StringTable.Get(~-1613724798 ^ 1612967371);
            Utils.OpenConnection();
            OleDbCommand A = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
            A.Parameters.AddWithValue(StringTable.Get(-1933739638 >> 3 ^ -241844577), personId);
            OleDbDataReader R = A.ExecuteReader();
            if (R.HasRows)
            {
                R.Read();
                field1 = R[StringTable.Get(-1450206819 ^ -1450819181)].ToString().Trim();
                field2 = R[StringTable.Get(-2065875670 ^ -2065803014)].ToString().Trim();
                field3 = R[StringTable.Get(428726138 >> 2 ^ 107654394)].ToString().Trim();
                field4 = R[StringTable.Get(346546972 ^ 346962530)].ToString().Trim();
                field5 = R[StringTable.Get(~-1046345579 ^ 1045704116)].ToString().Trim();
                nationalCode = R[StringTable.Get(-1884560593 ^ -1885193261)].ToString().Trim();
                insuranceNumber = R[StringTable.Get(-1596581626 ^ -1595947758)].ToString().Trim();
                field6 = R[StringTable.Get(520529216 >> 2 ^ 130577826)].ToString().Trim();
                dateValue = (DateTime)R[StringTable.Get(-954350404 ^ -954982886)];
            }
            R.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            if (field1 == "") return StringTable.Get(1933921780 << 4 ^ 878202252);
            if (field2 == "") return StringTable.Get(187141105 ^ 619649569 ^ 802200136);
            if (field3 == "") return StringTable.Get(-1681968941 ^ -1682726359);
            if (field4 == "") return StringTable.Get(unchecked(856544959 - -899942162) ^ 1755960851);
            if (nationalCode == "") return StringTable.Get(-785065101 ^ -784840367);
            // The national code must parse as a long and be exactly 10 characters, so "123456789"
            // (9 characters) fails the length rule.
            if (long.TryParse(nationalCode, out parsed) == false) return StringTable.Get(-954350404 ^ -955164942);
            if (nationalCode.Length != 10) return StringTable.Get(1168003964 ^ 1167245576);
            if (insuranceNumber == "") return StringTable.Get(1462897363 ^ 1462370601);
            if (long.TryParse(insuranceNumber, out parsed) == false) return StringTable.Get(-785065101 ^ -785590435);
            // The insurance number must parse as a long and be 8 to 10 characters long; "12345678"
            // passes and "1234567" fails.
            if (insuranceNumber.Length < 8 || insuranceNumber.Length > 10) return StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1871168136);
            if (field5 == "") return StringTable.Get(632507157 ^ 633330099);
            if (field6 == "") return StringTable.Get(270083595 ^ 268511901);
            // The date must be on or after 1900-01-02, so the default 1900-01-01, which is kept
            // when no row is read, fails.
            DateTime d = new DateTime(1900, 1, 2);
            if (dateValue < d) return StringTable.Get(2141036344 ^ 2140212386);

            return "";
        }

        /// <summary>
        /// Selects the first person whose Code equals the typed text exactly, case-sensitively and
        /// untrimmed. Any non-matching text clears the selection, so a partial code leaves no
        /// person selected.
        /// </summary>
        private void textPersonCode_TextChanged(object sender, EventArgs e)
        {
            bool notMatched = true;
            foreach (ListItem obj in comboPerson.Items)
            {
                if (obj.Code == textPersonCode.Text)
                {
                    comboPerson.SelectedItem = obj;
                    notMatched = false;
                    break;
                }
            }
            if (notMatched)
            {
                comboPerson.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Copies the selected person's code and two info fields into the text boxes. With no
        /// selection (index -1) it returns early and leaves them unchanged. Any exception is
        /// swallowed.
        /// </summary>
        private void comboPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ListItem obj = (ListItem)comboPerson.SelectedItem;
                if (obj == null) return;
                textPersonCode.Text = obj.Code;
                textPersonInfo1.Text = obj.Info1;
                textPersonInfo2.Text = obj.Info2;
            }
            catch { }
        }

        /// <summary>
        /// Sets the day count to the length of the chosen month in the chosen Persian year. The
        /// month is passed 1-based, and comboYear.Text must already hold a year.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            int monthDays = DateUtils.GetMonthDays(int.Parse(comboYear.Text), comboMonth.SelectedIndex + 1);
            numDays.Text = monthDays.ToString();
        }

        /// <summary>
        /// Recomputes in a chain, each step reading the text the earlier step wrote. The chain is:
        /// monthly = (daily wage + daily benefit) × days; benefits total = insurable benefits +
        /// other insurable; insurable total = monthly + benefits total; grand total = insurable
        /// total + non-insurable. For example, (1,000,000 + 200,000) × 30 gives 36,000,000. A
        /// missing input puts a StringTable placeholder in that step, and later steps see that text
        /// instead of a number.
        /// </summary>
        private void Amounts_TextChanged(object sender, EventArgs e)
        {
            if (numDailyWage.Text == "" || numDays.Text == "" || numDailyBenefit.Text == "" || numDays.GetValue() == 0)
            {
                numMonthlyWage.Text = StringTable.Get(275406766 ^ 275404884);
            }
            else
            {
                numMonthlyWage.Text = ((numDailyWage.GetValue() + numDailyBenefit.GetValue()) * numDays.GetValue()).ToString();
            }
            if (numInsurableBenefits.Text == "" || numOtherInsurable.Text == "")
            {
                numBenefitsTotal.Text = StringTable.Get(-1444247061 << 5 ^ 1028733594);
            }
            else
            {
                numBenefitsTotal.Text = (numInsurableBenefits.GetValue() + numOtherInsurable.GetValue()).ToString();
            }
            if (numMonthlyWage.Text == "" || numBenefitsTotal.Text == "")
            {
                numInsurableTotal.Text = StringTable.Get(1462897363 ^ 1462897961);
            }
            else
            {
                numInsurableTotal.Text = (numMonthlyWage.GetValue() + numBenefitsTotal.GetValue()).ToString();
            }
            if (numInsurableTotal.Text == "" || numNonInsurable.Text == "")
            {
                numGrandTotal.Text = StringTable.Get(-1800961704 >> 3 ^ -225118255);
            }
            else
            {
                numGrandTotal.Text = (numInsurableTotal.GetValue() + numNonInsurable.GetValue()).ToString();
            }

            if (numInsurableTotal.Text == "")
            {
                // The shares are not wired to this handler, so writing them here does not recurse.
                numEmployeeShare.Text = numEmployerShare.Text = numUnemploymentShare.Text = StringTable.Get(unchecked(-1561875805 + 929472971) ^ -632403052);
            }
            else
            {
                // Shares are 7%, 20% and 3% of the insurable total. For example, 40,000,000 gives
                // 2,800,000, 8,000,000 and 1,200,000. Math.Round with no mode rounds exact
                // midpoints to the even integer.
                numEmployeeShare.Text = Math.Round((numInsurableTotal.GetValue() * 0.07)).ToString();
                numEmployerShare.Text = Math.Round((numInsurableTotal.GetValue() * 0.2)).ToString();
                numUnemploymentShare.Text = Math.Round((numInsurableTotal.GetValue() * 0.03)).ToString();
            }
        }

        private void checkStartDate_CheckedChanged(object sender, EventArgs e)
        {
            if (checkStartDate.Checked)
            {
                dateStart.Enabled = true;
            }
            else
            {
                // Disabling alone would keep the old date; clearing it makes buttonOk_Click store
                // 1900-01-01.
                dateStart.Enabled = false;
                dateStart.Value = null;
            }
        }

        private void checkEndDate_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEndDate.Checked)
            {
                dateEnd.Enabled = true;
            }
            else
            {
                dateEnd.Enabled = false;
                dateEnd.Value = null;
            }
        }

        /// <summary>
        /// Repeats the bimeh, list-number and person checks, then reads stored rows for the person,
        /// year and formatted month and sums their amounts into wage, benefit and insurable
        /// buckets. The result goes into the amount boxes and replaces whatever was there. A
        /// message reports whether any row was found.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            if (comboBimeh.SelectedIndex == -1)
            {
                MessageBoxFa.Show(StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1347898580), StringTable.Get(2012715298 ^ 2012716592), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (textListNumber.Text.Trim() == "")
            {
                MessageBoxFa.Show(StringTable.Get(-1800961704 >> 3 ^ -225641171), StringTable.Get(~1494061677 ^ -1494062464), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            long parsed;
            if (long.TryParse(textListNumber.Text.Trim(), out parsed) == false)
            {
                MessageBoxFa.Show(StringTable.Get(-1435525781 ^ -1435004883), StringTable.Get(-1933739638 >> 3 ^ -241719261), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (comboPerson.SelectedIndex == -1)
            {
                MessageBoxFa.Show(StringTable.Get(1933921780 << 4 ^ 878201616), StringTable.Get(~1076683889 ^ -1076683620), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            bool found = false;
            int personId = ((ListItem)comboPerson.SelectedItem).Id;
            double baseWage, insurable, nonInsurable, dailyBenefitSum, otherInsurable, employeeShare, employerShare, unemploymentShare;
            baseWage = insurable = nonInsurable = dailyBenefitSum = otherInsurable = employeeShare = employerShare = unemploymentShare = 0;
            string SQ = StringTable.Get(491565248 ^ 492092748);
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(SQ, TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue(StringTable.Get(-793172157 ^ -793037075), personId);
            cmd.Parameters.AddWithValue(StringTable.Get(993018747 >> 4 ^ 61955071), comboYear.Text);
            // The month is sent 1-based as text, formatted with a StringTable format string.
            cmd.Parameters.AddWithValue(StringTable.Get(270083595 ^ 269856959), (comboMonth.SelectedIndex + 1).ToString(StringTable.Get(75937559 ^ 75939655)));
            OleDbDataReader R = cmd.ExecuteReader();
            while (R.Read())
            {
                // Each row goes through the first matching test only. A base-wage row replaces
                // baseWage, so the last such row wins. Three fixed categories use the flags at
                // indexes 0, 2 and 4. Marker-containing rows add to the daily-benefit or
                // other-insurable sums. Any other row with a non-empty flag column is routed by
                // bool.Parse on that column.
                if (R[StringTable.Get(-2065779766 ^ -2066602718)].ToString() == StringTable.Get(-1320466367 ^ -1319937801))
                {
                    baseWage = double.Parse(R[StringTable.Get(-1719753468 ^ -1720569340)].ToString());
                }
                else if (R[StringTable.Get(-1459781741 ^ -1460541061)].ToString() == StringTable.Get(491565248 ^ 491778684))
                {
                    if (insuranceFlags[0] == '1')
                        insurable += double.Parse(R[StringTable.Get(980341013 ^ 979518997)].ToString());
                    else
                        nonInsurable += double.Parse(R[StringTable.Get(unchecked(-1702711823 - -1384621116) ^ -318323411)].ToString());
                }
                else if (R[StringTable.Get(~-1070040343 ^ 1070273534)].ToString() == StringTable.Get(176979950 >> 5 ^ 5929199))
                {
                    if (insuranceFlags[2] == '1')
                        insurable += double.Parse(R[StringTable.Get(312821437 ^ 313119165)].ToString());
                    else
                        nonInsurable += double.Parse(R[StringTable.Get(541223761 ^ 542047313)].ToString());
                }
                else if (R[StringTable.Get(948062718 ^ 948887318)].ToString() == StringTable.Get(408332891 >> 2 ^ 102477934))
                {
                    if (insuranceFlags[4] == '1')
                        insurable += double.Parse(R[StringTable.Get(428726138 >> 2 ^ 107995870)].ToString());
                    else
                        nonInsurable += double.Parse(R[StringTable.Get(-1812476915 ^ -1812243699)].ToString());
                }
                else if (R[StringTable.Get(-345825113 ^ -345000369)].ToString().Contains(StringTable.Get(1852959844 ^ 1852439720)))
                {
                    dailyBenefitSum += double.Parse(R[StringTable.Get(270083595 ^ 269857035)].ToString());
                }
                else if (R[StringTable.Get(1345605820 >> 5 ^ 42808429)].ToString().Contains(StringTable.Get(491565248 ^ 492085284)) || R[StringTable.Get(~-200805825 ^ 200579880)].ToString().Contains(StringTable.Get(-846120889 >> 5 ^ -25913038)))
                {
                    otherInsurable += double.Parse(R[StringTable.Get(1693323376 ^ 1692567408)].ToString());
                }
                else if (R[StringTable.Get(1898077380 ^ 1898727092)].ToString() != "")
                {
                    if (bool.Parse(R[StringTable.Get(1290231178 ^ 1290356730)].ToString()))
                        insurable += double.Parse(R[StringTable.Get(~-1070040343 ^ 1070273046)].ToString());
                    else
                        nonInsurable += double.Parse(R[StringTable.Get(176979950 >> 5 ^ 5829887)].ToString());
                }
                // Only the first row sets the day count and the three share amounts. If the day
                // column is empty, the day count falls back to the month length.
                if (found == false)
                {
                    if (R[StringTable.Get(-925280436 ^ -925411138)].ToString() != "")
                    {
                        numDays.Text = R[StringTable.Get(-1150421054 ^ -1151076304)].ToString();
                    }
                    else
                    {
                        int monthDays = DateUtils.GetMonthDays(int.Parse(comboYear.Text), comboMonth.SelectedIndex + 1);
                        numDays.Text = monthDays.ToString();
                    }

                    employeeShare = double.Parse(R[StringTable.Get(-954350404 ^ -955004000)].ToString());
                    employerShare = double.Parse(R[StringTable.Get(unchecked(-1702711823 - -1384621116) ^ -318481121)].ToString());
                    unemploymentShare = double.Parse(R[StringTable.Get(unchecked(1988955134 + -1281636557) ^ 707189863)].ToString());
                }
                found = true;
            }
            R.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            if (found == true)
            {
                // numDays was set in the loop, so this parse reads either the imported day count
                // or the month length.
                double days = double.Parse(numDays.Text);
                if (days > 0)
                {
                    // For example, a base wage of 30,000,000 over 30 days gives a daily wage of
                    // 1,000,000; when the day count is 0, both fields get a placeholder instead.
                    numDailyWage.Text = (baseWage / days).ToString();
                    numDailyBenefit.Text = (dailyBenefitSum / days).ToString();
                }
                else
                {
                    numDailyWage.Text = StringTable.Get(~-967980411 ^ 967979648);
                    numDailyBenefit.Text = StringTable.Get(unchecked(1469225308 + -332738239) ^ 1136487783);
                }
                // Each assignment here fires Amounts_TextChanged and recomputes the shares. The
                // imported shares are written after them so that their values stay on screen.
                numInsurableBenefits.Text = insurable.ToString();
                numOtherInsurable.Text = otherInsurable.ToString();
                numNonInsurable.Text = nonInsurable.ToString();
                numEmployeeShare.Text = employeeShare.ToString();
                numEmployerShare.Text = employerShare.ToString();
                numUnemploymentShare.Text = unemploymentShare.ToString();

                MessageBoxFa.Show(StringTable.Get(-793172157 ^ -793399077), StringTable.Get(-785065101 ^ -785064863), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                MessageBoxFa.Show(StringTable.Get(1804126683 ^ 1803836965), StringTable.Get(-785065101 ^ -785064863), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container, which owns the validator extender.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Amounts_TextChanged is attached only to the days, daily wage, daily
        /// benefit, insurable benefits, other insurable and non-insurable boxes; the computed
        /// totals are read-only. AcceptButton and CancelButton map Enter to OK and Esc to Cancel,
        /// and Load is hooked to BimehDetailAddForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BimehDetailAddForm));
            buttonOk = new Button();
            buttonCancel = new Button();
            groupBoxAmounts = new GroupBox();
            checkEndDate = new CheckBox();
            checkStartDate = new CheckBox();
            textDescription = new TextBox();
            labelDescription = new Label();
            dateEnd = new ValdaLor.EasyDateTime();
            dateStart = new ValdaLor.EasyDateTime();
            numExtraAmount = new NumericTextBox();
            numNonInsurable = new NumericTextBox();
            labelExtraAmount = new Label();
            labelNonInsurable = new Label();
            numUnemploymentShare = new NumericTextBox();
            numOtherInsurable = new NumericTextBox();
            numInsurableBenefits = new NumericTextBox();
            labelUnemploymentShare = new Label();
            labelOtherInsurable = new Label();
            labelInsurableBenefits = new Label();
            numGrandTotal = new NumericTextBox();
            numInsurableTotal = new NumericTextBox();
            numBenefitsTotal = new NumericTextBox();
            numDailyWage = new NumericTextBox();
            numEmployerShare = new NumericTextBox();
            numDailyBenefit = new NumericTextBox();
            numMonthlyWage = new NumericTextBox();
            labelGrandTotal = new Label();
            labelDailyBenefit = new Label();
            labelEmployerShare = new Label();
            labelMonthlyWage = new Label();
            labelBenefitsTotal = new Label();
            labelInsurableTotal = new Label();
            labelDailyWage = new Label();
            numEmployeeShare = new NumericTextBox();
            labelEmployeeShare = new Label();
            numDays = new NumericTextBox();
            labelDays = new Label();
            textListNumber = new TextBox();
            comboYear = new ComboBox();
            comboMonth = new ComboBox();
            labelPeriod = new Label();
            comboBimeh = new EasyCompletionComboBox();
            labelBimeh = new Label();
            labelListNumber = new Label();
            validator = new ValidatorExtender(components);
            comboPerson = new EasyCompletionComboBox();
            labelPerson = new Label();
            textPersonCode = new TextBox();
            labelPersonCode = new Label();
            labelPersonInfo1 = new Label();
            textPersonInfo1 = new TextBox();
            labelPersonInfo2 = new Label();
            textPersonInfo2 = new TextBox();
            groupBoxHeader = new GroupBox();
            buttonImport = new Button();
            groupBoxAmounts.SuspendLayout();
            groupBoxHeader.SuspendLayout();
            SuspendLayout();

            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOk.Location = new Point(616, 436);
            buttonOk.Name = StringTable.Get(-415259143 ^ -415267999);
            buttonOk.Size = new Size(75, 23);
            buttonOk.TabIndex = 8;
            buttonOk.Text = StringTable.Get(346546972 ^ 346500728);
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += new EventHandler(buttonOk_Click);

            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(697, 436);
            buttonCancel.Name = StringTable.Get(-964567666 ^ -964620064);
            buttonCancel.Size = new Size(75, 23);
            buttonCancel.TabIndex = 9;
            buttonCancel.Text = StringTable.Get(1517244830 ^ 1517263898);
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new EventHandler(buttonCancel_Click);

            groupBoxAmounts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxAmounts.Controls.Add(checkEndDate);
            groupBoxAmounts.Controls.Add(checkStartDate);
            groupBoxAmounts.Controls.Add(textDescription);
            groupBoxAmounts.Controls.Add(labelDescription);
            groupBoxAmounts.Controls.Add(dateEnd);
            groupBoxAmounts.Controls.Add(dateStart);
            groupBoxAmounts.Controls.Add(numExtraAmount);
            groupBoxAmounts.Controls.Add(numNonInsurable);
            groupBoxAmounts.Controls.Add(labelExtraAmount);
            groupBoxAmounts.Controls.Add(labelNonInsurable);
            groupBoxAmounts.Controls.Add(numUnemploymentShare);
            groupBoxAmounts.Controls.Add(numOtherInsurable);
            groupBoxAmounts.Controls.Add(numInsurableBenefits);
            groupBoxAmounts.Controls.Add(labelUnemploymentShare);
            groupBoxAmounts.Controls.Add(labelOtherInsurable);
            groupBoxAmounts.Controls.Add(labelInsurableBenefits);
            groupBoxAmounts.Controls.Add(numGrandTotal);
            groupBoxAmounts.Controls.Add(numInsurableTotal);
            groupBoxAmounts.Controls.Add(numBenefitsTotal);
            groupBoxAmounts.Controls.Add(numDailyWage);
            groupBoxAmounts.Controls.Add(numEmployerShare);
            groupBoxAmounts.Controls.Add(numDailyBenefit);
            groupBoxAmounts.Controls.Add(numMonthlyWage);
            groupBoxAmounts.Controls.Add(labelGrandTotal);
            groupBoxAmounts.Controls.Add(labelDailyBenefit);
            groupBoxAmounts.Controls.Add(labelEmployerShare);
            groupBoxAmounts.Controls.Add(labelMonthlyWage);
            groupBoxAmounts.Controls.Add(labelBenefitsTotal);
            groupBoxAmounts.Controls.Add(labelInsurableTotal);
            groupBoxAmounts.Controls.Add(labelDailyWage);
            groupBoxAmounts.Controls.Add(numEmployeeShare);
            groupBoxAmounts.Controls.Add(labelEmployeeShare);
            groupBoxAmounts.Controls.Add(numDays);
            groupBoxAmounts.Controls.Add(labelDays);
            groupBoxAmounts.Location = new Point(12, 141);
            groupBoxAmounts.Name = StringTable.Get(247937210 ^ 247938032);
            groupBoxAmounts.Size = new Size(760, 289);
            groupBoxAmounts.TabIndex = 1;
            groupBoxAmounts.TabStop = false;
            groupBoxAmounts.Text = StringTable.Get(~634727282 ^ -634206843);

            checkEndDate.AutoSize = true;
            checkEndDate.Location = new Point(122, 220);
            checkEndDate.Name = StringTable.Get(-226477188 << 6 ^ -1609118102);
            checkEndDate.Size = new Size(250, 17);
            checkEndDate.TabIndex = 103;
            checkEndDate.Text = StringTable.Get(-877601422 ^ -878129930);
            checkEndDate.UseVisualStyleBackColor = true;
            checkEndDate.CheckedChanged += new EventHandler(checkEndDate_CheckedChanged);

            checkStartDate.AutoSize = true;
            checkStartDate.Location = new Point(123, 191);
            checkStartDate.Name = StringTable.Get(1933921780 << 4 ^ 877448870);
            checkStartDate.Size = new Size(249, 17);
            checkStartDate.TabIndex = 101;
            checkStartDate.Text = StringTable.Get(346546972 ^ 348123416);
            checkStartDate.UseVisualStyleBackColor = true;
            checkStartDate.CheckedChanged += new EventHandler(checkStartDate_CheckedChanged);

            textDescription.AccessibleName = StringTable.Get(-877601422 ^ -877402828);
            textDescription.Location = new Point(17, 245);
            textDescription.Multiline = true;
            textDescription.Name = StringTable.Get(-2098359381 ^ -2098833953);
            textDescription.Size = new Size(355, 21);
            textDescription.TabIndex = 105;

            labelDescription.AutoSize = true;
            labelDescription.Location = new Point(378, 248);
            labelDescription.Name = StringTable.Get(-1435525781 ^ -1435520807);
            labelDescription.Size = new Size(51, 13);
            labelDescription.TabIndex = 32;
            labelDescription.Text = StringTable.Get(~1076683889 ^ -1076682140);

            dateEnd.AccessibleName = StringTable.Get(-1719753468 ^ -1719821662);
            dateEnd.CalendarRightToLeft = RightToLeft.Yes;
            dateEnd.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dateEnd.Enabled = false;
            dateEnd.Font = new Font(StringTable.Get(-964567666 ^ -964567544), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dateEnd.Location = new Point(17, 217);
            dateEnd.Name = StringTable.Get(2012715298 ^ 2012189142);
            validator.SetRequired(dateEnd, true);
            dateEnd.RightToLeft = RightToLeft.No;
            dateEnd.Size = new Size(100, 22);
            dateEnd.TabIndex = 104;
            dateEnd.UsePersianFormat = true;

            dateStart.AccessibleName = StringTable.Get(464622313 ^ 464694633);
            dateStart.CalendarRightToLeft = RightToLeft.Yes;
            dateStart.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dateStart.Enabled = false;
            dateStart.Font = new Font(StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1872743774), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dateStart.Location = new Point(17, 190);
            dateStart.Name = StringTable.Get(-1367278326 ^ -1365707324);
            validator.SetRequired(dateStart, true);
            dateStart.RightToLeft = RightToLeft.No;
            dateStart.Size = new Size(100, 22);
            dateStart.TabIndex = 102;
            dateStart.UsePersianFormat = true;

            numExtraAmount.AcceptNegative = false;
            numExtraAmount.AccessibleName = StringTable.Get(unchecked(1283519245 - -1186934943) ^ -1822936630);
            numExtraAmount.Format = StringTable.Get(-1435525781 ^ -1435527125);
            numExtraAmount.HasDecimal = false;
            numExtraAmount.Location = new Point(17, 164);
            numExtraAmount.MaxLength = 17;
            numExtraAmount.Name = StringTable.Get(-1681968941 ^ -1683539855);
            validator.SetRequired(numExtraAmount, true);
            numExtraAmount.RightToLeft = RightToLeft.No;
            numExtraAmount.Size = new Size(150, 21);
            numExtraAmount.TabIndex = 13;
            numExtraAmount.Text = StringTable.Get(-954350404 ^ -954350778);

            numNonInsurable.AcceptNegative = false;
            numNonInsurable.AccessibleName = StringTable.Get(unchecked(-1702711823 - -1384621116) ^ -317570885);
            numNonInsurable.Format = StringTable.Get(unchecked(-1561875805 + 929472971) ^ -632403666);
            numNonInsurable.HasDecimal = false;
            numNonInsurable.Location = new Point(454, 218);
            numNonInsurable.MaxLength = 17;
            numNonInsurable.Name = StringTable.Get(unchecked(-1408756045 + -752578939) ^ 2134158592);
            validator.SetRequired(numNonInsurable, true);
            numNonInsurable.RightToLeft = RightToLeft.No;
            numNonInsurable.Size = new Size(150, 21);
            numNonInsurable.TabIndex = 7;
            numNonInsurable.Text = StringTable.Get(1375875704 ^ 1375876482);
            numNonInsurable.TextChanged += new EventHandler(Amounts_TextChanged);

            labelExtraAmount.AutoSize = true;
            labelExtraAmount.Location = new Point(173, 167);
            labelExtraAmount.Name = StringTable.Get(~-1384077923 ^ 1384068980);
            labelExtraAmount.Size = new Size(125, 13);
            labelExtraAmount.TabIndex = 28;
            labelExtraAmount.Text = StringTable.Get(1057651064 ^ 1058171824);

            labelNonInsurable.AutoSize = true;
            labelNonInsurable.Location = new Point(610, 221);
            labelNonInsurable.Name = StringTable.Get(428726138 >> 2 ^ 107159284);
            labelNonInsurable.Size = new Size(132, 13);
            labelNonInsurable.TabIndex = 28;
            labelNonInsurable.Text = StringTable.Get(811457094 >> 6 ^ 14247315);

            numUnemploymentShare.AcceptNegative = false;
            numUnemploymentShare.AccessibleName = StringTable.Get(-351655097 ^ -351127447);
            numUnemploymentShare.Format = StringTable.Get(1861977500 ^ 1861976284);
            numUnemploymentShare.HasDecimal = false;
            numUnemploymentShare.Location = new Point(17, 137);
            numUnemploymentShare.MaxLength = 17;
            numUnemploymentShare.Name = StringTable.Get(unchecked(1275744235 - 1203576093) ^ 72694342);
            validator.SetRequired(numUnemploymentShare, true);
            numUnemploymentShare.RightToLeft = RightToLeft.No;
            numUnemploymentShare.Size = new Size(150, 21);
            numUnemploymentShare.TabIndex = 12;
            numUnemploymentShare.Text = StringTable.Get(-2065779766 ^ -2065779664);

            numOtherInsurable.AcceptNegative = false;
            numOtherInsurable.AccessibleName = StringTable.Get(unchecked(-1239677399 + -1004297193) ^ 2050078696);
            numOtherInsurable.Format = StringTable.Get(1933921780 << 4 ^ 877976064);
            numOtherInsurable.HasDecimal = false;
            numOtherInsurable.Location = new Point(454, 164);
            numOtherInsurable.MaxLength = 17;
            numOtherInsurable.Name = StringTable.Get(1448029553 ^ 1448551883);
            validator.SetRequired(numOtherInsurable, true);
            numOtherInsurable.RightToLeft = RightToLeft.No;
            numOtherInsurable.Size = new Size(150, 21);
            numOtherInsurable.TabIndex = 5;
            numOtherInsurable.Text = StringTable.Get(-2065779766 ^ -2065779664);
            numOtherInsurable.TextChanged += new EventHandler(Amounts_TextChanged);

            numInsurableBenefits.AcceptNegative = false;
            numInsurableBenefits.AccessibleName = StringTable.Get(346546972 ^ 348123218);
            numInsurableBenefits.Format = StringTable.Get(-1217072273 ^ -1217071569);
            numInsurableBenefits.HasDecimal = false;
            numInsurableBenefits.Location = new Point(454, 137);
            numInsurableBenefits.MaxLength = 17;
            numInsurableBenefits.Name = StringTable.Get(-1933739638 >> 3 ^ -241491227);
            validator.SetRequired(numInsurableBenefits, true);
            numInsurableBenefits.RightToLeft = RightToLeft.No;
            numInsurableBenefits.Size = new Size(150, 21);
            numInsurableBenefits.TabIndex = 4;
            numInsurableBenefits.Text = StringTable.Get(-1635851588 ^ -1635850938);
            numInsurableBenefits.TextChanged += new EventHandler(Amounts_TextChanged);

            labelUnemploymentShare.AutoSize = true;
            labelUnemploymentShare.Location = new Point(173, 140);
            labelUnemploymentShare.Name = StringTable.Get(unchecked(-209348555 + -1914442192) ^ -2123764895);
            labelUnemploymentShare.Size = new Size(84, 13);
            labelUnemploymentShare.TabIndex = 28;
            labelUnemploymentShare.Text = StringTable.Get(-1933739638 >> 3 ^ -242238391);

            labelOtherInsurable.AutoSize = true;
            labelOtherInsurable.Location = new Point(610, 167);
            labelOtherInsurable.Name = StringTable.Get(-2065875670 ^ -2065869904);
            labelOtherInsurable.Size = new Size(53, 13);
            labelOtherInsurable.TabIndex = 28;
            labelOtherInsurable.Text = StringTable.Get(~-1046345579 ^ 1044767984);

            labelInsurableBenefits.AutoSize = true;
            labelInsurableBenefits.Location = new Point(610, 140);
            labelInsurableBenefits.Name = StringTable.Get(-1217072273 ^ -1217095561);
            labelInsurableBenefits.Size = new Size(113, 13);
            labelInsurableBenefits.TabIndex = 28;
            labelInsurableBenefits.Text = StringTable.Get(-1722123590 ^ -1723700972);

            numGrandTotal.AcceptNegative = false;
            numGrandTotal.AccessibleName = StringTable.Get(1898077380 ^ 1899646750);
            numGrandTotal.BackColor = Color.FromArgb(255, 255, 192);
            numGrandTotal.Format = StringTable.Get(812739800 ^ -1284414056 ^ -2097148928);
            numGrandTotal.HasDecimal = false;
            numGrandTotal.Location = new Point(17, 56);
            numGrandTotal.MaxLength = 17;
            numGrandTotal.Name = StringTable.Get(~1494061677 ^ -1494582862);
            numGrandTotal.ReadOnly = true;
            numGrandTotal.RightToLeft = RightToLeft.No;
            numGrandTotal.Size = new Size(150, 21);
            numGrandTotal.TabIndex = 9;
            numGrandTotal.Text = StringTable.Get(~634727282 ^ -634727561);

            numInsurableTotal.AcceptNegative = false;
            numInsurableTotal.AccessibleName = StringTable.Get(unchecked(-1903696146 + -114195696) ^ -2019459652);
            numInsurableTotal.BackColor = Color.FromArgb(255, 255, 192);
            numInsurableTotal.Format = StringTable.Get(1330167568 >> 3 ^ 166269602);
            numInsurableTotal.HasDecimal = false;
            numInsurableTotal.Location = new Point(17, 29);
            numInsurableTotal.MaxLength = 17;
            numInsurableTotal.Name = StringTable.Get(-527679507 ^ -527160419);
            numInsurableTotal.ReadOnly = true;
            numInsurableTotal.RightToLeft = RightToLeft.No;
            numInsurableTotal.Size = new Size(150, 21);
            numInsurableTotal.TabIndex = 8;
            numInsurableTotal.Text = StringTable.Get(960989332 ^ 960991086);

            numBenefitsTotal.AcceptNegative = false;
            numBenefitsTotal.AccessibleName = StringTable.Get(-1099524981 ^ -1100054515);
            numBenefitsTotal.BackColor = Color.FromArgb(255, 255, 192);
            numBenefitsTotal.Format = StringTable.Get(unchecked(1469225308 + -332738239) ^ 1136488413);
            numBenefitsTotal.HasDecimal = false;
            numBenefitsTotal.Location = new Point(454, 191);
            numBenefitsTotal.MaxLength = 17;
            numBenefitsTotal.Name = StringTable.Get(~-1046345579 ^ 1044767694);
            numBenefitsTotal.ReadOnly = true;
            numBenefitsTotal.RightToLeft = RightToLeft.No;
            numBenefitsTotal.Size = new Size(150, 21);
            numBenefitsTotal.TabIndex = 6;
            numBenefitsTotal.Text = StringTable.Get(-1722123590 ^ -1722122944);

            numDailyWage.AcceptNegative = false;
            numDailyWage.AccessibleName = StringTable.Get(-2098359381 ^ -2097838291);
            numDailyWage.BackColor = Color.White;
            numDailyWage.Format = StringTable.Get(1898077380 ^ 1898076548);
            numDailyWage.HasDecimal = false;
            numDailyWage.Location = new Point(454, 56);
            numDailyWage.MaxLength = 17;
            numDailyWage.Name = StringTable.Get(-1681968941 ^ -1683544979);
            numDailyWage.RightToLeft = RightToLeft.No;
            numDailyWage.Size = new Size(150, 21);
            numDailyWage.TabIndex = 1;
            numDailyWage.Text = StringTable.Get(unchecked(1926140698 + -1047873306) ^ 878267386);
            numDailyWage.TextChanged += new EventHandler(Amounts_TextChanged);

            numEmployerShare.AcceptNegative = false;
            numEmployerShare.AccessibleName = StringTable.Get(1898077380 ^ 1899644944);
            numEmployerShare.Format = StringTable.Get(-1719753468 ^ -1719754684);
            numEmployerShare.HasDecimal = false;
            numEmployerShare.Location = new Point(17, 110);
            numEmployerShare.MaxLength = 17;
            numEmployerShare.Name = StringTable.Get(1079162343 ^ 1078640013);
            validator.SetRequired(numEmployerShare, true);
            numEmployerShare.RightToLeft = RightToLeft.No;
            numEmployerShare.Size = new Size(150, 21);
            numEmployerShare.TabIndex = 11;
            numEmployerShare.Text = StringTable.Get(-1548764280 ^ -1548764046);

            numDailyBenefit.AcceptNegative = false;
            numDailyBenefit.AccessibleName = StringTable.Get(-1635851588 ^ -1636665862);
            numDailyBenefit.Format = StringTable.Get(-1320466367 ^ -1320465151);
            numDailyBenefit.HasDecimal = false;
            numDailyBenefit.Location = new Point(454, 83);
            numDailyBenefit.MaxLength = 17;
            numDailyBenefit.Name = StringTable.Get(~-1613724798 ^ 1612968633);
            validator.SetRequired(numDailyBenefit, true);
            numDailyBenefit.RightToLeft = RightToLeft.No;
            numDailyBenefit.Size = new Size(150, 21);
            numDailyBenefit.TabIndex = 2;
            numDailyBenefit.Text = StringTable.Get(1061529284 ^ 1061527870);
            numDailyBenefit.TextChanged += new EventHandler(Amounts_TextChanged);

            numMonthlyWage.AcceptNegative = false;
            numMonthlyWage.AccessibleName = StringTable.Get(-964567666 ^ -962999944);
            numMonthlyWage.BackColor = Color.FromArgb(255, 255, 192);
            numMonthlyWage.Format = StringTable.Get(unchecked(1275744235 - 1203576093) ^ 72169358);
            numMonthlyWage.HasDecimal = false;
            numMonthlyWage.Location = new Point(454, 110);
            numMonthlyWage.MaxLength = 17;
            numMonthlyWage.Name = StringTable.Get(unchecked(-1903696146 + -114195696) ^ -2019466794);
            validator.SetRequired(numMonthlyWage, true);
            numMonthlyWage.RightToLeft = RightToLeft.No;
            numMonthlyWage.Size = new Size(150, 21);
            numMonthlyWage.TabIndex = 3;
            numMonthlyWage.Text = StringTable.Get(~104558742 ^ -104560493);

            labelGrandTotal.AutoSize = true;
            labelGrandTotal.Location = new Point(172, 59);
            labelGrandTotal.Name = StringTable.Get(-758537276 ^ -758526204);
            labelGrandTotal.Size = new Size(228, 13);
            labelGrandTotal.TabIndex = 25;
            labelGrandTotal.Text = StringTable.Get(unchecked(1185986605 + -1007712080) ^ 179852745);

            labelDailyBenefit.AutoSize = true;
            labelDailyBenefit.Location = new Point(610, 86);
            labelDailyBenefit.Name = StringTable.Get(unchecked(-209348555 + -1914442192) ^ -2123778089);
            labelDailyBenefit.Size = new Size(94, 13);
            labelDailyBenefit.TabIndex = 28;
            labelDailyBenefit.Text = StringTable.Get(1088587136 ^ 1089436272);

            labelEmployerShare.AutoSize = true;
            labelEmployerShare.Location = new Point(173, 113);
            labelEmployerShare.Name = StringTable.Get(-964567666 ^ -964578948);
            labelEmployerShare.Size = new Size(113, 13);
            labelEmployerShare.TabIndex = 28;
            labelEmployerShare.Text = StringTable.Get(1927249465 ^ 1925671763);

            labelMonthlyWage.AutoSize = true;
            labelMonthlyWage.Location = new Point(610, 113);
            labelMonthlyWage.Name = StringTable.Get(423162119 << 6 ^ 1312580906);
            labelMonthlyWage.Size = new Size(80, 13);
            labelMonthlyWage.TabIndex = 28;
            labelMonthlyWage.Text = StringTable.Get(~104558742 ^ -102982913);

            labelBenefitsTotal.AutoSize = true;
            labelBenefitsTotal.Location = new Point(610, 195);
            labelBenefitsTotal.Name = StringTable.Get(-527679507 ^ -527689027);
            labelBenefitsTotal.Size = new Size(134, 13);
            labelBenefitsTotal.TabIndex = 25;
            labelBenefitsTotal.Text = StringTable.Get(-1722123590 ^ -1723699444);

            labelInsurableTotal.AutoSize = true;
            labelInsurableTotal.Location = new Point(172, 32);
            labelInsurableTotal.Name = StringTable.Get(-1915102089 ^ -1915124835);
            labelInsurableTotal.Size = new Size(161, 13);
            labelInsurableTotal.TabIndex = 25;
            labelInsurableTotal.Text = StringTable.Get(-253919207 ^ -255486479);

            labelDailyWage.AutoSize = true;
            labelDailyWage.Location = new Point(609, 59);
            labelDailyWage.Name = StringTable.Get(-1491505953 ^ -1491523931);
            labelDailyWage.Size = new Size(76, 13);
            labelDailyWage.TabIndex = 25;
            labelDailyWage.Text = StringTable.Get(1517244830 ^ 1517766584);

            numEmployeeShare.AcceptNegative = false;
            numEmployeeShare.AccessibleName = StringTable.Get(-415259143 ^ -416828481);
            numEmployeeShare.Format = StringTable.Get(187141105 ^ 619649569 ^ 801674384);
            numEmployeeShare.HasDecimal = false;
            numEmployeeShare.Location = new Point(17, 83);
            numEmployeeShare.MaxLength = 17;
            numEmployeeShare.Name = StringTable.Get(667024832 ^ 854086197 ^ 355575739);
            validator.SetRequired(numEmployeeShare, true);
            numEmployeeShare.RightToLeft = RightToLeft.No;
            numEmployeeShare.Size = new Size(150, 21);
            numEmployeeShare.TabIndex = 10;
            numEmployeeShare.Text = StringTable.Get(~-1046345579 ^ 1046343824);

            labelEmployeeShare.AutoSize = true;
            labelEmployeeShare.Location = new Point(173, 86);
            labelEmployeeShare.Name = StringTable.Get(1927249465 ^ 1927230789);
            labelEmployeeShare.Size = new Size(127, 13);
            labelEmployeeShare.TabIndex = 23;
            labelEmployeeShare.Text = StringTable.Get(1933921780 << 4 ^ 877447460);

            numDays.AcceptNegative = false;
            numDays.AccessibleName = StringTable.Get(-1416365556 ^ -1416893282);
            numDays.Format = StringTable.Get(-1967434004 ^ -1967434836);
            numDays.HasDecimal = false;
            numDays.Location = new Point(522, 29);
            numDays.MaxLength = 3;
            numDays.Name = StringTable.Get(1968068309 ^ 1968594651);
            validator.SetRequired(numDays, true);
            numDays.RightToLeft = RightToLeft.No;
            numDays.Size = new Size(82, 21);
            numDays.TabIndex = 0;
            numDays.Text = StringTable.Get(1590776606 ^ 1590777060);
            numDays.TextChanged += new EventHandler(Amounts_TextChanged);

            labelDays.AutoSize = true;
            labelDays.Location = new Point(610, 32);
            labelDays.Name = StringTable.Get(~-1613724798 ^ 1613712643);
            labelDays.Size = new Size(101, 13);
            labelDays.TabIndex = 23;
            labelDays.Text = StringTable.Get(270083595 ^ 268513463);

            textListNumber.AccessibleName = StringTable.Get(~-1544833299 ^ 1545041056);
            textListNumber.Location = new Point(266, 56);
            textListNumber.MaxLength = 255;
            textListNumber.Name = StringTable.Get(-1320466367 ^ -1320715405);
            validator.SetRequired(textListNumber, true);
            textListNumber.RightToLeft = RightToLeft.No;
            textListNumber.Size = new Size(82, 21);
            textListNumber.TabIndex = 3;
            textListNumber.Text = StringTable.Get(1462897363 ^ 1462982053);

            comboYear.AccessibleName = StringTable.Get(-954350404 ^ -954273660);
            comboYear.DropDownHeight = 200;
            comboYear.DropDownStyle = ComboBoxStyle.DropDownList;
            comboYear.FormattingEnabled = true;
            comboYear.IntegralHeight = false;
            comboYear.Location = new Point(534, 56);
            comboYear.Name = StringTable.Get(1307431465 ^ 1306638571);
            comboYear.Size = new Size(70, 21);
            comboYear.TabIndex = 1;

            comboMonth.AccessibleName = StringTable.Get(1462897363 ^ 1462919127);
            comboMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            comboMonth.FormattingEnabled = true;
            comboMonth.Items.AddRange(new object[] {
                StringTable.Get(-777899477 ^ -777514165),
                StringTable.Get(unchecked(-1702711823 - -1384621116) ^ -318737569),
                StringTable.Get(1823214336 ^ 1822829190),
                StringTable.Get(unchecked(856544959 - -899942162) ^ 1757150277),
                StringTable.Get(1927249465 ^ 1926586279),
                StringTable.Get(-1303784569 ^ -1304169941),
                StringTable.Get(~104558742 ^ -103895339),
                StringTable.Get(960989332 ^ 961390930),
                StringTable.Get(-758537276 ^ -758939114),
                StringTable.Get(-1635851588 ^ -1636514976),
                StringTable.Get(unchecked(-209348555 + -1914442192) ^ -2124175487),
                StringTable.Get(1475742669 ^ 1476143677)});
            comboMonth.Location = new Point(448, 56);
            comboMonth.Name = StringTable.Get(1307431465 ^ 1306638589);
            comboMonth.Size = new Size(80, 21);
            comboMonth.TabIndex = 2;
            comboMonth.SelectedIndexChanged += new EventHandler(comboMonth_SelectedIndexChanged);

            labelPeriod.AutoSize = true;
            labelPeriod.Location = new Point(609, 59);
            labelPeriod.Name = StringTable.Get(1933921780 << 4 ^ 877973782);
            labelPeriod.Size = new Size(57, 13);
            labelPeriod.TabIndex = 15;
            labelPeriod.Text = StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1346467034);

            comboBimeh.AccessibleName = StringTable.Get(1345605820 >> 5 ^ 43070169);
            comboBimeh.FormattingEnabled = true;
            comboBimeh.HighlightMatches = false;
            comboBimeh.Location = new Point(266, 29);
            comboBimeh.MatchingMethod = StringMatchingMethod.UseRegexs;
            comboBimeh.Name = StringTable.Get(~-1384077923 ^ 1383069760);
            validator.SetRequired(comboBimeh, true);
            comboBimeh.Size = new Size(338, 21);
            comboBimeh.TabIndex = 0;

            labelBimeh.AutoSize = true;
            labelBimeh.Location = new Point(609, 32);
            labelBimeh.Name = StringTable.Get(-846120889 >> 5 ^ -26440640);
            labelBimeh.Size = new Size(52, 13);
            labelBimeh.TabIndex = 10;
            labelBimeh.Text = StringTable.Get(811457094 >> 6 ^ 14060653);

            labelListNumber.AutoSize = true;
            labelListNumber.Location = new Point(354, 59);
            labelListNumber.Name = StringTable.Get(~-1544833299 ^ 1544814674);
            labelListNumber.Size = new Size(73, 13);
            labelListNumber.TabIndex = 0;
            labelListNumber.Text = StringTable.Get(-1884560593 ^ -1883498447);

            validator.ValidatePro += new EventHandler<ValidateProEventArgs>(validator_ValidatePro);

            comboPerson.AccessibleName = StringTable.Get(unchecked(-(-1899181560)) ^ 1899226524);
            comboPerson.FormattingEnabled = true;
            comboPerson.HighlightMatches = false;
            comboPerson.Location = new Point(17, 56);
            comboPerson.MatchingMethod = StringMatchingMethod.UseRegexs;
            comboPerson.Name = StringTable.Get(948062718 ^ 948880648);
            validator.SetRequired(comboPerson, true);
            comboPerson.Size = new Size(150, 21);
            comboPerson.TabIndex = 5;
            comboPerson.SelectedIndexChanged += new EventHandler(comboPerson_SelectedIndexChanged);

            labelPerson.AutoSize = true;
            labelPerson.Location = new Point(172, 59);
            labelPerson.Name = StringTable.Get(1549181892 ^ 1549182624);
            labelPerson.Size = new Size(58, 13);
            labelPerson.TabIndex = 19;
            labelPerson.Text = StringTable.Get(312821437 ^ 313067201);

            textPersonCode.AccessibleName = StringTable.Get(~-1046345579 ^ 1046405064);
            textPersonCode.Location = new Point(17, 29);
            textPersonCode.Name = StringTable.Get(unchecked(2108210135 - 993256913) ^ 1115179138);
            textPersonCode.Size = new Size(150, 21);
            textPersonCode.TabIndex = 4;
            textPersonCode.TextChanged += new EventHandler(textPersonCode_TextChanged);

            labelPersonCode.AutoSize = true;
            labelPersonCode.Location = new Point(172, 32);
            labelPersonCode.Name = StringTable.Get(-793172157 ^ -793171597);
            labelPersonCode.Size = new Size(80, 13);
            labelPersonCode.TabIndex = 22;
            labelPersonCode.Text = StringTable.Get(unchecked(-1903696146 + -114195696) ^ -2018333092);

            labelPersonInfo1.AutoSize = true;
            labelPersonInfo1.Location = new Point(172, 86);
            labelPersonInfo1.Name = StringTable.Get(-102519951 ^ -102516287);
            labelPersonInfo1.Size = new Size(64, 13);
            labelPersonInfo1.TabIndex = 22;
            labelPersonInfo1.Text = StringTable.Get(-181260811 ^ -181781731);

            textPersonInfo1.AccessibleName = StringTable.Get(632507157 ^ 632320727);
            textPersonInfo1.BackColor = Color.FromArgb(255, 255, 192);
            textPersonInfo1.Location = new Point(17, 83);
            textPersonInfo1.Name = StringTable.Get(~1494061677 ^ -1494582640);
            textPersonInfo1.ReadOnly = true;
            textPersonInfo1.Size = new Size(150, 21);
            textPersonInfo1.TabIndex = 6;

            labelPersonInfo2.AutoSize = true;
            labelPersonInfo2.Location = new Point(609, 86);
            labelPersonInfo2.Name = StringTable.Get(1168003964 ^ 1167989506);
            labelPersonInfo2.Size = new Size(36, 13);
            labelPersonInfo2.TabIndex = 22;
            labelPersonInfo2.Text = StringTable.Get(483668412 ^ 483141278);

            textPersonInfo2.AccessibleName = StringTable.Get(1178129529 ^ 719633607 ^ 1826574418);
            textPersonInfo2.BackColor = Color.FromArgb(255, 255, 192);
            textPersonInfo2.Location = new Point(448, 83);
            textPersonInfo2.Name = StringTable.Get(-877601422 ^ -878130596);
            textPersonInfo2.ReadOnly = true;
            textPersonInfo2.Size = new Size(156, 21);
            textPersonInfo2.TabIndex = 7;

            groupBoxHeader.Controls.Add(comboBimeh);
            groupBoxHeader.Controls.Add(labelListNumber);
            groupBoxHeader.Controls.Add(labelBimeh);
            groupBoxHeader.Controls.Add(labelPeriod);
            groupBoxHeader.Controls.Add(comboMonth);
            groupBoxHeader.Controls.Add(textPersonInfo2);
            groupBoxHeader.Controls.Add(comboYear);
            groupBoxHeader.Controls.Add(labelPersonInfo2);
            groupBoxHeader.Controls.Add(textListNumber);
            groupBoxHeader.Controls.Add(textPersonInfo1);
            groupBoxHeader.Controls.Add(labelPerson);
            groupBoxHeader.Controls.Add(labelPersonInfo1);
            groupBoxHeader.Controls.Add(comboPerson);
            groupBoxHeader.Controls.Add(textPersonCode);
            groupBoxHeader.Controls.Add(labelPersonCode);
            groupBoxHeader.Location = new Point(12, 12);
            groupBoxHeader.Name = StringTable.Get(875061464 ^ 874839330);
            groupBoxHeader.Size = new Size(760, 123);
            groupBoxHeader.TabIndex = 0;
            groupBoxHeader.TabStop = false;
            groupBoxHeader.Text = StringTable.Get(-1548764280 ^ -1548243786);

            buttonImport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonImport.Location = new Point(12, 436);
            buttonImport.Name = StringTable.Get(unchecked(1161954368 + -1381905580) ^ -219196586);
            buttonImport.Size = new Size(150, 23);
            buttonImport.TabIndex = 8;
            buttonImport.Text = StringTable.Get(1448029553 ^ 1447276969);
            buttonImport.UseVisualStyleBackColor = true;
            buttonImport.Click += new EventHandler(buttonImport_Click);

            AcceptButton = buttonOk;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new Size(784, 471);
            Controls.Add(groupBoxHeader);
            Controls.Add(buttonImport);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            Controls.Add(groupBoxAmounts);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject(StringTable.Get(-807976326 ^ -807935772));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.Get(-1435525781 ^ -1435006461);
            Text = StringTable.Get(-1320466367 ^ -1319936047);
            Load += new EventHandler(BimehDetailAddForm_Load);
            groupBoxAmounts.ResumeLayout(false);
            groupBoxAmounts.PerformLayout();
            groupBoxHeader.ResumeLayout(false);
            groupBoxHeader.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// A combo entry pairing a database id with display text and, for persons, a code and two
        /// info values; ToString returns Text, so the combos show that text.
        /// </summary>
        private class ListItem
        {
            public int Id;
            public string Text;
            public string Code;
            public string Info1;
            public string Info2;
            public override string ToString()
            {
                return Text;
            }

        }
    }
}
