/*
 * Windows form that adds or edits one bonus or deduction line on a salary slip and keeps the
 * slip's totals in step. The constructor stores the detail id and the salary id. Load fills the
 * year, month and staff lists. When either id is non-zero, Load also reads the existing rows and
 * disables OMbName, MomStaff, IbnYear and NaeMonth. UdbOK_Click validates through RXyValidator,
 * finds the salary row from staff, year and month when no salary id was given, inserts or updates
 * the detail row, adjusts the cached bonus, deduction and net totals, and writes them back to the
 * salary row. Each handler that opens the shared SqlHelper connection closes it before it returns.
 */
using System;

using ValdaLor.Classes;

using ValdaLor.Controls;

namespace TalveBex.Salary
{
    /// <summary>
    /// اضافه کردن اضافات و کسورات به فیش حقوقی
    /// </summary>
    public class SalaryDetailAddForm : ValdaLor.Forms.LocalSoftForm
    {
        #region Variables

        /// <summary>
        /// Salary row this line belongs to. Zero means it is not known yet, and UdbOK_Click then
        /// looks it up from staff, year and month.
        /// </summary>
        private int SalaryID;
        /// <summary>
        /// Cached totals of the salary row. They are read from the database, changed by the amount
        /// entered here, and written back as a whole, so they must match the stored row when the
        /// form opens.
        /// </summary>
        private double _bonus = 0;
        private double _deductions = 0;
        private double _netPayment = 0;
        /// <summary>
        /// Zero means a new detail row is inserted; any other value is the row to update.
        /// </summary>
        private int SalaryDetailID;
        /// <summary>
        /// Amount the detail row had when loaded. An update subtracts it from the totals before the
        /// new amount is added.
        /// </summary>
        private double _primitiveValu;
        /// <summary>
        /// Status of the detail row as loaded (true for index 0 of HYEStatus). Together with the
        /// new status, it decides which total loses _primitiveValu.
        /// </summary>
        private bool _Bonus;

        private System.ComponentModel.IContainer components;
        private ValdaLor.Controls.ValidatorExtender RXyValidator;
        private System.Windows.Forms.ComboBox NaeMonth;
        private System.Windows.Forms.Button UdbOK;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Button UdbCancel;
        private System.Windows.Forms.GroupBox grpDetail;
        private System.Windows.Forms.Label lblStaff;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox OMbName;
        private System.Windows.Forms.Label lblPrice;
        private ValdaLor.Controls.EasyCompletionComboBox MomStaff;
        private ValdaLor.Controls.NumericTextBox OPdPrice;
        private System.Windows.Forms.ComboBox IbnYear;
        private ValdaLor.Controls.CurrencyLabel lblCurrency;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox HYEStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblMonth;

        #endregion

        /// <summary>
        /// سازندگی کلاس
        /// </summary>
        /// <param name="id">شماره اضافات و کسورات</param>
        /// <param name="sID">شماره فیش حقوقی</param>
        public SalaryDetailAddForm(int id, int sID)
        {
            InitializeComponent();
            SalaryDetailID = id;
            SalaryID = sID;
        }

        private void SalaryDetailAddForm_Load(object sender, System.EventArgs e)
        {
            System.Globalization.PersianCalendar calendar = new System.Globalization.PersianCalendar();
            int year = calendar.GetYear(System.DateTime.Today);

            // For Persian year Y this adds Y-20 up to Y+10, which is 31 entries.
            for (int i = year - 20; i < (year + 11); i++)
            {
                IbnYear.Items.Add(i.ToString());
            }

            IbnYear.Text = year.ToString();
            // GetMonth returns 1 to 12, so subtracting one gives the index 0 to 11 of NaeMonth's
            // twelve items.
            NaeMonth.SelectedIndex = calendar.GetMonth(DateTime.Today) - 1;
            HYEStatus.SelectedIndex = 0;

            ValdaLor.Code.Utils.OpenConnection();

            System.Data.OleDb.OleDbDataReader dr;

            // Each row becomes a ComboBoxItem holding an integer ID, a Name and a Code. ID is
            // later matched against the staff id stored on a detail row, and Code against OMbName.
            dr = new System.Data.OleDb.OleDbCommand(StringDecoder.Decode(312821437 ^ 312877271), TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            ComboBoxItem item;

            while (dr.Read())
            {
                item = new ComboBoxItem();
                item.ID = (int)dr[StringDecoder.Decode(1061529284 ^ 1061662944)];
                item.Name = dr[StringDecoder.Decode(-181260811 ^ -181318683)].ToString();
                item.Code = dr[StringDecoder.Decode(-1635851588 ^ -1636354584)].ToString();
                MomStaff.Items.Add(item);
            }
            dr.Close();

            // Editing within a known salary row: shows its staff, year and month and caches its
            // three totals, which UdbOK_Click adjusts instead of reading them again.
            if (SalaryID != 0)
            {
                // Only the first row returned is used.
                dr = new System.Data.OleDb.OleDbCommand(StringDecoder.Decode(~1437605499 ^ -1438523846) + SalaryID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();

                MomStaff.Text = dr[StringDecoder.Decode(-1320466367 ^ -1320669615)].ToString();
                IbnYear.Text = dr[StringDecoder.Decode(948062718 ^ 948717382)].ToString();
                NaeMonth.Text = DateAnsi.ToMonthName(dr[StringDecoder.Decode(1745344209 ^ 1745475585)].ToString());
                _bonus = double.Parse(dr[StringDecoder.Decode(unchecked(1161954368 + -1381905580) ^ -219299614)].ToString());
                _deductions = double.Parse(dr[StringDecoder.Decode(-1884560593 ^ -1884951361)].ToString());
                _netPayment = double.Parse(dr[StringDecoder.Decode(2057710072 ^ 2058010236)].ToString());
                dr.Close();

                // A known salary row fixes staff, year and month, so those inputs are locked.
                OMbName.Enabled = MomStaff.Enabled = IbnYear.Enabled = NaeMonth.Enabled = false;
            }

            // Editing an existing detail row. This runs after the salary block, so its year and
            // month replace the ones set there.
            if (SalaryDetailID != 0)
            {
                dr = new System.Data.OleDb.OleDbCommand(StringDecoder.Decode(1168003964 ^ 1167069512) + SalaryDetailID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                IbnYear.Text = dr[StringDecoder.Decode(1823214336 ^ 1822557624)].ToString();
                NaeMonth.Text = DateAnsi.ToMonthName(dr[StringDecoder.Decode(1517244830 ^ 1516330830)].ToString());
                OPdPrice.Text = dr[StringDecoder.Decode(1968068309 ^ 1967309269)].ToString();
                TxtTitle.Text = dr[StringDecoder.Decode(-1367278326 ^ -1366529054)].ToString();
                // A true status selects index 0 and false selects index 1. UdbOK_Click uses the
                // same mapping when it writes the status back.
                bool status = (bool)dr[StringDecoder.Decode(187141105 ^ 619649569 ^ 801376000)];

                if (status)
                {
                    HYEStatus.SelectedIndex = 0;
                }
                else
                {
                    HYEStatus.SelectedIndex = 1;
                }

                // The staff id from the detail row is matched against ComboBoxItem.ID below. If
                // nothing matches, MomStaff keeps its previous selection.
                int sald = int.Parse(dr[StringDecoder.Decode(-1548764280 ^ -1548898900)].ToString());

                _primitiveValu = double.Parse(dr[StringDecoder.Decode(-1444247061 << 5 ^ 1029548640)].ToString());

                _Bonus = status;

                dr.Close();

                foreach (ComboBoxItem item2 in MomStaff.Items)
                {
                    if (item2.ID == sald)
                    {
                        MomStaff.SelectedItem = item2;
                        break;
                    }
                }

                MomStaff.Enabled = OMbName.Enabled = IbnYear.Enabled = NaeMonth.Enabled = false;
            }

            // Closes the connection opened above, so each Load leaves it shut.
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void UdbCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Selects the first staff item whose Code equals the typed text exactly. With no match,
        /// the selection is cleared to -1, which the MomStaff rule in RXyValidator_ValidatePro then
        /// rejects.
        /// </summary>
        private void OMbName_TextChanged(object sender, System.EventArgs e)
        {
            bool r = true;
            foreach (ComboBoxItem item in MomStaff.Items)
                if (item.Code == OMbName.Text)
                {
                    MomStaff.SelectedItem = item;
                    r = false;
                    break;
                }

            if (r)
                MomStaff.SelectedIndex = -1;
        }

        /// <summary>
        /// Copies the selected item's Code into OMbName, so the two inputs stay in step in both
        /// directions. When the selection is -1, SelectedItem is null, the Code access throws, the
        /// catch swallows it and OMbName is left as it is.
        /// </summary>
        private void MomStaff_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                ComboBoxItem item = (ComboBoxItem)MomStaff.SelectedItem;
                OMbName.Text = item.Code;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Custom checks for three controls, picked by control name. Setting PerformDefault to
        /// false means only these checks apply to them. Controls that match no branch keep the
        /// validator's default handling.
        /// </summary>
        private void RXyValidator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // Branch for the staff combo: it fails when no item is selected.
            if (e.Control.Name == StringDecoder.Decode(2057710072 ^ 2058217534))
            {
                e.PerformDefault = false;

                if (MomStaff.SelectedIndex == -1)
                {
                    e.ErrorString = StringDecoder.Decode(-321626550 ^ -320888940);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == StringDecoder.Decode(-1217072273 ^ -1216696163))
            {
                e.PerformDefault = false;
                if (TxtTitle.Text.Trim() == "")
                {
                    e.ErrorString = StringDecoder.Decode(unchecked(1988955134 + -1281636557) ^ 706949505);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == StringDecoder.Decode(-1895174612 >> 5 ^ -59225537))
            {
                e.PerformDefault = false;
                if (OPdPrice.Text == "")
                {
                    e.ErrorString = StringDecoder.Decode(-1320466367 ^ -1321161999);
                    e.ValidateOK = false;
                    return;
                }
                if (double.Parse(OPdPrice.Text) <= 0)
                {
                    e.ErrorString = StringDecoder.Decode(-321626550 ^ -321359660);
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Validation comes before the connection is opened, so a failed check returns without any
        /// database work.
        /// </summary>
        private void UdbOK_Click(object sender, System.EventArgs e)
        {
            if (!RXyValidator.Validate())
                return;

            bool _b = true;

            // Index 1 marks the amount as a deduction. Any other index, including 0, treats it as
            // a bonus.
            if (HYEStatus.SelectedIndex == 1)
                _b = false;

            double value = double.Parse(OPdPrice.Text);

            ValdaLor.Code.Utils.OpenConnection();

            System.Data.OleDb.OleDbCommand dc;

            // No salary id was given, so the salary row is looked up by staff id, year and month.
            // If a row is found, its id and its three totals are copied into the fields.
            if (SalaryID == 0)
            {
                int stafID = ((ComboBoxItem)MomStaff.SelectedItem).ID;
                int year = int.Parse(IbnYear.Text);
                string month = DateAnsi.ToAnsiMonth(NaeMonth.Text).ToString(StringDecoder.Decode(2012715298 ^ 2012713330));

                dc = new System.Data.OleDb.OleDbCommand(StringDecoder.Decode(-1967434004 ^ -1967844630), TalveBex.Common.SqlHelper.Connection);
                // OleDb binds parameters by position, not by name, so these AddWithValue calls
                // must stay in the same order as the placeholders in the command text. The same
                // holds for every command below.
                dc.Parameters.AddWithValue(StringDecoder.Decode(-964567666 ^ -964441056), stafID);
                dc.Parameters.AddWithValue(StringDecoder.Decode(unchecked(-1903696146 + -114195696) ^ -2017774026), year);
                dc.Parameters.AddWithValue(StringDecoder.Decode(-846120889 >> 5 ^ -27254922), month);
                System.Data.OleDb.OleDbDataReader r = dc.ExecuteReader();

                if (r.HasRows)
                {
                    r.Read();

                    SalaryID = int.Parse(r[StringDecoder.Decode(1590776606 ^ 1591606212)].ToString());
                    _bonus = double.Parse(r[StringDecoder.Decode(275406766 ^ 275009752)].ToString());
                    _deductions = double.Parse(r[StringDecoder.Decode(-1877390468 ^ -1877523220)].ToString());
                    _netPayment = double.Parse(r[StringDecoder.Decode(1475742669 ^ 1476041801)].ToString());
                }
                r.Close();
            }

            // No matching salary row exists, so the form shows a message, closes the connection
            // and returns. The dialog stays open and no row is written.
            if (SalaryID == 0)
            {
                MessageBoxFa.Show(StringDecoder.Decode(-777899477 ^ -777226557), StringDecoder.Decode(1968068309 ^ 1968067015), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                TalveBex.Common.SqlHelper.Connection.Close();
                return;
            }

            // اگر فیلد شماره به صفر باشد یعنی رکورد جدید ایجاد میشود
            if (SalaryDetailID == 0)
            {
                dc = new System.Data.OleDb.OleDbCommand(StringDecoder.Decode(1852959844 ^ 1853866126), TalveBex.Common.SqlHelper.Connection);

                // محاسبه شماره رکورد اضافات و کسورات جدید
                int fid = 1;
                try
                {
                    // The new id is one more than the scalar result. If the result is not an int,
                    // for example null on an empty table, the cast throws and fid stays 1.
                    fid = (int)dc.ExecuteScalar() + 1;
                }
                catch { }

                dc = new System.Data.OleDb.OleDbCommand(StringDecoder.Decode(1198137904 ^ 1197739902), TalveBex.Common.SqlHelper.Connection);
                dc.Parameters.AddWithValue(StringDecoder.Decode(922751694 ^ 923679848), fid);
                dc.Parameters.AddWithValue(StringDecoder.Decode(1375875704 ^ 1376524090), SalaryID);
                dc.Parameters.AddWithValue(StringDecoder.Decode(-345825113 ^ -345174417), TxtTitle.Text);
                dc.Parameters.AddWithValue(StringDecoder.Decode(-1800961704 >> 3 ^ -224731447), Numeral.ToNumberStringDouble(value, true));
                dc.Parameters.AddWithValue(StringDecoder.Decode(unchecked(-209348555 + -1914442192) ^ -2123912859), _b);
                dc.ExecuteNonQuery();

                // A new line only adds to the totals. Example: bonus 1000, deductions 200, net 800
                // with a deduction of 150 gives deductions 350 and net 650.
                if (_b)
                {
                    _bonus += value;
                    _netPayment += value;
                }
                else
                {
                    _deductions += value;
                    _netPayment -= value;
                }
            }
            else //در غیر اینصورت رکورد مورد نظر بروزرسانی میشود 
            {
                dc = new System.Data.OleDb.OleDbCommand(StringDecoder.Decode(247937210 ^ 248086006), TalveBex.Common.SqlHelper.Connection);
                dc.Parameters.AddWithValue(StringDecoder.Decode(unchecked(-1903696146 + -114195696) ^ -2018031818), TxtTitle.Text);
                dc.Parameters.AddWithValue(StringDecoder.Decode(-807976326 ^ -807834472), Numeral.ToNumberStringDouble(double.Parse(OPdPrice.Text), true));
                dc.Parameters.AddWithValue(StringDecoder.Decode(-1459781741 ^ -1460449133), _b);
                dc.Parameters.AddWithValue(StringDecoder.Decode(1475742669 ^ 1475882639), SalaryDetailID);
                dc.ExecuteNonQuery();

                // The old amount is removed from the total its old status belonged to, and the new
                // amount goes to the total of the new status. Example: an old bonus of 500 (_Bonus
                // true) changed to a deduction of 300 with bonus 1000, deductions 200, net 800
                // gives bonus 500, deductions 500 and net 0.
                if (_b && _Bonus)
                {
                    _bonus = _bonus - _primitiveValu + value;
                    _netPayment = _netPayment - _primitiveValu + value;
                }
                else if (_b && !_Bonus)
                {
                    _deductions -= _primitiveValu;
                    _bonus += value;
                    _netPayment = _netPayment + _primitiveValu + value;
                }
                else if (!_b && _Bonus)
                {
                    _bonus -= _primitiveValu;
                    _deductions += value;
                    _netPayment = _netPayment - _primitiveValu - value;
                }
                else
                {
                    _deductions = _deductions - _primitiveValu + value;
                    _netPayment = _netPayment + _primitiveValu - value;
                }
            }

            // A deduction whose title equals one fixed string uses a different salary update
            // command. That command takes the entered amount as an extra first parameter before
            // the three totals, user id and salary id.
            if (HYEStatus.SelectedIndex == 1 && TxtTitle.Text == StringDecoder.Decode(275406766 ^ 275009126))
            {
                dc = new System.Data.OleDb.OleDbCommand(StringDecoder.Decode(1345605820 >> 5 ^ 42984691), TalveBex.Common.SqlHelper.Connection);
                dc.Parameters.AddWithValue(StringDecoder.Decode(1804126683 ^ 1804004527), Numeral.ToNumberStringDouble(double.Parse(OPdPrice.Text), true));
                dc.Parameters.AddWithValue(StringDecoder.Decode(948062718 ^ 948726898), Numeral.ToNumberStringDouble(_bonus, true));
                dc.Parameters.AddWithValue(StringDecoder.Decode(187141105 ^ 619649569 ^ 801551480), Numeral.ToNumberStringDouble(_deductions, true));
                dc.Parameters.AddWithValue(StringDecoder.Decode(-551650198 << 6 ^ -946782396), Numeral.ToNumberStringDouble(_netPayment, true));
                dc.Parameters.AddWithValue(StringDecoder.Decode(-102519951 ^ -102393401), User.CurrentUser.ID);
                dc.Parameters.AddWithValue(StringDecoder.Decode(1994744645 ^ 1995130375), SalaryID);
                dc.ExecuteNonQuery();
            }
            else
            {
                // Writes the adjusted totals and the current user id back to the salary row found
                // or given above.
                dc = new System.Data.OleDb.OleDbCommand(StringDecoder.Decode(unchecked(-209348555 + -1914442192) ^ -2123903365), TalveBex.Common.SqlHelper.Connection);
                dc.Parameters.AddWithValue(StringDecoder.Decode(-1915102089 ^ -1915225605), Numeral.ToNumberStringDouble(_bonus, true));
                dc.Parameters.AddWithValue(StringDecoder.Decode(346546972 ^ 346670772), Numeral.ToNumberStringDouble(_deductions, true));
                dc.Parameters.AddWithValue(StringDecoder.Decode(-948475466 ^ -948351886), Numeral.ToNumberStringDouble(_netPayment, true));
                dc.Parameters.AddWithValue(StringDecoder.Decode(1061529284 ^ 1061393522), User.CurrentUser.ID);
                dc.Parameters.AddWithValue(StringDecoder.Decode(~-1613724798 ^ 1612798271), SalaryID);
                dc.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load, text-change, selection, validation and button
        /// handlers. RXyValidator marks MomStaff, TxtTitle and OPdPrice as required, and those are
        /// the three controls its custom handler checks by name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryDetailAddForm));
            this.RXyValidator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.MomStaff = new ValdaLor.Controls.EasyCompletionComboBox();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.OPdPrice = new ValdaLor.Controls.NumericTextBox();
            this.NaeMonth = new System.Windows.Forms.ComboBox();
            this.UdbOK = new System.Windows.Forms.Button();
            this.lblYear = new System.Windows.Forms.Label();
            this.UdbCancel = new System.Windows.Forms.Button();
            this.grpDetail = new System.Windows.Forms.GroupBox();
            this.lblCurrency = new ValdaLor.Controls.CurrencyLabel();
            this.IbnYear = new System.Windows.Forms.ComboBox();
            this.HYEStatus = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.OMbName = new System.Windows.Forms.TextBox();
            this.lblStaff = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.grpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // RXyValidator
            // 
            this.RXyValidator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.RXyValidator_ValidatePro);
            // 
            // MomStaff
            // 
            this.MomStaff.AccessibleName = StringDecoder.Decode(~1037563468 ^ -1037510185);
            this.MomStaff.FormattingEnabled = true;
            this.MomStaff.HighlightMatches = false;
            this.MomStaff.Location = new System.Drawing.Point(83, 57);
            this.MomStaff.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.MomStaff.Name = StringDecoder.Decode(~104558742 ^ -103854417);
            this.RXyValidator.SetRequired(this.MomStaff, true);
            this.MomStaff.Size = new System.Drawing.Size(149, 21);
            this.MomStaff.TabIndex = 1;
            this.MomStaff.SelectedIndexChanged += new System.EventHandler(this.MomStaff_SelectedIndexChanged);
            // 
            // TxtTitle
            // 
            this.TxtTitle.AccessibleName = StringDecoder.Decode(unchecked(-1561875805 + 929472971) ^ -632461952);
            this.TxtTitle.Location = new System.Drawing.Point(83, 165);
            this.TxtTitle.Multiline = true;
            this.TxtTitle.Name = StringDecoder.Decode(-785065101 ^ -784689023);
            this.RXyValidator.SetRequired(this.TxtTitle, true);
            this.TxtTitle.Size = new System.Drawing.Size(149, 21);
            this.TxtTitle.TabIndex = 5;
            // 
            // OPdPrice
            // 
            this.OPdPrice.AcceptNegative = false;
            this.OPdPrice.AccessibleName = StringDecoder.Decode(270083595 ^ 270111671);
            this.OPdPrice.Format = StringDecoder.Decode(428726138 >> 2 ^ 107180190);
            this.OPdPrice.HasDecimal = false;
            this.OPdPrice.Location = new System.Drawing.Point(83, 192);
            this.OPdPrice.MaxLength = 17;
            this.OPdPrice.Name = StringDecoder.Decode(-964567666 ^ -964568896);
            this.RXyValidator.SetRequired(this.OPdPrice, true);
            this.OPdPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OPdPrice.Size = new System.Drawing.Size(149, 21);
            this.OPdPrice.TabIndex = 6;
            this.OPdPrice.Text = StringDecoder.Decode(-2065875670 ^ -2065876272);
            // 
            // NaeMonth
            // 
            this.NaeMonth.AccessibleName = StringDecoder.Decode(1448029553 ^ 1448048757);
            this.NaeMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NaeMonth.FormattingEnabled = true;
            this.NaeMonth.Items.AddRange(new object[] {
                StringDecoder.Decode(1330167568 >> 3 ^ 165885570),
                StringDecoder.Decode(-351655097 ^ -352318923),
                StringDecoder.Decode(1375875704 ^ 1376261118),
                StringDecoder.Decode(-1915102089 ^ -1915486749),
                StringDecoder.Decode(1517244830 ^ 1516597248),
                StringDecoder.Decode(2012715298 ^ 2013116558),
                StringDecoder.Decode(-925280436 ^ -925665552),
                StringDecoder.Decode(187141105 ^ 619649569 ^ 801288214),
                StringDecoder.Decode(247937210 ^ 248322408),
                StringDecoder.Decode(unchecked(-209348555 + -1914442192) ^ -2124175431),
                StringDecoder.Decode(1079162343 ^ 1079546883),
                StringDecoder.Decode(632507157 ^ 632908517)});
            this.NaeMonth.Location = new System.Drawing.Point(83, 111);
            this.NaeMonth.Name = StringDecoder.Decode(1330167568 >> 3 ^ 166034742);
            this.NaeMonth.Size = new System.Drawing.Size(149, 21);
            this.NaeMonth.TabIndex = 3;
            // 
            // UdbOK
            // 
            this.UdbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UdbOK.Location = new System.Drawing.Point(206, 257);
            this.UdbOK.Name = StringDecoder.Decode(960989332 ^ 960998924);
            this.UdbOK.Size = new System.Drawing.Size(75, 23);
            this.UdbOK.TabIndex = 6;
            this.UdbOK.Text = StringDecoder.Decode(-2065875670 ^ -2065829810);
            this.UdbOK.UseVisualStyleBackColor = true;
            this.UdbOK.Click += new System.EventHandler(this.UdbOK_Click);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(238, 87);
            this.lblYear.Name = StringDecoder.Decode(-1884560593 ^ -1884559797);
            this.lblYear.Size = new System.Drawing.Size(32, 13);
            this.lblYear.TabIndex = 0;
            this.lblYear.Text = StringDecoder.Decode(1899181560 ^ 1899978508);
            // 
            // UdbCancel
            // 
            this.UdbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UdbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UdbCancel.Location = new System.Drawing.Point(287, 257);
            this.UdbCancel.Name = StringDecoder.Decode(-785065101 ^ -785115619);
            this.UdbCancel.Size = new System.Drawing.Size(75, 23);
            this.UdbCancel.TabIndex = 7;
            this.UdbCancel.Text = StringDecoder.Decode(-253919207 ^ -253932131);
            this.UdbCancel.UseVisualStyleBackColor = true;
            this.UdbCancel.Click += new System.EventHandler(this.UdbCancel_Click);
            // 
            // grpDetail
            // 
            this.grpDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDetail.Controls.Add(this.lblCurrency);
            this.grpDetail.Controls.Add(this.IbnYear);
            this.grpDetail.Controls.Add(this.OPdPrice);
            this.grpDetail.Controls.Add(this.MomStaff);
            this.grpDetail.Controls.Add(this.HYEStatus);
            this.grpDetail.Controls.Add(this.NaeMonth);
            this.grpDetail.Controls.Add(this.lblMonth);
            this.grpDetail.Controls.Add(this.lblYear);
            this.grpDetail.Controls.Add(this.TxtTitle);
            this.grpDetail.Controls.Add(this.OMbName);
            this.grpDetail.Controls.Add(this.lblStaff);
            this.grpDetail.Controls.Add(this.lblStatus);
            this.grpDetail.Controls.Add(this.lblPrice);
            this.grpDetail.Controls.Add(this.lblTitle);
            this.grpDetail.Controls.Add(this.lblCode);
            this.grpDetail.Location = new System.Drawing.Point(12, 12);
            this.grpDetail.Name = StringDecoder.Decode(632507157 ^ 632506463);
            this.grpDetail.Size = new System.Drawing.Size(350, 239);
            this.grpDetail.TabIndex = 0;
            this.grpDetail.TabStop = false;
            this.grpDetail.Text = StringDecoder.Decode(-1312398776 ^ -1312552884);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font(StringDecoder.Decode(922751694 ^ 922751304), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Location = new System.Drawing.Point(22, 195);
            this.lblCurrency.Name = StringDecoder.Decode(-925280436 ^ -925533550);
            this.lblCurrency.Size = new System.Drawing.Size(55, 13);
            this.lblCurrency.TabIndex = 18;
            this.lblCurrency.Text = StringDecoder.Decode(994147409 ^ 994057275);
            // 
            // IbnYear
            // 
            this.IbnYear.AccessibleName = StringDecoder.Decode(1061529284 ^ 1061589756);
            this.IbnYear.DropDownHeight = 200;
            this.IbnYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IbnYear.FormattingEnabled = true;
            this.IbnYear.IntegralHeight = false;
            this.IbnYear.Location = new System.Drawing.Point(83, 84);
            this.IbnYear.Name = StringDecoder.Decode(-777899477 ^ -777103127);
            this.IbnYear.Size = new System.Drawing.Size(149, 21);
            this.IbnYear.TabIndex = 2;
            // 
            // HYEStatus
            // 
            this.HYEStatus.AccessibleName = StringDecoder.Decode(-351655097 ^ -352034249);
            this.HYEStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HYEStatus.FormattingEnabled = true;
            this.HYEStatus.Items.AddRange(new object[] {
                StringDecoder.Decode(unchecked(1469225308 + -332738239) ^ 1135905021),
                StringDecoder.Decode(1475742669 ^ 1476389297)});
            this.HYEStatus.Location = new System.Drawing.Point(83, 138);
            this.HYEStatus.Name = StringDecoder.Decode(2012715298 ^ 2012860598);
            this.HYEStatus.Size = new System.Drawing.Size(149, 21);
            this.HYEStatus.TabIndex = 4;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(239, 114);
            this.lblMonth.Name = StringDecoder.Decode(-777899477 ^ -777896933);
            this.lblMonth.Size = new System.Drawing.Size(25, 13);
            this.lblMonth.TabIndex = 0;
            this.lblMonth.Text = StringDecoder.Decode(-2098359381 ^ -2099119805);
            // 
            // OMbName
            // 
            this.OMbName.AccessibleName = StringDecoder.Decode(unchecked(1469225308 + -332738239) ^ 1136542271);
            this.OMbName.Location = new System.Drawing.Point(83, 30);
            this.OMbName.Name = StringDecoder.Decode(-1320466367 ^ -1321169053);
            this.OMbName.Size = new System.Drawing.Size(149, 21);
            this.OMbName.TabIndex = 0;
            this.OMbName.TextChanged += new System.EventHandler(this.OMbName_TextChanged);
            // 
            // lblStaff
            // 
            this.lblStaff.AutoSize = true;
            this.lblStaff.Location = new System.Drawing.Point(238, 60);
            this.lblStaff.Name = StringDecoder.Decode(1290231178 ^ 1290229768);
            this.lblStaff.Size = new System.Drawing.Size(58, 13);
            this.lblStaff.TabIndex = 0;
            this.lblStaff.Text = StringDecoder.Decode(1517244830 ^ 1516442082);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(238, 141);
            this.lblStatus.Name = StringDecoder.Decode(-1435525781 ^ -1435502989);
            this.lblStatus.Size = new System.Drawing.Size(88, 13);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = StringDecoder.Decode(~-967980411 ^ 968654032);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(238, 195);
            this.lblPrice.Name = StringDecoder.Decode(-1877390468 ^ -1877378558);
            this.lblPrice.Size = new System.Drawing.Size(31, 13);
            this.lblPrice.TabIndex = 0;
            this.lblPrice.Text = StringDecoder.Decode(unchecked(-209348555 + -1914442192) ^ -2123903051);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(238, 168);
            this.lblTitle.Name = StringDecoder.Decode(~1037563468 ^ -1037548599);
            this.lblTitle.Size = new System.Drawing.Size(37, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = StringDecoder.Decode(-1367278326 ^ -1366379308);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(238, 33);
            this.lblCode.Name = StringDecoder.Decode(unchecked(-1704178505 - 1243417761) ^ 1347374656);
            this.lblCode.Size = new System.Drawing.Size(80, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = StringDecoder.Decode(1168003964 ^ 1167430878);
            // 
            // SalaryDetailAddForm
            // 
            this.AcceptButton = this.UdbOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.UdbCancel;
            this.ClientSize = new System.Drawing.Size(374, 292);
            this.Controls.Add(this.UdbOK);
            this.Controls.Add(this.UdbCancel);
            this.Controls.Add(this.grpDetail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringDecoder.Decode(960989332 ^ 960965130))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecoder.Decode(428726138 >> 2 ^ 107822128);
            this.Text = StringDecoder.Decode(960989332 ^ 961135244);
            this.Load += new System.EventHandler(this.SalaryDetailAddForm_Load);
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Item type for MomStaff. ToString returns Name, so the combo shows Name, while ID and
        /// Code are used for lookups.
        /// </summary>
        private class ComboBoxItem
        {
            public int ID;
            public string Name;
            public string Code;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
