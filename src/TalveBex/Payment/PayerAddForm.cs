/*
 * Shows a dialog that adds a new row to A42_PayPayer or edits an existing one, depending on the id
 * passed to the constructor. When that id is nonzero, the Load handler fills the four text boxes
 * from the matching row. Save first runs the validator. It then either inserts a row under the
 * next free code number or updates the row with that id. It closes with OK so the caller can tell
 * a save from a cancel. Each handler opens the shared connection and closes it again before
 * returning.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Payment
{
    /// <summary>
    /// افزودن نوع پرداخت کننده
    /// </summary>
    public class PayerAddForm : ValdaLor.Forms.LocalForm
    {
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gpManager;
        private System.Windows.Forms.Label lblManagerPhone;
        private System.Windows.Forms.Label lblManagerName;
        private System.Windows.Forms.Label lblManagerFamily;
        System.Windows.Forms.TextBox txtManagerFamily;
        System.Windows.Forms.TextBox txtManagerName;
        System.Windows.Forms.TextBox txtManagerPhone;
        System.Windows.Forms.TextBox txtPayName;
        System.Windows.Forms.Label lblPayname;
        /// <summary>
        /// Zero means add mode; any other value is the Pay_Payer_CodeNo of the row to load and
        /// update.
        /// </summary>
        int payid=0;

        /// <summary>
        /// فرم جدید
        /// </summary>
        /// <param name="id">0 برای افزودن، عدد مخالف صفر برای ویرایش نوع پرداخت</param>
        public PayerAddForm(int id)
        {
            InitializeComponent();
            // This is set before the form is shown, so the Load handler already sees the mode.
            payid = id;
        }

        /// <summary>
        /// بارگشایی فرم
        /// </summary>
        private void PayerAddForm_Load(object sender, EventArgs e)
        {
            if (payid != 0)
            {
                ValdaLor.Code.Utils.OpenConnection();

                // OleDb matches parameters by position, not by name, so the AddWithValue calls
                // must follow the placeholder order.
                OleDbCommand cmd = new OleDbCommand("Select * from A42_PayPayer where Pay_Payer_CodeNo=@a", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@a", payid);
                OleDbDataReader dr = cmd.ExecuteReader();
                dr.Read();
                txtPayName.Text = dr["Pay_Payer_Name"].ToString();
                txtManagerName.Text = dr["Pay_Payer_ManagerName"].ToString();
                txtManagerFamily.Text = dr["Pay_Payer_ManagerFamily"].ToString();
                txtManagerPhone.Text = dr["Pay_Payer_ManagerTel"].ToString();
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }
       
        /// <summary>
        /// لغو
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// ذخیره تغییرات
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // When validation fails nothing is written and the dialog stays open.
            if (!validatorExtender1.Validate()) return;

            ValdaLor.Code.Utils.OpenConnection();
            if (payid == 0)
            {
                OleDbCommand cmd = new OleDbCommand("Select max(Pay_Payer_CodeNo) from A42_PayPayer",TalveBex.Common.SqlHelper.Connection);
                // The new code is the table's current maximum plus one; for example, a maximum of
                // 7 gives 8. On an empty table MAX returns DBNull, the cast throws, and the catch
                // leaves the code at 1.
                int codeno = 1;
                try
                {
                    codeno = (int)cmd.ExecuteScalar() + 1;
                }
                catch { }
                cmd = new OleDbCommand("Insert Into A42_PayPayer(Pay_Payer_CodeNo,Pay_Payer_Name,Pay_Payer_ManagerName,Pay_Payer_ManagerFamily,Pay_Payer_ManagerTel) Values(@a,@b,@c,@d,@e)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@a", codeno);
                cmd.Parameters.AddWithValue("@b", txtPayName.Text.Trim()); 
                cmd.Parameters.AddWithValue("@c", txtManagerName .Text.Trim());
                cmd.Parameters.AddWithValue("@d", txtManagerFamily.Text.Trim());
                cmd.Parameters.AddWithValue("@e", txtManagerPhone.Text.Trim());
                cmd.ExecuteNonQuery();
            }
            else
            {
                // The key parameter comes last because it is the last placeholder in the SQL text,
                // and OleDb binds by position.
                OleDbCommand cmd = new OleDbCommand("Update A42_PayPayer Set Pay_Payer_Name=@a,Pay_Payer_ManagerName=@b,Pay_Payer_ManagerFamily=@c,Pay_Payer_ManagerTel=@d where Pay_Payer_CodeNo=@e", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@a", txtPayName.Text.Trim());
                cmd.Parameters.AddWithValue("@b", txtManagerName.Text.Trim());
                cmd.Parameters.AddWithValue("@c", txtManagerFamily.Text.Trim());
                cmd.Parameters.AddWithValue("@d", txtManagerPhone.Text.Trim());
                cmd.Parameters.AddWithValue("@e", this.payid);
                cmd.ExecuteNonQuery();
            }

            TalveBex.Common.SqlHelper.Connection.Close();
            // Setting DialogResult on a modal dialog also hides it, and the caller reads this
            // value to know a save happened.
            DialogResult  = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Only txtPayName gets custom handling. Turning off PerformDefault replaces the default
        /// required check, and because of Trim a name of only spaces counts as empty.
        /// </summary>
        private void validatorExtender1_ValidatePro(object Sender, ValdaLor.Controls.ValidateProEventArgs vpea)
        {
            if (vpea.Control.Name == "txtPayName")
            {
                vpea.PerformDefault = false;
                if (txtPayName.Text.Trim() == "")
                {
                    vpea.ErrorString = "عنوان فروش نباید خالی باشد";
                    vpea.ValidateOK = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the Load, Click and ValidatePro handlers. AcceptButton and
        /// CancelButton make Enter run the save handler and Escape cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayerAddForm));
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gpManager = new System.Windows.Forms.GroupBox();
            this.txtManagerPhone = new System.Windows.Forms.TextBox();
            this.lblManagerPhone = new System.Windows.Forms.Label();
            this.txtManagerFamily = new System.Windows.Forms.TextBox();
            this.lblManagerFamily = new System.Windows.Forms.Label();
            this.txtPayName = new System.Windows.Forms.TextBox();
            this.lblPayname = new System.Windows.Forms.Label();
            this.txtManagerName = new System.Windows.Forms.TextBox();
            this.lblManagerName = new System.Windows.Forms.Label();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.gpManager.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(315, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "ذخیره";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(396, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gpManager
            // 
            this.gpManager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpManager.Controls.Add(this.txtManagerPhone);
            this.gpManager.Controls.Add(this.lblManagerPhone);
            this.gpManager.Controls.Add(this.txtManagerFamily);
            this.gpManager.Controls.Add(this.lblManagerFamily);
            this.gpManager.Controls.Add(this.txtPayName);
            this.gpManager.Controls.Add(this.lblPayname);
            this.gpManager.Controls.Add(this.txtManagerName);
            this.gpManager.Controls.Add(this.lblManagerName);
            this.gpManager.Location = new System.Drawing.Point(12, 12);
            this.gpManager.Name = "gpManager";
            this.gpManager.Size = new System.Drawing.Size(459, 172);
            this.gpManager.TabIndex = 0;
            this.gpManager.TabStop = false;
            this.gpManager.Text = "مشخصات کارمند";
            // 
            // txtManagerPhone
            // 
            this.txtManagerPhone.AccessibleName = "GeneralAccess";
            this.txtManagerPhone.Location = new System.Drawing.Point(20, 110);
            this.txtManagerPhone.MaxLength = 0;
            this.txtManagerPhone.Multiline = true;
            this.txtManagerPhone.Name = "txtManagerPhone";
            this.txtManagerPhone.Size = new System.Drawing.Size(330, 42);
            this.txtManagerPhone.TabIndex = 5;
            // 
            // lblManagerPhone
            // 
            this.lblManagerPhone.AutoSize = true;
            this.lblManagerPhone.Location = new System.Drawing.Point(356, 113);
            this.lblManagerPhone.Name = "lblManagerPhone";
            this.lblManagerPhone.Size = new System.Drawing.Size(51, 13);
            this.lblManagerPhone.TabIndex = 0;
            this.lblManagerPhone.Text = "شماره تامس";
            // 
            // txtManagerFamily
            // 
            this.txtManagerFamily.AccessibleName = "GeneralAccess";
            this.txtManagerFamily.Location = new System.Drawing.Point(20, 83);
            this.txtManagerFamily.MaxLength = 26;
            this.txtManagerFamily.Name = "txtManagerFamily";
            this.txtManagerFamily.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtManagerFamily.Size = new System.Drawing.Size(330, 21);
            this.txtManagerFamily.TabIndex = 4;
            // 
            // lblManagerFamily
            // 
            this.lblManagerFamily.AutoSize = true;
            this.lblManagerFamily.Location = new System.Drawing.Point(356, 86);
            this.lblManagerFamily.Name = "lblManagerFamily";
            this.lblManagerFamily.Size = new System.Drawing.Size(62, 13);
            this.lblManagerFamily.TabIndex = 0;
            this.lblManagerFamily.Text = "نام خانوادگی";
            // 
            // txtPayName
            // 
            this.txtPayName.AccessibleName = "GeneralAccess";
            this.txtPayName.Location = new System.Drawing.Point(185, 29);
            this.txtPayName.MaxLength = 255;
            this.txtPayName.Name = "txtPayName";
            this.validatorExtender1.SetRequired(this.txtPayName, true);
            this.txtPayName.Size = new System.Drawing.Size(165, 21);
            this.txtPayName.TabIndex = 1;
            // 
            // lblPayname
            // 
            this.lblPayname.AutoSize = true;
            this.lblPayname.Location = new System.Drawing.Point(356, 32);
            this.lblPayname.Name = "lblPayname";
            this.lblPayname.Size = new System.Drawing.Size(87, 13);
            this.lblPayname.TabIndex = 0;
            this.lblPayname.Text = "عنوان فروشنده یا";
            // 
            // txtManagerName
            // 
            this.txtManagerName.AccessibleName = "GeneralAccess";
            this.txtManagerName.Location = new System.Drawing.Point(185, 56);
            this.txtManagerName.MaxLength = 0;
            this.txtManagerName.Name = "txtManagerName";
            this.txtManagerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtManagerName.Size = new System.Drawing.Size(165, 21);
            this.txtManagerName.TabIndex = 2;
            // 
            // lblManagerName
            // 
            this.lblManagerName.AutoSize = true;
            this.lblManagerName.Location = new System.Drawing.Point(356, 59);
            this.lblManagerName.Name = "lblManagerName";
            this.lblManagerName.Size = new System.Drawing.Size(75, 13);
            this.lblManagerName.TabIndex = 0;
            this.lblManagerName.Text = "نام کارمند فروش";
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            // 
            // PayerAddForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(483, 225);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gpManager);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayerAddForm";
            this.Text = "بیمه ها";
            this.Load += new System.EventHandler(this.PayerAddForm_Load);
            this.gpManager.ResumeLayout(false);
            this.gpManager.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
