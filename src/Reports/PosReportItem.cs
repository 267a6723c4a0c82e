/*
 * Pairs a DBField id and name, converts to a string as just that name, and adds transaction detail
 * string fields that default to empty.
 */
using ValdaLor.Code;
using System.Data.OleDb;
using System.Linq.Expressions;

namespace Reports
{
    class PosReportItem : DBField
    {
        public PosReportItem() { }
        public PosReportItem(int id, string name)
        {
            this.SubID = id;
            this.SubName = name;
        }
        public override string ToString()
        {
            return SubName;
        }

        public string trxTime = "", trxAmount = "", seria = "", author = "", traceNo = "";
    }
}
