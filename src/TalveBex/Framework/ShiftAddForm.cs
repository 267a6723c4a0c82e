/*
 * Dialog for adding a shift or editing an existing one, storing its name and start and finish
 * times in the Shift table. A zero id means add mode; any other id loads that row on Load and
 * updates it on OK. Both time pickers feed calc_ValueChanged, which shows the length in a disabled
 * picker. ValidatorExtender1_ValidatePro checks the fields before btnOK_Click writes anything, and
 * the dialog closes with OK only after a successful save.
 */
namespace TalveBex.Framework
{
    using ValdaLor;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class ShiftAddForm : LocalForm
    {
        /// <summary>
        /// Zero selects the INSERT path; any other value is the ShiftID loaded on Load and targeted
        /// by the UPDATE.
        /// </summary>
        private int _id;
        private IContainer components;
        private Button btnOK;
        private Button btnTasvie;
        private GroupBox GroupBox1;
        private TextBox TextBoxMDT1;
        private Label Label3;
        private Label Label2;
        private Label Label1;
        private ValidatorExtender ValidatorExtender1;
        private EasyDateTime TextBoxMDT3;
        private EasyDateTime TextBoxMDT2;
        private EasyDateTime TextBoxMDT4;
        private Label Label4;

        public ShiftAddForm(int id)
        {
            this.InitializeComponent();
            this._id = id;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless the validator passes, with ValidatorExtender1_ValidatePro
            // supplying the checks for the three required fields.
            if (this.ValidatorExtender1.Validate())
            {
                int num = Zaman.SetTime(this.TextBoxMDT2.Text);
                int num2 = Zaman.SetTime(this.TextBoxMDT3.Text);
                // A finish earlier than the start is stored 0x5a0 (1440) higher so Finish always
                // exceeds Start, e.g. start 1320 and finish 360 are saved as 1320 and 1800.
                if (num2 < num)
                {
                    num2 += 0x5a0;
                }
                Utils.OpenConnection();
                if (this._id == 0)
                {
                    OleDbCommand command = new OleDbCommand("SELECT TOP 1 Value FROM MessageCodes ORDER BY MessageCodeID DESC", TalveBex.Common.SqlHelper.Connection);
                    // If the query throws, for instance on an empty result, the empty catch leaves
                    // the new ShiftID at 1; otherwise it is the last MessageCodes Value plus one.
                    int num3 = 1;
                    try
                    {
                        num3 = ((int) command.ExecuteScalar()) + 1;
                    }
                    catch
                    {
                    }
                    command = new OleDbCommand("INSERT INTO [Shift]([ShiftID], [Name], [Start], [Finish]) VALUES(@ShiftID, @Name, @Start, @Finish)", TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("@ShiftID", num3);
                    command.Parameters.AddWithValue("@Name", this.TextBoxMDT1.Text.Trim());
                    command.Parameters.AddWithValue("@Start", num);
                    command.Parameters.AddWithValue("@Finish", num2);
                    command.ExecuteNonQuery();
                }
                else
                {
                    OleDbCommand command2 = new OleDbCommand("UPDATE [Shift] SET [Name]=@Name, [Start]=@Start, [Finish]=@Finish WHERE [ShiftID]=@ShiftID", TalveBex.Common.SqlHelper.Connection);
                    command2.Parameters.AddWithValue("@Name", this.TextBoxMDT1.Text.Trim());
                    command2.Parameters.AddWithValue("@Start", num);
                    command2.Parameters.AddWithValue("@Finish", num2);
                    command2.Parameters.AddWithValue("@ShiftID", this._id);
                    command2.ExecuteNonQuery();
                }
                // The connection is closed before the dialog result is set, matching the open in
                // Utils.OpenConnection above.
                TalveBex.Common.SqlHelper.Connection.Close();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void btnTasvie_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Shows the shift length in TextBoxMDT4 from the two picker values, wrapping past
        /// midnight. For example, start 1320 and end 360 give -960, plus 1440 gives 480.
        /// </summary>
        private void calc_ValueChanged(object sender, EventArgs e)
        {
            int t = Zaman.SetTime(this.TextBoxMDT2.Text);
            int num = Zaman.SetTime(this.TextBoxMDT3.Text) - t;
            if (num < 0)
            {
                num += 0x5a0;
            }
            this.TextBoxMDT4.Text = Zaman.GetTime(num);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmHamaheng1_Load(object sender, EventArgs e)
        {
            // Add mode leaves the pickers at their designer defaults.
            if (this._id != 0)
            {
                Utils.OpenConnection();
                OleDbDataReader dataReader = new OleDbCommand("SELECT * FROM [Shift] WHERE ShiftID=" + this._id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dataReader.Read();
                int num = int.Parse(dataReader["Start"].ToString());
                int num2 = int.Parse(dataReader["Finish"].ToString());
                // Undoes the 1440 offset added on save so the finish picker gets a value within a
                // single day.
                if (num2 >= 0x5a0)
                {
                    num2 -= 0x5a0;
                }
                this.TextBoxMDT1.Text = dataReader["Name"].ToString();
                this.TextBoxMDT2.Text = Zaman.GetTime(num);
                this.TextBoxMDT3.Text = Zaman.GetTime(num2);
                dataReader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        /// <summary>
        /// Besides layout, this hooks both time pickers' ValueChanged to calc_ValueChanged, the
        /// form Load to frmHamaheng1_Load and ValidatePro to the custom validator, and marks the
        /// name, start and end controls as required.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShiftAddForm));
            this.btnOK = new Button();
            this.btnTasvie = new Button();
            this.GroupBox1 = new GroupBox();
            this.TextBoxMDT4 = new EasyDateTime();
            this.TextBoxMDT3 = new EasyDateTime();
            this.TextBoxMDT2 = new EasyDateTime();
            this.Label4 = new Label();
            this.TextBoxMDT1 = new TextBox();
            this.Label3 = new Label();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.ValidatorExtender1 = new ValidatorExtender(this.components);
            this.GroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(166, 0xa6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "تایید";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnTasvie.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnTasvie.DialogResult = DialogResult.Cancel;
            this.btnTasvie.Location = new System.Drawing.Point(0xf7, 0xa6);
            this.btnTasvie.Name = "btnTasvie";
            this.btnTasvie.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnTasvie.TabIndex = 15;
            this.btnTasvie.Text = "انصراف";
            this.btnTasvie.UseVisualStyleBackColor = true;
            this.btnTasvie.Click += new System.EventHandler(this.btnTasvie_Click);
            this.GroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GroupBox1.Controls.Add(this.TextBoxMDT4);
            this.GroupBox1.Controls.Add(this.TextBoxMDT3);
            this.GroupBox1.Controls.Add(this.TextBoxMDT2);
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.TextBoxMDT1);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Location = new System.Drawing.Point(12, 12);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(0x136, 0x94);
            this.GroupBox1.TabIndex = 13;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "اطلاعات شیفت جدید";
            this.TextBoxMDT4.AccessibleName = "DateTimeProEdit4";
            this.TextBoxMDT4.CalendarRightToLeft = RightToLeft.Yes;
            this.TextBoxMDT4.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.TextBoxMDT4.Enabled = false;
            this.TextBoxMDT4.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBoxMDT4.Format = EasyDateTimeFormat.TimeShort;
            this.TextBoxMDT4.Location = new System.Drawing.Point(0x76, 0x71);
            this.TextBoxMDT4.Name = "TextBoxMDT4";
            this.TextBoxMDT4.RightToLeft = RightToLeft.No;
            this.TextBoxMDT4.Size = new System.Drawing.Size(80, 0x16);
            this.TextBoxMDT4.TabIndex = 3;
            this.TextBoxMDT4.UsePersianFormat = true;
            this.TextBoxMDT4.Value = new DateTime(0x7e4, 12, 8, 0, 0, 0, 0);
            this.TextBoxMDT3.AccessibleName = "DateTimeProEdit3";
            this.TextBoxMDT3.CalendarRightToLeft = RightToLeft.Yes;
            this.TextBoxMDT3.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.TextBoxMDT3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBoxMDT3.Format = EasyDateTimeFormat.TimeShort;
            this.TextBoxMDT3.Location = new System.Drawing.Point(0x76, 0x55);
            this.TextBoxMDT3.Name = "TextBoxMDT3";
            this.ValidatorExtender1.SetRequired(this.TextBoxMDT3, true);
            this.TextBoxMDT3.RightToLeft = RightToLeft.No;
            this.TextBoxMDT3.Size = new System.Drawing.Size(80, 0x16);
            this.TextBoxMDT3.TabIndex = 3;
            this.TextBoxMDT3.UsePersianFormat = true;
            this.TextBoxMDT3.Value = new DateTime(0x7e4, 12, 8, 0, 0, 0, 0);
            this.TextBoxMDT3.ValueChanged += new System.EventHandler(this.calc_ValueChanged);
            this.TextBoxMDT2.AccessibleName = "DateTimeProEdit2";
            this.TextBoxMDT2.CalendarRightToLeft = RightToLeft.Yes;
            this.TextBoxMDT2.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.TextBoxMDT2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TextBoxMDT2.Format = EasyDateTimeFormat.TimeShort;
            this.TextBoxMDT2.Location = new System.Drawing.Point(0x76, 0x39);
            this.TextBoxMDT2.Name = "TextBoxMDT2";
            this.ValidatorExtender1.SetRequired(this.TextBoxMDT2, true);
            this.TextBoxMDT2.RightToLeft = RightToLeft.No;
            this.TextBoxMDT2.Size = new System.Drawing.Size(80, 0x16);
            this.TextBoxMDT2.TabIndex = 2;
            this.TextBoxMDT2.UsePersianFormat = true;
            this.TextBoxMDT2.Value = new DateTime(0x7e4, 12, 8, 0, 0, 0, 0);
            this.TextBoxMDT2.ValueChanged += new System.EventHandler(this.calc_ValueChanged);
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(0xcc, 0x73);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(0x42, 13);
            this.Label4.TabIndex = 0;
            this.Label4.Text = "مدت زمان شیفت";
            this.TextBoxMDT1.AccessibleName = "tbxHamaheng1";
            this.TextBoxMDT1.BackColor = Color.White;
            this.TextBoxMDT1.Location = new System.Drawing.Point(0x21, 30);
            this.TextBoxMDT1.Name = "TextBoxMDT1";
            this.ValidatorExtender1.SetRequired(this.TextBoxMDT1, true);
            this.TextBoxMDT1.Size = new System.Drawing.Size(0xa5, 0x15);
            this.TextBoxMDT1.TabIndex = 1;
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(0xcc, 0x57);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(0x45, 13);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "پایان شیفت";
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(0xcc, 0x3c);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(0x40, 13);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "شروع شیفت";
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(0xcc, 0x21);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(0x3a, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "نام شیفت";
            this.ValidatorExtender1.ValidatePro += new System.EventHandler<ValidateProEventArgs>(this.ValidatorExtender1_ValidatePro);
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnTasvie;
            base.ClientSize = new System.Drawing.Size(0x14e, 0xc9);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnTasvie);
            base.Controls.Add(this.GroupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$Icon1");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmAddHamaheng1";
            this.Text = "اضافه کردن شیفت جدید";
            base.Load += new System.EventHandler(this.frmHamaheng1_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void ValidatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            // Controls are matched by their Name strings, so renaming TextBoxMDT1, TextBoxMDT2 or
            // TextBoxMDT3 in InitializeComponent silently skips these checks. Each branch sets
            // PerformDefault to false so only the rules here apply.
            if (e.Control.Name == "TextBoxMDT1")
            {
                e.PerformDefault = false;
                if (this.TextBoxMDT1.Text.Trim() == "")
                {
                    e.ErrorString = "فیلد نام شیفت الزامی است";
                    e.ValidateOK = false;
                }
                else if (TalveBex.Common.SqlHelper.Exists("Shift", "Name", this.TextBoxMDT1.Text.Trim(), "ShiftID", this._id))
                {
                    e.ErrorString = "شیفتی با این نام قبلا در نرم افزار تعریف گردیده است";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "TextBoxMDT2")
            {
                e.PerformDefault = false;
                if (this.TextBoxMDT2.Text == "")
                {
                    e.ErrorString = "فیلد شروع شیفت الزامی است";
                    e.ValidateOK = false;
                }
                else if (!Zaman.ValidTime(this.TextBoxMDT2.Text))
                {
                    e.ErrorString = "ساعت شروع شیفت وارد شده صحیح نمی باشد";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "TextBoxMDT3")
            {
                e.PerformDefault = false;
                if (this.TextBoxMDT3.Text == "")
                {
                    e.ErrorString = "فیلد پایان شیفت الزامی است";
                    e.ValidateOK = false;
                }
                else if (!Zaman.ValidTime(this.TextBoxMDT3.Text))
                {
                    e.ErrorString = "ساعت پایان شیفت وارد شده صحیح نمی باشد";
                    e.ValidateOK = false;
                }
                else if (this.TextBoxMDT3.Text == this.TextBoxMDT2.Text)
                {
                    e.ErrorString = "شروع و پایان شیفت نمی تواند یکسان باشد";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
