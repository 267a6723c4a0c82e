/*
 * Sends SMS messages through a configurable web panel and keeps the panel, account and per-section
 * template settings in the SMS database table. ReadDB loads those settings into static fields and
 * SaveDB writes them back, so every send reads shared state that one of these has filled. A
 * section send runs a query, fills the section's template from the first returned row and passes
 * the recipient and text to SendSMS. SendSMS formats the panel's URL pattern, calls it, and hands
 * the reply to C# source stored with the panel, compiled at run time, to produce the user message
 * and an optional cost added to the running SMS count.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using Microsoft.CSharp;
using ValdaLor.Controls;

namespace ValdaLor.Code
{
    public class SMS
    {
        /// <summary>
        /// Panels loaded from the database; SetPanelsData replaces the list only when its input
        /// holds at least one row.
        /// </summary>
        public static List<SMSPanel> Panels = new List<SMSPanel>();

        /// <summary>
        /// Id of the selected panel in Panels; -1 means none is chosen, and SendSMS refuses to send
        /// then.
        /// </summary>
        public static int PanelID = -1;
        public static string TelNumber = "";
        public static string UserName = "";
        public static string Password = "";
        public static string ApiKey = "";
        public static bool Enable;
        public static int SMSCount;
        public static DateTime LastCountDate;
        /// <summary>
        /// Splits the output of the compiled Proc method into a cost part and a message part.
        /// </summary>
        private static string[] ResultSeparator = new string[] { "+++++" };

        /// <summary>
        /// Placeholder names; the same index selects a name here and its type in SMSDataTypes, and
        /// section keyword lists hold these indexes.
        /// </summary>
        public static string[] SMSKeywords = new string[] { "SalonOwner", "PayKind", "PayReason", "PayDate", "PayDebt", "CustomerName",
            "RecKind", "RecDate", "PayCashDate", "PrvName", "PrvCode", "PrvPhone", "FactorDate", "FactorDay", "FactorExpDate",
            "FactorExpDay", "FactorExpHour", "FactorExpMinute", "FactorPayDay", "FactorPayDate", "FactorPayHour",
            "FactorPayExpDate", "CstmReg", "CstmSex", "CstmBirthDate", "CstmDelay", "CstmExpireDate", "CstmCode", "CstmPhone",
            "CstmEmail", "CstmMobile", "CstmAddress", "CstmRegDate", "CstmRegTime", "CstmRegNumber", "CstmRegLen", "CstmRegAll",
            "CoachPayDate", "CoachPayTime", "CoachReg", "CoachSex", "CoachCode", "CoachPhone", "CoachMobile", "CoachEmail",
            "CoachAddress", "CoachRegDate", "CoachRegTime", "CoachRegCode", "CoachRegGroup", "CoachRegTimes", "CoachPayCompute",
            "CoachPayDebt", "CoachExpireDate", "CoachExpireDay", "CoachPayDay", "CoachPayExpireDate", "CoachPayHour",
            "CoachAdvanceDate", "CoachAdvanceTime", "CoachAdvance", "CrsName", "CrsSex", "CrsAge", "CrsKind", "CrsCoachReg", 
            "CrsCoachSex", "CrsCoachCode", "CrsCoachPhone", "CrsCoachMobile", "CrsCoachEmail", "CrsCoachAddress" };

        public static SMSDataType[] SMSDataTypes = new SMSDataType[] { SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.Money, SMSDataType.String,
            SMSDataType.String, SMSDataType.Date, SMSDataType.Date, SMSDataType.String, SMSDataType.String, SMSDataType.String,
            SMSDataType.Date, SMSDataType.Time, SMSDataType.Date, SMSDataType.Time, SMSDataType.Time, SMSDataType.Time,
            SMSDataType.Time, SMSDataType.Date, SMSDataType.Time, SMSDataType.Date, SMSDataType.Time, SMSDataType.String,
            SMSDataType.String, SMSDataType.Date, SMSDataType.Money, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.Time,
            SMSDataType.String, SMSDataType.Money, SMSDataType.String, SMSDataType.String, SMSDataType.Time, SMSDataType.String, SMSDataType.String, SMSDataType.String,
            SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.String, SMSDataType.String, SMSDataType.String,
            SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Number, SMSDataType.String, SMSDataType.Date, SMSDataType.Date, SMSDataType.Date, SMSDataType.Money,
            SMSDataType.String, SMSDataType.Money, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Date, SMSDataType.String, SMSDataType.String, SMSDataType.String, SMSDataType.Money, SMSDataType.Money};

        public enum SMSSections : int { Pay = 1, Receive = 2, Debtor = 3, Birthday = 4, MemberReg = 5, CoachReg = 6,
            RegDateEnd = 7, ClassGroup = 8, ClassReg = 9, ClassDateEnd = 10, ClassSessionsEnd = 11, Service = 12, ServiceDateEnd = 13,
            In = 14, Out = 15, In2 = 16, Out2 = 17, Mission = 18, Vacation = 19, Absence = 20, InOutReport = 21, Loan = 22,
            LoanPay = 23, Salary = 24, Entry = 25, Exit = 26, Order = 27, OrderReady = 28, OrderDeliver = 29, Queue = 30,
            QueueVisit = 31, QueueCancel = 32, QueueRem = 33, DischargeDate = 34, Charge = 35, Notify = 36,
            FactorBuy = 37, FactorSell = 38, FactorBack = 39, FactorPrv = 40,CheckPay = 41, CheckReceive = 42, AddCreditor = 43, 
            AddDebtor = 44, Fund = 45, Harvest = 46, FactorReturn = 47, InvEntry = 48, InvExit = 49, InvTransfer = 50, InvInBack = 51,
             InvOutBack = 52, Income = 53, OrderEdit = 54, OrderCancel = 55, OrderDelete = 56,LoanUnpay = 57, LoanUnpayExpired = 58,
             Forming = 59, Wage = 60};

        /// <summary>
        /// Returns the first panel whose ID matches, or null when none does.
        /// </summary>
        public static SMSPanel GetPanel(int id)
        {
            return Panels.FirstOrDefault(item => item.ID == id);
        }

        /// <summary>
        /// Expects the SELECT to return the panels row, then the config row, then the count row,
        /// then the sections row, in that order, since each Read moves one row forward.
        /// </summary>
        public static void ReadDB()
        {
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT * From SMS", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            dr.Read();
            string SMSPanels = dr["Panels"].ToString();
            dr.Read();
            string Config = dr["Config"].ToString();
            string Enable = dr["Enable"].ToString();
            dr.Read();
            string Count = dr["Count"].ToString();
            dr.Read();
            string sections = dr["Sections"].ToString();
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Parses the panel data after the connection is closed; an empty panels value leaves
            // the current list unchanged.
            SetPanelsData(SMSPanels);
            SMS.Enable = Boolean.Parse(Enable);
            string[] ss = Config.Split(Utils.SepCols, StringSplitOptions.None);
            // Config holds panel id, sender number, user name, password and API key; with fewer
            // than five columns the account fields keep their previous values.
            if (ss.Length >= 5)
            {
                // A bad panel id throws before any later field is set, so the sender number, user
                // name, password and API key keep their old values.
                try
                {
                    PanelID = Int32.Parse(ss[0]);
                    TelNumber = ss[1];
                    UserName = ss[2];
                    Password = ss[3];
                    ApiKey = ss[4];
                }
                catch { }
            }
            // The count row holds the sent count and the date it was last counted.
            ss = Count.Split(Utils.SepCols, StringSplitOptions.None);
            if (ss.Length >= 2)
            {
                try
                {
                    SMSCount = Int32.Parse(ss[0]);
                    LastCountDate = DateTime.Parse(ss[1]);
                }
                catch { }
            }
            // Each section row is "id, auto flag, text"; the trailing row separator written by
            // SaveDB yields an empty entry that RemoveEmptyEntries drops.
            foreach (string item in sections.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries))
            {
                ss = item.Split(Utils.SepCols, StringSplitOptions.None);
                int section = -1;
                bool auto = false;
                string textD = "";
                // If the id parses but the flag does not, the section still gets AutoSend false
                // and empty text; if the id fails, section stays -1 and the row is skipped.
                try
                {
                    section = Int32.Parse(ss[0]);
                    auto = Boolean.Parse(ss[1]);
                    textD = ss[2];
                }
                catch { }
                if (section > 0)
                {
                    SMSSection text = Array.Find(TalveBex.AppConstants.SmsSections, sec => sec.ID == section);
                    if (text != null)
                    {
                        text.AutoSend = auto;
                        text.Text = textD;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the panels, config and sections rows back by their fixed table ids, joining
        /// columns and rows with the same separators that ReadDB and SetPanelsData split on.
        /// </summary>
        public static void SaveDB()
        {
            string sepCol = Utils.SepCols[0];
            Utils.OpenConnection();
            string panels = "";
            foreach (SMSPanel panel in Panels)
            {
                if (panels != "")
                    panels += Utils.SepRows[0];
                // Column order here must match the eight columns SetPanelsData reads: id,
                // provider, register link, logo link, separator, type, send pattern, result
                // function.
                panels += (panel.ID.ToString() + sepCol);
                panels += (panel.Provider + sepCol);
                panels += (panel.RegisterLink + sepCol);
                panels += (panel.LogoLink + sepCol);
                panels += (panel.Separator + sepCol);
                panels += (panel.Type.ToString() + sepCol);
                panels += (panel.SendPattern + sepCol);
                panels += (panel.ResultFunction);
            }
            OleDbCommand comm = new OleDbCommand("UPDATE SMS SET Panels = ? WHERE ID = " + (int)SMSTables.Panels, TalveBex.Common.SqlHelper.Connection);
            comm.Parameters.AddWithValue("@Panels", panels);
            comm.ExecuteNonQuery();
            string config = "";
            config += (PanelID.ToString() + sepCol);
            config += (TelNumber + sepCol);
            config += (UserName + sepCol);
            config += (Password + sepCol);
            config += (ApiKey);
            comm = new OleDbCommand("UPDATE SMS SET Config = ?, Enable = ? WHERE ID = " + (int)SMSTables.Config, TalveBex.Common.SqlHelper.Connection);
            comm.Parameters.AddWithValue("@Panels", config);
            comm.Parameters.AddWithValue("@Enable", Enable.ToString());
            comm.ExecuteNonQuery();
            string sections = "";
            foreach (SMSSection section in TalveBex.AppConstants.SmsSections)
            {
                // Every section is written, each followed by a row separator, so the result always
                // ends in one.
                sections += section.ID.ToString() + sepCol;
                sections += section.AutoSend.ToString() + sepCol;
                sections += section.Text + Utils.SepRows[0];
            }
            comm = new OleDbCommand("UPDATE SMS SET Sections = ? WHERE ID = " + (int)SMSTables.Sections, TalveBex.Common.SqlHelper.Connection);
            comm.Parameters.AddWithValue("@Panels", sections);
            comm.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Stores the count and last date as a new SMS_Instance row in the same "count, date"
        /// layout that ReadDB parses.
        /// </summary>
        public static void UpdateSMSCount()
        {
            bool mode = TalveBex.AppConstants.IsDemo;
            string count = SMS.SMSCount.ToString() + Utils.SepCols[0] + SMS.LastCountDate.ToShortDateString();
            TalveBex.Common.SqlHelper.ExecuteNonQuery("INSERT INTO SMS_Instance (Config) Values ('" + count + "')");
            // Puts back the demo flag captured before the insert, undoing any change made to it
            // during the call.
            TalveBex.AppConstants.IsDemo = mode;
        }

        /// <summary>
        /// Interactive send: always shows the result text in a message box, whether the send
        /// succeeded or not.
        /// </summary>
        public static bool SendSMS(string to, string msg)
        {
            string msgResult;
            bool res = SendSMS(to, msg, out msgResult);
            MessageBoxFa.Show(msgResult, "ارسال پیامک", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return res;                        
        }

        /// <summary>
        /// Returns false with a reason for each missing precondition; true only means the request
        /// was made and its reply was processed, whatever the provider reported.
        /// </summary>
        public static bool SendSMS(string to, string msg, out string msgResult)
        {
            if (!Enable)
            {
                msgResult = "شماره ارسال مشخص نیست";
                return false;
            }
            to = to.Trim();
            msg = msg.Trim();
            if (to == "")
            {
                msgResult = "شماره مقصدی برای ارسال تعیین نشده";
                return false;
            }
            if (msg == "")
            {
                msgResult = "متن پیامکی برای ارسال تعیین نشده";
                return false;
            }
            if (PanelID < 0)
            {
                msgResult = "هیچ سامانه پیام کوتاهی تعریف نشده است.";
                return false;
            }
            SMSPanel panel = GetPanel(PanelID);
            if (panel == null)
            {
                msgResult = "سامانه پیام کوتاهی برای مشتری تعریف نشده است.";
                return false;
            }

            // Create a request for the URL. 
            WebRequest request;
            string text = "";
            try
            {
                // Pattern placeholders are {0} sender number, {1} recipient, {2} URL-encoded
                // message, {3} user name, {4} password, {5} API key.
                request = WebRequest.Create(string.Format(panel.SendPattern, TelNumber, to, WebUtility.UrlEncode(msg), UserName, Password, ApiKey));
                try
                {
                    // The body is read to the end and passed to the panel's Proc method below.
                    text = new StreamReader(request.GetResponse().GetResponseStream()).ReadToEnd();
                }
                catch (WebException e)
                {
                    // An HTTP error status still carries the provider's reply, so its body is read
                    // and processed like a normal reply; if there is no response, the resulting
                    // exception reaches the outer catch.
                    text = new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                // Request failures while online are turned into a user message by the panel's
                // GetErrorMessage method.
                if (Utils.IsConnectedtoInternet())
                {
                    string final;
                    try
                    {
                        MethodInfo method = CreateFunction(panel.ResultFunction, "GetErrorMessage");
                        final = ((Func<string, string>)Delegate.CreateDelegate(typeof(Func<string, string>), method))(ex.Message);
                    }
                    catch
                    {
                        msgResult = "خطا در گزارش نتيجه ارسال پيام";
                        return false;
                    }
                    // For this one returned value the exception text is appended; any other value
                    // is shown as returned.
                    if (final == "خطای سامانه ارسال پیام کوتاه")
                    {
                        msgResult = "خطای سامانه ارسال پیام کوتاه" + ex.Message;
                        return false;
                    }
                    else
                    {
                        msgResult = final;
                        return false;
                    }
                }
                else
                {
                    msgResult = "خطای اتصال به اینترنت";
                    return false;
                }
            }
            {
                string final;
                try
                {
                    MethodInfo method = CreateFunction(panel.ResultFunction, "Proc");
                    final = ((Func<string, string>)Delegate.CreateDelegate(typeof(Func<string, string>), method))(text);
                }
                catch
                {
                    msgResult = "خطا در پردازش نتیجه ارسال پیامک";
                    return false;
                }
                int cost = 0;
                // Proc may return "cost+++++message"; for example "2+++++Sent" gives cost 2 and
                // message "Sent". Without the separator the whole output is the message and cost
                // stays 0.
                string[] tt = final.Split(SMS.ResultSeparator, StringSplitOptions.RemoveEmptyEntries);
                if (tt.Length > 1)
                {
                    int.TryParse(tt[0], out cost);
                    final = tt[1];
                }
                // Only a positive cost changes the count, and each change is stored at once
                // through UpdateSMSCount.
                if (cost > 0)
                {
                    SMSCount += cost;
                    UpdateSMSCount();
                }
                msgResult = final;
                return true;
            }
        }

        /// <summary>
        /// The string[] overloads build recipient and text from a query; the string overloads take
        /// them directly. Both public non-auto forms show message boxes.
        /// </summary>
        public static bool SendSectionSMS(int sec, string query, string[] fileds)
        {
            string msgResult;
            return SendSectionSMS(sec, query, fileds, out msgResult, false);
        }

        public static bool SendSectionSMS(int sec, string mobile, string text)
        {
            string msgResult;
            return SendSectionSMS(sec, mobile, text, out msgResult, false);
        }

        /// <summary>
        /// Appends each id to the end of the query, e.g. "... WHERE ID = " + 5, and returns one
        /// result message per id in the order of ids.
        /// </summary>
        public static List<string> SendGroupAutoSectionSMS(int sec, string query, List<int> ids, string[] fileds)
        {
            List<string> result = new List<string>();
            string text = "";
            foreach (int id in ids)
            {
                SendAutoSectionSMS(sec, query + id.ToString(), fileds, out text);
                result.Add(text);
            }
            return result;
        }

        public static bool SendAutoSectionSMS(int sec, string query, string[] fileds, out string msgResult)
        {
            return SendSectionSMS(sec, query, fileds, out msgResult, true);
        }

        public static bool SendAutoSectionSMS(int sec, string mobile, string text, out string msgResult)
        {
            return SendSectionSMS(sec, mobile, text, out msgResult, true);
        }

        /// <summary>
        /// Fills the template first; if no row or no mobile is found, the empty recipient makes
        /// SendSMS fail with its empty-recipient message.
        /// </summary>
        private static bool SendSectionSMS(int sec, string query, string[] fileds, out string msgResult, bool isAuto)
        {
            string mobile = "";
            string text = GetSectionText(sec, query, fileds, out mobile);
            return SendSectionSMS(sec, mobile, text, out msgResult, isAuto);
        }

        /// <summary>
        /// Auto sends are silent and honour the section's AutoSend flag; manual sends ignore the
        /// flag and report through message boxes.
        /// </summary>
        private static bool SendSectionSMS(int sec, string mobile, string text, out string msgResult, bool isAuto)
        {
            SMSSection section = Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == sec);
            if (section == null)
            {
                msgResult = "بخش مورد نظر جهت  ارسال پیامک تعریف نشده است.";
                if (!isAuto)
                    MessageBoxFa.Show(msgResult, "ارسال پیامک اطلاع", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (isAuto && !section.AutoSend)
            {
                msgResult = "ارسال خودکار پیام برای این بخش غیر فعال است";
                return false;
            }

            if (isAuto)
                return SendSMS(mobile, text, out msgResult);
            else
            {
                // The manual path shows its message itself, so no text is returned to the caller.
                msgResult = "";
                return SendSMS(mobile, text);
            }
        }

        /// <summary>
        /// The query must return a CstmMobile column; fileds[n] names the column for the section's
        /// n-th keyword index.
        /// </summary>
        private static string GetSectionText(int sec, string query, string[] fileds, out string mobile)
        {
            SMSSection section = Array.Find(TalveBex.AppConstants.SmsSections, s => s.ID == sec);
            if (section == null)
            {
                mobile = "";
                return "";
            }
            string text = section.Text;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // No row or an empty mobile returns empty text and closes the reader and connection
            // before returning.
            if (!dr.Read())
            {
                mobile = "";
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                return "";
            }
            mobile = dr["CstmMobile"].ToString();
            if (mobile == "")
            {
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                return "";
            }
            for (int n = 0; n < section.Keywords.Length; n++)
            {
                int i = section.Keywords[n];
                try
                {
                    // String placeholders are written as #Name#, all other types as @Name@.
                    switch (SMSDataTypes[i])
                    {
                        case SMSDataType.String:
                            text = text.Replace("#" + SMSKeywords[i] + "#", dr[fileds[n]].ToString());
                            break;
                        case SMSDataType.Number:
                            // The value must be boxed as double for these casts; a decimal or int
                            // column throws and the placeholder is cleared by the catch.
                            text = text.Replace("@" + SMSKeywords[i] + "@", Utils.ToNumberString((double)dr[fileds[n]], false));
                            break;
                        case SMSDataType.Money:
                            text = text.Replace("@" + SMSKeywords[i] + "@", Utils.ToNumberString((double)dr[fileds[n]], true));
                            break;
                        case SMSDataType.Date:
                            text = text.Replace("@" + SMSKeywords[i] + "@", Utilities.DateTools.ToDisplayDate((DateTime)dr[fileds[n]]));
                            break;
                        case SMSDataType.Time:
                            // Time values are read as an int count of minutes.
                            text = text.Replace("@" + SMSKeywords[i] + "@", Utilities.DateTools.MinutesToTime((int)dr[fileds[n]]));
                            break;
                    }
                }
                catch
                {
                    // Only the @Name@ form is cleared, so a failed string keyword leaves its
                    // #Name# text in place.
                    text = text.Replace("@" + SMSKeywords[i] + "@", "");
                }
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The filled text passes through Verify before it is returned.
            return text.Verify();
        }

        /// <summary>
        /// Returns false and keeps the current list when the data has no rows; otherwise the list
        /// is rebuilt and true is returned even if every row is skipped.
        /// </summary>
        public static bool SetPanelsData(string data)
        {
            string[] rows = data.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            if (rows.Length == 0)
                return false;

            SMS.Panels.Clear();
            foreach (string row in rows)
            {
                string[] cols = row.Split(Utils.SepCols, StringSplitOptions.None);
                // Rows with fewer than eight columns, or whose id or type does not parse, are left
                // out without error.
                if (cols.Length >= 8)
                {
                    try
                    {
                        SMSPanel panel = new SMSPanel()
                        {
                            ID = Int32.Parse(cols[0]),
                            Provider = cols[1].Verify(),
                            RegisterLink = cols[2].DeVerify(),
                            LogoLink = cols[3].DeVerify(),
                            Separator = cols[4],
                            Type = Int32.Parse(cols[5]),
                            SendPattern = cols[6],
                            ResultFunction = cols[7]
                        };
                        SMS.Panels.Add(panel);
                    }
                    catch { }
                }
            }
            return true;
        }

        /// <summary>
        /// Compiles the source on every call, looks for type SMSSystems.SMSSystem1 and returns the
        /// named public method; the callers bind it as a static Func of string to string.
        /// </summary>
        public static MethodInfo CreateFunction(string code, string method)
        {
            CSharpCodeProvider provider = new CSharpCodeProvider();

            CompilerParameters parameters = new CompilerParameters();

            // A compile failure, a missing type or a missing method surfaces as an exception here
            // or when the delegate is created, which the callers in SendSMS catch.
            CompilerResults results = provider.CompileAssemblyFromSource(parameters, code);
            var assembly = results.CompiledAssembly;
            var program = assembly.GetType("SMSSystems.SMSSystem1");
            return program.GetMethod(method);
        }

    }
}
