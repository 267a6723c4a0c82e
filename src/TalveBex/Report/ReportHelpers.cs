using System;
using System.Collections.Generic;
using ValdaLor.Code;

namespace TalveBex.Report
{
    /// <summary>
    /// The account group codes of the full report's journal queries; numbered in the order the
    /// report names them.
    /// </summary>
    internal static class FAccountLevels
    {
        internal static class FAccountGroupCode
        {
            public const int Customer = 1;
            public const int Wages = 2;
            public const int Shopping = 3;
            public const int Expense = 4;
        }
    }

    /// <summary>
    /// The states of a loan person row.
    /// </summary>
    public enum PersonStatus
    {
        Deleted
    }

    /// <summary>
    /// The person kinds of the loan person list (the نوع column).
    /// </summary>
    public enum PersonTypeShit
    {
        حقیقی
    }

    /// <summary>
    /// The settings the person report reads.
    /// </summary>
    internal static class Data
    {
        internal static class Settings
        {
            // The program is written right to left.
            public static string Direction = "R";
        }
    }

    /// <summary>
    /// The dates of the profit page's address.
    /// </summary>
    internal static class Functions
    {
        public static string GetDateString(DateTime date)
        {
            return date.ToDataBaseString();
        }

        public static string Encrypt(string text)
        {
            return Crypto.Encrypt(text, TalveBex.AppConstants.EncryptionKey);
        }
    }

    /// <summary>
    /// The document print page: columns, rows and the total row, under the note.
    /// </summary>
    internal static class ReportTemplate
    {
        public static string MakeHtml(string logo, List<string> columns, List<string[]> rows, string[] footer, bool showDecimal, string note)
        {
            return TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(note, columns, rows, footer, true);
        }
    }

    /// <summary>
    /// The loan notebook page.
    /// </summary>
    internal static class CreateDocument
    {
        public static string LoanNotebook(string caption, List<string> titles, List<string[]> content, string[] topRow, bool isA4, string[] totalRow, List<string> extra1, List<string> extra2)
        {
            return TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(caption, titles, content, totalRow, isA4, topRow,
                extra1 == null ? null : extra1.ToArray(), extra2 == null ? null : extra2.ToArray());
        }
    }
}

namespace TalveBex.Report
{
    /// <summary>
    /// The column of the person report's query that a Persian column caption shows. A caption
    /// with no column of its own is given back as it is.
    /// </summary>
    internal static class PersonReportCells
    {
        private static readonly System.Collections.Generic.Dictionary<string, string> Cells = new System.Collections.Generic.Dictionary<string, string>
        {
            { "نام", "FirstName" },
            { "نام خانوادگی", "LastName" },
            { "نام پدر", "FatherName" },
            { "شماره شناسنامه", "IssuCode" },
            { "جنسیت", "Sex" },
            { "تحصیلات", "PersEducLvl" },
            { "تأهل", "Marital" },
            { "شغل", "Occupat" },
            { "کشور متولد شده", "Country" },
            { "ملیت", "Nationality" },
            { "استان متولد شده", "Province" },
            { "محل صدور", "StateID" },
            { "تلفن منزل", "PersTel1" },
            { "موبایل", "PersPhone" },
            { "آدرس", "Address" },
            { "تاریخ تولد", "BirthDate" },
            { "سر خط", "Soheading" },
            { "شماره پرسنلی", "PersID" },
            { "کد ملی", "NationalCode" },
            { "تاریخ انقضا", "ExpireDate" },
            { "واجد شرایط", "Qualified" },
            { "تاریخ اصلاح", "AddDateTime" }
        };

        public static string SearchFaCell(this string caption)
        {
            string cell;
            return Cells.TryGetValue(caption, out cell) ? cell : caption;
        }
    }
}

namespace TalveBex
{
    using System.Collections.Generic;

    /// <summary>
    /// The print-list pages (vertical and landscape) of the product and asset print forms, and the
    /// goods request pages.
    /// </summary>
    internal static class HtmlReport
    {
        public static string Create(List<string> columns, List<string[]> rows, bool isA4, bool repeatHeader, int fontSize, int fontIndex, int alignment, int freeze, int marginTop, int marginBottom)
        {
            return TalveBex.Printing.HtmlPrintBuilder.BuildTableReport("", columns, rows, null, isA4);
        }

        public static string CreateProfessional(List<string> columns, List<string[]> rows, bool repeatHeader, int fontSize, int fontIndex, int alignment, int freeze, int marginTop, int marginBottom)
        {
            return TalveBex.Printing.HtmlPrintBuilder.BuildTableReport("", columns, rows, null, true);
        }

        // The goods request page: the request's details (number, date, purpose, user, total) above its rows.
        public static string RequestForm(string title, List<string> columns, List<string[]> rows, bool isA4, List<string> fonts, List<string> details)
        {
            return TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, columns, rows, null, isA4, details.ToArray());
        }

        // The same page for the thermal printer.
        public static string ThermalForm(string title, List<string> columns, List<string[]> rows, List<string> fonts, List<string> details)
        {
            return TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, columns, rows, null, false, details.ToArray());
        }
    }

}
