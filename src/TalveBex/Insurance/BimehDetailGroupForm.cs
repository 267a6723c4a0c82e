/*
 * Lets the user pick an insurance type, a Persian year and month, a number and a set of persons,
 * then inserts one Bimeh row per checked person. All of those rows share the ID found in
 * BimehTypeDaramad for that type, year, month and number. Load fills the combo boxes and an
 * in-memory list of persons from the shared OleDb connection. Choosing a group in cmbAz copies the
 * matching persons into a second list whose indexes line up with the items of the checked list
 * box. Amounts come either from the manual fields, which Calling keeps summed as they change, or,
 * when cbxNegocharKol is ticked, from GetBimeKolInfo for each person. The OK handler validates
 * input, checks every checked person against the database, requests a backup and then writes the
 * rows, opening and closing the shared connection around each phase.
 */
using TalveBex.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Insurance
{

    /// <summary>
    /// Every query runs on TalveBex.Common.SqlHelper.Connection. The private lookup helpers expect
    /// it to be open already and leave it open; GetAvgPersonnelCount is the exception and opens it
    /// only when needed. The event handlers open it with Utils.OpenConnection and close it on every
    /// exit path.
    /// </summary>
    public class BimehDetailGroupForm : LocalForm
    {
        /// <summary>
        /// Zero means the dialog adds new rows. Any other value is the ID of a Bimeh row that Load
        /// reads to preset the type, year, month and number, which then become read-only.
        /// </summary>
        private int _BimehID;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds all manually entered amounts and the two date pickers.
        /// cbxNegocharKol_CheckedChanged disables it, because in that mode btnOK takes the amounts
        /// from GetBimeKolInfo instead.
        /// </summary>
        private System.Windows.Forms.GroupBox gbSayer;
        private ValdaLor.Controls.ValidatorExtender vldPro;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblShomare;
        private ValdaLor.Controls.EasyCompletionComboBox cmbBimeType;
        private System.Windows.Forms.Label lblBimeType;
        private System.Windows.Forms.ComboBox cmbSal;
        private System.Windows.Forms.ComboBox cmbMah;
        private System.Windows.Forms.Label lblSal;
        private System.Windows.Forms.TextBox txtShomare;
        private ValdaLor.Controls.NumericTextBox txtTedad;
        private System.Windows.Forms.Label lblTedad;
        private System.Windows.Forms.Label lblMoodPer;
        private System.Windows.Forms.GroupBox gbBimeh;
        private System.Windows.Forms.Label lblMah;
        private ValdaLor.Controls.NumericTextBox txtMeliyat;
        private ValdaLor.Controls.NumericTextBox txtAdadLastBimeh;
        private System.Windows.Forms.Label lblMeliyat;
        private System.Windows.Forms.Label lblAdadLastBimeh;
        private ValdaLor.Controls.NumericTextBox txtAdadLastTamin;
        private ValdaLor.Controls.NumericTextBox txtMayehMashmolMaliat;
        private System.Windows.Forms.Label lblAdadLastTamin;
        private System.Windows.Forms.Label lblMayehMashmolMaliat;
        private ValdaLor.Controls.NumericTextBox txtJamKol;
        private ValdaLor.Controls.NumericTextBox txtMazayaGheyrGabelTatbigh;
        private ValdaLor.Controls.NumericTextBox txtMoodPer;
        private ValdaLor.Controls.NumericTextBox txtAdadBimehTakmiliLast;
        private ValdaLor.Controls.NumericTextBox txtKolMah;
        private System.Windows.Forms.Label lblJamKol;
        private System.Windows.Forms.Label lblAdadBimehTakmiliLast;
        private System.Windows.Forms.Label lblKolMah;
        private System.Windows.Forms.Label lblMazayaGheyrGabelTatbigh;
        private ValdaLor.Controls.NumericTextBox txtAdadLastMazaya;
        private System.Windows.Forms.Label lblAdadLastMazaya;
        private ValdaLor.EasyDateTime dpkrTarikhEhraz;
        private ValdaLor.EasyDateTime dpkrTarikhEnab;
        private System.Windows.Forms.TextBox txtTarikheche;
        private System.Windows.Forms.CheckBox cbxEhraz;
        private System.Windows.Forms.CheckBox cbxTarikheche;
        private System.Windows.Forms.GroupBox gbPersons;
        /// <summary>
        /// Item i of its checked list always corresponds to _TempBimehGonitDetailArray[i].
        /// cmbAz_SelectedIndexChanged rebuilds both together, and btnOK and GetPersonListError rely
        /// on that index match to get the person ID of each checked item.
        /// </summary>
        private ValdaLor.Controls.EasyListCheckedBox clbMoodiat;
        private System.Windows.Forms.ComboBox cmbAz;
        private System.Windows.Forms.Label lblAz;
        private System.Windows.Forms.CheckBox cbxNegocharKol;
        private ValdaLor.Controls.NumericTextBox txtMaliat;
        private System.Windows.Forms.Label lblMaliat;
        private ValdaLor.Controls.NumericTextBox txtAmounBimehDab;
        private System.Windows.Forms.Label lblAmounBimehDab;
        private System.Windows.Forms.GroupBox gbTarikheche;
        private ValdaLor.Controls.NumericTextBox txtJamMaliat;
        private System.Windows.Forms.Label lblJamMaliat;
        /// <summary>
        /// Every person row read once in Load from BimehGonitSharh. Its name carries optional
        /// "/Daramad" and "/VasiatName" suffixes, and BimeType is the group ID that cmbAz filters
        /// on. It is never changed after Load.
        /// </summary>
        private List<BimehGonitDetailStruct> _BimehGonitDetailArray = new List<BimehGonitDetailStruct>();
        /// <summary>
        /// The subset of _BimehGonitDetailArray shown in clbMoodiat, in the same order.
        /// BimehGonitID of an entry is written as IDPerson when its item is checked.
        /// </summary>
        private List<BimehGonitDetailStruct> _TempBimehGonitDetailArray = new List<BimehGonitDetailStruct>();
        /// <summary>
        /// A flag string whose characters 0, 2 and 4 GetBimeKolInfo compares with '1' to choose
        /// between two totals, so it needs at least five characters. Load may replace this default
        /// from GeneralInfo.
        /// </summary>
        private string _Taminkonande = "011100";
        private string _Vaziat = "11";

        /// <summary>
        /// The Diskette edition hides and disables cbxNegocharKol. It can then never be checked, so
        /// btnOK always takes the manual-entry path there.
        /// </summary>
        public BimehDetailGroupForm(int bimehID)
        {
            InitializeComponent();
            _BimehID = bimehID;
            if (AppConstants.Software == Constants.Softwares.Diskette)
            {
                cbxNegocharKol.Enabled = cbxNegocharKol.Visible = false;
            }
        }

        /// <summary>
        /// Fills the year and month pickers, the insurance type list, the group filter and the
        /// person list, then applies edit mode. It ends by selecting the first group so the checked
        /// list is populated last.
        /// </summary>
        private void BimehDetailGroupForm_Load(object sender, EventArgs e)
        {
            // Years and months are Persian calendar values. They are stored as they are in
            // BimehYear and BimehMonth and used in the other queries.
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            int persianYear = persianCalendar.GetYear(DateTime.Today);
            // Offers twenty years back and ten years ahead. For Persian year 1402 the items run
            // from 1382 to 1412, 31 entries, so a year index can be moved down by one safely.
            for (int i = persianYear - 20; i < persianYear + 11; i++)
            {
                cmbSal.Items.Add(i.ToString());
            }
            cmbSal.Text = persianYear.ToString();
            // Setting SelectedIndex raises cmbMah_SelectedIndexChanged, which queries the database
            // even though the connection is not yet open here. GetAvgPersonnelCount opens and
            // closes it on its own for that call.
            cmbMah.SelectedIndex = persianCalendar.GetMonth(DateTime.Today) - 1;
            // The default period is the month before today. Index 0 is the first month, so its
            // previous month is the last month (index 11) of the previous year, which is why the
            // year index also moves down one. In any other month only the month index goes back by
            // one.
            if (cmbMah.SelectedIndex == 0)
            {
                cmbMah.SelectedIndex = 11;
                cmbSal.SelectedIndex--;
            }
            else
            {
                cmbMah.SelectedIndex--;
            }

            // The connection stays open from here through the edit-mode read, and is closed before
            // the group filter is selected.
            Utils.OpenConnection();
            // Only types whose Kind is 4 or 5 are listed. Each entry shows "Code - Name -
            // IDBimeGroup" and keeps IDBimeGroup in TagNumber. btnOK passes that number to
            // GetIDBimeTypeDaramad, and edit mode matches it against the row's IDBimeType.
            OleDbDataReader drBimehType15 = new OleDbCommand("SELECT Code, Name, IDBimeGroup FROM BimehType WHERE (Kind = '4' OR Kind = '5') ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (drBimehType15.Read())
            {
                ComboBoxItemFa cbx = new ComboBoxItemFa();
                cbx.Value = drBimehType15["Code"].ToString() + " - " + drBimehType15["Name"].ToString() + " - " + drBimehType15["IDBimeGroup"].ToString();
                cbx.TagNumber = (int)drBimehType15["IDBimeGroup"];
                cmbBimeType.Items.Add(cbx);
            }
            drBimehType15.Close();

            // Index 0 of cmbAz is a pseudo-group with ID 0. cmbAz_SelectedIndexChanged reads ID 0
            // as "no filter" and lists every person.
            BimehGonitDetailStruct bimeGonitDetailStruct = new BimehGonitDetailStruct();
            bimeGonitDetailStruct.BimehGonitID = 0;
            bimeGonitDetailStruct.BimehGonitName = "همه موارد";
            cmbAz.Items.Add(bimeGonitDetailStruct);

            OleDbDataReader drBimehGonit = new OleDbCommand("SELECT ID, Name FROM BimehGonit ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (drBimehGonit.Read())
            {
                bimeGonitDetailStruct = new BimehGonitDetailStruct();
                bimeGonitDetailStruct.BimehGonitID = (int)drBimehGonit["ID"];
                bimeGonitDetailStruct.BimehGonitName = drBimehGonit["Name"].ToString();
                cmbAz.Items.Add(bimeGonitDetailStruct);
            }
            drBimehGonit.Close();

            // Only rows whose four flag columns are all 0 become selectable persons.
            drBimehGonit = new OleDbCommand("SELECT * FROM BimehGonitSharh WHERE AshakhasHoghoghi = 0 AND AshakhasHoghigi = 0 AND Foreigners = 0 AND PoreshyariType = 0 ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (drBimehGonit.Read())
            {
                BimehGonitDetailStruct bimehGonitDetailStructTemp = new BimehGonitDetailStruct();
                bimehGonitDetailStructTemp.BimehGonitID = (int)drBimehGonit["ID"];
                bimehGonitDetailStructTemp.BimehGonitName = drBimehGonit["Name"].ToString();
                // The display name is built by appending each non-empty part with a slash. Name
                // "A" with Daramad "B" and an empty VasiatName gives "A/B".
                if (drBimehGonit["Daramad"].ToString() != "")
                {
                    bimehGonitDetailStructTemp.BimehGonitName += "/" + drBimehGonit["Daramad"].ToString();
                }
                if (drBimehGonit["VasiatName"].ToString() != "")
                {
                    bimehGonitDetailStructTemp.BimehGonitName += "/" + drBimehGonit["VasiatName"].ToString();
                }
                // The group ID that cmbAz_SelectedIndexChanged compares with the selected cmbAz
                // item's ID.
                bimehGonitDetailStructTemp.BimeType = (int)drBimehGonit["BimeType"];
                _BimehGonitDetailArray.Add(bimehGonitDetailStructTemp);
            }
            drBimehGonit.Close();
            // Only these three editions read the flag strings from GeneralInfo. The others keep
            // the field defaults.
            if ((AppConstants.Software == Constants.Softwares.Salary) || (AppConstants.Software == Constants.Softwares.SalaryPlus) || (AppConstants.Software == Constants.Softwares.AS))
            {
                drBimehGonit = new OleDbCommand("SELECT Taminkonande, Vaziat FROM GeneralInfo", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                drBimehGonit.Read();
                _Taminkonande = drBimehGonit["Taminkonande"].ToString();
                drBimehGonit.Read();
                _Vaziat = drBimehGonit["Vaziat"].ToString();
                drBimehGonit.Close();
                // A six-character value gets "00" appended to make eight characters, so "101010"
                // becomes "10101000". Values of any other length are used as they are.
                if (_Taminkonande.Length == 6)
                {
                    _Taminkonande = _Taminkonande + "00";
                }
            }
            #region Edit Mode
            // Edit mode: the stored row overrides the default period. Setting cmbMah raises
            // cmbMah_SelectedIndexChanged again, and because the connection is already open,
            // GetAvgPersonnelCount leaves it open.
            if (_BimehID != 0)
            {
                drBimehGonit = new OleDbCommand("SELECT * FROM Bimeh WHERE ID = " + _BimehID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                if (drBimehGonit.Read())
                {
                    cmbSal.Text = drBimehGonit["BimehYear"].ToString();
                    cmbMah.SelectedIndex = (int)drBimehGonit["BimehMonth"] - 1;
                    // Shows the number padded to seven digits, so a stored 42 appears as
                    // "0000042".
                    txtShomare.Text = int.Parse(drBimehGonit["BimehNumber"].ToString()).ToString("0000000");
                    // Selects the type entry whose TagNumber equals the row's IDBimeType. If
                    // nothing matches, the combo stays empty and validation will reject it.
                    foreach (ComboBoxItemFa cbx in cmbBimeType.Items)
                    {
                        if (cbx.TagNumber == int.Parse(drBimehGonit["IDBimeType"].ToString()))
                        {
                            cmbBimeType.SelectedItem = cbx;
                            break;
                        }
                    }
                }
                drBimehGonit.Close();
                // These four fields are the key that btnOK passes to GetIDBimeTypeDaramad, so they
                // cannot be changed in edit mode.
                cmbBimeType.Enabled = cmbSal.Enabled = cmbMah.Enabled = txtShomare.Enabled = false;
            }
            #endregion
            TalveBex.Common.SqlHelper.Connection.Close();
            // Selecting index 0 raises cmbAz_SelectedIndexChanged, which fills clbMoodiat. It has
            // to come after _BimehGonitDetailArray has been filled above.
            cmbAz.SelectedIndex = 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The checks run in order, and each failure closes the connection, shows a message and
        /// returns before anything is written. Only after all of them pass is a backup requested
        /// and one row inserted per checked person.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            #region Validation

            // Runs vldPro_ValidatePro for each required control. At least one person must also be
            // checked.
            if (!vldPro.Validate())
            {
                return;
            }
            if (clbMoodiat.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("حداقل یک نفر را برای نسخه استاندارد باید انتخاب نمایید", "مدیریت - بیمه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // The lookup helpers called below need an open connection.
            Utils.OpenConnection();
            // The year comes from the combo text, the month is the 1-based index, and the number
            // is parsed as an int. For example, type group 3, year 1402, fourth month and number
            // "0000042" search for IDBimeType 3, Year 1402, Month 4, Shomare 42.
            int bimeTypeDaramadCodeID = GetIDBimeTypeDaramad(((ComboBoxItemFa)cmbBimeType.SelectedItem).TagNumber, int.Parse(cmbSal.Text), cmbMah.SelectedIndex + 1, int.Parse(txtShomare.Text.Trim()));
            // A result of 0 means there is no BimehTypeDaramad row for that combination, so there
            // is nothing to link the new rows to.
            if (bimeTypeDaramadCodeID == 0)
            {
                TalveBex.Common.SqlHelper.Connection.Close();
                MessageBoxFa.Show("تنظیمات مورد نظر در قسمت انواع بیمه موجود نمی باشد - کارمند گرامی", "مدیریت - بیمه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // An empty string means every checked person has complete data. Otherwise the text
            // names the first person that failed and the missing field.
            string strErr = GetPersonListError();
            if (strErr != "")
            {
                TalveBex.Common.SqlHelper.Connection.Close();
                MessageBoxFa.Show("تعداد " + strErr + " از افراد انتخاب شده دچار مشکلاتی شده اند لطفا ابتدا آنها را از تب پرسنل خیر خود اصلاح کنید", "مدیریت - بیمه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Rejects the whole batch if any checked person already has a Bimeh row with this type
            // ID. Passing 0 as the row to exclude makes the check cover every existing row.
            for (int i = 0; i < clbMoodiat.CheckedList.Items.Count; i++)
            {
                if (clbMoodiat.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    if (PersonHaveThisBimeType(_TempBimehGonitDetailArray[i].BimehGonitID, bimeTypeDaramadCodeID, 0) != 0)
                    {
                        TalveBex.Common.SqlHelper.Connection.Close();
                        MessageBoxFa.Show("کاربر گرامی - " + _TempBimehGonitDetailArray[i].BimehGonitName + " دارای نوع بیمه ای به این صورت می باشد", "مدیریت - بیمه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return;
                    }
                }
            }
            // In "from total" mode each checked person must already have a Bimeh row for the
            // selected year and month, because GetBimeKolInfo reads amounts from existing rows.
            if (cbxNegocharKol.Checked)
            {
                for (int i = 0; i < clbMoodiat.CheckedList.Items.Count; i++)
                {
                    if (clbMoodiat.CheckedList.GetItemCheckState(i) == CheckState.Checked && PersonHaveKolLink(_TempBimehGonitDetailArray[i].BimehGonitID) == 0)
                    {
                        TalveBex.Common.SqlHelper.Connection.Close();
                        MessageBoxFa.Show("کاربر گرامی - " + _TempBimehGonitDetailArray[i].BimehGonitName + " دارای مزد کد مرتبط با کل بیمه شده نمی باشد", "مدیریت - بیمه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return;
                    }
                }
            }
            // The connection is closed before the backup is requested and reopened afterwards for
            // the inserts.
            TalveBex.Common.SqlHelper.Connection.Close();
            #endregion

            TalveBex.Common.SqlHelper.Backup(TalveBex.Common.SqlHelper.BackupKind.Main, true);
            System.Threading.Thread.Sleep(100);

            #region Save

            Utils.OpenConnection();

            int radif = 0;

            // MAX over an empty table gives DBNull, which the int cast cannot take. The catch then
            // leaves radif at 0, so numbering starts at 1.
            try
            {
                radif = (int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT Max(Radif) FROM Bimeh");
            }
            catch
            {
            }
            // Its maximum is the total number of items, checked or not, while only checked items
            // advance it.
            ProgressForm pf = new ProgressForm();
            pf.ProgressMax = clbMoodiat.CheckedList.Items.Count;
            pf.Show();
            for (int i = 0; i < clbMoodiat.CheckedList.Items.Count; i++)
            {
                if (clbMoodiat.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    // OleDb binds parameters by the order in which they are added, so the first
                    // three added fill Radif, IDBimeType and IDPerson in that order.
                    OleDbCommand cmd = new OleDbCommand("INSERT INTO Bimeh (Radif, IDBimeType, IDPerson) VALUES (@Radif, @IDBimeType, @IDPerson)", TalveBex.Common.SqlHelper.Connection);
                    // Radif continues from the current maximum. If it is 57, three checked persons
                    // get 58, 59 and 60 in list order.
                    cmd.Parameters.AddWithValue("@Radif", ++radif);
                    cmd.Parameters.AddWithValue("@IDBimeType", bimeTypeDaramadCodeID);
                    cmd.Parameters.AddWithValue("@IDPerson", _TempBimehGonitDetailArray[i].BimehGonitID);
                    // Amounts for this person come from their stored rows instead of from the
                    // shared manual fields, so they can differ for each person.
                    if (cbxNegocharKol.Checked)
                    {
                        BimehDataStruct bimehDataStruct = new BimehDataStruct();
                        bimehDataStruct = GetBimeKolInfo(_TempBimehGonitDetailArray[i].BimehGonitID);
                        double bimehLastMahPerMonth = 0;
                        double bimehLastMahPerMonthWithTaxDiscount = 0;
                        // When no month count is found, both per-month figures stay 0 instead of
                        // being divided by zero. With BimehLastMah 3,000,000 and MonthCount 3, the
                        // per-month value is 1,000,000.
                        if (bimehDataStruct.MonthCount > 0)
                        {
                            bimehLastMahPerMonth = bimehDataStruct.BimehLastMah / bimehDataStruct.MonthCount;
                            bimehLastMahPerMonthWithTaxDiscount = bimehDataStruct.BimehLastMahMeliyat / bimehDataStruct.MonthCount;
                        }
                        cmd.Parameters.AddWithValue("@Tedad", bimehDataStruct.MonthCount);
                        cmd.Parameters.AddWithValue("@PerMah", Numeral.ToNumberStringDouble(bimehLastMahPerMonth, true));
                        cmd.Parameters.AddWithValue("@KolMah", Numeral.ToNumberStringDouble(bimehDataStruct.BimehLastMah, true));
                        cmd.Parameters.AddWithValue("@KolMahWithTaxDiscount", Numeral.ToNumberStringDouble(bimehDataStruct.BimehLastMahBime, true));
                        cmd.Parameters.AddWithValue("@NextBimehBimeh", Numeral.ToNumberStringDouble(bimehDataStruct.BimehLastMahMazaya, true));
                        cmd.Parameters.AddWithValue("@NextBimehMazaya", Numeral.ToNumberStringDouble(bimehDataStruct.BimehLastMahTamin, true));
                        cmd.Parameters.AddWithValue("@NextBimehTakmily", Numeral.ToNumberStringDouble(bimehDataStruct.BimehLastMahTakmily, true));
                        cmd.Parameters.AddWithValue("@NextBimehTamin", Numeral.ToNumberStringDouble(bimehDataStruct.BimehLastMahWithTaxDiscount, true));
                        cmd.Parameters.AddWithValue("@MeliyatKarfarma", 0);
                        // 1900-01-01 is the code's marker for "no date"; GetPersonListError treats
                        // start dates before 1900-01-02 as missing. This mode stores no dates and
                        // no history text.
                        DateTime date1 = new DateTime(1900, 1, 1);
                        cmd.Parameters.AddWithValue("@StartDate", date1);
                        cmd.Parameters.AddWithValue("@EndDate", date1);
                        cmd.Parameters.AddWithValue("@Tarikhche", "");
                        cmd.Parameters.AddWithValue("@StartTakmili", Numeral.ToNumberStringDouble(bimehLastMahPerMonthWithTaxDiscount, true));
                        cmd.Parameters.AddWithValue("@Maliyat", Numeral.ToNumberStringDouble(bimehDataStruct.BimehLastMahRefah, true));
                    }
                    else
                    {
                        // Manual mode: every checked person gets the same values typed in the
                        // panel.
                        cmd.Parameters.AddWithValue("@Tedad", txtTedad.Text);
                        cmd.Parameters.AddWithValue("@PerMah", txtMoodPer.Text);
                        cmd.Parameters.AddWithValue("@KolMah", txtKolMah.Text);
                        cmd.Parameters.AddWithValue("@KolMahWithTaxDiscount", txtMayehMashmolMaliat.Text);
                        cmd.Parameters.AddWithValue("@NextBimehBimeh", txtAdadLastBimeh.Text);
                        cmd.Parameters.AddWithValue("@NextBimehMazaya", txtAdadLastMazaya.Text);
                        cmd.Parameters.AddWithValue("@NextBimehTakmily", txtAdadBimehTakmiliLast.Text);
                        cmd.Parameters.AddWithValue("@NextBimehTamin", txtAdadLastTamin.Text);
                        cmd.Parameters.AddWithValue("@MeliyatKarfarma", txtMeliyat.Text);
                        // An unticked date box clears its picker (see
                        // cbxTarikheche_CheckedChanged), so the 1900-01-01 marker is stored
                        // instead.
                        if (!dpkrTarikhEnab.Value.HasValue)
                        {
                            DateTime date1 = new DateTime(1900, 1, 1);
                            cmd.Parameters.AddWithValue("@StartDate", date1);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@StartDate", dpkrTarikhEnab.Value.Value);
                        }
                        if (!dpkrTarikhEhraz.Value.HasValue)
                        {
                            DateTime date2 = new DateTime(1900, 1, 1);
                            cmd.Parameters.AddWithValue("@EndDate", date2);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@EndDate", dpkrTarikhEhraz.Value.Value);
                        }
                        cmd.Parameters.AddWithValue("@Tarikhche", txtTarikheche.Text.Trim());
                        cmd.Parameters.AddWithValue("@StartTakmili", txtAmounBimehDab.Text);
                        cmd.Parameters.AddWithValue("@Maliyat", txtMaliat.Text);
                    }
                    // Each row is inserted on its own. If one insert throws, the rows already
                    // written stay in the table.
                    cmd.ExecuteNonQuery();
                    pf.IncreaseProgress();
                    System.Threading.Thread.Sleep(20);
                }
            }

            TalveBex.Common.SqlHelper.Connection.Close();
            pf.Close();
            #endregion

            // The caller can test for OK to know that rows were written.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Called by vldPro for each required control. Each branch turns off the default check and
        /// applies its own rule. Failing sets ErrorString and ValidateOK to false; controls without
        /// a branch keep the default check.
        /// </summary>
        private void vldPro_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "cmbBimeType")
            {
                e.PerformDefault = false;
                if (cmbBimeType.SelectedIndex == -1)
                {
                    e.ErrorString = "نوعیت بیمه را انتخاب نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtShomare")
            {
                e.PerformDefault = false;
                if (txtShomare.Text.Trim() == "")
                {
                    e.ErrorString = "یک شماره برای تعرفه بیمه ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
                else
                {
                    long longvalue = 0;
                    // The number has to parse as a long here, while btnOK later reads it with
                    // int.Parse.
                    if (!long.TryParse(txtShomare.Text.Trim(), out longvalue))
                    {
                        e.ErrorString = "یک عدد صحیح برای شماره وارد کنید";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == "txtTedad")
            {
                e.PerformDefault = false;
                if (txtTedad.Text.Trim() == "")
                {
                    e.ErrorString = "تعداد بیمه شدگان را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
                else
                {
                    // Zero is rejected, so the insured count is at least 1.
                    if (txtTedad.GetValue() < 1)
                    {
                        e.ErrorString = "حداقل تعداد ثبت شده باید 1 باشد";
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == "txtKolMah")
            {
                e.PerformDefault = false;
                if (txtKolMah.Text.Trim() == "")
                {
                    e.ErrorString = "مزد کل بیمه شدگان منتخب را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtMayehMashmolMaliat")
            {
                e.PerformDefault = false;
                if (txtMayehMashmolMaliat.Text.Trim() == "")
                {
                    e.ErrorString = "مزد بیمه متعلقه را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtAdadLastBimeh")
            {
                e.PerformDefault = false;
                if (txtAdadLastBimeh.Text.Trim() == "")
                {
                    e.ErrorString = "سهم بیمه تامین اجتماعی را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtAdadLastMazaya")
            {
                e.PerformDefault = false;
                if (txtAdadLastMazaya.Text.Trim() == "")
                {
                    e.ErrorString = "سهم مازاد سرانه را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtAdadLastTamin")
            {
                e.PerformDefault = false;
                if (txtAdadLastTamin.Text.Trim() == "")
                {
                    e.ErrorString = "سهم حوادث و بیکاری را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtAdadBimehTakmiliLast")
            {
                e.PerformDefault = false;
                if (txtAdadBimehTakmiliLast.Text.Trim() == "")
                {
                    e.ErrorString = "سهم بیمه تکمیلی را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtMeliyat")
            {
                e.PerformDefault = false;
                if (txtMeliyat.Text.Trim() == "")
                {
                    e.ErrorString = "سهم بیمه سازمان را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtAmounBimehDab")
            {
                e.PerformDefault = false;
                if (txtAmounBimehDab.Text.Trim() == "")
                {
                    e.ErrorString = "مبلغ بیمه دواء را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtMaliat")
            {
                e.PerformDefault = false;
                if (txtMaliat.Text.Trim() == "")
                {
                    e.ErrorString = "مبلغ مالیات را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dpkrTarikhEnab")
            {
                e.PerformDefault = false;
                // These two pickers are also marked required in InitializeComponent. Whether a
                // disabled, cleared picker is checked depends on vldPro.
                if (!dpkrTarikhEnab.Value.HasValue)
                {
                    e.ErrorString = "تاریخ اتناب را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dpkrTarikhEhraz")
            {
                e.PerformDefault = false;
                if (!dpkrTarikhEhraz.Value.HasValue)
                {
                    e.ErrorString = "تاریخ احراز را ثبت نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the ID of the first BimehTypeDaramad row that matches all four values, or 0 when
        /// none does. Needs the connection open.
        /// </summary>
        private int GetIDBimeTypeDaramad(int biemType, int year, int month, int shomare)
        {
            int idBimeTypeDaramadCode = 0;
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM BimehTypeDaramad WHERE IDBimeType = @IDBimeType AND Year = @Year AND Month = @Month AND Shomare = @Shomare", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@IDBimeType", biemType);
            cmd.Parameters.AddWithValue("@Year", year);
            cmd.Parameters.AddWithValue("@Month", month);
            cmd.Parameters.AddWithValue("@Shomare", shomare);
            OleDbDataReader drBimehTypeDaramadCode = cmd.ExecuteReader();
            if (drBimehTypeDaramadCode.HasRows)
            {
                drBimehTypeDaramadCode.Read();
                idBimeTypeDaramadCode = int.Parse(drBimehTypeDaramadCode["ID"].ToString());
            }
            drBimehTypeDaramadCode.Close();
            return idBimeTypeDaramadCode;
        }

        /// <summary>
        /// Returns the ID of a Bimeh row for this person and type ID other than row bimehID, or 0
        /// if there is none. btnOK passes 0 so no existing row is excluded.
        /// </summary>
        private int PersonHaveThisBimeType(int personID, int bimeTypeDaramadCodeID, int bimehID)
        {
            int res = 0;
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM Bimeh WHERE IDPerson = @IDPerson AND IDBimeType = @IDBimeType AND ID <> @ID", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@IDPerson", personID);
            cmd.Parameters.AddWithValue("@IDBimeType", bimeTypeDaramadCodeID);
            cmd.Parameters.AddWithValue("@ID", bimehID);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                res = int.Parse(dr["ID"].ToString());
            }
            dr.Close();
            return res;
        }

        /// <summary>
        /// Reads the candidate persons sorted by DaramadCode, keeps only those checked in
        /// clbMoodiat, and stores their fields in parallel lists that share one index. It then
        /// checks each kept person in that order and returns "ID - field" for the first empty or
        /// malformed value, or "" when all pass. It needs the connection open and closes its reader
        /// before returning.
        /// </summary>
        private string GetPersonListError()
        {
            long longvalue;
            List<string> personIDList = new List<string>();
            List<string> hesabBimeList = new List<string>();
            List<string> shomareBimeList = new List<string>();
            List<string> noeBimeList = new List<string>();
            List<string> codeMelliList = new List<string>();
            List<string> codeOrdogahList = new List<string>();
            List<string> shoghlList = new List<string>();
            List<string> takhasosList = new List<string>();
            List<string> noeShoghlList = new List<string>();
            List<DateTime> dateList = new List<DateTime>();

            OleDbDataReader dr = new OleDbCommand("SELECT * FROM Person WHERE StartWork = 0 AND Darmad = 0 AND Marieh = 0 ORDER BY DaramadCode", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                int IDPerson = int.Parse(dr["ID"].ToString());
                bool IsChecked = false;
                // Finds whether this person's ID belongs to a checked item by scanning the aligned
                // list of shown persons. Persons not currently shown in clbMoodiat are never
                // checked.
                for (int i = 0; i < clbMoodiat.CheckedList.Items.Count; i++)
                {
                    if (clbMoodiat.CheckedList.GetItemCheckState(i) == CheckState.Checked && _TempBimehGonitDetailArray[i].BimehGonitID == IDPerson)
                    {
                        IsChecked = true;
                        break;
                    }
                }
                if (IsChecked)
                {
                    hesabBimeList.Add(dr["DaramadCode"].ToString().Trim());
                    noeShoghlList.Add(dr["NoeShoghl"].ToString().Trim());
                    // The value is cast straight to DateTime, so StartWork has to hold a date.
                    dateList.Add((DateTime)dr["StartWork"]);
                    shomareBimeList.Add(dr["ShomareBime"].ToString().Trim());
                    noeBimeList.Add(dr["ShomareShobe"].ToString().Trim());
                    codeMelliList.Add(dr["NameKh"].ToString().Trim());
                    codeOrdogahList.Add(dr["LastNameKh"].ToString().Trim());
                    shoghlList.Add(dr["Tarikhche"].ToString().Trim());
                    takhasosList.Add(dr["TarikhTavalod"].ToString().Trim());
                    personIDList.Add(dr["ID"].ToString().Trim());
                }
            }
            dr.Close();
            for (int i = 0; i < codeMelliList.Count; i++)
            {
                if (codeMelliList[i] == "")
                {
                    return personIDList[i] + " - کد ملی";
                }
                if (codeOrdogahList[i] == "")
                {
                    return personIDList[i] + " - نام خانوادگی";
                }
                if (shoghlList[i] == "")
                {
                    return personIDList[i] + " - تاریخ چه";
                }
                if (shomareBimeList[i] == "")
                {
                    return personIDList[i] + " - شماره بیمه";
                }
                if (hesabBimeList[i] == "")
                {
                    return personIDList[i] + " - کد بیمه";
                }
                // The insurance code must be all digits and exactly ten characters long. "12345"
                // parses as a number but fails the length check.
                if (!long.TryParse(hesabBimeList[i], out longvalue))
                {
                    return personIDList[i] + " - کد بیمه صحیح نمی باشد";
                }
                if (hesabBimeList[i].Length != 10)
                {
                    return personIDList[i] + " - کد بیمه باید 10 رقم باشد";
                }
                if (noeBimeList[i] == "")
                {
                    return personIDList[i] + " - ردیغ بیمه";
                }
                if (!long.TryParse(noeBimeList[i], out longvalue))
                {
                    return personIDList[i] + " - ردیف بیمه صحیح نمی باشد";
                }
                // The row number must be numeric and 8 to 10 characters long, so "1234567" is
                // rejected and "12345678" passes.
                if (noeBimeList[i].Length < 8 || noeBimeList[i].Length > 10)
                {
                    return personIDList[i] + " - ردیف بیمه باید 8 تا 10 عدد باشد";
                }
                if (noeShoghlList[i] == "")
                {
                    return personIDList[i] + " - نوع شغل";
                }
                if (takhasosList[i] == "")
                {
                    return personIDList[i] + " - تخصص";
                }
                // Dates before 1900-01-02, including the 1900-01-01 marker that btnOK stores for
                // "no date", count as a missing start date.
                DateTime minDate = new DateTime(1900, 1, 2);
                if (dateList[i] < minDate)
                {
                    return personIDList[i] + " - تاریخ شروع بیمه";
                }
            }
            return "";
        }

        /// <summary>
        /// The number of persons that have an insurance row for the year and month. The shared
        /// connection is left as the caller had it.
        /// </summary>
        private static int GetAvgPersonnelCount(int year, int month)
        {
            bool opened = TalveBex.Common.SqlHelper.OpenIfClosed();
            OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM Bimeh WHERE BimehYear = @BimehYear AND BimehMonth = @BimehMonth", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@BimehYear", year);
            cmd.Parameters.AddWithValue("@BimehMonth", month);
            // Convert.ToInt32 accepts whatever numeric type the provider returns for COUNT(*).
            int count = Convert.ToInt32(cmd.ExecuteScalar());
            TalveBex.Common.SqlHelper.CloseIf(opened);
            return count;
        }

        /// <summary>
        /// Prefills the insured count with the number of Bimeh rows in the chosen period. Setting
        /// txtTedad.Text raises Calling, so the totals are recomputed at once.
        /// </summary>
        private void cmbMah_SelectedIndexChanged(object sender, EventArgs e)
        {
            int avg = GetAvgPersonnelCount(int.Parse(cmbSal.Text), cmbMah.SelectedIndex + 1);
            txtTedad.Text = avg.ToString();
        }

        /// <summary>
        /// Hooked to TextChanged of the six editable inputs. It recomputes the chain of read-only
        /// totals, each step reading the field the previous step has just written, so the order of
        /// the steps matters. None of the fields it writes is hooked to this handler, so it never
        /// calls itself again.
        /// </summary>
        private void Calling(object sender, EventArgs e)
        {
            // Mood is per head: with 1,000,000 per head, 200,000 extra and 3 persons, (1,000,000 +
            // 200,000) × 3 = 3,600,000. An empty input or a zero count gives 0.
            if (txtMoodPer.Text == "" || txtTedad.Text == "" || txtAmounBimehDab.Text == "" || txtTedad.GetValue() == 0)
            {
                txtKolMah.Text = "0";
            }
            else
            {
                txtKolMah.Text = ((txtMoodPer.GetValue() + txtAmounBimehDab.GetValue()) * txtTedad.GetValue()).ToString();
            }
            if (txtMayehMashmolMaliat.Text == "" || txtMaliat.Text == "")
            {
                txtJamMaliat.Text = "0";
            }
            else
            {
                txtJamMaliat.Text = (txtMayehMashmolMaliat.GetValue() + txtMaliat.GetValue()).ToString();
            }
            if (txtKolMah.Text == "" || txtJamMaliat.Text == "")
            {
                txtMazayaGheyrGabelTatbigh.Text = "0";
            }
            else
            {
                // Adds the total wage and the wage-plus-tax sum. 3,600,000 + 400,000 gives
                // 4,000,000.
                txtMazayaGheyrGabelTatbigh.Text = (txtKolMah.GetValue() + txtJamMaliat.GetValue()).ToString();
            }
            if (txtMazayaGheyrGabelTatbigh.Text == "" || txtAdadLastBimeh.Text == "")
            {
                txtJamKol.Text = "0";
            }
            else
            {
                txtJamKol.Text = (txtMazayaGheyrGabelTatbigh.GetValue() + txtAdadLastBimeh.GetValue()).ToString();
            }
            if (txtMazayaGheyrGabelTatbigh.Text == "")
            {
                txtAdadLastMazaya.Text = txtAdadBimehTakmiliLast.Text = txtAdadLastTamin.Text = "0";
            }
            else
            {
                // The three shares are 7%, 20% and 3% of that sum, rounded with Math.Round's
                // default to-even rule. From 4,000,000 they are 280,000, 800,000 and 120,000. The
                // share fields can still be edited, but the next change to any input overwrites
                // them.
                txtAdadLastMazaya.Text = Math.Round(txtMazayaGheyrGabelTatbigh.GetValue() * 0.07).ToString();
                txtAdadBimehTakmiliLast.Text = Math.Round(txtMazayaGheyrGabelTatbigh.GetValue() * 0.2).ToString();
                txtAdadLastTamin.Text = Math.Round(txtMazayaGheyrGabelTatbigh.GetValue() * 0.03).ToString();
            }
        }

        /// <summary>
        /// Unticking clears the date as well as disabling it, so btnOK stores the 1900-01-01 marker
        /// rather than a date left over from earlier.
        /// </summary>
        private void cbxEhraz_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxEhraz.Checked)
            {
                dpkrTarikhEhraz.Enabled = true;
            }
            else
            {
                dpkrTarikhEhraz.Enabled = false;
                dpkrTarikhEhraz.Value = null;
            }
        }

        private void cbxTarikheche_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxTarikheche.Checked)
            {
                dpkrTarikhEnab.Enabled = true;
            }
            else
            {
                dpkrTarikhEnab.Enabled = false;
                dpkrTarikhEnab.Value = null;
            }
        }

        /// <summary>
        /// Rebuilds the list of shown persons from the full list and pushes their names into
        /// clbMoodiat. Both are rebuilt together so their indexes stay matched. Check states of the
        /// previous list are not carried over.
        /// </summary>
        private void cmbAz_SelectedIndexChanged(object sender, EventArgs e)
        {
            _TempBimehGonitDetailArray.Clear();
            clbMoodiat.TxtSearch.Text = "";
            int GonitID = 0;

            // Index 0 is the pseudo-group with ID 0, so GonitID stays 0 and every person is kept.
            // Any other group keeps only persons whose BimeType equals its ID.
            if (cmbAz.SelectedIndex > 0)
            {
                try
                {
                    GonitID = ((BimehGonitDetailStruct)cmbAz.SelectedItem).BimehGonitID;
                }
                catch
                {
                }
            }
            foreach (BimehGonitDetailStruct bimeHGonitData in _BimehGonitDetailArray)
            {
                if (GonitID == 0)
                {
                    _TempBimehGonitDetailArray.Add(bimeHGonitData);
                }
                else if (GonitID == bimeHGonitData.BimeType)
                {
                    _TempBimehGonitDetailArray.Add(bimeHGonitData);
                }
            }
            clbMoodiat.SetData(Array.ConvertAll(_TempBimehGonitDetailArray.ToArray(), p => p.BimehGonitName));
        }

        private void cbxNegocharKol_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxNegocharKol.Checked)
            {
                gbSayer.Enabled = false;
            }
            else
            {
                gbSayer.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the ID of the person's Bimeh row for the selected year and month, or 0 if there
        /// is none. The month is sent as a two-digit string, so the fourth month becomes "04".
        /// Needs the connection open.
        /// </summary>
        private int PersonHaveKolLink(int personID)
        {
            int res = 0;
            OleDbCommand cmd = new OleDbCommand("SELECT ID FROM Bimeh WHERE IDPerson = @IDPerson AND BimehYear = @BimehYear AND BimehMonth = @BimehMonth", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@IDPerson", personID);
            cmd.Parameters.AddWithValue("@BimehYear", cmbSal.Text);
            cmd.Parameters.AddWithValue("@BimehMonth", (cmbMah.SelectedIndex + 1).ToString("00"));
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                res = int.Parse(dr["ID"].ToString());
            }
            dr.Close();
            return res;
        }

        /// <summary>
        /// Walks the joined Bimeh and Person rows returned for this type ID, newest first within
        /// each person. Each row's amount is added to one total according to its Tamkonande value.
        /// Needs the connection open. The returned object starts with all fields at 0, so any total
        /// with no matching row stays 0.
        /// </summary>
        private BimehDataStruct GetBimeKolInfo(int idBimeTypeDaramadCode)
        {
            bool isFirstRecordForPerson = false;
            BimehDataStruct bimehDataStruct = new BimehDataStruct();
            bimehDataStruct.BimehLastMah = 0;
            bimehDataStruct.BimehLastMahBime = 0;
            bimehDataStruct.BimehLastMahMazaya = 0;
            bimehDataStruct.MonthCount = 0;
            bimehDataStruct.BimehLastMahTamin = 0;
            bimehDataStruct.BimehLastMahTakmily = 0;
            bimehDataStruct.BimehLastMahWithTaxDiscount = 0;
            bimehDataStruct.BimehLastMahMeliyat = 0;
            bimehDataStruct.BimehLastMahRefah = 0;
            OleDbCommand cmd = new OleDbCommand("SELECT MeliyatKarfarma, RefahBime, Bimeh.NextBimehBimeh, Bimeh.NextBimehMazaya, Bimeh.NextBimehMazaya, Bimeh.NextBimehTamin, Bimeh.NextBimehTakmily, Tedad, Bimeh.IDPerson FROM Bimeh INNER JOIN Person ON Person.ID=Bimeh.IDPerson WHERE IDBimeType = @IDBimeType AND ID = @ID ORDER BY Bimeh.IDPerson, Bimeh.BimehYear DESC, Bimeh.BimehMonth DESC", TalveBex.Common.SqlHelper.Connection);

            cmd.Parameters.AddWithValue("@IDBimeType", idBimeTypeDaramadCode);
            cmd.Parameters.AddWithValue("@ID", cmbSal.Text);
            cmd.Parameters.AddWithValue("@Month", (cmbMah.SelectedIndex + 1).ToString("00"));

            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // Exact-match branches come before the containment tests. So a value equal to a
                // listed string is handled by its own exact branch, and a containment branch only
                // sees other values that include that string.
                if (dr["Tamkonande"].ToString() == "-1884560593")
                {
                    bimehDataStruct.BimehLastMah = double.Parse(dr["NextBimehBimeh"].ToString());
                }
                else if (dr["Tamkonande"].ToString() == "1437605499")
                {
                    // Characters 0, 2 and 4 of _Taminkonande decide, one per value, whether the
                    // amount is added to BimehLastMahBime ('1') or to BimehLastMahMazaya (any
                    // other character).
                    if (_Taminkonande[0] == '1')
                    {
                        bimehDataStruct.BimehLastMahBime += double.Parse(dr["NextBimehBimeh"].ToString());
                    }
                    else
                    {
                        bimehDataStruct.BimehLastMahMazaya += double.Parse(dr["NextBimehBimeh"].ToString());
                    }
                }
                else if (dr["Tamkonande"].ToString() == "-948475466")
                {
                    if (_Taminkonande[2] == '1')
                    {
                        bimehDataStruct.BimehLastMahBime += double.Parse(dr["NextBimehBimeh"].ToString());
                    }
                    else
                    {
                        bimehDataStruct.BimehLastMahMazaya += double.Parse(dr["NextBimehBimeh"].ToString());
                    }
                }
                else if (dr["Tamkonande"].ToString() == "247937210")
                {
                    if (_Taminkonande[4] == '1')
                    {
                        bimehDataStruct.BimehLastMahBime += double.Parse(dr["NextBimehBimeh"].ToString());
                    }
                    else
                    {
                        bimehDataStruct.BimehLastMahMazaya += double.Parse(dr["NextBimehBimeh"].ToString());
                    }
                }
                else if (dr["Tamkonande"].ToString().Contains("-948475466"))
                {
                    bimehDataStruct.BimehLastMahMeliyat += double.Parse(dr["NextBimehBimeh"].ToString());
                }
                else if (dr["Tamkonande"].ToString().Contains("1876357525") || dr["Tamkonande"].ToString().Contains("1538715940"))
                {
                    bimehDataStruct.BimehLastMahRefah = double.Parse(dr["NextBimehBimeh"].ToString());
                }
                else if (dr["Tamkonande"].ToString() != "")
                {
                    // Any other non-empty value is sorted by the row's Kol flag, which must parse
                    // as a bool ("True" or "False").
                    if (bool.Parse(dr["Kol"].ToString()))
                    {
                        bimehDataStruct.BimehLastMahBime += double.Parse(dr["NextBimehBimeh"].ToString());
                    }
                    else
                    {
                        bimehDataStruct.BimehLastMahMazaya += double.Parse(dr["NextBimehBimeh"].ToString());
                    }
                }
                // Month count and the three single amounts are taken only from the first row read,
                // which with this ordering is the newest period. When Tedad is empty, the count
                // for the selected period is used instead.
                if (!isFirstRecordForPerson)
                {
                    if (dr["Tedad"].ToString() != "")
                    {
                        bimehDataStruct.MonthCount = int.Parse(dr["Tedad"].ToString());
                    }
                    else
                    {
                        bimehDataStruct.MonthCount = GetAvgPersonnelCount(int.Parse(cmbSal.Text), cmbMah.SelectedIndex + 1);
                    }
                    bimehDataStruct.BimehLastMahTamin = double.Parse(dr["NextBimehTamin"].ToString());
                    bimehDataStruct.BimehLastMahTakmily = double.Parse(dr["NextBimehTakmily"].ToString());
                    bimehDataStruct.BimehLastMahWithTaxDiscount = double.Parse(dr["MeliyatKarfarma"].ToString());
                }
                isFirstRecordForPerson = true;
            }
            dr.Close();
            return bimehDataStruct;
        }

        /// <summary>
        /// Releases the designer components, including vldPro, which was created with the
        /// components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placement, it marks the required controls on vldPro, hooks
        /// Calling to TextChanged of the six inputs, makes the four computed totals read-only, and
        /// sets the Load, click and CheckedChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BimehDetailGroupForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbSayer = new System.Windows.Forms.GroupBox();
            this.txtJamMaliat = new ValdaLor.Controls.NumericTextBox();
            this.lblJamMaliat = new System.Windows.Forms.Label();
            this.txtMaliat = new ValdaLor.Controls.NumericTextBox();
            this.lblMaliat = new System.Windows.Forms.Label();
            this.txtAmounBimehDab = new ValdaLor.Controls.NumericTextBox();
            this.lblAmounBimehDab = new System.Windows.Forms.Label();
            this.cbxEhraz = new System.Windows.Forms.CheckBox();
            this.cbxTarikheche = new System.Windows.Forms.CheckBox();
            this.dpkrTarikhEhraz = new ValdaLor.EasyDateTime();
            this.dpkrTarikhEnab = new ValdaLor.EasyDateTime();
            this.txtMeliyat = new ValdaLor.Controls.NumericTextBox();
            this.txtAdadLastBimeh = new ValdaLor.Controls.NumericTextBox();
            this.lblMeliyat = new System.Windows.Forms.Label();
            this.lblAdadLastBimeh = new System.Windows.Forms.Label();
            this.txtAdadLastTamin = new ValdaLor.Controls.NumericTextBox();
            this.txtMayehMashmolMaliat = new ValdaLor.Controls.NumericTextBox();
            this.lblAdadLastTamin = new System.Windows.Forms.Label();
            this.lblMayehMashmolMaliat = new System.Windows.Forms.Label();
            this.txtJamKol = new ValdaLor.Controls.NumericTextBox();
            this.txtMazayaGheyrGabelTatbigh = new ValdaLor.Controls.NumericTextBox();
            this.txtMoodPer = new ValdaLor.Controls.NumericTextBox();
            this.txtAdadBimehTakmiliLast = new ValdaLor.Controls.NumericTextBox();
            this.txtKolMah = new ValdaLor.Controls.NumericTextBox();
            this.lblJamKol = new System.Windows.Forms.Label();
            this.lblAdadBimehTakmiliLast = new System.Windows.Forms.Label();
            this.lblKolMah = new System.Windows.Forms.Label();
            this.lblMazayaGheyrGabelTatbigh = new System.Windows.Forms.Label();
            this.lblMoodPer = new System.Windows.Forms.Label();
            this.txtAdadLastMazaya = new ValdaLor.Controls.NumericTextBox();
            this.lblAdadLastMazaya = new System.Windows.Forms.Label();
            this.txtTedad = new ValdaLor.Controls.NumericTextBox();
            this.lblTedad = new System.Windows.Forms.Label();
            this.txtTarikheche = new System.Windows.Forms.TextBox();
            this.txtShomare = new System.Windows.Forms.TextBox();
            this.cmbSal = new System.Windows.Forms.ComboBox();
            this.cmbMah = new System.Windows.Forms.ComboBox();
            this.lblSal = new System.Windows.Forms.Label();
            this.cmbBimeType = new ValdaLor.Controls.EasyCompletionComboBox();
            this.lblBimeType = new System.Windows.Forms.Label();
            this.lblShomare = new System.Windows.Forms.Label();
            this.vldPro = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.gbBimeh = new System.Windows.Forms.GroupBox();
            this.lblMah = new System.Windows.Forms.Label();
            this.gbPersons = new System.Windows.Forms.GroupBox();
            this.clbMoodiat = new ValdaLor.Controls.EasyListCheckedBox();
            this.cmbAz = new System.Windows.Forms.ComboBox();
            this.lblAz = new System.Windows.Forms.Label();
            this.cbxNegocharKol = new System.Windows.Forms.CheckBox();
            this.gbTarikheche = new System.Windows.Forms.GroupBox();
            this.gbSayer.SuspendLayout();
            this.gbBimeh.SuspendLayout();
            this.gbPersons.SuspendLayout();
            this.gbTarikheche.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(616, 476);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "تایید";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(697, 476);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbSayer
            // 
            this.gbSayer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSayer.Controls.Add(this.txtJamMaliat);
            this.gbSayer.Controls.Add(this.lblJamMaliat);
            this.gbSayer.Controls.Add(this.txtMaliat);
            this.gbSayer.Controls.Add(this.lblMaliat);
            this.gbSayer.Controls.Add(this.txtAmounBimehDab);
            this.gbSayer.Controls.Add(this.lblAmounBimehDab);
            this.gbSayer.Controls.Add(this.cbxEhraz);
            this.gbSayer.Controls.Add(this.cbxTarikheche);
            this.gbSayer.Controls.Add(this.dpkrTarikhEhraz);
            this.gbSayer.Controls.Add(this.dpkrTarikhEnab);
            this.gbSayer.Controls.Add(this.txtMeliyat);
            this.gbSayer.Controls.Add(this.txtAdadLastBimeh);
            this.gbSayer.Controls.Add(this.lblMeliyat);
            this.gbSayer.Controls.Add(this.lblAdadLastBimeh);
            this.gbSayer.Controls.Add(this.txtAdadLastTamin);
            this.gbSayer.Controls.Add(this.txtMayehMashmolMaliat);
            this.gbSayer.Controls.Add(this.lblAdadLastTamin);
            this.gbSayer.Controls.Add(this.lblMayehMashmolMaliat);
            this.gbSayer.Controls.Add(this.txtJamKol);
            this.gbSayer.Controls.Add(this.txtMazayaGheyrGabelTatbigh);
            this.gbSayer.Controls.Add(this.txtMoodPer);
            this.gbSayer.Controls.Add(this.txtAdadBimehTakmiliLast);
            this.gbSayer.Controls.Add(this.txtKolMah);
            this.gbSayer.Controls.Add(this.lblJamKol);
            this.gbSayer.Controls.Add(this.lblAdadBimehTakmiliLast);
            this.gbSayer.Controls.Add(this.lblKolMah);
            this.gbSayer.Controls.Add(this.lblMazayaGheyrGabelTatbigh);
            this.gbSayer.Controls.Add(this.lblMoodPer);
            this.gbSayer.Controls.Add(this.txtAdadLastMazaya);
            this.gbSayer.Controls.Add(this.lblAdadLastMazaya);
            this.gbSayer.Controls.Add(this.txtTedad);
            this.gbSayer.Controls.Add(this.lblTedad);
            this.gbSayer.Location = new System.Drawing.Point(340, 12);
            this.gbSayer.Name = "gbSayer";
            this.gbSayer.Size = new System.Drawing.Size(432, 458);
            this.gbSayer.TabIndex = 3;
            this.gbSayer.TabStop = false;
            this.gbSayer.Text = "سایر مشخصات";
            // 
            // txtJamMaliat
            // 
            this.txtJamMaliat.AcceptNegative = false;
            this.txtJamMaliat.AccessibleName = "جمع مزد و مالیات";
            this.txtJamMaliat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJamMaliat.Format = "#,##0";
            this.txtJamMaliat.HasDecimal = false;
            this.txtJamMaliat.Location = new System.Drawing.Point(20, 186);
            this.txtJamMaliat.MaxLength = 17;
            this.txtJamMaliat.Name = "txtJamMaliat";
            this.txtJamMaliat.ReadOnly = true;
            this.txtJamMaliat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtJamMaliat.Size = new System.Drawing.Size(150, 21);
            this.txtJamMaliat.TabIndex = 6;
            this.txtJamMaliat.Text = "0";
            // 
            // lblJamMaliat
            // 
            this.lblJamMaliat.AutoSize = true;
            this.lblJamMaliat.Location = new System.Drawing.Point(176, 190);
            this.lblJamMaliat.Name = "lblJamMaliat";
            this.lblJamMaliat.Size = new System.Drawing.Size(134, 13);
            this.lblJamMaliat.TabIndex = 38;
            this.lblJamMaliat.Text = "جمع مزد و مالیات:";
            // 
            // txtMaliat
            // 
            this.txtMaliat.AcceptNegative = false;
            this.txtMaliat.AccessibleName = "مالیات";
            this.txtMaliat.Format = "#,##0";
            this.txtMaliat.HasDecimal = false;
            this.txtMaliat.Location = new System.Drawing.Point(20, 159);
            this.txtMaliat.MaxLength = 17;
            this.txtMaliat.Name = "txtMaliat";
            this.vldPro.SetRequired(this.txtMaliat, true);
            this.txtMaliat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMaliat.Size = new System.Drawing.Size(150, 21);
            this.txtMaliat.TabIndex = 5;
            this.txtMaliat.Text = "0";
            this.txtMaliat.TextChanged += new System.EventHandler(this.Calling);
            // 
            // lblMaliat
            // 
            this.lblMaliat.AutoSize = true;
            this.lblMaliat.Location = new System.Drawing.Point(176, 162);
            this.lblMaliat.Name = "lblMaliat";
            this.lblMaliat.Size = new System.Drawing.Size(53, 13);
            this.lblMaliat.TabIndex = 35;
            this.lblMaliat.Text = "مالیات:";
            // 
            // txtAmounBimehDab
            // 
            this.txtAmounBimehDab.AcceptNegative = false;
            this.txtAmounBimehDab.AccessibleName = "مبلغ بیمه دواء";
            this.txtAmounBimehDab.Format = "#,##0";
            this.txtAmounBimehDab.HasDecimal = false;
            this.txtAmounBimehDab.Location = new System.Drawing.Point(20, 78);
            this.txtAmounBimehDab.MaxLength = 17;
            this.txtAmounBimehDab.Name = "txtAmounBimehDab";
            this.vldPro.SetRequired(this.txtAmounBimehDab, true);
            this.txtAmounBimehDab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAmounBimehDab.Size = new System.Drawing.Size(150, 21);
            this.txtAmounBimehDab.TabIndex = 2;
            this.txtAmounBimehDab.Text = "0";
            this.txtAmounBimehDab.TextChanged += new System.EventHandler(this.Calling);
            // 
            // lblAmounBimehDab
            // 
            this.lblAmounBimehDab.AutoSize = true;
            this.lblAmounBimehDab.Location = new System.Drawing.Point(175, 81);
            this.lblAmounBimehDab.Name = "lblAmounBimehDab";
            this.lblAmounBimehDab.Size = new System.Drawing.Size(66, 13);
            this.lblAmounBimehDab.TabIndex = 36;
            this.lblAmounBimehDab.Text = "مبلغ بیمه دواء:";
            // 
            // cbxEhraz
            // 
            this.cbxEhraz.AutoSize = true;
            this.cbxEhraz.Location = new System.Drawing.Point(125, 432);
            this.cbxEhraz.Name = "cbxEhraz";
            this.cbxEhraz.Size = new System.Drawing.Size(244, 17);
            this.cbxEhraz.TabIndex = 16;
            this.cbxEhraz.Text = "تاریخ احراز";
            this.cbxEhraz.UseVisualStyleBackColor = true;
            this.cbxEhraz.CheckedChanged += new System.EventHandler(this.cbxEhraz_CheckedChanged);
            // 
            // cbxTarikheche
            // 
            this.cbxTarikheche.AutoSize = true;
            this.cbxTarikheche.Location = new System.Drawing.Point(126, 405);
            this.cbxTarikheche.Name = "cbxTarikheche";
            this.cbxTarikheche.Size = new System.Drawing.Size(243, 17);
            this.cbxTarikheche.TabIndex = 14;
            this.cbxTarikheche.Text = "تاریخ اتناب";
            this.cbxTarikheche.UseVisualStyleBackColor = true;
            this.cbxTarikheche.CheckedChanged += new System.EventHandler(this.cbxTarikheche_CheckedChanged);
            // 
            // dpkrTarikhEhraz
            // 
            this.dpkrTarikhEhraz.AccessibleName = "تاریخ احراز";
            this.dpkrTarikhEhraz.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dpkrTarikhEhraz.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dpkrTarikhEhraz.Enabled = false;
            this.dpkrTarikhEhraz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpkrTarikhEhraz.Location = new System.Drawing.Point(20, 432);
            this.dpkrTarikhEhraz.Name = "dpkrTarikhEhraz";
            this.vldPro.SetRequired(this.dpkrTarikhEhraz, true);
            this.dpkrTarikhEhraz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dpkrTarikhEhraz.Size = new System.Drawing.Size(100, 22);
            this.dpkrTarikhEhraz.TabIndex = 17;
            this.dpkrTarikhEhraz.UsePersianFormat = true;
            // 
            // dpkrTarikhEnab
            // 
            this.dpkrTarikhEnab.AccessibleName = "تاریخ اتناب";
            this.dpkrTarikhEnab.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dpkrTarikhEnab.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dpkrTarikhEnab.Enabled = false;
            this.dpkrTarikhEnab.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpkrTarikhEnab.Location = new System.Drawing.Point(20, 405);
            this.dpkrTarikhEnab.Name = "dpkrTarikhEnab";
            this.vldPro.SetRequired(this.dpkrTarikhEnab, true);
            this.dpkrTarikhEnab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dpkrTarikhEnab.Size = new System.Drawing.Size(100, 22);
            this.dpkrTarikhEnab.TabIndex = 15;
            this.dpkrTarikhEnab.UsePersianFormat = true;
            // 
            // txtMeliyat
            // 
            this.txtMeliyat.AcceptNegative = false;
            this.txtMeliyat.AccessibleName = "سهم بیمه سازمان";
            this.txtMeliyat.Format = "#,##0";
            this.txtMeliyat.HasDecimal = false;
            this.txtMeliyat.Location = new System.Drawing.Point(20, 375);
            this.txtMeliyat.MaxLength = 17;
            this.txtMeliyat.Name = "txtMeliyat";
            this.vldPro.SetRequired(this.txtMeliyat, true);
            this.txtMeliyat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMeliyat.Size = new System.Drawing.Size(150, 21);
            this.txtMeliyat.TabIndex = 13;
            this.txtMeliyat.Text = "0";
            // 
            // txtAdadLastBimeh
            // 
            this.txtAdadLastBimeh.AcceptNegative = false;
            this.txtAdadLastBimeh.AccessibleName = "سهم بیمه تامین اجتماعی";
            this.txtAdadLastBimeh.Format = "#,##0";
            this.txtAdadLastBimeh.HasDecimal = false;
            this.txtAdadLastBimeh.Location = new System.Drawing.Point(20, 213);
            this.txtAdadLastBimeh.MaxLength = 17;
            this.txtAdadLastBimeh.Name = "txtAdadLastBimeh";
            this.vldPro.SetRequired(this.txtAdadLastBimeh, true);
            this.txtAdadLastBimeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAdadLastBimeh.Size = new System.Drawing.Size(150, 21);
            this.txtAdadLastBimeh.TabIndex = 7;
            this.txtAdadLastBimeh.Text = "0";
            this.txtAdadLastBimeh.TextChanged += new System.EventHandler(this.Calling);
            // 
            // lblMeliyat
            // 
            this.lblMeliyat.AutoSize = true;
            this.lblMeliyat.Location = new System.Drawing.Point(174, 378);
            this.lblMeliyat.Name = "lblMeliyat";
            this.lblMeliyat.Size = new System.Drawing.Size(125, 13);
            this.lblMeliyat.TabIndex = 28;
            this.lblMeliyat.Text = "سهم بیمه سازمان:";
            // 
            // lblAdadLastBimeh
            // 
            this.lblAdadLastBimeh.AutoSize = true;
            this.lblAdadLastBimeh.Location = new System.Drawing.Point(175, 216);
            this.lblAdadLastBimeh.Name = "lblAdadLastBimeh";
            this.lblAdadLastBimeh.Size = new System.Drawing.Size(132, 13);
            this.lblAdadLastBimeh.TabIndex = 28;
            this.lblAdadLastBimeh.Text = "سهم بیمه تامین اجتماعی:";
            // 
            // txtAdadLastTamin
            // 
            this.txtAdadLastTamin.AcceptNegative = false;
            this.txtAdadLastTamin.AccessibleName = "سهم حوادث و بیکاری";
            this.txtAdadLastTamin.Format = "#,##0";
            this.txtAdadLastTamin.HasDecimal = false;
            this.txtAdadLastTamin.Location = new System.Drawing.Point(20, 348);
            this.txtAdadLastTamin.MaxLength = 17;
            this.txtAdadLastTamin.Name = "txtAdadLastTamin";
            this.vldPro.SetRequired(this.txtAdadLastTamin, true);
            this.txtAdadLastTamin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAdadLastTamin.Size = new System.Drawing.Size(150, 21);
            this.txtAdadLastTamin.TabIndex = 12;
            this.txtAdadLastTamin.Text = "0";
            // 
            // txtMayehMashmolMaliat
            // 
            this.txtMayehMashmolMaliat.AcceptNegative = false;
            this.txtMayehMashmolMaliat.AccessibleName = "مزد بیمه متعلقه";
            this.txtMayehMashmolMaliat.Format = "#,##0";
            this.txtMayehMashmolMaliat.HasDecimal = false;
            this.txtMayehMashmolMaliat.Location = new System.Drawing.Point(20, 132);
            this.txtMayehMashmolMaliat.MaxLength = 17;
            this.txtMayehMashmolMaliat.Name = "txtMayehMashmolMaliat";
            this.vldPro.SetRequired(this.txtMayehMashmolMaliat, true);
            this.txtMayehMashmolMaliat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMayehMashmolMaliat.Size = new System.Drawing.Size(150, 21);
            this.txtMayehMashmolMaliat.TabIndex = 4;
            this.txtMayehMashmolMaliat.Text = "0";
            this.txtMayehMashmolMaliat.TextChanged += new System.EventHandler(this.Calling);
            // 
            // lblAdadLastTamin
            // 
            this.lblAdadLastTamin.AutoSize = true;
            this.lblAdadLastTamin.Location = new System.Drawing.Point(174, 351);
            this.lblAdadLastTamin.Name = "lblAdadLastTamin";
            this.lblAdadLastTamin.Size = new System.Drawing.Size(84, 13);
            this.lblAdadLastTamin.TabIndex = 28;
            this.lblAdadLastTamin.Text = "سهم حوادث و بیکاری:";
            // 
            // lblMayehMashmolMaliat
            // 
            this.lblMayehMashmolMaliat.AutoSize = true;
            this.lblMayehMashmolMaliat.Location = new System.Drawing.Point(176, 135);
            this.lblMayehMashmolMaliat.Name = "lblMayehMashmolMaliat";
            this.lblMayehMashmolMaliat.Size = new System.Drawing.Size(113, 13);
            this.lblMayehMashmolMaliat.TabIndex = 28;
            this.lblMayehMashmolMaliat.Text = "مزد بیمه متعلقه:";
            // 
            // txtJamKol
            // 
            this.txtJamKol.AcceptNegative = false;
            this.txtJamKol.AccessibleName = "جمع کل";
            this.txtJamKol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJamKol.Format = "#,##0";
            this.txtJamKol.HasDecimal = false;
            this.txtJamKol.Location = new System.Drawing.Point(20, 267);
            this.txtJamKol.MaxLength = 17;
            this.txtJamKol.Name = "txtJamKol";
            this.txtJamKol.ReadOnly = true;
            this.txtJamKol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtJamKol.Size = new System.Drawing.Size(150, 21);
            this.txtJamKol.TabIndex = 9;
            this.txtJamKol.Text = "0";
            // 
            // txtMazayaGheyrGabelTatbigh
            // 
            this.txtMazayaGheyrGabelTatbigh.AcceptNegative = false;
            this.txtMazayaGheyrGabelTatbigh.AccessibleName = "مزایای غیر قابل تطبیق";
            this.txtMazayaGheyrGabelTatbigh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMazayaGheyrGabelTatbigh.Format = "#,##0";
            this.txtMazayaGheyrGabelTatbigh.HasDecimal = false;
            this.txtMazayaGheyrGabelTatbigh.Location = new System.Drawing.Point(20, 240);
            this.txtMazayaGheyrGabelTatbigh.MaxLength = 17;
            this.txtMazayaGheyrGabelTatbigh.Name = "txtMazayaGheyrGabelTatbigh";
            this.txtMazayaGheyrGabelTatbigh.ReadOnly = true;
            this.txtMazayaGheyrGabelTatbigh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMazayaGheyrGabelTatbigh.Size = new System.Drawing.Size(150, 21);
            this.txtMazayaGheyrGabelTatbigh.TabIndex = 8;
            this.txtMazayaGheyrGabelTatbigh.Text = "0";
            // 
            // txtMoodPer
            // 
            this.txtMoodPer.AcceptNegative = false;
            this.txtMoodPer.AccessibleName = "مزد سرانه";
            this.txtMoodPer.BackColor = System.Drawing.Color.White;
            this.txtMoodPer.Format = "#,##0";
            this.txtMoodPer.HasDecimal = false;
            this.txtMoodPer.Location = new System.Drawing.Point(20, 51);
            this.txtMoodPer.MaxLength = 17;
            this.txtMoodPer.Name = "txtMoodPer";
            this.txtMoodPer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMoodPer.Size = new System.Drawing.Size(150, 21);
            this.txtMoodPer.TabIndex = 1;
            this.txtMoodPer.Text = "0";
            this.txtMoodPer.TextChanged += new System.EventHandler(this.Calling);
            // 
            // txtAdadBimehTakmiliLast
            // 
            this.txtAdadBimehTakmiliLast.AcceptNegative = false;
            this.txtAdadBimehTakmiliLast.AccessibleName = "سهم بیمه تکمیلی";
            this.txtAdadBimehTakmiliLast.Format = "#,##0";
            this.txtAdadBimehTakmiliLast.HasDecimal = false;
            this.txtAdadBimehTakmiliLast.Location = new System.Drawing.Point(20, 321);
            this.txtAdadBimehTakmiliLast.MaxLength = 17;
            this.txtAdadBimehTakmiliLast.Name = "txtAdadBimehTakmiliLast";
            this.vldPro.SetRequired(this.txtAdadBimehTakmiliLast, true);
            this.txtAdadBimehTakmiliLast.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAdadBimehTakmiliLast.Size = new System.Drawing.Size(150, 21);
            this.txtAdadBimehTakmiliLast.TabIndex = 11;
            this.txtAdadBimehTakmiliLast.Text = "0";
            // 
            // txtKolMah
            // 
            this.txtKolMah.AcceptNegative = false;
            this.txtKolMah.AccessibleName = "مزد کل";
            this.txtKolMah.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtKolMah.Format = "#,##0";
            this.txtKolMah.HasDecimal = false;
            this.txtKolMah.Location = new System.Drawing.Point(20, 105);
            this.txtKolMah.MaxLength = 17;
            this.txtKolMah.Name = "txtKolMah";
            this.txtKolMah.ReadOnly = true;
            this.vldPro.SetRequired(this.txtKolMah, true);
            this.txtKolMah.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKolMah.Size = new System.Drawing.Size(150, 21);
            this.txtKolMah.TabIndex = 3;
            this.txtKolMah.Text = "0";
            // 
            // lblJamKol
            // 
            this.lblJamKol.AutoSize = true;
            this.lblJamKol.Location = new System.Drawing.Point(174, 270);
            this.lblJamKol.Name = "lblJamKol";
            this.lblJamKol.Size = new System.Drawing.Size(228, 13);
            this.lblJamKol.TabIndex = 25;
            this.lblJamKol.Text = "جمع کل:";
            // 
            // lblAdadBimehTakmiliLast
            // 
            this.lblAdadBimehTakmiliLast.AutoSize = true;
            this.lblAdadBimehTakmiliLast.Location = new System.Drawing.Point(174, 324);
            this.lblAdadBimehTakmiliLast.Name = "lblAdadBimehTakmiliLast";
            this.lblAdadBimehTakmiliLast.Size = new System.Drawing.Size(113, 13);
            this.lblAdadBimehTakmiliLast.TabIndex = 28;
            this.lblAdadBimehTakmiliLast.Text = "سهم بیمه تکمیلی:";
            // 
            // lblKolMah
            // 
            this.lblKolMah.AutoSize = true;
            this.lblKolMah.Location = new System.Drawing.Point(175, 108);
            this.lblKolMah.Name = "lblKolMah";
            this.lblKolMah.Size = new System.Drawing.Size(80, 13);
            this.lblKolMah.TabIndex = 28;
            this.lblKolMah.Text = "مزد کل:";
            // 
            // lblMazayaGheyrGabelTatbigh
            // 
            this.lblMazayaGheyrGabelTatbigh.AutoSize = true;
            this.lblMazayaGheyrGabelTatbigh.Location = new System.Drawing.Point(174, 243);
            this.lblMazayaGheyrGabelTatbigh.Name = "lblMazayaGheyrGabelTatbigh";
            this.lblMazayaGheyrGabelTatbigh.Size = new System.Drawing.Size(161, 13);
            this.lblMazayaGheyrGabelTatbigh.TabIndex = 25;
            this.lblMazayaGheyrGabelTatbigh.Text = "مزایای غیر قابل تطبیق:";
            // 
            // lblMoodPer
            // 
            this.lblMoodPer.AutoSize = true;
            this.lblMoodPer.Location = new System.Drawing.Point(174, 54);
            this.lblMoodPer.Name = "lblMoodPer";
            this.lblMoodPer.Size = new System.Drawing.Size(76, 13);
            this.lblMoodPer.TabIndex = 25;
            this.lblMoodPer.Text = "مزد سرانه:";
            // 
            // txtAdadLastMazaya
            // 
            this.txtAdadLastMazaya.AcceptNegative = false;
            this.txtAdadLastMazaya.AccessibleName = "سهم مازاد سرانه";
            this.txtAdadLastMazaya.Format = "#,##0";
            this.txtAdadLastMazaya.HasDecimal = false;
            this.txtAdadLastMazaya.Location = new System.Drawing.Point(20, 294);
            this.txtAdadLastMazaya.MaxLength = 17;
            this.txtAdadLastMazaya.Name = "txtAdadLastMazaya";
            this.vldPro.SetRequired(this.txtAdadLastMazaya, true);
            this.txtAdadLastMazaya.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAdadLastMazaya.Size = new System.Drawing.Size(150, 21);
            this.txtAdadLastMazaya.TabIndex = 10;
            this.txtAdadLastMazaya.Text = "0";
            // 
            // lblAdadLastMazaya
            // 
            this.lblAdadLastMazaya.AutoSize = true;
            this.lblAdadLastMazaya.Location = new System.Drawing.Point(173, 297);
            this.lblAdadLastMazaya.Name = "lblAdadLastMazaya";
            this.lblAdadLastMazaya.Size = new System.Drawing.Size(127, 13);
            this.lblAdadLastMazaya.TabIndex = 23;
            this.lblAdadLastMazaya.Text = "سهم مازاد سرانه:";
            // 
            // txtTedad
            // 
            this.txtTedad.AcceptNegative = false;
            this.txtTedad.AccessibleName = "تعداد بیمه شدگان";
            this.txtTedad.Format = "#,##0";
            this.txtTedad.HasDecimal = false;
            this.txtTedad.Location = new System.Drawing.Point(88, 24);
            this.txtTedad.MaxLength = 3;
            this.txtTedad.Name = "txtTedad";
            this.vldPro.SetRequired(this.txtTedad, true);
            this.txtTedad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTedad.Size = new System.Drawing.Size(82, 21);
            this.txtTedad.TabIndex = 0;
            this.txtTedad.Text = "0";
            this.txtTedad.TextChanged += new System.EventHandler(this.Calling);
            // 
            // lblTedad
            // 
            this.lblTedad.AutoSize = true;
            this.lblTedad.Location = new System.Drawing.Point(175, 27);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new System.Drawing.Size(101, 13);
            this.lblTedad.TabIndex = 23;
            this.lblTedad.Text = "تعداد بیمه شدگان:";
            // 
            // txtTarikheche
            // 
            this.txtTarikheche.AccessibleName = "تاریخچه";
            this.txtTarikheche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTarikheche.Location = new System.Drawing.Point(3, 17);
            this.txtTarikheche.Multiline = true;
            this.txtTarikheche.Name = "txtTarikheche";
            this.txtTarikheche.Size = new System.Drawing.Size(310, 36);
            this.txtTarikheche.TabIndex = 15;
            // 
            // txtShomare
            // 
            this.txtShomare.AccessibleName = "شماره تعرفه";
            this.txtShomare.Location = new System.Drawing.Point(145, 78);
            this.txtShomare.MaxLength = 255;
            this.txtShomare.Name = "txtShomare";
            this.vldPro.SetRequired(this.txtShomare, true);
            this.txtShomare.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtShomare.Size = new System.Drawing.Size(82, 21);
            this.txtShomare.TabIndex = 3;
            this.txtShomare.Text = "1";
            // 
            // cmbSal
            // 
            this.cmbSal.AccessibleName = "سال";
            this.cmbSal.DropDownHeight = 200;
            this.cmbSal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSal.FormattingEnabled = true;
            this.cmbSal.IntegralHeight = false;
            this.cmbSal.Location = new System.Drawing.Point(145, 51);
            this.cmbSal.Name = "cmbSal";
            this.cmbSal.Size = new System.Drawing.Size(82, 21);
            this.cmbSal.TabIndex = 1;
            // 
            // cmbMah
            // 
            this.cmbMah.AccessibleName = "ماه";
            this.cmbMah.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMah.FormattingEnabled = true;
            this.cmbMah.Items.AddRange(new object[] {
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.cmbMah.Location = new System.Drawing.Point(17, 51);
            this.cmbMah.Name = "cmbMah";
            this.cmbMah.Size = new System.Drawing.Size(82, 21);
            this.cmbMah.TabIndex = 2;
            this.cmbMah.SelectedIndexChanged += new System.EventHandler(this.cmbMah_SelectedIndexChanged);
            // 
            // lblSal
            // 
            this.lblSal.AutoSize = true;
            this.lblSal.Location = new System.Drawing.Point(233, 54);
            this.lblSal.Name = "lblSal";
            this.lblSal.Size = new System.Drawing.Size(32, 13);
            this.lblSal.TabIndex = 15;
            this.lblSal.Text = "سال:";
            // 
            // cmbBimeType
            // 
            this.cmbBimeType.AccessibleName = "نوع بیمه";
            this.cmbBimeType.DropDownWidth = 250;
            this.cmbBimeType.FormattingEnabled = true;
            this.cmbBimeType.HighlightMatches = false;
            this.cmbBimeType.Location = new System.Drawing.Point(17, 24);
            this.cmbBimeType.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbBimeType.Name = "cmbBimeType";
            this.vldPro.SetRequired(this.cmbBimeType, true);
            this.cmbBimeType.Size = new System.Drawing.Size(210, 21);
            this.cmbBimeType.TabIndex = 0;
            // 
            // lblBimeType
            // 
            this.lblBimeType.AutoSize = true;
            this.lblBimeType.Location = new System.Drawing.Point(233, 27);
            this.lblBimeType.Name = "lblBimeType";
            this.lblBimeType.Size = new System.Drawing.Size(52, 13);
            this.lblBimeType.TabIndex = 10;
            this.lblBimeType.Text = "نوع بیمه:";
            // 
            // lblShomare
            // 
            this.lblShomare.AutoSize = true;
            this.lblShomare.Location = new System.Drawing.Point(233, 81);
            this.lblShomare.Name = "lblShomare";
            this.lblShomare.Size = new System.Drawing.Size(73, 13);
            this.lblShomare.TabIndex = 0;
            this.lblShomare.Text = "شماره تعرفه:";
            // 
            // vldPro
            // 
            this.vldPro.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.vldPro_ValidatePro);
            // 
            // gbBimeh
            // 
            this.gbBimeh.Controls.Add(this.cmbBimeType);
            this.gbBimeh.Controls.Add(this.lblShomare);
            this.gbBimeh.Controls.Add(this.lblBimeType);
            this.gbBimeh.Controls.Add(this.lblMah);
            this.gbBimeh.Controls.Add(this.lblSal);
            this.gbBimeh.Controls.Add(this.cmbMah);
            this.gbBimeh.Controls.Add(this.cmbSal);
            this.gbBimeh.Controls.Add(this.txtShomare);
            this.gbBimeh.Location = new System.Drawing.Point(12, 12);
            this.gbBimeh.Name = "gbBimeh";
            this.gbBimeh.Size = new System.Drawing.Size(316, 111);
            this.gbBimeh.TabIndex = 0;
            this.gbBimeh.TabStop = false;
            this.gbBimeh.Text = "مشخصات بیمه";
            // 
            // lblMah
            // 
            this.lblMah.AutoSize = true;
            this.lblMah.Location = new System.Drawing.Point(105, 54);
            this.lblMah.Name = "lblMah";
            this.lblMah.Size = new System.Drawing.Size(25, 13);
            this.lblMah.TabIndex = 15;
            this.lblMah.Text = "ماه:";
            // 
            // gbPersons
            // 
            this.gbPersons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbPersons.Controls.Add(this.clbMoodiat);
            this.gbPersons.Controls.Add(this.cmbAz);
            this.gbPersons.Controls.Add(this.lblAz);
            this.gbPersons.Location = new System.Drawing.Point(12, 129);
            this.gbPersons.Name = "gbPersons";
            this.gbPersons.Size = new System.Drawing.Size(316, 280);
            this.gbPersons.TabIndex = 1;
            this.gbPersons.TabStop = false;
            this.gbPersons.Text = "پرسنل";
            // 
            // clbMoodiat
            // 
            this.clbMoodiat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbMoodiat.Location = new System.Drawing.Point(6, 55);
            this.clbMoodiat.Name = "clbMoodiat";
            this.clbMoodiat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clbMoodiat.Size = new System.Drawing.Size(304, 219);
            this.clbMoodiat.TabIndex = 29;
            // 
            // cmbAz
            // 
            this.cmbAz.AccessibleName = "گروه";
            this.cmbAz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAz.FormattingEnabled = true;
            this.cmbAz.Location = new System.Drawing.Point(63, 28);
            this.cmbAz.Name = "cmbAz";
            this.cmbAz.Size = new System.Drawing.Size(164, 21);
            this.cmbAz.TabIndex = 0;
            this.cmbAz.SelectedIndexChanged += new System.EventHandler(this.cmbAz_SelectedIndexChanged);
            // 
            // lblAz
            // 
            this.lblAz.AutoSize = true;
            this.lblAz.Location = new System.Drawing.Point(233, 31);
            this.lblAz.Name = "lblAz";
            this.lblAz.Size = new System.Drawing.Size(71, 13);
            this.lblAz.TabIndex = 28;
            this.lblAz.Text = "گروه:";
            // 
            // cbxNegocharKol
            // 
            this.cbxNegocharKol.AutoSize = true;
            this.cbxNegocharKol.Location = new System.Drawing.Point(12, 480);
            this.cbxNegocharKol.Name = "cbxNegocharKol";
            this.cbxNegocharKol.Size = new System.Drawing.Size(141, 17);
            this.cbxNegocharKol.TabIndex = 11;
            this.cbxNegocharKol.Text = "محاسبه از کل";
            this.cbxNegocharKol.UseVisualStyleBackColor = true;
            this.cbxNegocharKol.CheckedChanged += new System.EventHandler(this.cbxNegocharKol_CheckedChanged);
            // 
            // gbTarikheche
            // 
            this.gbTarikheche.Controls.Add(this.txtTarikheche);
            this.gbTarikheche.Location = new System.Drawing.Point(12, 414);
            this.gbTarikheche.Name = "gbTarikheche";
            this.gbTarikheche.Size = new System.Drawing.Size(316, 56);
            this.gbTarikheche.TabIndex = 2;
            this.gbTarikheche.TabStop = false;
            this.gbTarikheche.Text = "تاریخچه";
            // 
            // BimehDetailGroupForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.gbTarikheche);
            this.Controls.Add(this.gbPersons);
            this.Controls.Add(this.cbxNegocharKol);
            this.Controls.Add(this.gbBimeh);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbSayer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BimehDetailGroupForm";
            this.Text = "ثبت بیمه گروهی";
            this.Load += new System.EventHandler(this.BimehDetailGroupForm_Load);
            this.gbSayer.ResumeLayout(false);
            this.gbSayer.PerformLayout();
            this.gbBimeh.ResumeLayout(false);
            this.gbBimeh.PerformLayout();
            this.gbPersons.ResumeLayout(false);
            this.gbPersons.PerformLayout();
            this.gbTarikheche.ResumeLayout(false);
            this.gbTarikheche.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Item for cmbBimeType. The text shown comes from ToString, and TagNumber carries the
        /// IDBimeGroup value that btnOK uses.
        /// </summary>
        private class ComboBoxItemFa
        {
            public int TagNumber;
            public string Value;

            public override string ToString()
            {
                return Value;
            }
        }

        /// <summary>
        /// Serves both as a cmbAz group, with ID and name, and as a selectable person, with ID,
        /// display name and group ID in BimeType. ToString supplies the text the combo shows.
        /// </summary>
        private struct BimehGonitDetailStruct
        {
            public int BimehGonitID;
            public string BimehGonitName;
            public int BimeType;

            public override string ToString()
            {
                return BimehGonitName;
            }
        }

        /// <summary>
        /// Totals returned by GetBimeKolInfo for one person, all in the same units as the stored
        /// Bimeh amounts. MonthCount is the divisor btnOK uses to get the per-month values.
        /// </summary>
        private class BimehDataStruct
        {
            public int MonthCount;
            public double BimehLastMah;
            public double BimehLastMahMeliyat;
            public double BimehLastMahBime;
            public double BimehLastMahRefah;
            public double BimehLastMahMazaya;
            public double BimehLastMahTamin;
            public double BimehLastMahTakmily;
            public double BimehLastMahWithTaxDiscount;
        }
    }
}
