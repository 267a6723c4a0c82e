/*
 * A dialog for editing one stock detail line: the item name (read-only), a quantity, a type chosen
 * from the Sys_StoreType table, and a description. The constructor loads the type rows into
 * storeTypes and typeComboBox in the same order, then fills the fields from its arguments. OK runs
 * validatorExtender1, and the ValidatePro handler replaces the default checks for the type and
 * amount fields. Only when validation passes are the Return* properties set and the dialog closed
 * with DialogResult.OK, so callers should read those properties only after an OK result.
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

namespace TalveBex.Storehouse
{
    public class DetailStoreEditForm : LocalForm
    {
        // Fields
        private string returnAmount;
        /// <summary>
        /// Set only in okButton_Click, together with the other return fields.
        /// </summary>
        private int returnSID;
        private string returnSName;
        private string returnDesc;
        /// <summary>
        /// Kept parallel to typeComboBox.Items, so index i refers to the same row in both;
        /// okButton_Click relies on this to map SelectedIndex back to an ID.
        /// </summary>
        private List<StoreTypeItem> storeTypes;
        private IContainer components;
        private Button okButton;
        private Button cancelButton;
        private GroupBox groupBox1;
        private Label label2;
        private TextBox nameTextBox;
        private Label label1;
        private ValidatorExtender validatorExtender1;
        private ComboBox typeComboBox;
        private Label label6;
        private NumericTextBox amountTextBox;
        private TextBox descTextBox;
        private Label label5;

        // Properties
        public string ReturnAmount
        {
            get
            {
                return this.returnAmount;
            }
            set
            {
                this.returnAmount = value;
            }
        }

        public int ReturnSID
        {
            get
            {
                return this.returnSID;
            }
            set
            {
                this.returnSID = value;
            }
        }

        public string ReturnSName
        {
            get
            {
                return this.returnSName;
            }
            set
            {
                this.returnSName = value;
            }
        }

        public string ReturnDesc
        {
            get
            {
                return this.returnDesc;
            }
            set
            {
                this.returnDesc = value;
            }
        }

        // Constructors
        public DetailStoreEditForm(string name, double amount, int sID, string sName, string desc)
        {
            this.storeTypes = new List<StoreTypeItem>();
            // Must run before the loading loop, because the loop adds items to typeComboBox.
            this.InitializeComponent();
            // Opens the shared SqlHelper connection, which is closed again once the reader is
            // done.
            Utils.OpenConnection();
            // Loads only rows whose IISOf8akPlh is 0 or NULL.
            OleDbDataReader reader = new OleDbCommand("select * from Sys_StoreType where IISOf8akPlh=0 or IISOf8akPlh is null", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                StoreTypeItem storeType;
                // The direct cast requires the ID column to come back as an int; any other type
                // throws InvalidCastException.
                storeType.ID = (int)reader["ID"];
                storeType.Name = reader["Name"].ToString();
                this.storeTypes.Add(storeType);
                this.typeComboBox.Items.Add(reader["Name"].ToString());
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.nameTextBox.Text = name;
            this.amountTextBox.Text = amount.ToString();
            // Because the combo is a DropDownList, assigning Text selects the matching entry, so
            // SelectedIndex points at the row whose ID equals sID.
            this.typeComboBox.Text = this.storeTypes.Find(x => x.ID == sID).Name;
            this.descTextBox.Text = desc;
        }

        // Methods
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult tells the caller that nothing was accepted and the Return*
            // properties were left unset.
            this.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns validatorExtender1, so disposing it also disposes the extender.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DetailStoreEditForm_Load(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DetailStoreEditForm));
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.groupBox1 = new GroupBox();
            this.descTextBox = new TextBox();
            this.label5 = new Label();
            this.amountTextBox = new NumericTextBox();
            this.typeComboBox = new ComboBox();
            this.label6 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.nameTextBox = new TextBox();
            this.validatorExtender1 = new ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new Point(0xc1, 0xd5);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(0x4b, 0x17);
            this.okButton.TabIndex = 11;
            this.okButton.Text = "确定";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(0x112, 0xd5);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(0x4b, 0x17);
            this.cancelButton.TabIndex = 12;
            this.cancelButton.Text = "取消";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.descTextBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.amountTextBox);
            this.groupBox1.Controls.Add(this.typeComboBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nameTextBox);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x151, 0xc3);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "操作信息";
            this.descTextBox.AcceptsReturn = true;
            this.descTextBox.AccessibleName = "";
            this.descTextBox.Location = new Point(0x16, 110);
            this.descTextBox.Multiline = true;
            this.descTextBox.Name = "descTextBox";
            this.descTextBox.Size = new Size(0xe2, 0x41);
            this.descTextBox.TabIndex = 0x7b;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0xfe, 0x71);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x33, 13);
            this.label5.TabIndex = 0x7c;
            this.label5.Text = "规格型号";
            this.amountTextBox.AcceptNegative = false;
            this.amountTextBox.AccessibleName = "";
            this.amountTextBox.Format = "";
            this.amountTextBox.HasDecimal = true;
            this.amountTextBox.Location = new Point(0x53, 0x38);
            this.amountTextBox.MaxLength = 0x11;
            this.amountTextBox.Name = "textBox3";
            this.validatorExtender1.SetRequired(this.amountTextBox, true);
            this.amountTextBox.RightToLeft = RightToLeft.No;
            this.amountTextBox.Size = new Size(0xa5, 0x15);
            this.amountTextBox.TabIndex = 1;
            this.typeComboBox.AccessibleName = "";
            this.typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.typeComboBox.FormattingEnabled = true;
            this.typeComboBox.Location = new Point(0x53, 0x53);
            this.typeComboBox.Name = "typeComboBox";
            this.validatorExtender1.SetRequired(this.typeComboBox, true);
            this.typeComboBox.Size = new Size(0xa5, 0x15);
            this.typeComboBox.TabIndex = 0x3a;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0xfe, 0x56);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x2c, 13);
            this.label6.TabIndex = 0x3b;
            this.label6.Text = "类型1";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xfe, 0x3b);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x42, 13);
            this.label2.TabIndex = 0x39;
            this.label2.Text = "数 量";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0xfe, 0x20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2a, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "货 品";
            this.nameTextBox.AccessibleName = "";
            this.nameTextBox.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.nameTextBox.Location = new Point(0x53, 0x1d);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new Size(0xa5, 0x15);
            this.nameTextBox.TabIndex = 0;
            this.validatorExtender1.ValidatePro += new EventHandler<ValidateProEventArgs>(this.validatorExtender1_ValidatePro);
            base.AcceptButton = this.okButton;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelButton;
            base.ClientSize = new Size(0x169, 0xf8);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.cancelButton);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "LeaveStoreForm";
            this.Text = "领用出库";
            base.Load += new EventHandler(this.DetailStoreEditForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (this.validatorExtender1.Validate())
            {
                this.ReturnAmount = this.amountTextBox.Text;
                // SelectedIndex is valid here because the handler fails validation when it is -1;
                // for example, index 2 reads storeTypes[2].
                this.ReturnSID = this.storeTypes[this.typeComboBox.SelectedIndex].ID;
                this.ReturnSName = this.storeTypes[this.typeComboBox.SelectedIndex].Name;
                this.ReturnDesc = this.descTextBox.Text;
                this.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Setting PerformDefault to false replaces the extender's own check for the handled names,
        /// and ValidateOK is changed only on failure.
        /// </summary>
        private void validatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
        {
            double parsedAmount;
            if (e.Control.Name != "amountTextBox")
            {
                if (e.Control.Name == "typeComboBox")
                {
                    e.PerformDefault = false;
                    // An empty or blank selection gets one message, and text with no selected item
                    // gets another.
                    if (this.typeComboBox.Text.Trim() == "")
                    {
                        e.ErrorString = "请选择货品类型1";
                        e.ValidateOK = false;
                    }
                    else if (this.typeComboBox.SelectedIndex == -1)
                    {
                        e.ErrorString = "请选择正确货品类型1";
                        e.ValidateOK = false;
                    }
                }
                // Controls with other names keep the extender's default validation.
                return;
            }
            e.PerformDefault = false;
            if (this.amountTextBox.Text == "")
            {
                e.ErrorString = "请填写数量";
                e.ValidateOK = false;
            }
            else if (!double.TryParse(this.amountTextBox.Text, out parsedAmount))
            {
                e.ErrorString = "请输入正确的数量";
                e.ValidateOK = false;
            }
        }

        // Nested Types
        private struct StoreTypeItem
        {
            public int ID;
            public string Name;
        }
    }
}
