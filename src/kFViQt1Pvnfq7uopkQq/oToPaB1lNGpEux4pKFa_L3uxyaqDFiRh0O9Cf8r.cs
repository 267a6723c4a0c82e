/*
 * Helpers for the activation wizard. ParseResponse turns web service replies of the form
 * code#data#message into a ServiceResponse. This part also chooses fonts, sets per-page navigation
 * state and persists a confirmed activation. It validates input for the register, manual
 * activation and customer login pages, and the first two of those start worker threads. Two
 * marshalling helpers let those threads show HTML and switch pages on the UI thread. The last*
 * fields remember the most recent attempt the server refused, so an identical retry replays the
 * stored message without calling the service.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ygl0dgvIcbWMIV4FBHa7;

namespace kFViQt1Pvnfq7uopkQq
{
    internal partial class oToPaB1lNGpEux4pKFa
    {
        /// <summary>
        /// One parsed service reply. Code is -1 for a malformed reply, Data carries a payload such
        /// as a serial or an activation code, and Message is text to show the user.
        /// </summary>
        public struct ServiceResponse
        {
            public int Code;
            public string Data;
            public string Message;
        }
        /// <summary>
        /// The delegates below let the worker threads re-enter ShowHtml and SwitchPage through
        /// Control.Invoke.
        /// </summary>
        private delegate void ShowHtmlDelegate(string html);
        private delegate void SwitchPageDelegate(ValdaLor.Controls.EasyWizard wizard, int page, bool raiseEvents);
        /// <summary>
        /// The reply is split on '#' and must have exactly three parts. For example,
        /// "101#1234567_x#done" gives Code 101, Data "1234567_x" and Message "done". An empty
        /// reply, or a message that itself contains '#', yields Code -1. Codes -1 and 0 show their
        /// error box here, so callers simply return false for them.
        /// </summary>
        public static ServiceResponse ParseResponse(string a)
        {
            char[] separator = { '#' };
            var parts = a.Split(separator);
            ServiceResponse msg = new ServiceResponse();
            if (parts.Length != 3)
            {
                msg.Code = -1;
            }
            else
            {
                try
                {
                    // A non-numeric first part makes Convert.ToInt32 throw, and the catch maps the
                    // reply to Code -1 with empty Data and Message.
                    msg.Code = System.Convert.ToInt32(parts[0]);
                    msg.Data = parts[1];
                    msg.Message = parts[2];
                }
                catch
                {
                    msg.Code = -1;
                    msg.Data = "";
                    msg.Message = "";
                }
            }
            switch (msg.Code)
            {
                case -1:
                    ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877656668), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548764006), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                    break;

                case 0:
                    ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312376016), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046343800), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                    break;
            }
            return msg;
        }
        /// <summary>
        /// When the requested family is missing, GDI+ substitutes a default family, so the
        /// resulting Name differs from the request. The comparison is case-sensitive, so the name
        /// passed in must match the family name exactly.
        /// </summary>
        private bool IsFontInstalled(string a)
        {
            using (System.Drawing.Font fontTest = new System.Drawing.Font(a, 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel))
            {
                if (fontTest.Name == a)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// The first choice is the first family of the private font collection. Any exception
        /// there, such as an empty Families array, falls back to an installed family if
        /// IsFontInstalled finds it, or else to another family at slightly smaller sizes. Charset
        /// 178 is the Windows Arabic character set.
        /// </summary>
        private void SetFonts()
        {
            System.Drawing.Font F1 = null;
            System.Drawing.Font F2 = null;
            System.Drawing.Font F3 = null;
            try
            {
                F1 = new System.Drawing.Font(ValdaLor.Code.Utils.PfcYekan.Families[0], 21.75f);
                F2 = new System.Drawing.Font(ValdaLor.Code.Utils.PfcYekan.Families[0], 11.25f);
                F3 = new System.Drawing.Font(ValdaLor.Code.Utils.PfcYekan.Families[0], 20.25f);
            }
            catch
            {
                if (IsFontInstalled(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351604385)))
                {
                    F1 = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823265048), 21.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
                    F2 = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448081257), 11.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
                    F3 = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807954334), 20.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
                }
                else
                {
                    F1 = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875062110), 20.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
                    F2 = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666320265), 9.0f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
                    F3 = new System.Drawing.Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219952110), 18.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
                }
            }
            // F1 goes to the wizard header, F2 to the website subtitle, and the single F3 instance
            // is shared by every large action button.
            this.wizard.HeaderTitleFont = F1;
            this.lnkWebsiteSubtitle.Font = F2;
            this.btnNewRegistration.Font = F3;
            this.btnExistingCustomer.Font = F3;
            this.btnRegister.Font = F3;
            this.btnActivateOnline.Font = F3;
            this.btnActivateByWebsite.Font = F3;
            this.btnActivate.Font = F3;
            this.btnCustomerLogin.Font = F3;
            this.btnCustomerAccount.Font = F3;
            this.btnManualActivation.Font = F3;
        }
        /// <summary>
        /// Next is first hidden and disabled and the support links are hidden, then each case turns
        /// back on what its page needs. Next is offered only on pages 0 and 4, and the support
        /// links only on page 0.
        /// </summary>
        private void UpdatePageState(int Page)
        {
            this.wizard.NextEnabled = false;
            this.wizard.NextVisible = false;
            lnkSupport2.Visible = lblSupport.Visible = lnkSupport1.Visible = false;
            switch (Page)
            {
                case 0:
                    this.wizard.NextEnabled = true;
                    this.wizard.NextVisible = true;
                    // This call passes a single integer with no XOR, unlike the others, so it
                    // selects a different text entry than the pattern elsewhere suggests.
                    ThreadSafeUI.CrossThread.SetText(this.lblStatus, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(350750903));
                    lnkSupport2.Visible = lblSupport.Visible = lnkSupport1.Visible = true;
                    break;

                case 1:
                    ThreadSafeUI.CrossThread.SetText(this.lblStatus, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980290367));
                    break;

                case 2:
                    ThreadSafeUI.CrossThread.SetText(this.lblStatus, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290241994));
                    break;

                case 3:
                    // The activation page is a point of no return: the history is emptied and Back
                    // is hidden, so the user can't go back to registration.
                    pageHistory.Clear();
                    this.wizard.BackEnabled = false;
                    this.wizard.BackVisible = false;
                    ThreadSafeUI.CrossThread.SetText(this.lblStatus, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318076853));
                    break;

                case 4:
                    this.wizard.NextEnabled = true;
                    this.wizard.NextVisible = true;
                    ThreadSafeUI.CrossThread.SetText(this.lblStatus, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136504859));
                    break;

                case 5:
                    ThreadSafeUI.CrossThread.SetText(this.lblStatus, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852913356));
                    break;

                case 6:
                    ThreadSafeUI.CrossThread.SetText(this.lblStatus, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948081450));
                    break;

                case 7:
                    ThreadSafeUI.CrossThread.SetText(this.lblStatus, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303836303));
                    break;
            }
        }
        /// <summary>
        /// Both commands run on the form's OleDb connection. The first binds the serial and the
        /// second binds the activation code, and then the success message is shown. The method runs
        /// on the UI thread when called from btnActivate_Click, and on a worker thread when called
        /// from the online calls.
        /// </summary>
        private void SaveActivation(string serial, string code, string msg)
        {
            try
            {
                this.connection.Open();
                System.Data.OleDb.OleDbCommand Command = new System.Data.OleDb.OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62119721), this.connection);
                Command.Parameters.AddWithValue(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104573723), serial);
                Command.ExecuteNonQuery();
                System.Data.OleDb.OleDbCommand Command2 = new System.Data.OleDb.OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756431945), this.connection);
                Command2.Parameters.AddWithValue(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824458720), code);
                Command2.ExecuteNonQuery();
                this.connection.Close();
                ValdaLor.Controls.MessageBoxFa.Show(msg, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367279080), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
            }
            catch
            {
                // On any database error the user is told, the connection is closed and the
                // application exits. The exception is then rethrown to the caller.
                ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634779509), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270138091), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                this.connection.Close();
                ValdaLor.Code.Utils.ExitApp();
                throw;
            }
            // Reached only after both commands succeeded. The app restarts to pick up the new
            // license.
            ValdaLor.Code.Utils.RestartApp();
        }
        /// <summary>
        /// The fields are trimmed in place and the email is lowercased into email. A name is
        /// required, along with at least one of phone or email. The phone is normalized and must
        /// match one of three patterns. The email must pass ValidateEmail. The request then runs on
        /// RegisterThread.
        /// </summary>
        private void btnRegister_Click(object sender, System.EventArgs e)
        {
            this.txtName.Text = this.txtName.Text.Trim();
            this.txtEmail.Text = this.txtEmail.Text.Trim();
            this.txtPhone.Text = this.txtPhone.Text.Trim();
            this.email = this.txtEmail.Text.Trim().ToLower();
            string msg3 = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168067516);
            string msg4 = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12611485);
            // Reset so that a mobile number from an earlier click is not sent when the phone box
            // is now empty.
            this.mobile = "";
            if (this.txtName.Text == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show(msg3, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079142663), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            if (this.txtPhone.Text == "" && this.txtEmail.Text == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099461185), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123801979), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            if (this.txtPhone.Text != "")
            {
                string phone = jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.OmptgwNwcA(this.txtPhone.Text);
                if (!System.Text.RegularExpressions.Regex.IsMatch(phone, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899113572)) && !System.Text.RegularExpressions.Regex.IsMatch(phone, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345884389)) && !System.Text.RegularExpressions.Regex.IsMatch(phone, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72100624)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(msg4, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922799662), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return;
                }
                // When the number starts with a given prefix, only its first character is replaced
                // by another fixed prefix through Substring(1). The rest of the number is kept.
                if (phone.StartsWith(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241781455)))
                {
                    phone = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980405021) + phone.Substring(1);
                }
                this.mobile = phone;
            }
            if (this.txtEmail.Text != "")
            {
                if (!ValidateEmail(email))
                    return;
            }
            // RegisterThread re-enables the button in its finally block. The replay branch below
            // re-enables it itself.
            ThreadSafeUI.CrossThread.SetEnabled(this.btnRegister, false);
            // Matches only the last contact pair the server refused with codes 2 to 4. At least
            // one of mobile and email is non-empty here, so the initial empty values can't match.
            if (lastMobile == mobile && lastEmail == email)
            {
                ValdaLor.Controls.MessageBoxFa.Show(lastRegisterMessage, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590776844), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                ThreadSafeUI.CrossThread.SetEnabled(this.btnRegister, true);
                return;
            }
            System.Threading.Thread th = new System.Threading.Thread(RegisterThread);
            th.Start();
        }
        /// <summary>
        /// lastEmail, lastMobile and lastRegisterMessage are written by RegisterOnline. The three
        /// lastCustomer fields are written by CheckCustomer on code 6.
        /// </summary>
        private string lastEmail = "";
        private string lastMobile = "";
        private string lastRegisterMessage = "";
        private string lastCustomerCode = "";
        private string lastCustomerPassword = "";
        private string lastCustomerMessage = "";
        /// <summary>
        /// Normalized copies of the register page inputs that are sent to the service. They are set
        /// only by btnRegister_Click.
        /// </summary>
        private string email = "";
        private string mobile = "";
        /// <summary>
        /// Clears the serial box and makes it editable, then moves to page 4, where UpdatePageState
        /// enables Next.
        /// </summary>
        private void lnkHaveActivationCode_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.txtSerialNumber.ReadOnly = false;
            this.txtSerialNumber.BackColor = System.Drawing.SystemColors.Window;
            this.txtSerialNumber.Text = "";
            this.wizard.SwitchPage(4, true);
        }
        /// <summary>
        /// True only when Data equals one of 14 fixed values. RegisterThread uses it to choose
        /// which error text to show when both servers fail.
        /// </summary>
        private bool IsKnownSystemId(string Data)
        {
            if (Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312331752) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123854621) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140968324) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493997728) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133700112) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415322457) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549248592) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028667050) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544897810) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150485516) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318022079) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050926306) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166206266) || Data == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435594651))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns false at once if the pattern fails. An address with a given prefix, or whose
        /// ending is not in the list of 13 accepted endings, needs a Yes from the user. The ending
        /// is the text after the last separator, or the whole address when the separator is absent,
        /// because LastIndexOf then returns -1.
        /// </summary>
        private bool ValidateEmail(string address)
        {
            string msg1 = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166206118);
            string msg2 = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527617515);
            if (!Regex.IsMatch(address, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217004457)))
            {
                ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050926036), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367334422), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            if (address.StartsWith(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693392802)))
            {
                if (ValdaLor.Controls.MessageBoxFa.Show(msg1, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76003531), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Warning) != ValdaLor.Controls.MBFDialogResult.Yes)
                    return false;
            }
            string[] Admins = { QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346483958), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099463541), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922813144), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613655121), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758598782), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065945270), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808037874), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927179957), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634665943), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927179905), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613655223), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964637332), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968130007) };
            string Ending = address.Substring(address.LastIndexOf(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544902662)) + 1);
            bool t = false;
            foreach (string str in Admins)
            {
                if (Ending == str)
                {
                    t = true;
                    break;
                }
            }
            if (!t)
            {
                if (ValdaLor.Controls.MessageBoxFa.Show(msg2, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26376674), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Warning) != ValdaLor.Controls.MBFDialogResult.Yes)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Checked on the UI thread against the local license manager with no network call. The
        /// serial must be non-empty and exactly 7 characters, and the code must be non-empty once a
        /// fixed substring is removed and the text is trimmed.
        /// </summary>
        private void btnActivate_Click(object sender, System.EventArgs e)
        {
            this.txtActivationCode.Text = this.txtActivationCode.Text.Replace(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097123230), "").Trim();
            this.txtSerialNumber.Text = this.txtSerialNumber.Text.Trim();
            if (this.txtSerialNumber.Text == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693387268), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804080443), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (this.txtSerialNumber.Text.Length != 7)
            {
                ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852896982), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170031086), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (this.txtActivationCode.Text == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065716932), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968026522), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            string msgInvalidData = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872680418);
            string msgActivationError = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745276253);
            string msgUnknownError = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320528887);
            string msgInvalidActivationCode = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693387914);
            // Each result type shows its own message, and only Successed_OK persists anything.
            switch (localDB.CheckRegistration(txtActivationCode.Text, this.txtSerialNumber.Text))
            {
                case TalveBex.Licensing.LicenseManager.Type.Fault:
                // Expired and other-machine results get the same message as invalid data.
                case TalveBex.Licensing.LicenseManager.Type.Successed:
                case TalveBex.Licensing.LicenseManager.Type.Invalid:
                    ValdaLor.Controls.MessageBoxFa.Show(msgInvalidData, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527637747), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                    break;

                case TalveBex.Licensing.LicenseManager.Type.TimeErr:
                    ValdaLor.Controls.MessageBoxFa.Show(msgActivationError, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312595232), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                    break;

                case TalveBex.Licensing.LicenseManager.Type.HWCodeInvalid:
                    ValdaLor.Controls.MessageBoxFa.Show(msgInvalidActivationCode, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980291061), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                    break;

                case TalveBex.Licensing.LicenseManager.Type.Successed_OK:
                    // Both values are stored in fields before SaveActivation, which restarts the
                    // application on success.
                    serialNumber = txtSerialNumber.Text;
                    activationCode = txtActivationCode.Text;
                    SaveActivation(serialNumber, activationCode, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590709972));
                    break;

                default:
                    ValdaLor.Controls.MessageBoxFa.Show(msgUnknownError, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351602777), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                    break;
            }
        }
        /// <summary>
        /// Opens manual activation with an empty, editable serial box, for users who already hold a
        /// serial and a code.
        /// </summary>
        private void btnManualActivation_Click(object sender, System.EventArgs e)
        {
            this.txtSerialNumber.ReadOnly = false;
            this.txtSerialNumber.BackColor = System.Drawing.SystemColors.Window;
            this.txtSerialNumber.Text = "";
            this.wizard.SwitchPage(5, true);
        }
        private string activationCode = "";
        /// <summary>
        /// The customer code must be exactly 7 characters and the password must be non-empty. If
        /// the server refused this same code and password last time with code 6, the stored message
        /// is replayed instead of calling again.
        /// </summary>
        private void btnCustomerLogin_Click(object sender, System.EventArgs e)
        {
            this.txtCustomerCode.Text = this.txtCustomerCode.Text.Trim();
            this.txtPassword.Text = this.txtPassword.Text.Trim();
            string msgEmpYTy = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968044302);
            string msgShouldBeFull = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968044488);
            string msgPlzEnterPass = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181193735);
            if (this.txtCustomerCode.Text == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show(msgEmpYTy, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945830304), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            if (this.txtCustomerCode.Text.Length != 7)
            {
                ValdaLor.Controls.MessageBoxFa.Show(msgShouldBeFull, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037511341), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            if (this.txtPassword.Text == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show(msgPlzEnterPass, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635893668), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            // CheckCustomerThread re-enables the button unless the check succeeded, in which case
            // the app restarts.
            ThreadSafeUI.CrossThread.SetEnabled(this.btnCustomerLogin, false);
            if (lastCustomerCode == this.txtCustomerCode.Text && lastCustomerPassword == this.txtPassword.Text)
            {
                ValdaLor.Controls.MessageBoxFa.Show(lastCustomerMessage, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994744919), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                ThreadSafeUI.CrossThread.SetEnabled(this.btnCustomerLogin, true);
                return;
            }
            System.Threading.Thread th = new System.Threading.Thread(CheckCustomerThread);
            th.Start();
        }
        private void lnkRegisterHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Each help link builds a page the same way: htmlHeader, an opening fragment, a
            // page-specific part and a closing fragment, shown in a modal help form.
            string AddedUrl = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59158211);
            new ValdaLor.EasyLock.ActivationHelpForm(htmlHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168026982) + AddedUrl + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270129283)).ShowDialog();
        }
        private void lnkActivateHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string AddedUrl = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166211690);
            new ValdaLor.EasyLock.ActivationHelpForm(htmlHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793126567) + AddedUrl + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824465628)).ShowDialog();
        }
        private void lnkManualActivationHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string AddedUrl = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140975456);
            new ValdaLor.EasyLock.ActivationHelpForm(htmlHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247973536) + AddedUrl + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632376602)).ShowDialog();
        }
        private void lnkCustomerLoginHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string AddedUrl = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878212870);
            new ValdaLor.EasyLock.ActivationHelpForm(htmlHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666353685) + AddedUrl + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057754480)).ShowDialog();
        }
        private void lnkCustomerSite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968116991));
            }
            catch
            {
            }
        }
        private void lnkExistingCustomerHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string AddedUrl = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722074932);
            new ValdaLor.EasyLock.ActivationHelpForm(htmlHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097088678) + AddedUrl + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812516219)).ShowDialog();
        }
        /// <summary>
        /// Control.Invoke runs synchronously, so the calling worker thread waits until the modal
        /// help form is closed.
        /// </summary>
        private void ShowHtml(string html)
        {
            if (InvokeRequired)
            {
                ShowHtmlDelegate d = new ShowHtmlDelegate(ShowHtml);
                this.Invoke(d, new object[] { html });
            }
            else
            {
                new ValdaLor.EasyLock.ActivationHelpForm(html).ShowDialog();
            }
        }
        /// <summary>
        /// Lets the worker threads change pages. Going through Invoke means the page events and
        /// UpdatePageState run on the UI thread.
        /// </summary>
        private void SwitchPage(ValdaLor.Controls.EasyWizard wizard, int page, bool raiseEvents)
        {
            if (InvokeRequired)
            {
                SwitchPageDelegate d = new SwitchPageDelegate(SwitchPage);
                Invoke(d, new object[] { wizard, page, raiseEvents });
            }
            else
            {
                wizard.SwitchPage(page, raiseEvents);
            }
        }
        /// <summary>
        /// The serial comes from the session, such as a registration reply, so it is shown
        /// read-only on the manual activation page.
        /// </summary>
        private void lnkEnterActivationCode_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.BackColor = System.Drawing.SystemColors.Info;
            this.txtSerialNumber.Text = serialNumber;
            this.wizard.SwitchPage(5, true);
        }
        /// <summary>
        /// The same handler is wired to both make-permanent links, so both are disabled.
        /// MakePermanentThread re-enables both in its finally block.
        /// </summary>
        private void lnkMakePermanent_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ThreadSafeUI.CrossThread.SetEnabled(lnkMakePermanent, false);
            ThreadSafeUI.CrossThread.SetEnabled(lnkMakePermanentManual, false);
            System.Threading.Thread th = new System.Threading.Thread(MakePermanentThread);
            th.Start();
        }
        private void lnkRegisterOnWebsite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The URL template receives four values in this order: system id, name, email and
            // phone. Each is escaped with Uri.EscapeDataString, so spaces and symbols survive in
            // the query.
            string URL = string.Format(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079242865), Uri.EscapeDataString(this.txtSystemId.Text), Uri.EscapeDataString(this.txtName.Text), Uri.EscapeDataString(this.txtEmail.Text), Uri.EscapeDataString(this.txtPhone.Text));
            try
            {
                System.Diagnostics.Process.Start(URL);
            }
            catch
            {
            }
        }
        private void lnkCustomerPanel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948555860));
            }
            catch
            {
            }
        }
        private void lnkSupport1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144299466));
            }
            catch
            {
            }
        }
        private void lnkSupport2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927166033));
            }
            catch
            {
            }
        }
    }
}
