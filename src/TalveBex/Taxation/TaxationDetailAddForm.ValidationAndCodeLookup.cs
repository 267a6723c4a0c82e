/*
 * Checks the required inputs of a taxation detail entry form and reads settings and saved records
 * through OLE DB. Validator_ValidatePro is called once per validated control. It picks a branch by
 * the control's Name, tests one form field, and on failure switches the tab control to the page
 * holding that field. GetBusTypeCount, GetCountDecPlace and FormCheck each call
 * Utils.OpenConnection, run one parameterised query on SqlHelper.Connection, read at most one row,
 * and close that connection before returning. CodeTextBox_TextChanged and
 * ModeComboBox_SelectedIndexChanged keep the code text box and modeComboBox pointing at the same
 * MNmItem, one handler for each direction.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;
using System.Data.OleDb;

namespace TalveBex.Taxation
{
    public partial class TaxationDetailAddForm : LocalForm
    {
        /// <summary>
        /// 验证数据的合法性
        /// </summary>
        private void Validator_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // Each branch compares the event control's Name with a fixed string and sets
            // PerformDefault to false, so the validator's default check is skipped. A name that no
            // branch lists leaves e untouched. A filled field sets neither ValidateOK nor
            // ErrorString, so they keep the values they came in with.
            if (e.Control.Name == "MasterCombo")
            {
                // The value tested is the selection of mainComboBox, not the control in the event,
                // and an index of -1 means nothing is selected.
                e.PerformDefault = false;
                if (mainComboBox.SelectedIndex == -1)
                {
                    // Tab page 0 holds the fields of the first four branches, and switching to it
                    // makes the failing field visible next to its error.
                    tabControl.SelectedIndex = 0;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "InvcNoCombo")
            {
                e.PerformDefault = false;
                // For the "InvcNoCombo" name the value tested is the selection of modeComboBox.
                if (modeComboBox.SelectedIndex == -1)
                {
                    tabControl.SelectedIndex = 0;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "InvcNoTxt")
            {
                e.PerformDefault = false;
                // Trim makes text made only of spaces count as empty, the same rule every text
                // branch below uses.
                if (summaryTextBox1.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 0;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "InvcDateTxt")
            {
                e.PerformDefault = false;
                if (summaryTextBox2.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 0;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CustIdNmTxt")
            {
                e.PerformDefault = false;
                if (rightValueTextBox1.Text.Trim() == "")
                {
                    // This branch and every following one through "PayeeNoTxt" switch to tab page
                    // 1 on failure.
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CustIdentifyTxt")
            {
                e.PerformDefault = false;
                if (rightValueTextBox2.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CustCompanyTxt")
            {
                e.PerformDefault = false;
                if (rightValueTextBox3.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CustPhoneTxt")
            {
                e.PerformDefault = false;
                if (rightValueTextBox4.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CustEMailTxt")
            {
                e.PerformDefault = false;
                if (rightValueTextBox5.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CustProvCityTxt")
            {
                e.PerformDefault = false;
                if (rightValueTextBox6.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CustCountyTxt")
            {
                e.PerformDefault = false;
                if (rightValueTextBox7.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CustAddrTxt")
            {
                e.PerformDefault = false;
                if (rightValueTextBox8.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CustBankTxt")
            {
                e.PerformDefault = false;
                if (rightValueTextBox9.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CustAcctIdTxt")
            {
                e.PerformDefault = false;
                if (rightValueTextBox10.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CustBankCodeTxt")
            {
                e.PerformDefault = false;
                // The left-column text boxes are also checked on tab page 1, just as the
                // right-column boxes above are.
                if (leftValueTextBox1.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "CheckCodeTxt")
            {
                e.PerformDefault = false;
                if (leftValueTextBox2.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "PayerNoTxt")
            {
                e.PerformDefault = false;
                if (leftValueTextBox3.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "PayerNmTxt")
            {
                e.PerformDefault = false;
                if (leftValueTextBox4.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "PayerDetailAddrTxt")
            {
                e.PerformDefault = false;
                if (leftValueTextBox5.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "PayerAcctIdTxt")
            {
                e.PerformDefault = false;
                if (leftValueTextBox6.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "PayerAddrTxt")
            {
                e.PerformDefault = false;
                if (leftValueTextBox7.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "PayerPhoneTxt")
            {
                e.PerformDefault = false;
                if (leftValueTextBox8.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "PayeeNoTxt")
            {
                e.PerformDefault = false;
                if (leftValueTextBox9.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 1;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "DrawerTxt")
            {
                e.PerformDefault = false;
                if (extraTextBox1.Text.Trim() == "")
                {
                    // The "DrawerTxt" and "TaxRateTxt" branches fail onto tab page 2.
                    tabControl.SelectedIndex = 2;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "TaxRateTxt")
            {
                e.PerformDefault = false;
                if (extraTextBox2.Text.Trim() == "")
                {
                    tabControl.SelectedIndex = 2;
                    e.ErrorString = "必填项不能为空";
                    e.ValidateOK = false;
                    return;
                }
            }
        }



        /// <summary>
        /// Returns BusTypeCount from the first TaxSet row matching all three keys, or 0 when no row
        /// matches. If several rows match, only the first is read.
        /// </summary>
        private int GetBusTypeCount(int CompNo, int IOFag, int BusTypeNo)
        {
            int ReturnValue = 0;
            string sql = "SELECT * FROM TaxSet Where CompNo=? And IOFlag=? And BusTypeNo=? ";
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
            // OLE DB binds the ? placeholders by position, so these parameters must be added in
            // the order CompNo, IOFlag, BusTypeNo. The @ names play no part in matching.
            cmd.Parameters.AddWithValue("@CompNo", CompNo);
            cmd.Parameters.AddWithValue("@IOFlag", IOFag);
            cmd.Parameters.AddWithValue("@BusTypeNo", BusTypeNo);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                // int.Parse throws on a DBNull column, whose ToString is empty, and on non-integer
                // text. In that case the reader and connection are left open by this method.
                ReturnValue = int.Parse(dr["BusTypeCount"].ToString());
            }
            dr.Close();
            // The shared connection is closed after every lookup, so each call depends on
            // Utils.OpenConnection to open it again.
            TalveBex.Common.SqlHelper.Connection.Close();
            return ReturnValue;
        }

        /// <summary>
        /// Same query and parameter order as GetBusTypeCount, but it reads CountDecPlace. For
        /// example, a matching row holding 2 returns 2, and no match returns 0.
        /// </summary>
        private int GetCountDecPlace(int CompNo, int IOFag, int BusTypeNo)
        {
            int ReturnValue = 0;
            string sql = "SELECT * FROM TaxSet Where CompNo=? And IOFlag=? And BusTypeNo=? ";
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(sql, TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@CompNo", CompNo);
            cmd.Parameters.AddWithValue("@IOFlag", IOFag);
            cmd.Parameters.AddWithValue("@BusTypeNo", BusTypeNo);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                ReturnValue = int.Parse(dr["CountDecPlace"].ToString());
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return ReturnValue;
        }

        /// <summary>
        /// Loads the saved Taxation row for BussNo and returns the message of the first failed
        /// check, in a fixed order, or an empty string when all checks pass. A missing row leaves
        /// every field empty, so it reports the empty invoice number message.
        /// </summary>
        private string FormCheck(int BussNo)
        {
            Int64 Val1;
            string InvcNo = "";
            string InvcType = "";
            // 1900-01-01 marks a date that was not read. The later checks compare against
            // 1900-01-02, so only this marker, or an earlier date, counts as missing.
            DateTime InvcDate = new DateTime(1900, 1, 1);
            string CustIdNm = "";
            string CustIdentify = "";
            string CustCompany = "";
            string CustPhone = "";
            DateTime CheckDate = new DateTime(1900, 1, 1);
            string SQL = "SELECT * FROM Taxation Where BussNo=? ";
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(SQL, TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@BussNo", BussNo);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                InvcNo = dr["InvcNo"].ToString().Trim();
                InvcType = dr["InvcType"].ToString().Trim();
                // A DBNull in InvcDate or CheckDate keeps the 1900 default. Any other non-date
                // value throws here, and the reader and connection are then not closed
                // by this method.
                if (dr["InvcDate"] != DBNull.Value) InvcDate = (DateTime)dr["InvcDate"];
                CustIdNm = dr["CustIdNm"].ToString().Trim();
                CustIdentify = dr["CustIdentify"].ToString().Trim();
                CustCompany = dr["CustCompany"].ToString().Trim();
                CustPhone = dr["CustPhone"].ToString().Trim();
                if (dr["CheckDate"] != DBNull.Value) CheckDate = (DateTime)dr["CheckDate"];
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            if (InvcNo == "")
            {
                return "发票号码不能为空";
            }
            // Int64.TryParse with its default style accepts a leading sign, so after trimming only
            // the length check below limits the accepted forms.
            if (!Int64.TryParse(InvcNo, out Val1))
            {
                return "发票号码必须是数字";
            }
            // Accepted lengths run from 8 to 13 characters inclusive. For example, "12345678"
            // passes and "1234567" returns this message.
            if (InvcNo.Length < 8 || InvcNo.Length > 13)
            {
                return "发票号码必须是8位数字";
            }
            if (InvcType == "")
            {
                return "发票类型不能为空";
            }
            if (CustIdNm == "")
            {
                return "客户名称不能为空";
            }
            if (CustIdentify == "")
            {
                return "客户纳税人识别号不能为空";
            }
            if (CustCompany == "")
            {
                return "客户单位地址不能为空";
            }
            if (CustPhone == "")
            {
                return "客户电话不能为空";
            }
            // CheckDate is tested before InvcDate, so a row with both dates missing reports only
            // the check-date message.
            if (CheckDate < new DateTime(1900, 1, 2))
            {
                return "复核时间不能为空";
            }
            if (InvcDate < new DateTime(1900, 1, 2))
            {
                return "开票日期不能为空";
            }

            return "";
        }
        /// <summary>
        /// Does a linear scan of modeComboBox items and selects the first whose Col1 equals the box
        /// text exactly: case-sensitive and untrimmed. With no match, the selection is cleared.
        /// </summary>
        private void CodeTextBox_TextChanged(object sender, EventArgs e)
        {
            // IsFind starts true and stays true only when no item matched. It is the flag that
            // leads to clearing the selection.
            bool IsFind = true;
            // The foreach casts each item to MNmItem, so an item of another type throws
            // InvalidCastException here.
            foreach (MNmItem ColVal in modeComboBox.Items)
            {
                if (ColVal.Col1 == codeTextBox.Text)
                {
                    // Setting SelectedItem can raise ModeComboBox_SelectedIndexChanged, which
                    // writes the same Col1 back into the text box.
                    modeComboBox.SelectedItem = ColVal;
                    IsFind = false;
                    break;
                }
            }
            if (IsFind)
            {
                // Clearing the selection makes the reverse handler see a null item and return, so
                // the text the user typed stays in place.
                modeComboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Copies the selected item's Col1 back into the text box, the reverse direction of
        /// CodeTextBox_TextChanged. A null selection, for example after the index is set
        /// to -1, leaves the text unchanged.
        /// </summary>
        private void ModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception, such as a selected item that is not an MNmItem failing the cast, is
            // caught and the handler just returns.
            try
            {
                MNmItem meItem = (MNmItem)modeComboBox.SelectedItem;
                if (meItem == null)
                {
                    return;
                }
                codeTextBox.Text = meItem.Col1;
            }
            catch
            {
                return;
            }
        }
    }
}
