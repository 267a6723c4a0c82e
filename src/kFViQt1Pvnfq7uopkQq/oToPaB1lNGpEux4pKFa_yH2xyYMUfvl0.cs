/*
 * The designer half of the activation wizard, followed by four worker-thread entry points.
 * InitializeComponent creates every control, wires the handlers and registers the eight pages in
 * an order that fixes the indices used by SwitchPage. Each worker method tries server 1, retries
 * server 2 on any exception, and shows an error when both fail. Each also restores the button or
 * links its click handler disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ygl0dgvIcbWMIV4FBHa7;

namespace kFViQt1Pvnfq7uopkQq
{
    internal partial class oToPaB1lNGpEux4pKFa
    {
        /// <summary>
        /// Holds components that need disposing. Dispose releases them only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private ValdaLor.Controls.EasyWizardPage pageManualActivation;
        private ValdaLor.Controls.EasyWizardPage pageActivate;
        private ValdaLor.Controls.EasyWizardPage pageActivationType;
        private System.Windows.Forms.Button btnExistingCustomer;
        private System.Windows.Forms.Button btnNewRegistration;
        private ValdaLor.Controls.EasyWizardPage pageRegister;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnActivateByWebsite;
        private System.Windows.Forms.Button btnActivateOnline;
        private System.Windows.Forms.Label lblActivationCode;
        private System.Windows.Forms.TextBox txtActivationCode;
        private System.Windows.Forms.Button btnActivate;
        private ValdaLor.Controls.EasyWizardPage pageExistingCustomer;
        private ValdaLor.Controls.EasyWizardPage pageCustomerLogin;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblCustomerCode;
        private System.Windows.Forms.Button btnCustomerLogin;
        private System.Windows.Forms.Button btnManualActivation;
        private System.Windows.Forms.Button btnCustomerAccount;
        private ValdaLor.Controls.EasyWizard wizard;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label lblSystemId;
        private System.Windows.Forms.TextBox txtSystemId;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox txtSerial;
        private ValdaLor.Controls.EasyWizardPage pageWelcome;
        private System.Windows.Forms.WebBrowser browserWelcome;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.LinkLabel lnkAgent;
        private System.Windows.Forms.LinkLabel lnkHaveActivationCode;
        private System.Windows.Forms.LinkLabel lnkManualActivationHelp;
        private System.Windows.Forms.LinkLabel lnkActivateHelp;
        private System.Windows.Forms.LinkLabel lnkRegisterHelp;
        private System.Windows.Forms.LinkLabel lnkExistingCustomerHelp;
        private System.Windows.Forms.LinkLabel lnkCustomerLoginHelp;
        private ValdaLor.Controls.NumericTextBox txtCustomerCode;
        private System.Windows.Forms.Label lblAgent;
        private System.Windows.Forms.TextBox txtAgent;
        private System.Windows.Forms.Label lblStatus;
        private ValdaLor.Controls.NumericTextBox txtSerialNumber;
        private System.Windows.Forms.Label lblRegisterDescription;
        private System.Windows.Forms.Label lblManualActivationDescription;
        private System.Windows.Forms.Label lblCustomerLoginDescription;
        private System.Windows.Forms.LinkLabel lnkCustomerSite;
        private ValdaLor.Controls.EasyWizardPage pageInfo;
        private System.Windows.Forms.WebBrowser browserInfo;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.LinkLabel lnkWebsite;
        private System.Windows.Forms.LinkLabel lnkWebsiteSubtitle;
        private System.Windows.Forms.LinkLabel lnkEnterActivationCode;
        private System.Windows.Forms.Label lblActivateDescription;
        private System.Windows.Forms.LinkLabel lnkMakePermanent;
        private System.Windows.Forms.LinkLabel lnkMakePermanentManual;
        private System.Windows.Forms.LinkLabel lnkRegisterOnWebsite;
        private System.Windows.Forms.LinkLabel lnkCustomerPanel;
        private System.Windows.Forms.Label sepActivationType;
        private System.Windows.Forms.Label sepRegister;
        private System.Windows.Forms.Label sepActivate;
        private System.Windows.Forms.Label sepExistingCustomer;
        private System.Windows.Forms.Label sepCustomerLogin;
        private System.Windows.Forms.Label sepManualActivation;
        private System.Windows.Forms.Label lblRegisterNote;
        private System.Windows.Forms.Label lblSupport;
        private System.Windows.Forms.LinkLabel lnkSupport1;
        private System.Windows.Forms.LinkLabel lnkSupport2;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The order passed to wizard.Pages.AddRange fixes the page indices 0 to 7 used throughout,
        /// which differs from the order the pages are added to Controls. The header link and its
        /// subtitle share one click handler, as do the two make-permanent links.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(oToPaB1lNGpEux4pKFa));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.lnkWebsite = new System.Windows.Forms.LinkLabel();
            this.lnkWebsiteSubtitle = new System.Windows.Forms.LinkLabel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.lblAgent = new System.Windows.Forms.Label();
            this.txtAgent = new System.Windows.Forms.TextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.lblSystemId = new System.Windows.Forms.Label();
            this.txtSystemId = new System.Windows.Forms.TextBox();
            this.wizard = new ValdaLor.Controls.EasyWizard();
            this.pageManualActivation = new ValdaLor.Controls.EasyWizardPage();
            this.sepManualActivation = new System.Windows.Forms.Label();
            this.lnkMakePermanentManual = new System.Windows.Forms.LinkLabel();
            this.btnActivate = new System.Windows.Forms.Button();
            this.lblManualActivationDescription = new System.Windows.Forms.Label();
            this.txtSerialNumber = new ValdaLor.Controls.NumericTextBox();
            this.lnkManualActivationHelp = new System.Windows.Forms.LinkLabel();
            this.lblActivationCode = new System.Windows.Forms.Label();
            this.txtActivationCode = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.pageInfo = new ValdaLor.Controls.EasyWizardPage();
            this.browserInfo = new System.Windows.Forms.WebBrowser();
            this.pageActivate = new ValdaLor.Controls.EasyWizardPage();
            this.sepActivate = new System.Windows.Forms.Label();
            this.lnkMakePermanent = new System.Windows.Forms.LinkLabel();
            this.lnkEnterActivationCode = new System.Windows.Forms.LinkLabel();
            this.lnkActivateHelp = new System.Windows.Forms.LinkLabel();
            this.btnActivateByWebsite = new System.Windows.Forms.Button();
            this.btnActivateOnline = new System.Windows.Forms.Button();
            this.lblActivateDescription = new System.Windows.Forms.Label();
            this.pageRegister = new ValdaLor.Controls.EasyWizardPage();
            this.lblRegisterNote = new System.Windows.Forms.Label();
            this.sepRegister = new System.Windows.Forms.Label();
            this.lnkRegisterOnWebsite = new System.Windows.Forms.LinkLabel();
            this.btnRegister = new System.Windows.Forms.Button();
            this.lblRegisterDescription = new System.Windows.Forms.Label();
            this.lnkRegisterHelp = new System.Windows.Forms.LinkLabel();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.pageActivationType = new ValdaLor.Controls.EasyWizardPage();
            this.sepActivationType = new System.Windows.Forms.Label();
            this.lnkHaveActivationCode = new System.Windows.Forms.LinkLabel();
            this.lnkAgent = new System.Windows.Forms.LinkLabel();
            this.btnExistingCustomer = new System.Windows.Forms.Button();
            this.btnNewRegistration = new System.Windows.Forms.Button();
            this.pageWelcome = new ValdaLor.Controls.EasyWizardPage();
            this.browserWelcome = new System.Windows.Forms.WebBrowser();
            this.pageExistingCustomer = new ValdaLor.Controls.EasyWizardPage();
            this.sepExistingCustomer = new System.Windows.Forms.Label();
            this.lnkExistingCustomerHelp = new System.Windows.Forms.LinkLabel();
            this.btnManualActivation = new System.Windows.Forms.Button();
            this.btnCustomerAccount = new System.Windows.Forms.Button();
            this.pageCustomerLogin = new ValdaLor.Controls.EasyWizardPage();
            this.sepCustomerLogin = new System.Windows.Forms.Label();
            this.lnkCustomerPanel = new System.Windows.Forms.LinkLabel();
            this.btnCustomerLogin = new System.Windows.Forms.Button();
            this.lnkCustomerSite = new System.Windows.Forms.LinkLabel();
            this.lblCustomerLoginDescription = new System.Windows.Forms.Label();
            this.txtCustomerCode = new ValdaLor.Controls.NumericTextBox();
            this.lnkCustomerLoginHelp = new System.Windows.Forms.LinkLabel();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.lblSupport = new System.Windows.Forms.Label();
            this.lnkSupport1 = new System.Windows.Forms.LinkLabel();
            this.lnkSupport2 = new System.Windows.Forms.LinkLabel();
            this.panelHeader.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.wizard.SuspendLayout();
            this.pageManualActivation.SuspendLayout();
            this.pageInfo.SuspendLayout();
            this.pageActivate.SuspendLayout();
            this.pageRegister.SuspendLayout();
            this.pageActivationType.SuspendLayout();
            this.pageWelcome.SuspendLayout();
            this.pageExistingCustomer.SuspendLayout();
            this.pageCustomerLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475777193);
            this.openFileDialog.Filter = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028760806);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198177272);
            this.saveFileDialog.Filter = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824474582);
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.White;
            this.panelHeader.Controls.Add(this.lnkWebsite);
            this.panelHeader.Controls.Add(this.lnkWebsiteSubtitle);
            this.panelHeader.Location = new System.Drawing.Point(540, 4);
            this.panelHeader.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632425859);
            this.panelHeader.Size = new System.Drawing.Size(200, 54);
            this.panelHeader.TabIndex = 5;
            // 
            // lnkWebsite
            // 
            this.lnkWebsite.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459865291), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkWebsite.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkWebsite.LinkColor = System.Drawing.Color.FromArgb(0, 50, 100);
            this.lnkWebsite.Location = new System.Drawing.Point(0, 1);
            this.lnkWebsite.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634678731);
            this.lnkWebsite.Size = new System.Drawing.Size(200, 29);
            this.lnkWebsite.TabIndex = 1;
            this.lnkWebsite.TabStop = true;
            this.lnkWebsite.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065925146);
            this.lnkWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
            // 
            // lnkWebsiteSubtitle
            // 
            this.lnkWebsiteSubtitle.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62119471), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lnkWebsiteSubtitle.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkWebsiteSubtitle.LinkColor = System.Drawing.Color.FromArgb(0, 50, 100);
            this.lnkWebsiteSubtitle.Location = new System.Drawing.Point(0, 24);
            this.lnkWebsiteSubtitle.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632425955);
            this.lnkWebsiteSubtitle.Size = new System.Drawing.Size(200, 30);
            this.lnkWebsiteSubtitle.TabIndex = 0;
            this.lnkWebsiteSubtitle.TabStop = true;
            this.lnkWebsiteSubtitle.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178325463);
            this.lnkWebsiteSubtitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkWebsiteSubtitle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217072919), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(10, 388);
            this.lblStatus.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415309121);
            this.lblStatus.Size = new System.Drawing.Size(225, 23);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelInfo
            // 
            this.panelInfo.BackColor = System.Drawing.Color.Orange;
            this.panelInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInfo.Controls.Add(this.lblAgent);
            this.panelInfo.Controls.Add(this.txtAgent);
            this.panelInfo.Controls.Add(this.lblSerial);
            this.panelInfo.Controls.Add(this.txtSerial);
            this.panelInfo.Controls.Add(this.lblSystemId);
            this.panelInfo.Controls.Add(this.txtSystemId);
            this.panelInfo.Location = new System.Drawing.Point(-1, 63);
            this.panelInfo.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948083372);
            this.panelInfo.Size = new System.Drawing.Size(802, 26);
            this.panelInfo.TabIndex = 2;
            // 
            // lblAgent
            // 
            this.lblAgent.AutoSize = true;
            this.lblAgent.Location = new System.Drawing.Point(86, 5);
            this.lblAgent.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541273097);
            this.lblAgent.Size = new System.Drawing.Size(56, 13);
            this.lblAgent.TabIndex = 50;
            this.lblAgent.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307350365);
            this.lblAgent.Visible = false;
            // 
            // txtAgent
            // 
            this.txtAgent.BackColor = System.Drawing.Color.Orange;
            this.txtAgent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAgent.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123790877), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtAgent.Location = new System.Drawing.Point(3, 2);
            this.txtAgent.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114898864);
            this.txtAgent.ReadOnly = true;
            this.txtAgent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAgent.Size = new System.Drawing.Size(77, 19);
            this.txtAgent.TabIndex = 49;
            this.txtAgent.TabStop = false;
            this.txtAgent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAgent.Click += new System.EventHandler(this.txtAgent_Click);
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new System.Drawing.Point(327, 5);
            this.lblSerial.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076732928);
            this.lblSerial.Size = new System.Drawing.Size(62, 13);
            this.lblSerial.TabIndex = 48;
            this.lblSerial.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994663157);
            this.lblSerial.Visible = false;
            // 
            // txtSerial
            // 
            this.txtSerial.BackColor = System.Drawing.Color.Orange;
            this.txtSerial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSerial.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548765170), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSerial.Location = new System.Drawing.Point(244, 2);
            this.txtSerial.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415309249);
            this.txtSerial.ReadOnly = true;
            this.txtSerial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSerial.Size = new System.Drawing.Size(77, 19);
            this.txtSerial.TabIndex = 47;
            this.txtSerial.TabStop = false;
            this.txtSerial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerial.Click += new System.EventHandler(this.txtSerial_Click);
            // 
            // lblSystemId
            // 
            this.lblSystemId.AutoSize = true;
            this.lblSystemId.Location = new System.Drawing.Point(733, 5);
            this.lblSystemId.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719734664);
            this.lblSystemId.Size = new System.Drawing.Size(64, 13);
            this.lblSystemId.TabIndex = 46;
            this.lblSystemId.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144284654);
            // 
            // txtSystemId
            // 
            this.txtSystemId.BackColor = System.Drawing.Color.Orange;
            this.txtSystemId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSystemId.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219952110), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSystemId.Location = new System.Drawing.Point(405, 2);
            this.txtSystemId.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609590530);
            this.txtSystemId.ReadOnly = true;
            this.txtSystemId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSystemId.Size = new System.Drawing.Size(322, 19);
            this.txtSystemId.TabIndex = 45;
            this.txtSystemId.TabStop = false;
            this.txtSystemId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSystemId.Click += new System.EventHandler(this.txtSystemId_Click);
            // 
            // wizard
            // 
            this.wizard.AutoScroll = true;
            this.wizard.BackVisible = true;
            this.wizard.CancelVisible = true;
            this.wizard.Controls.Add(this.pageCustomerLogin);
            this.wizard.Controls.Add(this.pageManualActivation);
            this.wizard.Controls.Add(this.pageInfo);
            this.wizard.Controls.Add(this.pageActivate);
            this.wizard.Controls.Add(this.pageRegister);
            this.wizard.Controls.Add(this.pageActivationType);
            this.wizard.Controls.Add(this.pageWelcome);
            this.wizard.Controls.Add(this.pageExistingCustomer);
            this.wizard.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898078018), 9F);
            this.wizard.HeaderFont = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967980796), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizard.HeaderImage = TalveBex.Properties.Resources.ValdaLor_64;
            this.wizard.HeaderTitleFont = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875084480), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizard.Location = new System.Drawing.Point(0, 0);
            this.wizard.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861930368);
            this.wizard.NextVisible = true;
            this.wizard.Pages.AddRange(new ValdaLor.Controls.EasyWizardPage[] {
            this.pageWelcome,
            this.pageActivationType,
            this.pageRegister,
            this.pageActivate,
            this.pageInfo,
            this.pageManualActivation,
            this.pageCustomerLogin,
            this.pageExistingCustomer});
            this.wizard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wizard.Size = new System.Drawing.Size(800, 421);
            this.wizard.TabIndex = 0;
            this.wizard.WelcomeTitleFont = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061528898), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizard.BeforeSwitchPages += new ValdaLor.Controls.EasyWizard.BeforeSwitchPagesEventHandler(this.wizard_BeforeSwitchPages);
            this.wizard.AfterSwitchPages += new ValdaLor.Controls.EasyWizard.AfterSwitchPagesEventHandler(this.wizard_AfterSwitchPages);
            this.wizard.BackClick += new System.EventHandler(this.wizard_BackClick);
            // 
            // pageManualActivation
            // 
            this.pageManualActivation.BackColor = System.Drawing.SystemColors.Control;
            this.pageManualActivation.Controls.Add(this.sepManualActivation);
            this.pageManualActivation.Controls.Add(this.lnkMakePermanentManual);
            this.pageManualActivation.Controls.Add(this.btnActivate);
            this.pageManualActivation.Controls.Add(this.lblManualActivationDescription);
            this.pageManualActivation.Controls.Add(this.txtSerialNumber);
            this.pageManualActivation.Controls.Add(this.lnkManualActivationHelp);
            this.pageManualActivation.Controls.Add(this.lblActivationCode);
            this.pageManualActivation.Controls.Add(this.txtActivationCode);
            this.pageManualActivation.Controls.Add(this.lblSerialNumber);
            this.pageManualActivation.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageManualActivation.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635851974), 9F);
            this.pageManualActivation.Location = new System.Drawing.Point(0, 0);
            this.pageManualActivation.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088671168);
            this.pageManualActivation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageManualActivation.Size = new System.Drawing.Size(800, 373);
            this.pageManualActivation.TabIndex = 14;
            this.pageManualActivation.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459849513);
            this.pageManualActivation.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
            // 
            // sepManualActivation
            // 
            this.sepManualActivation.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.sepManualActivation.Location = new System.Drawing.Point(-1, 325);
            this.sepManualActivation.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436059092);
            this.sepManualActivation.Size = new System.Drawing.Size(802, 1);
            this.sepManualActivation.TabIndex = 39;
            // 
            // lnkMakePermanentManual
            // 
            this.lnkMakePermanentManual.AutoSize = true;
            this.lnkMakePermanentManual.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkMakePermanentManual.Location = new System.Drawing.Point(12, 341);
            this.lnkMakePermanentManual.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59177153);
            this.lnkMakePermanentManual.Size = new System.Drawing.Size(148, 14);
            this.lnkMakePermanentManual.TabIndex = 38;
            this.lnkMakePermanentManual.TabStop = true;
            this.lnkMakePermanentManual.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517165024);
            this.lnkMakePermanentManual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMakePermanent_LinkClicked);
            // 
            // btnActivate
            // 
            this.btnActivate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivate.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178297541), 20.25F);
            this.btnActivate.Location = new System.Drawing.Point(50, 130);
            this.btnActivate.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994063585);
            this.btnActivate.Size = new System.Drawing.Size(300, 150);
            this.btnActivate.TabIndex = 8;
            this.btnActivate.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079246121);
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // lblManualActivationDescription
            // 
            this.lblManualActivationDescription.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321626676), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManualActivationDescription.Location = new System.Drawing.Point(400, 226);
            this.lblManualActivationDescription.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318056287);
            this.lblManualActivationDescription.Padding = new System.Windows.Forms.Padding(5);
            this.lblManualActivationDescription.Size = new System.Drawing.Size(390, 100);
            this.lblManualActivationDescription.TabIndex = 37;
            this.lblManualActivationDescription.Text = resources.GetString(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861930172));
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.AcceptNegative = false;
            this.txtSerialNumber.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872743774), 11.25F);
            this.txtSerialNumber.Format = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178283511);
            this.txtSerialNumber.HasDecimal = false;
            this.txtSerialNumber.Location = new System.Drawing.Point(460, 105);
            this.txtSerialNumber.MaxLength = 7;
            this.txtSerialNumber.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494014812);
            this.txtSerialNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSerialNumber.Size = new System.Drawing.Size(250, 26);
            this.txtSerialNumber.TabIndex = 4;
            // 
            // lnkManualActivationHelp
            // 
            this.lnkManualActivationHelp.AutoSize = true;
            this.lnkManualActivationHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkManualActivationHelp.Location = new System.Drawing.Point(751, 341);
            this.lnkManualActivationHelp.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150501232);
            this.lnkManualActivationHelp.Size = new System.Drawing.Size(37, 14);
            this.lnkManualActivationHelp.TabIndex = 10;
            this.lnkManualActivationHelp.TabStop = true;
            this.lnkManualActivationHelp.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634745449);
            this.lnkManualActivationHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkManualActivationHelp_LinkClicked);
            // 
            // lblActivationCode
            // 
            this.lblActivationCode.AutoSize = true;
            this.lblActivationCode.Location = new System.Drawing.Point(716, 143);
            this.lblActivationCode.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707311643);
            this.lblActivationCode.Size = new System.Drawing.Size(77, 14);
            this.lblActivationCode.TabIndex = 36;
            this.lblActivationCode.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150501206);
            // 
            // txtActivationCode
            // 
            this.txtActivationCode.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915101199), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActivationCode.Location = new System.Drawing.Point(400, 137);
            this.txtActivationCode.MaxLength = 100;
            this.txtActivationCode.Multiline = true;
            this.txtActivationCode.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303864829);
            this.txtActivationCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtActivationCode.Size = new System.Drawing.Size(310, 86);
            this.txtActivationCode.TabIndex = 6;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(716, 111);
            this.lblSerialNumber.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028743818);
            this.lblSerialNumber.Size = new System.Drawing.Size(66, 14);
            this.lblSerialNumber.TabIndex = 34;
            this.lblSerialNumber.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26358158);
            // 
            // pageInfo
            // 
            this.pageInfo.Controls.Add(this.browserInfo);
            this.pageInfo.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageInfo.Location = new System.Drawing.Point(0, 0);
            this.pageInfo.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347291572);
            this.pageInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageInfo.Size = new System.Drawing.Size(800, 373);
            this.pageInfo.TabIndex = 13;
            this.pageInfo.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826447866);
            this.pageInfo.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
            // 
            // browserInfo
            // 
            this.browserInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserInfo.Location = new System.Drawing.Point(0, 89);
            this.browserInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.browserInfo.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801757280);
            this.browserInfo.Size = new System.Drawing.Size(800, 284);
            this.browserInfo.TabIndex = 5;
            // 
            // pageActivate
            // 
            this.pageActivate.BackColor = System.Drawing.SystemColors.Control;
            this.pageActivate.Controls.Add(this.sepActivate);
            this.pageActivate.Controls.Add(this.lnkMakePermanent);
            this.pageActivate.Controls.Add(this.lnkEnterActivationCode);
            this.pageActivate.Controls.Add(this.lnkActivateHelp);
            this.pageActivate.Controls.Add(this.btnActivateByWebsite);
            this.pageActivate.Controls.Add(this.btnActivateOnline);
            this.pageActivate.Controls.Add(this.lblActivateDescription);
            this.pageActivate.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageActivate.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057710206), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageActivate.Location = new System.Drawing.Point(0, 0);
            this.pageActivate.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26286718);
            this.pageActivate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageActivate.Size = new System.Drawing.Size(800, 373);
            this.pageActivate.TabIndex = 12;
            this.pageActivate.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241785227);
            this.pageActivate.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
            // 
            // sepActivate
            // 
            this.sepActivate.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.sepActivate.Location = new System.Drawing.Point(-1, 325);
            this.sepActivate.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494080020);
            this.sepActivate.Size = new System.Drawing.Size(802, 1);
            this.sepActivate.TabIndex = 16;
            // 
            // lnkMakePermanent
            // 
            this.lnkMakePermanent.AutoSize = true;
            this.lnkMakePermanent.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkMakePermanent.Location = new System.Drawing.Point(241, 341);
            this.lnkMakePermanent.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144283084);
            this.lnkMakePermanent.Size = new System.Drawing.Size(148, 14);
            this.lnkMakePermanent.TabIndex = 15;
            this.lnkMakePermanent.TabStop = true;
            this.lnkMakePermanent.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632355824);
            this.lnkMakePermanent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMakePermanent_LinkClicked);
            // 
            // lnkEnterActivationCode
            // 
            this.lnkEnterActivationCode.AutoSize = true;
            this.lnkEnterActivationCode.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkEnterActivationCode.Location = new System.Drawing.Point(12, 341);
            this.lnkEnterActivationCode.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884640555);
            this.lnkEnterActivationCode.Size = new System.Drawing.Size(124, 14);
            this.lnkEnterActivationCode.TabIndex = 11;
            this.lnkEnterActivationCode.TabStop = true;
            this.lnkEnterActivationCode.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115003934);
            this.lnkEnterActivationCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEnterActivationCode_LinkClicked);
            // 
            // lnkActivateHelp
            // 
            this.lnkActivateHelp.AutoSize = true;
            this.lnkActivateHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkActivateHelp.Location = new System.Drawing.Point(751, 341);
            this.lnkActivateHelp.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136402651);
            this.lnkActivateHelp.Size = new System.Drawing.Size(37, 14);
            this.lnkActivateHelp.TabIndex = 8;
            this.lnkActivateHelp.TabStop = true;
            this.lnkActivateHelp.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079176445);
            this.lnkActivateHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkActivateHelp_LinkClicked);
            // 
            // btnActivateByWebsite
            // 
            this.btnActivateByWebsite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivateByWebsite.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824458316), 20.25F);
            this.btnActivateByWebsite.Location = new System.Drawing.Point(50, 130);
            this.btnActivateByWebsite.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826431714);
            this.btnActivateByWebsite.Size = new System.Drawing.Size(300, 150);
            this.btnActivateByWebsite.TabIndex = 6;
            this.btnActivateByWebsite.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634675703);
            this.btnActivateByWebsite.UseVisualStyleBackColor = true;
            this.btnActivateByWebsite.Click += new System.EventHandler(this.btnActivateByWebsite_Click);
            // 
            // btnActivateOnline
            // 
            this.btnActivateOnline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivateOnline.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104573583), 20.25F);
            this.btnActivateOnline.Location = new System.Drawing.Point(450, 130);
            this.btnActivateOnline.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312348018);
            this.btnActivateOnline.Size = new System.Drawing.Size(300, 150);
            this.btnActivateOnline.TabIndex = 4;
            this.btnActivateOnline.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5581081);
            this.btnActivateOnline.UseVisualStyleBackColor = true;
            this.btnActivateOnline.Click += new System.EventHandler(this.btnActivateOnline_Click);
            // 
            // lblActivateDescription
            // 
            this.lblActivateDescription.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72167752), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateDescription.Location = new System.Drawing.Point(400, 88);
            this.lblActivateDescription.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877942104);
            this.lblActivateDescription.Padding = new System.Windows.Forms.Padding(5);
            this.lblActivateDescription.Size = new System.Drawing.Size(390, 238);
            this.lblActivateDescription.TabIndex = 14;
            this.lblActivateDescription.Text = resources.GetString(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115004184));
            this.lblActivateDescription.Visible = false;
            // 
            // pageRegister
            // 
            this.pageRegister.BackColor = System.Drawing.SystemColors.Control;
            this.pageRegister.Controls.Add(this.lblRegisterNote);
            this.pageRegister.Controls.Add(this.sepRegister);
            this.pageRegister.Controls.Add(this.lnkRegisterOnWebsite);
            this.pageRegister.Controls.Add(this.btnRegister);
            this.pageRegister.Controls.Add(this.lblRegisterDescription);
            this.pageRegister.Controls.Add(this.lnkRegisterHelp);
            this.pageRegister.Controls.Add(this.lblPhone);
            this.pageRegister.Controls.Add(this.txtPhone);
            this.pageRegister.Controls.Add(this.lblEmail);
            this.pageRegister.Controls.Add(this.txtEmail);
            this.pageRegister.Controls.Add(this.lblName);
            this.pageRegister.Controls.Add(this.txtName);
            this.pageRegister.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageRegister.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351655743), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageRegister.Location = new System.Drawing.Point(0, 0);
            this.pageRegister.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922835450);
            this.pageRegister.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageRegister.Size = new System.Drawing.Size(800, 373);
            this.pageRegister.TabIndex = 11;
            this.pageRegister.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275470058);
            this.pageRegister.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
            // 
            // lblRegisterNote
            // 
            this.lblRegisterNote.AutoSize = true;
            this.lblRegisterNote.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804126813), 9.75F);
            this.lblRegisterNote.Location = new System.Drawing.Point(410, 110);
            this.lblRegisterNote.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635850280);
            this.lblRegisterNote.Size = new System.Drawing.Size(44, 16);
            this.lblRegisterNote.TabIndex = 16;
            this.lblRegisterNote.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450257697);
            // 
            // sepRegister
            // 
            this.sepRegister.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.sepRegister.Location = new System.Drawing.Point(-1, 325);
            this.sepRegister.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5515967);
            this.sepRegister.Size = new System.Drawing.Size(802, 1);
            this.sepRegister.TabIndex = 15;
            // 
            // lnkRegisterOnWebsite
            // 
            this.lnkRegisterOnWebsite.AutoSize = true;
            this.lnkRegisterOnWebsite.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkRegisterOnWebsite.Location = new System.Drawing.Point(15, 341);
            this.lnkRegisterOnWebsite.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872659852);
            this.lnkRegisterOnWebsite.Size = new System.Drawing.Size(128, 14);
            this.lnkRegisterOnWebsite.TabIndex = 14;
            this.lnkRegisterOnWebsite.TabStop = true;
            this.lnkRegisterOnWebsite.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017975670);
            this.lnkRegisterOnWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRegisterOnWebsite_LinkClicked);
            // 
            // btnRegister
            // 
            this.btnRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegister.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076641386), 20.25F);
            this.btnRegister.Location = new System.Drawing.Point(50, 130);
            this.btnRegister.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303865309);
            this.btnRegister.Size = new System.Drawing.Size(300, 150);
            this.btnRegister.TabIndex = 10;
            this.btnRegister.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541270255);
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // lblRegisterDescription
            // 
            this.lblRegisterDescription.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549180994), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegisterDescription.Location = new System.Drawing.Point(400, 207);
            this.lblRegisterDescription.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927279777);
            this.lblRegisterDescription.Padding = new System.Windows.Forms.Padding(5);
            this.lblRegisterDescription.Size = new System.Drawing.Size(390, 117);
            this.lblRegisterDescription.TabIndex = 13;
            this.lblRegisterDescription.Text = resources.GetString(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948559292));
            // 
            // lnkRegisterHelp
            // 
            this.lnkRegisterHelp.AutoSize = true;
            this.lnkRegisterHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkRegisterHelp.Location = new System.Drawing.Point(751, 341);
            this.lnkRegisterHelp.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59178119);
            this.lnkRegisterHelp.Size = new System.Drawing.Size(37, 14);
            this.lnkRegisterHelp.TabIndex = 12;
            this.lnkRegisterHelp.TabStop = true;
            this.lnkRegisterHelp.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756464331);
            this.lnkRegisterHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRegisterHelp_LinkClicked);
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(716, 143);
            this.lblPhone.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948063356);
            this.lblPhone.Size = new System.Drawing.Size(41, 14);
            this.lblPhone.TabIndex = 7;
            this.lblPhone.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450257021);
            // 
            // txtPhone
            // 
            this.txtPhone.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877976774), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhone.Location = new System.Drawing.Point(460, 137);
            this.txtPhone.MaxLength = 13;
            this.txtPhone.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948110798);
            this.txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPhone.Size = new System.Drawing.Size(250, 26);
            this.txtPhone.TabIndex = 5;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(716, 175);
            this.lblEmail.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275403256);
            this.lblEmail.Size = new System.Drawing.Size(37, 14);
            this.lblEmail.TabIndex = 5;
            this.lblEmail.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517166040);
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635851974), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new System.Drawing.Point(460, 169);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312346594);
            this.txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmail.Size = new System.Drawing.Size(250, 26);
            this.txtEmail.TabIndex = 6;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(716, 111);
            this.lblName.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437601868);
            this.lblName.Size = new System.Drawing.Size(25, 14);
            this.lblName.TabIndex = 3;
            this.lblName.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046315236);
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102082832), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(460, 105);
            this.txtName.MaxLength = 30;
            this.txtName.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217100785);
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(250, 26);
            this.txtName.TabIndex = 4;
            // 
            // pageActivationType
            // 
            this.pageActivationType.BackColor = System.Drawing.SystemColors.Control;
            this.pageActivationType.Controls.Add(this.sepActivationType);
            this.pageActivationType.Controls.Add(this.lnkHaveActivationCode);
            this.pageActivationType.Controls.Add(this.lnkAgent);
            this.pageActivationType.Controls.Add(this.btnExistingCustomer);
            this.pageActivationType.Controls.Add(this.btnNewRegistration);
            this.pageActivationType.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageActivationType.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253918305), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pageActivationType.Location = new System.Drawing.Point(0, 0);
            this.pageActivationType.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367232158);
            this.pageActivationType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageActivationType.Size = new System.Drawing.Size(800, 373);
            this.pageActivationType.TabIndex = 10;
            this.pageActivationType.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436141294);
            this.pageActivationType.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
            // 
            // sepActivationType
            // 
            this.sepActivationType.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.sepActivationType.Location = new System.Drawing.Point(-1, 325);
            this.sepActivationType.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483664652);
            this.sepActivationType.Size = new System.Drawing.Size(802, 1);
            this.sepActivationType.TabIndex = 11;
            // 
            // lnkHaveActivationCode
            // 
            this.lnkHaveActivationCode.AutoSize = true;
            this.lnkHaveActivationCode.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkHaveActivationCode.Location = new System.Drawing.Point(15, 341);
            this.lnkHaveActivationCode.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1069992288);
            this.lnkHaveActivationCode.Size = new System.Drawing.Size(200, 14);
            this.lnkHaveActivationCode.TabIndex = 10;
            this.lnkHaveActivationCode.TabStop = true;
            this.lnkHaveActivationCode.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178326593);
            this.lnkHaveActivationCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHaveActivationCode_LinkClicked);
            // 
            // lnkAgent
            // 
            this.lnkAgent.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAgent.Location = new System.Drawing.Point(668, 341);
            this.lnkAgent.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383995008);
            this.lnkAgent.Size = new System.Drawing.Size(120, 14);
            this.lnkAgent.TabIndex = 8;
            this.lnkAgent.TabStop = true;
            this.lnkAgent.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544897300);
            this.lnkAgent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAgent_LinkClicked);
            // 
            // btnExistingCustomer
            // 
            this.btnExistingCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExistingCustomer.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436030386), 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnExistingCustomer.ForeColor = System.Drawing.Color.Black;
            this.btnExistingCustomer.Location = new System.Drawing.Point(50, 130);
            this.btnExistingCustomer.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225067811);
            this.btnExistingCustomer.Size = new System.Drawing.Size(300, 150);
            this.btnExistingCustomer.TabIndex = 6;
            this.btnExistingCustomer.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758583588);
            this.btnExistingCustomer.UseVisualStyleBackColor = true;
            this.btnExistingCustomer.Click += new System.EventHandler(this.btnExistingCustomer_Click);
            // 
            // btnNewRegistration
            // 
            this.btnNewRegistration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewRegistration.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253928959), 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNewRegistration.Location = new System.Drawing.Point(450, 130);
            this.btnNewRegistration.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483753186);
            this.btnNewRegistration.Size = new System.Drawing.Size(300, 150);
            this.btnNewRegistration.TabIndex = 4;
            this.btnNewRegistration.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088669950);
            this.btnNewRegistration.UseVisualStyleBackColor = true;
            this.btnNewRegistration.Click += new System.EventHandler(this.btnNewRegistration_Click);
            // 
            // pageWelcome
            // 
            this.pageWelcome.Controls.Add(this.browserWelcome);
            this.pageWelcome.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageWelcome.Location = new System.Drawing.Point(0, 0);
            this.pageWelcome.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462978377);
            this.pageWelcome.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageWelcome.Size = new System.Drawing.Size(800, 373);
            this.pageWelcome.TabIndex = 9;
            this.pageWelcome.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609574844);
            this.pageWelcome.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
            // 
            // browserWelcome
            // 
            this.browserWelcome.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserWelcome.Location = new System.Drawing.Point(0, 89);
            this.browserWelcome.MinimumSize = new System.Drawing.Size(20, 20);
            this.browserWelcome.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303863761);
            this.browserWelcome.Size = new System.Drawing.Size(800, 284);
            this.browserWelcome.TabIndex = 4;
            // 
            // pageExistingCustomer
            // 
            this.pageExistingCustomer.BackColor = System.Drawing.SystemColors.Control;
            this.pageExistingCustomer.Controls.Add(this.sepExistingCustomer);
            this.pageExistingCustomer.Controls.Add(this.lnkExistingCustomerHelp);
            this.pageExistingCustomer.Controls.Add(this.btnManualActivation);
            this.pageExistingCustomer.Controls.Add(this.btnCustomerAccount);
            this.pageExistingCustomer.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageExistingCustomer.Location = new System.Drawing.Point(0, 0);
            this.pageExistingCustomer.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383995350);
            this.pageExistingCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageExistingCustomer.Size = new System.Drawing.Size(800, 373);
            this.pageExistingCustomer.TabIndex = 16;
            this.pageExistingCustomer.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170107466);
            this.pageExistingCustomer.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
            // 
            // sepExistingCustomer
            // 
            this.sepExistingCustomer.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.sepExistingCustomer.Location = new System.Drawing.Point(-1, 325);
            this.sepExistingCustomer.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170037220);
            this.sepExistingCustomer.Size = new System.Drawing.Size(802, 1);
            this.sepExistingCustomer.TabIndex = 12;
            // 
            // lnkExistingCustomerHelp
            // 
            this.lnkExistingCustomerHelp.AutoSize = true;
            this.lnkExistingCustomerHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkExistingCustomerHelp.Location = new System.Drawing.Point(751, 341);
            this.lnkExistingCustomerHelp.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968118551);
            this.lnkExistingCustomerHelp.Size = new System.Drawing.Size(37, 14);
            this.lnkExistingCustomerHelp.TabIndex = 8;
            this.lnkExistingCustomerHelp.TabStop = true;
            this.lnkExistingCustomerHelp.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925299114);
            this.lnkExistingCustomerHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExistingCustomerHelp_LinkClicked);
            // 
            // btnManualActivation
            // 
            this.btnManualActivation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnManualActivation.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123801475), 20.25F);
            this.btnManualActivation.Location = new System.Drawing.Point(50, 130);
            this.btnManualActivation.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115003870);
            this.btnManualActivation.Size = new System.Drawing.Size(300, 150);
            this.btnManualActivation.TabIndex = 6;
            this.btnManualActivation.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491650358);
            this.btnManualActivation.UseVisualStyleBackColor = true;
            this.btnManualActivation.Click += new System.EventHandler(this.btnManualActivation_Click);
            // 
            // btnCustomerAccount
            // 
            this.btnCustomerAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCustomerAccount.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875084480), 20.25F);
            this.btnCustomerAccount.Location = new System.Drawing.Point(450, 130);
            this.btnCustomerAccount.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808055758);
            this.btnCustomerAccount.Size = new System.Drawing.Size(300, 150);
            this.btnCustomerAccount.TabIndex = 4;
            this.btnCustomerAccount.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42003689);
            this.btnCustomerAccount.UseVisualStyleBackColor = true;
            this.btnCustomerAccount.Click += new System.EventHandler(this.btnCustomerAccount_Click);
            // 
            // pageCustomerLogin
            // 
            this.pageCustomerLogin.BackColor = System.Drawing.SystemColors.Control;
            this.pageCustomerLogin.Controls.Add(this.sepCustomerLogin);
            this.pageCustomerLogin.Controls.Add(this.lnkCustomerPanel);
            this.pageCustomerLogin.Controls.Add(this.btnCustomerLogin);
            this.pageCustomerLogin.Controls.Add(this.lnkCustomerSite);
            this.pageCustomerLogin.Controls.Add(this.lblCustomerLoginDescription);
            this.pageCustomerLogin.Controls.Add(this.txtCustomerCode);
            this.pageCustomerLogin.Controls.Add(this.lnkCustomerLoginHelp);
            this.pageCustomerLogin.Controls.Add(this.lblPassword);
            this.pageCustomerLogin.Controls.Add(this.txtPassword);
            this.pageCustomerLogin.Controls.Add(this.lblCustomerCode);
            this.pageCustomerLogin.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageCustomerLogin.Location = new System.Drawing.Point(0, 0);
            this.pageCustomerLogin.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247887360);
            this.pageCustomerLogin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageCustomerLogin.Size = new System.Drawing.Size(800, 373);
            this.pageCustomerLogin.TabIndex = 15;
            this.pageCustomerLogin.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088654532);
            this.pageCustomerLogin.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
            // 
            // sepCustomerLogin
            // 
            this.sepCustomerLogin.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.sepCustomerLogin.Location = new System.Drawing.Point(-1, 325);
            this.sepCustomerLogin.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253909687);
            this.sepCustomerLogin.Size = new System.Drawing.Size(802, 1);
            this.sepCustomerLogin.TabIndex = 47;
            // 
            // lnkCustomerPanel
            // 
            this.lnkCustomerPanel.AutoSize = true;
            this.lnkCustomerPanel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCustomerPanel.Location = new System.Drawing.Point(277, 341);
            this.lnkCustomerPanel.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994665357);
            this.lnkCustomerPanel.Size = new System.Drawing.Size(112, 14);
            this.lnkCustomerPanel.TabIndex = 46;
            this.lnkCustomerPanel.TabStop = true;
            this.lnkCustomerPanel.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017974504);
            this.lnkCustomerPanel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCustomerPanel_LinkClicked);
            // 
            // btnCustomerLogin
            // 
            this.btnCustomerLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCustomerLogin.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102068366), 20.25F);
            this.btnCustomerLogin.Location = new System.Drawing.Point(50, 130);
            this.btnCustomerLogin.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099441253);
            this.btnCustomerLogin.Size = new System.Drawing.Size(300, 150);
            this.btnCustomerLogin.TabIndex = 8;
            this.btnCustomerLogin.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435577785);
            this.btnCustomerLogin.UseVisualStyleBackColor = true;
            this.btnCustomerLogin.Click += new System.EventHandler(this.btnCustomerLogin_Click);
            // 
            // lnkCustomerSite
            // 
            this.lnkCustomerSite.AutoSize = true;
            this.lnkCustomerSite.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCustomerSite.Location = new System.Drawing.Point(15, 341);
            this.lnkCustomerSite.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200884892);
            this.lnkCustomerSite.Size = new System.Drawing.Size(107, 14);
            this.lnkCustomerSite.TabIndex = 45;
            this.lnkCustomerSite.TabStop = true;
            this.lnkCustomerSite.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666268043);
            this.lnkCustomerSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCustomerSite_LinkClicked);
            // 
            // lblCustomerLoginDescription
            // 
            this.lblCustomerLoginDescription.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114953088), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerLoginDescription.Location = new System.Drawing.Point(400, 191);
            this.lblCustomerLoginDescription.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058747438);
            this.lblCustomerLoginDescription.Padding = new System.Windows.Forms.Padding(5);
            this.lblCustomerLoginDescription.Size = new System.Drawing.Size(390, 135);
            this.lblCustomerLoginDescription.TabIndex = 44;
            this.lblCustomerLoginDescription.Text = resources.GetString(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632355900));
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.AcceptNegative = false;
            this.txtCustomerCode.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42049795), 11.25F);
            this.txtCustomerCode.Format = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012723720);
            this.txtCustomerCode.HasDecimal = false;
            this.txtCustomerCode.Location = new System.Drawing.Point(460, 105);
            this.txtCustomerCode.MaxLength = 7;
            this.txtCustomerCode.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1069992662);
            this.txtCustomerCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCustomerCode.Size = new System.Drawing.Size(250, 26);
            this.txtCustomerCode.TabIndex = 4;
            // 
            // lnkCustomerLoginHelp
            // 
            this.lnkCustomerLoginHelp.AutoSize = true;
            this.lnkCustomerLoginHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkCustomerLoginHelp.Location = new System.Drawing.Point(751, 341);
            this.lnkCustomerLoginHelp.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666268115);
            this.lnkCustomerLoginHelp.Size = new System.Drawing.Size(37, 14);
            this.lnkCustomerLoginHelp.TabIndex = 10;
            this.lnkCustomerLoginHelp.TabStop = true;
            this.lnkCustomerLoginHelp.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198160682);
            this.lnkCustomerLoginHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCustomerLoginHelp_LinkClicked);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(716, 143);
            this.lblPassword.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217093713);
            this.lblPassword.Size = new System.Drawing.Size(59, 14);
            this.lblPassword.TabIndex = 43;
            this.lblPassword.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320471057);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450206693), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(460, 137);
            this.txtPassword.MaxLength = 30;
            this.txtPassword.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491590355);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPassword.Size = new System.Drawing.Size(250, 26);
            this.txtPassword.TabIndex = 6;
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.AutoSize = true;
            this.lblCustomerCode.Location = new System.Drawing.Point(716, 111);
            this.lblCustomerCode.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59235723);
            this.lblCustomerCode.Size = new System.Drawing.Size(66, 14);
            this.lblCustomerCode.TabIndex = 42;
            this.lblCustomerCode.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168053452);
            // 
            // lblSupport
            // 
            this.lblSupport.AutoSize = true;
            this.lblSupport.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994744003), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupport.Location = new System.Drawing.Point(14, 388);
            this.lblSupport.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307345447);
            this.lblSupport.Size = new System.Drawing.Size(101, 16);
            this.lblSupport.TabIndex = 6;
            this.lblSupport.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812554707);
            this.lblSupport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnkSupport1
            // 
            this.lnkSupport1.AutoSize = true;
            this.lnkSupport1.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416365686), 9.75F);
            this.lnkSupport1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkSupport1.Location = new System.Drawing.Point(121, 388);
            this.lnkSupport1.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26280960);
            this.lnkSupport1.Size = new System.Drawing.Size(57, 16);
            this.lnkSupport1.TabIndex = 7;
            this.lnkSupport1.TabStop = true;
            this.lnkSupport1.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548817456);
            this.lnkSupport1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSupport1_LinkClicked);
            // 
            // lnkSupport2
            // 
            this.lnkSupport2.AutoSize = true;
            this.lnkSupport2.Font = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483668538), 9.75F);
            this.lnkSupport2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkSupport2.Location = new System.Drawing.Point(189, 388);
            this.lnkSupport2.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872376271);
            this.lnkSupport2.Size = new System.Drawing.Size(51, 16);
            this.lnkSupport2.TabIndex = 8;
            this.lnkSupport2.TabStop = true;
            this.lnkSupport2.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634682359);
            this.lnkSupport2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSupport2_LinkClicked);
            // 
            // oToPaB1lNGpEux4pKFa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 421);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.lnkSupport1);
            this.Controls.Add(this.lnkSupport2);
            this.Controls.Add(this.lblSupport);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.wizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745258055);
            this.ShowInTaskbar = true;
            this.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634659453);
            this.Load += new System.EventHandler(this.ActivationWizard_Load);
            this.panelHeader.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.wizard.ResumeLayout(false);
            this.pageManualActivation.ResumeLayout(false);
            this.pageManualActivation.PerformLayout();
            this.pageInfo.ResumeLayout(false);
            this.pageActivate.ResumeLayout(false);
            this.pageActivate.PerformLayout();
            this.pageRegister.ResumeLayout(false);
            this.pageRegister.PerformLayout();
            this.pageActivationType.ResumeLayout(false);
            this.pageActivationType.PerformLayout();
            this.pageWelcome.ResumeLayout(false);
            this.pageExistingCustomer.ResumeLayout(false);
            this.pageExistingCustomer.PerformLayout();
            this.pageCustomerLogin.ResumeLayout(false);
            this.pageCustomerLogin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// The return value of RegisterOnline is ignored, because the success and refusal cases
        /// already show their own UI. The finally block re-enables the register button in every
        /// case.
        /// </summary>
        private void RegisterThread()
        {
            try
            {
                RegisterOnline(1);
            }
            catch
            {
                try
                {
                    RegisterOnline(2);
                }
                catch
                {
                    // With no connection, the offline text is chosen. With a connection,
                    // IsKnownSystemId picks one of two texts according to the hardware code shown
                    // in the info bar.
                    string ErrorMSG = ValdaLor.Code.Utils.IsConnectedtoInternet() ? (IsKnownSystemId(this.txtSystemId.Text) ? QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307345749) : QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057696206)) : QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437622454);
                    ValdaLor.Controls.MessageBoxFa.Show(ErrorMSG, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345823307), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                }
            }
            finally
            {
                ThreadSafeUI.CrossThread.SetEnabled(this.btnRegister, true);
            }
        }
        /// <summary>
        /// There is no finally block. The button is re-enabled on each failure path, and after a
        /// true result the app has already been restarted by SaveActivation.
        /// </summary>
        private void ActivateThread()
        {
            try
            {
                if (!ActivateOnline(1))
                {
                    ThreadSafeUI.CrossThread.SetEnabled(this.btnActivateOnline, true);
                }
            }
            catch
            {
                try
                {
                    if (!ActivateOnline(2))
                    {
                        ThreadSafeUI.CrossThread.SetEnabled(this.btnActivateOnline, true);
                    }
                }
                catch
                {
                    ShowConnectionError();
                    ThreadSafeUI.CrossThread.SetEnabled(this.btnActivateOnline, true);
                }
            }
        }
        /// <summary>
        /// IsCallSuccessfull stays false when both servers throw, so the finally block re-enables
        /// the login button. Only a code 105 result keeps it disabled.
        /// </summary>
        private void CheckCustomerThread()
        {
            bool IsCallSuccessfull = false;
            try
            {
                IsCallSuccessfull = CheckCustomer(1);
            }
            catch
            {
                try
                {
                    IsCallSuccessfull = CheckCustomer(2);
                }
                catch
                {
                    ShowConnectionError();
                }
            }
            finally
            {
                if (IsCallSuccessfull == false)
                {
                    ThreadSafeUI.CrossThread.SetEnabled(this.btnCustomerLogin, true);
                }
            }
        }
        /// <summary>
        /// The result is ignored. Both make-permanent links are always re-enabled, whether the call
        /// succeeded, was refused or failed to connect.
        /// </summary>
        private void MakePermanentThread()
        {
            try
            {
                MakePermanent(1);
            }
            catch
            {
                try
                {
                    MakePermanent(2);
                }
                catch
                {
                    ShowConnectionError();
                }
            }
            finally
            {
                ThreadSafeUI.CrossThread.SetEnabled(this.lnkMakePermanent, true);
                ThreadSafeUI.CrossThread.SetEnabled(this.lnkMakePermanentManual, true);
            }
        }
    }
}
