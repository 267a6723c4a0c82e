/*
 * Dialog that adds or edits one row of sys_taxationmaster. The id given to the constructor picks
 * the mode: 0 adds a new row, and any other value loads that row on Load and updates it on OK. On
 * OK the ValidatorExtender first runs extender1_ValidatePro on the fields, and only then does a
 * parameterized INSERT or UPDATE write the trimmed values. The combo's selected index controls
 * which fields are enabled, which length rule the number must meet and whether the phone columns
 * are stored empty. Each database step opens the shared SqlHelper.Connection through
 * Utils.OpenConnection and closes it when done.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Taxation
{
    public class MasterAddForm : LocalForm
    {
        /// <summary>
        /// Key of the row being edited, set only by the constructor; 0 means add mode, and
        /// validation passes it to SqlHelper.Exists.
        /// </summary>
        int em_id;

        private IContainer components;
        private GroupBox groupBox1;
        private ValidatorExtender extender1;
        private Button btnOk;
        private Button btnCancel;
        private TextBox txtNumber;
        private Label lblNumber;
        private TextBox txtName;
        private Label lblName;
        private TextBox txtPhone;
        private Label lblPhone;
        private TextBox txtAddr;
        private Label lblAddr;
        private TextBox txtTelephone;
        private Label lblTelephone;
        private ComboBox cmbType;
        private Label lblType;

        public MasterAddForm(int id)
        {          
            InitializeComponent();

            em_id = id;
        }

        private void MasterAddForm_Load(object sender, EventArgs e)
        {
            // Setting index 0 fires cmbType_SelectedIndexChanged, which sets the labels and
            // disables the phone boxes before any stored type text reselects its item.
            cmbType.SelectedIndex = 0;

            if (em_id != 0)
            {
                Utils.OpenConnection();
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM sys_taxationmaster WHERE em_id=" + em_id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                // Only the first row returned is read.
                reader.Read(); 
                cmbType.Text = reader["em_type"].ToString(); 
                txtName.Text = reader["em_name"].ToString(); 
                txtNumber.Text = reader["em_number"].ToString(); 
                // txtPhone shows em_telephone and txtTelephone shows em_phone; btnOk_Click writes
                // them back with the same pairing.
                txtPhone.Text = reader["em_telephone"].ToString(); 
                txtTelephone.Text = reader["em_phone"].ToString(); 
                txtAddr.Text = reader["em_address"].ToString(); 
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A failed validation returns here, so the dialog stays open and nothing is written.
            if (!extender1.Validate())
                return;

            Utils.OpenConnection();
            if (em_id == 0)
            {
                OleDbCommand cmd = new OleDbCommand("SELECT count(*) FROM sys_taxationmaster", TalveBex.Common.SqlHelper.Connection);
                // The new key is the row count plus one, so 4 rows gives 5; if the query throws or
                // its result is not an int, the empty catch leaves 1.
                int id = 1;
                try
                { id = (int)cmd.ExecuteScalar() + 1; }
                catch { }
                cmd = new OleDbCommand(@"INSERT INTO sys_taxationmaster (em_id, em_type, em_name, em_number, em_telephone, em_phone, em_address) 
values (@em_id, @em_type, @em_name, @em_number, @em_telephone, @em_phone, @em_address)", TalveBex.Common.SqlHelper.Connection);
                // OleDb binds parameters by position, not by name, so these AddWithValue calls
                // must follow the order of the placeholders in the SQL.
                cmd.Parameters.AddWithValue("@em_id", id);
                cmd.Parameters.AddWithValue("@em_type", cmbType.Text.Trim());
                cmd.Parameters.AddWithValue("@em_name", txtName.Text.Trim());
                cmd.Parameters.AddWithValue("@em_number", txtNumber.Text.Trim());
                // Index 0 stores empty strings for both phone columns, which matches the boxes
                // being disabled for that type.
                if (cmbType.SelectedIndex == 0)
                {
                    cmd.Parameters.AddWithValue("@em_telephone", "");
                    cmd.Parameters.AddWithValue("@em_phone", "");
                }
                else
                {
                    cmd.Parameters.AddWithValue("@em_telephone", txtPhone.Text.Trim());
                    cmd.Parameters.AddWithValue("@em_phone", txtTelephone.Text.Trim());
                }
                cmd.Parameters.AddWithValue("@em_address", txtAddr.Text.Trim());
                cmd.ExecuteNonQuery();
            }
            else
            {
                OleDbCommand cmd = new OleDbCommand(@"UPDATE sys_taxationmaster SET em_type = @em_type, em_name = @em_name, em_number = @em_number, 
em_telephone = @em_telephone, em_phone = @em_phone, em_address = @em_address WHERE em_id = @em_id", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@em_type", cmbType.Text.Trim());
                cmd.Parameters.AddWithValue("@em_name", txtName.Text.Trim());
                cmd.Parameters.AddWithValue("@em_number", txtNumber.Text.Trim());
                if (cmbType.SelectedIndex == 0)
                {
                    cmd.Parameters.AddWithValue("@em_telephone", "");
                    cmd.Parameters.AddWithValue("@em_phone", "");
                }
                else
                {
                    cmd.Parameters.AddWithValue("@em_telephone", txtPhone.Text.Trim());
                    cmd.Parameters.AddWithValue("@em_phone", txtTelephone.Text.Trim());
                }
                cmd.Parameters.AddWithValue("@em_address", txtAddr.Text.Trim());
                // em_id is added last because its placeholder comes last in the UPDATE text.
                cmd.Parameters.AddWithValue("@em_id", em_id);
                cmd.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            // OK tells the caller that a row was written; cancelling returns Cancel with no
            // database work.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Validation hook for the name, number and phone boxes: it turns off the extender's
        /// default check, and each failure sets ErrorString and ValidateOK and then returns, so
        /// only the first failing rule is reported.
        /// </summary>
        private void extender1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == txtName.Name)
            {
                e.PerformDefault = false;
                if (txtName.Text.Trim() == "")
                {
                    e.ErrorString = "请输入名称";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == txtNumber.Name)
            {
                e.PerformDefault = false;
                if (txtNumber.Text.Trim() == "")
                {
                    e.ErrorString = "请输入纳税人识别号";
                    e.ValidateOK = false;
                    return;
                }
                long d;
                // The trimmed text must parse as a long before the length rules run.
                if (!long.TryParse(txtNumber.Text.Trim(), out d))
                { e.ErrorString = "请输入合法的纳税人识别号"; e.ValidateOK = false; return; }

                // The length depends on the type: index 0 needs exactly 10 characters and index 1
                // exactly 11, so "12345678901" passes for index 1 but fails for index 0.
                if (cmbType.SelectedIndex == 0 && txtNumber.Text.Trim().Length != 10)
                {
                    e.ErrorString = "个人证件类型身份证号码必须10位";
                    e.ValidateOK = false;
                    return;
                }
                if (cmbType.SelectedIndex == 1 && txtNumber.Text.Trim().Length != 11)
                {
                    e.ErrorString = "企业证件类型组织机构编码必须11位";
                    e.ValidateOK = false;
                    return;
                }
                // The duplicate-number lookup runs only for index 0, passing the number and em_id
                // to SqlHelper.Exists; a true result rejects the entry.
                if (cmbType.SelectedIndex == 0&& TalveBex.Common.SqlHelper.Exists("sys_taxationmaster", "em_number", txtNumber.Text.Trim(), "em_id", em_id))
                {
                    e.ErrorString = "该纳税人识别号已被使用";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == txtPhone.Name)
            {
                e.PerformDefault = false;
                if (txtPhone.Text.Trim() == "")
                {
                    e.ErrorString = "请输入电话";
                    e.ValidateOK = false;
                    return;
                }
                long d;
                if (!long.TryParse(txtPhone.Text.Trim(), out d))
                { e.ErrorString = "请输入合法的电话"; e.ValidateOK = false; return; }

                // Rejects the entry when SqlHelper.Exists reports a row with this number and
                // phone, given em_id.
                if (TalveBex.Common.SqlHelper.Exists("sys_taxationmaster", "em_number", txtNumber.Text.Trim(), "em_telephone", txtPhone.Text.Trim(), "em_id", em_id))
                {
                    e.ErrorString = "该纳税人识别号和联系方式已存在";
                    e.ValidateOK = false;
                }
            }
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 switches the number label and disables both phone boxes; any other index
            // enables them again.
            if (cmbType.SelectedIndex == 0)
            {
                lblNumber.Text = "身份证号：";
                lblPhone.Enabled = txtPhone.Enabled = false;
                lblTelephone.Enabled = txtTelephone.Enabled = false;
            }
            else
            {
                lblNumber.Text = "组织机构编码：";
                lblPhone.Enabled = txtPhone.Enabled = true;
                lblTelephone.Enabled = txtTelephone.Enabled = true;
            }
        }

        /// <summary>
        /// components owns extender1, so disposing it also releases the validator.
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
        /// Builds the layout and hooks up Load, both button clicks, the combo change and
        /// ValidatePro; SetRequired marks name, number and phone, and AcceptButton and CancelButton
        /// map Enter and Esc to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MasterAddForm));
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.cmbType = new ComboBox();
            this.lblType = new Label();
            this.txtAddr = new TextBox();
            this.lblAddr = new Label();
            this.txtPhone = new TextBox();
            this.lblPhone = new Label();
            this.txtTelephone = new TextBox();
            this.lblTelephone = new Label();
            this.txtName = new TextBox();
            this.lblName = new Label();
            this.txtNumber = new TextBox();
            this.lblNumber = new Label();
            this.extender1 = new ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(311, 242);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(392, 242);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.lblType);
            this.groupBox1.Controls.Add(this.txtAddr);
            this.groupBox1.Controls.Add(this.lblAddr);
            this.groupBox1.Controls.Add(this.txtPhone);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.txtTelephone);
            this.groupBox1.Controls.Add(this.lblTelephone);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.txtNumber);
            this.groupBox1.Controls.Add(this.lblNumber);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(455, 224);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "纳税人信息";
            // 
            // cmbType
            // 
            this.cmbType.AccessibleName = "类型";
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "个人",
            "企业"});
            this.cmbType.Location = new Point(265, 29);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(82, 21);
            this.cmbType.TabIndex = 0;
            this.cmbType.SelectedIndexChanged += new EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new Point(353, 33);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(60, 13);
            this.lblType.TabIndex = 8;
            this.lblType.Text = "类型：";
            // 
            // txtAddr
            // 
            this.txtAddr.AccessibleName = "地址";
            this.txtAddr.Location = new Point(17, 164);
            this.txtAddr.MaxLength = 0;
            this.txtAddr.Multiline = true;
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new Size(330, 42);
            this.txtAddr.TabIndex = 5;
            // 
            // lblAddr
            // 
            this.lblAddr.AutoSize = true;
            this.lblAddr.Location = new Point(353, 167);
            this.lblAddr.Name = "lblAddr";
            this.lblAddr.Size = new Size(51, 13);
            this.lblAddr.TabIndex = 0;
            this.lblAddr.Text = "地址：";
            // 
            // txtPhone
            // 
            this.txtPhone.AccessibleName = "电话";
            this.txtPhone.Location = new Point(265, 110);
            this.txtPhone.MaxLength = 5;
            this.txtPhone.Name = "txtPhone";
            this.extender1.SetRequired(this.txtPhone, true);
            this.txtPhone.RightToLeft = RightToLeft.No;
            this.txtPhone.Size = new Size(82, 21);
            this.txtPhone.TabIndex = 3;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new Point(353, 113);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(71, 13);
            this.lblPhone.TabIndex = 0;
            this.lblPhone.Text = "电话：";
            // 
            // txtTelephone
            // 
            this.txtTelephone.AccessibleName = "联系电话";
            this.txtTelephone.Location = new Point(182, 137);
            this.txtTelephone.MaxLength = 12;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.RightToLeft = RightToLeft.No;
            this.txtTelephone.Size = new Size(165, 21);
            this.txtTelephone.TabIndex = 4;
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new Point(353, 140);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new Size(64, 13);
            this.lblTelephone.TabIndex = 0;
            this.lblTelephone.Text = "联系电话：";
            // 
            // txtName
            // 
            this.txtName.AccessibleName = "名称";
            this.txtName.Location = new Point(182, 56);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.extender1.SetRequired(this.txtName, true);
            this.txtName.Size = new Size(165, 21);
            this.txtName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(353, 59);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(58, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "名称：";
            // 
            // txtNumber
            // 
            this.txtNumber.AccessibleName = "纳税人识别号";
            this.txtNumber.Location = new Point(182, 83);
            this.txtNumber.MaxLength = 11;
            this.txtNumber.Name = "txtNumber";
            this.extender1.SetRequired(this.txtNumber, true);
            this.txtNumber.RightToLeft = RightToLeft.No;
            this.txtNumber.Size = new Size(165, 21);
            this.txtNumber.TabIndex = 2;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new Point(353, 86);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new Size(88, 13);
            this.lblNumber.TabIndex = 0;
            this.lblNumber.Text = "身份证号：";
            // 
            // extender1
            // 
            this.extender1.ValidatePro += new EventHandler<ValidateProEventArgs>(this.extender1_ValidatePro);
            // 
            // MasterAddForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(479, 277);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MasterAddForm";
            this.Text = "纳税人";
            this.Load += new EventHandler(this.MasterAddForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
