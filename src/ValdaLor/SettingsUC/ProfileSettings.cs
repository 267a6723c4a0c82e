/*
 * Lets a user edit the company details printed on invoices and previews the printout while they
 * edit. Init copies values from the parent form's DisplayInfo into the controls and only then
 * wires the selection handlers. Those handlers, and the Leave handler of the name, phone and
 * address boxes, write changes back into that DisplayInfo and call PrintMethod, which asks the
 * parent form for the printout and shows it in the embedded browser. Nothing is stored until the
 * save button is clicked. btnSaveProfile_Click then validates the tax fields, reads the controls
 * again, writes them to Utils.DisplayData and to one-row database tables, persists the data and
 * refreshes the main window.
 */
using System;
using ValdaLor;
using ValdaLor.Code;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using ValdaLor.Classes;

namespace ValdaLor.SettingsUC
{
    #region Class ProfileSettings

    public class ProfileSettings : UserControl
    {
        #region Fields

        /// <summary>
        /// Taken from parentFrm.Info in Init. The handlers edit it between saves so the preview
        /// reflects each change, but the save button reads the controls instead of this object.
        /// </summary>
        DisplayInfo info;
        /// <summary>
        /// Null until Init runs. PrintMethod checks it, so the VisibleChanged handler can fire
        /// before Init without failing.
        /// </summary>
        MainSettingsForm parentFrm;

        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private GroupBox gbInfo;
        private TextBox txtEconomicalCode;
        private TextBox txtShSh;
        private TextBox txtNationalCode;
        private Label lblEconomicalCode;
        private TextBox txtPostalCode;
        private Label lblShSh;
        private Label lblNationalCode;
        private Label lblPostalCode;
        private GroupBox gbProfileInfo;
        private ComboBox cmbShowAddress;
        private ComboBox cmbLogo;
        private ComboBox cmbShowTel;
        private PictureBox pbProfileLogo;
        private TextBox txtProfileAddress;
        private Label lblAddress;
        private CheckBox cbShowName;
        private TextBox txtProfileTel;
        private Label lblTel;
        private TextBox txtProfileName;
        private Label lblLogoHint;
        private Label lblLogo;
        private Label lblName;
        private GroupBox gbPreview;
        private WebBrowser wbPrintProfile;
        private OpenFileDialog openFileDialog1;
        private Button btnSaveProfile;
        private TextBox txtSellerText;
        private Label lblSeller;
        private Label lblCompanyType;
        private ComboBox cmbCompanyType;
        private TextBox txtPrivateKey;
        private TextBox txtYektaTax;
        private Label lblPrivateKey;
        private Label lblYektaTax;
        private CheckBox cbShowNameInDown;

        #endregion Fields

        #region Constructors

        public ProfileSettings()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        #region Public

        /// <summary>
        /// Must run before the control is used. Stored display codes are 1-based and become 0-based
        /// indices, so info.Logo of 3 selects index 2. cmbLogo holds five entries and the tel and
        /// address boxes three each. A code of 0 gives index -1, which means no selection. A code
        /// below 0, or above the entry count, makes SelectedIndex throw.
        /// </summary>
        public void Init(MainSettingsForm parent)
        {
            this.parentFrm = parent;
            this.info = this.parentFrm.Info;

            // Charge and Club builds retitle the logo box and hide the tax box, while Exchange
            // builds and the Order product only hide it. Hidden fields still receive the values
            // loaded below and are saved with them.
            if (TalveBex.AppConstants.SoftwareGroup == ValdaLor.Classes.Constants.SoftwareGroups.Charge)
            {
                this.gbProfileInfo.Text = "آرم در بالای فاکتور خروجی";
                this.gbInfo.Visible = false;
            }
            else if (TalveBex.AppConstants.SoftwareGroup == ValdaLor.Classes.Constants.SoftwareGroups.Club)
            {
                this.gbProfileInfo.Text = "آرم در بالای فاکتور خروجی";
                this.gbInfo.Visible = false;
            }
            else if (TalveBex.AppConstants.SoftwareGroup == ValdaLor.Classes.Constants.SoftwareGroups.Exchange || TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                this.gbInfo.Visible = false;
            }

            try
            {
                // Any exception from setting the location is dropped, so the remaining fields
                // still load.
                this.pbProfileLogo.ImageLocation = UiHelper.LogoPath;
            }
            catch { }

            this.txtProfileName.Text = info.NameText;
            this.txtProfileTel.Text = info.TelText;
            this.txtProfileAddress.Text = info.AddressText;

            this.txtPostalCode.Text = info.PostalCodeText;
            this.txtNationalCode.Text = info.NationalCodeText;
            this.txtShSh.Text = info.ShShText;
            this.txtEconomicalCode.Text = info.EconomicalCodeText;
            this.txtSellerText.Text = info.SellerText;
            this.cmbCompanyType.Text = info.CompanyType;
            this.txtYektaTax.Text = info.YektaTax;
            this.txtPrivateKey.Text = info.PrivateKey;

            this.cmbLogo.SelectedIndex = (info.Logo - 1);
            // Name and ShowNameInDown are stored as 2 for shown and 1 for hidden, so any value
            // above 1 ticks the box. The handlers and the save button write back the same 2 or 1.
            this.cbShowName.Checked = (info.Name > 1);
            this.cmbShowTel.SelectedIndex = (info.Tel - 1);
            this.cmbShowAddress.SelectedIndex = (info.Address - 1);
            this.cbShowNameInDown.Checked = (info.ShowNameInDown > 1);

            // Attached only after the values above are set, so loading the controls does not run
            // these handlers or rebuild the preview. cbShowNameInDown gets no handler, and its
            // state is only read on save.
            this.cbShowName.CheckedChanged += new EventHandler(cbShowName_CheckedChanged);
            this.cmbShowTel.SelectedIndexChanged += new EventHandler(cmbShowTel_SelectedIndexChanged);
            this.cmbShowAddress.SelectedIndexChanged += new EventHandler(cmbShowAddress_SelectedIndexChanged);
            this.cmbLogo.SelectedIndexChanged += new EventHandler(cmbLogo_SelectedIndexChanged);
        }

        /// <summary>
        /// Renders the string the parent form returns for argument 0 into the browser. Does nothing
        /// before Init has set parentFrm.
        /// </summary>
        public void PrintMethod()
        {
            if (parentFrm != null)
            {
                this.wbPrintProfile.DocumentText = this.parentFrm.PrintMethod(0);
            }
        }

        #endregion Public

        #region Privates

        /// <summary>
        /// Overwrites the file at UiHelper.LogoPath with the chosen image at once, without waiting
        /// for the save button. It then reloads the picture and the preview.
        /// </summary>
        private void pbProfileLogo_Click(object a, EventArgs c)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                File.Copy(this.openFileDialog1.FileName, UiHelper.LogoPath, true);
                this.pbProfileLogo.ImageLocation = UiHelper.LogoPath;

                PrintMethod();
            }
        }

        /// <summary>
        /// Shared by the name, phone and address boxes, whose Tag values 0, 1 and 2 from
        /// InitializeComponent choose the field to update. For example, leaving the phone box (Tag
        /// 1) copies its untrimmed text into info.TelText. Any other tag changes nothing but still
        /// refreshes the preview.
        /// </summary>
        private void txtProfileShow_Leave(object a, EventArgs c)
        {
            switch (((Control)a).Tag.ToString())
            {
                case "0":
                    info.NameText = ((Control)a).Text;
                    break;
                case "1":
                    info.TelText = ((Control)a).Text;
                    break;
                case "2":
                    info.AddressText = ((Control)a).Text;
                    break;
            }

            PrintMethod();
        }

        /// <summary>
        /// Keeps the 2/1 encoding that Init reads back.
        /// </summary>
        private void cbShowName_CheckedChanged(object a, EventArgs c)
        {
            info.Name = cbShowName.Checked ? 2 : 1;
            PrintMethod();
        }

        /// <summary>
        /// Converts the 0-based index back to the stored code, so the third entry (index 2) stores
        /// 3.
        /// </summary>
        private void cmbShowAddress_SelectedIndexChanged(object a, EventArgs c)
        {
            info.Address = cmbShowAddress.SelectedIndex + 1;
            PrintMethod();
        }

        private void cmbShowTel_SelectedIndexChanged(object a, EventArgs c)
        {
            info.Tel = cmbShowTel.SelectedIndex + 1;
            PrintMethod();
        }

        /// <summary>
        /// Same index-plus-one mapping as the other display boxes; the five logo entries give codes
        /// 1 to 5.
        /// </summary>
        private void cmbLogo_SelectedIndexChanged(object a, EventArgs c)
        {
            info.Logo = (cmbLogo.SelectedIndex + 1);
            PrintMethod();
        }

        /// <summary>
        /// Validates the tax code and key, and returns before anything is written if either check
        /// fails. After that, every value comes from the controls, trimmed, not from info.
        /// </summary>
        private void btnSaveProfile_Click(object a, EventArgs c)
        {
            #region مشخصات مالیاتی حافظه
            // A blank entry skips the check. Otherwise the trimmed text must be exactly 6
            // characters and, once uppercased, contain only A–Z and digits: "ab12cd" passes as
            // "AB12CD", while "ab-12c" fails on the dash. The value saved later is also
            // uppercased.
            if (txtYektaTax.Text.Trim() != "")
            {
                if (txtYektaTax.Text.Trim().Length != 6)
                {
                    MessageBoxFa.Show("کد حافظه مالیاتی باید 6 کارکتر باشد", "حافظه مالیاتی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                    return;
                }
                else
                {
                    Regex r = new Regex("^[A-Z0-9]+$");
                    if (!r.IsMatch(txtYektaTax.Text.Trim().ToUpper()))
                    {
                        MessageBoxFa.Show("کد حافظه مالیاتی باید از حروف انگلیسی و عدد باشد", "حافظه مالیاتی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                        return;
                    }
                }
            }
            #endregion

            #region کلید خصوصی حافظه
            // A non-blank key must begin with <RSAKeyValue> and end with </RSAKeyValue>, the shape
            // of the XML form of an RSA key. Nothing between the tags is checked.
            if (txtPrivateKey.Text.Trim() != "")
            {
                if (!txtPrivateKey.Text.Trim().StartsWith("<RSAKeyValue>"))
                {
                    MessageBoxFa.Show("شروع کلید خصوصی با فرمت نامطبوع است", "کلید خصوصی حافظه مالیاتی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                    return;
                }
                else if (!txtPrivateKey.Text.Trim().EndsWith("</RSAKeyValue>"))
                {
                    MessageBoxFa.Show("پایان کلید خصوصی با فرمت نامطبوع است", "کلید خصوصی حافظه مالیاتی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                    return;
                }
            }
            #endregion

            // The connection opened here is closed after the last table write below.
            Utils.OpenConnection();

            int logo = cmbLogo.SelectedIndex + 1;
            Utils.DisplayData.Logo = logo;
            // Each display code goes both to its named property and to a fixed slot in ShowValues:
            // logo 0, name 1, tel 2, address 3 and ShowNameInDown 93.
            Utils.DisplayData.ShowValues[0] = logo.ToString();

            int name = cbShowName.Checked ? 2 : 1;
            Utils.DisplayData.Name = name;
            Utils.DisplayData.ShowValues[1] = name.ToString();

            int tel = cmbShowTel.SelectedIndex + 1;
            Utils.DisplayData.Tel = tel;
            Utils.DisplayData.ShowValues[2] = tel.ToString();

            int address = cmbShowAddress.SelectedIndex + 1;
            Utils.DisplayData.Address = address;
            Utils.DisplayData.ShowValues[3] = address.ToString();

            int showNameInDown = cbShowNameInDown.Checked ? 2 : 1;
            Utils.DisplayData.ShowNameInDown = showNameInDown;
            Utils.DisplayData.ShowValues[93] = showNameInDown.ToString();

            Utils.DisplayData.NameText = txtProfileName.Text.Trim();
            // Each text field is kept as a one-row table that is dropped and recreated on every
            // save, so it holds only the latest value. Single quotes are doubled, so input a'b
            // becomes a''b inside the N'...' literal.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("if exists(select * from dbo.sysobjects where id = object_id(N'[Profile_Name]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) drop table Profile_Name; create table Profile_Name([Name] nvarchar(200) collate Persian_100_CI_AI null); insert into Profile_Name([Name]) values(N'" + txtProfileName.Text.Trim().Replace("'", "''") + @"')");

            Utils.DisplayData.TelText = txtProfileTel.Text.Trim();
            TalveBex.Common.SqlHelper.ExecuteNonQuery("if exists(select * from dbo.sysobjects where id = object_id(N'[Profile_Tel]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) drop table Profile_Tel; create table Profile_Tel([Tel] nvarchar(200) collate Persian_100_CI_AI null); insert into Profile_Tel([Tel]) values(N'" + txtProfileTel.Text.Trim().Replace("'", "''") + @"')");

            Utils.DisplayData.AddressText = txtProfileAddress.Text.Trim();
            TalveBex.Common.SqlHelper.ExecuteNonQuery("if exists(select * from dbo.sysobjects where id = object_id(N'[Profile_Address]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) drop table Profile_Address; create table Profile_Address([Address] nvarchar(200) collate Persian_100_CI_AI null); insert into Profile_Address([Address]) values(N'" + txtProfileAddress.Text.Trim().Replace("'", "''") + @"')");

            Utils.DisplayData.PostalCodeText = txtPostalCode.Text.Trim();
            Utils.DisplayData.NationalCodeText = txtNationalCode.Text.Trim();
            Utils.DisplayData.ShShText = txtShSh.Text.Trim();
            Utils.DisplayData.EconomicalCodeText = txtEconomicalCode.Text.Trim();
            Utils.DisplayData.SellerText = txtSellerText.Text.Trim();
            Utils.DisplayData.CompanyType = cmbCompanyType.Text.Trim();
            Utils.DisplayData.YektaTax = txtYektaTax.Text.ToUpper().Trim();

            // The seven tax fields are joined with commas in this fixed order. For example, postal
            // 123 and national 456 with the rest blank give "123,456,,,,,".
            string TaxInfo = txtPostalCode.Text.Trim() + ","
                + txtNationalCode.Text.Trim() + ","
                + txtShSh.Text.Trim() + ","
                + txtEconomicalCode.Text.Trim() + ","
                + txtSellerText.Text.Trim() + ","
                + cmbCompanyType.Text.Trim() + ","
                + txtYektaTax.Text.ToUpper().Trim();

            TalveBex.Common.SqlHelper.ExecuteNonQuery("if exists(select * from dbo.sysobjects where id = object_id(N'[Profile_TaxInfo]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) drop table Profile_TaxInfo; create table Profile_TaxInfo([TaxInfo] nvarchar(2000) collate Persian_100_CI_AI null); insert into Profile_TaxInfo([TaxInfo]) values(N'" + TaxInfo.Replace("'", "''") + @"')");

            // The private key is written only to this table; unlike the other fields, it is not
            // put into Utils.DisplayData.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("if exists(select * from dbo.sysobjects where id = object_id(N'[Profile_TaxKey]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) drop table Profile_TaxKey; create table Profile_TaxKey([TaxKey] nvarchar(max) collate Persian_100_CI_AI null); insert into Profile_TaxKey([TaxKey]) values(N'" + txtPrivateKey.Text.Trim().Replace("'", "''") + @"')");

            TalveBex.Common.SqlHelper.Connection.Close();

            // Persists DisplayData after the tables are written, then refreshes the main window
            // and shows the confirmation.
            Utils.DisplayData.SaveValues();
            KrP97TqOQ4wqm3DR1lX.Program.MainWindow.SetBackground();
            MessageBoxFa.Show("با موفقیت ثبت شد", "ثبت مشخصات شرکت", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Rebuilds the preview each time the control becomes visible, skipping while it is being
        /// disposed. Exceptions from building the preview are dropped, so showing the page does not
        /// fail.
        /// </summary>
        private void cPrinterTest_VisibleChanged(object a, EventArgs c)
        {
            if (!this.Disposing && this.Visible)
            {
                try
                {
                    PrintMethod();
                }
                catch (Exception) { }
            }
        }

        #endregion Privates

        #endregion Methods

        #region Designer

        /// <summary>
        /// Releases the designer's component container, then the base control's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The combo boxes get 14, 5, 3 and 3 placeholder items,
        /// which fix the index ranges Init and the handlers rely on. The Tag values set here drive
        /// txtProfileShow_Leave. The Click, Leave and VisibleChanged handlers are wired here, while
        /// the selection handlers are wired in Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.gbInfo = new GroupBox();
            this.cmbCompanyType = new ComboBox();
            this.txtPrivateKey = new TextBox();
            this.txtYektaTax = new TextBox();
            this.txtEconomicalCode = new TextBox();
            this.txtShSh = new TextBox();
            this.lblPrivateKey = new Label();
            this.txtNationalCode = new TextBox();
            this.lblYektaTax = new Label();
            this.lblCompanyType = new Label();
            this.lblEconomicalCode = new Label();
            this.txtSellerText = new TextBox();
            this.txtPostalCode = new TextBox();
            this.lblShSh = new Label();
            this.lblSeller = new Label();
            this.lblNationalCode = new Label();
            this.lblPostalCode = new Label();
            this.gbProfileInfo = new GroupBox();
            this.cmbShowAddress = new ComboBox();
            this.cmbLogo = new ComboBox();
            this.cmbShowTel = new ComboBox();
            this.pbProfileLogo = new PictureBox();
            this.txtProfileAddress = new TextBox();
            this.lblAddress = new Label();
            this.cbShowName = new CheckBox();
            this.txtProfileTel = new TextBox();
            this.lblTel = new Label();
            this.txtProfileName = new TextBox();
            this.lblLogoHint = new Label();
            this.lblLogo = new Label();
            this.lblName = new Label();
            this.btnSaveProfile = new Button();
            this.gbPreview = new GroupBox();
            this.wbPrintProfile = new WebBrowser();
            this.openFileDialog1 = new OpenFileDialog();
            this.cbShowNameInDown = new CheckBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.gbProfileInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProfileLogo)).BeginInit();
            this.gbPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.gbInfo);
            this.splitContainer1.Panel1.Controls.Add(this.gbProfileInfo);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Panel2.BackColor = Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.btnSaveProfile);
            this.splitContainer1.Panel2.Controls.Add(this.gbPreview);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(900, 600);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 2;
            // 
            // gbInfo
            // 
            this.gbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gbInfo.Controls.Add(this.cmbCompanyType);
            this.gbInfo.Controls.Add(this.txtPrivateKey);
            this.gbInfo.Controls.Add(this.txtYektaTax);
            this.gbInfo.Controls.Add(this.txtEconomicalCode);
            this.gbInfo.Controls.Add(this.txtShSh);
            this.gbInfo.Controls.Add(this.lblPrivateKey);
            this.gbInfo.Controls.Add(this.txtNationalCode);
            this.gbInfo.Controls.Add(this.lblYektaTax);
            this.gbInfo.Controls.Add(this.lblCompanyType);
            this.gbInfo.Controls.Add(this.lblEconomicalCode);
            this.gbInfo.Controls.Add(this.txtSellerText);
            this.gbInfo.Controls.Add(this.txtPostalCode);
            this.gbInfo.Controls.Add(this.lblShSh);
            this.gbInfo.Controls.Add(this.lblSeller);
            this.gbInfo.Controls.Add(this.lblNationalCode);
            this.gbInfo.Controls.Add(this.lblPostalCode);
            this.gbInfo.Location = new Point(29, 270);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new Size(360, 284);
            this.gbInfo.TabIndex = 7;
            this.gbInfo.TabStop = false;
            // 
            // cmbCompanyType
            // 
            this.cmbCompanyType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbCompanyType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCompanyType.FormattingEnabled = true;
            this.cmbCompanyType.Items.AddRange(new object[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            this.cmbCompanyType.Location = new Point(25, 26);
            this.cmbCompanyType.Name = "cmbCompanyType";
            this.cmbCompanyType.Size = new Size(180, 21);
            this.cmbCompanyType.TabIndex = 0;
            // 
            // txtPrivateKey
            // 
            this.txtPrivateKey.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtPrivateKey.Location = new Point(25, 215);
            this.txtPrivateKey.Multiline = true;
            this.txtPrivateKey.Name = "txtPrivateKey";
            this.txtPrivateKey.RightToLeft = RightToLeft.No;
            this.txtPrivateKey.Size = new Size(180, 52);
            this.txtPrivateKey.TabIndex = 7;
            this.txtPrivateKey.Tag = "0";
            // 
            // txtYektaTax
            // 
            this.txtYektaTax.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtYektaTax.Location = new Point(25, 188);
            this.txtYektaTax.MaxLength = 255;
            this.txtYektaTax.Name = "txtYektaTax";
            this.txtYektaTax.RightToLeft = RightToLeft.No;
            this.txtYektaTax.Size = new Size(180, 21);
            this.txtYektaTax.TabIndex = 6;
            this.txtYektaTax.Tag = "0";
            // 
            // txtEconomicalCode
            // 
            this.txtEconomicalCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtEconomicalCode.Location = new Point(25, 161);
            this.txtEconomicalCode.MaxLength = 255;
            this.txtEconomicalCode.Name = "txtEconomicalCode";
            this.txtEconomicalCode.RightToLeft = RightToLeft.No;
            this.txtEconomicalCode.Size = new Size(180, 21);
            this.txtEconomicalCode.TabIndex = 5;
            this.txtEconomicalCode.Tag = "0";
            // 
            // txtShSh
            // 
            this.txtShSh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtShSh.Location = new Point(25, 134);
            this.txtShSh.MaxLength = 255;
            this.txtShSh.Name = "txtShSh";
            this.txtShSh.RightToLeft = RightToLeft.No;
            this.txtShSh.Size = new Size(180, 21);
            this.txtShSh.TabIndex = 4;
            this.txtShSh.Tag = "0";
            // 
            // lblPrivateKey
            // 
            this.lblPrivateKey.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblPrivateKey.AutoSize = true;
            this.lblPrivateKey.Location = new Point(211, 218);
            this.lblPrivateKey.Name = "lblPrivateKey";
            this.lblPrivateKey.Size = new Size(141, 13);
            this.lblPrivateKey.TabIndex = 8;
            // 
            // txtNationalCode
            // 
            this.txtNationalCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtNationalCode.Location = new Point(25, 107);
            this.txtNationalCode.MaxLength = 255;
            this.txtNationalCode.Name = "txtNationalCode";
            this.txtNationalCode.RightToLeft = RightToLeft.No;
            this.txtNationalCode.Size = new Size(180, 21);
            this.txtNationalCode.TabIndex = 3;
            this.txtNationalCode.Tag = "0";
            // 
            // lblYektaTax
            // 
            this.lblYektaTax.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblYektaTax.AutoSize = true;
            this.lblYektaTax.Location = new Point(211, 191);
            this.lblYektaTax.Name = "lblYektaTax";
            this.lblYektaTax.Size = new Size(143, 13);
            this.lblYektaTax.TabIndex = 8;
            // 
            // lblCompanyType
            // 
            this.lblCompanyType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCompanyType.AutoSize = true;
            this.lblCompanyType.Location = new Point(211, 29);
            this.lblCompanyType.Name = "lblCompanyType";
            this.lblCompanyType.Size = new Size(67, 13);
            this.lblCompanyType.TabIndex = 8;
            // 
            // lblEconomicalCode
            // 
            this.lblEconomicalCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblEconomicalCode.AutoSize = true;
            this.lblEconomicalCode.Location = new Point(211, 164);
            this.lblEconomicalCode.Name = "lblEconomicalCode";
            this.lblEconomicalCode.Size = new Size(83, 13);
            this.lblEconomicalCode.TabIndex = 8;
            // 
            // txtSellerText
            // 
            this.txtSellerText.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSellerText.Location = new Point(25, 53);
            this.txtSellerText.MaxLength = 255;
            this.txtSellerText.Name = "txtSellerText";
            this.txtSellerText.Size = new Size(180, 21);
            this.txtSellerText.TabIndex = 1;
            this.txtSellerText.Tag = "0";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtPostalCode.Location = new Point(25, 80);
            this.txtPostalCode.MaxLength = 255;
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.RightToLeft = RightToLeft.No;
            this.txtPostalCode.Size = new Size(180, 21);
            this.txtPostalCode.TabIndex = 2;
            this.txtPostalCode.Tag = "0";
            // 
            // lblShSh
            // 
            this.lblShSh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblShSh.AutoSize = true;
            this.lblShSh.Location = new Point(211, 137);
            this.lblShSh.Name = "lblShSh";
            this.lblShSh.Size = new Size(116, 13);
            this.lblShSh.TabIndex = 6;
            // 
            // lblSeller
            // 
            this.lblSeller.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSeller.AutoSize = true;
            this.lblSeller.Location = new Point(211, 56);
            this.lblSeller.Name = "lblSeller";
            this.lblSeller.Size = new Size(68, 13);
            this.lblSeller.TabIndex = 5;
            // 
            // lblNationalCode
            // 
            this.lblNationalCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblNationalCode.AutoSize = true;
            this.lblNationalCode.Location = new Point(211, 110);
            this.lblNationalCode.Name = "lblNationalCode";
            this.lblNationalCode.Size = new Size(88, 13);
            this.lblNationalCode.TabIndex = 7;
            // 
            // lblPostalCode
            // 
            this.lblPostalCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblPostalCode.AutoSize = true;
            this.lblPostalCode.Location = new Point(211, 83);
            this.lblPostalCode.Name = "lblPostalCode";
            this.lblPostalCode.Size = new Size(55, 13);
            this.lblPostalCode.TabIndex = 5;
            // 
            // gbProfileInfo
            // 
            this.gbProfileInfo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gbProfileInfo.Controls.Add(this.cmbShowAddress);
            this.gbProfileInfo.Controls.Add(this.cmbLogo);
            this.gbProfileInfo.Controls.Add(this.cmbShowTel);
            this.gbProfileInfo.Controls.Add(this.pbProfileLogo);
            this.gbProfileInfo.Controls.Add(this.txtProfileAddress);
            this.gbProfileInfo.Controls.Add(this.lblAddress);
            this.gbProfileInfo.Controls.Add(this.cbShowNameInDown);
            this.gbProfileInfo.Controls.Add(this.cbShowName);
            this.gbProfileInfo.Controls.Add(this.txtProfileTel);
            this.gbProfileInfo.Controls.Add(this.lblTel);
            this.gbProfileInfo.Controls.Add(this.txtProfileName);
            this.gbProfileInfo.Controls.Add(this.lblLogoHint);
            this.gbProfileInfo.Controls.Add(this.lblLogo);
            this.gbProfileInfo.Controls.Add(this.lblName);
            this.gbProfileInfo.Location = new Point(29, 9);
            this.gbProfileInfo.Name = "gbProfileInfo";
            this.gbProfileInfo.Size = new Size(360, 255);
            this.gbProfileInfo.TabIndex = 6;
            this.gbProfileInfo.TabStop = false;
            // 
            // cmbShowAddress
            // 
            this.cmbShowAddress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbShowAddress.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbShowAddress.FormattingEnabled = true;
            this.cmbShowAddress.Items.AddRange(new object[] { "", "", "" });
            this.cmbShowAddress.Location = new Point(6, 191);
            this.cmbShowAddress.Name = "cmbShowAddress";
            this.cmbShowAddress.Size = new Size(93, 21);
            this.cmbShowAddress.TabIndex = 14;
            // 
            // cmbLogo
            // 
            this.cmbLogo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbLogo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLogo.FormattingEnabled = true;
            this.cmbLogo.Items.AddRange(new object[] { "", "", "", "", "" });
            this.cmbLogo.Location = new Point(6, 31);
            this.cmbLogo.Name = "cmbLogo";
            this.cmbLogo.Size = new Size(93, 21);
            this.cmbLogo.TabIndex = 2;
            // 
            // cmbShowTel
            // 
            this.cmbShowTel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbShowTel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbShowTel.FormattingEnabled = true;
            this.cmbShowTel.Items.AddRange(new object[] { "", "", "" });
            this.cmbShowTel.Location = new Point(6, 164);
            this.cmbShowTel.Name = "cmbShowTel";
            this.cmbShowTel.Size = new Size(93, 21);
            this.cmbShowTel.TabIndex = 10;
            // 
            // pbProfileLogo
            // 
            this.pbProfileLogo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pbProfileLogo.BorderStyle = BorderStyle.FixedSingle;
            this.pbProfileLogo.Cursor = Cursors.Hand;
            this.pbProfileLogo.Location = new Point(105, 31);
            this.pbProfileLogo.Name = "pbProfileLogo";
            this.pbProfileLogo.Size = new Size(200, 100);
            this.pbProfileLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbProfileLogo.TabIndex = 0;
            this.pbProfileLogo.TabStop = false;
            this.pbProfileLogo.Click += new EventHandler(this.pbProfileLogo_Click);
            // 
            // txtProfileAddress
            // 
            this.txtProfileAddress.AcceptsReturn = true;
            this.txtProfileAddress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtProfileAddress.Location = new Point(105, 191);
            this.txtProfileAddress.MaxLength = 200;
            this.txtProfileAddress.Multiline = true;
            this.txtProfileAddress.Name = "txtProfileAddress";
            this.txtProfileAddress.Size = new Size(200, 49);
            this.txtProfileAddress.TabIndex = 12;
            this.txtProfileAddress.Tag = "2";
            this.txtProfileAddress.Leave += new EventHandler(this.txtProfileShow_Leave);
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new Point(311, 194);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new Size(36, 13);
            this.lblAddress.TabIndex = 0;
            // 
            // cbShowName
            // 
            this.cbShowName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbShowName.AutoSize = true;
            this.cbShowName.Location = new Point(43, 139);
            this.cbShowName.Name = "cbShowName";
            this.cbShowName.Size = new Size(56, 17);
            this.cbShowName.TabIndex = 6;
            this.cbShowName.Tag = "0";
            this.cbShowName.UseVisualStyleBackColor = true;
            // 
            // txtProfileTel
            // 
            this.txtProfileTel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtProfileTel.Location = new Point(105, 164);
            this.txtProfileTel.MaxLength = 255;
            this.txtProfileTel.Name = "txtProfileTel";
            this.txtProfileTel.Size = new Size(200, 21);
            this.txtProfileTel.TabIndex = 8;
            this.txtProfileTel.Tag = "1";
            this.txtProfileTel.Leave += new EventHandler(this.txtProfileShow_Leave);
            // 
            // lblTel
            // 
            this.lblTel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new Point(311, 167);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new Size(32, 13);
            this.lblTel.TabIndex = 0;
            // 
            // txtProfileName
            // 
            this.txtProfileName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtProfileName.Location = new Point(105, 137);
            this.txtProfileName.MaxLength = 255;
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new Size(200, 21);
            this.txtProfileName.TabIndex = 4;
            this.txtProfileName.Tag = "0";
            this.txtProfileName.Leave += new EventHandler(this.txtProfileShow_Leave);
            // 
            // lblLogoHint
            // 
            this.lblLogoHint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLogoHint.AutoSize = true;
            this.lblLogoHint.Location = new Point(311, 54);
            this.lblLogoHint.Name = "lblLogoHint";
            this.lblLogoHint.Size = new Size(33, 13);
            this.lblLogoHint.TabIndex = 0;
            // 
            // lblLogo
            // 
            this.lblLogo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLogo.AutoSize = true;
            this.lblLogo.Location = new Point(311, 34);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new Size(29, 13);
            this.lblLogo.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(311, 140);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(24, 13);
            this.lblName.TabIndex = 0;
            // 
            // btnSaveProfile
            // 
            this.btnSaveProfile.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSaveProfile.Location = new Point(3, 560);
            this.btnSaveProfile.Name = "btnSaveProfile";
            this.btnSaveProfile.Size = new Size(120, 37);
            this.btnSaveProfile.TabIndex = 2;
            this.btnSaveProfile.UseVisualStyleBackColor = true;
            this.btnSaveProfile.Click += new EventHandler(this.btnSaveProfile_Click);
            // 
            // gbPreview
            // 
            this.gbPreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbPreview.Controls.Add(this.wbPrintProfile);
            this.gbPreview.Location = new Point(3, 9);
            this.gbPreview.Margin = new Padding(3, 10, 3, 3);
            this.gbPreview.Name = "gbPreview";
            this.gbPreview.Size = new Size(490, 545);
            this.gbPreview.TabIndex = 1;
            this.gbPreview.TabStop = false;
            // 
            // wbPrintProfile
            // 
            this.wbPrintProfile.Dock = DockStyle.Fill;
            this.wbPrintProfile.Location = new Point(3, 17);
            this.wbPrintProfile.MinimumSize = new Size(20, 20);
            this.wbPrintProfile.Name = "wbPrintProfile";
            this.wbPrintProfile.Size = new Size(484, 525);
            this.wbPrintProfile.TabIndex = 3;
            // 
            // cbShowNameInDown
            // 
            this.cbShowNameInDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbShowNameInDown.Location = new Point(6, 97);
            this.cbShowNameInDown.Name = "cbShowNameInDown";
            this.cbShowNameInDown.Size = new Size(93, 34);
            this.cbShowNameInDown.TabIndex = 6;
            this.cbShowNameInDown.Tag = "0";
            this.cbShowNameInDown.UseVisualStyleBackColor = true;
            // 
            // ProfileSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProfileSettings";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(900, 600);
            this.VisibleChanged += new EventHandler(this.cPrinterTest_VisibleChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbProfileInfo.ResumeLayout(false);
            this.gbProfileInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProfileLogo)).EndInit();
            this.gbPreview.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }

    #endregion Class ProfileSettings
}
