/*
 * A settings dialog that reads a two-character flag string from the database, shows each character
 * as one checkbox, and writes the string back on OK. Load reads the flags through the shared
 * SqlHelper connection. The OK handler rebuilds the string in the same character order and saves
 * it. Cancel closes the dialog without writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.ComponentModel;
using ValdaLor.Forms;
using ValdaLor.Code;

namespace TalveBex.Setting
{
    public class SanavatIncludedForm : LocalForm
    {
        private IContainer components;
        private Button okButton;
        private Button cancelButton;
        private GroupBox optionsGroupBox;
        private CheckBox firstOptionCheckBox;
        private CheckBox secondOptionCheckBox;


        public SanavatIncludedForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the first row's column is used. Character 0 drives the first checkbox and character
        /// 1 drives the second. If the stored value is shorter than two characters, the indexing
        /// throws.
        /// </summary>
        private void SanavatIncludedForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967826972), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            reader.Read();
            string flags = reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102587705)].ToString();

            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Only the character '1' checks a box. Any other character leaves the box unchecked,
            // as the designer created it.
            if (flags[0] == '1')
                firstOptionCheckBox.Checked = true;
            if (flags[1] == '1')
                secondOptionCheckBox.Checked = true;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // One fragment per checkbox is appended, first then second, so the positions match
            // what Load reads.
            string flags = "";
            if (firstOptionCheckBox.Checked)
                flags += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355057063);
            else
                flags += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065779664);
            if (secondOptionCheckBox.Checked)
                flags += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922747036);
            else
                flags += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590777060);
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793303523), TalveBex.Common.SqlHelper.Connection);
            // The flags go in as a command parameter rather than being placed into the SQL text.
            command.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963897740), flags);
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The dialog reports OK only after the update has run.
            DialogResult = DialogResult.OK;
            Close();
        }





        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both checkboxes sit inside the group box, which is anchored on all sides so it stretches
        /// with the form. Enter and Esc map to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SanavatIncludedForm));
            okButton = new Button();
            cancelButton = new Button();
            optionsGroupBox = new GroupBox();
            secondOptionCheckBox = new CheckBox();
            firstOptionCheckBox = new CheckBox();
            optionsGroupBox.SuspendLayout();
            SuspendLayout();
            okButton.Anchor = AnchorStyles.Bottom;
            okButton.Location = new Point(216, 120);
            okButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593051722);
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 1;
            okButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632389366);
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += okButton_Click;
            cancelButton.Anchor = AnchorStyles.Bottom;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(297, 120);
            cancelButton.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114905448);
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 2;
            cancelButton.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915153933);
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += cancelButton_Click;
            optionsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            optionsGroupBox.Controls.Add(secondOptionCheckBox);
            optionsGroupBox.Controls.Add(firstOptionCheckBox);
            optionsGroupBox.Location = new Point(12, 12);
            optionsGroupBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922751364);
            optionsGroupBox.Size = new Size(360, 102);
            optionsGroupBox.TabIndex = 0;
            optionsGroupBox.TabStop = false;
            optionsGroupBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2058085866);
            secondOptionCheckBox.AutoSize = true;
            secondOptionCheckBox.Location = new Point(147, 62);
            secondOptionCheckBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -27106968);
            secondOptionCheckBox.Size = new Size(179, 17);
            secondOptionCheckBox.TabIndex = 0;
            secondOptionCheckBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -955005600);
            secondOptionCheckBox.UseVisualStyleBackColor = true;
            firstOptionCheckBox.AutoSize = true;
            firstOptionCheckBox.Location = new Point(155, 31);
            firstOptionCheckBox.Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878003722);
            firstOptionCheckBox.Size = new Size(171, 17);
            firstOptionCheckBox.TabIndex = 0;
            firstOptionCheckBox.Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2059105974);
            firstOptionCheckBox.UseVisualStyleBackColor = true;
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(384, 155);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            Controls.Add(optionsGroupBox);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719793766));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216679617);
            Text = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107920138);
            Load += SanavatIncludedForm_Load;
            optionsGroupBox.ResumeLayout(false);
            optionsGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}
