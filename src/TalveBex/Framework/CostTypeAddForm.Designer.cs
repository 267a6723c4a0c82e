using System.Data.OleDb;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Framework
{
    public class CostTypeAddForm : LocalForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private int Id;
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private ValidatorExtender validatorExtender1;
        private Button RegisterBtn;
        private Button CancelBtn;
        private TextBox m_DescTB;
        private Label label5;

        public CostTypeAddForm(int id)
        {
            InitializeComponent();
            Id = id;
        }




        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostTypeAddForm));
            RegisterBtn = new Button();
            CancelBtn = new Button();
            groupBox1 = new GroupBox();
            m_DescTB = new System.Windows.Forms.TextBox();
            label5 = new Label();
            validatorExtender1 = new ValidatorExtender(components);
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // RegisterBtn
            // 
            RegisterBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            RegisterBtn.Location = new System.Drawing.Point(175, 115);
            RegisterBtn.Name = "RegisterBtn";
            RegisterBtn.Size = new System.Drawing.Size(75, 23);
            RegisterBtn.TabIndex = 8;
            RegisterBtn.Text = "Save";
            RegisterBtn.UseVisualStyleBackColor = true;
            RegisterBtn.Click += new System.EventHandler(RegisterBtn_Click);
            // 
            // CancelBtn
            // 
            CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            CancelBtn.Location = new System.Drawing.Point(256, 115);
            CancelBtn.Name = "CancelBtn";
            CancelBtn.Size = new System.Drawing.Size(75, 23);
            CancelBtn.TabIndex = 9;
            CancelBtn.Text = "Cancel";
            CancelBtn.UseVisualStyleBackColor = true;
            CancelBtn.Click += new System.EventHandler(CancelBtn_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.Controls.Add(this.m_DescTB);
            groupBox1.Controls.Add(label5);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(319, 97);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Information";
            // 
            // m_DescTB
            // 
            this.m_DescTB.AccessibleName = "m_DescTB";
            this.m_DescTB.Location = new System.Drawing.Point(44, 43);
            this.m_DescTB.MaxLength = 255;
            this.m_DescTB.Name = "NameTB";
            validatorExtender1.SetRequired(this.m_DescTB, true);
            this.m_DescTB.Size = new System.Drawing.Size(165, 21);
            this.m_DescTB.TabIndex = 1;

            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(215, 46);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(55, 13);
            label5.TabIndex = 0;
            label5.Text = "名称";
            // 
            // validatorExtender1
            // 
            validatorExtender1.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(validatorExtender1_ValidatePro);
            // 

            // CostTypeAddForm
            // 
            AcceptButton = RegisterBtn;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = CancelBtn;
            ClientSize = new System.Drawing.Size(343, 150);
            Controls.Add(RegisterBtn);
            Controls.Add(CancelBtn);
            Controls.Add(groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CommentTypeEnumItemForm";
            Text = "Testing Type Add";
            Load += new System.EventHandler(CostTypeAddForm_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private void CostTypeAddForm_Load(object sender, System.EventArgs e)
        {
            if (Id != 0)
            {
                Utils.OpenConnection();
                OleDbDataReader rd = new OleDbCommand("SELECT * FROM CostType WHERE [ID] = " + Id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                rd.Read();
                m_DescTB.Text = rd["Desc"].ToString();
                rd.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }

        }

        private void CancelBtn_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void RegisterBtn_Click(object sender, System.EventArgs e)
        {
            if (validatorExtender1.Validate())
            {
                Utils.OpenConnection();

                if (Id == 0)
                {
                    OleDbCommand command = new OleDbCommand("SELECT MAX([ID]) FROM [CostType]", TalveBex.Common.SqlHelper.Connection);
                    int id = 1;
                    try
                    {
                        id = ((int)command.ExecuteScalar()) + 1;
                    }
                    catch
                    {
                    }

                    command = new OleDbCommand("INSERT INTO [CostType]([ID], [Desc]) VALUES(@ID, @Desc)", TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("@ID", id);
                    command.Parameters.AddWithValue("@Desc", m_DescTB.Text.Trim());

                    command.ExecuteNonQuery();
                }
                else
                {
                    OleDbCommand command = new OleDbCommand("UPDATE [CostType] SET [Desc] = @Desc WHERE [ID] = @ID", TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("@Desc", m_DescTB.Text.Trim());
                    command.Parameters.AddWithValue("@ID", Id);
                    command.ExecuteNonQuery();
                }

                TalveBex.Common.SqlHelper.Connection.Close();

                DialogResult = DialogResult.OK;
                Close();
            }
        }



        private void validatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            //Name的验证逻辑
            if (e.Control.Name == "NameTB")
            {
                e.PerformDefault = false;
                if (m_DescTB.Text == "")
                {
                    e.ErrorString = "نام نوع هزینه را وارد کنید";
                    e.ValidateOK = false;
                    return;
                }

                if (TalveBex.Common.SqlHelper.Exists("CostType", "Desc", m_DescTB.Text.Trim(), "ID", Id))
                {
                    e.ErrorString = "این نوع هزینه قبلا ثبت شده است";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
