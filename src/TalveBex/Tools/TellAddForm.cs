/*
 * A dialog for adding or editing one phone-contact row in TX_TELNUMBER. Form_Load fills the
 * category combo from a query and, when id is non-zero, copies that row into the text boxes.
 * btn_OK_Click runs validatorExtender1, which calls validatorExtender1_ValidatePro for the
 * required controls, then inserts a row with a new key or updates the row whose key is id. Each
 * handler opens the shared SqlHelper connection through Utils.OpenConnection and closes it itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using System.Resources;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Tools
{
    /// <summary>
    /// TellAddForm 的摘要说明。
    /// </summary>
    public class TellAddForm : LocalForm
    {
        #region 私有成员
        /// <summary>
        /// 标识，0：增加，0以上：修改
        /// </summary>
        private int id;
        /// <summary>
        /// 必须组件
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TextBox txt_Name;
        private TextBox txt_TellNumber;
        private TextBox txt_TellNumber2;
        private TextBox txt_Note;
        private EasyCompletionComboBox txt_Level;
        private Label lb_Name;
        private Label lb_TellName;
        private Label lb_TellNumber;
        private Label lb_Note;
        private Label lb_Addr;
        private TextBox txt_Addr;
        private GroupBox groupBox1;
        private Label lb_Level;
        private ValidatorExtender validatorExtender1;
        private Button btn_OK;
        private Button btn_Cancel;
        
        /// <summary>
        /// One entry per category row. LList_TellLevel is filled in the same order as
        /// txt_Level.Items, so index i in the list pairs with item i in the combo.
        /// </summary>
        private struct TellLevel
        {
            public string name;
        }
        private List<TellLevel> LList_TellLevel = new List<TellLevel>();
        #endregion 

        #region 构造函数
        /// <summary>
        /// Stores the row key before Load fires, so Form_Load and btn_OK_Click can choose between
        /// add mode (0) and edit mode.
        /// </summary>
        public TellAddForm(int i)
        {
            InitializeComponent();
            this.id = i;
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TellAddForm));
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_Addr = new System.Windows.Forms.TextBox();
            this.lb_Addr = new System.Windows.Forms.Label();
            this.txt_Level = new EasyCompletionComboBox();
            this.txt_Note = new System.Windows.Forms.TextBox();
            this.txt_TellNumber2 = new System.Windows.Forms.TextBox();
            this.lb_Name = new System.Windows.Forms.Label();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.lb_TellName = new System.Windows.Forms.Label();
            this.lb_Level = new System.Windows.Forms.Label();
            this.txt_TellNumber = new System.Windows.Forms.TextBox();
            this.lb_TellNumber = new System.Windows.Forms.Label();
            this.lb_Note = new System.Windows.Forms.Label();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(340, 232);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 8;
            this.btn_OK.Text = "确定";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(421, 232);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 9;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txt_Addr);
            this.groupBox1.Controls.Add(this.lb_Addr);
            this.groupBox1.Controls.Add(this.txt_Level);
            this.groupBox1.Controls.Add(this.txt_Note);
            this.groupBox1.Controls.Add(this.txt_TellNumber2);
            this.groupBox1.Controls.Add(this.lb_Name);
            this.groupBox1.Controls.Add(this.txt_Name);
            this.groupBox1.Controls.Add(this.lb_TellName);
            this.groupBox1.Controls.Add(this.lb_Level);
            this.groupBox1.Controls.Add(this.txt_TellNumber);
            this.groupBox1.Controls.Add(this.lb_TellNumber);
            this.groupBox1.Controls.Add(this.lb_Note);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(484, 214);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "通知信息";
            // 
            // txt_Addr
            // 
            txt_Addr.AccessibleName = "地址";
            this.txt_Addr.Location = new System.Drawing.Point(21, 117);
            this.txt_Addr.MaxLength = 255;
            this.txt_Addr.Multiline = true;
            this.txt_Addr.Name = "txt_Addr";
            this.txt_Addr.Size = new System.Drawing.Size(376, 76);
            this.txt_Addr.TabIndex = 5;
            // 
            // lb_Addr
            // 
            this.lb_Addr.AutoSize = true;
            this.lb_Addr.Location = new System.Drawing.Point(403, 120);
            this.lb_Addr.Name = "lb_Addr";
            this.lb_Addr.Size = new System.Drawing.Size(51, 13);
            this.lb_Addr.TabIndex = 47;
            this.lb_Addr.Text = "段.弹.卡";
            // 
            // txt_Level
            // 
            txt_Level.AccessibleName = "类别";
            this.txt_Level.FormattingEnabled = true;
            this.txt_Level.HighlightMatches = false;
            this.txt_Level.Location = new System.Drawing.Point(232, 36);
            this.txt_Level.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.txt_Level.Name = "txt_Level";
            this.validatorExtender1.SetRequired(this.txt_Level, true);
            this.txt_Level.Size = new System.Drawing.Size(165, 21);
            this.txt_Level.TabIndex = 0;
            // 
            // txt_Note
            // 
            txt_Note.AccessibleName = "描述";
            this.txt_Note.Location = new System.Drawing.Point(21, 90);
            this.txt_Note.MaxLength = 255;
            this.txt_Note.Name = "txt_Note";
            this.txt_Note.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Note.Size = new System.Drawing.Size(165, 21);
            this.txt_Note.TabIndex = 4;
            // 
            // txt_TellNumber2
            // 
            txt_TellNumber2.AccessibleName = "电话号码";
            this.txt_TellNumber2.Location = new System.Drawing.Point(21, 63);
            this.txt_TellNumber2.MaxLength = 255;
            this.txt_TellNumber2.Name = "txt_TellNumber2";
            this.txt_TellNumber2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_TellNumber2.Size = new System.Drawing.Size(165, 21);
            this.txt_TellNumber2.TabIndex = 2;
            // 
            // lb_Name
            // 
            this.lb_Name.AutoSize = true;
            this.lb_Name.Location = new System.Drawing.Point(192, 93);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(36, 13);
            this.lb_Name.TabIndex = 0;
            this.lb_Name.Text = "描述";
            // 
            // txt_Name
            // 
            txt_Name.AccessibleName = "个人姓名";
            this.txt_Name.Location = new System.Drawing.Point(232, 90);
            this.txt_Name.MaxLength = 255;
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Name.Size = new System.Drawing.Size(165, 21);
            this.txt_Name.TabIndex = 3;
            // 
            // lb_TellName
            // 
            this.lb_TellName.AutoSize = true;
            this.lb_TellName.Location = new System.Drawing.Point(403, 93);
            this.lb_TellName.Name = "lb_TellName";
            this.lb_TellName.Size = new System.Drawing.Size(39, 13);
            this.lb_TellName.TabIndex = 0;
            this.lb_TellName.Text = "姓名";
            // 
            // lb_TellNumber
            // 
            this.lb_TellNumber.AutoSize = true;
            this.lb_TellNumber.Location = new System.Drawing.Point(192, 66);
            this.lb_TellNumber.Name = "lb_TellNumber";
            this.lb_TellNumber.Size = new System.Drawing.Size(32, 13);
            this.lb_TellNumber.TabIndex = 0;
            this.lb_TellNumber.Text = "号码";
            // 
            // lb_Level
            // 
            this.lb_Level.AutoSize = true;
            this.lb_Level.Location = new System.Drawing.Point(403, 39);
            this.lb_Level.Name = "lb_Level";
            this.lb_Level.Size = new System.Drawing.Size(31, 13);
            this.lb_Level.TabIndex = 0;
            this.lb_Level.Text = "类别";
            // 
            // txt_TellNumber
            // 
            txt_TellNumber.AccessibleName = "手机号";
            this.txt_TellNumber.Location = new System.Drawing.Point(232, 63);
            this.txt_TellNumber.MaxLength = 255;
            this.txt_TellNumber.Name = "txt_TellNumber";
            this.validatorExtender1.SetRequired(this.txt_TellNumber, true);
            this.txt_TellNumber.Size = new System.Drawing.Size(165, 21);
            this.txt_TellNumber.TabIndex = 1;
            // 
            // lb_Note
            // 
            this.lb_Note.AutoSize = true;
            this.lb_Note.Location = new System.Drawing.Point(403, 66);
            this.lb_Note.Name = "lb_Note";
            this.lb_Note.Size = new System.Drawing.Size(58, 13);
            this.lb_Note.TabIndex = 0;
            this.lb_Note.Text = "单位、备注";
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new System.EventHandler<ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            // 
            // TellAddForm
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(508, 267);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TellAddForm";
            this.Text = "通知人";
            this.Load += new System.EventHandler(this.Form_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region 加载、退出、确定、数据验证


        /// <summary>
        /// 加载事件函数
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            // For each category row, the OTHER_ERR value goes into LList_TellLevel and the
            // OTHER_ERRINFO text becomes a combo item.
            OleDbDataReader dr = new OleDbCommand(SQLString.SQLStringTX.TELLERRORLEVEL, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                TellLevel a;
                a.name = dr[SQLString.SQLStringTX.OTHER_ERR].ToString();
                this.LList_TellLevel.Add(a);
                this.txt_Level.Items.Add(dr[SQLString.SQLStringTX.OTHER_ERRINFO].ToString());
            }
            dr.Close();
            // Edit mode reads the row by its key and copies each column into its box. The stored
            // category is written to txt_Level.Text rather than picked by index.
            if (this.id != 0)
            {
                dr = new OleDbCommand("select * from TX_TELNUMBER where TX_PKID = " + this.id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                this.txt_TellNumber.Text = dr[SQLString.SQLStringTX.OTHER_TEL].ToString();
                this.txt_TellNumber2.Text = dr[SQLString.SQLStringTX.OTHER_TEL2].ToString();
                this.txt_Name.Text = dr[SQLString.SQLStringTX.OTHER_TELNAME].ToString();
                this.txt_Note.Text = dr[SQLString.SQLStringTX.OTHER_NOTE].ToString();
                this.txt_Level.Text = dr[SQLString.SQLStringTX.OTHER_ERR_SELECT].ToString();
                this.txt_Addr.Text = dr[SQLString.SQLStringTX.OTHER_TEL_ADDRESS].ToString();
                dr.Close();
            }
            else if (txt_Level.Items.Count > 0)
            {
                // Add mode preselects the first category so the required check passes by default.
                // With no categories the combo stays empty and validation reports the
                // empty-category error.
                this.txt_Level.SelectedIndex = 0;
            }
            // Closed here because btn_OK_Click reopens the connection for its own work.
            TalveBex.Common.SqlHelper.Connection.Close();
        }


        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only sets the result and closes; no connection is opened on this path.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // InitializeComponent marks txt_Level and txt_TellNumber as required, and their checks
            // live in validatorExtender1_ValidatePro. A failed check stops the save before the
            // connection opens.
            if (this.validatorExtender1.Validate() == false)
                return;
            Utils.OpenConnection();
          
            if (this.id == 0)
            {//增加功能
                OleDbCommand cmd = new OleDbCommand(SQLString.SQLStringTX.SELECTMAXTELNUMBER, TalveBex.Common.SqlHelper.Connection);
                // The new key is the current maximum plus one, for example 41 becomes 42. On an
                // empty table the scalar is DBNull, the int cast throws, and the catch falls back
                // to 1.
                int max = 1;
                try
                {
                    max = (int)cmd.ExecuteScalar() + 1;
                }
                catch
                {
                    max = 1;
                }

                cmd = new OleDbCommand(SQLString.SQLStringTX.INSERT_TELNUMBER, TalveBex.Common.SqlHelper.Connection);
                // OleDb binds parameters by position, not name, so they are added in the order the
                // placeholders appear in INSERT_TELNUMBER, with the key first.
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_ID, max);

                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_TEL, this.txt_TellNumber.Text.Trim());
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_TEL2, this.txt_TellNumber2.Text.Trim());
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_TELNAME, this.txt_Name.Text.Trim());
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_NOTE, this.txt_Note.Text.Trim());
                // The category text is passed untrimmed, unlike the other fields.
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_ERR_SELECT, this.txt_Level.Text);
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_TEL_ADDRESS, this.txt_Addr.Text.Trim());
                cmd.ExecuteNonQuery();
            }
            else
            {//修改功能
                OleDbCommand cmd = new OleDbCommand(SQLString.SQLStringTX.UPDATE_TELNUMBER, TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_TEL, this.txt_TellNumber.Text.Trim());
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_TEL2, this.txt_TellNumber2.Text.Trim());
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_TELNAME, this.txt_Name.Text.Trim());
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_NOTE, this.txt_Note.Text.Trim());
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_ERR_SELECT, this.txt_Level.Text);
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_TEL_ADDRESS, this.txt_Addr.Text.Trim());
                // The key is added last to match its position in UPDATE_TELNUMBER, presumably its
                // WHERE clause.
                cmd.Parameters.AddWithValue(SQLString.SQLStringTX.OTHER_ID, this.id);
                cmd.ExecuteNonQuery();
            }
          
            TalveBex.Common.SqlHelper.Connection.Close();
            // Lets whoever opened the dialog tell that a save happened, as opposed to Cancel.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        #region 数据验证

        private void validatorExtender1_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // Dispatches by control Name. PerformDefault is set to false so this handler decides
            // the result for these two controls.
            if (e.Control.Name == "txt_Level")
            {
                e.PerformDefault = false;
                if (this.txt_Level.Text.Trim() == "")
                {
                    e.ErrorString = "类别不能为空！";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_TellNumber")
            {
                e.PerformDefault = false;
                if (this.txt_TellNumber.Text.Trim() == "")
                {
                    e.ErrorString = "手机号不能为空！";
                    e.ValidateOK = false;
                    return;
                }
                else if (TalveBex.Common.SqlHelper.Exists(SQLString.SQLStringTX.SELECT_TELNUMBER, SQLString.SQLStringTX.OTHER_TEL, this.txt_TellNumber.Text.Trim(), SQLString.SQLStringTX.OTHER_ID, this.id) == true)
                {
                    e.ErrorString = "该号码已经存在！";
                    e.ValidateOK = false;
                }
            }
        }

        #endregion

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // components holds validatorExtender1, so disposing the container releases it along
            // with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion



    }
}
