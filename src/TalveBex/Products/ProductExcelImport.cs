/*
 * Runs a product import from a spreadsheet-style sheet into the database, using one of four column
 * layouts chosen by the value of ProductInfo.vsgpPOodvh. OpenImportWizard dispatches to a Show*
 * method, which builds an ExcelData from a two-row string table, an import delegate and an ordered
 * list of ExcelField definitions, then opens ExcelImportWizardForm modally. The matching
 * Import*Rows method receives the row list and a bool flag, reads starting id counters over the
 * shared SqlHelper.Connection, and walks the rows. For each valid row it resolves or creates the
 * related records keyed by the row's text values, then inserts a new main record, overwrites a
 * matched one when the flag is set, or ignores the row. Each outcome is written to the row's
 * AddResult, with a Desc on failure, and the connection is closed after the loop.
 */
namespace TalveBex.Products
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    
    
    /// <summary>
    /// Has only static members and no fields, so no state survives between imports. Every counter,
    /// id and reader lives in the locals of the import method that uses it, and each import call
    /// starts again from the values it reads from the database.
    /// </summary>
    internal class ProductExcelImport
    {
        
        /// <summary>
        /// Entry point for the import. It compares ProductInfo.vsgpPOodvh against the Softwares
        /// constants in a fixed order and opens exactly one wizard. AccountingPlus and AS share the
        /// accounting layout, and Inventory and Order each have their own. Any other value falls
        /// through to the default layout, including a value that matches none of the four
        /// constants. The call blocks until the user closes the wizard, because every Show* method
        /// ends with a modal ShowDialog.
        /// </summary>
        public static void OpenImportWizard()
        {
            // The accounting test comes first and covers two constants with an OR, so
            // AccountingPlus and AS always get the same layout and the same importer. A new
            // product value needs its own else-if here, or it silently gets the default layout.
            if ((global::TalveBex.ProductInfo.vsgpPOodvh == global::ValdaLor.Classes.Constants.Softwares.AccountingPlus) 
                        || (global::TalveBex.ProductInfo.vsgpPOodvh == global::ValdaLor.Classes.Constants.Softwares.AS))
            {
                // AccountingPlus or AS: an eighteen-column layout whose rows go to
                // ImportAccountingRows. That is the widest layout, and it also writes optional
                // detail records.
                ShowAccountingImport();
            }
            else if (global::TalveBex.ProductInfo.vsgpPOodvh == global::ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                // Inventory: a twelve-column layout handled by ImportInventoryRows. Its main
                // record takes no numeric columns; the numeric cells feed only the optional detail
                // record.
                ShowInventoryImport();
            }
            else if (global::TalveBex.ProductInfo.vsgpPOodvh == global::ValdaLor.Classes.Constants.Softwares.Order)
            {
                // Order: an eleven-column layout handled by ImportOrderRows. It is the only
                // importer that neither reads cnt nor writes detail records.
                ShowOrderImport();
            }
            else
            {
                // Fallback for every other product value: the fifteen-column layout handled by
                // ImportDefaultRows.
                ShowDefaultImport();
            }
        }
        
        /// <summary>
        /// Builds the default import definition and shows it modally. ExcelData gets a two-row
        /// string table of fifteen columns and ImportDefaultRows wrapped as a Func that takes the
        /// row list and a bool and returns bool. Fifteen ExcelField entries are then added in
        /// column order. The order of the Add calls must stay aligned with the importer, because
        /// ImportDefaultRows reads Values[0] to Values[14] by position. Its casts agree with the
        /// types declared here: for example, entries 6, 7 and 8 are Double and are unboxed with
        /// (double), while entries 9 and 13 are String and are cast with (string).
        /// </summary>
        private static void ShowDefaultImport()
        {
            // The table has two rows and one column per field added below, fifteen here. Adding or
            // removing a field therefore means adding or removing a cell in both rows. Every cell
            // of the first row holds text, while the second row leaves the cells at positions 9,
            // 10 and 13 as empty strings.
            global::ValdaLor.Forms.ExcelData ed = new global::ValdaLor.Forms.ExcelData(unchecked(new string[,] {
                {
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1702711823 - -1384621116 ^ -318145679),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216886553),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872288239),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878175500),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954269978),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804136781),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5433381),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1408756045 + -752578939 ^ 2133470920),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483573178),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312782726),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076878874),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5435357),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632766380),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462841369),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079086863)},
                {
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1852959844) ^ 1853219668),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225378533),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1548758934),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42413815),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058614830),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061528562),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275567408),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994570491),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170044660),
                    "",
                    "",
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312572986),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5530629),
                    "",
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745341411)}}), new System.Func<System.Collections.Generic.List<global::ValdaLor.Forms.ExcelRow>, bool, bool>(ImportDefaultRows));
            // Entry 0, a String with an empty-text last argument. ImportDefaultRows reads it as
            // Values[0], the key of the measurement lookup. An empty cell there skips the lookup
            // and uses id 1.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096947172),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634628037),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 1 becomes Values[1], the key of the insurance lookup. That lookup is also
            // given the measurement id resolved from entry 0, so the two columns are resolved in
            // that order.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102142238),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877244308),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 2 is the only one in this layout built with false as its second argument. Its
            // value, Values[2], keys the final lookup that decides between insert and update, and
            // it is written into both the insert and the update command.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1852959844) ^ 1852953646),
                        false,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2108210135 - 993256913 ^ 1114832182),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 3 becomes Values[3]. When it is non-empty it is the first value checked with
            // SqlHelper.Exists, and a hit marks the row Ignored before anything is written to the
            // main record.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102723267),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926886325),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 4 becomes Values[4]. Before it is used, the importer removes the text from
            // StringTools.AddHiddenChar from it and stores the stripped value back in the row.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437803554),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62228923),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 5 becomes Values[5], the colour lookup key in the importer's local names. It
            // is the first value resolved for each row, and an empty cell uses id 1.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104548353),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150584294),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entries 6, 7 and 8 are Double with a 0.0 last argument. ImportDefaultRows unboxes
            // them with (double) for both the insert and the update. If that cast throws for a
            // cell, the row's catch marks it Fail.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1548757022),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-2057710072) ^ 2057349048),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 7 is Double and is bound right after entry 6 in the main insert and update, so
            // both commands see the values of 8, 6 and 7 in that order.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376041352),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346123612),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 8 is Double and is bound first among the three numeric values, ahead of
            // entries 6 and 7, in both the insert and the update command of ImportDefaultRows.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 201228742),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1862077404),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 9 is a String whose third argument is an empty string rather than text from
            // rZjvg2FBcFa. The importer passes its value straight through as a string parameter.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801876374),
                        true,
                        "",
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 10 becomes Values[10]. Like entry 4, it has the AddHiddenChar text stripped.
            // It is checked with SqlHelper.Exists, and a row where it equals a non-empty entry 4
            // is ignored.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635919660),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076521470),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entries 11 and 12 are Double and are bound consecutively in the main insert and
            // update commands of ImportDefaultRows.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483573150),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102423247),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 12 is Double and follows entry 11 in both commands. Its default argument is
            // 0.0, like every Double field in this layout.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591205668),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613361725),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 13 is a String with an empty third argument. The importer binds it after the
            // current user's ID in both the insert and the update.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1903696146 + -114195696 ^ -2017832140),
                        true,
                        "",
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 14 is the last Double of the layout and the last row value the importer binds.
            // In the update command it is followed only by the matched record's id.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 201013032),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777733013),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // The form receives the ExcelData with all fifteen fields already added. Any import
            // work happens through the delegate stored in it, not through code in this method.
            ValdaLor.Forms.ExcelImportWizardForm wizard = new ValdaLor.Forms.ExcelImportWizardForm(ed);
            // ShowDialog is modal, so this method and OpenImportWizard return only after the form
            // is closed. The DialogResult is not used.
            wizard.ShowDialog();
        }
        
        /// <summary>
        /// Builds the accounting layout used for AccountingPlus and AS. It uses a two-row table of
        /// eighteen columns, ImportAccountingRows as the delegate, and eighteen ExcelField entries
        /// in column order. Beyond the fifteen-column default shape, entries 13 to 15 carry the
        /// optional detail values, and entries 16 and 17 are extra columns of the main record. The
        /// importer reads Values[0] to Values[17] by position, so insertions or reordering here
        /// must be mirrored there.
        /// </summary>
        private static void ShowAccountingImport()
        {
            // There are two rows of eighteen strings, one per field below. The second row leaves
            // positions 9, 10, 13 and 16 empty, while every cell of the first row has text.
            global::ValdaLor.Forms.ExcelData ed = new global::ValdaLor.Forms.ExcelData(unchecked(new string[,] {
                {
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784862673),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104352543),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070054748),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1852959844) ^ 1853019688),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -220138034),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541217735),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613363111),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383715218),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312724155),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(856544959 - -899942162 ^ 1756554647),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632457722),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1876965538),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247575680),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758474592),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437803862),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1926140698 + -1047873306 ^ 878344008),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435719775),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548975776)},
                {
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967171108),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254177495),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065976968),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475381183),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098520277),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812477637),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591205760),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346124214),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609639686),
                    "",
                    "",
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320464453),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877602168),
                    "",
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884560171),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964210416),
                    "",
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1546810757 + 1155095977 ^ -1593061860)}}), new System.Func<System.Collections.Generic.List<global::ValdaLor.Forms.ExcelRow>, bool, bool>(ImportAccountingRows));
            // Entry 0 (String) is Values[0], the measurement lookup key. An empty cell means id 1
            // and no lookup.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436280566),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123429165),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 1 (String) is Values[1], the insurance lookup key. It is resolved after the
            // measurement id, which is passed along with it.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593251674),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057813606),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 2 is the only entry built with false in this layout. Values[2] keys the
            // main-record lookup whose result chooses between insert, update and ignore.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270081601),
                        false,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225256677),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 3 (String) is the first value checked with SqlHelper.Exists when non-empty; a
            // hit ignores the row.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166342062),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1852959844) ^ 1853317608),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 4 (String) has the AddHiddenChar text removed before it is checked with
            // SqlHelper.Exists and written to the main record.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130192138),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777732185),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 5 (String) is Values[5], the colour lookup key that is resolved first in each
            // row.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347385472),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012288250),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entries 6 and 7 are Double and go into the main insert and update as consecutive
            // numeric parameters.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877810842),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1914744265),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 7 is Double and is bound right after entry 6 in both main commands of
            // ImportAccountingRows.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758175692),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219856428),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 8 is Double and feeds firstAmount, one of the four values that decide whether
            // a detail record is written.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994570327),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219856414),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 9 is a String with an empty third argument. It is bound as a plain string in
            // both main commands.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459730475),
                        true,
                        "",
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 10 (String) is stripped of the AddHiddenChar text and checked with
            // SqlHelper.Exists. A non-empty value equal to entry 4 makes the row Ignored.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722203950),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057813748),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entries 11 and 12 are Double and are bound consecutively after entries 4 and 10 in
            // the main commands.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1592959220),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954512644),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 12 is Double and follows entry 11 in both the insert and the update.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447665995),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720177852),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 13 (String) is the detail remark. Any non-empty text forces a detail record to
            // be written or updated.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1517244830) ^ 1517054714),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303421823),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 14 (Double) is secondAmount. A value other than 0 forces a detail record.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253838537),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1876966368),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 15 (Double) is factor. A value other than 1000 forces a detail record, and an
            // empty cell counts as 1000.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12733473),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758174674),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 16 is a String with an empty third argument. It is bound after the current
            // user's ID in the main insert and update.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166341928),
                        true,
                        "",
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 17 is Double and is the last value of the main record. In the update command
            // it is followed only by the matched record's id.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960803452),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104726231),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // The wizard is built from the complete eighteen-field definition. Rows reach
            // ImportAccountingRows through the delegate passed to ExcelData.
            ValdaLor.Forms.ExcelImportWizardForm wizard = new ValdaLor.Forms.ExcelImportWizardForm(ed);
            // This blocks until the form closes; nothing from the dialog is returned to
            // OpenImportWizard.
            wizard.ShowDialog();
        }
        
        /// <summary>
        /// Builds the inventory layout: a two-row table of twelve columns, ImportInventoryRows as
        /// the delegate, and twelve ExcelField entries. Here the main record takes only text
        /// columns and lookup ids. Entries 6, 9, 10 and 11 feed the optional detail record, and
        /// entries 4 and 8 are the two values stripped and checked for duplicates. The importer
        /// indexes Values by these positions.
        /// </summary>
        private static void ShowInventoryImport()
        {
            // There are two rows of twelve strings. The second row leaves positions 7, 8 and 9
            // empty, while every cell of the first row has text.
            global::ValdaLor.Forms.ExcelData ed = new global::ValdaLor.Forms.ExcelData(unchecked(new string[,] {
                {
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216882125),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275342374),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967427930),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104352475),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1903696146 + -114195696 ^ -2017832028),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416379750),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5435385),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167944506),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823420776),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312901081),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167943762),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1275744235 - 1203576093 ^ 72223110)},
                {
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355311813),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -58965951),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632670023),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948225420),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632766226),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544834084),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548764046),
                    "",
                    "",
                    "",
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416364554),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447666159)}}), new System.Func<System.Collections.Generic.List<global::ValdaLor.Forms.ExcelRow>, bool, bool>(ImportInventoryRows));
            // Entry 0 (String) is the measurement lookup key. An empty cell selects id 1.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383887678),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098520291),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 1 (String) is the insurance lookup key. It is resolved together with the
            // measurement id from entry 0.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057571568),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050565982),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 2, the only one built with false here, keys the main-record lookup in
            // ImportInventoryRows.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948481540),
                        false,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758150924),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 3 (String) is the first duplicate check with SqlHelper.Exists, and it is also
            // written to the main record.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1469225308 + -332738239 ^ 1136546001),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1517244830) ^ 1516887058),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 4 (String) is stripped of the AddHiddenChar text and is the second duplicate
            // check.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719820450),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632765982),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 5 (String) is Values[5], the colour lookup key.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307437759),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307271153),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 6 (Double) is firstAmount for the detail record. It is not part of the main
            // record in this layout.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1721960772),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058615516),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 7 is a String with an empty third argument. It is bound as text in the main
            // insert and update.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635919110),
                        true,
                        "",
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 8 (String) is stripped like entry 4, checked with SqlHelper.Exists, and
            // compared with entry 4 for equality.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(807976326) ^ -808159214),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1988955134 + -1281636557 ^ 707681981),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 9 (String) is the detail remark. Non-empty text forces a detail record.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037356329),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967708627),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 10 (Double) is secondAmount. A value other than 0 forces a detail record.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312783086),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320302819),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 11 (Double) is factor, defaulting to 1000 when empty. A value other than 1000
            // forces a detail record.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960803804),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923180324),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // The wizard gets the complete twelve-field definition and hands rows to
            // ImportInventoryRows through the delegate.
            ValdaLor.Forms.ExcelImportWizardForm wizard = new ValdaLor.Forms.ExcelImportWizardForm(ed);
            // Modal call: OpenImportWizard resumes only after this form closes.
            wizard.ShowDialog();
        }
        
        /// <summary>
        /// Builds the order layout: a two-row table of eleven columns, ImportOrderRows as the
        /// delegate, and eleven ExcelField entries. Its column positions differ from the other
        /// layouts: the colour key is entry 3, entries 4, 5 and 10 are the numeric values, and
        /// entries 7 and 9 are the pair that is stripped and compared. The importer reads Values by
        /// these positions.
        /// </summary>
        private static void ShowOrderImport()
        {
            // There are two rows of eleven strings. The second row leaves positions 8 and 9 empty,
            // while every cell of the first row has text.
            global::ValdaLor.Forms.ExcelData ed = new global::ValdaLor.Forms.ExcelData(unchecked(new string[,] {
                {
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964496174),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877402374),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168010038),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632517507),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415681147),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1898077380) ^ 1898237004),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076878910),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1546810757 + 1155095977 ^ -1593251468),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224933779),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181332067),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1852959844) ^ 1853317214)},
                {
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26500338),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367018950),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098520071),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722122356),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450633981),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777732427),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -924853442),
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877243918),
                    "",
                    "",
                    NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915102323)}}), new System.Func<System.Collections.Generic.List<global::ValdaLor.Forms.ExcelRow>, bool, bool>(ImportOrderRows));
            // Entry 0 (String) is the measurement lookup key, as in every layout. An empty cell
            // uses id 1.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1469225308 + -332738239 ^ 1136542657),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1852959844) ^ 1853317330),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 1 (String) is the insurance lookup key, resolved after and together with the
            // measurement id.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948678082),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979917835),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 2 is the only entry built with false, and it keys the main-record lookup.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437607474),
                        false,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967685093),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 3 (String) is the colour lookup key in this layout, where the other layouts
            // use entry 5.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058701884),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-2057710072) ^ 2057348128),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entries 4 and 5 are Double. The importer binds entry 5 before entry 4 in both main
            // commands.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954510144),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1469225308 + -332738239 ^ 1136387293),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 5 is Double and is bound ahead of entry 4 in the insert and the update of
            // ImportOrderRows.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926885041),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1988955134 + -1281636557 ^ 707681649),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // Entry 6 (String) is the first value checked with SqlHelper.Exists, and it is also
            // written to the main record.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475686785),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1744919389),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 7 (String) has the AddHiddenChar text removed and is the second duplicate
            // check.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(856544959 - -899942162 ^ 1756555147),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140869300),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 8 is a String with an empty third argument. It is bound as text in both main
            // commands.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 169972552),
                        true,
                        "",
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 9 (String) is stripped like entry 7, checked with SqlHelper.Exists, and
            // compared with entry 7 for equality.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346347892),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1862076432),
                        null,
                        ValdaLor.Forms.ExcelDataType.String,
                        ""));
            // Entry 10 is the only numeric value after the text columns. It is bound just before
            // the current user's ID.
            ed.Fields.Add(new ValdaLor.Forms.ExcelField(
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720178370),
                        true,
                        NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167646012),
                        null,
                        ValdaLor.Forms.ExcelDataType.Double,
                        ((double)(0))));
            // The wizard receives the complete eleven-field definition and calls back into
            // ImportOrderRows through the delegate.
            ValdaLor.Forms.ExcelImportWizardForm wizard = new ValdaLor.Forms.ExcelImportWizardForm(ed);
            // Blocks until the form closes; the result of ShowDialog is discarded.
            wizard.ShowDialog();
        }
        
        /// <summary>
        /// Imports the rows of the default layout. The only return statement returns true, so the
        /// result never reports row failures; each row's AddResult and Desc carry the outcome.
        /// Before the loop it reads one starting counter for each table that may receive new ids.
        /// For every valid row it then resolves the colour (Values[5]), measurement (Values[0]) and
        /// insurance (Values[1]) ids, creating records when none match, and looks up the main
        /// record by Values[2] and the insurance id. After three duplicate checks and an equality
        /// check, it inserts a new main record, updates the matched one when flag is true, or marks
        /// the row Ignored.
        /// </summary>
        private static bool ImportDefaultRows(System.Collections.Generic.List<global::ValdaLor.Forms.ExcelRow> excelrows, bool flag)
        {
            // These are per-row ids, reassigned for every valid row before they are read. The
            // colour, measurement and insurance blocks set their variable on every path, and the
            // main lookup sets maxManufacturerIndex on both outcomes, so nothing leaks from the
            // previous row.
            int maxColorIndex = 0;
            int maxMesurementIndex = 0;
            int maxInsuranceIndex = 0;
            int maxManufacturerIndex = 0;
            // Called before any command runs. Every command below is bound to
            // TalveBex.Common.SqlHelper.Connection, which is closed again after the loop.
            global::ValdaLor.Code.Utils.OpenConnection();
            // A single reader variable and a single command variable are reused for every query.
            // Each reader is closed before the next command executes, because all of them share
            // one connection.
            global::System.Data.OleDb.OleDbDataReader table;
            global::System.Data.OleDb.OleDbCommand cmd;
            // First counter query, for measurement ids. Its scalar result seeds
            // lastMesurementIndex, and each new measurement record gets the next number.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1693323376) ^ 1692958930), TalveBex.Common.SqlHelper.Connection);
            // Starts at 0. The unboxing cast succeeds only for a boxed int. A null scalar, DBNull,
            // another numeric type or a query error all throw inside the try, which leaves 0, so
            // the first new record then gets id 1.
            int lastMesurementIndex = 0;
            try
            {
                // Example: a scalar of 41 sets the counter to 41, and the first unknown
                // measurement text in the file is inserted with id 42.
                lastMesurementIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            // The insurance counter follows the same pattern. A failed read keeps 0 without
            // stopping the import.
            int lastInsuranceIndex = 0;
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632758936), TalveBex.Common.SqlHelper.Connection);
            try
            {
                // Only a boxed int is accepted. Anything else is swallowed by the empty catch and
                // leaves the counter at 0.
                lastInsuranceIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            // Counter for main-record ids. New main records are numbered from here upward, one per
            // inserted row.
            int lastManufacturerIndex = 0;
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1926140698 + -1047873306 ^ 878697826), TalveBex.Common.SqlHelper.Connection);
            try
            {
                // Same behaviour as the other counters: any exception leaves lastManufacturerIndex
                // at 0.
                lastManufacturerIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            // Colour counter. It is read once, then advanced in memory for each colour created
            // during this call.
            int lastColorIndex = 0;
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75507365), TalveBex.Common.SqlHelper.Connection);
            try
            {
                // A value that is not a boxed int, or a failed query, leaves lastColorIndex at 0.
                lastColorIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            // Walks the rows in list order. Rows whose IsValid is false are skipped entirely, so
            // their AddResult is left as it was.
            for (int i = 0; (i < excelrows.Count); i = (i + 1))
            {
                // Only valid rows reach the database. The counters advance only for valid rows
                // that create records.
                if (excelrows[i].IsValid)
                {
                    // One try per row. Any exception from a cast, lookup or command in this block
                    // marks the row Fail with a fixed Desc, and the loop continues with the next
                    // row.
                    try
                    {
                        // An empty colour cell uses id 1 with no lookup or insert. Because a cell
                        // that holds null is not equal to "", it goes to the lookup instead.
                        if ((((string)(excelrows[i].Values[5])) == ""))
                        {
                            maxColorIndex = 1;
                        }
                        else
                        {
                            // Looks up the colour text. Values[5] is bound as the only parameter,
                            // and the reader supplies the existing id.
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632758888), TalveBex.Common.SqlHelper.Connection);
                            // OleDb binds parameters by position, not by name, so the order of
                            // AddWithValue calls must follow the placeholders in the command text.
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1596581626) ^ -1596945568), ((string)(excelrows[i].Values[5])));
                            table = cmd.ExecuteReader();
                            // Only the first returned row is read. If several records share the
                            // text, whichever the query returns first supplies the id.
                            if (table.HasRows)
                            {
                                table.Read();
                                // The column is unboxed with (int). A null or non-int column
                                // throws, and the row is marked Fail.
                                maxColorIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029156636)]));
                            }
                            else
                            {
                                maxColorIndex = 0;
                            }
                            // The reader is closed before any further command runs on the shared
                            // connection.
                            table.Close();
                            // A result of 0 means no match. The counter is advanced first, and
                            // that same value is both inserted and kept as this row's colour id.
                            // Example: with lastColorIndex at 7, an unknown colour gets 8, and the
                            // next unknown colour in the file gets 9. A repeat of the same colour
                            // later in the file is found by the lookup, because the insert has
                            // already run.
                            if ((maxColorIndex == 0))
                            {
                                lastColorIndex = (lastColorIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1876960784), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491075127), lastColorIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270513261), ((string)(excelrows[i].Values[5])));
                                // The new colour record exists before the main record that refers
                                // to it is written.
                                cmd.ExecuteNonQuery();
                                maxColorIndex = lastColorIndex;
                            }
                        }
                        // Measurement resolution follows the colour pattern, using Values[0]. An
                        // empty cell gives id 1.
                        if ((((string)(excelrows[i].Values[0])) == ""))
                        {
                            maxMesurementIndex = 1;
                        }
                        else
                        {
                            // Looks up the measurement text. The id is needed before the insurance
                            // step, which is parameterised with it.
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088689832), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -665955799), ((string)(excelrows[i].Values[0])));
                            table = cmd.ExecuteReader();
                            // No rows gives 0, which triggers creation of a measurement record
                            // below.
                            if (table.HasRows)
                            {
                                table.Read();
                                maxMesurementIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219849622)]));
                            }
                            else
                            {
                                maxMesurementIndex = 0;
                            }
                            // Closed here so the following insert or insurance query can run on
                            // the same connection.
                            table.Close();
                            // Unknown measurement: the next counter value becomes both the stored
                            // id and this row's measurement id. Example: counter 41 gives 42.
                            if ((maxMesurementIndex == 0))
                            {
                                lastMesurementIndex = (lastMesurementIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948231648), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065978926), lastMesurementIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720174884), ((string)(excelrows[i].Values[0])));
                                cmd.ExecuteNonQuery();
                                maxMesurementIndex = lastMesurementIndex;
                            }
                        }
                        // Insurance resolution comes after the measurement block because both its
                        // lookup and its insert take maxMesurementIndex, so the measurement id
                        // must already be settled. An empty cell gives id 1.
                        if ((((string)(excelrows[i].Values[1])) == ""))
                        {
                            maxInsuranceIndex = 1;
                        }
                        else
                        {
                            // The lookup is bound with Values[1] first and then the measurement
                            // id, in positional order.
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140867106), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(856544959 - -899942162 ^ 1756842965), ((string)(excelrows[i].Values[1])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877246070), maxMesurementIndex);
                            table = cmd.ExecuteReader();
                            // An empty result sets 0, which leads to the insert below.
                            if (table.HasRows)
                            {
                                table.Read();
                                maxInsuranceIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1289866156)]));
                            }
                            else
                            {
                                maxInsuranceIndex = 0;
                            }
                            table.Close();
                            // Creates the insurance record with the next counter value, the text
                            // and the measurement id. The new id is then used for the main-record
                            // lookup.
                            if ((maxInsuranceIndex == 0))
                            {
                                lastInsuranceIndex = (lastInsuranceIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303427643), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591198804), lastInsuranceIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 802031572), ((string)(excelrows[i].Values[1])));
                                // The measurement id is stored with the new insurance record, so
                                // later rows that give the same text under the same measurement id
                                // can find it.
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029155224), maxMesurementIndex);
                                cmd.ExecuteNonQuery();
                                maxInsuranceIndex = lastInsuranceIndex;
                            }
                        }
                        // Looks up the main record by Values[2] and the insurance id. Unlike the
                        // other lookups, no record is created here; 0 simply means "not found" and
                        // leads to the insert branch.
                        cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459885829), TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351489163), ((string)(excelrows[i].Values[2])));
                        cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948830468), maxInsuranceIndex);
                        table = cmd.ExecuteReader();
                        if (table.HasRows)
                        {
                            table.Read();
                            // The matched id is also passed to the SqlHelper.Exists checks and
                            // used as the last parameter of the update.
                            maxManufacturerIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321650020)]));
                        }
                        else
                        {
                            maxManufacturerIndex = 0;
                        }
                        // The reader is closed before SqlHelper.Exists and the write commands run.
                        table.Close();
                        // Removes every occurrence of the text from StringTools.AddHiddenChar and
                        // stores the result back in the row. The checks and the commands therefore
                        // see the stripped value. A null cell throws here, and the row is marked
                        // Fail.
                        excelrows[i].Values[4] = ((string)(excelrows[i].Values[4])).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        // Values[10] is stripped the same way, so the equality test against
                        // Values[4] below compares both values after stripping.
                        excelrows[i].Values[10] = ((string)(excelrows[i].Values[10])).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        // First duplicate check. An empty Values[3] short-circuits the && and
                        // skips SqlHelper.Exists. Otherwise the call receives the value, the id
                        // matched above (0 when none) and true, and a true result marks the row
                        // Ignored.
                        if (((((string)(excelrows[i].Values[3])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632761312), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061371564), ((string)(excelrows[i].Values[3])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994123911), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[4])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877807374), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948834000), ((string)(excelrows[i].Values[4])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1899181560) ^ 1899343212), ((string)(excelrows[i].Values[4])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133653998), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[10])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079258537), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029154278), ((string)(excelrows[i].Values[10])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150587050), ((string)(excelrows[i].Values[10])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5521193), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[10])) != "") 
                                    && (((string)(excelrows[i].Values[10])) == ((string)(excelrows[i].Values[4])))))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((maxManufacturerIndex == 0))
                        {
                            lastManufacturerIndex = (lastManufacturerIndex + 1);
                            // Insert parameters in positional order: the new id, Values[2], [3],
                            // [8], [6], [7], [9], the insurance id, the colour id, [4], [10],
                            // [11], [12], the current user's ID, [13] and [14].
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1899181560) ^ 1899343182), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104500197), lastManufacturerIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167641422), ((string)(excelrows[i].Values[2])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046178368), ((string)(excelrows[i].Values[3])));
                            // The numeric cells are unboxed with (double). A cell holding another
                            // boxed type throws, and the row becomes Fail.
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804153481), ((double)(excelrows[i].Values[8])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366925248), ((double)(excelrows[i].Values[6])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(856544959 - -899942162 ^ 1756840127), ((double)(excelrows[i].Values[7])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682330273), ((string)(excelrows[i].Values[9])));
                            // The three ids resolved earlier in this row are bound here: insurance
                            // first, then colour. The measurement id reaches the main record only
                            // through the insurance record.
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102417349), maxInsuranceIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225287363), maxColorIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804489843), ((string)(excelrows[i].Values[4])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150588294), ((string)(excelrows[i].Values[10])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(345825113) ^ -345653893), ((double)(excelrows[i].Values[11])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960566930), ((double)(excelrows[i].Values[12])));
                            // The ID of ValdaLor.Classes.User.CurrentUser is written with the
                            // record, in the same position in the insert and the update.
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1988955134 + -1281636557 ^ 707715463), ValdaLor.Classes.User.CurrentUser.ID);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824080482), ((string)(excelrows[i].Values[13])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366924450), ((double)(excelrows[i].Values[14])));
                            cmd.ExecuteNonQuery();
                            // The row is reported as inserted only after ExecuteNonQuery returns
                            // without throwing.
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else if (flag)
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347018346), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450638929), ((string)(excelrows[i].Values[2])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826289044), ((string)(excelrows[i].Values[3])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75975749), ((double)(excelrows[i].Values[8])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26660492), ((double)(excelrows[i].Values[6])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994653227), ((double)(excelrows[i].Values[7])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682330273), ((string)(excelrows[i].Values[9])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475386503), maxInsuranceIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1185986605 + -1007712080 ^ 178705355), maxColorIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1744915321), ((string)(excelrows[i].Values[4])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632761898), ((string)(excelrows[i].Values[10])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75508427), ((double)(excelrows[i].Values[11])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824080470), ((double)(excelrows[i].Values[12])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5394761), ValdaLor.Classes.User.CurrentUser.ID);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416272834), ((string)(excelrows[i].Values[13])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312481172), ((double)(excelrows[i].Values[14])));
                            // The matched id goes last, after all values to be written, to line up
                            // with the final placeholder of the command text.
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609620366), maxManufacturerIndex);
                            cmd.ExecuteNonQuery();
                            // Update is set once the command has executed without an exception.
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Update;
                        }
                        else
                        {
                            // The record exists but flag is false, so the row is left untouched in
                            // the database and reported as Ignored.
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Reached from any exception in this row's block. Records already created
                        // earlier in the same row, such as a new colour, are not removed by this
                        // code.
                        excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Fail;
                        // Desc gets fixed text, not the exception message, so every failed row
                        // carries the same description.
                        excelrows[i].Desc = NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923149960);
                    }
                }
            }
            ((global::System.Data.Common.DbConnection)(TalveBex.Common.SqlHelper.Connection)).Close();
            // Always reports success to the caller. Per-row results have to be read from each
            // row's AddResult and Desc.
            return true;
        }
        
        /// <summary>
        /// Imports the accounting layout with the same per-row resolution as ImportDefaultRows:
        /// colour, measurement and insurance ids, main lookup, duplicate checks, then insert,
        /// update or ignore. It adds a detail record per main record. Before the loop it also reads
        /// a detail counter and a value cnt. When any of firstAmount, remark, secondAmount or
        /// factor differs from its default (0, empty, 0, 1000), the insert branch adds a detail
        /// record. The update branch updates the existing detail or creates one. The only return
        /// statement returns true.
        /// </summary>
        private static bool ImportAccountingRows(System.Collections.Generic.List<global::ValdaLor.Forms.ExcelRow> excelrows, bool flag)
        {
            // These per-row ids are set on every path before use, as in ImportDefaultRows, so no
            // value carries over between rows.
            int maxColorIndex = 0;
            int maxMesurementIndex = 0;
            int maxInsuranceIndex = 0;
            int maxManufacturerIndex = 0;
            // Runs before the counter queries. All commands use the shared SqlHelper.Connection,
            // which is closed after the loop.
            global::ValdaLor.Code.Utils.OpenConnection();
            global::System.Data.OleDb.OleDbDataReader table;
            global::System.Data.OleDb.OleDbCommand cmd;
            // The measurement counter seeds the ids given to measurement records created during
            // this call.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491075971), TalveBex.Common.SqlHelper.Connection);
            int lastMesurementIndex = 0;
            try
            {
                // Only a boxed int is kept. Null, DBNull, other types or query errors leave 0
                // through the empty catch.
                lastMesurementIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            int lastInsuranceIndex = 0;
            // Insurance counter, read with the same tolerant pattern.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144592128), TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastInsuranceIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            int lastManufacturerIndex = 0;
            // Main-record counter. A newly inserted main record takes lastManufacturerIndex + 1,
            // and its detail record is linked to that same value.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270514025), TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastManufacturerIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            int lastColorIndex = 0;
            // Colour counter, read once and then advanced in memory per new colour.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219849178), TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastColorIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            // Detail counter, which only this importer and ImportInventoryRows keep. Each new
            // detail record takes the next value.
            int lastDetailIndex = 0;
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321750040), TalveBex.Common.SqlHelper.Connection);
            try
            {
                // A failed or non-int result leaves 0, so the first detail record created then
                // gets id 1.
                lastDetailIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            // cnt defaults to 1 and is bound into every detail insert and into the detail lookup
            // of the update branch.
            int cnt = 1;
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960571938), TalveBex.Common.SqlHelper.Connection);
            // This read sits outside any try. A failing query, or a column whose text int.Parse
            // rejects (DBNull gives an empty string), throws out of the method before any row is
            // processed.
            table = cmd.ExecuteReader();
            if (table.HasRows)
            {
                table.Read();
                // Only the first returned row is used. The column goes through ToString and
                // int.Parse, so any column whose text form is a plain integer is accepted.
                cnt = int.Parse(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1898077380) ^ 1898205760)].ToString());
            }
            // The reader is closed before the row loop starts issuing commands on the same
            // connection.
            table.Close();
            // Processes rows in list order. Invalid rows are skipped and keep their existing
            // AddResult.
            for (int i = 0; (i < excelrows.Count); i = (i + 1))
            {
                if (excelrows[i].IsValid)
                {
                    // Per-row try. Any failure, including in the detail step, marks only this row
                    // Fail, and the loop continues.
                    try
                    {
                        // An empty colour cell means id 1. Otherwise the colour is looked up and
                        // created when missing, as in ImportDefaultRows.
                        if ((((string)(excelrows[i].Values[5])) == ""))
                        {
                            maxColorIndex = 1;
                        }
                        else
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1592966440), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1702711823 - -1384621116 ^ -317931445), ((string)(excelrows[i].Values[5])));
                            // The first returned row supplies the id, and no rows means 0.
                            table = cmd.ExecuteReader();
                            if (table.HasRows)
                            {
                                table.Read();
                                maxColorIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058610386)]));
                            }
                            else
                            {
                                maxColorIndex = 0;
                            }
                            table.Close();
                            // Unknown colour: the next counter value is inserted and kept as this
                            // row's colour id. Example: counter 7 gives 8.
                            if ((maxColorIndex == 0))
                            {
                                lastColorIndex = (lastColorIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181092487), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948831584), lastColorIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1903696146 + -114195696 ^ -2017461352), ((string)(excelrows[i].Values[5])));
                                cmd.ExecuteNonQuery();
                                maxColorIndex = lastColorIndex;
                            }
                        }
                        // Measurement from Values[0]: an empty cell gives 1, and unknown text
                        // creates a record with the next counter value.
                        if ((((string)(excelrows[i].Values[0])) == ""))
                        {
                            maxMesurementIndex = 1;
                        }
                        else
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133472784), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320297575), ((string)(excelrows[i].Values[0])));
                            table = cmd.ExecuteReader();
                            if (table.HasRows)
                            {
                                table.Read();
                                maxMesurementIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954509502)]));
                            }
                            else
                            {
                                maxMesurementIndex = 0;
                            }
                            table.Close();
                            // The new measurement id is used immediately by the insurance step
                            // that follows.
                            if ((maxMesurementIndex == 0))
                            {
                                lastMesurementIndex = (lastMesurementIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -242140369), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1702711823 - -1384621116 ^ -317929771), lastMesurementIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321729134), ((string)(excelrows[i].Values[0])));
                                cmd.ExecuteNonQuery();
                                maxMesurementIndex = lastMesurementIndex;
                            }
                        }
                        // Insurance from Values[1] together with the measurement id. It has to
                        // stay after the measurement block because both its lookup and its insert
                        // bind maxMesurementIndex.
                        if ((((string)(excelrows[i].Values[1])) == ""))
                        {
                            maxInsuranceIndex = 1;
                        }
                        else
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968138848), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994568789), ((string)(excelrows[i].Values[1])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591199718), maxMesurementIndex);
                            table = cmd.ExecuteReader();
                            if (table.HasRows)
                            {
                                table.Read();
                                maxInsuranceIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493894220)]));
                            }
                            else
                            {
                                maxInsuranceIndex = 0;
                            }
                            table.Close();
                            // Unknown insurance: a record is created with the next id, the text
                            // and the measurement id.
                            if ((maxInsuranceIndex == 0))
                            {
                                lastInsuranceIndex = (lastInsuranceIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140866938), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926883699), lastInsuranceIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -58795659), ((string)(excelrows[i].Values[1])));
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823121400), maxMesurementIndex);
                                cmd.ExecuteNonQuery();
                                maxInsuranceIndex = lastInsuranceIndex;
                            }
                        }
                        // Main lookup by Values[2] and the insurance id. No record is created
                        // here, and 0 selects the insert branch.
                        cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26657962), TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42416823), ((string)(excelrows[i].Values[2])));
                        cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181093697), maxInsuranceIndex);
                        table = cmd.ExecuteReader();
                        if (table.HasRows)
                        {
                            table.Read();
                            maxManufacturerIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1702711823 - -1384621116 ^ -318107909)]));
                        }
                        else
                        {
                            maxManufacturerIndex = 0;
                        }
                        // Closed before the detail values are read and SqlHelper.Exists is called.
                        table.Close();
                        double firstAmount = 0;
                        if ((excelrows[i].Values[6].ToString() != ""))
                        {
                            firstAmount = ((double)(excelrows[i].Values[8]));
                        }
                        // remark stays empty unless the Values[13] cell has non-empty text. A
                        // non-empty remark alone is enough to write a detail record.
                        string remark = "";
                        if ((excelrows[i].Values[13].ToString() != ""))
                        {
                            remark = ((string)(excelrows[i].Values[13]));
                        }
                        // secondAmount stays 0 for an empty Values[14] cell, and is otherwise
                        // unboxed as double. A cell holding another type throws, and the row is
                        // marked Fail.
                        double secondAmount = 0;
                        if ((excelrows[i].Values[14].ToString() != ""))
                        {
                            secondAmount = ((double)(excelrows[i].Values[14]));
                        }
                        // factor defaults to 1000, which is also the value the detail condition
                        // treats as unchanged, so an explicit 1000 in the sheet behaves exactly
                        // like a blank cell.
                        double factor = 1000;
                        if ((excelrows[i].Values[15].ToString() != ""))
                        {
                            factor = ((double)(excelrows[i].Values[15]));
                        }
                        // The AddHiddenChar text is removed from Values[4] and Values[10] and the
                        // results are stored back, before the checks and writes use them.
                        excelrows[i].Values[4] = ((string)(excelrows[i].Values[4])).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        excelrows[i].Values[10] = ((string)(excelrows[i].Values[10])).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        // First duplicate check, on Values[3]. An empty value skips
                        // SqlHelper.Exists, and a true result marks the row Ignored with no write
                        // to the main or detail record.
                        if (((((string)(excelrows[i].Values[3])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877807374), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050568744), ((string)(excelrows[i].Values[3])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355070755), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[4])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144589896), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366923892), ((string)(excelrows[i].Values[4])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312479572), ((string)(excelrows[i].Values[4])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1275744235 - 1203576093 ^ 72183320), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[10])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785235139), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198308022), ((string)(excelrows[i].Values[10])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777737537), ((string)(excelrows[i].Values[10])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948488864), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[10])) != "") 
                                    && (((string)(excelrows[i].Values[10])) == ((string)(excelrows[i].Values[4])))))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((maxManufacturerIndex == 0))
                        {
                            lastManufacturerIndex = (lastManufacturerIndex + 1);
                            // Insert parameters in positional order: the new id, Values[2], [3],
                            // [6], [7], [9], the insurance id, the colour id, [4], [10], [11],
                            // [12], the current user's ID, [16] and [17].
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254074069), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968085000), lastManufacturerIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1903696146 + -114195696 ^ -2017463860), ((string)(excelrows[i].Values[2])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102418853), ((string)(excelrows[i].Values[3])));
                            // Values[6] and Values[7] are unboxed with (double). If the cast
                            // throws, the row is marked Fail before anything is inserted.
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347018076), ((double)(excelrows[i].Values[6])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967273086), ((double)(excelrows[i].Values[7])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198309308), ((string)(excelrows[i].Values[9])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964212028), maxInsuranceIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1721964116), maxColorIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967273148), ((string)(excelrows[i].Values[4])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979913901), ((string)(excelrows[i].Values[10])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26602466), ((double)(excelrows[i].Values[11])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170145032), ((double)(excelrows[i].Values[12])));
                            // The current user's ID is bound before the two extra columns of this
                            // layout, Values[16] and Values[17].
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758148750), ValdaLor.Classes.User.CurrentUser.ID);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1876961970), ((string)(excelrows[i].Values[16])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347018306), ((double)(excelrows[i].Values[17])));
                            cmd.ExecuteNonQuery();
                            // A detail record is written only when at least one value differs from
                            // its default. Example: 0, empty, 0 and 1000 write nothing; a factor
                            // of 500 alone writes a detail record with amounts 0 and an empty
                            // remark.
                            if (((firstAmount != 0) 
                                        || (remark != "") 
                                        || (secondAmount != 0) 
                                        || (factor != 1000)))
                            {
                                // The detail id comes from the in-memory counter, so several
                                // inserted rows in one call get consecutive detail ids.
                                lastDetailIndex = (lastDetailIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312730069), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823089362), lastDetailIndex);
                                // The detail is bound in order to the new detail id, cnt, the main
                                // record's new id (lastManufacturerIndex), firstAmount,
                                // secondAmount, factor and remark.
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42436603), cnt);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1899181560) ^ 1899155082), lastManufacturerIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107303666), firstAmount);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994563361), secondAmount);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544740998), factor);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541377257), remark);
                                cmd.ExecuteNonQuery();
                            }
                            // Insert is set only after both the main insert and, where needed, the
                            // detail insert have succeeded. A failure in between marks the row
                            // Fail, although the main record has already been written.
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else if (flag)
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720185640), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549196358), ((string)(excelrows[i].Values[2])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948229332), ((string)(excelrows[i].Values[3])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632762076), ((double)(excelrows[i].Values[6])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144589160), ((double)(excelrows[i].Values[7])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1289863174), ((string)(excelrows[i].Values[9])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079255725), maxInsuranceIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(856544959 - -899942162 ^ 1756843719), maxColorIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225284733), ((string)(excelrows[i].Values[4])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877248310), ((string)(excelrows[i].Values[10])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415680475), ((double)(excelrows[i].Values[11])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463063765), ((double)(excelrows[i].Values[12])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321753860), ValdaLor.Classes.User.CurrentUser.ID);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493896288), ((string)(excelrows[i].Values[16])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5438891), ((double)(excelrows[i].Values[17])));
                            // The matched id is bound last, after every value to be written.
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-209348555 + -1914442192 ^ -2123858665), maxManufacturerIndex);
                            cmd.ExecuteNonQuery();
                            // The same default test as in the insert branch decides whether the
                            // detail record is touched. When all four values are at their
                            // defaults, an existing detail record is left unchanged.
                            if (((firstAmount != 0) 
                                        || (remark != "") 
                                        || (secondAmount != 0) 
                                        || (factor != 1000)))
                            {
                                // id stays 0 when the lookup returns no rows, which selects the
                                // insert path below.
                                int id = 0;
                                // The lookup text is built by appending cnt and the matched id as
                                // decimal text between two pieces of command text, rather than
                                // binding them as parameters.
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061358354) + cnt.ToString() + NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824092674) + maxManufacturerIndex.ToString(), TalveBex.Common.SqlHelper.Connection);
                                table = cmd.ExecuteReader();
                                if (table.HasRows)
                                {
                                    table.Read();
                                    // int.Parse on the column's text. A DBNull column gives an
                                    // empty string, which throws, so the row is marked Fail.
                                    id = int.Parse(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307278417)].ToString());
                                }
                                table.Close();
                                // No detail record exists for this cnt and main record, so one is
                                // created with the next detail counter value, linked to the
                                // matched main id.
                                if ((id == 0))
                                {
                                    lastDetailIndex = (lastDetailIndex + 1);
                                    cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1469225308 + -332738239 ^ 1136381429), TalveBex.Common.SqlHelper.Connection);
                                    // Binding order matches the insert branch: detail id, cnt,
                                    // main id, firstAmount, secondAmount, factor, remark.
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1312398776) ^ -1312797798), lastDetailIndex);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037161267), cnt);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181152121), maxManufacturerIndex);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447627357), firstAmount);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877819440), secondAmount);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247566638), factor);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438037956), remark);
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // An existing detail record is updated with the four values,
                                    // and the found id is bound last to select it.
                                    cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219848436), TalveBex.Common.SqlHelper.Connection);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(345825113) ^ -345700469), firstAmount);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1185986605 + -1007712080 ^ 178710957), secondAmount);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320295979), factor);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967259820), remark);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346147534), id);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            // Update covers both the main update and any detail insert or update.
                            // An exception in either step reaches the catch instead.
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Update;
                        }
                        else
                        {
                            // A matched record with flag false is left as it is, including its
                            // detail record.
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Any exception in this row ends up here, and only this row is affected.
                        excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Fail;
                        // The same fixed description is used for every failed row of this layout.
                        excelrows[i].Desc = NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541351703);
                    }
                }
            }
            ((global::System.Data.Common.DbConnection)(TalveBex.Common.SqlHelper.Connection)).Close();
            // The result is always true. Callers rely on the per-row AddResult and Desc.
            return true;
        }
        
        /// <summary>
        /// Imports the inventory layout. Per-row resolution matches ImportDefaultRows: colour from
        /// Values[5], measurement from Values[0], insurance from Values[1], and the main lookup by
        /// Values[2]. The duplicate checks and stripping apply to Values[3], [4] and [8]. The main
        /// record takes only text and ids. The numeric cells Values[6], [10] and [11], with the
        /// remark in Values[9], go to an optional detail record, which is managed with a detail
        /// counter and cnt exactly as in ImportAccountingRows. The only return statement returns
        /// true.
        /// </summary>
        private static bool ImportInventoryRows(System.Collections.Generic.List<global::ValdaLor.Forms.ExcelRow> excelrows, bool flag)
        {
            // Per-row ids, each assigned on every path before it is used.
            int maxColorIndex = 0;
            int maxMesurementIndex = 0;
            int maxInsuranceIndex = 0;
            int maxManufacturerIndex = 0;
            // Runs before any command. All commands share SqlHelper.Connection, which is closed
            // after the loop.
            global::ValdaLor.Code.Utils.OpenConnection();
            global::System.Data.OleDb.OleDbDataReader table;
            global::System.Data.OleDb.OleDbCommand cmd;
            // Measurement counter. New measurement ids continue from its value.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877244976), TalveBex.Common.SqlHelper.Connection);
            int lastMesurementIndex = 0;
            try
            {
                // Only a boxed int is kept, and any failure leaves 0.
                lastMesurementIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            int lastInsuranceIndex = 0;
            // Insurance counter, read with the same tolerant pattern.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150589244), TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastInsuranceIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            int lastManufacturerIndex = 0;
            // Main-record counter. New main records take the next value, and their detail records
            // are linked to it.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438027546), TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastManufacturerIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            int lastColorIndex = 0;
            // Colour counter, read once.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150589328), TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastColorIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            int lastDetailIndex = 0;
            // Detail counter, advanced in memory for every detail record this call creates.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758151578), TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastDetailIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            // cnt starts at 1 and is bound into detail inserts and appended into the detail lookup
            // text.
            int cnt = 1;
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(345825113) ^ -345669103), TalveBex.Common.SqlHelper.Connection);
            // This query is not wrapped in a try. A failure here, or an integer parse failure
            // below, ends the import before any row is handled.
            table = cmd.ExecuteReader();
            if (table.HasRows)
            {
                table.Read();
                // The column's text form must be a plain integer for int.Parse to accept it.
                cnt = int.Parse(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475347785)].ToString());
            }
            table.Close();
            // Rows are handled in list order, and rows whose IsValid is false are skipped.
            for (int i = 0; (i < excelrows.Count); i = (i + 1))
            {
                if (excelrows[i].IsValid)
                {
                    // Per-row try. Any exception turns this row into Fail and the loop goes on.
                    try
                    {
                        // An empty colour cell gives 1. Otherwise the colour is looked up, and an
                        // unknown colour is created with the next counter value.
                        if ((((string)(excelrows[i].Values[5])) == ""))
                        {
                            maxColorIndex = 1;
                        }
                        else
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321728580), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1517244830) ^ 1516880888), ((string)(excelrows[i].Values[5])));
                            table = cmd.ExecuteReader();
                            if (table.HasRows)
                            {
                                table.Read();
                                maxColorIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62232139)]));
                            }
                            else
                            {
                                maxColorIndex = 0;
                            }
                            table.Close();
                            // Example: with lastColorIndex at 3, the first unknown colour is
                            // stored as 4, and a later repeat of the same text finds 4 through the
                            // lookup.
                            if ((maxColorIndex == 0))
                            {
                                lastColorIndex = (lastColorIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029156844), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -665955609), lastColorIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170146152), ((string)(excelrows[i].Values[5])));
                                cmd.ExecuteNonQuery();
                                maxColorIndex = lastColorIndex;
                            }
                        }
                        // Measurement from Values[0], resolved before insurance because the
                        // insurance step needs its id.
                        if ((((string)(excelrows[i].Values[0])) == ""))
                        {
                            maxMesurementIndex = 1;
                        }
                        else
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1185986605 + -1007712080 ^ 178705397), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438027172), ((string)(excelrows[i].Values[0])));
                            table = cmd.ExecuteReader();
                            if (table.HasRows)
                            {
                                table.Read();
                                maxMesurementIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826290496)]));
                            }
                            else
                            {
                                maxMesurementIndex = 0;
                            }
                            table.Close();
                            // Unknown measurement: the next counter value is inserted and becomes
                            // this row's measurement id.
                            if ((maxMesurementIndex == 0))
                            {
                                lastMesurementIndex = (lastMesurementIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303427175), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2108210135 - 993256913 ^ 1114784510), lastMesurementIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037133205), ((string)(excelrows[i].Values[0])));
                                cmd.ExecuteNonQuery();
                                maxMesurementIndex = lastMesurementIndex;
                            }
                        }
                        // Insurance from Values[1] together with the measurement id. An empty cell
                        // gives 1.
                        if ((((string)(excelrows[i].Values[1])) == ""))
                        {
                            maxInsuranceIndex = 1;
                        }
                        else
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26600232), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967702225), ((string)(excelrows[i].Values[1])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5437191), maxMesurementIndex);
                            table = cmd.ExecuteReader();
                            if (table.HasRows)
                            {
                                table.Read();
                                maxInsuranceIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946238298)]));
                            }
                            else
                            {
                                maxInsuranceIndex = 0;
                            }
                            table.Close();
                            // Unknown insurance: a record is created with the next id, the text
                            // and the measurement id.
                            if ((maxInsuranceIndex == 0))
                            {
                                lastInsuranceIndex = (lastInsuranceIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1744912531), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219850530), lastInsuranceIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450635367), ((string)(excelrows[i].Values[1])));
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1185986605 + -1007712080 ^ 178705445), maxMesurementIndex);
                                cmd.ExecuteNonQuery();
                                maxInsuranceIndex = lastInsuranceIndex;
                            }
                        }
                        // Main lookup by Values[2] and the insurance id. A result of 0 leads to
                        // the insert branch.
                        cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1852959844) ^ 1853324044), TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012283152), ((string)(excelrows[i].Values[2])));
                        cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383714088), maxInsuranceIndex);
                        table = cmd.ExecuteReader();
                        if (table.HasRows)
                        {
                            table.Read();
                            maxManufacturerIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549205266)]));
                        }
                        else
                        {
                            maxManufacturerIndex = 0;
                        }
                        table.Close();
                        // firstAmount is 0 unless the Values[6] cell has non-empty text, in which
                        // case it is unboxed as double.
                        double firstAmount = 0;
                        if ((excelrows[i].Values[6].ToString() != ""))
                        {
                            firstAmount = ((double)(excelrows[i].Values[6]));
                        }
                        // remark comes from Values[9]. Any non-empty text forces a detail record.
                        string remark = "";
                        if ((excelrows[i].Values[9].ToString() != ""))
                        {
                            remark = ((string)(excelrows[i].Values[9]));
                        }
                        // secondAmount comes from Values[10] and stays 0 for an empty cell.
                        double secondAmount = 0;
                        if ((excelrows[i].Values[10].ToString() != ""))
                        {
                            secondAmount = ((double)(excelrows[i].Values[10]));
                        }
                        // factor comes from Values[11] and stays 1000 for an empty cell. A sheet
                        // value of exactly 1000 is treated the same as blank by the detail
                        // condition.
                        double factor = 1000;
                        if ((excelrows[i].Values[11].ToString() != ""))
                        {
                            factor = ((double)(excelrows[i].Values[11]));
                        }
                        // The AddHiddenChar text is stripped from Values[4] and Values[8] and
                        // stored back before the checks and writes.
                        excelrows[i].Values[4] = ((string)(excelrows[i].Values[4])).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        excelrows[i].Values[8] = ((string)(excelrows[i].Values[8])).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        // First duplicate check, on Values[3]. An empty value skips it, and a hit
                        // ignores the row.
                        if (((((string)(excelrows[i].Values[3])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804489109), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777737661), ((string)(excelrows[i].Values[3])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098344067), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[4])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1693323376) ^ 1692960830), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804489053), ((string)(excelrows[i].Values[4])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012283318), ((string)(excelrows[i].Values[4])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181243613), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[8])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050568718), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994652611), ((string)(excelrows[i].Values[8])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979913089), ((string)(excelrows[i].Values[8])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070062016), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[8])) != "") 
                                    && (((string)(excelrows[i].Values[8])) == ((string)(excelrows[i].Values[4])))))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((maxManufacturerIndex == 0))
                        {
                            lastManufacturerIndex = (lastManufacturerIndex + 1);
                            // Insert parameters in positional order: the new id, Values[2], [3],
                            // [7], the insurance id, the colour id, [4], [8] and the current
                            // user's ID. The layout's numeric cells are not part of it.
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26665868), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217066979), lastManufacturerIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1862081966), ((string)(excelrows[i].Values[2])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046178368), ((string)(excelrows[i].Values[3])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079257195), ((string)(excelrows[i].Values[7])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046175776), maxInsuranceIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1592967112), maxColorIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 201232488), ((string)(excelrows[i].Values[4])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133473408), ((string)(excelrows[i].Values[8])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312701963), ValdaLor.Classes.User.CurrentUser.ID);
                            cmd.ExecuteNonQuery();
                            // A detail record is written only if some value differs from its
                            // default (0, empty, 0, 1000). Example: factor 1000 and everything
                            // else blank writes none.
                            if (((firstAmount != 0) 
                                        || (remark != "") 
                                        || (secondAmount != 0) 
                                        || (factor != 1000)))
                            {
                                // The next detail id is bound with cnt, the new main id, both
                                // amounts, factor and remark, in that positional order.
                                lastDetailIndex = (lastDetailIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884470201), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438005162), lastDetailIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1312398776) ^ -1312798922), cnt);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777795239), lastManufacturerIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-209348555 + -1914442192 ^ -2123390647), firstAmount);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098513189), secondAmount);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166706806), factor);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347021230), remark);
                                cmd.ExecuteNonQuery();
                            }
                            // Insert is reported once the main insert and the optional detail
                            // insert have both succeeded.
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else if (flag)
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355409213), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549196358), ((string)(excelrows[i].Values[2])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960566718), ((string)(excelrows[i].Values[3])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150588338), ((string)(excelrows[i].Values[7])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438026034), maxInsuranceIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012285492), maxColorIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544737978), ((string)(excelrows[i].Values[4])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884455273), ((string)(excelrows[i].Values[8])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181133501), ValdaLor.Classes.User.CurrentUser.ID);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166259856), maxManufacturerIndex);
                            cmd.ExecuteNonQuery();
                            // The same default test decides whether the detail record is looked up
                            // and written.
                            if (((firstAmount != 0) 
                                        || (remark != "") 
                                        || (secondAmount != 0) 
                                        || (factor != 1000)))
                            {
                                int id = 0;
                                // cnt and the matched id are appended as decimal text into the
                                // lookup command text, around a piece of text from rZjvg2FBcFa.
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491091191) + cnt.ToString() + NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436443132) + maxManufacturerIndex.ToString(), TalveBex.Common.SqlHelper.Connection);
                                table = cmd.ExecuteReader();
                                if (table.HasRows)
                                {
                                    table.Read();
                                    // int.Parse of the column's text. A DBNull or non-integer
                                    // value throws, and the row is marked Fail.
                                    id = int.Parse(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1899181560) ^ 1899338624)].ToString());
                                }
                                table.Close();
                                // No existing detail record, so one is created with the next
                                // detail id and linked to the matched main id.
                                if ((id == 0))
                                {
                                    lastDetailIndex = (lastDetailIndex + 1);
                                    cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275577030), TalveBex.Common.SqlHelper.Connection);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823089362), lastDetailIndex);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346146402), cnt);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076698884), maxManufacturerIndex);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968102486), firstAmount);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463067555), secondAmount);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150591402), factor);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144602558), remark);
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Updates the found detail record's amounts, factor and
                                    // remark. The found id is bound last.
                                    cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1862085380), TalveBex.Common.SqlHelper.Connection);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1903696146 + -114195696 ^ -2017505582), firstAmount);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1517244830) ^ 1516894446), secondAmount);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -924844328), factor);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198295944), remark);
                                    cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785190239), id);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            // Update covers the main record and its detail record together.
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Update;
                        }
                        else
                        {
                            // A matched record with flag false stays unchanged in the database.
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Catches every exception of this row. The row gets Fail and the fixed
                        // description for this layout.
                        excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Fail;
                        excelrows[i].Desc = NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475362699);
                    }
                }
            }
            ((global::System.Data.Common.DbConnection)(TalveBex.Common.SqlHelper.Connection)).Close();
            // Returns true no matter how many rows failed.
            return true;
        }
        
        /// <summary>
        /// Imports the order layout. It follows the ImportDefaultRows flow with different
        /// positions: the colour comes from Values[3], the duplicate checks use Values[6], [7] and
        /// [9], the stripped and compared pair is Values[7] and Values[9], and the numeric cells
        /// are Values[4], [5] and [10]. It reads no cnt and writes no detail records. The only
        /// return statement returns true.
        /// </summary>
        private static bool ImportOrderRows(System.Collections.Generic.List<global::ValdaLor.Forms.ExcelRow> excelrows, bool flag)
        {
            // Per-row ids, each assigned on every path of its block before use, so no value leaks
            // between rows.
            int maxColorIndex = 0;
            int maxMesurementIndex = 0;
            int maxInsuranceIndex = 0;
            int maxManufacturerIndex = 0;
            // Runs before the counter queries. All commands use SqlHelper.Connection, which is
            // closed after the loop.
            global::ValdaLor.Code.Utils.OpenConnection();
            global::System.Data.OleDb.OleDbDataReader table;
            global::System.Data.OleDb.OleDbCommand cmd;
            // Measurement counter. New measurement records take the next values.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62238921), TalveBex.Common.SqlHelper.Connection);
            int lastMesurementIndex = 0;
            try
            {
                // Only a boxed int is kept. Anything else, or a failed query, leaves 0.
                lastMesurementIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            int lastInsuranceIndex = 0;
            // Insurance counter, read with the same tolerant pattern.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416271186), TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastInsuranceIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            int lastManufacturerIndex = 0;
            // Main-record counter. Each inserted order row takes the next value.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065978296), TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastManufacturerIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            int lastColorIndex = 0;
            // Colour counter for colours created while importing.
            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -58794301), TalveBex.Common.SqlHelper.Connection);
            try
            {
                lastColorIndex = ((int)(cmd.ExecuteScalar()));
            }
            catch
            {
            }
            // Rows are processed in list order, and only valid rows are touched.
            for (int i = 0; (i < excelrows.Count); i = (i + 1))
            {
                if (excelrows[i].IsValid)
                {
                    // Per-row try. A failure marks only this row Fail.
                    try
                    {
                        // The colour key is Values[3] in this layout, where the other layouts use
                        // Values[5]. An empty cell gives id 1.
                        if ((((string)(excelrows[i].Values[3])) == ""))
                        {
                            maxColorIndex = 1;
                        }
                        else
                        {
                            // Looks up the colour by text. The first returned row supplies the id,
                            // and no rows means 0.
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057810574), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376034846), ((string)(excelrows[i].Values[3])));
                            table = cmd.ExecuteReader();
                            if (table.HasRows)
                            {
                                table.Read();
                                maxColorIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312726721)]));
                            }
                            else
                            {
                                maxColorIndex = 0;
                            }
                            table.Close();
                            // Unknown colour: the next counter value is inserted and kept.
                            // Example: counter 12 gives 13.
                            if ((maxColorIndex == 0))
                            {
                                lastColorIndex = (lastColorIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366921338), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826290600), lastColorIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447673623), ((string)(excelrows[i].Values[3])));
                                cmd.ExecuteNonQuery();
                                maxColorIndex = lastColorIndex;
                            }
                        }
                        // Measurement from Values[0]. It must be resolved before insurance, whose
                        // lookup and insert bind its id.
                        if ((((string)(excelrows[i].Values[0])) == ""))
                        {
                            maxMesurementIndex = 1;
                        }
                        else
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877238220), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812891213), ((string)(excelrows[i].Values[0])));
                            table = cmd.ExecuteReader();
                            if (table.HasRows)
                            {
                                table.Read();
                                maxMesurementIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812891173)]));
                            }
                            else
                            {
                                maxMesurementIndex = 0;
                            }
                            table.Close();
                            // Unknown measurement: the next counter value becomes both the stored
                            // id and this row's id.
                            if ((maxMesurementIndex == 0))
                            {
                                lastMesurementIndex = (lastMesurementIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104711551), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102425331), lastMesurementIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247565572), ((string)(excelrows[i].Values[0])));
                                cmd.ExecuteNonQuery();
                                maxMesurementIndex = lastMesurementIndex;
                            }
                        }
                        // Insurance from Values[1] with the measurement id. An empty cell gives 1.
                        if ((((string)(excelrows[i].Values[1])) == ""))
                        {
                            maxInsuranceIndex = 1;
                        }
                        else
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1721971670), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346124484), ((string)(excelrows[i].Values[1])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012295006), maxMesurementIndex);
                            table = cmd.ExecuteReader();
                            if (table.HasRows)
                            {
                                table.Read();
                                maxInsuranceIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416271374)]));
                            }
                            else
                            {
                                maxInsuranceIndex = 0;
                            }
                            table.Close();
                            // Unknown insurance: a record is created with the next id, the text
                            // and the measurement id.
                            if ((maxInsuranceIndex == 0))
                            {
                                lastInsuranceIndex = (lastInsuranceIndex + 1);
                                cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447664159), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170147830), lastInsuranceIndex);
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967703309), ((string)(excelrows[i].Values[1])));
                                cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321722314), maxMesurementIndex);
                                cmd.ExecuteNonQuery();
                                maxInsuranceIndex = lastInsuranceIndex;
                            }
                        }
                        // Main lookup by Values[2] and the insurance id. A result of 0 selects the
                        // insert branch.
                        cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -242149537), TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632761252), ((string)(excelrows[i].Values[2])));
                        cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26658618), maxInsuranceIndex);
                        table = cmd.ExecuteReader();
                        if (table.HasRows)
                        {
                            table.Read();
                            maxManufacturerIndex = ((int)(table[NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758513902)]));
                        }
                        else
                        {
                            maxManufacturerIndex = 0;
                        }
                        table.Close();
                        // The AddHiddenChar text is removed from Values[7] and Values[9] and
                        // stored back before the checks and writes use them.
                        excelrows[i].Values[7] = ((string)(excelrows[i].Values[7])).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        excelrows[i].Values[9] = ((string)(excelrows[i].Values[9])).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        // First duplicate check, on Values[6]. An empty value skips
                        // SqlHelper.Exists, and a true result ignores the row.
                        if (((((string)(excelrows[i].Values[6])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(345825113) ^ -345655063), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1721965870), ((string)(excelrows[i].Values[6])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964591272), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[7])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804489109), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812892339), ((string)(excelrows[i].Values[7])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079258483), ((string)(excelrows[i].Values[7])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166284084), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[9])) != "") 
                                    && TalveBex.Common.SqlHelper.Exists(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926882935), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303418169), ((string)(excelrows[i].Values[9])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1894780959 + 349886058 ^ -1544790305), ((string)(excelrows[i].Values[9])), NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416386854), maxManufacturerIndex, true)))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (((((string)(excelrows[i].Values[9])) != "") 
                                    && (((string)(excelrows[i].Values[9])) == ((string)(excelrows[i].Values[7])))))
                        {
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((maxManufacturerIndex == 0))
                        {
                            lastManufacturerIndex = (lastManufacturerIndex + 1);
                            // Insert parameters in positional order: the new id, Values[2], [6],
                            // [5], [4], [8], the insurance id, the colour id, [7], [9], [10] and
                            // the current user's ID.
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166702722), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635837490), lastManufacturerIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029154130), ((string)(excelrows[i].Values[2])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967705087), ((string)(excelrows[i].Values[6])));
                            // Values[5] and Values[4] are unboxed as double, and a failed cast
                            // makes the row Fail before the insert runs.
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994645405), ((double)(excelrows[i].Values[5])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 201232558), ((double)(excelrows[i].Values[4])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1592963422), ((string)(excelrows[i].Values[8])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1099524981) ^ -1099956109), maxInsuranceIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1275744235 - 1203576093 ^ 72065496), maxColorIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 201240890), ((string)(excelrows[i].Values[7])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303425473), ((string)(excelrows[i].Values[9])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1721965380), ((double)(excelrows[i].Values[10])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(807976326) ^ -808357684), ValdaLor.Classes.User.CurrentUser.ID);
                            cmd.ExecuteNonQuery();
                            // Insert is set only after the command has executed without an
                            // exception.
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else if (flag)
                        {
                            cmd = new global::System.Data.OleDb.OleDbCommand(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050561884), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1899181560) ^ 1899343306), ((string)(excelrows[i].Values[2])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758169874), ((string)(excelrows[i].Values[6])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1099524981) ^ -1099945901), ((double)(excelrows[i].Values[5])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(345825113) ^ -345653815), ((double)(excelrows[i].Values[4])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 802032732), ((string)(excelrows[i].Values[8])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1469225308 + -332738239 ^ 1136393829), maxInsuranceIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1596581626) ^ -1596945904), maxColorIndex);
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544746472), ((string)(excelrows[i].Values[7])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812901451), ((string)(excelrows[i].Values[9])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057810302), ((double)(excelrows[i].Values[10])));
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1592925800), ValdaLor.Classes.User.CurrentUser.ID);
                            // The matched id goes last, after all values being written.
                            cmd.Parameters.AddWithValue(NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168091150), maxManufacturerIndex);
                            cmd.ExecuteNonQuery();
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Update;
                        }
                        else
                        {
                            // The record exists but flag is false, so the row is reported Ignored
                            // and nothing is written.
                            excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    }
                    catch (System.Exception)
                    {
                        // Any exception in this row marks it Fail and sets the fixed description
                        // of this layout.
                        excelrows[i].AddResult = global::ValdaLor.Forms.AddDBResult.Fail;
                        excelrows[i].Desc = NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872362142);
                    }
                }
            }
            ((global::System.Data.Common.DbConnection)(TalveBex.Common.SqlHelper.Connection)).Close();
            // Always returns true. The per-row outcome is only in each row's AddResult and Desc.
            return true;
        }
    }
}
