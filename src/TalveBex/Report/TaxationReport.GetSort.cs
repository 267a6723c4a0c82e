/*
 * Translates the Persian column labels shown in the form's checklists and sort combos into
 * database column names, using two pairs of lookups. GetField and getFieldDetail feed the ORDER BY
 * clause built by GetSelectedColumn and getSelectedDetailColumn. GetReaderField and
 * getReaderFieldDetail pick the column read from the OleDbDataReader in Report and OwnReport. Each
 * pair holds the same table, so a label added to only one member would sort by a column it does
 * not display, or display one it cannot sort by.
 */
namespace TalveBex.Report
{
    partial class TaxationReportForm
    {
        /// <summary>
        /// Maps a first-sheet label to the column name placed after ORDER BY. The text of
        /// CmbPrimarySort or CmbSecondarySort is passed in as is, so each case label must match the
        /// chkColumns item text exactly, spaces included.
        /// </summary>
        private string GetField(string fa)
        {
            switch (fa)
            {
                case "تاریخ":
                    return "eDate";
                case "ساعت":
                    return "eTime";
                case "کد تراکنش":
                    return "sadadTransactionId";
                case "نام مشتری":
                    return "clientName";
                case "مقدار ارز":
                    return "arzAmount";
                case "نرخ ارز":
                    return "tabdel";
                case "روش پرداخت":
                    return "RialPaymentMethodID";
                case "عامل فروش":
                    return "eAmir";
                case "صندوق":
                    return "registerType";
                // Every item the first-sheet sort combos can hold (chkColumns items 1 to 9) has a
                // case above, so only other text reaches this branch.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Holds the same table as GetField, used as the indexer key on the data reader in Report.
        /// Report formats 'ردیف', 'تاریخ' and 'ساعت' itself before calling this, so in practice it
        /// resolves the remaining checked labels.
        /// </summary>
        private string GetReaderField(string fa)
        {
            switch (fa)
            {
                case "تاریخ":
                    return "eDate";
                case "ساعت":
                    return "eTime";
                case "کد تراکنش":
                    return "sadadTransactionId";
                case "نام مشتری":
                    return "clientName";
                case "مقدار ارز":
                    return "arzAmount";
                case "نرخ ارز":
                    return "tabdel";
                case "روش پرداخت":
                    return "RialPaymentMethodID";
                case "عامل فروش":
                    return "eAmir";
                case "صندوق":
                    return "registerType";
                default:
                    return "";
            }
        }

        /// <summary>
        /// این متد برای نام ستون های انتخابی در برگه دوم استفاده می شود
        /// </summary>
        /// <param name="fa"></param>
        /// <returns></returns>
        private string getFieldDetail(string fa)
        {
            // Every chkColumnsDetail item except 'ردیف' has a case here, which covers everything
            // the second-sheet sort combos can hold.
            switch (fa)
            {
                case "کد تراکنش":
                    return "sadadTransactionId";
                case "ساعت":
                    return "eTime";
                case "نام کاربر":
                    return "computer_name";
                case "عامل فروش":
                    return "eAmir";
                // Some labels map to column names written in Persian rather than to the label
                // itself, and the returned text is used verbatim as the column name.
                case "ریال":
                    return "طلبکاری";
                case "شماره پی گیری":
                    return "RialPaymentID";
                case "منبع تامین بودجه":
                    return "BudgetSourceName";
                case "اقلام وصولی":
                    return "ReceivableItemsName";
                // The trailing asterisk belongs only to the checklist label. The lookup needs it
                // to match, and the column name returned drops it.
                case "خالص درآمد*":
                    return "خالص درآمد";
                case "کمیسیون فروش*":
                    return "کمیسیون فورش";
                case "تعداد تراکنش":
                    return "تعدادتراکنش";
                case "میانگین سود خالص":
                    return "میانگینگم";
                case "یورو":
                    return "eurosfed";
                case "دلار":
                    return "dollarsaderat";
                case "صندوق":
                    return "registerType";
                case "سودکل":
                    return "TotalProfit";
                case "آربیتراژ":
                    return "ArbitrageProfit";
                case "کمیسیون تعهد":
                    return "ConfidenceCommissionExpense";
                case "هزینه واقعی":
                    return "realcost";
                default:
                    return "";
            }
        }

        /// <summary>
        /// نام ستون های خوانده شده از پایگاه داده در برگه دوم
        /// </summary>
        /// <param name="fa"></param>
        /// <returns></returns>
        private string getReaderFieldDetail(string fa)
        {
            // Holds the same table as getFieldDetail, used by OwnReport to index the data reader.
            // OwnReport formats 'ردیف', 'ساعت', 'یورو' and 'دلار' without reaching this lookup.
            switch (fa)
            {
                case "کد تراکنش":
                    return "sadadTransactionId";
                case "ساعت":
                    return "eTime";
                case "نام کاربر":
                    return "computer_name";
                case "عامل فروش":
                    return "eAmir";
                case "ریال":
                    return "طلبکاری";
                case "شماره پی گیری":
                    return "RialPaymentID";
                case "منبع تامین بودجه":
                    return "BudgetSourceName";
                case "اقلام وصولی":
                    return "ReceivableItemsName";
                case "خالص درآمد*":
                    return "خالص درآمد";
                case "کمیسیون فروش*":
                    return "کمیسیون فورش";
                case "تعداد تراکنش":
                    return "تعدادتراکنش";
                case "میانگین سود خالص":
                    return "میانگینگم";
                case "یورو":
                    return "eurosfed";
                case "دلار":
                    return "dollarsaderat";
                case "صندوق":
                    return "registerType";
                case "سودکل":
                    return "TotalProfit";
                case "آربیتراژ":
                    return "ArbitrageProfit";
                case "کمیسیون تعهد":
                    return "ConfidenceCommissionExpense";
                case "هزینه واقعی":
                    return "realcost";
                default:
                    return "";
            }
        }
    }
}
