/*
 * Writes error reports as timestamped .log text files in a Log folder under Config.ProjectPath,
 * and later uploads them to a log web service. TextLogError builds a report from a title, machine
 * details, assembly version, OS version, timestamps and the exception, then hands it to
 * SaveTextLog. CheckLogs starts a background thread that reads each top-level .log file, extracts
 * fields from its text and sends it to a primary service, then to a second one if the first does
 * not return true. A file is deleted only after a send returns true.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace ValdaLor.Classes
{
    public class LogHelper
    {
        /// <summary>
        /// Both paths are computed once, on first use of the class; LogFolderUpload sits inside
        /// LogFolder.
        /// </summary>
        private static string LogFolder = Path.Combine(Config.ProjectPath, "Log");
        private static string LogFolderUpload = Path.Combine(LogFolder, "Upload");
        public static void TextLogError(Exception ex)
        {
            TextLogError("", ex);
        }
        /// <summary>
        /// A null or empty title adds no title line, and lines are joined with the separator from
        /// Utils.GetCrLf(1); the label texts here are what the Get...ByLogText parsers search for.
        /// </summary>
        public static void TextLogError(string title, Exception ex)
        {
            string crlf = ValdaLor.Code.Utils.GetCrLf(1);
            string s = "";
            if (!string.IsNullOrEmpty(title))
                s += title + crlf;
            s += "مشخصات کامپیوتر : " + Config.CmptrInfo.CmptrName + crlf;
            s += "کد : " + Config.CmptrInfo.CmptrID + crlf;
            s += "شماره نسخه : " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + crlf;
            s += "سیستم عامل : " + WinHelper.GetWindowsVersion(false) + crlf;
            s += "زمان ارور : " + Utilities.DateTools.ToPersianDateString(DateTime.Now) + crlf;
            s += "تاریخ : " + DateTime.Now.ToString("yyMMdd") + crlf;
            s += "زمان : " + DateTime.Now.ToString("HHmmss");

            // A null exception still produces a report holding only the machine and time details.
            if (ex != null)
            {
                s += crlf + "متن خطا : " + ex.Message;
                s += crlf + "راهنيمای خطا : " + ex.StackTrace;
            }
            SaveTextLog(s);
        }
        public static void SaveTextLog(string msg)
        {
            // Directory creation is outside the try, so a failure there reaches the caller, while
            // a write failure below is swallowed.
            if (!Directory.Exists(LogFolder))
                Directory.CreateDirectory(LogFolder);
            try
            {
                // The name has one-second resolution and the writer appends, so reports in the
                // same second share one file.
                string file = DateTime.Now.ToString("yyMMdd-HHmmss") + ".log";
                using (StreamWriter sw = new StreamWriter(Path.Combine(LogFolder, file), true))
                {
                    sw.WriteLine(msg);
                    sw.Close();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Without a Log folder no thread starts; otherwise CheckLogs returns before any upload
        /// finishes.
        /// </summary>
        public static void CheckLogs()
        {
            if (!Directory.Exists(LogFolder))
                return;
            if (!Directory.Exists(LogFolderUpload))
                Directory.CreateDirectory(LogFolderUpload);
            Thread th = new Thread(new ThreadStart(CheckLogsThread));
            th.Start();
        }
        private static void CheckLogsThread()
        {
            // Files are sent one after another on this thread.
            string[] logFiles = Directory.GetFiles(LogFolder, "*.log", SearchOption.TopDirectoryOnly);
            foreach (string li in logFiles)
            {
                SendLogFile(li);
            }
        }
        /// <summary>
        /// Reads the year from the first four characters, month and day from positions 4 and 6, and
        /// hour, minute and second from 9, 11 and 13; any parse or range failure returns the
        /// current time.
        /// </summary>
        private static DateTime GetFileDate(string a)
        {
            try
            {
                int iYear = int.Parse(a.Substring(0, 4));
                int iMonth = int.Parse(a.Substring(4, 2));
                int iDay = int.Parse(a.Substring(6, 2));
                int iHour = int.Parse(a.Substring(9, 2));
                int iMinute = int.Parse(a.Substring(11, 2));
                int iSecond = int.Parse(a.Substring(13, 2));
                return new DateTime(iYear, iMonth, iDay, iHour, iMinute, iSecond);
            }
            catch
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Skips a fixed 17 characters from the label's start and returns the trimmed text up to
        /// the next tab, or an empty string if the label is missing.
        /// </summary>
        private static string GetCodeByLogText(string a)
        {
            const string patern = "مشخصات کامپیوتر : ";
            int pos1 = a.IndexOf(patern);
            if (pos1 < 0)
                return "";
            pos1 += 17;
            int pos2 = a.IndexOf("\t", pos1);
            if (pos2 < 0 && pos2 < pos1)
                return "";
            string cmptrID = a.Substring(pos1, pos2 - pos1).Trim();
            return cmptrID;
        }
        /// <summary>
        /// Same scheme as GetCodeByLogText, with an 8-character offset and CR LF as the end marker.
        /// </summary>
        private static string GetNameByLogText(string a)
        {
            const string patern = "کد : ";
            int pos1 = a.IndexOf(patern);
            if (pos1 < 0)
                return "";
            pos1 += 8;
            int pos2 = a.IndexOf("\r\n", pos1);
            if (pos2 < 0 && pos2 < pos1)
                return "";
            string cmptrID = a.Substring(pos1, pos2 - pos1).Trim();
            return cmptrID;
        }
        /// <summary>
        /// Same scheme, with a 9-character offset, ending at CR LF.
        /// </summary>
        private static string GetVerByLogText(string a)
        {
            const string patern = "شماره نسخه : ";
            int pos1 = a.IndexOf(patern);
            if (pos1 < 0)
                return "";
            pos1 += 9;
            int pos2 = a.IndexOf("\r\n", pos1);
            if (pos2 < 0 && pos2 < pos1)
                return "";
            string cmptrID = a.Substring(pos1, pos2 - pos1).Trim();
            return cmptrID;
        }
        private static void SendLogFile(string fileName)
        {
            bool retRes = false;
            string content = "";
            // An unreadable file is left in place and skipped.
            try
            {
                StreamReader sr = new StreamReader(fileName);
                content = sr.ReadToEnd();
                sr.Close();
            }
            catch (Exception)
            {
                return;
            }
            DateTime fileDate = GetFileDate(Path.GetFileName(fileName));
            string cmptrId = GetCodeByLogText(content);
            string cmptrName = GetNameByLogText(content);
            string version = GetVerByLogText(content);
            try
            {
                // Any exception here leaves retRes false, which sends the log to the second
                // service.
                EasyWS.ir.valdalor.product_log.LogWebService ws1 = new EasyWS.ir.valdalor.product_log.LogWebService();
                retRes = ws1.AddLogVersion(cmptrId, Config.CmptrInfo.CmptrName, int.Parse(Config.EasyAS.ProductID), "0", content, fileDate, cmptrId,
                    version, cmptrName);
            }
            catch (Exception) { }
            if (!retRes)
            {
                try
                {
                    EasyWS.ir.valdalors_log.LogWebService ws1 = new EasyWS.ir.valdalors_log.LogWebService();
                    retRes = ws1.AddLogVersion(cmptrId, Config.CmptrInfo.CmptrName, int.Parse(Config.EasyAS.ProductID), "0", content, fileDate, cmptrId,
                        version, cmptrName);
                }
                catch (Exception) { }
            }
            // A failed delete is ignored, so the file is sent again on the next CheckLogs.
            if (retRes)
            {
                try
                {
                    File.Delete(fileName);
                }
                catch (Exception) { }
            }
        }
    }
}
