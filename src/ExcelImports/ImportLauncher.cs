/*
 * Opens a modal Excel import wizard whose column layout and save routine depend on
 * TalveBex.AppConstants.Software, then writes the accepted rows to the database. OpenImportWizard
 * picks one of three Show methods. Each one builds an ExcelData from a two-row string table, a
 * save callback and an ordered list of ExcelField definitions, then shows ExcelImportWizardForm
 * with it. Each save callback opens the shared TalveBex.Common.SqlHelper connection and reads two
 * starting counters. For each valid row it then resolves or creates a group, looks up the product,
 * rejects duplicates, and inserts or updates, recording the outcome on the row. Save routines read
 * ExcelRow.Values by position and cast the positions declared as Double fields to double, so field
 * order and those indices must change together.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ExcelImports
{
    /// <summary>
    /// Has only static members, so nothing survives between wizard runs except what is written to
    /// the database. The save routines keep their counters in locals and share only the SqlHelper
    /// connection.
    /// </summary>
    internal class ImportLauncher
    {
        /// <summary>
        /// AccountingPlus and AS share the accounting layout, Order gets the order layout, and any
        /// other value falls through to the default layout. Each branch returns right after its
        /// dialog closes, so one call opens exactly one wizard.
        /// </summary>
        public static void OpenImportWizard()
        {
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                ShowAccountingImport();
                return;
            }
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                ShowOrderImport();
                return;
            }
            ShowDefaultImport();
        }

        /// <summary>
        /// Builds the default ten-field layout and registers SaveDefaultRows as its save callback.
        /// The order of the Fields.Add calls below matches the Values indices 0 to 9 that
        /// SaveDefaultRows reads.
        /// </summary>
        private static void ShowDefaultImport()
        {
            // Two rows of ten strings, one entry per field added below; the width matches the
            // field count.
            ValdaLor.Forms.ExcelData excelData = new ValdaLor.Forms.ExcelData(new string[,]
            {                
                { ResourceStrings.StringTable.cGRKYVwIB5o(-115053288 ^ -114866752),ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-1356404999 + 68375685) ^ -1288109756), ResourceStrings.StringTable.cGRKYVwIB5o(-1623636866 ^ -1623556554) ,ResourceStrings.StringTable.cGRKYVwIB5o(~-141171206 ^ 141173395),ResourceStrings.StringTable.cGRKYVwIB5o(229801904 >> 3 ^ 28361744), ResourceStrings.StringTable.cGRKYVwIB5o(124192303 ^ 124010011), ResourceStrings.StringTable.cGRKYVwIB5o(1160485025 ^ 1160291063),ResourceStrings.StringTable.cGRKYVwIB5o(1094010391 ^ 1094024937), ResourceStrings.StringTable.cGRKYVwIB5o(1166161188 ^ 1166086044), ResourceStrings.StringTable.cGRKYVwIB5o(-1907461785 ^ -1907536975)
                },
                { ResourceStrings.StringTable.cGRKYVwIB5o(-1907461785 ^ -1907832153),ResourceStrings.StringTable.cGRKYVwIB5o(1593670010 ^ 1593573030), ResourceStrings.StringTable.cGRKYVwIB5o(46306493 ^ 46404439), ResourceStrings.StringTable.cGRKYVwIB5o(-1762437560 ^ -1762438274), ResourceStrings.StringTable.cGRKYVwIB5o(~56478997 ^ -56313118),"", "", ResourceStrings.StringTable.cGRKYVwIB5o(-2122365265 ^ -2122366635), "",ResourceStrings.StringTable.cGRKYVwIB5o(2063602064 ^ 2063600802)
                }
            }, SaveDefaultRows);
            // Position 0 is the text SaveDefaultRows uses to find an existing product, and
            // position 3 is the group text. Positions 4, 7 and 9 are the Double fields it casts to
            // double, and the rest are read as strings. Only this first field passes false as the
            // second argument.
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(~-2089811418 ^ 2089604353), false,ResourceStrings.StringTable.cGRKYVwIB5o(2059627444 ^ 2059750702), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(-855347966 ^ -855156936), true, ResourceStrings.StringTable.cGRKYVwIB5o(-335174038 ^ -335335780), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(1095836344 ^ 1095899376), true, ResourceStrings.StringTable.cGRKYVwIB5o(867746228 ^ 868108610), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(2022245833 ^ 2022260063), true, ResourceStrings.StringTable.cGRKYVwIB5o(157661953 ^ 157495875), null, ValdaLor.Forms.ExcelDataType.String, ""));
            // The default is 0D, a boxed double, matching the (double) cast SaveDefaultRows
            // applies to Values[4]. A string in this slot would make that cast throw, and the row
            // would end as Fail.
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(-343710991 ^ -343545577), true, ResourceStrings.StringTable.cGRKYVwIB5o(-863648655 ^ -863810085), null, ValdaLor.Forms.ExcelDataType.Double, 0D));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(2044640108 ^ 2044560216), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(2063602064 ^ 2063805382), true, ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-678526523 + -940593809) ^ -1619482686), null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 7 is Double because SaveDefaultRows binds Values[7] as a double, twice, in
            // both insert and update.
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(2063602064 ^ 2063608174), true, ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(2120243261 - 1175079121) ^ 944801478), null, ValdaLor.Forms.ExcelDataType.Double, 0D));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(-1907461785 ^ -1907536929), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 9 is the last Double; SaveDefaultRows binds it as a double just before the
            // update's productId.
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(-716452854 << 3 ^ -1436722554), true, ResourceStrings.StringTable.cGRKYVwIB5o(681486255 ^ 681061893), null, ValdaLor.Forms.ExcelDataType.Double, 0D));
            // ShowDialog runs the wizard modally, so OpenImportWizard returns only after the user
            // closes it.
            new ValdaLor.Forms.ExcelImportWizardForm(excelData).ShowDialog();
        }

        /// <summary>
        /// Same shape as ShowDefaultImport with its own strings: ten fields with Double at
        /// positions 4, 7 and 9, saved by SaveAccountingRows, which reads Values at the same
        /// indices as SaveDefaultRows.
        /// </summary>
        private static void ShowAccountingImport()
        {
            // Two rows of ten strings, one per field added below, laid out like the default table.
            ValdaLor.Forms.ExcelData excelData = new ValdaLor.Forms.ExcelData(
            new string[,]
            {                
                { 
              ResourceStrings.StringTable.cGRKYVwIB5o(337032264 ^ 336960656),ResourceStrings.StringTable.cGRKYVwIB5o(-1019252919 ^ -1019456141),ResourceStrings.StringTable.cGRKYVwIB5o(1249810389 >> 2 ^ 312254397), 
              ResourceStrings.StringTable.cGRKYVwIB5o(-200071962 >> 1 ^ -100029723), ResourceStrings.StringTable.cGRKYVwIB5o(-1720265820 >> 3 ^ -215461486), ResourceStrings.StringTable.cGRKYVwIB5o(826086200 ^ 826157836), ResourceStrings.StringTable.cGRKYVwIB5o(498700696 ^ 498772942), ResourceStrings.StringTable.cGRKYVwIB5o(-22458673 ^ -22448591), ResourceStrings.StringTable.cGRKYVwIB5o(~548653550 ^ -548467543), ResourceStrings.StringTable.cGRKYVwIB5o(1166161188 ^ 1166086130)
                },
                { 
                ResourceStrings.StringTable.cGRKYVwIB5o(498700696 ^ 499067480), ResourceStrings.StringTable.cGRKYVwIB5o(-171544315 ^ -171903271), ResourceStrings.StringTable.cGRKYVwIB5o(826086200 ^ 825988306), ResourceStrings.StringTable.cGRKYVwIB5o(1287632293 - -424832300 ^ 1712465895),ResourceStrings.StringTable.cGRKYVwIB5o(-335174038 ^ -335335838), "", "", ResourceStrings.StringTable.cGRKYVwIB5o(-(690092167) ^ -690093949) , "", ResourceStrings.StringTable.cGRKYVwIB5o(1929756787 - 321552658 ^ 1608196691)
                }
            }, SaveAccountingRows);
            // As in the default layout, position 0 holds the product lookup text and position 3
            // the group text. Positions 2 and 6 are strings that SaveAccountingRows strips of the
            // hidden marker and checks for duplicates.
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-678526523 + -940593809) ^ -1619195924), false, ResourceStrings.StringTable.cGRKYVwIB5o(474954547 ^ 474553769), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(190635486 ^ 190834660), true, ResourceStrings.StringTable.cGRKYVwIB5o(190635486 ^ 190469416), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(-22458673 ^ -22383481), true, ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-1081773371 - 772278909) ^ -1854152514), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(-1019252919 ^ -1019258913), true, ResourceStrings.StringTable.cGRKYVwIB5o(1449683153 ^ 1450107283), null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 4 is Double, matching the (double) casts on Values[4] in
            // SaveAccountingRows.
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(1398576544 ^ 1398414918), true, ResourceStrings.StringTable.cGRKYVwIB5o(466897371 ^ 466796657), null, ValdaLor.Forms.ExcelDataType.Double, 0D));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(-863648655 ^ -863568827), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-914792890 - 777981291) ^ -1692833139), true, ResourceStrings.StringTable.cGRKYVwIB5o(1783777894 ^ 1783939728), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(1794988819 ^ 1794991085), true, ResourceStrings.StringTable.cGRKYVwIB5o(150889685 ^ 150531455), null, ValdaLor.Forms.ExcelDataType.Double, 0D));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(1647410965 ^ 1647461805), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(-451154427 ^ -451357485), true, ResourceStrings.StringTable.cGRKYVwIB5o(1248107116 << 3 ^ 1394760394), null, ValdaLor.Forms.ExcelDataType.Double, 0D));
            // Modal like the other layouts; control returns to OpenImportWizard once the wizard
            // closes.
            new ValdaLor.Forms.ExcelImportWizardForm(excelData).ShowDialog();
        }

        /// <summary>
        /// The order layout has eight fields, and its positions differ from the other two.
        /// SaveOrderRows takes the group text from Values[1], reads Values[2] and Values[7] as
        /// doubles, and runs duplicate checks on Values[3], Values[4] and Values[6].
        /// </summary>
        private static void ShowOrderImport()
        {
            // Two rows of eight strings, one per field added below.
            ValdaLor.Forms.ExcelData excelData = new ValdaLor.Forms.ExcelData(
            new string[,]{                
                { 
              ResourceStrings.StringTable.cGRKYVwIB5o(1572481900 >> 6 ^ 24494197), ResourceStrings.StringTable.cGRKYVwIB5o(1502272131 ^ 1502274069), ResourceStrings.StringTable.cGRKYVwIB5o(-159912637 - -979159430 ^ 819084591),ResourceStrings.StringTable.cGRKYVwIB5o(-861737450 ^ -861809620), ResourceStrings.StringTable.cGRKYVwIB5o(~-141171206 ^ 141107277), ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(79498838 + 2135134526) ^ -2080135264), ResourceStrings.StringTable.cGRKYVwIB5o(-863648655 ^ -863568345), ResourceStrings.StringTable.cGRKYVwIB5o(-366457807 ^ -366447409)
                },
                { ResourceStrings.StringTable.cGRKYVwIB5o(-863648655 ^ -863797327), ResourceStrings.StringTable.cGRKYVwIB5o(-649629701 ^ -649631027), ResourceStrings.StringTable.cGRKYVwIB5o(515621287 ^ 515721647),ResourceStrings.StringTable.cGRKYVwIB5o(-343710991 ^ -343546579), ResourceStrings.StringTable.cGRKYVwIB5o(457710176 + -581431231 ^ -123294389), "", "", ResourceStrings.StringTable.cGRKYVwIB5o(-1268210714 ^ 923701529 ^ -2090453755)
                }
            }, SaveOrderRows);
            // Position 0 again holds the product lookup text and is the only field here passing
            // false as the second argument. The group text moves to position 1 in this layout.
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-(-855615641)) ^ 855408705), false, ResourceStrings.StringTable.cGRKYVwIB5o(-552009899 ^ -551626289), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(2044640108 ^ 2044625914), true, ResourceStrings.StringTable.cGRKYVwIB5o(498700696 ^ 499063002), null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 2 is Double because SaveOrderRows casts Values[2] to double for both insert
            // and update.
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(502267066 ^ 501839708), true, ResourceStrings.StringTable.cGRKYVwIB5o(-800237738 ^ -800334084), null, ValdaLor.Forms.ExcelDataType.Double, 0D));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(1149874410 ^ -1094644160 ^ -95714160), true, ResourceStrings.StringTable.cGRKYVwIB5o(1519845138 ^ 1519417316), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(2015343101 ^ 2015136693), true, ResourceStrings.StringTable.cGRKYVwIB5o(~-712381536 ^ 712023209), null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(466897371 ^ 467104239), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(1899453710 ^ 1899259736), true, ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-678526523 + -940593809) ^ -1619482686),null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 7 is the other Double. SaveOrderRows binds it once, whereas the default and
            // accounting routines bind their Values[7] twice.
            excelData.Fields.Add(new ValdaLor.Forms.ExcelField(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-1787516070 + -1739162764) ^ 768286256), true, ResourceStrings.StringTable.cGRKYVwIB5o(-649629701 ^ -649992623), null, ValdaLor.Forms.ExcelDataType.Double, 0D));
            new ValdaLor.Forms.ExcelImportWizardForm(excelData).ShowDialog();
        }

        /// <summary>
        /// Save callback for the default layout. Rows are processed in list order, and each valid
        /// row gets an AddResult of Insert, Update, Ignored or Fail, plus a Desc on failure;
        /// invalid rows are left untouched. updateExisting decides whether a row matching an
        /// existing product is updated or just marked Ignored.
        /// </summary>
        private static bool SaveDefaultRows(
            List<ValdaLor.Forms.ExcelRow> excelRowCollection,
            bool updateExisting)
        {
            // Both are reassigned for every valid row before they are used, so no value carries
            // over from one row to the next.
            int groupId = 0;
            int productId = 0;

            // Every command below runs on TalveBex.Common.SqlHelper.Connection, which is closed
            // once after the loop.
            ValdaLor.Code.Utils.OpenConnection();

            System.Data.OleDb.OleDbDataReader dataReader;

            // orderNo starts from the scalar read below and is incremented before each insert, so
            // new products get consecutive numbers. If the query returns 41, the first inserted
            // row gets 42 and the next gets 43.
            int orderNo = 0;
            System.Data.OleDb.OleDbCommand dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(502267066 ^ 501837942), TalveBex.Common.SqlHelper.Connection);
            try
            {
                // The unboxing cast needs the scalar to be exactly an Int32. A null or DBNull
                // result, or any other numeric type, throws; the empty catch swallows it and
                // orderNo stays 0, so the first insert uses 1.
                orderNo = (int)dbCmd.ExecuteScalar();
            }
            catch { }

            // groupNo works like orderNo but for groups: it is read once here, with the same
            // fallback to 0 when the cast fails, then incremented before each new group is
            // inserted.
            int groupNo = 0;
            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(1929756787 - 321552658) ^ 1608364669), TalveBex.Common.SqlHelper.Connection);
            try
            {
                groupNo = (int)dbCmd.ExecuteScalar();
            }
            catch { }

            // Each row has its own try/catch, so a failure marks only that row and the loop
            // carries on with the next.
            for (int index = 0; index < excelRowCollection.Count; index++)
            {
                // Rows the wizard flagged invalid are skipped entirely and keep whatever AddResult
                // they already had.
                if (excelRowCollection[index].IsValid)
                {
                    try
                    {
                        // An empty group text maps straight to group 1, with no lookup and no
                        // insert.
                        if ((string)excelRowCollection[index].Values[3] == "")
                        {
                            groupId = 1;
                        }
                        else//جست و جوی توضيحات گروه کالا
                        {
                            // Looks up an existing group by the Values[3] text, which is passed as
                            // a parameter value rather than spliced into the SQL.
                            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(~-712381536 ^ 712022335), TalveBex.Common.SqlHelper.Connection);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(1287632293 - -424832300) ^ 1712631553), (string)excelRowCollection[index].Values[3]);
                            dataReader = dbCmd.ExecuteReader();
                            // Only the first returned row is read. HasRows guards Read, so an
                            // empty result sets groupId to 0 instead of throwing on the column
                            // access.
                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                // The (int) cast needs the column to come back as Int32; any other
                                // type throws and the row ends as Fail.
                                groupId = (int)dataReader[ResourceStrings.StringTable.cGRKYVwIB5o(1248107116 << 3 ^ 1394761350)];
                            }
                            else
                            {
                                groupId = 0;
                            }

                            // Closing the reader frees the connection for the group insert and the
                            // product lookup that follow. A command run while a reader is still
                            // open on the same OleDb connection throws.
                            dataReader.Close();

                            // A missing group is inserted as groupNo + 1, and that number becomes
                            // this row's groupId. With groupNo read as 5, the first unseen group
                            // text is inserted as 6 and the next as 7. The insert happens before
                            // the product is saved, so it remains even if this row later fails.
                            if (groupId == 0)//گروه جديد است
                            {
                                groupNo++;
                                //درج گروه جديد
                                dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(-1268210714 ^ 923701529 ^ -2090811639), TalveBex.Common.SqlHelper.Connection);
                                dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(~56478997 ^ -56312726), groupNo);
                                dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(2022245833 ^ 2022672409), (string)excelRowCollection[index].Values[3]);
                                dbCmd.ExecuteNonQuery();
                                groupId = groupNo;
                            }
                        }
                        // Looks up the product by the Values[0] text. productId becomes 0 when
                        // nothing matches, and 0 later selects the insert path.
                        dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(1449683153 ^ 1450103601), TalveBex.Common.SqlHelper.Connection);
                        dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1329456829 ^ 1329296673),
                            (string)excelRowCollection[index].Values[0]);
                        dataReader = dbCmd.ExecuteReader();
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            // Only the first matching row is read, so if several products match,
                            // the first one returned decides productId.
                            productId = (int)dataReader[ResourceStrings.StringTable.cGRKYVwIB5o(1459372479 ^ 1459363177)];
                        }
                        else
                        {
                            productId = 0;
                        }
                        dataReader.Close();

                        // Removes every occurrence of the string from StringTools.AddHiddenChar()
                        // from Values[2] and Values[6] and writes the result back into the row.
                        // The duplicate checks, the equality test and the saved data then all use
                        // the stripped text, and whoever holds the list sees it too. A null value
                        // here throws, and the row becomes Fail.
                        excelRowCollection[index].Values[2] =
                             ((string)excelRowCollection[index].Values[2]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        excelRowCollection[index].Values[6] =
                             ((string)excelRowCollection[index].Values[6]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        // Duplicate checks run in order, and the first that fires marks the row
                        // Ignored, so nothing is written. They cover Values[1], then Values[2],
                        // then Values[6], then Values[6] equal to Values[2]. Empty values skip
                        // their Exists call because && stops early. Every Exists call receives
                        // productId, which is 0 for a row with no matching product.
                        if ((string)excelRowCollection[index].Values[1] != "" &&
                            TalveBex.Common.SqlHelper.Exists(ResourceStrings.StringTable.cGRKYVwIB5o(1287632293 - -424832300 ^ 1712632169),ResourceStrings.StringTable.cGRKYVwIB5o(-975764004 ^ -976120306), (string)excelRowCollection[index].Values[1], ResourceStrings.StringTable.cGRKYVwIB5o(457710176 + -581431231 ^ -123701641), productId, true))
                        {
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((string)excelRowCollection[index].Values[2] != "" &&
                            TalveBex.Common.SqlHelper.Exists(ResourceStrings.StringTable.cGRKYVwIB5o(154049877 ^ 153620205), ResourceStrings.StringTable.cGRKYVwIB5o(1249810389 >> 2 ^ 312030725), (string)excelRowCollection[index].Values[2],
                            ResourceStrings.StringTable.cGRKYVwIB5o(2015343101 ^ 2014913027), (string)excelRowCollection[index].Values[2],
                            ResourceStrings.StringTable.cGRKYVwIB5o(-1664145896 ^ -1664124210), productId, true))
                        {
                            // Reached when the Values[2] check fires; that check passes the
                            // Values[2] text twice, each time after a different string argument.
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((string)excelRowCollection[index].Values[6] != "" &&
                            TalveBex.Common.SqlHelper.Exists(ResourceStrings.StringTable.cGRKYVwIB5o(154049877 ^ 153620205), ResourceStrings.StringTable.cGRKYVwIB5o(-157737187 ^ -1076819111 ^ 1229883316),(string)excelRowCollection[index].Values[6], 
                            ResourceStrings.StringTable.cGRKYVwIB5o(-552009899 ^ -551654229),(string)excelRowCollection[index].Values[6],
                            ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(782738149 - -1802943301) ^ -1709309188), productId, true))
                        {
                            // Reached when the Values[6] check fires; it is built like the
                            // Values[2] check and also passes its value twice.
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((string)excelRowCollection[index].Values[6] != ""
                            && (string)excelRowCollection[index].Values[6] == (string)excelRowCollection[index].Values[2])
                        {
                            // Values[6] may not repeat Values[2] in the same row. Both were
                            // stripped above, so the comparison ignores the hidden marker, and two
                            // empty strings do not count because Values[6] must be non-empty.
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (productId == 0)
                        {
                            // Reached only when no duplicate check fired and no product matched
                            // Values[0]. The row becomes a new product numbered with the
                            // incremented orderNo.
                            orderNo++;

                            // OleDb text commands bind parameters by position, not by name, so
                            // these AddWithValue calls must stay in the exact order of the
                            // placeholders in the insert statement. Values[4] and Values[7] are
                            // each bound twice, so the statement uses each of them in two places.
                            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(1572481900 >> 6 ^ 24138815), TalveBex.Common.SqlHelper.Connection);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-643961564 ^ 1343754195 ^ -1987831419), orderNo);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-1720265820 >> 3 ^ -215463448), (string)excelRowCollection[index].Values[0]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(474954547 ^ 474588071), (string)excelRowCollection[index].Values[1]);
                            // The (double) unboxing cast matches the Double type declared for
                            // position 4. A value of any other type throws, and the row becomes
                            // Fail.
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-1268210714 ^ 923701529 ^ -2090816949), (double)excelRowCollection[index].Values[4]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-855347966 ^ -855444006), (double)excelRowCollection[index].Values[4]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(466897371 ^ 466800941), (string)excelRowCollection[index].Values[5]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(230760276 << 6 ^ 1883331456), groupId);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(569640861 + 1977253569) ^ -1748492468), (string)excelRowCollection[index].Values[2]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(2044640108 ^ 2044207694), (string)excelRowCollection[index].Values[6]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-1782067644 ^ -1782491390), (double)excelRowCollection[index].Values[7]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1149874410 ^ -1094644160 ^ -95541286), (double)excelRowCollection[index].Values[7]);

                            // The current user's ID is stored with each inserted row.
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(502267066 ^ 501863066), ValdaLor.Classes.User.CurrentUser.ID);
                            // Values[3] is not bound directly; it reaches the product only through
                            // groupId.
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-171544315 ^ -171906919), (string)excelRowCollection[index].Values[8]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-800237738 ^ -800338200), (double)excelRowCollection[index].Values[9]);

                            dbCmd.ExecuteNonQuery();

                            // Insert is recorded only after ExecuteNonQuery returns. If it throws,
                            // the catch below marks the row Fail, and orderNo keeps its
                            // incremented value, so the next insert uses the following number.
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else if (updateExisting)
                        {
                            // Rewrites the matched product when updateExisting is set. Parameters
                            // follow the insert order without orderNo, and orderNo is not
                            // incremented on this path.
                            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(1034371533 ^ 1033994521), TalveBex.Common.SqlHelper.Connection);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-1787516070 + -1739162764) ^ 768456018), (string)excelRowCollection[index].Values[0]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(831566079 >> 1 ^ 416202987), (string)excelRowCollection[index].Values[1]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-22458673 ^ -22030725), (double)excelRowCollection[index].Values[4]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-2122365265 ^ -2122719625), (double)excelRowCollection[index].Values[4]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(1793416490 - -2071901448) ^ -429749564), (string)excelRowCollection[index].Values[5]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1094010391 ^ 1093912727), groupId);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-157737187 ^ -1076819111 ^ 1229884758), (string)excelRowCollection[index].Values[2]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(1929756787 - 321552658) ^ 1608361539), (string)excelRowCollection[index].Values[6]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(124192303 ^ 123838313), (double)excelRowCollection[index].Values[7]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-2094088346 ^ -2094520810), (double)excelRowCollection[index].Values[7]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(1287632293 - -424832300) ^ 1712590065), ValdaLor.Classes.User.CurrentUser.ID);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(~-2089811418 ^ 2089378885), (string)excelRowCollection[index].Values[8]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(2022245833 ^ 2022677623), (double)excelRowCollection[index].Values[9]);
                            // productId is bound last, so it lines up with the final placeholder
                            // of the update statement, after all the new values.
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-22458673 ^ -22497859), productId);

                            dbCmd.ExecuteNonQuery();

                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Update;
                        }
                        else
                        {
                            // A row matching an existing product is left as it is when
                            // updateExisting is false.
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Any exception in this row's steps ends here, whether from a cast, a null
                        // value or a failed command. The row gets Fail and a constant description
                        // from the resource table. Work already done for the row, such as a newly
                        // inserted group, is not undone.
                        excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        excelRowCollection[index].Desc = ResourceStrings.StringTable.cGRKYVwIB5o(1502272131 ^ 1502410035);
                    }
                }
            }
            // Reached after every row, because each per-row exception is caught inside the loop.
            TalveBex.Common.SqlHelper.Connection.Close();

            // Returns true even when rows failed; callers learn the outcome only from each row's
            // AddResult and Desc.
            return true;
        }

        /// <summary>
        /// Save callback for the accounting layout. It runs the same steps as SaveDefaultRows on
        /// the same Values positions: lookup key 0, group text 3, duplicate checks on 1, 2 and 6,
        /// doubles 4, 7 and 9. It differs only in the resource strings it passes, so keep the
        /// positional logic of the two in step.
        /// </summary>
        private static bool SaveAccountingRows(
            List<ValdaLor.Forms.ExcelRow> excelRowCollection,
            bool updateExisting)
        {
            int groupId = 0;
            int productId = 0;

            ValdaLor.Code.Utils.OpenConnection();

            System.Data.OleDb.OleDbDataReader dataReader;

            int orderNo = 0;
            // Starting number for new products. If the scalar cannot be unboxed as Int32, the
            // empty catch leaves 0, and the first insert gets 1.
            System.Data.OleDb.OleDbCommand dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(474954547 ^ 474593279), TalveBex.Common.SqlHelper.Connection);
            try
            {
                orderNo = (int)dbCmd.ExecuteScalar();
            }
            catch { }

            int groupNo = 0;
            // Starting number for new groups, with the same fallback to 0.
            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(2015343101 ^ 2014919905), TalveBex.Common.SqlHelper.Connection);
            try
            {
                groupNo = (int)dbCmd.ExecuteScalar();
            }
            catch { }

            for (int index = 0; index < excelRowCollection.Count; index++)
            {
                // Invalid rows are skipped and keep their existing AddResult.
                if (excelRowCollection[index].IsValid)
                {
                    try
                    {
                        // An empty group text uses group 1. Otherwise the group is looked up by
                        // Values[3] and created when missing.
                        if ((string)excelRowCollection[index].Values[3] == "")
                        {
                            groupId = 1;
                        }
                        else//جست و جوی توضيحات گروه کالا
                        {
                            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(-2067749650 ^ -2067388018), TalveBex.Common.SqlHelper.Connection);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-2088815923 ^ -2089173219), (string)excelRowCollection[index].Values[3]);
                            dataReader = dbCmd.ExecuteReader();
                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                // Needs an Int32 column; any other type throws and the row is
                                // marked Fail.
                                groupId = (int)dataReader[ResourceStrings.StringTable.cGRKYVwIB5o(1692242458 ^ 1692082172)];
                            }
                            else
                            {
                                groupId = 0;
                            }

                            // Closed before the next command runs on the same connection, which an
                            // open reader would block.
                            dataReader.Close();

                            if (groupId == 0)//گروه جديد است
                            {
                                // New groups are numbered in order within this run. If the
                                // starting read returned 7, the next three new group texts become
                                // 8, 9 and 10.
                                groupNo++;
                                //درج گروه جديد
                                dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(1544484297 ^ 1544058943), TalveBex.Common.SqlHelper.Connection);
                                dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-649629701 ^ -649993861), groupNo);
                                dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-1907461785 ^ -1907819337), (string)excelRowCollection[index].Values[3]);
                                dbCmd.ExecuteNonQuery();
                                groupId = groupNo;
                            }
                        }
                        // Product lookup by Values[0]; a productId of 0 means no match and leads
                        // to the insert path.
                        dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(1783777894 ^ 1783951750), TalveBex.Common.SqlHelper.Connection);
                        dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1194211334 ^ 1193847706),
                            (string)excelRowCollection[index].Values[0]);
                        dataReader = dbCmd.ExecuteReader();
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            productId = (int)dataReader[ResourceStrings.StringTable.cGRKYVwIB5o(2022245833 ^ 2022267167)];
                        }
                        else
                        {
                            productId = 0;
                        }
                        dataReader.Close();

                        // Stripping the hidden marker comes before the duplicate checks and the
                        // equality test, so all of them see the stripped text.
                        excelRowCollection[index].Values[2] =
                             ((string)excelRowCollection[index].Values[2]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        excelRowCollection[index].Values[6] =
                             ((string)excelRowCollection[index].Values[6]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        // The first check that fires marks the row Ignored. An empty value skips
                        // its Exists call because && stops before it.
                        if ((string)excelRowCollection[index].Values[1] != "" &&
                            TalveBex.Common.SqlHelper.Exists(ResourceStrings.StringTable.cGRKYVwIB5o(-(-1903444286) ^ 1903350406),ResourceStrings.StringTable.cGRKYVwIB5o(-(-1903444286) ^ 1903350508), (string)excelRowCollection[index].Values[1], ResourceStrings.StringTable.cGRKYVwIB5o(-22458673 ^ -22474215), productId, true))
                        {
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((string)excelRowCollection[index].Values[2] != "" &&
                            TalveBex.Common.SqlHelper.Exists(ResourceStrings.StringTable.cGRKYVwIB5o(1458165833 ^ 693828060 ^ 2142614061),ResourceStrings.StringTable.cGRKYVwIB5o(674411727 ^ 674506559), (string)excelRowCollection[index].Values[2],
                            ResourceStrings.StringTable.cGRKYVwIB5o(474954547 ^ 474589389),(string)excelRowCollection[index].Values[2],
                            ResourceStrings.StringTable.cGRKYVwIB5o(-552009899 ^ -552033405), productId, true))
                        {
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((string)excelRowCollection[index].Values[6] != "" &&
                            TalveBex.Common.SqlHelper.Exists(ResourceStrings.StringTable.cGRKYVwIB5o(1292470166 ^ 1292833838),ResourceStrings.StringTable.cGRKYVwIB5o(-855347966 ^ -855441678), (string)excelRowCollection[index].Values[6],
                            ResourceStrings.StringTable.cGRKYVwIB5o(154049877 ^ 153620139),(string)excelRowCollection[index].Values[6],
                            ResourceStrings.StringTable.cGRKYVwIB5o(-1656125621 ^ -1656104035), productId, true))
                        {
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((string)excelRowCollection[index].Values[6] != ""
                            && (string)excelRowCollection[index].Values[6] == (string)excelRowCollection[index].Values[2])
                        {
                            // Values[6] repeating a non-empty Values[2] makes the row Ignored.
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (productId == 0)
                        {
                            // Incremented before the insert, so the new product takes the number
                            // after the last one read or inserted.
                            orderNo++;

                            // Parameters are positional for OleDb text commands. The order below
                            // must match the insert statement's placeholders, with Values[4] and
                            // Values[7] each bound twice and Values[3] reaching the row only
                            // through groupId.
                            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(154049877 ^ 153639367), TalveBex.Common.SqlHelper.Connection);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1160485025 ^ 1160405971), orderNo);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-1019252919 ^ -1019609899), (string)excelRowCollection[index].Values[0]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-(680496998)) ^ -680073202), (string)excelRowCollection[index].Values[1]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-936357261 ^ -935933241), (double)excelRowCollection[index].Values[4]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-115053288 ^ -115149376), (double)excelRowCollection[index].Values[4]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(150889685 ^ 150535203), (string)excelRowCollection[index].Values[5]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(~-712381536 ^ 712022751), groupId);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-(-855615641)) ^ 855191947), (string)excelRowCollection[index].Values[2]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(124192303 ^ 123838221), (string)excelRowCollection[index].Values[6]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1194211334 ^ 1193845056), (double)excelRowCollection[index].Values[7]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(2063602064 ^ 2064025824), (double)excelRowCollection[index].Values[7]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1034371533 ^ 1033990125), ValdaLor.Classes.User.CurrentUser.ID);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-936357261 ^ -935932945), (string)excelRowCollection[index].Values[8]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1899453710 ^ 1899087024), (double)excelRowCollection[index].Values[9]);
                            // Insert is recorded only when ExecuteNonQuery returns without
                            // throwing.
                            dbCmd.ExecuteNonQuery();

                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else if (updateExisting)
                        {
                            // Update path: the same order as the insert without orderNo, with
                            // productId appended as the last parameter.
                            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-591452134 - -1513851845) ^ 922514187), TalveBex.Common.SqlHelper.Connection);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-633067380 ^ -633160944), (string)excelRowCollection[index].Values[0]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-427110453 << 6 ^ -1565169068), (string)excelRowCollection[index].Values[1]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1783777894 ^ 1783943890), (double)excelRowCollection[index].Values[4]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(831566079 >> 1 ^ 416202919), (double)excelRowCollection[index].Values[4]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-963653860 ^ -964077590), (string)excelRowCollection[index].Values[5]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-366457807 ^ -366034255), groupId);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1572481900 >> 6 ^ 24146367), (string)excelRowCollection[index].Values[2]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(217183680 ^ 217541858), (string)excelRowCollection[index].Values[6]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(867746228 ^ 868112626), (double)excelRowCollection[index].Values[7]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1149874410 ^ -1094644160 ^ -95541286), (double)excelRowCollection[index].Values[7]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-1623636866 ^ -1623233954), ValdaLor.Classes.User.CurrentUser.ID);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1637256152 ^ 1636831812), (string)excelRowCollection[index].Values[8]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(79498838 + 2135134526) ^ -2079979990), (double)excelRowCollection[index].Values[9]);
                            // Must stay last so it lines up with the final placeholder of the
                            // update statement.
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-343710991 ^ -343762557), productId);

                            dbCmd.ExecuteNonQuery();

                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Update;
                        }
                        else
                        {
                            // An existing product with updateExisting false means nothing is
                            // written.
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Marks only this row Fail, with a constant description; the loop moves on
                        // to the next row.
                        excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        excelRowCollection[index].Desc = ResourceStrings.StringTable.cGRKYVwIB5o(1398576544 ^ 1398454800);
                    }
                }
            }
            // Closed once, after all rows are processed.
            TalveBex.Common.SqlHelper.Connection.Close();

            // Returns true regardless of how individual rows ended.
            return true;
        }

        /// <summary>
        /// Save callback for the order layout. The flow matches SaveDefaultRows, but the positions
        /// differ. The group text is Values[1], duplicate checks use Values[3], Values[4] and
        /// Values[6], and the stripped pair is Values[4] and Values[6]. The doubles are Values[2]
        /// and Values[7], and fewer values are bound.
        /// </summary>
        private static bool SaveOrderRows(
            List<ValdaLor.Forms.ExcelRow> excelRowCollection,
            bool updateExisting)
        {
            int groupId = 0;
            int productId = 0;

            ValdaLor.Code.Utils.OpenConnection();

            System.Data.OleDb.OleDbDataReader dataReader;

            int orderNo = 0;
            // Starting number for new products. A scalar that cannot be unboxed as Int32 leaves 0,
            // so the first insert gets 1.
            System.Data.OleDb.OleDbCommand dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-(-136515065)) ^ 136675637), TalveBex.Common.SqlHelper.Connection);
            try
            {
                orderNo = (int)dbCmd.ExecuteScalar();
            }
            catch { }

            int groupNo = 0;
            // Starting number for new groups, with the same fallback to 0.
            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(1059259640 ^ 1059424740), TalveBex.Common.SqlHelper.Connection);
            try
            {
                groupNo = (int)dbCmd.ExecuteScalar();
            }
            catch { }

            for (int index = 0; index < excelRowCollection.Count; index++)
            {
                // Invalid rows are skipped and keep their existing AddResult.
                if (excelRowCollection[index].IsValid)
                {
                    try
                    {
                        // Group text here comes from Values[1], not Values[3]; empty text maps to
                        // group 1.
                        if ((string)excelRowCollection[index].Values[1] == "")
                        {
                            groupId = 1;
                        }
                        else//جست و جوی توضيحات گروه کالا
                        {
                            // Looks up the group by the Values[1] text, passed as a parameter.
                            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(1572481900 >> 6 ^ 24143309), TalveBex.Common.SqlHelper.Connection);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(1287632293 - -424832300) ^ 1712631553), (string)excelRowCollection[index].Values[1]);
                            dataReader = dbCmd.ExecuteReader();
                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                groupId = (int)dataReader[ResourceStrings.StringTable.cGRKYVwIB5o(1160485025 ^ 1160582471)];
                            }
                            else
                            {
                                groupId = 0;
                            }

                            // Closed before the group insert or product lookup reuses the
                            // connection.
                            dataReader.Close();

                            // A missing group is inserted as groupNo + 1 and used for this row.
                            // With groupNo at 3, the next two new group texts become 4 and 5.
                            if (groupId == 0)//گروه جديد است
                            {
                                groupNo++;
                                //درج گروه جديد
                                dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-(1172838505)) ^ -1173263775), TalveBex.Common.SqlHelper.Connection);
                                dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1166161188 ^ 1166326692), groupNo);
                                dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-335174038 ^ -335336518), (string)excelRowCollection[index].Values[1]);
                                dbCmd.ExecuteNonQuery();
                                groupId = groupNo;
                            }
                        }
                        // Product lookup by Values[0]; 0 means no match and selects the insert
                        // path.
                        dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(-1664145896 ^ -1664487768), TalveBex.Common.SqlHelper.Connection);
                        dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(439459570 + 226037639) ^ 665599461),
                            (string)excelRowCollection[index].Values[0]);
                        dataReader = dbCmd.ExecuteReader();
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            productId = (int)dataReader[ResourceStrings.StringTable.cGRKYVwIB5o(-1623636866 ^ -1623648088)];
                        }
                        else
                        {
                            productId = 0;
                        }
                        dataReader.Close();

                        // In this layout the hidden marker is stripped from Values[4] and
                        // Values[6], the pair compared further down, and the cleaned text is
                        // written back into the row.
                        excelRowCollection[index].Values[4] =
                             ((string)excelRowCollection[index].Values[4]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        excelRowCollection[index].Values[6] =
                             ((string)excelRowCollection[index].Values[6]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        // The first check that fires marks the row Ignored: non-empty Values[3],
                        // then Values[4], then Values[6], then Values[6] equal to Values[4]. Each
                        // Exists call receives productId, which is 0 for a new product.
                        if ((string)excelRowCollection[index].Values[3] != "" &&
                            TalveBex.Common.SqlHelper.Exists(ResourceStrings.StringTable.cGRKYVwIB5o(-1640690872 >> 2 ^ -410267286),ResourceStrings.StringTable.cGRKYVwIB5o(-2088815923 ^ -2089180897), (string)excelRowCollection[index].Values[3], ResourceStrings.StringTable.cGRKYVwIB5o(1692242458 ^ 1692257996), productId, true))
                        {
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((string)excelRowCollection[index].Values[4] != "" &&
                            TalveBex.Common.SqlHelper.Exists(ResourceStrings.StringTable.cGRKYVwIB5o(-(-136515065) ^ 136683073), ResourceStrings.StringTable.cGRKYVwIB5o(515621287 ^ 515723863), (string)excelRowCollection[index].Values[4],
                            ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(1793416490 - -2071901448) ^ -429751860), (string)excelRowCollection[index].Values[4],
                            ResourceStrings.StringTable.cGRKYVwIB5o(-936357261 ^ -936374619), productId, true))
                        {
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((string)excelRowCollection[index].Values[6] != "" &&
                            TalveBex.Common.SqlHelper.Exists(ResourceStrings.StringTable.cGRKYVwIB5o(681486255 ^ 681063447),ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(457710176 + -581431231) ^ -123291311), (string)excelRowCollection[index].Values[6], ResourceStrings.StringTable.cGRKYVwIB5o(1783777894 ^ 1783945624),(string)excelRowCollection[index].Values[6], ResourceStrings.StringTable.cGRKYVwIB5o(-437656564 ^ -437667622), productId, true))
                        {
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if ((string)excelRowCollection[index].Values[6] != ""
                            && (string)excelRowCollection[index].Values[6] == (string)excelRowCollection[index].Values[4])
                        {
                            // Values[6] repeating a non-empty Values[4] makes the row Ignored.
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                        else if (productId == 0)
                        {
                            // Incremented before the insert, so new products in this run get
                            // consecutive numbers.
                            orderNo++;

                            // Parameters are positional, so this order must match the insert's
                            // placeholders. Values[2] and Values[7] are bound once each as
                            // doubles, and Values[1] reaches the row only through groupId.
                            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(154049877 ^ 153637939), TalveBex.Common.SqlHelper.Connection);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-648455812 ^ -648502770), orderNo);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1090434489 << 2 ^ 66864504), (string)excelRowCollection[index].Values[0]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-1787516070 + -1739162764) ^ 768458330), (string)excelRowCollection[index].Values[3]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(481972822 ^ 326517523 ^ 264931741), (double)excelRowCollection[index].Values[2]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(1929756787 - 321552658) ^ 1608361879), (string)excelRowCollection[index].Values[5]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1059259640 ^ 1059424888), groupId);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1858474800 >> 1 ^ 929411580), (string)excelRowCollection[index].Values[4]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(674411727 ^ 674508269), (string)excelRowCollection[index].Values[6]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1572481900 >> 6 ^ 24146397), (double)excelRowCollection[index].Values[7]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(2044640108 ^ 2044237132), ValdaLor.Classes.User.CurrentUser.ID);

                            // Insert is recorded only when the command returns without throwing.
                            dbCmd.ExecuteNonQuery();

                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        }
                        else if (updateExisting)
                        {
                            // Update path: the insert order without orderNo, with productId
                            // appended last.
                            dbCmd = new System.Data.OleDb.OleDbCommand(ResourceStrings.StringTable.cGRKYVwIB5o(-863648655 ^ -863827753), TalveBex.Common.SqlHelper.Connection);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1160485025 ^ 1160579901), (string)excelRowCollection[index].Values[0]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-159912637 - -979159430) ^ 819080797), (string)excelRowCollection[index].Values[3]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-863648655 ^ -863806295), (double)excelRowCollection[index].Values[2]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-591452134 - -1513851845) ^ 922495785), (string)excelRowCollection[index].Values[5]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(1793416490 - -2071901448) ^ -429744974), groupId);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-157737187 ^ -1076819111 ^ 1229892640), (string)excelRowCollection[index].Values[4]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(439459570 + 226037639) ^ 665597787), (string)excelRowCollection[index].Values[6]);

                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-800237738 ^ -800338394), (double)excelRowCollection[index].Values[7]);
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(1034371533 ^ 1033990125), ValdaLor.Classes.User.CurrentUser.ID);
                            // Must stay last to line up with the final placeholder of the update
                            // statement.
                            dbCmd.Parameters.AddWithValue(ResourceStrings.StringTable.cGRKYVwIB5o(-2094088346 ^ -2094054380), productId);

                            dbCmd.ExecuteNonQuery();

                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Update;
                        }
                        else
                        {
                            // An existing product with updateExisting false means nothing is
                            // written.
                            excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    }
                    catch (System.Exception)
                    {
                        // Marks only this row Fail, with a constant description; work already done
                        // for the row, such as a new group, stays.
                        excelRowCollection[index].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        excelRowCollection[index].Desc = ResourceStrings.StringTable.cGRKYVwIB5o(unchecked(-1787516070 + -1739162764) ^ 768412030);
                    }
                }
            }
            // Closed once, after all rows are processed.
            TalveBex.Common.SqlHelper.Connection.Close();

            // Returns true regardless of how individual rows ended.
            return true;
        }
    }
}
