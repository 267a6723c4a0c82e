/*
 * Dialog that creates or edits one POS record: a posId of 0 means a new record, any other value
 * loads that record's fields into the controls when the form loads. Choosing a device rebuilds the
 * connection-type list, and choosing a connection type switches between the IP box and the
 * COM-port controls, so the device must be set before the connection type and method. The
 * validator runs custom checks on the name and IP boxes before a test send or a save. OK builds a
 * Pos from the controls and either inserts it or updates the existing record.
 */
namespace TalveBex.Framework
{
    using ValdaLor.Classes;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using TalveBex.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;
    using Ygl0dgvIcbWMIV4FBHa7;

    public class PosAddForm : LocalForm
    {
        private Button okButton;
        private IContainer components;
        private System.Windows.Forms.ComboBox comPortComboBox;
        private System.Windows.Forms.ComboBox deviceComboBox;
        /// <summary>
        /// Record id passed to the constructor; 0 selects insert mode, and it is also handed to the
        /// duplicate-name check.
        /// </summary>
        private int posId;
        private System.Windows.Forms.ComboBox methodComboBox;
        private System.Windows.Forms.Label ipLabel;
        private System.Windows.Forms.Label deviceLabel;
        private System.Windows.Forms.Label methodLabel;
        private System.Windows.Forms.Label connectionTypeLabel;
        private System.Windows.Forms.Label terminalLabel;
        private System.Windows.Forms.Label resultLabel;
        private Button cancelButton;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label comPortLabel;
        private System.Windows.Forms.GroupBox posGroupBox;
        private System.Windows.Forms.TextBox ipTextBox;
        private System.Windows.Forms.TextBox terminalTextBox;
        private Button testButton;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.ComboBox connectionTypeComboBox;
        /// <summary>
        /// Validates the controls marked required in InitializeComponent and raises ValidatePro so
        /// this form can replace the default check for some of them.
        /// </summary>
        private ValidatorExtender validator;
        private Button refreshPortsButton;

        public PosAddForm(int id)
        {
            this.InitializeComponent();
            this.posId = id;
        }

        /// <summary>
        /// When the control's Name matches one of the two strings, PerformDefault is turned off and
        /// this code decides the result; other controls keep the validator's default check.
        /// </summary>
        private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62092119))
            {
                e.PerformDefault = false;
                // The empty-name test reads the raw text, while the duplicate lookup uses the
                // trimmed text, the same form OkButton_Click saves.
                if (this.nameTextBox.Text == "")
                {
                    e.ErrorString = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216409121);
                    e.ValidateOK = false;
                }
                else if (Pos.CheckDuplicate(this.posId, this.nameTextBox.Text.Trim()))
                {
                    e.ErrorString = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541999455);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 314336435))
            {
                e.PerformDefault = false;
                // This check runs for every connection type, so the IP box must pass IsValidIP
                // even while it is disabled for a COM connection.
                if (!Internet.IsValidIP(this.ipTextBox.Text))
                {
                    e.ErrorString = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1377505380);
                    e.ValidateOK = false;
                }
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

        /// <summary>
        /// Connection types depend on the device index: two entries for most devices, three for
        /// index 2 and four for index 3. Setting SelectedIndex to 0 after Clear raises
        /// ConnectionTypeComboBox_SelectedIndexChanged, which enables the IP or COM controls to
        /// match.
        /// </summary>
        private void DeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.connectionTypeComboBox.Items.Clear();
            this.connectionTypeComboBox.Items.Add(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366748624));
            this.connectionTypeComboBox.Items.Add(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -60723935));
            if (this.deviceComboBox.SelectedIndex == 2)
            {
                this.connectionTypeComboBox.Items.Add(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464040115));
            }
            else if (this.deviceComboBox.SelectedIndex == 3)
            {
                this.connectionTypeComboBox.Items.Add(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -955980086));
                this.connectionTypeComboBox.Items.Add(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448480721));
            }
            this.connectionTypeComboBox.SelectedIndex = 0;
            // Device index 0 gets method index 1 and every other device gets method 0. This
            // overwrites any earlier method choice, so callers must set the method after the
            // device.
            if (this.deviceComboBox.SelectedIndex == 0)
            {
                this.methodComboBox.SelectedIndex = 1;
            }
            else
            {
                this.methodComboBox.SelectedIndex = 0;
            }
        }

        private void RefreshPortsButton_Click(object sender, EventArgs e)
        {
            this.LoadComPorts();
        }

        /// <summary>
        /// Called when a test send reports back; it turns the test button on again after TestPos
        /// disabled it.
        /// </summary>
        private void ShowResult(string result)
        {
            this.resultLabel.Text = result;
            this.testButton.Enabled = true;
        }

        private void PosAddForm_Load(object sender, EventArgs e)
        {
            this.LoadComPorts();
            foreach (string str in Pos.MethodList)
            {
                this.methodComboBox.Items.Add(str);
            }
            foreach (var device in Pos.PosDeviceList)
            {
                this.deviceComboBox.Items.Add(device.Name);
            }
            this.methodComboBox.SelectedIndex = 0;
            this.connectionTypeComboBox.SelectedIndex = 0;
            // Selecting device 0 raises DeviceComboBox_SelectedIndexChanged, which replaces the
            // connection types filled in by the designer and sets method index 1.
            this.deviceComboBox.SelectedIndex = 0;
            if (this.posId != 0)
            {
                Pos pos = Pos.Get(this.posId);
                this.nameTextBox.Text = pos.Name;
                // Stored ids are 1-based and combo indexes 0-based. The device is set first
                // because its change handler resets the connection type and method, which are then
                // restored from the record.
                this.deviceComboBox.SelectedIndex = pos.DeviceID - 1;
                // Keeps the index inside the list: with 4 methods, MethodID 2 gives index 1, while
                // MethodID 4 or 7 both give index 3, the last item.
                this.methodComboBox.SelectedIndex = (pos.MethodID < this.methodComboBox.Items.Count) ? (pos.MethodID - 1) : (this.methodComboBox.Items.Count - 1);
                this.connectionTypeComboBox.SelectedIndex = pos.ConType - 1;
                this.comPortComboBox.Text = pos.Com;
                this.ipTextBox.Text = pos.IP;
                this.terminalTextBox.Text = pos.Terminal;
            }
        }

        /// <summary>
        /// Builds and places the controls and hooks up the handlers. The name and IP boxes are
        /// marked required, and OK and Cancel become the form's Accept and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PosAddForm));
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.posGroupBox = new System.Windows.Forms.GroupBox();
            this.methodComboBox = new System.Windows.Forms.ComboBox();
            this.methodLabel = new System.Windows.Forms.Label();
            this.testButton = new Button();
            this.resultLabel = new System.Windows.Forms.Label();
            this.refreshPortsButton = new Button();
            this.comPortComboBox = new System.Windows.Forms.ComboBox();
            this.connectionTypeComboBox = new System.Windows.Forms.ComboBox();
            this.connectionTypeLabel = new System.Windows.Forms.Label();
            this.deviceComboBox = new System.Windows.Forms.ComboBox();
            this.deviceLabel = new System.Windows.Forms.Label();
            this.terminalTextBox = new System.Windows.Forms.TextBox();
            this.terminalLabel = new System.Windows.Forms.Label();
            this.ipTextBox = new System.Windows.Forms.TextBox();
            this.ipLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.comPortLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.validator = new ValidatorExtender(this.components);
            this.posGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.Location = new Point(0xc4, 0x149);
            this.okButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107172678);
            this.okButton.Size = new Size(0x4b, 0x17);
            this.okButton.TabIndex = 1;
            this.okButton.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758550880);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(0x115, 0x149);
            this.cancelButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318070973);
            this.cancelButton.Size = new Size(0x4b, 0x17);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448075509);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            this.posGroupBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.posGroupBox.Controls.Add(this.methodComboBox);
            this.posGroupBox.Controls.Add(this.methodLabel);
            this.posGroupBox.Controls.Add(this.testButton);
            this.posGroupBox.Controls.Add(this.resultLabel);
            this.posGroupBox.Controls.Add(this.refreshPortsButton);
            this.posGroupBox.Controls.Add(this.comPortComboBox);
            this.posGroupBox.Controls.Add(this.connectionTypeComboBox);
            this.posGroupBox.Controls.Add(this.connectionTypeLabel);
            this.posGroupBox.Controls.Add(this.deviceComboBox);
            this.posGroupBox.Controls.Add(this.deviceLabel);
            this.posGroupBox.Controls.Add(this.terminalTextBox);
            this.posGroupBox.Controls.Add(this.terminalLabel);
            this.posGroupBox.Controls.Add(this.ipTextBox);
            this.posGroupBox.Controls.Add(this.ipLabel);
            this.posGroupBox.Controls.Add(this.nameTextBox);
            this.posGroupBox.Controls.Add(this.comPortLabel);
            this.posGroupBox.Controls.Add(this.nameLabel);
            this.posGroupBox.Location = new Point(12, 12);
            this.posGroupBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5529781);
            this.posGroupBox.Size = new Size(340, 0x137);
            this.posGroupBox.TabIndex = 0;
            this.posGroupBox.TabStop = false;
            this.posGroupBox.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -955979892);
            this.methodComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -631804102);
            this.methodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.methodComboBox.FormattingEnabled = true;
            this.methodComboBox.Location = new Point(0x2f, 0x3a);
            this.methodComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483201738);
            this.methodComboBox.Size = new Size(0xa5, 0x15);
            this.methodComboBox.TabIndex = 1;
            this.methodLabel.AutoSize = true;
            this.methodLabel.Location = new Point(0xda, 0x3d);
            this.methodLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807991034);
            this.methodLabel.Size = new Size(0x4a, 13);
            this.methodLabel.TabIndex = 0x18;
            this.methodLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517711890);
            this.testButton.AccessibleName = "";
            this.testButton.Location = new Point(0x2f, 220);
            this.testButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872727010);
            this.testButton.Size = new Size(0xa5, 0x17);
            this.testButton.TabIndex = 9;
            this.testButton.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596564406);
            this.testButton.UseVisualStyleBackColor = true;
            this.testButton.Click += new EventHandler(this.TestButton_Click);
            this.resultLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            this.resultLabel.Location = new Point(0x2f, 0xf6);
            this.resultLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1044698330);
            this.resultLabel.Size = new Size(0x114, 0x33);
            this.resultLabel.TabIndex = 10;
            this.resultLabel.TextAlign = ContentAlignment.MiddleRight;
            this.refreshPortsButton.AccessibleName = "";
            this.refreshPortsButton.Image = Resources.Refresh_13;
            this.refreshPortsButton.Location = new Point(20, 0x8b);
            this.refreshPortsButton.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968665877);
            this.refreshPortsButton.Size = new Size(0x15, 0x15);
            this.refreshPortsButton.TabIndex = 5;
            this.refreshPortsButton.UseVisualStyleBackColor = true;
            this.refreshPortsButton.Click += new EventHandler(this.RefreshPortsButton_Click);
            this.comPortComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483201626);
            this.comPortComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comPortComboBox.FormattingEnabled = true;
            this.comPortComboBox.Location = new Point(0x2f, 0x8b);
            this.comPortComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 314336583);
            this.comPortComboBox.Size = new Size(0xa5, 0x15);
            this.comPortComboBox.TabIndex = 6;
            this.connectionTypeComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 276003748);
            this.connectionTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.connectionTypeComboBox.FormattingEnabled = true;
            this.connectionTypeComboBox.Items.AddRange(new object[] { QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224583919), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198719072) });
            this.connectionTypeComboBox.Location = new Point(0x2f, 0x70);
            this.connectionTypeComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2139405082);
            this.connectionTypeComboBox.Size = new Size(0xa5, 0x15);
            this.connectionTypeComboBox.TabIndex = 4;
            this.connectionTypeComboBox.SelectedIndexChanged += new EventHandler(this.ConnectionTypeComboBox_SelectedIndexChanged);
            this.connectionTypeLabel.AutoSize = true;
            this.connectionTypeLabel.Location = new Point(0xda, 0x73);
            this.connectionTypeLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198720522);
            this.connectionTypeLabel.Size = new Size(0x35, 13);
            this.connectionTypeLabel.TabIndex = 11;
            this.connectionTypeLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2139405162);
            this.deviceComboBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1077264414);
            this.deviceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.deviceComboBox.FormattingEnabled = true;
            this.deviceComboBox.Location = new Point(0x2f, 0x55);
            this.deviceComboBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2134213032);
            this.deviceComboBox.Size = new Size(0xa5, 0x15);
            this.deviceComboBox.TabIndex = 3;
            this.deviceComboBox.SelectedIndexChanged += new EventHandler(this.DeviceComboBox_SelectedIndexChanged);
            this.deviceLabel.AutoSize = true;
            this.deviceLabel.Location = new Point(0xda, 0x58);
            this.deviceLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722142528);
            this.deviceLabel.Size = new Size(0x5f, 13);
            this.deviceLabel.TabIndex = 11;
            this.deviceLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967512540);
            this.terminalTextBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1149971698);
            this.terminalTextBox.Enabled = false;
            this.terminalTextBox.Location = new Point(0x2f, 0xc1);
            this.terminalTextBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1548715802);
            this.terminalTextBox.Size = new Size(0xa5, 0x15);
            this.terminalTextBox.TabIndex = 8;
            this.terminalLabel.AutoSize = true;
            this.terminalLabel.Enabled = false;
            this.terminalLabel.Location = new Point(0xda, 0xc4);
            this.terminalLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123790285);
            this.terminalLabel.Size = new Size(0x2b, 13);
            this.terminalLabel.TabIndex = 7;
            this.terminalLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464041489);
            this.ipTextBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347839258);
            this.ipTextBox.Location = new Point(0x2f, 0xa6);
            this.ipTextBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 348045586);
            validator.SetRequired(this.ipTextBox, true);
            this.ipTextBox.RightToLeft = RightToLeft.No;
            this.ipTextBox.Size = new Size(0xa5, 0x15);
            this.ipTextBox.TabIndex = 7;
            this.ipLabel.AutoSize = true;
            this.ipLabel.Location = new Point(0xda, 0xa9);
            this.ipLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 101486472);
            this.ipLabel.Size = new Size(0x31, 13);
            this.ipLabel.TabIndex = 7;
            this.ipLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -947505026);
            this.nameTextBox.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 876636460);
            this.nameTextBox.Location = new Point(0x2f, 0x1f);
            this.nameTextBox.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875042744);
            validator.SetRequired(this.nameTextBox, true);
            this.nameTextBox.Size = new Size(0xa5, 0x15);
            this.nameTextBox.TabIndex = 0;
            this.comPortLabel.AutoSize = true;
            this.comPortLabel.Location = new Point(0xda, 0x8e);
            this.comPortLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -344324627);
            this.comPortLabel.Size = new Size(0x36, 13);
            this.comPortLabel.TabIndex = 0;
            this.comPortLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464041907);
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(0xda, 0x22);
            this.nameLabel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416364146);
            this.nameLabel.Size = new Size(0x49, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758085964);
            this.validator.ValidatePro += new EventHandler<ValidateProEventArgs>(this.Validator_ValidatePro);
            base.AcceptButton = this.okButton;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelButton;
            base.ClientSize = new Size(0x16c, 0x16c);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.cancelButton);
            base.Controls.Add(this.posGroupBox);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321585964));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462447939);
            this.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -242316647);
            base.Load += new EventHandler(this.PosAddForm_Load);
            this.posGroupBox.ResumeLayout(false);
            this.posGroupBox.PerformLayout();
            base.ResumeLayout(false);
        }

        private void LoadComPorts()
        {
            // Lists the serial port names the system reports. If there are none, nothing is
            // selected and the COM text stays empty.
            this.comPortComboBox.Items.Clear();
            foreach (string str in SerialPort.GetPortNames())
            {
                this.comPortComboBox.Items.Add(str);
            }
            if (this.comPortComboBox.Items.Count > 0)
            {
                this.comPortComboBox.SelectedIndex = 0;
            }
        }

        private void Pos_ResultReceived(string result)
        {
            this.ShowResult(result);
        }

        /// <summary>
        /// Builds a temporary Pos that is not saved, with 1-based ids taken from the combo indexes,
        /// and sends the amount. The test button stays disabled until ResultReceived reaches
        /// ShowResult.
        /// </summary>
        private void TestPos(double amount)
        {
            this.resultLabel.Text = "";
            if (this.validator.Validate())
            {
                this.resultLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899961236);
                this.testButton.Enabled = false;
                Pos pos = new Pos {
                    MethodID = this.methodComboBox.SelectedIndex + 1,
                    DeviceID = this.deviceComboBox.SelectedIndex + 1,
                    ConType = this.connectionTypeComboBox.SelectedIndex + 1,
                    IP = this.ipTextBox.Text,
                    Com = this.comPortComboBox.Text,
                    Terminal = this.terminalTextBox.Text
                };
                pos.ResultReceived += new Pos.ResultReceivedHandler(this.Pos_ResultReceived);
                pos.PosSend(amount);
            }
        }

        private void TestButton_Click(object sender, EventArgs e)
        {
            this.resultLabel.Text = "";
            if (this.validator.Validate())
            {
                // The test always sends an amount of -1.0.
                this.TestPos(-1.0);
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (this.validator.Validate())
            {
                // The name is trimmed. Status, BankID and Default always get the same values
                // whether the record is new or being edited.
                Pos pos = new Pos(0, this.nameTextBox.Text.Trim()) {
                    MethodID = this.methodComboBox.SelectedIndex + 1,
                    DeviceID = this.deviceComboBox.SelectedIndex + 1,
                    Terminal = this.terminalTextBox.Text.Trim(),
                    ConType = this.connectionTypeComboBox.SelectedIndex + 1,
                    Com = this.comPortComboBox.Text.Trim(),
                    IP = this.ipTextBox.Text.Trim(),
                    Status = true,
                    BankID = 0,
                    Default = 1
                };
                if (this.posId == 0)
                {
                    Pos.Insert(pos);
                }
                else
                {
                    // The id is set on the object before Update, because the constructor above was
                    // given 0.
                    pos.ID = this.posId;
                    Pos.Update(pos);
                }
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void ConnectionTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This case only exists for device index 2, whose third connection type is added in
            // DeviceComboBox_SelectedIndexChanged.
            if ((this.deviceComboBox.SelectedIndex == 2) && (this.connectionTypeComboBox.SelectedIndex == 2))
            {
                this.ipLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435058269);
                this.ipTextBox.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1746859065);
            }
            else
            {
                this.ipLabel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517712224);
                // The default IP text is written only for new records, so changing the connection
                // type while editing keeps the IP already entered.
                if (this.posId == 0)
                {
                    this.ipTextBox.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416963810);
                }
            }
            // Both control groups are turned on first, then one of them is turned off below.
            this.ipLabel.Enabled = this.ipTextBox.Enabled = true;
            this.comPortLabel.Enabled = this.comPortComboBox.Enabled = this.refreshPortsButton.Enabled = true;
            // Connection types 0 and 2 use the IP box and disable the COM port and refresh button;
            // types 1 and 3 disable the IP box instead.
            if ((this.connectionTypeComboBox.SelectedIndex == 0) || (this.connectionTypeComboBox.SelectedIndex == 2))
            {
                this.comPortLabel.Enabled = this.comPortComboBox.Enabled = this.refreshPortsButton.Enabled = false;
            }
            else
            {
                this.ipLabel.Enabled = this.ipTextBox.Enabled = false;
            }
        }
    }
}
