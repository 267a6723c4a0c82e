/*
 * Holds a lookup from fixed key strings to text values, plus the form's dispose override. The
 * lookup is a pure switch with no shared state, and disposal releases the components container
 * before handing off to the base form.
 */
using System.Windows.Forms;

namespace TalveBex.Report
{
    public partial class WarehouseReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Returns the text paired with an exact, case-sensitive match of key. Any other key,
        /// including null, falls through the switch, which has no default case, and yields the
        /// empty string.
        /// </summary>
        private string MapCodeText(string key)
        {
            string result = "";
            switch(key) {
              case "2CYpmSN8djC":
              result = "apmtskwhgjl";
                break;
              case "kHM8HuCdeki":
              result = "񩋌򶤊򞏑ｸ𡰼𡥭ə";
                break;
              case "M1SdHrCdQW9":
              result = "򕷰";
                break;
              case "Eg9zXgyCGKW":
              result = "채";
                break;
              case "1HV8lpyRibD":
              result = "󚢬󡆖";
                break;
              case "nuwCxd7S4S1":
              result = "t";
                break;
              case "9TG1YFw7ICs":
              result = "󓮉";
                break;
              case "FC9AnvwCZKM":
              result = "Ѐㇸ芃";
                break;
              case "nCr1nZwdXIA":
              result = "񰅷";
                break;
              case "t7gUMId5HEs":
              result = "񏻇󻨼";
                break;
              case "5hvZqUwQDI4":
              result = "ń";
                break;
              case "6jrUWr8Fk7A":
              result = "󅞊";
                break;
            }
            return result;
        }
    protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not on the finalizer path,
            // and only when the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both paths so the base class can release its own resources
            // after the components.
            base.Dispose(disposing);
        }
    }
}
