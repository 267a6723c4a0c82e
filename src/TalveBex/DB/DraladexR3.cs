using ValdaLor.Classes;

namespace TalveBex.DB
{
    /// <summary>
    /// Table and field names of the accounting database as FactorListForm's delete and convert code
    /// reads them, one instance for the program. Each name is the one its member names; the delete
    /// code's own SQL (DetailRef, DetailTempFactorRef, Detail...Item) uses the same spelling.
    /// </summary>
    public class DraladexR3
    {
        public static readonly DraladexR3 Instance = new DraladexR3();

        public string TblDocuments => "Documents";
        public string TblOrders => "Orders";
        public string TblEDocuments => "EDocuments";
        public string TblTempFactors => "TempFactors";
        public string TblDetailItem => "DetailItem";
        public string TblDetailOrderItem => "DetailOrderItem";
        public string TblDetailEItem => "DetailEItem";
        public string TblDetailTempFactorItem => "DetailTempFactorItem";
        public string TblDetailRef => "DetailRef";
        public string TblDetailOrderRef => "DetailOrderRef";
        public string TblDetailERef => "DetailERef";
        public string TblDetailRefIO => "DetailRefIO";
        public string TblDetailOrderRefIO => "DetailOrderRefIO";
        public string TblTreasuryTrans => "TreasuryTrans";
        public string TblEDocumentsTreasuryTrans => "EDocumentsTreasuryTrans";

        public string FldNumber => "Number";
        public string FldDocumentId => "DocumentId";

        /// <summary>
        /// Writes one line (a statement that was run) to the program's text log.
        /// </summary>
        public void WriteToLogFile(string text)
        {
            LogHelper.SaveTextLog(text);
        }
    }
}
