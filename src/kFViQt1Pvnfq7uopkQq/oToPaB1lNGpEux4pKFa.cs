/*
 * A Windows Forms wizard that registers the program and activates its license against this
 * machine's hardware code. The constructor loads the welcome and info pages with HTML and sets the
 * window and page titles. On Load, the activation type picks a start point: a fresh activation
 * looks up the OS name for later registration, and an extension reads the stored serial and jumps
 * straight to the activation page. Page moves are recorded on a stack that the Back button pops.
 * The action buttons start worker threads, defined in the other parts of the class, that call the
 * web service and then persist the result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using KrP97TqOQ4wqm3DR1lX;
using Ygl0dgvIcbWMIV4FBHa7;

namespace kFViQt1Pvnfq7uopkQq
{
    internal partial class oToPaB1lNGpEux4pKFa : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// InitializeComponent must run first, because every later line touches controls it
        /// creates. The license manager and OleDb connection are kept for manual activation and for
        /// SaveActivation.
        /// </summary>
        public oToPaB1lNGpEux4pKFa(ValdaLor.EasyLock.ActivationType activationType, TalveBex.Licensing.LicenseManager _localDB, System.Data.OleDb.OleDbConnection Connection)
        {
            InitializeComponent();
            activationMode = activationType;
            this.localDB = _localDB;
            this.connection = Connection;
            // systemId and htmlHeader are field initializers, so they already hold their values
            // before this constructor body runs.
            this.txtSystemId.Text = this.systemId;
            SetFonts();


            // Each browser page is assembled as htmlHeader, an opening wrapper, a body and a
            // closing wrapper; the welcome body embeds the program name.
            string body = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878285632) + TalveBex.AppConstants.ProgramName + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104567981);
            string html = htmlHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968018784) + body + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061509196);
            this.browserWelcome.DocumentText = html;

            body = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875077140);
            html = htmlHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098369103) + body + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253919599);
            this.browserInfo.DocumentText = html;
            // The window caption and each wizard page title combine a fixed prefix with the
            // program name.
            Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307368231) + TalveBex.AppConstants.ProgramName;
            pageWelcome.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123854047) + TalveBex.AppConstants.ProgramName;
            pageActivationType.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057714236) + TalveBex.AppConstants.ProgramName;
            pageRegister.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200868996) + TalveBex.AppConstants.ProgramName;
            pageActivate.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5597883) + TalveBex.AppConstants.ProgramName;
            pageInfo.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123854047) + TalveBex.AppConstants.ProgramName;
            pageManualActivation.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028666404) + TalveBex.AppConstants.ProgramName;
            pageCustomerLogin.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613657401) + TalveBex.AppConstants.ProgramName;
            pageExistingCustomer.Title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150484858) + TalveBex.AppConstants.ProgramName;
            this.activationMode = activationType;
        }
        private ValdaLor.EasyLock.ActivationType activationMode;
        private TalveBex.Licensing.LicenseManager localDB;
        private System.Data.OleDb.OleDbConnection connection;
        /// <summary>
        /// Computed once per form instance. It is shown in the info bar and sent with every web
        /// service call and with the website activation payload.
        /// </summary>
        private string systemId = TalveBex.Licensing.LicenseManager.GetHardwareCode();
        /// <summary>
        /// Holds the indices of pages the user has left. AfterSwitchPages pushes onto it, the Back
        /// handler pops from it, and reaching page 3 clears it.
        /// </summary>
        private System.Collections.Generic.Stack<int> pageHistory = new System.Collections.Generic.Stack<int>();
        /// <summary>
        /// Stays empty until Load reads it in extension mode, a registration reply supplies it, or
        /// a manual activation or customer login sets it.
        /// </summary>
        private string serialNumber = "";
        /// <summary>
        /// Empty means no agent. It is edited only through the agent dialog and is passed to the
        /// registration, activation and customer-check calls.
        /// </summary>
        private string agentCode = "";
        private string osName = "";
        private string htmlHeader = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437647506);
        /// <summary>
        /// The splash screen closes first so that the wizard is what the user sees. Only the
        /// Activation and Extension types have a branch; any other type leaves the wizard on its
        /// first page.
        /// </summary>
        private void ActivationWizard_Load(object sender, System.EventArgs e)
        {
            KrP97TqOQ4wqm3DR1lX.Program.CloseSplash();
            switch (activationMode)
            {
                case ValdaLor.EasyLock.ActivationType.Activation:
                    try
                    {
                        this.osName = ValdaLor.Classes.WinHelper.GetWindowsVersion(false);
                    }
                    catch
                    {
                        // If the Windows version lookup throws, a fixed fallback name is sent as
                        // the OS name instead.
                        this.osName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435593673);
                    }
                    break;
                case ValdaLor.EasyLock.ActivationType.Extension:
                    try
                    {
                        ValdaLor.Code.Utils.OpenConnectionLocal();
                        // Only the first row is read. If the query returns no row, indexing the
                        // reader throws and control passes to the catch below.
                        System.Data.OleDb.OleDbDataReader Reader = (new System.Data.OleDb.OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140968540), TalveBex.Common.SqlHelper.LocalConnection)).ExecuteReader();
                        Reader.Read();
                        serialNumber = Reader[QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719685966)].ToString().Trim();
                        Reader.Close();
                        TalveBex.Common.SqlHelper.LocalConnection.Close();
                    }
                    catch
                    {
                        // The catch does not return. serialNumber is still empty at this point, so
                        // the length check below also fails and exits the same way.
                        ValdaLor.Code.Utils.RestartApp();
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                    // The stored serial must be exactly 7 characters, the same length the manual
                    // activation and customer login pages require. For example, "1234567"
                    // continues and "123456" cancels the dialog.
                    if (serialNumber.Length != 7)
                    {
                        ValdaLor.Code.Utils.RestartApp();
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        return;
                    }
                    ThreadSafeUI.CrossThread.SetText(this.txtSerial, serialNumber);
                    ThreadSafeUI.CrossThread.SetVisible(this.lblSerial, true);
                    // In extension mode only the website route and the description are offered on
                    // the activation page.
                    ThreadSafeUI.CrossThread.SetVisible(this.btnActivateOnline, false);
                    ThreadSafeUI.CrossThread.SetVisible(this.lblActivateDescription, true);
                    // Page indices follow the order of wizard.Pages: 0 welcome, 1 activation type,
                    // 2 register, 3 activate, 4 info, 5 manual activation, 6 customer login, 7
                    // existing customer. Passing true raises AfterSwitchPages, which runs
                    // UpdatePageState.
                    this.wizard.SwitchPage(3, true);
                    break;
            }
        }
        private void wizard_BeforeSwitchPages(object sender, ValdaLor.Controls.EasyWizard.BeforeSwitchPagesEventArgs e)
        {
        }
        /// <summary>
        /// The state is updated before the old index is pushed. Because of this order, entering
        /// page 3 clears the history first and then records only the page just left.
        /// </summary>
        private void wizard_AfterSwitchPages(object sender, ValdaLor.Controls.EasyWizard.AfterSwitchPagesEventArgs e)
        {
            UpdatePageState(e.NewIndex);
            pageHistory.Push(e.OldIndex);
        }
        private void lnkWebsite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181197767));
            }
            catch
            {
            }
        }
        private void txtSystemId_Click(object sender, System.EventArgs e)
        {
            this.txtSystemId.SelectAll();
        }
        private void txtSerial_Click(object sender, System.EventArgs e)
        {
            this.txtSerial.SelectAll();
        }
        private void txtAgent_Click(object sender, System.EventArgs e)
        {
            this.txtAgent.SelectAll();
        }
        /// <summary>
        /// The pop and switch run with events off, so nothing is pushed again, and the page state
        /// is applied by hand. When the stack is empty, Pop throws InvalidOperationException, which
        /// is swallowed, so Back does nothing.
        /// </summary>
        private void wizard_BackClick(object sender, System.EventArgs e)
        {
            try
            {
                int oldPage = pageHistory.Pop();
                this.wizard.SwitchPage(oldPage, false);
                UpdatePageState(oldPage);
            }
            catch (System.Exception)
            {
            }
        }
        private void lnkAgent_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The dialog opens prefilled with the current code. Cancelling it leaves agentCode and
            // the info bar unchanged.
            ValdaLor.EasyLock.ActivationAgentForm agentForm = new ValdaLor.EasyLock.ActivationAgentForm() { AgentCode = agentCode };
            if (agentForm.ShowDialog() == DialogResult.OK)
            {
                agentCode = agentForm.AgentCode;
                // An empty code clears the agent: the link text resets and the agent label and box
                // in the info bar are hidden.
                if (agentCode == "")
                {
                    this.lnkAgent.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351592127);
                    this.lblAgent.Visible = false;
                    this.txtAgent.Text = "";
                    return;
                }
                this.lnkAgent.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884624633);
                this.lblAgent.Visible = true;
                this.txtAgent.Text = agentCode;
            }
        }
        private void btnNewRegistration_Click(object sender, System.EventArgs e)
        {
            this.wizard.SwitchPage(2, true);
        }
        private void btnExistingCustomer_Click(object sender, System.EventArgs e)
        {
            this.wizard.SwitchPage(7, true);
        }
        /// <summary>
        /// The button is disabled before the thread starts, so a second click can't start a
        /// parallel request. ActivateThread re-enables it only when activation did not succeed.
        /// </summary>
        private void btnActivateOnline_Click(object sender, System.EventArgs e)
        {
            ThreadSafeUI.CrossThread.SetEnabled(this.btnActivateOnline, false);
            System.Threading.Thread th = new System.Threading.Thread(ActivateThread);
            th.Start();
        }
        private void btnActivateByWebsite_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The payload joins the system id, serial number and a product value with fixed
                // separators, encrypts the result with a fixed key and appends it to a URL that
                // opens in the browser. A failure to open the browser is ignored.
                string data = TalveBex.Licensing.LicenseManager.Encrypt(systemId + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181192729) + serialNumber + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898137302) + TalveBex.ProductInfo.E3WpKiaCqO, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097146394));
                System.Diagnostics.Process.Start(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777836493) + data);
            }
            catch
            {
            }
            // The page switch runs even when the browser failed to open. The serial is shown
            // read-only because it comes from the current session.
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.BackColor = System.Drawing.SystemColors.Info;
            this.txtSerialNumber.Text = serialNumber;
            this.wizard.SwitchPage(5, true);
        }
        private void btnCustomerAccount_Click(object sender, System.EventArgs e)
        {
            this.wizard.SwitchPage(6, true);
        }
    }
}
