using System.Collections.Generic;
using System.Text;
using ValdaLor.Code;

namespace TalveBex.Salary
{
    /// <summary>
    /// The salary slip page that the salary list and the salary print form show: the title, the
    /// slip's name/value lines, the picture (signature or recorder) when there is one, then each
    /// list of labels with its amounts as a table of its own.
    /// </summary>
    internal static class SalarySlip
    {
        /// <param name="lists">pairs of a List&lt;string&gt; of labels and a List&lt;double&gt; of their amounts</param>
        public static string Html(string title, List<string> names, List<string> values, bool a5, string image, params object[] lists)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><title>" + title + "</title></head><body dir=\"rtl\" style=\"font-family:Tahoma;font-size:" + (a5 ? "11" : "14") + "px\">");
            sb.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"4\" width=\"100%\">");
            for (int i = 0; i < names.Count && i < values.Count; i++)
                sb.Append("<tr><td>" + names[i] + "</td><td>" + values[i] + "</td></tr>");
            sb.Append("</table>");
            for (int l = 0; l + 1 < lists.Length; l += 2)
            {
                List<string> labels = (List<string>)lists[l];
                List<double> amounts = (List<double>)lists[l + 1];
                if (labels.Count == 0)
                    continue;
                sb.Append("<br/><table border=\"1\" cellspacing=\"0\" cellpadding=\"4\" width=\"100%\">");
                for (int i = 0; i < labels.Count && i < amounts.Count; i++)
                    sb.Append("<tr><td>" + labels[i] + "</td><td>" + Utils.ToNumberString(amounts[i], true) + "</td></tr>");
                sb.Append("</table>");
            }
            if (!string.IsNullOrEmpty(image))
                sb.Append("<br/><img src=\"" + image + "\"/>");
            sb.Append("</body></html>");
            return sb.ToString();
        }
    }
}
