/*
 * A Windows Forms dialog that adds or edits one row of the TBSYSCheckbook table. The constructor
 * stores the row ID. Load fills the text boxes from that row unless the ID is -1. OK runs the
 * validator extender, whose ValidatePro handler checks the number field, then inserts or updates
 * the row and closes with DialogResult.OK. Each database step calls Utils.OpenConnection before
 * running commands on SqlHelper.Connection, and closes that connection afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;

namespace TalveBex.Framework
{
    public class CheckbookAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// -1 means a new row; any other value is the ID of the row to load and later update. A
        /// value of 0 also locks the number field on load.
        /// </summary>
        private int mId;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private Button bu_OK;
        private Button bu_Cancel;
        private TextBox tb_Number;
        private Label label1;
        private TextBox tb_Note;
        private TextBox tb_BankNo;
        private Label label6;
        private TextBox tb_No;
        private Label label5;
        private TextBox tb_Owner;
        private TextBox tb_Bank;
        private Label label2;
        private Label label4;
        private Label label3;

        public CheckbookAddForm(int id)
        {
            this.InitializeComponent();

            this.mId = id;
        }

        private void CheckbookAddForm_Load(object sender, EventArgs e)
        {
            // With -1 the form opens with empty boxes.
            if (this.mId != -1)
            {
                ValdaLor.Code.Utils.OpenConnection();
                // Reads the row with this ID and Zt=1, then copies each column into its text box.
                OleDbDataReader dr = new OleDbCommand("SELECT * FROM TBSYSCheckbook WHERE Zt=1 AND ID=" + this.mId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                this.tb_Number.Text = dr["Number"].ToString();
                this.tb_Owner.Text = dr["Owner"].ToString();
                this.tb_Bank.Text = dr["Bank"].ToString();
                this.tb_No.Text = dr["No"].ToString();
                this.tb_BankNo.Text = dr["BankNo"].ToString();
                this.tb_Note.Text = dr["Note"].ToString();
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();

                // Row 0 keeps its number fixed in the UI, but the update still writes the box's
                // text back.
                if (mId == 0) { this.tb_Number.ReadOnly = true; }
            }
        }

        private void bu_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void bu_OK_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless every control passes, including the custom number check
            // below.
            if (this.validatorExtender1.Validate())
            {
                ValdaLor.Code.Utils.OpenConnection();
                if (this.mId == -1)
                {
                    // The new ID is the current maximum plus one, so a maximum of 7 gives 8.
                    string str = "SELECT Max(ID) FROM TBSYSCheckbook";
                    int id = 1;
                    OleDbCommand myc = new OleDbCommand(str, TalveBex.Common.SqlHelper.Connection);
                    try
                    {
                        // On an empty table Max returns DBNull, the cast throws, and id stays 1.
                        id = (int)myc.ExecuteScalar() + 1;
                    }
                    catch
                    {
                    }
                    // OleDb binds parameters by position, so the AddWithValue calls must follow
                    // the placeholder order in the SQL.
                    myc = new OleDbCommand("INSERT INTO TBSYSCheckbook (ID,Zt,Number,Owner,Bank,No,BankNo,Note,ModifyID) VALUES (@ID,1,@Number,@Owner,@Bank,@No,@BankNo,@Note,@ModifyID)", TalveBex.Common.SqlHelper.Connection);
                    myc.Parameters.AddWithValue("@ID", id);
                    myc.Parameters.AddWithValue("@Number", this.tb_Number.Text.Trim());
                    myc.Parameters.AddWithValue("@Owner", this.tb_Owner.Text.Trim());
                    myc.Parameters.AddWithValue("@Bank", this.tb_Bank.Text.Trim());
                    myc.Parameters.AddWithValue("@No", this.tb_No.Text.Trim());
                    myc.Parameters.AddWithValue("@BankNo", this.tb_BankNo.Text.Trim());
                    myc.Parameters.AddWithValue("@Note", this.tb_Note.Text.Trim());
                    // ModifyID records which user made the change.
                    myc.Parameters.AddWithValue("@ModifyID", User.CurrentUser.ID);
                    myc.ExecuteNonQuery();
                }
                else
                {
                    // @ID is added last because it is the last placeholder, in the WHERE clause.
                    OleDbCommand myc = new OleDbCommand("UPDATE TBSYSCheckbook SET Number=@Number,Owner=@Owner,Bank=@Bank,No=@No,BankNo=@BankNo,Note=@Note,ModifyID=@ModifyID WHERE ID=@ID", TalveBex.Common.SqlHelper.Connection);
                    myc.Parameters.AddWithValue("@Number", this.tb_Number.Text.Trim());
                    myc.Parameters.AddWithValue("@Owner", this.tb_Owner.Text.Trim());
                    myc.Parameters.AddWithValue("@Bank", this.tb_Bank.Text.Trim());
                    myc.Parameters.AddWithValue("@No", this.tb_No.Text.Trim());
                    myc.Parameters.AddWithValue("@BankNo", this.tb_BankNo.Text.Trim());
                    myc.Parameters.AddWithValue("@Note", this.tb_Note.Text.Trim());
                    myc.Parameters.AddWithValue("@ModifyID", User.CurrentUser.ID);
                    myc.Parameters.AddWithValue("@ID", this.mId);
                    myc.ExecuteNonQuery();
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void validatorExtender1_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // Only tb_Number gets custom handling; PerformDefault=false replaces the default check
            // for it, and other controls keep the default.
            if (e.Control.Name == "tb_Number")
            {
                e.PerformDefault = false;
                // A number that is blank after trimming fails. Otherwise SqlHelper.Exists is asked
                // about the trimmed number, with mId passed along, and a true result fails
                // validation.
                if (this.tb_Number.Text.Trim() == "")
                {
                    e.ErrorString = "账簿编码不能为空";
                    e.ValidateOK = false;
                }
                else if (TalveBex.Common.SqlHelper.Exists("TBSYSCheckbook", "Number", this.tb_Number.Text.Trim(), "Zt", this.mId))
                {
                    e.ErrorString = "编码已存在，请修改";
                    e.ValidateOK = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns validatorExtender1, so disposing it releases the extender.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout built by the designer. OK is the AcceptButton, so Enter runs bu_OK_Click, and
        /// Cancel is the CancelButton, so Esc closes the form. It also marks tb_Number as required
        /// and wires the Load and ValidatePro handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckbookAddForm));
            this.bu_OK = new Button();
            this.bu_Cancel = new Button();
            this.groupBox1 = new GroupBox();
            this.tb_Number = new TextBox();
            this.label1 = new Label();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.label3 = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.tb_Bank = new TextBox();
            this.tb_Owner = new TextBox();
            this.label5 = new Label();
            this.tb_No = new TextBox();
            this.label6 = new Label();
            this.tb_BankNo = new TextBox();
            this.tb_Note = new TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bu_OK
            // 
            this.bu_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bu_OK.Location = new System.Drawing.Point(284, 258);
            this.bu_OK.Name = "bu_OK";
            this.bu_OK.Size = new System.Drawing.Size(75, 23);
            this.bu_OK.TabIndex = 8;
            this.bu_OK.Text = "确定";
            this.bu_OK.UseVisualStyleBackColor = true;
            this.bu_OK.Click += new EventHandler(this.bu_OK_Click);
            // 
            // bu_Cancel
            // 
            this.bu_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bu_Cancel.DialogResult = DialogResult.Cancel;
            this.bu_Cancel.Location = new System.Drawing.Point(365, 258);
            this.bu_Cancel.Name = "bu_Cancel";
            this.bu_Cancel.Size = new System.Drawing.Size(75, 23);
            this.bu_Cancel.TabIndex = 9;
            this.bu_Cancel.Text = "取消";
            this.bu_Cancel.UseVisualStyleBackColor = true;
            this.bu_Cancel.Click += new EventHandler(this.bu_Cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.tb_Note);
            this.groupBox1.Controls.Add(this.tb_BankNo);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tb_No);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tb_Owner);
            this.groupBox1.Controls.Add(this.tb_Bank);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tb_Number);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(428, 240);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "账簿信息";
            // 
            // tb_Number
            // 
            this.tb_Number.AccessibleName = "账簿编码";
            this.tb_Number.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_Number.Location = new System.Drawing.Point(158, 30);
            this.tb_Number.MaxLength = 255;
            this.tb_Number.Name = "tb_Number";
            this.validatorExtender1.SetRequired(this.tb_Number, true);
            this.tb_Number.Size = new System.Drawing.Size(164, 21);
            this.tb_Number.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(328, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "账簿编码";
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(328, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "银行";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(328, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "号码";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(328, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "户名";
            // 
            // tb_Bank
            // 
            this.tb_Bank.AccessibleName = "银行";
            this.tb_Bank.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_Bank.Location = new System.Drawing.Point(158, 84);
            this.tb_Bank.MaxLength = 255;
            this.tb_Bank.Name = "tb_Bank";
            this.tb_Bank.RightToLeft = RightToLeft.No;
            this.tb_Bank.Size = new System.Drawing.Size(164, 21);
            this.tb_Bank.TabIndex = 3;
            // 
            // tb_Owner
            // 
            this.tb_Owner.AccessibleName = "户名";
            this.tb_Owner.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_Owner.Location = new System.Drawing.Point(158, 57);
            this.tb_Owner.MaxLength = 255;
            this.tb_Owner.Name = "tb_Owner";
            this.tb_Owner.Size = new System.Drawing.Size(164, 21);
            this.tb_Owner.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(328, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "银行号码";
            // 
            // tb_No
            // 
            this.tb_No.AccessibleName = "号码";
            this.tb_No.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_No.Location = new System.Drawing.Point(158, 111);
            this.tb_No.MaxLength = 255;
            this.tb_No.Name = "tb_No";
            this.tb_No.RightToLeft = RightToLeft.No;
            this.tb_No.Size = new System.Drawing.Size(164, 21);
            this.tb_No.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(328, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "备注";
            // 
            // tb_BankNo
            // 
            this.tb_BankNo.AccessibleName = "银行号码";
            this.tb_BankNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_BankNo.Location = new System.Drawing.Point(25, 138);
            this.tb_BankNo.MaxLength = 255;
            this.tb_BankNo.Name = "tb_BankNo";
            this.tb_BankNo.RightToLeft = RightToLeft.No;
            this.tb_BankNo.Size = new System.Drawing.Size(297, 21);
            this.tb_BankNo.TabIndex = 5;
            // 
            // tb_Note
            // 
            this.tb_Note.AccessibleName = "备注";
            this.tb_Note.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_Note.Location = new System.Drawing.Point(25, 165);
            this.tb_Note.Multiline = true;
            this.tb_Note.Name = "tb_Note";
            this.tb_Note.Size = new System.Drawing.Size(297, 53);
            this.tb_Note.TabIndex = 6;
            // 
            // CheckbookAddForm
            // 
            this.AcceptButton = this.bu_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bu_Cancel;
            this.ClientSize = new System.Drawing.Size(452, 293);
            this.Controls.Add(this.bu_OK);
            this.Controls.Add(this.bu_Cancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckbookAddForm";
            this.Text = "账簿";
            this.Load += new EventHandler(this.CheckbookAddForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
