/*
 * Builds the factor list view's columns and maps display keys to status codes and report file
 * names. FormLV_Columns reads the shared factorListView, DocType and
 * TalveBex.AppConstants.Software. It clears the list, adds a fixed set of columns with one party
 * column picked by DocType, then adds optional trailing columns. FindStatusCol and FindPrintPath
 * are plain string lookups that return an empty string when no key matches.
 */
using System.Windows.Forms;
using ValdaLor.Classes;

namespace TalveBex.Factor
{
    public partial class FactorListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Rebuilds the list's columns from scratch for the current DocType and TalveBex.AppConstants.Software, so the
        /// column count and order change with both; any code that reads sub-items by index must
        /// follow the same order.
        /// </summary>
        private void FormLV_Columns()
        {
            // Removing from the last index down means each index passed to RemoveAt still exists
            // as the collection shrinks.
            for (int i = factorListView.Columns.Count - 1; i >= 0; i--)
            {
                factorListView.Columns.RemoveAt(i);
            }
            // The first column has no header and is 24 pixels wide; the second uses the default
            // width.
            factorListView.Columns.Add("", 24);
            factorListView.Columns.Add("شماره");
            factorListView.Columns.Add("تاريخ", 90);
            // Exactly one party column is added on either branch, so the indexes of the columns
            // after it do not depend on DocType.
            switch (DocType)
            {
                case ValdaLor.Code.DocTypes.BuyFactor:
                case ValdaLor.Code.DocTypes.ReturnFactor:
                    factorListView.Columns.Add("خريدار", 100);
                    break;
                default:
                    factorListView.Columns.Add("فروشنده", 100);
                    break;
            }
            factorListView.Columns.Add("تعداد كالا", 90);
            factorListView.Columns.Add("تعداد سند", 100);
            factorListView.Columns.Add("بهاي كل", 100);
            // The tax headers use DisplayData.TaxText as it is when this runs, the same value
            // FindStatusCol compares against.
            factorListView.Columns.Add(ValdaLor.Code.Utils.DisplayData.TaxText + " تخفيف", 100);
            factorListView.Columns.Add("بستانكار", 100);
            factorListView.Columns.Add(ValdaLor.Code.Utils.DisplayData.TaxText, 100);
            factorListView.Columns.Add("جمع كل " + ValdaLor.Controls.CurrencyLabel.Currency , 100);
            factorListView.Columns.Add("نقدي", 100);
            if (DocType != ValdaLor.Code.DocTypes.PreSellFactor)
            {
                if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
                {
                    switch (DocType)
                    {
                        case ValdaLor.Code.DocTypes.BuyFactor:
                        case ValdaLor.Code.DocTypes.BackFactor:
                            factorListView.Columns.Add("سود وزيان", 100);
                            break;
                        default:
                            factorListView.Columns.Add("نقدي", 100);
                            break;
                    }
                }
            }
            // This check column is added after the block above, so when present it is always the
            // last column.
            if (DocType != ValdaLor.Code.DocTypes.PreSellFactor)
            {
                if (TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
                {
                    factorListView.Columns.Add("چك", 100);
                }
            }
        }

        /// <summary>
        /// Returns "0" to "7" for the known keys. The empty key maps to "3", and any unmatched
        /// non-empty key returns "".
        /// </summary>
        private string FindStatusCol(string Key)
        {
            string str = "";
            switch (Key)
            {
                case "فاكتور":
                    str = "0";
                    break;
                case "برگشت از فروش":
                    str = "1";
                    break;
                case "ساير پرداخت ها":
                    str = "2";
                    break;
                case "":
                    str = "3";
                    break;
                case "تخفيف در فاكتور":
                    str = "4";
                    break;
                case "تخفيف در رديف":
                    str = "5";
                    break;
                default:
                    // Case labels must be compile-time constants, so the keys built from the
                    // runtime TaxText are compared here. At most one of the two can match, because
                    // the strings differ in length.
                    if (Key == ValdaLor.Code.Utils.DisplayData.TaxText + " در فاكتور")
                    {
                        str = "6";
                    }
                    if (Key == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        str = "7";
                    }
                    break;
            }
            return str;
        }

        /// <summary>
        /// Returns a bare report file name with no directory. Any unmatched key, including the
        /// empty one, returns "", so callers must check before loading the report.
        /// </summary>
        private string FindPrintPath(string Key)
        {
            string str = "";
            switch (Key)
            {
                case "فاكتور":
                    str = "PrintFactor1387.rpt";
                    break;
                case "برگشت از فروش":
                    str = "PrintReturnFactor1387.rpt";
                    break;
                case "ساير پرداخت ها":
                    str = "PrintSaierFactor1387.rpt";
                    break;
                case "پيش فاكتور فروش":
                    str = "PrintSellFactor1396.rpt";
                    break;
                case "فاكتور خريد":
                    str = "PrintBuyFactor1387.rpt";
                    break;
                case "برگشت از خريد":
                    str = "PrintBackFactor1387.rpt";
                    break;
                case "ساير دريافت ها":
                    str = "PrintSaierBuyFactor1387.rpt";
                    break;
                case "پيش فاكتور خريد":
                    str = "PrintBuyInvoice1396.rpt";
                    break;
                case "بعد از اصلاح تخفيف":
                    str = "PrintGerdAfzayi.rpt";
                    break;
                case "جزئيات سند":
                    str = "PrintFactorDetail1387.rpt";
                    break;
            }
            return str;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call (disposing true), while
            // base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
