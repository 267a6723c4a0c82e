using ValdaLor.Classes;

namespace TalveBex.Storehouse
{
    /// <summary>
    /// Where RequestAddForm keeps a goods request: the header in [RequestInvoice] (invno is the
    /// request's id, invno_format the number the user sees), the lines in [RequestDetail]. A line's
    /// sub name, group name and unit come from the goods (category) it names.
    /// </summary>
    internal static class DataBase
    {
        internal const string RequestTable = "RequestInvoice";
        internal const string RequestDetailTable = "RequestDetail";

        // The request id is appended.
        internal const string RequestTableCommand = "SELECT invno_format AS invno, invdate, invdesc FROM RequestInvoice WHERE invno=";

        // The request id is appended, then the order.
        internal const string RequestDetailTableCommand = "SELECT RequestDetail.dtlid, RequestDetail.catid, RequestDetail.catname, category.subname, category.groupname, category.unitname, RequestDetail.quantity, RequestDetail.store_id, RequestDetail.storename, RequestDetail.storedesc FROM RequestDetail LEFT JOIN category ON RequestDetail.catid = category.catid WHERE RequestDetail.invid=";

        /// <summary>
        /// The next request number of the pattern.
        /// </summary>
        internal static string GetFactor(Constants.FactorPatterns pattern)
        {
            return TalveBex.Common.SqlHelper.GetNewFactorNumber(RequestTable, "invno", "invdate", "invno_format", pattern);
        }

        /// <summary>
        /// Whether another request of the table already has the number.
        /// </summary>
        internal static bool FactorNumberExist(string number, string table, int id)
        {
            return TalveBex.Common.SqlHelper.Exists(table, "invno_format", number, "invno", id);
        }
    }

    internal static class RequestDB
    {
        // The table whose numbers a request's number must not repeat.
        internal const string GroupName = "RequestInvoice";

        internal const string InvoiceTableCommand = "SELECT MAX(invno) FROM RequestInvoice";
        internal const string InsertRequestCommand = "INSERT INTO RequestInvoice (invno, invno_format, reqtype, cusname, invdate, invdesc, user_id) VALUES (?, ?, ?, ?, ?, ?, ?)";
        internal const string UpdateRequestCommand = "UPDATE RequestInvoice SET invno_format=?, reqtype=?, cusname=?, invdate=?, invdesc=?, user_id=? WHERE invno=?";
    }

    internal static class RequestDetailDB
    {
        internal enum RequestDetailColumns
        {
            dtlid,
            invid,
            catid,
            quantity,
            store_id,
            storename,
            storedesc
        }

        internal const string InsertRequestDetailCommand = "INSERT INTO RequestDetail (dtlid, invid, catid, catname, quantity, store_id, storename, storedesc) VALUES (?, ?, ?, ?, ?, ?, ?, ?)";
    }
}
