/*
 * Records a loan for a person from a chosen plan, or edits the description and collateral of an
 * existing loan record. On load, the person, collateral and plan combo boxes are filled from the
 * database. Each ListItem is also kept in a parallel list, so a stored record's ids can be mapped
 * back to the same instances. Picking a plan copies its figures into read-only boxes. On OK, a new
 * loan gets the next loan number, a header row, one installment row per plan installment spaced a
 * Persian month apart, and an SMS, while an existing loan only has three columns updated.
 * SqlHelper.Connection is closed at the end of both LoadData and okButton_Click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;
using ValdaLor.Controls;

namespace TalveBex.Loan
{
    public class LoanPersonAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Holds the same ListItem instances that sit in personComboBox. LoadData uses Find here to
        /// turn a stored id back into the object that SelectedItem must receive.
        /// </summary>
        private List<ListItem> persons = new List<ListItem>();
        /// <summary>
        /// Same instances as planComboBox's items. Each one carries the plan figures that
        /// okButton_Click uses to build the installments.
        /// </summary>
        private List<ListItem> plans = new List<ListItem>();
        /// <summary>
        /// Same instances as collateralComboBox's items. Only Id and Title are filled for these.
        /// </summary>
        private List<ListItem> collaterals = new List<ListItem>();
        /// <summary>
        /// 0 means a new loan. Any other value is the id of an existing record, and it switches
        /// both LoadData and okButton_Click to their edit branches.
        /// </summary>
        private int loanPersonId;
        private IContainer components;
        private GroupBox groupBox;
        private Button okButton;
        private Button cancelButton;
        private ValidatorExtender validator;
        private Label planLabel;
        private Label firstInstallmentDateLabel;
        private Label loanDateLabel;
        private TextBox lastInstallmentTextBox;
        private Label lastInstallmentLabel;
        private TextBox installmentCountTextBox;
        private Label installmentAmountLabel;
        private TextBox installmentAmountTextBox;
        private Label installmentCountLabel;
        private TextBox profitAmountTextBox;
        private TextBox amountTextBox;
        private Label penaltyUnitLabel;
        private Label profitPercentLabel;
        private Label profitPercentUnitLabel;
        private TextBox profitPercentTextBox;
        private Label penaltyLabel;
        private TextBox penaltyTextBox;
        private Label installmentCountUnitLabel;
        private Label amountLabel;
        private Label profitAmountLabel;
        private CurrencyLabel lastInstallmentCurrencyLabel;
        private CurrencyLabel installmentAmountCurrencyLabel;
        private CurrencyLabel profitAmountCurrencyLabel;
        private CurrencyLabel amountCurrencyLabel;
        private ValdaLor.EasyDateTime firstInstallmentDatePicker;
        private ValdaLor.EasyDateTime loanDatePicker;
        private EasyCompletionComboBox personComboBox;
        private Label personLabel;
        private EasyCompletionComboBox planComboBox;
        private TextBox descriptionTextBox;
        private Label descriptionLabel;
        private Label bottomStripLabel;
        private ComboBox collateralComboBox;
        private Label collateralLabel;

        /// <summary>
        /// The id is stored after InitializeComponent, and the Load handler reads it later through
        /// LoadData.
        /// </summary>
        public LoanPersonAddForm(int id)
        {
            InitializeComponent();
            loanPersonId = id;
        }
        /// <summary>
        /// Defaults run before LoadData, so in edit mode the stored dates overwrite them. AddMonths
        /// works in Persian months and clamps the day: the 31st of a 31-day month becomes the 30th
        /// of a following 30-day month.
        /// </summary>
        private void LoanPersonAddForm_Load(object sender, EventArgs e)
        {
            PersianCalendar calendar = new PersianCalendar();
            loanDatePicker.Value = DateTime.Today;
            firstInstallmentDatePicker.Value = calendar.AddMonths(DateTime.Today, 1);
            // Only the display format changes here; the DateTime values set above stay as they
            // are.
            if (Utils.DisplayData.EnterDateLanguage == ValdaLor.Classes.Constants.DateLanguage.English)
            {
                loanDatePicker.UsePersianFormat = false;
                firstInstallmentDatePicker.UsePersianFormat = false;
            }
            LoadData();
        }
        private void LoadData()
        {
            // Stays empty unless PersonSeparation is Specified. In that case a fragment is spliced
            // between the two halves of the person query.
            string witness = "";
            if (Utils.DisplayData.PersonSeparation == ValdaLor.Classes.Constants.PersonSeparationModes.Specified)
            {
                witness = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -101470647);
            }
            // Called before any reader runs. SqlHelper.Connection is closed at the end of this
            // method.
            ValdaLor.Code.Utils.OpenConnection();
            // Each person row becomes a ListItem. The id column is cast straight to int, so it
            // must hold an Int32 or the cast throws.
            OleDbDataReader reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1311809418) + witness + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219205702), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ListItem item = new ListItem();
                item.Id = (int)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347245618)];
                item.Title = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459742333)].ToString();
                // The mobile value is appended only when the setting is Yes and the column text is
                // non-empty. A DBNull yields "" from ToString, so a missing mobile is skipped too.
                if (Utils.DisplayData.ShowMobile == ValdaLor.Classes.Constants.ShowMobileState.Yes && reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166396760)].ToString() != "")
                {
                    item.Title += (Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181167071) + reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925154314)].ToString());
                }
                personComboBox.Items.Add(item);
                persons.Add(item);
            }
            reader.Close();
            // Collateral rows fill only Id and Title.
            reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178464585), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ListItem item = new ListItem();
                item.Id = (int)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447999359)];
                item.Title = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5704661)].ToString();
                collateralComboBox.Items.Add(item);
                collaterals.Add(item);
            }
            reader.Close();
            // Preselects the first collateral. With zero collateral rows, setting index 0 throws
            // ArgumentOutOfRangeException.
            collateralComboBox.SelectedIndex = 0;
            // Plan figures are read through ToString and then parsed with the current culture. A
            // DBNull column gives "", and Parse then throws FormatException.
            reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -242816743), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ListItem item = new ListItem();
                item.Id = (int)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877136548)];
                item.Title = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140375596)].ToString();
                item.Amount = double.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 73163536)].ToString());
                item.ProfitPercent = double.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -949601350)].ToString());
                item.InstallmentCount = int.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1036429243)].ToString());
                item.ProfitAmount = double.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 199843812)].ToString());
                item.InstallmentAmount = double.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1474780447)].ToString());
                item.LastInstallmentAmount = double.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1805229879)].ToString());
                item.PenaltyPercent = double.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1543839260)].ToString());
                planComboBox.Items.Add(item);
                plans.Add(item);
            }
            reader.Close();
            if (loanPersonId != 0)
            {
                // The record id is concatenated into the command text. If no row comes back, the
                // defaults stay, but the controls below are still locked.
                reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1814028845) + loanPersonId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                if (reader.Read())
                {
                    int personID;
                    int planID;
                    int collateralID;
                    loanDatePicker.Value = (DateTime)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -218980822)];
                    firstInstallmentDatePicker.Value = (DateTime)reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 268988719)];
                    descriptionTextBox.Text = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -316996329)].ToString();
                    personID = int.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307558925)].ToString());
                    planID = int.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1860879160)].ToString());
                    collateralID = int.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098460251)].ToString());
                    // Find returns null when an id is not in the list, which leaves that box
                    // without a selection. A changed plan selection raises
                    // planComboBox_SelectedIndexChanged, which fills the plan figures.
                    personComboBox.SelectedItem = persons.Find(x => x.Id == personID);
                    planComboBox.SelectedItem = plans.Find(x => x.Id == planID);
                    collateralComboBox.SelectedItem = collaterals.Find(x => x.Id == collateralID);
                }
                reader.Close();
                // These fields are locked because the edit branch of okButton_Click writes only
                // the description, the collateral and the user.
                loanDatePicker.Enabled = firstInstallmentDatePicker.Enabled = false;
                personComboBox.Enabled = planComboBox.Enabled = false;
            }
            TalveBex.Common.SqlHelper.Connection.Close();
        }
        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Does nothing unless the validator passes. A new loan writes one header row plus
        /// InstallmentCount installment rows; an edit runs a single update. The SMS is sent after
        /// the form closes.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Validate consults validator_ValidatePro for the four controls it handles, and uses
            // the default required check for the rest.
            if (validator.Validate())
            {
                var person = (ListItem)personComboBox.SelectedItem;
                var plan = (ListItem)planComboBox.SelectedItem;
                var collateral = (ListItem)collateralComboBox.SelectedItem;
                // Default for when the scalar query below fails or returns something that cannot
                // be cast to int; that exception is swallowed. A scalar of 41 gives loan number
                // 42.
                int loanNumber = 1;

                ValdaLor.Code.Utils.OpenConnection();
                if (loanPersonId == 0)
                {
                    // When the balance for the selected collateral id is below the plan amount,
                    // the user must confirm. No closes the connection and returns without writing
                    // anything.
                    if (TalveBex.Dafater.PeriodClosing.GetBalance(collateral.Id) < plan.Amount)
                    {
                        if (MessageBoxFa.Show(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1077622328), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596551118), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                        {
                            TalveBex.Common.SqlHelper.Connection.Close();
                            return;
                        }
                    }
                    OleDbCommand cmd = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -809463666), TalveBex.Common.SqlHelper.Connection);
                    try
                    {
                        loanNumber = ((int)cmd.ExecuteScalar()) + 1;
                    }
                    catch
                    {
                    }
                    // OleDb binds parameters by position, not by name. The order of these
                    // AddWithValue calls must match the placeholder order in the command text.
                    cmd = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248572906), TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -631662216), loanNumber);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548194116), plan.Id);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666185633), person.Id);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590068824), loanDatePicker.Value);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1492207177), firstInstallmentDatePicker.Value);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1062368068), descriptionTextBox.Text);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346454524), collateral.Id);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463040101), ValdaLor.Classes.User.CurrentUser.ID);
                    cmd.ExecuteNonQuery();


                    // Seeds the installment numbering. It stays 0 if the query fails or yields a
                    // non-int, so numbering then starts at 1.
                    cmd = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 131497202), TalveBex.Common.SqlHelper.Connection);
                    int number = 0;
                    try
                    {
                        number = (int)cmd.ExecuteScalar();
                    }
                    catch
                    {
                    }
                    // The first installment is on the picked date (i = 0). For 12 installments
                    // starting on the 5th, the rest fall on the 5th of each of the next 11 Persian
                    // months, clamped in shorter months.
                    PersianCalendar cal = new PersianCalendar();
                    var shdate = firstInstallmentDatePicker.Value.Value;
                    for (int i = 0; i < plan.InstallmentCount; i++)
                    {
                        DateTime date = cal.AddMonths(shdate, i);

                        double installment = plan.InstallmentAmount;
                        // Only the final row takes LastInstallmentAmount. With a count of 1, that
                        // single row is the last one, and with a count of 0 no installment rows
                        // are written.
                        if (i == plan.InstallmentCount - 1)
                            installment = plan.LastInstallmentAmount;

                        // Incremented before use: a seed of 100 gives the rows 101, 102 and so on.
                        number++;
                        // Positional binding again: number, loanNumber, date, amount and user must
                        // follow the placeholder order.
                        cmd = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963245160), TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1319312217), number);
                        cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1100922467), loanNumber);
                        cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 803159394), date);
                        cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596442652), installment);
                        cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634591685), ValdaLor.Classes.User.CurrentUser.ID);
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // Only the description, collateral and user change. The record id is added
                    // last so it binds to the final placeholder, which is the row key.
                    OleDbCommand cmd = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2057478956), TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1434957589), descriptionTextBox.Text);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745243185), collateral.Id);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351528463), ValdaLor.Classes.User.CurrentUser.ID);
                    cmd.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1814030053), loanPersonId);
                    cmd.ExecuteNonQuery();
                }
                // The connection closes before the form does. Close does not stop this method, so
                // the SMS below still runs afterwards.
                TalveBex.Common.SqlHelper.Connection.Close();
                DialogResult = DialogResult.OK;
                Close();
                // The SMS goes out only for new loans. The message is a fixed text followed by the
                // loan number, and the returned tracking code is not used.
                if (loanPersonId == 0)
                {
                    string[] receiverList = new string[]
                    {
                        Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 61935839), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980206613), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1914975921), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1113950136), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -182223829), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -101859739), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -416353571), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1058746282), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 347517990), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925716230)
                    };
                    string message = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1149620498) + loanNumber.ToString();
                    string trackingCode = "";
                    ValdaLor.Code.SMS.SendAutoSectionSMS((int)ValdaLor.Code.SMS.SMSSections.Loan, message, receiverList, out trackingCode);
                }
            }
        }
        /// <summary>
        /// For the four controls matched here by Name, PerformDefault = false replaces the default
        /// required check. The combo boxes fail when SelectedIndex is -1 and the date pickers fail
        /// when Value is null. On success ValidateOK is left untouched, and other controls keep the
        /// default check.
        /// </summary>
        private void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050255750))
            {
                e.PerformDefault = false;
                if (personComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037842323);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1291195324))
            {
                e.PerformDefault = false;
                if (planComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784393555);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290858650))
            {
                e.PerformDefault = false;
                if (firstInstallmentDatePicker.Value == null)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269673525);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852191098))
            {
                e.PerformDefault = false;
                if (loanDatePicker.Value == null)
                {
                    e.ErrorString = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346824994);
                    e.ValidateOK = false;
                    return;
                }
            }
        }
        /// <summary>
        /// A null selection returns early, so the previous figures stay in the boxes. The money
        /// amounts use a format string, while the count and the percents use plain ToString.
        /// </summary>
        private void planComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var plan = (ListItem)planComboBox.SelectedItem;
            if (plan == null)
                return;
            amountTextBox.Text = plan.Amount.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141009726));
            installmentCountTextBox.Text = plan.InstallmentCount.ToString();
            profitPercentTextBox.Text = plan.ProfitPercent.ToString();
            penaltyTextBox.Text = plan.PenaltyPercent.ToString();
            profitAmountTextBox.Text = plan.ProfitAmount.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347414032));
            installmentAmountTextBox.Text = plan.InstallmentAmount.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384116836));
            lastInstallmentTextBox.Text = plan.LastInstallmentAmount.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144208896));
        }
        /// <summary>
        /// Disposes the designer container, which owns the validator, before the base form cleans
        /// up its controls.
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
        /// Builds the layout and wires every handler in this form: Load, both buttons, the plan
        /// selection and the validator's ValidatePro. SetRequired marks the controls the validator
        /// must check. AcceptButton makes Enter trigger OK, except inside descriptionTextBox, whose
        /// AcceptsReturn inserts a new line instead.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(LoanPersonAddForm));
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.bottomStripLabel = new Label();
            this.groupBox = new GroupBox();
            this.collateralComboBox = new ComboBox();
            this.collateralLabel = new Label();
            this.descriptionTextBox = new TextBox();
            this.descriptionLabel = new Label();
            this.planComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.personComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.personLabel = new Label();
            this.firstInstallmentDatePicker = new ValdaLor.EasyDateTime();
            this.loanDatePicker = new ValdaLor.EasyDateTime();
            this.lastInstallmentCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
            this.installmentAmountCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
            this.profitAmountCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
            this.amountCurrencyLabel = new ValdaLor.Controls.CurrencyLabel();
            this.lastInstallmentTextBox = new TextBox();
            this.lastInstallmentLabel = new Label();
            this.loanDateLabel = new Label();
            this.installmentCountTextBox = new TextBox();
            this.installmentAmountLabel = new Label();
            this.firstInstallmentDateLabel = new Label();
            this.installmentAmountTextBox = new TextBox();
            this.installmentCountLabel = new Label();
            this.planLabel = new Label();
            this.profitAmountTextBox = new TextBox();
            this.amountTextBox = new TextBox();
            this.penaltyUnitLabel = new Label();
            this.profitPercentLabel = new Label();
            this.profitPercentUnitLabel = new Label();
            this.profitPercentTextBox = new TextBox();
            this.penaltyLabel = new Label();
            this.penaltyTextBox = new TextBox();
            this.installmentCountUnitLabel = new Label();
            this.amountLabel = new Label();
            this.profitAmountLabel = new Label();
            this.validator = new ValidatorExtender(this.components);
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(526, 252);
            this.okButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384086778);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166320774);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(607, 252);
            this.cancelButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320450769);
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312378932);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(cancelButton_Click);
            // 
            // bottomStripLabel
            // 
            this.bottomStripLabel.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.bottomStripLabel.Dock = DockStyle.Bottom;
            this.bottomStripLabel.Location = new System.Drawing.Point(0, 282);
            this.bottomStripLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76378311);
            this.bottomStripLabel.Size = new System.Drawing.Size(694, 5);
            this.bottomStripLabel.TabIndex = 18;
            this.bottomStripLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.groupBox.Controls.Add(this.collateralComboBox);
            this.groupBox.Controls.Add(this.collateralLabel);
            this.groupBox.Controls.Add(this.descriptionTextBox);
            this.groupBox.Controls.Add(this.descriptionLabel);
            this.groupBox.Controls.Add(this.profitAmountTextBox);
            this.groupBox.Controls.Add(this.profitAmountLabel);
            this.groupBox.Controls.Add(this.planComboBox);
            this.groupBox.Controls.Add(this.profitAmountCurrencyLabel);
            this.groupBox.Controls.Add(this.personComboBox);
            this.groupBox.Controls.Add(this.personLabel);
            this.groupBox.Controls.Add(this.firstInstallmentDatePicker);
            this.groupBox.Controls.Add(this.loanDatePicker);
            this.groupBox.Controls.Add(this.lastInstallmentCurrencyLabel);
            this.groupBox.Controls.Add(this.installmentAmountCurrencyLabel);
            this.groupBox.Controls.Add(this.amountCurrencyLabel);
            this.groupBox.Controls.Add(this.lastInstallmentTextBox);
            this.groupBox.Controls.Add(this.lastInstallmentLabel);
            this.groupBox.Controls.Add(this.loanDateLabel);
            this.groupBox.Controls.Add(this.installmentCountTextBox);
            this.groupBox.Controls.Add(this.installmentAmountLabel);
            this.groupBox.Controls.Add(this.firstInstallmentDateLabel);
            this.groupBox.Controls.Add(this.installmentAmountTextBox);
            this.groupBox.Controls.Add(this.installmentCountLabel);
            this.groupBox.Controls.Add(this.planLabel);
            this.groupBox.Controls.Add(this.amountTextBox);
            this.groupBox.Controls.Add(this.penaltyUnitLabel);
            this.groupBox.Controls.Add(this.profitPercentLabel);
            this.groupBox.Controls.Add(this.profitPercentUnitLabel);
            this.groupBox.Controls.Add(this.profitPercentTextBox);
            this.groupBox.Controls.Add(this.penaltyLabel);
            this.groupBox.Controls.Add(this.penaltyTextBox);
            this.groupBox.Controls.Add(this.installmentCountUnitLabel);
            this.groupBox.Controls.Add(this.amountLabel);
            this.groupBox.Location = new System.Drawing.Point(12, 12);
            this.groupBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050992394);
            this.groupBox.Size = new System.Drawing.Size(670, 234);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922908884);
            // 
            // collateralComboBox
            // 
            this.collateralComboBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494138044);
            this.collateralComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.collateralComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.collateralComboBox.FormattingEnabled = true;
            this.collateralComboBox.Location = new System.Drawing.Point(408, 138);
            this.collateralComboBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141033188);
            this.validator.SetRequired(this.collateralComboBox, true);
            this.collateralComboBox.Size = new System.Drawing.Size(150, 21);
            this.collateralComboBox.TabIndex = 4;
            // 
            // collateralLabel
            // 
            this.collateralLabel.AutoSize = true;
            this.collateralLabel.Location = new System.Drawing.Point(564, 138);
            this.collateralLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1694089366);
            this.collateralLabel.Size = new System.Drawing.Size(58, 13);
            this.collateralLabel.TabIndex = 45;
            this.collateralLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1151203924);
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.AcceptsReturn = true;
            this.descriptionTextBox.AccessibleName = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590848344);
            this.descriptionTextBox.Location = new System.Drawing.Point(332, 165);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979703649);
            this.descriptionTextBox.Size = new System.Drawing.Size(226, 45);
            this.descriptionTextBox.TabIndex = 5;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new System.Drawing.Point(564, 165);
            this.descriptionLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2051006780);
            this.descriptionLabel.Size = new System.Drawing.Size(51, 13);
            this.descriptionLabel.TabIndex = 44;
            this.descriptionLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707324635);
            // 
            // planComboBox
            // 
            this.planComboBox.FormattingEnabled = true;
            this.planComboBox.HighlightMatches = false;
            this.planComboBox.Location = new System.Drawing.Point(408, 83);
            this.planComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.planComboBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -218988126);
            this.validator.SetRequired(this.planComboBox, true);
            this.planComboBox.Size = new System.Drawing.Size(150, 21);
            this.planComboBox.TabIndex = 2;
            this.planComboBox.SelectedIndexChanged += new EventHandler(planComboBox_SelectedIndexChanged);
            // 
            // personComboBox
            // 
            this.personComboBox.DropDownWidth = 200;
            this.personComboBox.FormattingEnabled = true;
            this.personComboBox.HighlightMatches = false;
            this.personComboBox.Location = new System.Drawing.Point(408, 56);
            this.personComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.personComboBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150929404);
            this.validator.SetRequired(this.personComboBox, true);
            this.personComboBox.Size = new System.Drawing.Size(150, 21);
            this.personComboBox.TabIndex = 1;
            // 
            // personLabel
            // 
            this.personLabel.AutoSize = true;
            this.personLabel.Location = new System.Drawing.Point(564, 57);
            this.personLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877976258);
            this.personLabel.Size = new System.Drawing.Size(58, 13);
            this.personLabel.TabIndex = 43;
            this.personLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884839085);
            // 
            // firstInstallmentDatePicker
            // 
            this.firstInstallmentDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.firstInstallmentDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.firstInstallmentDatePicker.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777899603), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firstInstallmentDatePicker.Location = new System.Drawing.Point(408, 110);
            this.firstInstallmentDatePicker.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 482602146);
            this.validator.SetRequired(this.firstInstallmentDatePicker, true);
            this.firstInstallmentDatePicker.RightToLeft = RightToLeft.No;
            this.firstInstallmentDatePicker.Size = new System.Drawing.Size(150, 22);
            this.firstInstallmentDatePicker.TabIndex = 3;
            this.firstInstallmentDatePicker.UsePersianFormat = true;
            // 
            // loanDatePicker
            // 
            this.loanDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.loanDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.loanDatePicker.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634726645), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loanDatePicker.Location = new System.Drawing.Point(408, 28);
            this.loanDatePicker.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1077627234);
            this.validator.SetRequired(this.loanDatePicker, true);
            this.loanDatePicker.RightToLeft = RightToLeft.No;
            this.loanDatePicker.Size = new System.Drawing.Size(150, 22);
            this.loanDatePicker.TabIndex = 0;
            this.loanDatePicker.UsePersianFormat = true;
            // 
            // lastInstallmentCurrencyLabel
            // 
            this.lastInstallmentCurrencyLabel.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058712876), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastInstallmentCurrencyLabel.Location = new System.Drawing.Point(11, 165);
            this.lastInstallmentCurrencyLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1151331042);
            this.lastInstallmentCurrencyLabel.Size = new System.Drawing.Size(55, 13);
            this.lastInstallmentCurrencyLabel.TabIndex = 42;
            this.lastInstallmentCurrencyLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133706066);
            // 
            // installmentAmountCurrencyLabel
            // 
            this.installmentAmountCurrencyLabel.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107181656), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.installmentAmountCurrencyLabel.Location = new System.Drawing.Point(11, 138);
            this.installmentAmountCurrencyLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877965052);
            this.installmentAmountCurrencyLabel.Size = new System.Drawing.Size(55, 13);
            this.installmentAmountCurrencyLabel.TabIndex = 42;
            this.installmentAmountCurrencyLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632433535);
            // 
            // profitAmountCurrencyLabel
            // 
            this.profitAmountCurrencyLabel.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303785471), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profitAmountCurrencyLabel.Location = new System.Drawing.Point(11, 111);
            this.profitAmountCurrencyLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -27220794);
            this.profitAmountCurrencyLabel.Size = new System.Drawing.Size(55, 13);
            this.profitAmountCurrencyLabel.TabIndex = 42;
            this.profitAmountCurrencyLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968054032);
            // 
            // amountCurrencyLabel
            // 
            this.amountCurrencyLabel.Font = new System.Drawing.Font(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968067923), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.amountCurrencyLabel.Location = new System.Drawing.Point(11, 30);
            this.amountCurrencyLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1075890608);
            this.amountCurrencyLabel.Size = new System.Drawing.Size(55, 13);
            this.amountCurrencyLabel.TabIndex = 42;
            this.amountCurrencyLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464581251);
            // 
            // lastInstallmentTextBox
            // 
            this.lastInstallmentTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lastInstallmentTextBox.Location = new System.Drawing.Point(72, 162);
            this.lastInstallmentTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1218236843);
            this.lastInstallmentTextBox.ReadOnly = true;
            this.lastInstallmentTextBox.RightToLeft = RightToLeft.No;
            this.lastInstallmentTextBox.Size = new System.Drawing.Size(150, 21);
            this.lastInstallmentTextBox.TabIndex = 11;
            // 
            // lastInstallmentLabel
            // 
            this.lastInstallmentLabel.AutoSize = true;
            this.lastInstallmentLabel.Location = new System.Drawing.Point(228, 165);
            this.lastInstallmentLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878257962);
            this.lastInstallmentLabel.Size = new System.Drawing.Size(77, 13);
            this.lastInstallmentLabel.TabIndex = 19;
            this.lastInstallmentLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 995533067);
            // 
            // loanDateLabel
            // 
            this.loanDateLabel.AutoSize = true;
            this.loanDateLabel.Location = new System.Drawing.Point(564, 30);
            this.loanDateLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927245833);
            this.loanDateLabel.Size = new System.Drawing.Size(69, 13);
            this.loanDateLabel.TabIndex = 5;
            this.loanDateLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1089820920);
            // 
            // installmentCountTextBox
            // 
            this.installmentCountTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.installmentCountTextBox.Location = new System.Drawing.Point(72, 81);
            this.installmentCountTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963813276);
            this.installmentCountTextBox.ReadOnly = true;
            this.validator.SetRequired(this.installmentCountTextBox, true);
            this.installmentCountTextBox.RightToLeft = RightToLeft.No;
            this.installmentCountTextBox.Size = new System.Drawing.Size(150, 21);
            this.installmentCountTextBox.TabIndex = 8;
            // 
            // installmentAmountLabel
            // 
            this.installmentAmountLabel.AutoSize = true;
            this.installmentAmountLabel.Location = new System.Drawing.Point(228, 138);
            this.installmentAmountLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872751154);
            this.installmentAmountLabel.Size = new System.Drawing.Size(75, 13);
            this.installmentAmountLabel.TabIndex = 18;
            this.installmentAmountLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1824249496);
            // 
            // firstInstallmentDateLabel
            // 
            this.firstInstallmentDateLabel.AutoSize = true;
            this.firstInstallmentDateLabel.Location = new System.Drawing.Point(564, 111);
            this.firstInstallmentDateLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59242737);
            this.firstInstallmentDateLabel.Size = new System.Drawing.Size(96, 13);
            this.firstInstallmentDateLabel.TabIndex = 5;
            this.firstInstallmentDateLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 995533285);
            // 
            // installmentAmountTextBox
            // 
            this.installmentAmountTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.installmentAmountTextBox.Location = new System.Drawing.Point(72, 135);
            this.installmentAmountTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1089820762);
            this.installmentAmountTextBox.ReadOnly = true;
            this.installmentAmountTextBox.RightToLeft = RightToLeft.No;
            this.installmentAmountTextBox.Size = new System.Drawing.Size(150, 21);
            this.installmentAmountTextBox.TabIndex = 10;
            // 
            // installmentCountLabel
            // 
            this.installmentCountLabel.AutoSize = true;
            this.installmentCountLabel.Location = new System.Drawing.Point(228, 84);
            this.installmentCountLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75936371);
            this.installmentCountLabel.Size = new System.Drawing.Size(67, 13);
            this.installmentCountLabel.TabIndex = 21;
            this.installmentCountLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -182063097);
            // 
            // planLabel
            // 
            this.planLabel.AutoSize = true;
            this.planLabel.Location = new System.Drawing.Point(564, 84);
            this.planLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707321191);
            this.planLabel.Size = new System.Drawing.Size(42, 13);
            this.planLabel.TabIndex = 2;
            this.planLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2049443810);
            // 
            // profitAmountTextBox
            // 
            this.profitAmountTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.profitAmountTextBox.Location = new System.Drawing.Point(72, 108);
            this.profitAmountTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -949962824);
            this.profitAmountTextBox.ReadOnly = true;
            this.profitAmountTextBox.RightToLeft = RightToLeft.No;
            this.profitAmountTextBox.Size = new System.Drawing.Size(150, 21);
            this.profitAmountTextBox.TabIndex = 9;
            // 
            // amountTextBox
            // 
            this.amountTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.amountTextBox.Location = new System.Drawing.Point(72, 27);
            this.amountTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2011186944);
            this.amountTextBox.ReadOnly = true;
            this.validator.SetRequired(this.amountTextBox, true);
            this.amountTextBox.RightToLeft = RightToLeft.No;
            this.amountTextBox.Size = new System.Drawing.Size(150, 21);
            this.amountTextBox.TabIndex = 6;
            // 
            // penaltyUnitLabel
            // 
            this.penaltyUnitLabel.AutoSize = true;
            this.penaltyUnitLabel.Location = new System.Drawing.Point(35, 192);
            this.penaltyUnitLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548757176);
            this.penaltyUnitLabel.Size = new System.Drawing.Size(31, 13);
            this.penaltyUnitLabel.TabIndex = 11;
            this.penaltyUnitLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2018592834);
            // 
            // profitPercentLabel
            // 
            this.profitPercentLabel.AutoSize = true;
            this.profitPercentLabel.Location = new System.Drawing.Point(228, 57);
            this.profitPercentLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345813583);
            this.profitPercentLabel.Size = new System.Drawing.Size(39, 13);
            this.profitPercentLabel.TabIndex = 12;
            this.profitPercentLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968801945);
            // 
            // profitPercentUnitLabel
            // 
            this.profitPercentUnitLabel.AutoSize = true;
            this.profitPercentUnitLabel.Location = new System.Drawing.Point(35, 57);
            this.profitPercentUnitLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464617561);
            this.profitPercentUnitLabel.Size = new System.Drawing.Size(31, 13);
            this.profitPercentUnitLabel.TabIndex = 20;
            this.profitPercentUnitLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2122426331);
            // 
            // profitPercentTextBox
            // 
            this.profitPercentTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.profitPercentTextBox.Location = new System.Drawing.Point(72, 54);
            this.profitPercentTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -633533741);
            this.profitPercentTextBox.ReadOnly = true;
            this.validator.SetRequired(this.profitPercentTextBox, true);
            this.profitPercentTextBox.RightToLeft = RightToLeft.No;
            this.profitPercentTextBox.Size = new System.Drawing.Size(150, 21);
            this.profitPercentTextBox.TabIndex = 7;
            // 
            // penaltyLabel
            // 
            this.penaltyLabel.AutoSize = true;
            this.penaltyLabel.Location = new System.Drawing.Point(228, 192);
            this.penaltyLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459809641);
            this.penaltyLabel.Size = new System.Drawing.Size(98, 13);
            this.penaltyLabel.TabIndex = 15;
            this.penaltyLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 167692694);
            // 
            // penaltyTextBox
            // 
            this.penaltyTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.penaltyTextBox.Location = new System.Drawing.Point(72, 189);
            this.penaltyTextBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548195150);
            this.penaltyTextBox.ReadOnly = true;
            this.validator.SetRequired(this.penaltyTextBox, true);
            this.penaltyTextBox.RightToLeft = RightToLeft.No;
            this.penaltyTextBox.Size = new System.Drawing.Size(150, 21);
            this.penaltyTextBox.TabIndex = 12;
            // 
            // installmentCountUnitLabel
            // 
            this.installmentCountUnitLabel.AutoSize = true;
            this.installmentCountUnitLabel.Location = new System.Drawing.Point(45, 84);
            this.installmentCountUnitLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1681950317);
            this.installmentCountUnitLabel.Size = new System.Drawing.Size(21, 13);
            this.installmentCountUnitLabel.TabIndex = 13;
            this.installmentCountUnitLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102498699);
            // 
            // amountLabel
            // 
            this.amountLabel.AutoSize = true;
            this.amountLabel.Location = new System.Drawing.Point(228, 30);
            this.amountLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812487937);
            this.amountLabel.Size = new System.Drawing.Size(49, 13);
            this.amountLabel.TabIndex = 14;
            this.amountLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1683427725);
            // 
            // profitAmountLabel
            // 
            this.profitAmountLabel.AutoSize = true;
            this.profitAmountLabel.Location = new System.Drawing.Point(228, 111);
            this.profitAmountLabel.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037548599);
            this.profitAmountLabel.Size = new System.Drawing.Size(47, 13);
            this.profitAmountLabel.TabIndex = 16;
            this.profitAmountLabel.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1474418043);
            // 
            // validator
            // 
            this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(validator_ValidatePro);
            // 
            // LoanPersonAddForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(694, 287);
            this.Controls.Add(this.bottomStripLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.groupBox);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415299737))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -416777421);
            this.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 100824166);
            this.Load += new EventHandler(LoanPersonAddForm_Load);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// One shape for all three lists. Only plan rows fill the numeric fields; persons and
        /// collaterals use just Id and Title.
        /// </summary>
        private class ListItem
        {
            public int Id;
            public string Title;
            public double Amount;
            public double ProfitPercent;
            public int InstallmentCount;
            public double ProfitAmount;
            public double InstallmentAmount;
            public double LastInstallmentAmount;
            public double PenaltyPercent;

            /// <summary>
            /// The combo boxes display this, so a person's title shows the appended mobile when it
            /// was added.
            /// </summary>
            public override string ToString()
            {
                return Title;
            }
        }
    }
}
