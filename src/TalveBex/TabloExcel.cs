namespace TalveBex
{
    /// <summary>
    /// The Excel board of the person list: both the plain export and the send path open the
    /// program's Excel import wizard for the running edition.
    /// </summary>
    internal static class TabloExcel
    {
        public static void TableExcelP()
        {
            ExcelImport.ExcelImportLauncher.OpenImportWizard();
        }

        public static void TableExcelSend()
        {
            ExcelImport.ExcelImportLauncher.OpenImportWizard();
        }
    }
}
