/*
 * Adds or edits one row of the Dw table through a dialog with a name box and a number box. The id
 * given to the constructor picks the mode: zero means a new row, and any other value means that
 * row is loaded on Load and updated on save. Saving first runs the validator extender, whose
 * ValidatePro handler checks the name and number against other rows. Only when every check passes
 * are the trimmed fields written and the dialog closed with OK. Each database step opens the
 * shared connection and closes it afterwards.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TalveBex.Framework
{
    public class UnitAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// DWDM key of the row being edited, or 0 for a new row. Load, save and both uniqueness
        /// checks read it.
        /// </summary>
        private int SupDwCode;
        private IContainer components;
        private GroupBox gbPartyInfo;
        private ValdaLor.Controls.ValidatorExtender m_vx;
        private Button btnOK;
        private Button btnCancel;
        private TextBox txtDwMC;
        private Label lblMC;
        private Label lb_swbm;
        private TextBox txt_Swbm;

        public UnitAddForm(int id)
        {
            this.InitializeComponent();
            this.SupDwCode = id;
            //隐藏税务字段
            if (AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Taxpayer &&
                AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Accounting &&
                AppConstants.Software != ValdaLor.Classes.Constants.Softwares.AccountingPlus &&
                AppConstants.Software != ValdaLor.Classes.Constants.Softwares.AS)
            {
                // In other editions the number row is hidden and disabled, and the form shrinks by
                // 30 pixels to close the gap. In edit mode Load still fills the hidden box, so an
                // update writes the stored number back unchanged.
                this.lb_swbm.Enabled = this.lb_swbm.Visible = false;
                this.txt_Swbm.Enabled = this.txt_Swbm.Visible = false;
                base.Size = new System.Drawing.Size(base.Width, base.Height - 30);
            }
        }

        private void UnitAddForm_Load(object sender, EventArgs e)
        {
            if (SupDwCode != 0)
            {
                ValdaLor.Code.Utils.OpenConnection();
                // The shared query's Dw.* column list is replaced by the two columns shown, and
                // the key is appended as text. That query text must therefore end where a key
                // value belongs.
                OleDbDataReader sqlRead = new OleDbCommand(UnitFrame.GetDwStr.Replace("Dw.*", "Dw.DWMC,Dw.SWBM") + this.SupDwCode, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                sqlRead.Read();
                this.txtDwMC.Text = sqlRead["DWMC"].ToString();
                this.txt_Swbm.Text = sqlRead["SWBM"].ToString();
                sqlRead.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalveBex.Framework.UnitAddForm));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbPartyInfo = new System.Windows.Forms.GroupBox();
            this.lb_swbm = new System.Windows.Forms.Label();
            this.txt_Swbm = new System.Windows.Forms.TextBox();
            this.txtDwMC = new System.Windows.Forms.TextBox();
            this.lblMC = new System.Windows.Forms.Label();
            this.m_vx = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.gbPartyInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(166, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "保存(&S)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(247, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbPartyInfo
            // 
            this.gbPartyInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPartyInfo.Controls.Add(this.lb_swbm);
            this.gbPartyInfo.Controls.Add(this.txt_Swbm);
            this.gbPartyInfo.Controls.Add(this.txtDwMC);
            this.gbPartyInfo.Controls.Add(this.lblMC);
            this.gbPartyInfo.Location = new System.Drawing.Point(12, 12);
            this.gbPartyInfo.Name = "gbPartyInfo";
            this.gbPartyInfo.Size = new System.Drawing.Size(310, 108);
            this.gbPartyInfo.TabIndex = 0;
            this.gbPartyInfo.TabStop = false;
            this.gbPartyInfo.Text = "基础信息";
            // 
            // lb_swbm
            // 
            this.lb_swbm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_swbm.AutoSize = true;
            this.lb_swbm.Location = new System.Drawing.Point(200, 64);
            this.lb_swbm.Name = "lb_swbm";
            this.lb_swbm.Size = new System.Drawing.Size(82, 13);
            this.lb_swbm.TabIndex = 14;
            this.lb_swbm.Text = "社会保险号码:";
            // 
            // txt_Swbm
            // 
            this.txt_Swbm.AccessibleName = "社会保险号码";
            this.txt_Swbm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Swbm.Location = new System.Drawing.Point(29, 61);
            this.txt_Swbm.Name = "txt_Swbm";
            this.m_vx.SetRequired(this.txt_Swbm, true);
            this.txt_Swbm.Size = new System.Drawing.Size(165, 21);
            this.txt_Swbm.TabIndex = 15;
            this.txt_Swbm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDwMC
            // 
            this.txtDwMC.AccessibleName = "单名称 DK16kYiFOOzIrVbvcfM";
            this.txtDwMC.Location = new System.Drawing.Point(29, 34);
            this.txtDwMC.Name = "txtDwMC";
            this.m_vx.SetRequired(this.txtDwMC, true);
            this.txtDwMC.Size = new System.Drawing.Size(165, 21);
            this.txtDwMC.TabIndex = 1;
            // 
            // lblMC
            // 
            this.lblMC.AutoSize = true;
            this.lblMC.Location = new System.Drawing.Point(200, 37);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(48, 13);
            this.lblMC.TabIndex = 0;
            this.lblMC.Text = "单位名称:";
            // 
            // m_vx
            // 
            this.m_vx.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.m_vx_ValidatePro);
            // 
            // UnitAddForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(334, 161);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbPartyInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnitAddForm";
            this.Text = "单位信息";
            this.Load += new System.EventHandler(this.UnitAddForm_Load);
            this.gbPartyInfo.ResumeLayout(false);
            this.gbPartyInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Validate raises ValidatePro for each registered control. If any check fails, nothing
            // is written and the dialog stays open.
            if (m_vx.Validate())
            {
                ValdaLor.Code.Utils.OpenConnection();
                if (SupDwCode == 0)
                {
                    OleDbCommand cmdMaxKey = new OleDbCommand("SELECT MAX(DWDM) FROM Dw", TalveBex.Common.SqlHelper.Connection);
                    int rDWDM = 1;
                    try
                    {
                        // The new key is the current maximum plus one; a maximum of 7 gives 8. On
                        // an empty table MAX returns DBNull, the cast throws, and the catch leaves
                        // the key at 1.
                        rDWDM = (int)cmdMaxKey.ExecuteScalar() + 1;
                    }
                    catch
                    {
                        //no records, do nothing
                    }
                    cmdMaxKey = new OleDbCommand("INSERT INTO Dw(DWDM,DWMC,SWBM) VALUES(@DWDM,@DWMC,@SWBM)", TalveBex.Common.SqlHelper.Connection);
                    cmdMaxKey.Parameters.AddWithValue("@DWDM", rDWDM);
                    cmdMaxKey.Parameters.AddWithValue("@DWMC", this.txtDwMC.Text.Trim());
                    cmdMaxKey.Parameters.AddWithValue("@SWBM", this.txt_Swbm.Text.Trim());
                    cmdMaxKey.ExecuteNonQuery();
                }
                else
                {
                    // Updates the existing row by its key. Both fields are trimmed before saving,
                    // as in the uniqueness checks.
                    OleDbCommand cmdSave = new OleDbCommand("UPDATE Dw SET DWMC=@DWMC,SWBM=@SWBM WHERE DWDM=@DWDM", TalveBex.Common.SqlHelper.Connection);
                    cmdSave.Parameters.AddWithValue("@DWMC", this.txtDwMC.Text.Trim());
                    cmdSave.Parameters.AddWithValue("@SWBM", this.txt_Swbm.Text.Trim());
                    cmdSave.Parameters.AddWithValue("@DWDM", this.SupDwCode);
                    cmdSave.ExecuteNonQuery();
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                // OK tells the caller that a row was inserted or updated; Cancel comes only from
                // the cancel button.
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
                base.Close();
            }
        }

        private void m_vx_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtDwMC")
            {
                // Replaces the extender's own required-field check with this handler's messages.
                e.PerformDefault = false;
                if (this.txtDwMC.Text == "")
                {
                    e.ErrorString = "单位名称不能为空";
                    e.ValidateOK = false;
                    return;
                }
                
                // Looks up the trimmed name, which is the same form that is saved. The current key
                // goes along with DWDM, and it is 0 when adding.
                if (TalveBex.Common.SqlHelper.Exists("Dw", "DWMC", this.txtDwMC.Text.Trim(), "DWDM", this.SupDwCode))
                {
                    e.ErrorString = "单位名称已存在！";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_Swbm")
            {
                // Turns off the extender's default check, which would refuse a blank number. An
                // empty number skips the uniqueness check too, so several records may share a blank
                // number; this also applies in editions where the field is hidden.
                e.PerformDefault = false;
                if (this.txt_Swbm.Text.Trim() != "" && TalveBex.Common.SqlHelper.Exists("Dw", "SWBM", this.txt_Swbm.Text.Trim(), "DWDM", this.SupDwCode))
                {
                    e.ErrorString = "社会保险号码已存在！";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
