/*
 * Web service calls for registration, online activation, the customer check and permanent
 * activation. Each call goes to server 1 or server 2 through one of two SOAP proxy classes, parses
 * the reply with ParseResponse and acts on the code. Transport exceptions are not caught here.
 * They reach the thread wrappers, which retry with server 2 and finally report a connection error.
 * A server number other than 1 or 2 leaves the reply empty, which parses as Code -1.
 */
using System;
using System.Windows.Forms;
using Ygl0dgvIcbWMIV4FBHa7;

namespace kFViQt1Pvnfq7uopkQq
{
    internal partial class oToPaB1lNGpEux4pKFa
    {
        /// <summary>
        /// If the internet check passes, a server-side message is shown, otherwise a no-connection
        /// message.
        /// </summary>
        private void ShowConnectionError()
        {
            string Message = ValdaLor.Code.Utils.IsConnectedtoInternet()
                ? QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632501253)
                : QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632409440);
            string title = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59226013);

            ValdaLor.Controls.MessageBoxFa.Show(Message, title, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
        }
        /// <summary>
        /// Sends the hardware code, the name, the normalized email and mobile, the agent and the OS
        /// name. It returns true only for code 101. Codes 2 to 4 are remembered so that
        /// btnRegister_Click can replay them.
        /// </summary>
        private bool RegisterOnline(int server)
        {
            string Response = "";
            if (server == 1)
            {
                var SoapMasterDesk = new EasyWS.ir.valdalor.product_desk.DeskWebService();
                Response = SoapMasterDesk.DeskRegisterPassOS(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462951281), systemId, this.txtName.Text, email, mobile,
                                        agentCode, osName);
            }
            else if (server == 2)
            {
                var SoapMasterDesk = new EasyWS.ir.valdalors_desk.DeskWebService();
                Response = SoapMasterDesk.DeskRegisterPassOS(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046290632), systemId, this.txtName.Text, email, mobile,
                                       agentCode, osName);
            }

            #region Prepare Response Message

            ServiceResponse msg = ParseResponse(Response);
            switch (msg.Code)
            {
                #region Case -1 and 0
                case -1:
                case 0:
                    return false;
                #endregion

                #region Case 2 to 4
                case 2:
                case 3:
                case 4:
                    lastEmail = email;
                    lastMobile = mobile;
                    lastRegisterMessage = msg.Message;
                    ValdaLor.Controls.MessageBoxFa.Show(msg.Message, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166269168), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                #endregion

                #region Case 101
                case 101:
                    char[] Seperator = { '_' };
                    // Data is expected to be a serial and a second value joined by '_'. Parts[0]
                    // becomes the serial. If Data holds no '_', reading Parts[1] throws, and
                    // RegisterThread then retries with server 2.
                    var Parts = msg.Data.Split(Seperator);
                    serialNumber = Parts[0];
                    ThreadSafeUI.CrossThread.SetText(this.txtSerial, serialNumber);
                    ThreadSafeUI.CrossThread.SetVisible(this.lblSerial, true);
                    try
                    {
                        ValdaLor.Code.Utils.OpenConnectionLocal();
                        // Stores the trimmed name and an empty second value in the local database.
                        // Any error is ignored, so a successful registration never fails here.
                        var Command = new System.Data.OleDb.OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758598946), TalveBex.Common.SqlHelper.LocalConnection);
                        Command.Parameters.AddWithValue(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -220012972), this.txtName.Text.Trim());
                        Command.Parameters.AddWithValue(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26372070), "");
                        Command.ExecuteNonQuery();
                    }
                    catch { }
                    // Runs whether or not the open or the insert succeeded.
                    TalveBex.Common.SqlHelper.LocalConnection.Close();
                    string SafePrint1 = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450276749) + Parts[0] + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435595095) + Parts[1] + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491568431);
                    string SafePrint3 = htmlHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219991666) + SafePrint1 + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168027124);
                    // Both parts of Data are shown in a modal HTML page. The page switch to
                    // activation happens only after the user closes it.
                    ShowHtml(SafePrint3);
                    SwitchPage(wizard, 3, true);
                    break;
                #endregion

                #region Default
                default:
                    ValdaLor.Controls.MessageBoxFa.Show(msg.Message, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253917429), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                #endregion
            }
            #endregion

            return true;
        }
        /// <summary>
        /// Sends the hardware code, the serial from registration, a product value and the agent.
        /// Only codes 102 to 104 persist an activation. Their Data is the activation code, and
        /// SaveActivation then restarts the app.
        /// </summary>
        private bool ActivateOnline(int server)
        {
            string Response = "";
            if (server == 1)
            {
                var SoapMasterDesk = new EasyWS.ir.valdalor.product_desk.DeskWebService();
                Response = SoapMasterDesk.DeskActive(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312840479), systemId, serialNumber, TalveBex.ProductInfo.wPFprpPLbx,
                                        agentCode);
            }
            else if (server == 2)
            {
                var SoapMasterDesk = new EasyWS.ir.valdalors_desk.DeskWebService();
                Response = SoapMasterDesk.DeskActive(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549169766), systemId, serialNumber, TalveBex.ProductInfo.wPFprpPLbx,
                                       agentCode);
            }

            #region Prepare Response Message

            ServiceResponse msg = ParseResponse(Response);
            switch (msg.Code)
            {
                #region Case -1 and 0
                case -1:
                case 0:
                    return false;
                #endregion

                #region Case 5
                // Code 5 withdraws the online route: the button is hidden and the description of
                // the other routes is shown instead.
                case 5:
                    ValdaLor.Controls.MessageBoxFa.Show(msg.Message, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065779496), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    ThreadSafeUI.CrossThread.SetVisible(this.btnActivateOnline, false);
                    ThreadSafeUI.CrossThread.SetVisible(this.lblActivateDescription, true);
                    return false;
                #endregion

                #region Case 102 to 104
                case 102:
                case 103:
                case 104:
                    SaveActivation(serialNumber, msg.Data, msg.Message);
                    break;
                #endregion

                #region Default
                default:
                    ValdaLor.Controls.MessageBoxFa.Show(msg.Message, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170044444), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                #endregion
            }
            #endregion

            return true;
        }
        /// <summary>
        /// Returns true only for code 105, where the customer code itself is saved as the serial.
        /// Code 106 adopts the customer code as the serial and moves to the activation page. It
        /// returns false so that the login button is enabled again.
        /// </summary>
        private bool CheckCustomer(int server)
        {
            string Response = "";
            if (server == 1)
            {
                var SoapMasterDesk = new EasyWS.ir.valdalor.product_desk.DeskWebService();
                Response = SoapMasterDesk.DeskCustomerCheck(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632528055), systemId, this.txtCustomerCode.Text, this.txtPassword.Text,
                                      TalveBex.ProductInfo.wPFprpPLbx, agentCode);
            }
            else if (server == 2)
            {
                var SoapMasterDesk = new EasyWS.ir.valdalors_desk.DeskWebService();
                Response = SoapMasterDesk.DeskCustomerCheck(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416417874), systemId, this.txtCustomerCode.Text, this.txtPassword.Text,
                                       TalveBex.ProductInfo.wPFprpPLbx, agentCode);
            }

            #region Prepare Response Message

            ServiceResponse msg = ParseResponse(Response);
            switch (msg.Code)
            {
                #region Case -1 and 0
                case -1:
                case 0:
                    return false;
                #endregion

                #region Case 105 and 106
                case 105:
                    SaveActivation(this.txtCustomerCode.Text, msg.Data, msg.Message);
                    return true;
                case 106:
                    serialNumber = this.txtCustomerCode.Text;
                    ThreadSafeUI.CrossThread.SetText(this.txtSerial, serialNumber);
                    ThreadSafeUI.CrossThread.SetVisible(this.lblSerial, true);
                    SwitchPage(wizard, 3, true);
                    return false;
                #endregion

                #region Case 6
                // The code and password are remembered so that an identical retry replays this
                // message without calling the service.
                case 6:
                    lastCustomerCode = this.txtCustomerCode.Text;
                    lastCustomerPassword = this.txtPassword.Text;
                    lastCustomerMessage = msg.Message;
                    ValdaLor.Controls.MessageBoxFa.Show(msg.Message, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722122840), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                #endregion

                #region Default
                default:
                    ValdaLor.Controls.MessageBoxFa.Show(msg.Message, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107180748), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                #endregion
            }
            #endregion
        }
        /// <summary>
        /// Asks the service to make the current serial permanent. Only code 105 persists an
        /// activation code. Codes 6 and 106 show the server's message and change nothing.
        /// </summary>
        private bool MakePermanent(int server)
        {
            string Response = "";
            if (server == 1)
            {
                var SoapMasterDesk = new EasyWS.ir.valdalor.product_desk.DeskWebService();
                Response = SoapMasterDesk.DeskCustomerPermanent(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915155499), systemId, serialNumber,
                                        TalveBex.ProductInfo.wPFprpPLbx);
            }
            else if (server == 2)
            {
                var SoapMasterDesk = new EasyWS.ir.valdalors_desk.DeskWebService();
                Response = SoapMasterDesk.DeskCustomerPermanent(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544941079), systemId, serialNumber,
                                       TalveBex.ProductInfo.wPFprpPLbx);
            }

            #region Prepare Response Message

            ServiceResponse msg = ParseResponse(Response);
            switch (msg.Code)
            {
                #region Case -1 and 0
                case -1:
                case 0:
                    return false;
                #endregion

                #region Case 6
                case 6:
                    ValdaLor.Controls.MessageBoxFa.Show(msg.Message, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666319133), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                #endregion

                #region Case 105 and 106
                case 105:
                    SaveActivation(serialNumber, msg.Data, msg.Message);
                    break;
                case 106:
                    ValdaLor.Controls.MessageBoxFa.Show(msg.Message, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793173935), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                #endregion

                #region Default
                default:
                    ValdaLor.Controls.MessageBoxFa.Show(msg.Message, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875063242), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                #endregion
            }
            #endregion

            return true;
        }
    }
}
