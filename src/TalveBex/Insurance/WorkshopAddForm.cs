/*
 * A dialog that adds or edits one row of the Workshop table through the shared OleDb connection in
 * TalveBex.Common.SqlHelper. The id passed to the constructor picks the mode: zero means a new
 * row, and any other value is the ID of an existing row that the Load handler reads into the text
 * boxes. On save, the validator extender runs the ValidatePro handler for each control first. Only
 * if every check passes are the workshop code and national id zero-padded and written with an
 * INSERT or an UPDATE. The dialog then closes with OK, while Cancel closes it without touching the
 * database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Insurance
{
    /// <summary>
    /// ثبت درمانگاه جدید
    /// </summary>
    public class WorkshopAddForm : LocalForm
    {
        #region Fields

        /// <summary>
        /// Row ID chosen by the caller, where zero means insert mode; it is read on Load, on Save
        /// and in the duplicate check.
        /// </summary>
        private int _id;
        private IContainer components;
        private GroupBox _workshopGropBox;
        private ValidatorExtender _workshopValidatorExtender;
        private Button _btnSave;
        private Button _btnCancel;
        private TextBox _workshopCodeTxt;
        private Label label13;
        private TextBox _workshopNameTxt;
        private Label label12;
        private Label label11;
        private Label label8;
        private TextBox _nCardTxt;
        private Label label1;
        private TextBox _addressTxt;
        private Label label7;
        private NumericTextBox _phoneNoTxt;
        private TextBox _descriptionTxt;
        private Label label6;
        private TextBox _nPostalTxt;
        private Label label4;
        private TextBox _nationalIdCode;
        private Label label3;
        private Label label10;
        private EasyCompletionComboBox _activityTypeTxt;
        private Label label2;
        private Label label15;
        private Label label14;
        private TextBox _emailTxt;
        private Label label16;
        private TextBox _pursuitNameTxt;
        private Label label17;
        private TextBox _pursuitIdCard;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// ثبت درمانگاه جدید
        /// </summary>
        public WorkshopAddForm(int id)
        {
            InitializeComponent();
            _id = id;
        }

        #endregion Constructors

        private void AddForm_Load(object sender, EventArgs e)
        {
            // With id zero there is nothing to load, so the boxes keep their designer defaults,
            // such as "002" for the national id and "0" for the phone.
            if (_id != 0)
            {
                Utils.OpenConnection();
                OleDbCommand selectCmd =
                    new OleDbCommand("SELECT * FROM [Workshop] WHERE [ID]=?", TalveBex.Common.SqlHelper.Connection);
                selectCmd.Parameters.AddWithValue("p1", _id);
                OleDbDataReader reader = selectCmd.ExecuteReader();
                // Only the first matching row is used; a NULL column appears as empty text because
                // DBNull.ToString() returns an empty string.
                reader.Read();
                _workshopCodeTxt.Text = reader["Code"].ToString();
                _nationalIdCode.Text = reader["NationalId"].ToString();
                _workshopNameTxt.Text = reader["Name"].ToString();
                _nCardTxt.Text = reader["NCard"].ToString();
                _addressTxt.Text = reader["Address"].ToString();
                _phoneNoTxt.Text = reader["Phone"].ToString();
                _descriptionTxt.Text = reader["Description"].ToString();
                _nPostalTxt.Text = reader["PostalCode"].ToString();
                _pursuitIdCard.Text = reader["PursuitIdCard"].ToString();
                _emailTxt.Text = reader["Email"].ToString();
                _pursuitNameTxt.Text = reader["PursuitName"].ToString();
                _activityTypeTxt.Text = reader["ActivityType"].ToString();
                // The reader is closed before the connection, because a connection cannot be
                // closed cleanly while a reader still holds it.
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // The caller can tell a cancelled dialog apart from a saved one by this result, since
            // saveButton_Click sets OK instead.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // When any control fails validation, the method returns before the connection is
            // opened, so nothing is written.
            if (!_workshopValidatorExtender.Validate()) return;
            Utils.OpenConnection();
            // The code is left-padded to the 10 digits that validation requires, so leading
            // zeros are kept: 0012345678 is stored as 0012345678. The same padding is used in the
            // duplicate check, so both must change together or the check will compare different
            // strings.
            string strCode = long.Parse(_workshopCodeTxt.Text.Trim()).ToString("0000000000");
            // The national id is padded to 12 digits in the same way, so "002" becomes
            // 000000000002. The long.Parse calls here rely on theValidatorExtender_ValidatePro
            // having required digits in both boxes.
            string strNationalId = long.Parse(_nationalIdCode.Text.Trim()).ToString("000000000000");

            if (_id == 0)
            {
                OleDbCommand cmd =
                    new OleDbCommand("SELECT MAX(ID) FROM [Workshop]", TalveBex.Common.SqlHelper.Connection);
                // Falls back to 1 when MAX(ID) cannot be cast to int. An empty table yields
                // DBNull, the cast throws, and the empty catch leaves id at 1; a table whose
                // largest ID is 7 gives 8.
                int id = 1;
                try
                {
                    id = ((int) cmd.ExecuteScalar()) + 1;
                }
                catch
                {
                    // ignored
                }
                // OleDb binds parameters by position, not by name, so the AddWithValue calls below
                // must follow the column order of the ? placeholders exactly; p1 to p13 are only
                // labels.
                cmd = new OleDbCommand("INSERT INTO [Workshop]([ID],[Code],[NationalId],[Name],[NCard],[Address],[Phone],[Description],[PostalCode],[PursuitIdCard],[Email],[PursuitName],[ActivityType])VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("p1", id);
                cmd.Parameters.AddWithValue("p2", strCode);
                cmd.Parameters.AddWithValue("p3", strNationalId);
                cmd.Parameters.AddWithValue("p4", _workshopNameTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p5", _nCardTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p6", _addressTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p7", _phoneNoTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p8", _descriptionTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p9", _nPostalTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p10", _pursuitIdCard.Text.Trim());
                cmd.Parameters.AddWithValue("p11", _emailTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p12", _pursuitNameTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p13", _activityTypeTxt.Text.Trim());
                cmd.ExecuteNonQuery();
            }
            else
            {
                // The WHERE placeholder comes last, so _id is added as the thirteenth parameter
                // after the twelve SET values.
                OleDbCommand cmd =
                    new OleDbCommand("UPDATE [Workshop] SET [Code] = ?,[NationalId] = ?,[Name] = ?,[NCard] = ?,[Address] = ?,[Phone] = ?,[Description] = ? ,[PostalCode]=? ,[PursuitIdCard]=? ,[Email]=? ,[PursuitName]=? ,[ActivityType]=? WHERE [ID] = ?", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("p1", strCode);
                cmd.Parameters.AddWithValue("p2", strNationalId);
                cmd.Parameters.AddWithValue("p3", _workshopNameTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p4", _nCardTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p5", _addressTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p6", _phoneNoTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p7", _descriptionTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p8", _nPostalTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p9", _pursuitIdCard.Text.Trim());
                cmd.Parameters.AddWithValue("p10", _emailTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p11", _pursuitNameTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p12", _activityTypeTxt.Text.Trim());
                cmd.Parameters.AddWithValue("p13", _id);
                cmd.ExecuteNonQuery();
            }
            // Both branches share this close, because the connection was opened once before the
            // branch.
            TalveBex.Common.SqlHelper.Connection.Close();
            // OK tells the caller that a row was inserted or updated.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Runs per control and branches on the control's Name. Each branch clears PerformDefault,
        /// sets ErrorString and ValidateOK to false at the first failed check, and returns, so a
        /// control gets at most one message. A control whose name matches no branch leaves the
        /// arguments as they came in.
        /// </summary>
        private void theValidatorExtender_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == _workshopCodeTxt.Name)
            {
                e.PerformDefault = false;
                if (_workshopCodeTxt.Text.Trim() == "")
                {
                    e.ErrorString = "شناسه ملی نمی تواند خالی باشد";
                    e.ValidateOK = false;
                    return;
                }
                long ul;
                // The value is parsed only to prove the text is a whole number; it is discarded
                // here and parsed again in saveButton_Click.
                if (!long.TryParse(_workshopCodeTxt.Text.Trim(), out ul))
                {
                    e.ErrorString = "تنها اعداد در تکست باکس نام درمانگاه قابل درج هستند";
                    e.ValidateOK = false;
                    return;
                }
                // The length is checked on the trimmed text, so leading zeros count: "0012345678"
                // passes, while "12345678" fails even though it is numeric.
                if (_workshopCodeTxt.Text.Trim().Length != 10)
                {
                    e.ErrorString = "طول شاسه ملی 10 رقمی است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == _nationalIdCode.Name)
            {
                e.PerformDefault = false;
                if (_nationalIdCode.Text.Trim() == "")
                {
                    e.ErrorString = "کد اقتصادی نمی تواند خالی باشد";
                    e.ValidateOK = false;
                    return;
                }
                long ul;
                if (!long.TryParse(_nationalIdCode.Text.Trim(), out ul))
                {
                    e.ErrorString = "تنها اعداد در تکست باکس کد اقتصادی قابل درج هستند";
                    e.ValidateOK = false;
                    return;
                }
                // The three-character rule matches the box's MaxLength of 3 in the designer, so
                // changing one without the other makes a length either unreachable or rejected.
                if (_nationalIdCode.Text.Trim().Length != 3)
                {
                    e.ErrorString = "طول کد اقتصادی 12 رقمی است";
                    e.ValidateOK = false;
                    return;
                }
                // The duplicate check runs only after the national id itself is valid, and only
                // when the code box also parses, so a bad code skips it here and is reported by
                // its own branch.
                long workshopCode;
                // Passes Code and NationalId padded exactly as saveButton_Click stores them,
                // together with the ID column and _id, so the lookup compares values in their
                // stored form.
                if (long.TryParse(_workshopCodeTxt.Text.Trim(), out workshopCode) &&
                    TalveBex.Common.SqlHelper.Exists("Workshop", "Code", workshopCode.ToString("0000000000"), "NationalId", long.Parse(_nationalIdCode.Text.Trim()).ToString("000000000000"), "ID", _id))
                {
                    e.ErrorString = "شناسه ملی و کد اقتصادی قبلا برای درمانگاه دیگری ثبت شده است";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == _workshopNameTxt.Name)
            {
                // The name, card, address and phone branches check only that the trimmed text is
                // non-empty.
                e.PerformDefault = false;
                if (_workshopNameTxt.Text.Trim() == "")
                {
                    e.ErrorString = "کد درمانگاه نمی تواند خالی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == _nCardTxt.Name)
            {
                e.PerformDefault = false;
                if (_nCardTxt.Text.Trim() == "")
                {
                    e.ErrorString = "آدرس درمانگاه نمی تواند خالی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == _addressTxt.Name)
            {
                e.PerformDefault = false;
                if (_addressTxt.Text.Trim() == "")
                {
                    e.ErrorString = "تلفن درمانگاه نمی تواند خالی باشد";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == _phoneNoTxt.Name)
            {
                // The phone box starts as "0", so this check fails only when the user clears it or
                // leaves just spaces.
                e.PerformDefault = false;
                if (_phoneNoTxt.Text.Trim() == "")
                {
                    e.ErrorString = "کد پستی نمی تواند خالی باشد";
                    e.ValidateOK = false;
                }
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that holds non-control components such as the validator
            // extender, then lets the base form dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager
               resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkshopAddForm));
            this._btnSave = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._workshopGropBox = new System.Windows.Forms.GroupBox();
            this._activityTypeTxt = new ValdaLor.Controls.EasyCompletionComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this._phoneNoTxt = new ValdaLor.Controls.NumericTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this._descriptionTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this._addressTxt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this._nPostalTxt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this._emailTxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._nCardTxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._workshopNameTxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._pursuitIdCard = new System.Windows.Forms.TextBox();
            this._pursuitNameTxt = new System.Windows.Forms.TextBox();
            this._nationalIdCode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this._workshopCodeTxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this._workshopValidatorExtender = new ValdaLor.Controls.ValidatorExtender(this.components);
            this._workshopGropBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnSave
            // 
            this._btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnSave.Location = new System.Drawing.Point(311, 371);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new System.Drawing.Size(75, 23);
            this._btnSave.TabIndex = 8;
            this._btnSave.Text = "ذخیره";
            this._btnSave.UseVisualStyleBackColor = true;
            this._btnSave.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(392, 371);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 9;
            this._btnCancel.Text = "انصراف";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._btnCancel.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // _workshopGropBox
            // 
            this._workshopGropBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._workshopGropBox.Controls.Add(this._activityTypeTxt);
            this._workshopGropBox.Controls.Add(this.label2);
            this._workshopGropBox.Controls.Add(this._phoneNoTxt);
            this._workshopGropBox.Controls.Add(this.label13);
            this._workshopGropBox.Controls.Add(this.label16);
            this._workshopGropBox.Controls.Add(this.label15);
            this._workshopGropBox.Controls.Add(this.label14);
            this._workshopGropBox.Controls.Add(this.label11);
            this._workshopGropBox.Controls.Add(this.label8);
            this._workshopGropBox.Controls.Add(this._descriptionTxt);
            this._workshopGropBox.Controls.Add(this.label6);
            this._workshopGropBox.Controls.Add(this._addressTxt);
            this._workshopGropBox.Controls.Add(this.label17);
            this._workshopGropBox.Controls.Add(this._nPostalTxt);
            this._workshopGropBox.Controls.Add(this.label12);
            this._workshopGropBox.Controls.Add(this._emailTxt);
            this._workshopGropBox.Controls.Add(this.label1);
            this._workshopGropBox.Controls.Add(this._nCardTxt);
            this._workshopGropBox.Controls.Add(this.label4);
            this._workshopGropBox.Controls.Add(this._workshopNameTxt);
            this._workshopGropBox.Controls.Add(this.label3);
            this._workshopGropBox.Controls.Add(this._pursuitIdCard);
            this._workshopGropBox.Controls.Add(this._pursuitNameTxt);
            this._workshopGropBox.Controls.Add(this._nationalIdCode);
            this._workshopGropBox.Controls.Add(this.label10);
            this._workshopGropBox.Controls.Add(this._workshopCodeTxt);
            this._workshopGropBox.Controls.Add(this.label7);
            this._workshopGropBox.Location = new System.Drawing.Point(12, 12);
            this._workshopGropBox.Name = "_workshopGropBox";
            this._workshopGropBox.Size = new System.Drawing.Size(455, 353);
            this._workshopGropBox.TabIndex = 0;
            this._workshopGropBox.TabStop = false;
            this._workshopGropBox.Text = " درمانگاه ";
            // 
            // _activityTypeTxt
            // 
            this._activityTypeTxt.AccessibleName = "فعالیت";
            this._activityTypeTxt.DropDownHeight = 300;
            this._activityTypeTxt.FormattingEnabled = true;
            this._activityTypeTxt.HighlightMatches = false;
            this._activityTypeTxt.IntegralHeight = false;
            this._activityTypeTxt.Items.AddRange(new object[] {
            "داروخانه",
            "بیمارستان",
            "کلینیک",
            "مطب",
            "مرکز پاراکلینیک",
            "مرکز طب هسته ای",
            "آزمایشگاه",
            "برون سپاری کلونی",
            "بانک خون",
            "مرکز خون شناسی (خودمالک)",
            "مرکز بالینی ترک اعتیاد خودمالک",
            "مرکز مشاوره بدون اقامت ترک اعتیاد خودمالک",
            "مرکز سم زدایی خودمالک",
            "مرکز گذری ترک اعتیاد خودمالک",
            "مرکز نگهداری افراد دارای اختلال روانی-رفتاری حاد و مزمن",
            "مرکز درمان اختلالات روانی ترک اعتیاد خودمالک",
            "مرکز بازتوانی اجتماعی با تایید تاسیس از معاونت بهزیستی و تامین اجتماعی",
            "مرکز توانبخشی با تایید تاسیس از معاونت بهزیستی و تامین اجتماعی",
            "مرکز ترک اعتیاد تحت نظر واحدهای نظامی",
            "مرکز ترک اعتیاد تاییدی مسئولیت اجتماعی سازمان تعاون روستایی ایران",
            "مرکز ترک اعتیاد تاییدی کمیته امداد امام خمینی",
            "مرکز ترک اعتیاد تاییدی سازمان زندان ها",
            "مرکز خدمات جامع بهداشتی و درمانی/ بیمارستانی"});
            this._activityTypeTxt.Location = new System.Drawing.Point(17, 239);
            this._activityTypeTxt.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this._activityTypeTxt.Name = "_activityTypeTxt";
            this._activityTypeTxt.Size = new System.Drawing.Size(165, 21);
            this._activityTypeTxt.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(188, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "نوع فعالیت";
            // 
            // _phoneNoTxt
            // 
            this._phoneNoTxt.AcceptNegative = false;
            this._phoneNoTxt.AccessibleName = "تلفن";
            this._phoneNoTxt.Format = "";
            this._phoneNoTxt.HasDecimal = false;
            this._phoneNoTxt.Location = new System.Drawing.Point(265, 212);
            this._phoneNoTxt.MaxLength = 255;
            this._phoneNoTxt.Name = "_phoneNoTxt";
            this._workshopValidatorExtender.SetRequired(this._phoneNoTxt, true);
            this._phoneNoTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._phoneNoTxt.Size = new System.Drawing.Size(82, 21);
            this._phoneNoTxt.TabIndex = 6;
            this._phoneNoTxt.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(29, 86);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(231, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "کد اقتصادی ( یازده رقمی : عدد 3 ، + کد درمانگاه )*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(98, 113);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "آدرس درمانگاه*";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(353, 269);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "مالک فعال*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(353, 242);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "نام مجری*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(182, 215);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "تلفن درمانگاه*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(353, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "کد پستی درمانگاه*";
            // 
            // _descriptionTxt
            // 
            this._descriptionTxt.AccessibleName = "توضیحات";
            this._descriptionTxt.Location = new System.Drawing.Point(17, 293);
            this._descriptionTxt.MaxLength = 0;
            this._descriptionTxt.Multiline = true;
            this._descriptionTxt.Name = "_descriptionTxt";
            this._descriptionTxt.Size = new System.Drawing.Size(330, 42);
            this._descriptionTxt.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(353, 296);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "کد فعالیت*";
            // 
            // _addressTxt
            // 
            this._addressTxt.AccessibleName = "آدرس";
            this._addressTxt.Location = new System.Drawing.Point(17, 164);
            this._addressTxt.MaxLength = 0;
            this._addressTxt.Multiline = true;
            this._addressTxt.Name = "_addressTxt";
            this._workshopValidatorExtender.SetRequired(this._addressTxt, true);
            this._addressTxt.Size = new System.Drawing.Size(330, 42);
            this._addressTxt.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(353, 167);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "شماره موبایل";
            // 
            // _nPostalTxt
            // 
            this._nPostalTxt.AccessibleName = "کد پستی درمانگاه";
            this._nPostalTxt.Location = new System.Drawing.Point(182, 110);
            this._nPostalTxt.MaxLength = 255;
            this._nPostalTxt.Name = "_nPostalTxt";
            this._nPostalTxt.Size = new System.Drawing.Size(165, 21);
            this._nPostalTxt.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(353, 113);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "شماره ترخیص*";
            // 
            // _emailTxt
            // 
            this._emailTxt.AccessibleName = "پست الکترونیک";
            this._emailTxt.Location = new System.Drawing.Point(17, 266);
            this._emailTxt.MaxLength = 255;
            this._emailTxt.Name = "_emailTxt";
            this._emailTxt.Size = new System.Drawing.Size(165, 21);
            this._emailTxt.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(188, 269);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "شماره ملی*";
            // 
            // _nCardTxt
            // 
            this._nCardTxt.AccessibleName = "شماره پروانه";
            this._nCardTxt.Location = new System.Drawing.Point(182, 137);
            this._nCardTxt.MaxLength = 255;
            this._nCardTxt.Name = "_nCardTxt";
            this._workshopValidatorExtender.SetRequired(this._nCardTxt, true);
            this._nCardTxt.Size = new System.Drawing.Size(165, 21);
            this._nCardTxt.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(353, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "شماره پروانه*";
            // 
            // _workshopNameTxt
            // 
            this._workshopNameTxt.AccessibleName = "نام درمانگاه";
            this._workshopNameTxt.Location = new System.Drawing.Point(182, 56);
            this._workshopNameTxt.MaxLength = 255;
            this._workshopNameTxt.Name = "_workshopNameTxt";
            this._workshopValidatorExtender.SetRequired(this._workshopNameTxt, true);
            this._workshopNameTxt.Size = new System.Drawing.Size(165, 21);
            this._workshopNameTxt.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(353, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "شناسه ملی";
            // 
            // _pursuitIdCard
            // 
            this._pursuitIdCard.AccessibleName = "مالک فعال";
            this._pursuitIdCard.Location = new System.Drawing.Point(265, 266);
            this._pursuitIdCard.MaxLength = 255;
            this._pursuitIdCard.Name = "_pursuitIdCard";
            this._pursuitIdCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._pursuitIdCard.Size = new System.Drawing.Size(82, 21);
            this._pursuitIdCard.TabIndex = 9;
            // 
            // _pursuitNameTxt
            // 
            this._pursuitNameTxt.AccessibleName = "نام مجری";
            this._pursuitNameTxt.Location = new System.Drawing.Point(265, 239);
            this._pursuitNameTxt.MaxLength = 255;
            this._pursuitNameTxt.Name = "_pursuitNameTxt";
            this._pursuitNameTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._pursuitNameTxt.Size = new System.Drawing.Size(82, 21);
            this._pursuitNameTxt.TabIndex = 7;
            // 
            // _nationalIdCode
            // 
            this._nationalIdCode.AccessibleName = "شناسه ملی";
            this._nationalIdCode.Location = new System.Drawing.Point(265, 83);
            this._nationalIdCode.MaxLength = 3;
            this._nationalIdCode.Name = "_nationalIdCode";
            this._workshopValidatorExtender.SetRequired(this._nationalIdCode, true);
            this._nationalIdCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._nationalIdCode.Size = new System.Drawing.Size(82, 21);
            this._nationalIdCode.TabIndex = 2;
            this._nationalIdCode.Text = "002";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(353, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "کد درمانگاه";
            // 
            // _workshopCodeTxt
            // 
            this._workshopCodeTxt.AccessibleName = "کد درمانگاه";
            this._workshopCodeTxt.Location = new System.Drawing.Point(182, 29);
            this._workshopCodeTxt.MaxLength = 10;
            this._workshopCodeTxt.Name = "_workshopCodeTxt";
            this._workshopValidatorExtender.SetRequired(this._workshopCodeTxt, true);
            this._workshopCodeTxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._workshopCodeTxt.Size = new System.Drawing.Size(165, 21);
            this._workshopCodeTxt.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(353, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "نام بیمار*";
            // 
            // _workshopValidatorExtender
            // 
            this._workshopValidatorExtender.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.theValidatorExtender_ValidatePro);
            // 
            // WorkshopAddForm
            // 
            this.AcceptButton = this._btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(479, 406);
            this.Controls.Add(this._btnSave);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._workshopGropBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkshopAddForm";
            this.Text = "ثبت درمانگاه";
            this.Load += new System.EventHandler(this.AddForm_Load);
            this._workshopGropBox.ResumeLayout(false);
            this._workshopGropBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
    }
}
