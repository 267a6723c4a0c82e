/*
 * Builds the HTML page for the invoice preview on the invoice settings page. ProductTitle joins
 * the non-blank name parts of an item. FactorHeader writes the header block as a div.
 * BuildPage.FactorPage turns a column list, the item rows and caption/value pairs into a whole
 * page. The public FactorPage methods differ only in the body width they pass to the shared Build:
 * 210mm or 148mm chosen by isA4, or 80mm for the roll methods. Header, cell and caption text is
 * HTML-encoded, while a value starting with "<div" and the extra string go in unchanged.
 */
using System.Collections.Generic;
using System.Text;
using ValdaLor.Code;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// عنوان کالا در پیش نمایش فاکتور: بخشهای خالی حذف می شوند و بقیه با " - " کنار هم می آیند.
    /// </summary>
    internal static class ProductTitle
    {
        /// <summary>
        /// Each part is trimmed and dropped when null or blank, so ("Drinks", " Tea ", "", null,
        /// "1kg") gives "Drinks - Tea - 1kg".
        /// </summary>
        public static string Build(string groupName, string productName, string sizeTitle, string brandName, string extraName)
        {
            List<string> parts = new List<string>();
            // The order is fixed: group, product, size, brand, extra.
            foreach (string part in new[] { groupName, productName, sizeTitle, brandName, extraName })
            {
                if (part != null && part.Trim() != "")
                    parts.Add(part.Trim());
            }
            // With every part blank the list is empty and the title is "".
            return string.Join(" - ", parts);
        }
    }

    /// <summary>
    /// سربرگ فاکتور در پیش نمایش: فروشنده، شماره، خریدار، نشانی، تلفن و توضیحات. برای چاپ حرارتی هر مورد در یک سطر است.
    /// </summary>
    internal static class FactorHeader
    {
        /// <summary>
        /// For a thermal roll, sep is a line break, so number, buyer and phone each get their own
        /// line. For other types, three non-breaking spaces keep them on one line. Phone and
        /// address always end their line.
        /// </summary>
        public static string Build(string factorNumber, string seller, string buyer, string address, PrintTypes printType, string description, string tel)
        {
            string sep = printType == PrintTypes.Thermal ? "<br/>" : "&nbsp;&nbsp;&nbsp;";
            StringBuilder html = new StringBuilder();
            // Starting with "<div" lets FactorPage.Build recognise this block as HTML when it
            // arrives as a value, and pass it through without encoding it again.
            html.Append("<div class='h'>");
            // The seller is bold on the first line; Encode turns a null field into an empty
            // string.
            html.Append("<b>" + BuildPage.Encode(seller) + "</b><br/>");
            html.Append("شماره: " + BuildPage.Encode(factorNumber) + sep);
            html.Append("خریدار: " + BuildPage.Encode(buyer) + sep);
            html.Append("تلفن: " + BuildPage.Encode(tel) + "<br/>");
            html.Append("نشانی: " + BuildPage.Encode(address) + "<br/>");
            // The description comes last with no break after it, so an empty one adds nothing
            // before the closing div.
            html.Append(BuildPage.Encode(description));
            html.Append("</div>");
            return html.ToString();
        }
    }

    /// <summary>
    /// صفحه پیش نمایش فاکتور در تنظیمات فاکتور: جدول اقلام (ستونها و ردیفها) و جدول جمعها (عنوانها و مقدارها).
    /// قالبها بر اساس اندازه کاغذ هستند: A4 یا A5 (isA4)، رول (حرارتی) و رسمی (A4).
    /// </summary>
    internal static class BuildPage
    {
        /// <summary>
        /// Null becomes "", so no caller has to test for it; HtmlEncode escapes characters such as
        /// &lt; &gt; &amp; and quotes.
        /// </summary>
        internal static string Encode(string text)
        {
            return System.Net.WebUtility.HtmlEncode(text ?? "");
        }

        internal static class FactorPage
        {
            /// <summary>
            /// Methods1, print71_Method1, print44_Method1 and Method11 are identical: isA4 gives
            /// the 210mm A4 width, otherwise the 148mm A5 width.
            /// </summary>
            public static string Methods1(string template, List<string> columns, List<string[]> rows, bool isA4, List<string> captions, List<string> values, string extra)
            {
                return Build(template, columns, rows, isA4 ? "210mm" : "148mm", captions, values, extra);
            }

            public static string print71_Method1(string template, List<string> columns, List<string[]> rows, bool isA4, List<string> captions, List<string> values, string extra)
            {
                return Build(template, columns, rows, isA4 ? "210mm" : "148mm", captions, values, extra);
            }

            public static string print44_Method1(string template, List<string> columns, List<string[]> rows, bool isA4, List<string> captions, List<string> values, string extra)
            {
                return Build(template, columns, rows, isA4 ? "210mm" : "148mm", captions, values, extra);
            }

            public static string Method11(string template, List<string> columns, List<string[]> rows, bool isA4, List<string> captions, List<string> values, string extra)
            {
                return Build(template, columns, rows, isA4 ? "210mm" : "148mm", captions, values, extra);
            }

            /// <summary>
            /// Method1 and Method2 take no isA4, because the 80mm roll width is fixed.
            /// </summary>
            public static string Method1(string template, List<string> columns, List<string[]> rows, List<string> captions, List<string> values, string extra)
            {
                return Build(template, columns, rows, "80mm", captions, values, extra);
            }

            public static string Method2(string template, List<string> columns, List<string[]> rows, List<string> captions, List<string> values, string extra)
            {
                return Build(template, columns, rows, "80mm", captions, values, extra);
            }

            /// <summary>
            /// Captions and values pair by index; the header cell (FactorHeader.Build) is already HTML
            /// and goes in as it is, every other value is encoded.
            /// </summary>
            private static string Build(string template, List<string> columns, List<string[]> rows, string width, List<string> captions, List<string> values, string extra)
            {
                StringBuilder html = new StringBuilder();
                html.Append("<html><head><meta charset='utf-8'/><style>");
                // The width set on body limits the page, and both tables fill it at 100%.
                html.Append("body{direction:rtl;font-family:tahoma;font-size:9pt;width:" + width + ";}");
                html.Append("table{border-collapse:collapse;width:100%;} td,th{border:1px solid #888;padding:2px;}");
                html.Append("</style></head><body>");
                html.Append("<table>");
                html.Append("<tr>");
                foreach (string column in columns)
                    html.Append("<th>" + Encode(column) + "</th>");
                html.Append("</tr>");
                foreach (string[] row in rows)
                {
                    html.Append("<tr>");
                    // Cells are written as given, with no padding to the number of columns.
                    foreach (string cell in row)
                        html.Append("<td>" + Encode(cell) + "</td>");
                    html.Append("</tr>");
                }
                html.Append("</table><br/><table>");
                // The loop stops at the shorter list: three captions with two values give two
                // rows.
                for (int i = 0; i < captions.Count && i < values.Count; i++)
                {
                    // A null value prints as an empty cell.
                    string value = values[i] ?? "";
                    html.Append("<tr><td>" + Encode(captions[i]) + "</td><td>" + (value.StartsWith("<div") ? value : Encode(value)) + "</td></tr>");
                }
                html.Append("</table>");
                // extra is added after the totals table exactly as passed, so it can carry its own
                // HTML.
                html.Append(extra);
                html.Append("</body></html>");
                return html.ToString();
            }
        }
    }
}
