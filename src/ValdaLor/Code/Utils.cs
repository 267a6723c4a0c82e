/*
 * Shared static helpers for a Windows Forms accounting program: preset date ranges and the OleDb
 * commands that filter by them, number formatting from the loaded display settings, spreadsheet
 * export, PDF printing through an installed virtual printer, filling database defaults at startup,
 * connection handling, UI text replacement, update checks and bundled fonts. DisplayData is the
 * state most of them share. ReadDisplayInfo fills it, so SetDates, the number formatters and
 * CheckUpdates depend on it having run, and InitValues runs it after CorrectItemValues. The
 * command builders and CorrectItemValues all use the single connection held by
 * TalveBex.Common.SqlHelper, which OpenConnection opens and CorrectItemValues closes when done.
 * InitSoftwareFonts must run before GetSoftwareFont can return the bundled faces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using OfficeOpenXml;
using System.Drawing;
using ValdaLor.Controls;
using System.Data;
using System.Globalization;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Net;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO.Compression;
using System.Reflection;
using System.Threading;
using System.Management;
using System.Diagnostics;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Sources;
using Microsoft.Win32;
using System.Runtime.InteropServices;
namespace ValdaLor.Code
{
    public class Utils
    {
        /// <summary>
        /// Display and format settings shared by the whole class. It is null until ReadDisplayInfo
        /// runs, and SetDates, ToNumberString and CheckUpdates read it without a check.
        /// </summary>
        public static DisplayInfo DisplayData;
        /// <summary>
        /// Row and column separators for strings that pack a table into one value. The array forms
        /// below suit String.Split(string[], ...).
        /// </summary>
        public const string SepRow = "|*#";
        public const string SepCol = "%$&";
        public static string[] SepRows = new string[] { SepRow };
        public static string[] SepCols = new string[] { SepCol };
        /// <summary>
        /// Set by ExitApp just before Application.Exit, so code running during shutdown can tell
        /// that the program itself asked to exit.
        /// </summary>
        public static bool AutoExit;
        // The branch that the person lists are limited to when PersonSeparation is 2.
        public static int CurrentBranch;
        //----------------------
        public static bool ExportPdf(WebBrowser wb)
        {
            // Prints the page in a WebBrowser to PDF. The first listed virtual printer found
            // installed becomes the system default for the print, because WebBrowser.Print sends
            // to the default printer. The old default is put back afterwards. When none of them is
            // installed, PdfPrinterForm is shown and false is returned.
            ManagementObject mo = null;
            string[] printers = { "PDF24", "Doro PDF Writer", "PDFCreator", "Bullzip PDF Printer" };
            PrinterSettings ps = new PrinterSettings();
            // The current default printer's name is kept before anything changes, so it can be
            // restored after printing.
            string defaultPrinter = ps.PrinterName;
            int existPrinterIndex = -1;
            // Names are tried in list order and the first installed one wins. existPrinterIndex
            // keeps its position in the list.
            for (int i = 0; i < printers.Length; i++)
            {
                mo = ExistPrinter(printers[i]);
                if (mo != null)
                {
                    existPrinterIndex = i;
                    break;
                }
            }


            if (mo == null)
            {
                PdfPrinterForm pdfPrinterForm = new PdfPrinterForm();
                pdfPrinterForm.ShowDialog();
                return false;
            }
            // The WMI method Win32_Printer.SetDefaultPrinter changes the default printer for the
            // whole system, not only for this program.
            mo.InvokeMethod("SetDefaultPrinter", null, null);
            ps.PrinterName = printers[existPrinterIndex];
            wb.Print();

            // Restoring the old default is best effort. If that printer is not found, mo is null,
            // the exception is swallowed and the PDF printer stays the default.
            try
            {
                mo = ExistPrinter(defaultPrinter);
                mo.InvokeMethod("SetDefaultPrinter", null, null);
            }
            catch
            { }
            ps.PrinterName = defaultPrinter;
            return true;
        }
        public static ManagementObject ExistPrinter(string printer)
        {

            // Lists every printer through WMI and returns the first whose Name matches printer
            // case-insensitively. Returns null when none matches.
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer"))
            {
                using (ManagementObjectCollection objectCollection = searcher.Get())
                {
                    foreach (ManagementObject mo in objectCollection)
                    {
                        if (String.Compare(mo["Name"].ToString(), printer, true) == 0)
                            return mo;
                    }
                }
            }

            return null;
        }
        public static void SetDates(int index,ref DateTime? from,ref DateTime? to)
        {
            // Index 1 to 7 picks a preset range. Persian calendar rules apply unless DateLanguage
            // is 1. DisplayData must already be loaded.
            SetDates(index, ref from, ref to, DisplayData.DateLanguage != 1);
        }
        public static void SetDates(int index, ref DateTime? from, ref DateTime? to,bool fa)
        {
            // An index outside 1 to 7 matches no case in either helper and leaves from and to as
            // they were.
            if(fa)
                faSetDates(index, ref from, ref to);
            else
                eqSetDates(index, ref from, ref to);
        }
        static void faSetDates(int index, ref DateTime? from, ref DateTime? to)
        {
            // Today's year and month are taken in the Persian calendar, so the month and year
            // presets follow Persian month and year boundaries.
            PersianCalendar perC = new PersianCalendar();
            int year = perC.GetYear(DateTime.Today);
            int mon = perC.GetMonth(DateTime.Today);
            switch (index)
            {
                case 1: //فقط امروز
                    from = to = DateTime.Today;
                    break;
                case 2: //هفته جاری
                    // The week runs from Saturday to Friday, and diff counts the days since
                    // Saturday. On a Tuesday (2) diff is 3, so from is three days back and to is
                    // three days ahead. On a Saturday diff is 0.
                    int diff = ((int)perC.GetDayOfWeek(DateTime.Today) + 1) % 7;
                    from = DateTime.Today.AddDays(diff * -1);
                    to = DateTime.Today.AddDays(6-diff);
                    break;
                case 3://ماه جاری
                    from = new DateTime(year, mon, 1, perC);
                    // The day before the first of next month is the last day of this one, so month
                    // lengths are never needed. Month 12 rolls into month 1 of the next year.
                    to = mon >= 12 ? new DateTime(year + 1, 1, 1, perC) : new DateTime(year, mon + 1, 1, perC);
                    to = to.Value.AddDays(-1);
                    break;
                case 4: //سال جاری
                    from = new DateTime(year, 1, 1, perC);
                    // The year likewise ends on the day before the next year's first day, whether
                    // its last month has 29 or 30 days.
                    to = new DateTime(year + 1, 1, 1, perC);
                    to = to.Value.AddDays(-1);
                    break;
                case 5: //فقط از تاریخ چک شود-
                    // Open start: to is cleared. A from already set by the caller is kept, and
                    // otherwise it becomes today.
                    to = null;
                    if (from == null)
                    {
                        from = DateTime.Today;
                    }
                    break;
                case 6: //فقط تا تاریخ-
                    // Mirror of case 5 for an open end: from is cleared, and to is kept or becomes
                    // today.
                    from = null;
                    if (to == null)
                    {
                        to = DateTime.Today;
                    }
                    break;
                case 7:  //هیچیک از تاریخها چک نشوند
                    // No date filter at all. GetDateCmd then removes the date placeholders from
                    // its query.
                    from = null;
                    to = null;
                    break;





            }
        }
        static void eqSetDates(int index, ref DateTime? from, ref DateTime? to)
        {
            // Same presets on the Gregorian calendar, with the same Saturday-first week.
            int year = DateTime.Today.Year;
            int mon = DateTime.Today.Month;
            switch (index)
            {
                case 1: //فقط امروز
                    from = to = DateTime.Today;
                    break;
                case 2: //هفته جاری
                    // DayOfWeek has Sunday as 0, so Saturday (6) gives diff 0 and Friday (5) gives
                    // 6.
                    int diff = ((int)DateTime.Today.DayOfWeek + 1) % 7;
                    from = DateTime.Today.AddDays(diff * -1);
                    to = DateTime.Today.AddDays(6 - diff);
                    break;
                case 3://ماه جاری
                    from = new DateTime(year, mon, 1);
                    // December rolls over to January 1 of the next year before the one-day step
                    // back, which gives December 31.
                    to = mon >= 12 ? new DateTime(year + 1, 1, 1) : new DateTime(year, mon + 1, 1);
                    to = to.Value.AddDays(-1);
                    break;
                case 4: //سال جاری
                    from = new DateTime(year, 1, 1);
                    to = new DateTime(year + 1, 1, 1);
                    to = to.Value.AddDays(-1);
                    break;
                case 5: //فقط از تاریخ چک شود
                    to = null;
                    if (from == null)
                    {
                        from = DateTime.Today;
                    }
                    break;
                case 6: //فقط تا تاریخ-
                    from = null;
                    if (to == null)
                    {
                        to = DateTime.Today;
                    }
                    break;
                case 7:  //هیچیک از تاریخها چک نشوند
                    from = null;
                    to = null;
                    break;





            }
        }
        /// <summary>
        /// Fills the $W placeholder of query with a date filter on field and returns a command on
        /// the shared connection with the dates bound. With no dates at all, the known placeholder
        /// fragments are deleted from the query instead, so the same template can run unfiltered.
        /// DateValue() in the condition compares only the date part of the stored column.
        /// </summary>
        public static OleDbCommand GetDateCmd(string query,string field,DateTime? date1,DateTime? date2)
        {
            string part = "";
            // The upper bound moves one day forward so that a row stored with a time of day on the
            // last day still passes the < test. A to of 5 March becomes 6 March 00:00.
            if (date2 != null)
                date2 = date2.Value.AddDays(1);
            // Each of the three conditions covers one combination of set bounds. The text is
            // written with $F, and the real field name is put in afterwards.
            if (date1 != null && date2 != null)
                part = "AND DateValue($F) >= @value2 AND DateValue($F) < @value3";
            else if (date1 == null && date2 != null)
                part = "AND DateValue($F) < @value3";
            else if (date1 != null)
                part = "AND DateValue($F) >= @value3";
            else
            {
                // When both bounds are null, part stays empty. These Replace calls remove whole
                // fragments a template may carry, so no WHERE or AND is left without a condition.
                query = query.Replace("WHERE $W", "");
                query = query.Replace("AND $W", "");
                query = query.Replace("WHERE $F.DateValue = @value1", "");
                query = query.Replace("AND $F.DateValue = @value1", "");
                query = query.Replace("AND $F.DateValue = @value2", "");
                query = query.Replace("AND $F.DateValue >= @value2 AND $F.DateValue <= @value3", "");
            }
                
            part = part.Replace("$F", field);
            query = query.Replace("$W", part);

            // OleDb binds parameters by position, not by name. The order in which they are added
            // must therefore follow the order of the markers in the final text.
            OleDbCommand cmd = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
            if (date1 != null)
                cmd.Parameters.AddWithValue("@value2", date1.Value.Date);
            if (date2 != null)
                cmd.Parameters.AddWithValue("@value3", date2.Value.Date);

            return cmd;

        }
        /// <summary>
        /// The type argument is not used. The filter always goes on a column named Date.
        /// </summary>
        public static OleDbCommand GetDateCmd(string query, CommandExecuteType type, DateTime? date1, DateTime? date2)
        {
            return GetDateCmd(query, "Date", date1, date2);
        }
        /// <summary>
        /// Same as GetDateCmd, but the condition wraps the field in F(...) instead of
        /// DateValue(...). The upper bound gets the same one-day step.
        /// </summary>
        public static OleDbCommand GetDateCmdWithFunc(string query, string field, DateTime? date1, DateTime? date2)
        {
            string part = "";
            if (date2 != null)
                date2 = date2.Value.AddDays(1);
            if (date1 != null && date2 != null)
                part = "AND F($F) >= @value2 AND F($F) < @value3";
            else if (date1 == null && date2 != null)
                part = "AND F($F) < @value3";
            else if (date1 != null)
                part = "AND F($F) >= @value3";
            else
            {
                // The fragments removed here are the F(...) forms of the ones the DateValue
                // version removes.
                query = query.Replace("WHERE $W", "");
                query = query.Replace("AND $W", "");
                query = query.Replace("WHERE F($F) = @value1", "");
                query = query.Replace("AND F($F) = @value1", "");
                query = query.Replace("AND F($F) = @value2", "");
                query = query.Replace("AND F($F) >= @value2 AND F($F) <= @value3", "");
            }
              

            part = part.Replace("$F", field);
            query = query.Replace("$W", part);

            OleDbCommand cmd = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
            if (date1 != null)
                cmd.Parameters.AddWithValue("@value2", date1.Value.Date);
            if (date2 != null)
                cmd.Parameters.AddWithValue("@value3", date2.Value.Date);

            return cmd;

        }
        /// <summary>
        /// Builds two independent filters in one query. field with date1 and date2 goes into $W,
        /// and field2 with date3 and date4 goes into $F. Unlike the other overloads, the upper
        /// bounds are compared with &lt;= as given, without the one-day step.
        /// </summary>
        public static OleDbCommand GetDateCmd(string query, string field, DateTime? date1, DateTime? date2,
            string field2, DateTime? date3, DateTime? date4)
        {
            string part = "";
         
            if (date1 != null && date2 != null)
                part = "AND Inventory.DateValue >= @value2 AND Inventory.DateValue <= @value3";
            else if (date1 == null && date2 != null)
                part = "AND Inventory.DateValue <= @value3";
            else if (date1 != null)
                part = "AND Inventory.DateValue >= @value3";
            else
            {
                query = query.Replace("WHERE $W", "");
                query = query.Replace("AND $W", "");
                query = query.Replace("WHERE Inventory.DateValue = @value1", "");
                query = query.Replace("AND Inventory.DateValue = @value1", "");
            }

            // The conditions are written against Inventory.DateValue, and that text is then
            // replaced by field.
            part = part.Replace("Inventory.DateValue", field);
            query = query.Replace("$W", part);

            // $W has to be filled before part is reset here and reused for the second filter.
            part = "";


            if (date3 != null && date4 != null)
                part = "AND Persons.DateValue >= @value5 AND Persons.DateValue <= @value6";
            else if (date3 == null && date4 != null)
                part = "AND Persons.DateValue <= @value6";
            else if (date3 != null)
                part = "AND Persons.DateValue >= @value6";
            else
            {
                // With neither date3 nor date4 set, $F and its leading WHERE or AND are deleted
                // along with the Persons.DateValue fragments.
                query = query.Replace("WHERE $F", "");
                query = query.Replace("AND $F", "");
                query = query.Replace("WHERE Persons.DateValue = @value4", "");
                query = query.Replace("AND Persons.DateValue = @value4", "");
            }


            part = part.Replace("Persons.DateValue", field2);
            query = query.Replace("$F", part);


            // Parameters are added in the order value2, value3, value5, value6, each only when its
            // date is set. OleDb matches them to the markers by position.
            OleDbCommand cmd = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
            if (date1 != null)
                cmd.Parameters.AddWithValue("@value2", date1.Value.Date);
            if (date2 != null)
                cmd.Parameters.AddWithValue("@value3", date2.Value.Date);
            if (date3 != null)
                cmd.Parameters.AddWithValue("@value5", date3.Value.Date);
            if (date4 != null)
                cmd.Parameters.AddWithValue("@value6", date4.Value.Date);
            return cmd;

        }
        /// <summary>
        /// Writes headers to row 1 and each data array to the following rows of a new workbook at
        /// path. It then styles the sheet, saves it and opens it with the program Windows
        /// associates with the file. Any failure, such as the file being open elsewhere, shows an
        /// error message and returns false.
        /// </summary>
        public static bool ExportExcel(string path, List<string> headers, List<string[]> data)
        {
            try
            {
                FileInfo newFile = new FileInfo(path);
                // An existing file is deleted first so the package starts empty instead of loading
                // the old workbook. A locked file makes Delete throw, which lands in the catch.
                if (newFile.Exists)
                {
                    newFile.Delete();
                    newFile = new FileInfo(path);
                }
                using (ExcelPackage xlPackage = new ExcelPackage(newFile))
                {
                    ExcelWorksheet worksheet = xlPackage.Workbook.Worksheets.Add("MySheet");

                    //header row
                    for (int i = 0; i < headers.Count; i++)
                    {
                        worksheet.Cells[1, i + 1].Value = headers[i];
                    }
                    //سپس اطلاعات اجناس 
                    for (int i = 0; i < data.Count; i++)
                    {
                        for (int j = 0; j < data[i].Length; j++)
                        {
                            // Cells that StringTools recognizes as numbers are stored as doubles
                            // so the spreadsheet can calculate with them. Anything else stays
                            // text.
                            if (StringTools.IsNumber(data[i][j]))
                                worksheet.Cells[i + 2, j + 1].Value = Convert.ToDouble(StringTools.GetExcellNumber(data[i][j]));
                            else
                                worksheet.Cells[i + 2, j + 1].Value = data[i][j];

                        }
                    }

                    // The border, font and centering range covers headers.Count columns and
                    // data.Count + 1 rows. Cells in longer rows beyond headers.Count get no style.
                    using (ExcelRange columnHeadings = worksheet.Cells[1, 1, data.Count + 1, headers.Count])
                    {
                        columnHeadings.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        columnHeadings.Style.Fill.BackgroundColor.SetColor(Color.White);
                        columnHeadings.Style.Font.Color.SetColor(Color.Black);
                        columnHeadings.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        columnHeadings.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        columnHeadings.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        columnHeadings.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        columnHeadings.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                        columnHeadings.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        columnHeadings.Style.Font.Name = "B Yekan";
                        columnHeadings.Style.Font.Size = 12;
                    }
                    // Row 1 is restyled after the whole table, so its bold text and colored fill
                    // override the white fill set just above.
                    using (ExcelRange columnHeadings = worksheet.Cells[1, 1, 1, headers.Count])
                    {
                        columnHeadings.Style.Font.Bold = true;

                        columnHeadings.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        columnHeadings.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0, 162, 232));
                        columnHeadings.Style.Font.Color.SetColor(Color.White);
                    }
                    // AutoFitColumns(0) sizes each column to its content with no lower limit on
                    // width.
                    worksheet.Cells.AutoFitColumns(0);
                    xlPackage.Workbook.Properties.Title = "Exported from Easy Accounting Software";
                    xlPackage.Workbook.Properties.Author = "Jane Doe";
                    xlPackage.Workbook.Properties.Comments = "";
                    xlPackage.Workbook.Properties.Company = "Jane Doe";
                    xlPackage.Save();
                    Process.Start(xlPackage.File.FullName);
                }
            }
            catch
            {
                MessageBoxFa.Show("خطایی در ایجاد فایل اکسل حاصل شده است.\n شاید فایل اکسل در حال استفاده می باشد. لطفا آنرا ببندید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Like ExportExcel, but every value is written as a string, no styling is applied and the
        /// file is not opened after saving.
        /// </summary>
        public static bool ExportExcelClassic(string path, List<string> headers, List<string[]> data)
        {
            try
            {
                FileInfo newFile = new FileInfo(path);
                if (newFile.Exists)
                {
                    newFile.Delete();
                    newFile = new FileInfo(path);
                }
                using (ExcelPackage xlPackage = new ExcelPackage(newFile))
                {
                    ExcelWorksheet worksheet = xlPackage.Workbook.Worksheets.Add("MySheet");

                    //header row
                    for (int i = 0; i < headers.Count; i++)
                    {
                        worksheet.Cells[1, i + 1].Value = headers[i];
                    }
                    //سپس اطلاعات اجناس 
                    for (int i = 0; i < data.Count; i++)
                    {
                        for (int j = 0; j < data[i].Length; j++)
                        {
                            worksheet.Cells[i + 2, j + 1].Value = data[i][j];
                        }
                    }
                    worksheet.Cells.AutoFitColumns(0);
                    xlPackage.Workbook.Properties.Title = "Printist";
                    xlPackage.Workbook.Properties.Author = "Jane Doe";
                    xlPackage.Workbook.Properties.Comments = "";
                    xlPackage.Workbook.Properties.Company = "Jane Doe";
                    xlPackage.Save();
                }
            }
            catch
            {
                MessageBoxFa.Show("خطایی در ایجاد فایل اکسل حاصل شده است.\n شاید فایل اکسل در حال استفاده می باشد. لطفا آنرا ببندید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes the Internet Explorer page setup values that WebBrowser printing reads, under the
        /// current user. A missing key or a failed write is silently ignored.
        /// </summary>
        public static void SetPrinterPage()
        {

            try
            {
                string path = @"Software\Microsoft\Internet Explorer\PageSetup";
                RegistryKey reg = Registry.CurrentUser.OpenSubKey(path, true);
                if (reg != null)
                {
                    reg.SetValue("header", 1, RegistryValueKind.DWord);
                    reg.SetValue("footer", 9, RegistryValueKind.DWord);
                    reg.SetValue("print_background", 1, RegistryValueKind.DWord);
                    reg.Close();
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// Sets only the bottom and left margins in the same page setup key. The other margins are
        /// left as they are.
        /// </summary>
        public static void SetPrinterMargin()
        {
            try
            {
                string path = @"Software\Microsoft\Internet Explorer\PageSetup";
                RegistryKey reg = Registry.CurrentUser.OpenSubKey(path, true);
                if (reg != null)
                {
                    reg.SetValue("margin_bottom", 1.00);
                    reg.SetValue("margin_left", 1.00);
                    reg.Close();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Empties the header and footer so printed pages carry neither, and sets the left margin
        /// as a string value. InitValues calls this at startup.
        /// </summary>
        public static void SetPrinterHeaderFooter()
        {
            try
            {
                string path = @"Software\Microsoft\Internet Explorer\PageSetup";
                RegistryKey reg = Registry.CurrentUser.OpenSubKey(path, true);
                if (reg != null)
                {
                    reg.SetValue("header", "");
                    reg.SetValue("footer", "");
                    reg.SetValue("margin_left", @"1.00");
                    reg.Close();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Formats with the shared DisplayData, so ReadDisplayInfo must have run first.
        /// </summary>
        public static string ToNumberString(Double value, bool money)
        {
            return ToNumberString(value, money, DisplayData);
        }
        /// <summary>
        /// FormatMoney or FormatValue from info picks the pattern. A positive setting rounds to
        /// that power of ten: with 3, 12345 becomes round(12.345) = 12, times 1000 = 12000, printed
        /// with #0. Zero or less gives a pattern of 0 followed by that many more zeros. The second
        /// section prints negatives with the minus after the number, so -12000 becomes 12000-, and
        /// the digits are then localized.
        /// </summary>
        public static string ToNumberString(Double value, bool money,DisplayInfo info)
        {

            int deci=money?info.FormatMoney:info.FormatValue;
            string before="";
            double val=value;
            if (deci <= 0)
            {
                for (int i = 0; i < deci*-1; i++)
                {
                    before += "0";
                }
                before = "0" + before;
            }
            else
            {
                before = "#0";
                val = Math.Round(val / Math.Pow(10, deci), 0) * Math.Pow(10, deci);
            }
            if (!money)
                before = before.Replace(ValdaLor.Controls.CurrencyLabel.Currency, "");
            
            return Utilities.DateTools.LocalizeDigits(val.ToString(before + ";" + before + "-"));
        }
        /// <summary>
        /// Same rounding as ToNumberString, but the digits are not localized and DisplayData is
        /// always used.
        /// </summary>
        public static string ToNumberStringList(Double value, bool money)
        {
            return ToNumberStringList(value, money, false);
        }
        /// <summary>
        /// leftNegative keeps the standard leading minus (-12000) instead of the trailing form
        /// (12000-).
        /// </summary>
        public static string ToNumberStringList(Double value, bool money,bool leftNegative)
        {
            int deci = money ? DisplayData.FormatMoney : DisplayData.FormatValue;
            string before = "";
            double val = value;
            if (deci <= 0)
            {
                for (int i = 0; i < deci * -1; i++)
                {
                    before += "0";
                }
                before = "0" + before;
            }
            else
            {
                before = "#0";
                val = Math.Round(val / Math.Pow(10, deci), 0) * Math.Pow(10, deci);
            }
            if (!money)
                before = before.Replace(ValdaLor.Controls.CurrencyLabel.Currency, "");
            if (leftNegative)
                return val.ToString(before);
            else
                return val.ToString(before + ";" + before + "-");
        }
        /// <summary>
        /// Replaces DisplayData with a new object and loads it from storage.
        /// </summary>
        public static void ReadDisplayInfo()
        {
            DisplayData = new DisplayInfo();
            DisplayData.Read();
        }
        /// <summary>
        /// Startup pass that updates the database. It opens the shared connection, writes defaults
        /// for settings that read as zero and derives display flags from old Logo rows. It then
        /// closes the connection and saves those flags. Each check reads the first row's value
        /// through ExecuteScalar and casts it to int, and only a zero triggers the update.
        /// </summary>
        public static void CorrectItemValues()
        {
            // OpenConnection ends the process if the connection is already open, so this must be
            // called with it closed.
            OpenConnection();
            //چک کردن مقدار خواندن و نوشتن سر
            OleDbDataReader reader = new OleDbCommand("SELECT [SHop] FROM [Des] WHERE NOT [ID]=0", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            // When a row is present, a SHop value of fewer than 13 '#'-separated parts is rebuilt.
            // When there is none, a default row with ID 0 is inserted.
            if (reader.Read())
            {
                char[] sep = new char[] { '#' };
                string[] parts = reader["SHop"].ToString().Split(sep);
                if (parts.Length < 13)
                {
                    // Rebuilding reads parts 0 to 11, so the stored value needs at least 12 parts.
                    // From 12 parts a to l, it produces the first ten each followed by #, then
                    // RW#, then k#l#RW, which gives 14 parts.
                    string val = "";
                    for (int i = 0; i < 10; i++)
                    {
                        val += parts[i] + "#";
                    }

                    val += "RW#";
                    val += parts[10] + "#" + parts[11] + "#RW";
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Des] SET [SHop]='" + val + "' WHERE [ID]=0");
                }
            }
            else
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery("INSERT INTO [Des] ([ID],[SHop]) VALUES (0,'F0#F0#F0#R#F0#F0#F0#F0#R#R#ROF0#F0#F0#1393/10/16#RW#R#F0#R#R#R#R#R#R#R#R#R#R#R#R#R#R#R#R')");
            }
            reader.Close();
            //============
            //چک کردن مثالهای قدیمی فاکتور فروش
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT CostKey FROM Des") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Des] SET [CostKey]=RW");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT VatKey1 FROM Des") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Des] SET [VatKey1]=RW");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT VatKey2 FROM Des") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Des] SET [VatKey2]=RW");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT DateValueKey FROM Des") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Des] SET [DateValueKey]=RW");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT NamePaperOfTotalKey FROM Des") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Des] SET [NamePaperOfTotalKey]=R");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT NamePaperOfSuffixKey FROM Des") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Des] SET [NamePaperOfSuffixKey]=F0");

            DisplayInfo info = new DisplayInfo();
            bool flag = false;
            // When Name1 is zero, the first four Logo rows (as many as there are) are read one after
            // another and their empty fields turn on matching display flags. Those flags are saved
            // only at the end, after the connection is closed.
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT Name1 FROM Logo") == 0)
            {
                // Name1 is set to 1 first, so this one-time conversion of Logo rows runs only
                // while Name1 is still zero.
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [Name1]=1");
                info = new DisplayInfo();
                reader = new OleDbCommand("SELECT File1, File2, Tel1, Tel2 FROM logo", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                // The result of the first Read is not checked, so Logo needs at least one row.
                // Later rows are guarded by more.
                reader.Read();
                if (reader["File1"].ToString() == "")
                {
                    info.Name = 1;
                }
                if (reader["File2"].ToString() == "")
                {
                    info.Logo = 1;
                }
                bool more = reader.Read();
                if (more && reader["File1"].ToString() == "")
                {
                    info.Tel = 1;
                }
                if (more && reader["Tel1"].ToString() == "")
                {
                    info.FactorGroup = 1;
                }
                more = reader.Read();
                if (more && reader["File1"].ToString() == "")
                {
                    info.Address = 1;
                }
                if (more && reader["Tel2"].ToString() == "")
                {
                    info.FactorSubGroup = 1;
                }
                more = reader.Read();
                if (more && reader["File1"].ToString() == "")
                {
                    info.FactorSerial = 1;
                }
                reader.Close();
                flag = true;
            }
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT FRowCommentKey FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [FRowCommentKey]=RO");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT BRowCommentKey FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [BRowCommentKey]=RO");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT FARowCommentKey FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [FARowCommentKey]=RO");
            // LastCheckUpdate is seeded with today's short date string in the current culture.
            if((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT LastCheckUpdate FROM Settings") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Settings] SET [LastCheckUpdate]='" + DateTime.Today.ToShortDateString() + "'");

            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT SanadSpot FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [SanadSpot]=1");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT BuyNumberForSell FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [BuyNumberForSell]=0");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT [Entity]FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [Entity]=0");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT GroupName FROM Persons") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Persons] SET [GroupName]='گروه پیشفرض'");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT PhotoPropertyKey FROM PhotoProperty") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [PhotoProperty] SET [PhotoPropertyKey]=RO");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT FPrintKey3 FROM PrinterSettings") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [PrinterSettings] SET [FPrintKey3]=R");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT BPrintKey3 FROM PrinterSettings") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [PrinterSettings] SET [BPrintKey3]=R");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT FInvoiceTypeKey FROM PrinterSettings") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [PrinterSettings] SET [FInvoiceTypeKey]=R");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT BInvoiceTypeKey FROM PrinterSettings") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [PrinterSettings] SET [BInvoiceTypeKey]=R");
            if((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT NormalBuyCount FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Logo SET [NormalBuyCount]=20");
            if((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT RApartmentCount FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Logo SET [RApartmentCount]=5");
            if((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT WelcomeSound FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Logo SET [WelcomeSound]=''");
            if((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT ThemeColor FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [ThemeColor]='DarkSkyBlue'");
            
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT MenuStyle FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [MenuStyle]=1");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT RowLimit FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [RowLimit]=10");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT ListRowLimit FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [ListRowLimit]=5");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT FFaktorLimitA FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [FFaktorLimitA]=10");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT FFaktorLimitB FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [FFaktorLimitB]=10");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT BFaktorLimitA FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [BFaktorLimitA]=10");
            if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT BFaktorLimitB FROM Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [BFaktorLimitB]=10");
            if((int)TalveBex.Common.SqlHelper.ExecuteScalar("SELECT WinItemKey10 From Logo") == 0)
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE [Logo] SET [WinItemKey10]=RO");
            // FurtherInformation is cleared on every run, not only when it reads zero.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("Update Logo Set FurtherInformation=''");
            TalveBex.Common.SqlHelper.Connection.Close();
            if (flag)
            {
                info.Save();
            }
        }
        /// <summary>
        /// Puts the configured currency name in place of the fixed currency word in every item.
        /// Each item becomes a string, even if it held another kind of object.
        /// </summary>
        public static void EditCheckedListCurrency(ref CheckedListBox clb)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.Items[i] = clb.Items[i].ToString().Replace("تومان", "" + CurrencyLabel.Currency + "");
            }
        }

        /// <summary>
        /// Only column headers that contain the full amounts label with the fixed currency word are
        /// changed.
        /// </summary>
        public static void EditListViewCurrency(ref ListView lv)
        {
            for (int i = 0; i < lv.Columns.Count; i++)
            {
                lv.Columns[i].Text = lv.Columns[i].Text.Replace("مبالغ (تومان)", "مبالغ (" + CurrencyLabel.Currency + ")");
            }
        }

        /// <summary>
        /// Copies only the files directly inside source, not its subfolders, and overwrites any
        /// file of the same name in target. A file that fails to copy is skipped silently.
        /// CreateDirectory does nothing if target already exists.
        /// </summary>
        public static void CopyDirectory(string source, string target)
        {
            DirectoryInfo dir = new DirectoryInfo(source);

            Directory.CreateDirectory(target);

            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                try
                {
                    file.CopyTo(Path.Combine(target, file.Name), true);
                }
                catch { }
            }
        }
        /// <summary>
        /// Opens the shared connection. An already open connection is treated as an error: a
        /// message is shown, the connection is closed, a new instance is started and this process
        /// ends. If opening fails and IsNetwork is set, the user can retry until it opens or quit.
        /// Otherwise the failure is swallowed and the connection stays closed.
        /// </summary>
        public static void OpenConnection()
        {
            if(TalveBex.Common.SqlHelper.Connection.State == ConnectionState.Open)
            {
                MessageBoxFa.Show("اتصال به پایگاه داده بسته بوده!\nبرنامه بازنشانی خواهد شد.","خطا",MessageBoxFaButtons.OK,MessageBoxFaIcon.Error);
                TalveBex.Common.SqlHelper.Connection.Close();
                RestartApp();
                Environment.Exit(0);
            }
            else try
            {
                TalveBex.Common.SqlHelper.Connection.Open();
            }
            catch
            {
                if (TalveBex.Common.SqlHelper.IsNetwork || TalveBex.Common.SqlHelper.IsNetwork)
                {
                    string msg = "خطایی در اتصال به پایگاه داده رخ داده است.\r\n" + "در صورت نیاز به تلاش مجدد بله وگرنه خیر را انتخاب کنید.";
                    if (TalveBex.Common.SqlHelper.IsNetwork)
                        msg = "خطایی در اتصال به سرور شبکه رخ داده است.\r\nدر صورت نیاز به تلاش مجدد بله وگرنه خیر را انتخاب کنید.";
                    // Each Yes retries the open. The loop ends only when the open succeeds or when
                    // No ends the process.
                    while (true)
                    {
                        if (MessageBoxFa.Show(msg, "خطا", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
                        {
                            try
                            {
                                TalveBex.Common.SqlHelper.Connection.Open();
                                break;
                            }
                            catch
                            {
                            }

                        }
                        else
                        {
                            Environment.Exit(0);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same handling of an already open connection, for the local connection. A failure to open
        /// is not caught here and reaches the caller.
        /// </summary>
        public static void OpenConnectionLocal()
        {
            if (TalveBex.Common.SqlHelper.LocalConnection.State == ConnectionState.Open)
            {
                MessageBoxFa.Show("اتصال به پایگاه داده بسته بوده!\nبرنامه بازنشانی خواهد شد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                TalveBex.Common.SqlHelper.LocalConnection.Close();
                RestartApp();
                Environment.Exit(0);
                return;
            }
            TalveBex.Common.SqlHelper.LocalConnection.Open();
        }
        /// <summary>
        /// Starts a fresh copy of the executable, ignoring any failure to start it, then asks this
        /// instance to exit.
        /// </summary>
        public static void RestartApp()
        {
            try
            {
                System.Diagnostics.Process.Start(Application.ExecutablePath);
            }
            catch { }
            ExitApp();
        }

        /// <summary>
        /// Application.Exit closes the forms and message loops but returns to its caller.
        /// OpenConnection therefore follows RestartApp with Environment.Exit to stop at once.
        /// </summary>
        public static void ExitApp()
        {
            AutoExit = true;
            Application.Exit();
        }
        /// <summary>
        /// CorrectItemValues runs first, so the reads after it find the defaults it writes and the
        /// flags it saves. ReadDisplayInfo then loads DisplayData before the SMS and Pattern data
        /// are read, and AppStartup.Prepare and Finish bracket the rest.
        /// </summary>
        public static void InitValues()
        {
            CorrectItemValues();
            AppStartup.Prepare();
            SetPrinterHeaderFooter();
            ReadDisplayInfo();
            SMS.ReadDB();
            Pattern.ReadDB();
            AppStartup.Finish();
        }
        /// <summary>
        /// Errors are only written to the text log. Nothing is shown to the user.
        /// </summary>
        public static void ExceptionHandler(Exception exp)
        {
            LogHelper.TextLogError(exp);
        }
        public static string PaymentTypes(int type)
        {
            // The stored payment type is the index in the payment form's type list, whose entries
            // read "نوع 1" to "نوع 11".
            return "نوع " + (type + 1);
        }
        // The account line of the industry (صنعت) chart that the general ledger adds to a row.
        public static string GetSanatAccount(int moeinCode, int kolCode)
        {
            return "<br />حساب صنعت: " + kolCode + "-" + moeinCode;
        }
        // The account line of the industrial-town (شهرک) chart that the general ledger adds to a row.
        public static string GetShahrakAccount(int moeinCode, int kolCode)
        {
            return "<br />حساب شهرک: " + kolCode + "-" + moeinCode;
        }
        // A description shown in an HTML report: each line break becomes a <br />.
        public static string ArrangeText(string text)
        {
            return text.Replace(Environment.NewLine, "<br />");
        }
        public static string ToDateUK(string date)
        {
            // year/month/day becomes day/month/year: 1402/05/09 gives 09/05/1402.
            string[] parts = date.Split('/');
            Array.Reverse(parts);
            return string.Join("/", parts);
        }
        public static string GetCrLf(int count)
        {
            // count line breaks, each a CR and an LF, the separator the log reader looks for.
            return string.Concat(Enumerable.Repeat("\r\n", count));
        }
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
        /// <summary>
        /// Calls the WinINet function that reports whether the machine has a network connection.
        /// The flags it returns in Desc are ignored.
        /// </summary>
        public static bool IsConnectedtoInternet()
        {
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }
        /// <summary>
        /// Builds a number from today's Persian date and maxID. Year 1402, month 5, day 9 and maxID
        /// 7 give 02, 05, 09 and 007, that is 020509007. A maxID of 1000 or more adds digits
        /// instead of wrapping.
        /// </summary>
        public static string GetFactorDate(int maxID)
        {
            PersianCalendar pc = new PersianCalendar();
            string year = pc.GetYear(DateTime.Now).ToString().Substring(2);
            string mon = pc.GetMonth(DateTime.Now).ToString("00");
            string day = pc.GetDayOfMonth(DateTime.Now).ToString("00");
            return year + mon + day + maxID.ToString("000");
        }
        /// <summary>
        /// Up and Down move an item by one place. UpEnd and DownEnd move it to the first or last
        /// place.
        /// </summary>
        public enum MoveDirection
        {
            Up,
            Down,
            UpEnd,
            DownEnd
        }
        public static void MoveListViewItems(ListView sender, MoveDirection direction)
        {
            // Sorting is turned off so the list keeps the item at the position where it is
            // inserted.
            sender.Sorting = SortOrder.None;
            sender.ListViewItemSorter = null;
            // At least one item has to be selected. Moving Up from the first item or Down from the
            // last gives an index outside the list, and the item stays where it is.
            ListViewItem item = sender.SelectedItems[0];
            int index = 0;
            switch (direction)
            {
                case MoveDirection.Up:
                    index = item.Index - 1;
                    break;
                case MoveDirection.Down:
                    index = item.Index + 1;
                    break;
                case MoveDirection.UpEnd:
                    index = 0;
                    break;
                case MoveDirection.DownEnd:
                    index = sender.Items.Count - 1;
                    break;
            }
            if (index < 0 || index >= sender.Items.Count)
                return;
            // The item is removed before it is inserted, so index counts positions in the list
            // without it. For DownEnd, the Count - 1 taken before removal is then the end of the
            // list.
            sender.Items.RemoveAt(item.Index);
            sender.Items.Insert(index, item);
            // The first column is renumbered 1, 2, 3 and so on to match the new order.
            for (int i = 0; i < sender.Items.Count; i++)
            {
                sender.Items[i].SubItems[0].Text = (i + 1).ToString();
            }


        }
        /// <summary>
        /// Replaces the text in each column header only, not in the rows.
        /// </summary>
        public static void TextReplace(ListView lv, string oldText, string newText)
        {

            for (int i = 0; i < lv.Columns.Count; i++)
            {
                lv.Columns[i].Text = lv.Columns[i].Text.Replace(oldText, newText);
            }
        }
        public static void TextReplace(ComboBox cmb, string oldText, string newText)
        {

            for (int i = 0; i < cmb.Items.Count; i++)
            {
                cmb.Items[i] = cmb.Items[i].ToString().Replace(oldText, newText);
            }
        }
        /// <summary>
        /// Goes one level deep. Direct children get their Text replaced, and combo boxes also get
        /// their items replaced. Controls inside nested containers are left alone.
        /// </summary>
        public static void TextReplace(GroupBox gb, string oldText, string newText)
        {
            foreach (Control ii in gb.Controls)
            {
                ii.Text = ii.Text.Replace(oldText, newText);
                if (ii.GetType() == typeof(ComboBox))
                    TextReplace((ComboBox)ii, oldText, newText);
            }

        }
        /// <summary>
        /// Changes each item's Text and, when it is set, its ToolTipText. Items inside drop-down
        /// menus are not visited.
        /// </summary>
        public static void TextReplace(ToolStrip ts, string oldText, string newText)
        {
            foreach (ToolStripItem ii in ts.Items)
                for (int i = 0; i < ts.Items.Count; i++)
                {
                    ts.Items[i].Text = ts.Items[i].Text.Replace(oldText, newText);
                    if (ts.Items[i].ToolTipText != null)
                        ts.Items[i].ToolTipText = ts.Items[i].ToolTipText.Replace(oldText, newText);
                }

        }

        /// <summary>
        /// Changes the form caption and every top-level control except web browsers. Group boxes,
        /// combo boxes, list views and tool strips also get their contents changed. The GetType
        /// checks match exact types, so subclasses of these controls get only their Text changed.
        /// </summary>
        public static void TextReplace(Form form, string oldText, string newText)
        {
            foreach (Control ii in form.Controls)
            {
                if (ii.GetType() != typeof(WebBrowser))
                {
                    ii.Text = ii.Text.Replace(oldText, newText);
                    if (ii.GetType() == typeof(GroupBox))
                        TextReplace((GroupBox)ii, oldText, newText);
                    else if (ii.GetType() == typeof(ComboBox))
                        TextReplace((ComboBox)ii, oldText, newText);
                    else if (ii.GetType() == typeof(ListView))
                        TextReplace((ListView)ii, oldText, newText);
                    else if (ii.GetType() == typeof(ToolStrip))
                        TextReplace((ToolStrip)ii, oldText, newText);
                }
            }
            form.Text = form.Text.Replace(oldText, newText);
        }
        /// <summary>
        /// Downloads the text at url. It first reads the response as a gzip stream and, if that
        /// throws for any reason, downloads it again as plain UTF-8 text. The TLS and
        /// connection-limit settings change ServicePointManager for the whole process, not only for
        /// this client.
        /// </summary>
        public static string GetUrlData(string url)
        {
            using (WebClient wc = new WebClient())
            {

                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                System.Net.ServicePointManager.DefaultConnectionLimit = 9999;
                try
                {

                    wc.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)");
                    wc.Headers[HttpRequestHeader.ContentType] = "gzip, deflate";;
                    wc.Encoding = Encoding.UTF8;
                    wc.Headers[HttpRequestHeader.AcceptEncoding] = "update.example";
                    wc.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                    // A body that is not gzip makes the GZipStream read throw, which sends control
                    // to the fallback download.
                    StreamReader sr = new StreamReader(new GZipStream(wc.OpenRead(url), CompressionMode.Decompress));
                    return sr.ReadToEnd();
                }
                catch
                {
                    return wc.DownloadString(url);
                }
            }
        }

        /// <summary>
        /// Runs only when AutoUpdate is 2 and more than a day has passed since LastCheckUpdate.
        /// Today's date is stored in Settings and in DisplayData before the check starts, so a
        /// check that fails is not repeated the same day.
        /// </summary>
        public static void CheckUpdates()
        {
            if (DisplayData.AutoUpdate != 2)
                return;
            // Both dates are turned into spans of ticks and subtracted, which gives the time
            // elapsed since the last check.
            if ((new TimeSpan(DateTime.Now.Ticks)).Subtract(
                new TimeSpan(DisplayData.LastCheckUpdate.Ticks)).TotalDays > 1)
            {
                // The date literal is built as #MM/dd/yyyy# with the invariant culture, so the
                // query text does not depend on the user's locale.
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Settings SET LastCheckUpdate=#" + DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#");
                DisplayData.LastCheckUpdate = DateTime.Today;
                // The version check runs on a separate thread so the network call does not hold up
                // the caller. The update form is shown from that thread.
                Thread t = new Thread(() =>
                {
                    if (Updater.UpdateChecker.NewVersionArrived(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version))
                        new TalveBex.About.UpdateForm(true).ShowDialog();
                });
                t.Start();
            }
        }
        /// <summary>
        /// Same version check without the AutoUpdate and date conditions. It runs on the caller's
        /// thread, which waits for the network call and for the dialog to close.
        /// </summary>
        public static void CheckUpdatesNet()
        {
            if (Updater.UpdateChecker.NewVersionArrived(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version))
                new TalveBex.About.UpdateForm(true).ShowDialog();
        }

        /// <summary>
        /// One collection per bundled font file. InitSoftwareFonts fills them and GetSoftwareFont
        /// reads them.
        /// </summary>
        public static PrivateFontCollection PfcYekan = new PrivateFontCollection();
        public static PrivateFontCollection PfcYekanEn = new PrivateFontCollection();
        public static PrivateFontCollection PfcKoodak = new PrivateFontCollection();
        /// <summary>
        /// Each font file is written from the embedded resource into the application folder only if
        /// it is missing, then added to its collection. A failed write is ignored, and AddFontFile
        /// is called on the path anyway.
        /// </summary>
        public static void InitSoftwareFonts()
        {
            string path = Path.Combine(TalveBex.AppConstants.ApplicationPath, "Yekan.ttf");
            if (!File.Exists(path))
            {
                try
                {
                    File.WriteAllBytes(path, MainResource.B_Yekan);
                }
                catch
                { }
            }
            PfcYekan.AddFontFile(path);

            path = Path.Combine(TalveBex.AppConstants.ApplicationPath, "YekanEn.ttf");
            if (!File.Exists(path))
            {
                try
                {
                    File.WriteAllBytes(path, MainResource.B_Yekan_En);
                }
                catch
                { }
            }
            PfcYekanEn.AddFontFile(path);
            path = Path.Combine(TalveBex.AppConstants.ApplicationPath, "Koodak.ttf");
            if (!File.Exists(path))
            {
                try
                {
                    File.WriteAllBytes(path, MainResource.B_Koodak);
                }
                catch
                { }
            }
            PfcKoodak.AddFontFile(path);

        }

        /// <summary>
        /// Index 0 and 1 give Yekan at 9.5 and 11.5, 2 and 3 give YekanEn at 11 and 13, 4 and 5
        /// give bold Koodak at 10 and 12, and 6 and 7 give Tahoma at 9 and 11. Any other index
        /// returns null. If a collection is empty, Families[0] throws and Tahoma at 9 is returned.
        /// </summary>
        public static Font GetSoftwareFont(int index)
        {
            Font font = null;
            try
            {
                switch (index)
                {
                    case 0:
                        font = new Font(PfcYekan.Families[0], 9.5f, FontStyle.Regular);
                        break;
                    case 1:
                        font = new Font(PfcYekan.Families[0], 11.5f, FontStyle.Regular);
                        break;
                    case 2:
                        font = new Font(PfcYekanEn.Families[0], 11.0f, FontStyle.Regular);
                        break;
                    case 3:
                        font = new Font(PfcYekanEn.Families[0], 13.0f, FontStyle.Regular);
                        break;
                    case 4:
                        font = new Font(PfcKoodak.Families[0], 10, FontStyle.Bold);
                        break;
                    case 5:
                        font = new Font(PfcKoodak.Families[0], 12, FontStyle.Bold);
                        break;
                    case 6:
                        font = new Font("Tahoma", 9.0f, FontStyle.Regular);
                        break;
                    case 7:
                        font = new Font("Tahoma", 11.0f, FontStyle.Regular);
                        break;
                }
            }
            catch
            {
                font = new Font("Tahoma", 9.0f, FontStyle.Regular);
            }
            return font;
        }


        /// <summary>
        /// Deletes every file ending in .jpg, in any letter case, from the files folder under the
        /// application path. A file that cannot be deleted is skipped, and subfolders are not
        /// searched.
        /// </summary>
        public static void DeletePersonPics()
        {
            string[] files = Directory.GetFiles(TalveBex.AppConstants.ApplicationPath + @"\" + TalveBex.AppConstants.FilesFolder);
            foreach (string file in files)
            {
                if (Path.GetExtension(file).ToLower() == ".jpg")
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch
                    { }
                }
            }
        }
    }
}
