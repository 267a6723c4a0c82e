/*
 * Imports spreadsheet rows into the database through a modal wizard, with one column layout for
 * each software edition. OpenImportWizard picks an Execute method from
 * TalveBex.AppConstants.Software. That method fills an ExcelData with a two-row string table, one
 * ExcelField per column and a CheckData callback, then shows ExcelImportWizardForm. Each CheckData
 * method opens the shared OleDb connection and seeds id counters from scalar queries. For every
 * valid row it then resolves or creates unit, category and subcategory ids, and inserts, updates
 * or ignores a goods record. Each row ends marked Insert, Update, Ignored or Fail, and the field
 * order in an Execute method fixes the Values indices its CheckData reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using System.Data.OleDb;

namespace ExcelImport
{
    /// <summary>
    /// Holds no fields, so nothing carries over between imports; every value a CheckData method
    /// needs comes from its row list, its counters or the database.
    /// </summary>
    class ExcelImportLauncher
    {
        /// <summary>
        /// Reads the edition on every call and runs exactly one Execute method. The branches are
        /// tested in order and the first match wins; an edition named in no branch falls through to
        /// ExecuteNone. Each Execute method ends with a modal ShowDialog, so this call returns only
        /// after the wizard is closed.
        /// </summary>
        public static void OpenImportWizard()
        {
            // AccountingPlus and AS are compared against the same property and share one layout
            // and one validator, CheckData_AS.
            if (TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                // The 18-column layout, which is one of the two layouts that also write detail
                // records.
                ExecuteAS();
            }
            else if (TalveBex.AppConstants.Software == Constants.Softwares.Inventory)
            {
                // The 12-column layout validated by CheckData_Inventory, which writes detail
                // records as well.
                ExecuteInventory();
            }
            else if (TalveBex.AppConstants.Software == Constants.Softwares.Order)
            {
                // The 11-column layout validated by CheckData_Order, which writes no detail
                // records.
                ExecuteOrder();
            }
            else
            {
                // Fallback for every other edition value: the 15-column layout validated by
                // CheckData_None.
                ExecuteNone();
            }
        }


        /// <summary>
        /// Builds the fallback layout and runs the wizard with it. Every label and name passed here
        /// comes from ResourceLookup.StringDecoder.Decode applied to a constant integer expression.
        /// C# evaluates the shifts, negations and XORs at compile time, so each expression must
        /// stay exactly as written or a different entry is requested.
        /// </summary>
        private static void ExecuteNone()
        {
            // The table has two rows and 15 columns, matching the 15 fields added below. ExcelData
            // receives it together with CheckData_None, whose signature takes the row list and an
            // overwrite flag. Columns 9, 10 and 13 of the second row are empty strings.
            ExcelData data = new ExcelData(new string[,]
                                               {
                                                   {
                                                       ResourceLookup.StringDecoder.Decode(1519411866 ^ 1519564658),
                                                       ResourceLookup.StringDecoder.Decode(-(-2075829267) ^ 2075675715),
                                                       ResourceLookup.StringDecoder.Decode(824956187 ^ 824953615),
                                                       ResourceLookup.StringDecoder.Decode(-922563005 + 1104093736 ^ 181606271),
                                                       ResourceLookup.StringDecoder.Decode(1304702012 ^ 1304873758),
                                                       ResourceLookup.StringDecoder.Decode(-1163825965 - -152343581 ^ -1011474800),
                                                       ResourceLookup.StringDecoder.Decode(1158182476 ^ 1158568144),
                                                       ResourceLookup.StringDecoder.Decode(-1668793455 ^ -1668410077),
                                                       ResourceLookup.StringDecoder.Decode(992096812 ^ 992222436),
                                                       ResourceLookup.StringDecoder.Decode(-(1431979765) ^ -1431872507),
                                                       ResourceLookup.StringDecoder.Decode(-353040539 ^ -1356246515 ^ 1172222552),
                                                       ResourceLookup.StringDecoder.Decode(-1323442229 ^ -1323568849),
                                                       ResourceLookup.StringDecoder.Decode(-1457200409 + 832631838 ^ -624690695),
                                                       ResourceLookup.StringDecoder.Decode(-466589977 >> 5 ^ -14457691),
                                                       ResourceLookup.StringDecoder.Decode(1027794601 ^ 27624121 ^ 1021674400)
                                                   },
                                                   {
                                                       ResourceLookup.StringDecoder.Decode(238557825 ^ 238791471),
                                                       ResourceLookup.StringDecoder.Decode(-1056140862 ^ -829666856 ^ 260270516),
                                                       ResourceLookup.StringDecoder.Decode(471860305 >> 4 ^ 29634385),
                                                       ResourceLookup.StringDecoder.Decode(-1209019098 ^ -1209402862),
                                                       ResourceLookup.StringDecoder.Decode(-718121871 ^ -657612826 ^ 234480853),
                                                       ResourceLookup.StringDecoder.Decode(-676107313 ^ -676106085),
                                                       ResourceLookup.StringDecoder.Decode(688492454 ^ 688890054),
                                                       ResourceLookup.StringDecoder.Decode(1490403112 ^ 1490260036),
                                                       ResourceLookup.StringDecoder.Decode(1904157691 ^ 1904159399),
                                                       "",
                                                       "",
                                                       ResourceLookup.StringDecoder.Decode(~1326570810 ^ -1326568551),
                                                       ResourceLookup.StringDecoder.Decode(-1601784256 << 1 ^ 1091397084),
                                                       "",
                                                       ResourceLookup.StringDecoder.Decode(~-1693524845 ^ 1693528030)
                                                   }
                                               }, CheckData_None);
            // Fields are added in column order, and the position of each one is the index
            // CheckData_None uses on ExcelRow.Values. Inserting, removing or reordering a field
            // here shifts every later index there, so both places have to change together.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-1668793455 ^ -1668616583), true, ResourceLookup.StringDecoder.Decode(-(-865641174) ^ 866028974), null, ExcelDataType.String, ""));
            // Index 1 is the subcategory text, which CheckData_None resolves together with the
            // category from index 0.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-1338980946 - 605021006 ^ -1943926224), true, ResourceLookup.StringDecoder.Decode(~-1209513575 ^ 1209112966), null, ExcelDataType.String, ""));
            // Index 2 is the only field in this layout built with false as its second argument;
            // CheckData_None pairs its text with the subcategory id to look up i.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(1906787128 ^ 1906793772), false, ResourceLookup.StringDecoder.Decode(2002573144 ^ 2002328292), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-1056140862 ^ -829666856 ^ 260194062), true, ResourceLookup.StringDecoder.Decode(~1684309393 ^ -1684190688), null, ExcelDataType.String, ""));
            // Index 4 is a String field. CheckData_None strips the StringTools.AddHiddenChar()
            // string from it and checks it with SqlHelper.Exists before saving.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-2019573534 >> 1 ^ -1009973421), true, ResourceLookup.StringDecoder.Decode(-128624522 ^ -128751560), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(397795580 ^ 397803164), true, ResourceLookup.StringDecoder.Decode(1241654950 ^ 1241781820), null, ExcelDataType.String, ""));
            // Indices 6, 7, 8, 11, 12 and 14 are Double fields with default 0d. CheckData_None
            // unboxes exactly these with (double) casts, so making one of them String would make
            // the cast throw and the row end as Fail.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-(788694760) ^ -788834428), true, ResourceLookup.StringDecoder.Decode(-887618630 ^ -887213384), null, ExcelDataType.Double, 0d));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-(-2075829267) ^ 2075953825), true, ResourceLookup.StringDecoder.Decode(547482583 ^ 547871445), null, ExcelDataType.Double, 0d));
            // Indices 7 and 8 pass the same Decode expression as their third argument, so they
            // share that text.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(1693748017 ^ 1693623801), true, ResourceLookup.StringDecoder.Decode(547482583 ^ 547871445), null, ExcelDataType.Double, 0d));
            // Index 9 has an empty third argument, like index 13; both stay String and are saved
            // as text in the goods insert and update.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(850585313 << 4 ^ 724339486), true, "", null, ExcelDataType.String, ""));
            // Index 10 is the second text field stripped of the hidden-character string, and
            // CheckData_None compares it with index 4.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(unchecked(-1166728840 + -1336406204) ^ 1792006028), true, ResourceLookup.StringDecoder.Decode(65459572 ^ 65070394), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(2128775316 ^ 2128914032), true, ResourceLookup.StringDecoder.Decode(905413991 ^ 1838319913 ^ 1482898764), null, ExcelDataType.Double, 0d));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-591686149 >> 5 ^ -18615725), true, ResourceLookup.StringDecoder.Decode(-1943950410 ^ -1943561548), null, ExcelDataType.Double, 0d));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(293330172 ^ 293157742), true, "", null, ExcelDataType.String, ""));
            // Index 14 is the last of 15 fields, matching the table's 15 columns.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(~-1178151550 ^ 1178324429), true, ResourceLookup.StringDecoder.Decode(~-1178151550 ^ 1178540927), null, ExcelDataType.Double, 0d));
            (new ExcelImportWizardForm(data)).ShowDialog();
        }


        /// <summary>
        /// Builds the layout shared by AccountingPlus and AS and runs the wizard with CheckData_AS.
        /// It has 18 columns: the goods values of the fallback layout, plus indices 13 to 15, which
        /// CheckData_AS collects as detail text, amount and limit. The final text and number for
        /// the goods record move to indices 16 and 17.
        /// </summary>
        private static void ExecuteAS()
        {
            // Two rows by 18 columns, one per field below; in the second row, columns 9, 10, 13
            // and 16 are empty strings.
            ExcelData data = new ExcelData(new string[,]
                                               {
                                                   {
                                                       ResourceLookup.StringDecoder.Decode(1210678804 ^ 1210821628),
                                                       ResourceLookup.StringDecoder.Decode(314584299 - -1585145928 ^ 1899593059),
                                                       ResourceLookup.StringDecoder.Decode(1519411866 ^ 1519418510),
                                                       ResourceLookup.StringDecoder.Decode(-466589977 >> 5 ^ -14457821),
                                                       ResourceLookup.StringDecoder.Decode(804445689 ^ 804272859),
                                                       ResourceLookup.StringDecoder.Decode(~-1209513575 ^ 1209509894),
                                                       ResourceLookup.StringDecoder.Decode(824956187 ^ 825097095),
                                                       ResourceLookup.StringDecoder.Decode(-1209019098 ^ -1209402476),
                                                       ResourceLookup.StringDecoder.Decode(-1943950410 ^ -1943566978),
                                                       ResourceLookup.StringDecoder.Decode(1592867997 ^ 1593039251),
                                                       ResourceLookup.StringDecoder.Decode(-629240126 << 2 ^ 1777916984),
                                                       ResourceLookup.StringDecoder.Decode(65459572 ^ 65076112),
                                                       ResourceLookup.StringDecoder.Decode(-143414494 << 2 ^ -574061964),
                                                       ResourceLookup.StringDecoder.Decode(-887618630 ^ -887428202),
                                                       ResourceLookup.StringDecoder.Decode(1995553145 ^ 1995660943),
                                                       ResourceLookup.StringDecoder.Decode(-128624522 ^ -128470938),
                                                       ResourceLookup.StringDecoder.Decode(164676945 ^ 164766403),
                                                       ResourceLookup.StringDecoder.Decode(-1200956951 - -480197833 ^ -720834302)
                                                   },
                                                   {
                                                       ResourceLookup.StringDecoder.Decode(1164102582 >> 3 ^ 145746136),
                                                       ResourceLookup.StringDecoder.Decode(1304702012 ^ 1304927634),
                                                       ResourceLookup.StringDecoder.Decode(-(1011790049) ^ -1011392501),
                                                       ResourceLookup.StringDecoder.Decode(-1601784256 << 1 ^ 1091257268),
                                                       ResourceLookup.StringDecoder.Decode(-1311981492 ^ -1312100594),
                                                       ResourceLookup.StringDecoder.Decode(688492454 ^ 688493810),
                                                       ResourceLookup.StringDecoder.Decode(-515549691 ^ -686752927 ^ 911442436),
                                                       ResourceLookup.StringDecoder.Decode(-59884186 ^ 285627563 ^ -311540063),
                                                       ResourceLookup.StringDecoder.Decode(238557825 ^ 238556125),
                                                       "",
                                                       "",
                                                       ResourceLookup.StringDecoder.Decode(~-1635478810 ^ 1635476549),
                                                       ResourceLookup.StringDecoder.Decode(1490403112 ^ 1490400884),
                                                       "",
                                                       ResourceLookup.StringDecoder.Decode(-1076705535 ^ -1076703651),
                                                       ResourceLookup.StringDecoder.Decode(~-1693524845 ^ 1693912076),
                                                       "",
                                                       ResourceLookup.StringDecoder.Decode(-718121871 ^ -657612826 ^ 234866469)
                                                   }
                                               }, CheckData_AS);
            // The same column-to-index rule as in the other layouts applies: this order defines
            // the Values indices read by CheckData_AS.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(397795580 ^ 397882644), true, ResourceLookup.StringDecoder.Decode(-399302954 - 1186511620 ^ -1585689430), null, ExcelDataType.String, ""));
            // Indices 0 and 1 are the category and subcategory texts that CheckData_AS resolves to
            // catid and subcatid.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-(-19168647) ^ 19305943), true, ResourceLookup.StringDecoder.Decode(-1457200409 + 832631838 ^ -624690971), null, ExcelDataType.String, ""));
            // As in every layout, only index 2 is created with false; its text plus the
            // subcategory id locate i.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-(-2075829267) ^ 2075834887), false, ResourceLookup.StringDecoder.Decode(-48739946 ^ -48397270), null, ExcelDataType.String, ""));
            // Index 3 is the first text checked with SqlHelper.Exists in CheckData_AS.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(65459572 ^ 65286752), true, ResourceLookup.StringDecoder.Decode(-922563005 + 1104093736 ^ 181911589), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(238557825 ^ 238747043), true, ResourceLookup.StringDecoder.Decode(-507553709 ^ -507942883), null, ExcelDataType.String, ""));
            // Index 5 is the unit text resolved to units.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-59884186 ^ 285627563 ^ -311920723), true, ResourceLookup.StringDecoder.Decode(704122639 ^ 704528277), null, ExcelDataType.String, ""));
            // Doubles sit at indices 6, 7, 8, 11, 12, 14, 15 and 17, each defaulting to 0d;
            // CheckData_AS casts each of these indices to double.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-2116428352 ^ -2116029604), true, ResourceLookup.StringDecoder.Decode(-1933306343 ^ -1835795590 ^ 508681313), null, ExcelDataType.Double, 0d));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(293330172 ^ 293466702), true, ResourceLookup.StringDecoder.Decode(-1615146600 ^ -1615011686), null, ExcelDataType.Double, 0d));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(992096812 ^ 992222436), true, ResourceLookup.StringDecoder.Decode(1241654950 ^ 1241782174), null, ExcelDataType.Double, 0d));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(2004819482 << 6 ^ -540712050), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(1027794601 ^ 27624121 ^ 1021674272), true, ResourceLookup.StringDecoder.Decode(688492454 ^ 688898024), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-1056140862 ^ -829666856 ^ 260503294), true, ResourceLookup.StringDecoder.Decode(164676945 ^ 165082195), null, ExcelDataType.Double, 0d));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(1134295350 ^ 1134417866), true, ResourceLookup.StringDecoder.Decode(577898691 - 642021197 ^ -64249740), null, ExcelDataType.Double, 0d));
            // Index 13 is String and becomes the detail text; indices 14 and 15 are Double and
            // become the detail amount and limit.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(1210678804 ^ 1210816056), true, ResourceLookup.StringDecoder.Decode(2004819482 << 6 ^ -540952760), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(2004819482 << 6 ^ -540712586), true, ResourceLookup.StringDecoder.Decode(-1011453324 ^ -1011859350), null, ExcelDataType.Double, 0d));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(633809972 ^ 633717796), true, ResourceLookup.StringDecoder.Decode(-1081353180 - 476099241 ^ -1557324841), null, ExcelDataType.Double, 0d));
            // Index 16 has an empty third argument and holds the text value that the goods insert
            // and update take near the end.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-(1717570106) ^ -1717759404), true, "", null, ExcelDataType.String, ""));
            // Index 17, the last field, is the final Double in the goods insert and update.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-887618630 ^ -887430134), true, ResourceLookup.StringDecoder.Decode(~1684309393 ^ -1684190356), null, ExcelDataType.Double, 0d));
            (new ExcelImportWizardForm(data)).ShowDialog();
        }


        /// <summary>
        /// Builds the Inventory layout of 12 columns and runs the wizard with CheckData_Inventory.
        /// Compared with the fallback layout it carries fewer goods values. Indices 6, 9, 10 and 11
        /// feed only the detail record, and index 8 takes the role that index 10 has in the
        /// duplicate checks of the other layouts.
        /// </summary>
        private static void ExecuteInventory()
        {
            // Two rows by 12 columns; columns 7, 8 and 9 of the second row are empty strings.
            ExcelData data = new ExcelData(new string[,]
                                               {
                                                   {
                                                       ResourceLookup.StringDecoder.Decode(1727222541 ^ 1727104741),
                                                       ResourceLookup.StringDecoder.Decode(-1311981492 ^ -1311889380),
                                                       ResourceLookup.StringDecoder.Decode(577898691 - 642021197 ^ -64123038),
                                                       ResourceLookup.StringDecoder.Decode(~-1178151550 ^ 1178324329),
                                                       ResourceLookup.StringDecoder.Decode(1519411866 ^ 1519551928),
                                                       ResourceLookup.StringDecoder.Decode(-1200956951 - -480197833 ^ -720762670),
                                                       ResourceLookup.StringDecoder.Decode(-399302954 - 1186511620 ^ -1585689318),
                                                       ResourceLookup.StringDecoder.Decode(-860015824 ^ -859843010),
                                                       ResourceLookup.StringDecoder.Decode(925407149 ^ 1509918595 ^ 1859516190),
                                                       ResourceLookup.StringDecoder.Decode(~-1693524845 ^ 1693698880),
                                                       ResourceLookup.StringDecoder.Decode(unchecked(-1166728840 + -1336406204) ^ 1792005962),
                                                       ResourceLookup.StringDecoder.Decode(1082395236 + -574497481 ^ 507973515)
                                                   },
                                                   {
                                                       ResourceLookup.StringDecoder.Decode(-515549691 ^ -686752927 ^ 911613130),
                                                       ResourceLookup.StringDecoder.Decode(-54829494 ^ -54988828),
                                                       ResourceLookup.StringDecoder.Decode(1210678804 ^ 1211060480),
                                                       ResourceLookup.StringDecoder.Decode(1138163980 + 750792835 ^ 1888558779),
                                                       ResourceLookup.StringDecoder.Decode(~1737288426 ^ -1737147817),
                                                       ResourceLookup.StringDecoder.Decode(-128624522 ^ -128629982),
                                                       ResourceLookup.StringDecoder.Decode(241789935 ^ 241787571),
                                                       "",
                                                       "",
                                                       "",
                                                       ResourceLookup.StringDecoder.Decode(-(-19168647) ^ 19166427),
                                                       ResourceLookup.StringDecoder.Decode(-1457200409 + 832631838 ^ -624691099)
                                                   }
                                               }, CheckData_Inventory);
            // Field order fixes the Values indices used by CheckData_Inventory.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(1945756808 ^ 1945842016), true, ResourceLookup.StringDecoder.Decode(-1692224610 ^ -1692099354), null, ExcelDataType.String, ""));
            // Index 1 is the subcategory text for CheckData_Inventory.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-353040539 ^ -1356246515 ^ 1172225336), true, ResourceLookup.StringDecoder.Decode(992096812 ^ 992222668), null, ExcelDataType.String, ""));
            // Index 2, the only field built with false, is the text used with the subcategory id
            // to look up i.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-2116428352 ^ -2116434988), false, ResourceLookup.StringDecoder.Decode(-1011453324 ^ -1011630136), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(220202139 >> 6 ^ 3565318), true, ResourceLookup.StringDecoder.Decode(-507553709 ^ -507942883), null, ExcelDataType.String, ""));
            // Index 4 is stripped of the hidden-character string and checked like index 8.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-(1717570106) ^ -1717759260), true, ResourceLookup.StringDecoder.Decode(-1311981492 ^ -1312100350), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(1906787128 ^ 1906793816), true, ResourceLookup.StringDecoder.Decode(1138163980 + 750792835 ^ 1888551189), null, ExcelDataType.String, ""));
            // Index 6 is the only Double among the first ten fields and is read solely as the
            // detail price.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-860015824 ^ -860152328), true, ResourceLookup.StringDecoder.Decode(199225680 - -584455095 ^ 783299647), null, ExcelDataType.Double, 0d));
            // Index 7 has an empty third argument; it is a String saved with the goods record.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(1392558638 ^ 1392650016), true, "", null, ExcelDataType.String, ""));
            // Index 8 is stripped of the hidden-character string, checked with SqlHelper.Exists
            // and compared with index 4.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-515549691 ^ -686752927 ^ 911690324), true, ResourceLookup.StringDecoder.Decode(293330172 ^ 293465266), null, ExcelDataType.String, ""));
            // Index 9 is String and becomes the detail text.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-1076705535 ^ -1076875475), true, ResourceLookup.StringDecoder.Decode(-860015824 ^ -860159240), null, ExcelDataType.String, ""));
            // Indices 10 and 11 are Double and become the detail amount and limit.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-1577623848 ^ -1577731794), true, ResourceLookup.StringDecoder.Decode(~-1178151550 ^ 1178540131), null, ExcelDataType.Double, 0d));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(925407149 ^ 1509918595 ^ 1859516478), true, ResourceLookup.StringDecoder.Decode(-676107313 ^ -675980957), null, ExcelDataType.Double, 0d));
            (new ExcelImportWizardForm(data)).ShowDialog();
        }


        /// <summary>
        /// Builds the Order layout of 11 columns and runs the wizard with CheckData_Order, which
        /// writes no detail records. Here the unit text is at index 3, the numbers are at indices
        /// 4, 5 and 10, and the three duplicate-checked texts are at indices 6, 7 and 9.
        /// </summary>
        private static void ExecuteOrder()
        {
            // Two rows by 11 columns; columns 8 and 9 of the second row are empty strings.
            ExcelData data = new ExcelData(new string[,]
                                               {
                                                   {
                                                       ResourceLookup.StringDecoder.Decode(152959850 ^ 153038466),
                                                       ResourceLookup.StringDecoder.Decode(-(-19168647) ^ 19305943),
                                                       ResourceLookup.StringDecoder.Decode(-57998595 ^ -57991959),
                                                       ResourceLookup.StringDecoder.Decode(1519411866 ^ 1519418618),
                                                       ResourceLookup.StringDecoder.Decode(-1502331495 - -548412391 ^ -954045762),
                                                       ResourceLookup.StringDecoder.Decode(-1601784256 << 1 ^ 1091264458),
                                                       ResourceLookup.StringDecoder.Decode(1519411866 ^ 1519551886),
                                                       ResourceLookup.StringDecoder.Decode(~-1793458968 ^ 1793385525),
                                                       ResourceLookup.StringDecoder.Decode(633809972 ^ 633719098),
                                                       ResourceLookup.StringDecoder.Decode(1754921188 ^ 1754996692),
                                                       ResourceLookup.StringDecoder.Decode(164676945 ^ 165079981)
                                                   },
                                                   {
                                                       ResourceLookup.StringDecoder.Decode(1592867997 ^ 1592954163),
                                                       ResourceLookup.StringDecoder.Decode(577898691 - 642021197 ^ -64085800),
                                                       ResourceLookup.StringDecoder.Decode(2004819482 << 6 ^ -540956268),
                                                       ResourceLookup.StringDecoder.Decode(~-1693524845 ^ 1693530168),
                                                       ResourceLookup.StringDecoder.Decode(471860305 >> 4 ^ 29634341),
                                                       ResourceLookup.StringDecoder.Decode(1535808538 >> 3 ^ 192380387),
                                                       ResourceLookup.StringDecoder.Decode(~1301863019 ^ -1302263136),
                                                       ResourceLookup.StringDecoder.Decode(-(-1315982152) ^ 1316381706),
                                                       "",
                                                       "",
                                                       ResourceLookup.StringDecoder.Decode(-1011453324 ^ -1011451096)
                                                   }
                                               }, CheckData_Order);
            // Field order fixes the Values indices used by CheckData_Order; the unit text is at
            // index 3 here rather than index 5.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(538601111 ^ 538489727), true, ResourceLookup.StringDecoder.Decode(164676945 ^ 165079593), null, ExcelDataType.String, ""));
            // Index 1 is the subcategory text for CheckData_Order.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(1693748017 ^ 1693868897), true, ResourceLookup.StringDecoder.Decode(-(-1315982152) ^ 1316381864), null, ExcelDataType.String, ""));
            // Index 2 is again the single field created with false and the text behind the lookup
            // of i.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(1592867997 ^ 1592861321), false, ResourceLookup.StringDecoder.Decode(1535808538 >> 3 ^ 192192319), null, ExcelDataType.String, ""));
            // Index 3 is the unit text in this layout.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(65459572 ^ 65456916), true, ResourceLookup.StringDecoder.Decode(1235947358 ^ 1236090820), null, ExcelDataType.String, ""));
            // Indices 4 and 5 are Double and go into the goods record in the order 5, then 4.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-54829494 ^ -54694540), true, ResourceLookup.StringDecoder.Decode(181739024 - 1621335786 ^ -1439216092), null, ExcelDataType.Double, 0d));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-2116428352 ^ -2116030838), true, ResourceLookup.StringDecoder.Decode(-922563005 + 1104093736 ^ 181911913), null, ExcelDataType.Double, 0d));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(538601111 ^ 538476931), true, ResourceLookup.StringDecoder.Decode(~1684309393 ^ -1684190688), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(992096812 ^ 992007438), true, ResourceLookup.StringDecoder.Decode(905413991 ^ 1838319913 ^ 1482898432), null, ExcelDataType.String, ""));
            // Index 8 has an empty third argument and is saved as text with the goods record.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(-1056140862 ^ -829666856 ^ 260193556), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(344077716 ^ 343986852), true, ResourceLookup.StringDecoder.Decode(1795306998 - 970351388 ^ 825090708), null, ExcelDataType.String, ""));
            // Index 10 is the only other Double and is saved after indices 7 and 9.
            data.Fields.Add(new ExcelField(ResourceLookup.StringDecoder.Decode(544744794 ^ 545131430), true, ResourceLookup.StringDecoder.Decode(1027794601 ^ 27624121 ^ 1021400338), null, ExcelDataType.Double, 0d));
            (new ExcelImportWizardForm(data)).ShowDialog();
        }

        /// <summary>
        /// Writes the rows of the fallback layout to the database and records an outcome on each
        /// row. After the counters are seeded, each valid row resolves units, catid and subcatid,
        /// finds i and runs the duplicate checks. It then inserts, updates or ignores the goods
        /// record. Errors inside a row are caught for that row alone, so later rows still run. Once
        /// every row has been visited, the connection is closed and true is returned.
        /// </summary>
        private static bool CheckData_None(List<ExcelRow> dr, bool OverWrite)
        {
            // units, catid, subcatid and i are reassigned for each valid row before they are read,
            // so values never carry from one row into the next.
            int units = 0;
            int catid = 0;
            int subcatid = 0;
            int i = 0;

            // The connection is shared through TalveBex.Common.SqlHelper.Connection and closed at the
            // end of the method. Every reader must be closed before the next command runs on it.
            Utils.OpenConnection();
            OleDbDataReader drr;
            OleDbCommand cmd;

            // Each counter query's result becomes the starting value of a counter that this method
            // increments for every record it creates. Example: if this query returns 7, the first
            // new category in the run gets 8 and the next gets 9, whichever rows they come from.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(2067052521 ^ 2066908301), TalveBex.Common.SqlHelper.Connection);
            int countcats = 0;
            try
            {
                // The cast needs a boxed int. A null result, DBNull, another numeric type or a
                // failing command all throw, and the empty catch then leaves countcats at 0, so
                // new categories start at 1.
                countcats = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countsubcats = 0;
            // Seeds countsubcats the same way; a failure leaves it at 0.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(2039738209 ^ 2039864489), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countsubcats = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countgoods = 0;
            // Seeds countgoods, whose next value becomes the first parameter of each goods insert.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-399302954 - 1186511620 ^ -1585686538), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countgoods = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countunits = 0;
            // Seeds countunits for units created from the index 5 text.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1372798039 ^ 1372915747), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countunits = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            // Rows are processed in list order, and all results are written onto the ExcelRow
            // objects themselves. Member assignments through the list indexer compile only for a
            // class, so the caller sees AddResult, Desc and the cleaned texts afterwards.
            for (int z1 = 0; z1 < dr.Count; z1++)
            {
                // Invalid rows are skipped entirely: their AddResult is left as it was and no
                // counter moves.
                if (dr[z1].IsValid)
                {
                    // Everything for one row is inside this try. Statements that already ran for
                    // the row stay in effect when a later one throws. For example, a unit or
                    // category created at the start remains in the database while the row itself
                    // is marked Fail.
                    try
                    {
                        // Index 5 holds the unit text. An empty cell means units = 1 with no query
                        // and no insert. The cast to string throws if the cell holds a non-string,
                        // which sends the row to Fail.
                        if ((string)dr[z1].Values[5] == "")
                        {
                            units = 1;
                        }
                        else
                        {
                            // Looks up the unit by its text, bound as the single positional
                            // parameter; only the first returned row is read.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1002995642 ^ 1648365537 ^ 1502495971), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(199225680 - -584455095 ^ 783298607), (string)dr[z1].Values[5]);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                // The value is unboxed with (int), so the column must come back as
                                // a 32-bit integer; any other type throws and the row is marked
                                // Fail.
                                units = (int)(drr[ResourceLookup.StringDecoder.Decode(-980333249 ^ -979929087)]);
                            }
                            else
                            {
                                // No matching row yields 0, which the next test treats as the
                                // signal to create a new unit.
                                units = 0;
                            }
                            // Closed before the next command is built on the connection, whether
                            // or not a row was found.
                            drr.Close();
                            if (units == 0)
                            {
                                // Incremented before the insert so that the number written and the
                                // number kept in units are identical. Example: with countunits at
                                // 4, the new unit is inserted with 5 and the goods record gets
                                // units 5; a second new unit in a later row gets 6.
                                countunits++;

                                // Parameters are bound in the order counter, then text. OleDb
                                // matches command parameters by position, not by name, so this
                                // order has to follow the placeholders in the command text.
                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1519411866 ^ 1519802324), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-980333249 ^ -979928857), countunits);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1081353180 - 476099241 ^ -1557324717), (string)dr[z1].Values[5]);

                                // Runs immediately, so the new unit exists before the goods record
                                // refers to it.
                                cmd.ExecuteNonQuery();

                                // From here on, the row uses the newly created unit's number.
                                units = countunits;
                            }
                        }

                        // Index 0 holds the category text; an empty cell maps to catid = 1 without
                        // a query.
                        if ((string)dr[z1].Values[0] == "")
                        {
                            catid = 1;
                        }
                        else
                        {
                            // Finds an existing category by its text and reads the int column of
                            // the first row; no rows means catid = 0.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-54829494 ^ -54695008), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1163825965 - -152343581 ^ -1011861910), (string)dr[z1].Values[0]);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                // The same (int) unboxing rule applies as for units.
                                catid = (int)(drr[ResourceLookup.StringDecoder.Decode(-(1717570106) ^ -1717976314)]);
                            }
                            else
                            {
                                catid = 0;
                            }
                            drr.Close();
                            if (catid == 0)
                            {
                                // A new category advances the counter, is inserted with the text
                                // from index 0, and that number becomes catid for the subcategory
                                // lookup that follows.
                                countcats++;

                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-2019477979 ^ -2019098427), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1304702012 ^ 1304566662), countcats);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1431985607 ^ -1432120157), (string)dr[z1].Values[0]);

                                cmd.ExecuteNonQuery();

                                // catid now names the new category and is passed to the
                                // subcategory lookup and insert below.
                                catid = countcats;
                            }
                        }

                        // Index 1 holds the subcategory text; an empty cell maps to subcatid = 1,
                        // whatever catid resolved to.
                        if ((string)dr[z1].Values[1] == "")
                        {
                            subcatid = 1;
                        }
                        else
                        {
                            // The subcategory lookup binds both the text and catid, so the same
                            // text under two categories gives two different subcategories. This is
                            // why the category is resolved first.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-86572124 ^ -86952840), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(312910740 ^ 312515410), (string)dr[z1].Values[1]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(unchecked(1693376018 - -787841148) ^ -1813878476), catid);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                subcatid = (int)(drr[ResourceLookup.StringDecoder.Decode(-(-865641174) ^ 866032190)]);
                            }
                            else
                            {
                                subcatid = 0;
                            }
                            // Closed before a possible subcategory insert runs on the same
                            // connection.
                            drr.Close();
                            if (subcatid == 0)
                            {
                                // A new subcategory is inserted with the advanced counter, its
                                // text and the catid it belongs to, in that positional order.
                                countsubcats++;

                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1304702012 ^ 1304565048), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(824956187 ^ 825093911), countsubcats);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(181739024 - 1621335786 ^ -1439217696), (string)dr[z1].Values[1]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(547482583 ^ 547871853), catid);

                                cmd.ExecuteNonQuery();

                                // subcatid now names the new subcategory and filters the goods
                                // lookup.
                                subcatid = countsubcats;
                            }
                        }

                        // Looks up the goods record by the index 2 text within subcatid and keeps
                        // the int from the first row as i. An i of 0 means none was found, which
                        // leads to an insert unless a duplicate check below ignores the row.
                        cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(992096812 ^ 992217094), TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(2004819482 << 6 ^ -540951436), (string)dr[z1].Values[2]);
                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(2039738209 ^ 2039862637), subcatid);
                        drr = cmd.ExecuteReader();
                        if (drr.HasRows)
                        {
                            drr.Read();
                            // i comes from the first matching row only, unboxed as int.
                            i = (int)(drr[ResourceLookup.StringDecoder.Decode(1904157691 ^ 1904173843)]);
                        }
                        else
                        {
                            i = 0;
                        }
                        // Closed before any SqlHelper.Exists call or goods command.
                        drr.Close();

                        // Every occurrence of the StringTools.AddHiddenChar() string is removed
                        // from indices 4 and 10, and the cleaned text is written back into the
                        // row. The checks, the saved values and the caller all see the cleaned
                        // form.
                        dr[z1].Values[4] = ((string)dr[z1].Values[4]).Replace(StringTools.AddHiddenChar(), "");
                        dr[z1].Values[10] = ((string)dr[z1].Values[10]).Replace(StringTools.AddHiddenChar(), "");

                        // The checks below run in a fixed order, and the first one that holds
                        // decides the outcome. An empty cell skips its own Exists call through the
                        // && short-circuit. Each call passes the cell text with its paired names,
                        // plus i and true.
                        if ((string)dr[z1].Values[3] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(-1577623848 ^ -1578015288), ResourceLookup.StringDecoder.Decode(~1737288426 ^ -1737150913), (string)dr[z1].Values[3], ResourceLookup.StringDecoder.Decode(660434087 ^ 660417615), i, true))
                        {
                            // A non-empty index 3 that Exists reports is ignored even when
                            // OverWrite is true, so overwriting never applies to rows stopped
                            // here.
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[4] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(704122639 ^ 704525343), ResourceLookup.StringDecoder.Decode(-1943950410 ^ -1943564034), (string)dr[z1].Values[4], ResourceLookup.StringDecoder.Decode(~1684309393 ^ -1684192968), (string)dr[z1].Values[4], ResourceLookup.StringDecoder.Decode(-1601784256 << 1 ^ 1091382376), i, true))
                        {
                            // Index 4 is passed twice, each time paired with a different name,
                            // through the overload that takes two name/value pairs before i and
                            // true.
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[10] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(-466589977 >> 5 ^ -14174169), ResourceLookup.StringDecoder.Decode(unchecked(1693376018 - -787841148) ^ -1813879354), (string)dr[z1].Values[10], ResourceLookup.StringDecoder.Decode(~-1575453409 ^ 1575074230), (string)dr[z1].Values[10], ResourceLookup.StringDecoder.Decode(1158182476 ^ 1158166180), i, true))
                        {
                            // Index 10 gets the same two-pair check as index 4, with its own
                            // names.
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[10] != "" && (string)dr[z1].Values[10] == (string)dr[z1].Values[4])
                        {
                            // This test needs no database call: a non-empty index 10 equal to
                            // index 4 is ignored. Example: if both cells hold "A1", the row is
                            // Ignored; if index 10 is empty, the test is false and the row moves
                            // on.
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if (i == 0)
                        {
                            // No existing record and no duplicate: countgoods is advanced first,
                            // and its new value is both the first parameter of the insert and the
                            // only number this method holds for the new record.
                            countgoods++;

                            // Sixteen positional parameters: countgoods; indices 2, 3, 8, 6, 7 and
                            // 9; subcatid and units; indices 4, 10, 11 and 12; the current user's
                            // ID; then indices 13 and 14. OleDb ignores the names, so reordering
                            // these calls changes which column gets which value.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1210678804 ^ 1211057516), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-353040539 ^ -1356246515 ^ 1172151658), countgoods);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-399302954 - 1186511620 ^ -1585686234), (string)dr[z1].Values[2]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1795306998 - 970351388 ^ 825093430), (string)dr[z1].Values[3]);
                            // Index 8 is bound before indices 6 and 7; the double casts throw for
                            // any cell that does not hold a boxed double.
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1668793455 ^ -1668678541), (double)dr[z1].Values[8]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~-1575453409 ^ 1575076588), (double)dr[z1].Values[6]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(1717570106) ^ -1717979658), (double)dr[z1].Values[7]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(220202139 >> 6 ^ 3326044), (string)dr[z1].Values[9]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1906787128 ^ 1906407732), subcatid);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(2067052521 ^ 2066907697), units);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-48739946 ^ -48363012), (string)dr[z1].Values[4]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(538601111 ^ 538715885), (string)dr[z1].Values[10]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1209019098 ^ -1209428552), (double)dr[z1].Values[11]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(312910740 ^ 312533852), (double)dr[z1].Values[12]);
                            // User.CurrentUser.ID is read for every inserted row; if reading it
                            // throws, the row is marked Fail like any other error.
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1208509578 + -562652845 ^ 645605535), User.CurrentUser.ID);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1392558638 ^ 1392935642), (string)dr[z1].Values[13]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(-19168647) ^ 19020945), (double)dr[z1].Values[14]);

                            // The insert runs inside the row's try, so a failure leaves AddResult
                            // as Fail instead of Insert.
                            cmd.ExecuteNonQuery();

                            // Marked Insert only after ExecuteNonQuery returns without an
                            // exception.
                            dr[z1].AddResult = AddDBResult.Insert;
                        }
                        else
                        {
                            // For an existing record, OverWrite decides between updating it and
                            // leaving it untouched.
                            if (OverWrite)
                            {
                                // The update binds the same fifteen row values as the insert,
                                // without countgoods, and adds i as the sixteenth and last
                                // parameter, so i has to match the last placeholder.
                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1235947358 ^ 1236094560), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1943950410 ^ -1943563966), (string)dr[z1].Values[2]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(1431979765) ^ -1432123673), (string)dr[z1].Values[3]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-143414494 << 2 ^ -573609110), (double)dr[z1].Values[8]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1577623848 ^ -1578033452), (double)dr[z1].Values[6]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-515549691 ^ -686752927 ^ 911469908), (double)dr[z1].Values[7]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1864741901 ^ 1864627267), (string)dr[z1].Values[9]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(633809972 ^ 633411128), subcatid);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1615146600 ^ -1615010752), units);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(2067052521 ^ 2066937731), (string)dr[z1].Values[4]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(-1315982152) ^ 1316358962), (string)dr[z1].Values[10]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~1326570810 ^ -1326947749), (double)dr[z1].Values[11]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(-2075829267) ^ 2075976923), (double)dr[z1].Values[12]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(-1315982152) ^ 1316331018), User.CurrentUser.ID);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(344077716 ^ 344225120), (string)dr[z1].Values[13]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1208509578 + -562652845 ^ 645446859), (double)dr[z1].Values[14]);
                                // i, bound last, identifies the record to update; adding a value
                                // before it means adding a placeholder in the command text at the
                                // same position.
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-57998595 ^ -58012929), i);

                                cmd.ExecuteNonQuery();

                                // Update is set only after the command runs without throwing.
                                dr[z1].AddResult = AddDBResult.Update;
                            }
                            else
                            {
                                // Existing record with OverWrite off: nothing is written for the
                                // goods record and the row reads Ignored, although any unit,
                                // category or subcategory created above for it stays.
                                dr[z1].AddResult = AddDBResult.Ignored;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // The exception is discarded. The row keeps only Fail and the fixed
                        // message from Decode in Desc, and the loop goes on with the next row.
                        dr[z1].AddResult = AddDBResult.Fail;
                        dr[z1].Desc = ResourceLookup.StringDecoder.Decode(~1301863019 ^ -1302138042);
                    }
                }
            }

            // Row errors never leave the loop, so this close runs after all rows; the reader from
            // the last lookup is already closed by then.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Returns true whenever it gets here, whatever the row outcomes; callers read results
            // from each row's AddResult.
            return true;
        }

        /// <summary>
        /// Handles the 18-column layout shared by AccountingPlus and AS. The flow matches
        /// CheckData_None for units, categories, subcategories, duplicate checks and goods records.
        /// It adds a detail record for a goods record whenever the extra price, text, amount or
        /// limit differs from its default. A fifth counter numbers new detail records, and k, read
        /// once before the loop, is bound into every detail insert and lookup.
        /// </summary>
        private static bool CheckData_AS(List<ExcelRow> dr, bool OverWrite)
        {
            // Reset for each valid row before use, as in the other CheckData methods.
            int units = 0;
            int catid = 0;
            int subcatid = 0;
            int i = 0;

            Utils.OpenConnection();
            OleDbDataReader drr;
            OleDbCommand cmd;

            // Seeds countcats; a throwing or non-int result leaves 0, and new categories start at
            // 1.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(~-1282266722 ^ 1282139397), TalveBex.Common.SqlHelper.Connection);
            int countcats = 0;
            try
            {
                countcats = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countsubcats = 0;
            // Seeds countsubcats in the same way.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(unchecked(-1166728840 + -1336406204) ^ 1791689588), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countsubcats = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countgoods = 0;
            // Seeds countgoods; a new goods record takes the next value, which also links the
            // detail insert to it.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-128624522 ^ -128750510), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countgoods = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countunits = 0;
            // Seeds countunits for units created from the index 5 text.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-1081353180 - 476099241 ^ -1557324529), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countunits = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countdetails = 0;
            // Seeds countdetails, which advances only when a detail record is created.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(804445689 ^ 804722135), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countdetails = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            // k is 1 unless the query returns a row. In that case the named column of the first
            // row is converted with ToString and int.Parse, so any column whose text is an integer
            // is accepted.
            int k = 1;
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-507553709 ^ -507962069), TalveBex.Common.SqlHelper.Connection);
            // Unlike the counter queries, this reader runs outside any try, so if it throws, the
            // method ends before any row is processed.
            drr = cmd.ExecuteReader();
            if (drr.HasRows)
            {
                drr.Read();
                k = int.Parse(drr[ResourceLookup.StringDecoder.Decode(-(-43812651) ^ 43595323)].ToString());
            }
            drr.Close();

            // Visits rows in order and writes each result back onto its ExcelRow.
            for (int z1 = 0; z1 < dr.Count; z1++)
            {
                // Rows with IsValid false are left untouched.
                if (dr[z1].IsValid)
                {
                    // One try per row: anything thrown below marks only this row as Fail, while
                    // records already created for it stay.
                    try
                    {
                        // Index 5 is the unit text in this layout too; an empty cell means units =
                        // 1.
                        if ((string)dr[z1].Values[5] == "")
                        {
                            units = 1;
                        }
                        else
                        {
                            // Looks up the unit by text; the first row's int column becomes units,
                            // and no rows gives 0.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-1601784256 << 1 ^ 1091262520), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(1431979765) ^ -1432122333), (string)dr[z1].Values[5]);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                // The first row's named column is unboxed as int; a non-int column
                                // throws into the row's catch.
                                units = (int)(drr[ResourceLookup.StringDecoder.Decode(-(-43812651) ^ 43692565)]);
                            }
                            else
                            {
                                units = 0;
                            }
                            // Closed before any further command, whether or not a row was found.
                            drr.Close();
                            if (units == 0)
                            {
                                // A new unit advances the counter and is inserted with the text;
                                // units takes the same value.
                                countunits++;

                                // Bound in the order counter, then text, matching the positional
                                // placeholders.
                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1754921188 ^ 1755303338), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1943950410 ^ -1943560594), countunits);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-507553709 ^ -507941509), (string)dr[z1].Values[5]);

                                cmd.ExecuteNonQuery();

                                units = countunits;
                            }
                        }

                        // An empty category text at index 0 gives catid = 1.
                        if ((string)dr[z1].Values[0] == "")
                        {
                            catid = 1;
                        }
                        else
                        {
                            // Looks up the category by the index 0 text; 0 when missing.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-1213055566 ^ -1212938152), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(397795580 ^ 397661798), (string)dr[z1].Values[0]);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                catid = (int)(drr[ResourceLookup.StringDecoder.Decode(-48739946 ^ -48332970)]);
                            }
                            else
                            {
                                catid = 0;
                            }
                            drr.Close();
                            if (catid == 0)
                            {
                                // A missing category is created with the next countcats value,
                                // which is used as catid from here on.
                                countcats++;

                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(unchecked(-1166728840 + -1336406204) ^ 1791690332), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1200956951 - -480197833 ^ -720625400), countcats);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1235947358 ^ 1236089284), (string)dr[z1].Values[0]);

                                cmd.ExecuteNonQuery();

                                catid = countcats;
                            }
                        }

                        // An empty subcategory text at index 1 gives subcatid = 1.
                        if ((string)dr[z1].Values[1] == "")
                        {
                            subcatid = 1;
                        }
                        else
                        {
                            // Matches on the text and catid together, so catid must already be
                            // final.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1256205026 ^ 1256594750), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1943950410 ^ -1943563408), (string)dr[z1].Values[1]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(660434087 ^ 660298525), catid);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                subcatid = (int)(drr[ResourceLookup.StringDecoder.Decode(-(-2075829267) ^ 2075958523)]);
                            }
                            else
                            {
                                subcatid = 0;
                            }
                            drr.Close();
                            if (subcatid == 0)
                            {
                                // A new subcategory takes the next counter value and records its
                                // catid.
                                countsubcats++;

                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(65459572 ^ 65072240), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-48739946 ^ -48335974), countsubcats);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-432258674 ^ -432375480), (string)dr[z1].Values[1]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-718121871 ^ -657612826 ^ 234486829), catid);

                                cmd.ExecuteNonQuery();

                                subcatid = countsubcats;
                            }
                        }

                        // Finds i for the index 2 text inside subcatid; 0 when no goods record
                        // matches.
                        cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(~1301863019 ^ -1302257730), TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(2039738209 ^ 2039862677), (string)dr[z1].Values[2]);
                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(344077716 ^ 344199064), subcatid);
                        drr = cmd.ExecuteReader();
                        if (drr.HasRows)
                        {
                            drr.Read();
                            // Only the first matching row is used, unboxed as int.
                            i = (int)(drr[ResourceLookup.StringDecoder.Decode(557062527 ^ 557078935)]);
                        }
                        else
                        {
                            i = 0;
                        }
                        // Closed before the Exists checks and the insert or update.
                        drr.Close();

                        // The four extra values start at their defaults (price 0, text empty,
                        // amount 0, limit 1000). Each is replaced only when the cell's ToString is
                        // non-empty, which also guards the cast that follows.
                        double extraPrice = 0d;
                        if (dr[z1].Values[6].ToString() != "")
                        {
                            extraPrice = (double)dr[z1].Values[8];
                        }
                        string extraText = "";
                        // Index 13 is the detail text.
                        if (dr[z1].Values[13].ToString() != "")
                        {
                            extraText = (string)dr[z1].Values[13];
                        }
                        double extraAmount = 0d;
                        // Index 14 is the detail amount.
                        if (dr[z1].Values[14].ToString() != "")
                        {
                            extraAmount = (double)dr[z1].Values[14];
                        }
                        // 1000 is the limit's default, and the detail tests below compare against
                        // the same 1000d, so the two must change together.
                        double extraLimit = 1000d;
                        if (dr[z1].Values[15].ToString() != "")
                        {
                            extraLimit = (double)dr[z1].Values[15];
                        }

                        // Strips the StringTools.AddHiddenChar() string from indices 4 and 10 and
                        // stores the result back, before any check or write uses them.
                        dr[z1].Values[4] = ((string)dr[z1].Values[4]).Replace(StringTools.AddHiddenChar(), "");
                        dr[z1].Values[10] = ((string)dr[z1].Values[10]).Replace(StringTools.AddHiddenChar(), "");

                        // The same ordered checks as in the fallback layout: indices 3, 4 and 10
                        // through SqlHelper.Exists, then index 10 equal to index 4. The first hit
                        // makes the row Ignored regardless of OverWrite.
                        if ((string)dr[z1].Values[3] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(1509599215 ^ 1509727487), ResourceLookup.StringDecoder.Decode(1235947358 ^ 1236087924), (string)dr[z1].Values[3], ResourceLookup.StringDecoder.Decode(2002573144 ^ 2002556848), i, true))
                        {
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[4] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(1864741901 ^ 1864601373), ResourceLookup.StringDecoder.Decode(1906787128 ^ 1906407536), (string)dr[z1].Values[4], ResourceLookup.StringDecoder.Decode(544744794 ^ 545136140), (string)dr[z1].Values[4], ResourceLookup.StringDecoder.Decode(-1615146600 ^ -1615163024), i, true))
                        {
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[10] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(-(255953718) ^ -256356390), ResourceLookup.StringDecoder.Decode(-399302954 - 1186511620 ^ -1585686374), (string)dr[z1].Values[10], ResourceLookup.StringDecoder.Decode(1795306998 - 970351388 ^ 825092492), (string)dr[z1].Values[10], ResourceLookup.StringDecoder.Decode(~1684309393 ^ -1684325754), i, true))
                        {
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[10] != "" && (string)dr[z1].Values[10] == (string)dr[z1].Values[4])
                        {
                            // Equal, non-empty indices 10 and 4: the row is ignored with no
                            // database call.
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if (i == 0)
                        {
                            // New goods record: countgoods is advanced and bound first.
                            countgoods++;

                            // Fifteen positional parameters: countgoods; indices 2, 3, 6, 7 and 9;
                            // subcatid and units; indices 4, 10, 11 and 12; the user ID; then
                            // indices 16 and 17. Indices 13 to 15 are not bound here; they reach
                            // only the detail record.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1995553145 ^ 1995963533), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1995553145 ^ 1995469179), countgoods);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(557062527 ^ 556934027), (string)dr[z1].Values[2]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-48739946 ^ -48335238), (string)dr[z1].Values[3]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(704122639 ^ 704532227), (double)dr[z1].Values[6]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-57998595 ^ -57851187), (double)dr[z1].Values[7]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1338980946 - 605021006 ^ -1943625170), (string)dr[z1].Values[9]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1235947358 ^ 1236088146), subcatid);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1138163980 + 750792835 ^ 1888552023), units);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(788694760) ^ -788842126), (string)dr[z1].Values[4]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1311981492 ^ -1312128970), (string)dr[z1].Values[10]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(2128775316 ^ 2128922634), (double)dr[z1].Values[11]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(578214095 ^ 577804295), (double)dr[z1].Values[12]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(397795580 ^ 397424062), User.CurrentUser.ID);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-887618630 ^ -887209138), (string)dr[z1].Values[16]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1082395236 + -574497481 ^ 507750029), (double)dr[z1].Values[17]);

                            cmd.ExecuteNonQuery();

                            // A detail record is written only when at least one extra value
                            // differs from its default. Example: amount 5 with price 0, empty text
                            // and limit 1000 is written; all four at their defaults is skipped,
                            // and countdetails stays unchanged.
                            if (extraPrice != 0d || extraText != "" || extraAmount != 0d || extraLimit != 1000d)
                            {
                                // The detail's parameters are countdetails, k, the countgoods
                                // value just inserted, price, amount, limit and text, in that
                                // positional order. Using countgoods ties the detail to the new
                                // goods record.
                                countdetails++;

                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(2002573144 ^ 2002427250), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1081353180 - 476099241 ^ -1557207771), countdetails);
                                // k is bound as read before the loop, the same for every detail
                                // written in this run.
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-887618630 ^ -887239760), k);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(397795580 ^ 397682942), countgoods);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1056140862 ^ -829666856 ^ 260379042), extraPrice);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(-865641174) ^ 866053860), extraAmount);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~1326570810 ^ -1326944621), extraLimit);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(633809972 ^ 633430094), extraText);

                                // Runs right after the goods insert, so a failure here marks the
                                // row Fail while the goods record already exists.
                                cmd.ExecuteNonQuery();
                            }

                            // Insert is reported after the goods record and, if needed, its detail
                            // record are both written.
                            dr[z1].AddResult = AddDBResult.Insert;
                        }
                        else
                        {
                            // Existing goods record: with OverWrite on, it is updated along with
                            // its detail; otherwise it is left alone.
                            if (OverWrite)
                            {
                                // Updates with the same fifteen row values as the insert, minus
                                // countgoods, plus i as the sixteenth and last positional
                                // parameter.
                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-1502331495 - -548412391 ^ -954067682), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-980333249 ^ -979929141), (string)dr[z1].Values[2]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-507553709 ^ -507942977), (string)dr[z1].Values[3]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1181453616 ^ -1476539812 ^ -510654624), (double)dr[z1].Values[6]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1338980946 - 605021006 ^ -1943625136), (double)dr[z1].Values[7]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(804445689 ^ 804560311), (string)dr[z1].Values[9]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(577898691 - 642021197 ^ -64246918), subcatid);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-629240126 << 2 ^ 1778126544), units);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1200956951 - -480197833 ^ -720611624), (string)dr[z1].Values[4]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1727222541 ^ 1727337335), (string)dr[z1].Values[10]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(804445689 ^ 804560231), (double)dr[z1].Values[11]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-353040539 ^ -1356246515 ^ 1171920288), (double)dr[z1].Values[12]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1210678804 ^ 1210886998), User.CurrentUser.ID);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-2019477979 ^ -2019068207), (string)dr[z1].Values[16]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(804445689 ^ 804560111), (double)dr[z1].Values[17]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-591686149 >> 5 ^ -18606931), i);

                                cmd.ExecuteNonQuery();

                                // The same default test as on the insert path; when every extra
                                // value is at its default, any stored detail is left as it is.
                                if (extraPrice != 0d || extraText != "" || extraAmount != 0d || extraLimit != 1000d)
                                {
                                    // existingId stays 0 when no detail is found for this k and i.
                                    int existingId = 0;
                                    // The command text is joined from a fixed start, k, a fixed
                                    // middle and i, rather than bound as parameters. Example: k =
                                    // 3 and i = 42 give start + "3" + middle + "42". Both are
                                    // ints, so only digits and a possible minus sign enter the
                                    // text.
                                    cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(557062527 ^ 556943847) + k.ToString() + ResourceLookup.StringDecoder.Decode(181739024 - 1621335786 ^ -1439224270) + i.ToString(), TalveBex.Common.SqlHelper.Connection);
                                    drr = cmd.ExecuteReader();
                                    if (drr.HasRows)
                                    {
                                        drr.Read();
                                        // Only the first row is read; its named column goes
                                        // through ToString and int.Parse.
                                        existingId = int.Parse(drr[ResourceLookup.StringDecoder.Decode(-1668793455 ^ -1668388181)].ToString());
                                    }
                                    drr.Close();

                                    // No detail yet: a new one is created with the next
                                    // countdetails, using k and i as the link to the existing
                                    // goods record.
                                    if (existingId == 0)
                                    {
                                        countdetails++;

                                        cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(220202139 >> 6 ^ 3328568), TalveBex.Common.SqlHelper.Connection);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~-1693524845 ^ 1693773618), countdetails);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1082395236 + -574497481 ^ 507522961), k);
                                        // Here the link is i, the record that was found, whereas
                                        // the insert path links to countgoods.
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-57998595 ^ -58012929), i);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1904157691 ^ 1903880771), extraPrice);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-507553709 ^ -507964319), extraAmount);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(181739024 - 1621335786 ^ -1439222928), extraLimit);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(2039738209 ^ 2039849755), extraText);

                                        // Adds the missing detail for the existing goods record.
                                        cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // An existing detail is updated in place with price,
                                        // amount, limit and text, and existingId as the last
                                        // positional parameter.
                                        cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-507553709 ^ -507967223), TalveBex.Common.SqlHelper.Connection);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(2067052521 ^ 2066841169), extraPrice);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1502331495 - -548412391 ^ -954067534), extraAmount);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-48739946 ^ -48364096), extraLimit);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1235947358 ^ 1236091684), extraText);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-474384287 >> 5 ^ -15202403), existingId);

                                        cmd.ExecuteNonQuery();
                                    }
                                }

                                // Reported as Update once the goods record and any detail changes
                                // have run.
                                dr[z1].AddResult = AddDBResult.Update;
                            }
                            else
                            {
                                // OverWrite off: neither the goods record nor its detail is
                                // changed.
                                dr[z1].AddResult = AddDBResult.Ignored;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Only Fail and the fixed message are kept; the loop carries on with the
                        // next row.
                        dr[z1].AddResult = AddDBResult.Fail;
                        dr[z1].Desc = ResourceLookup.StringDecoder.Decode(-82775919 ^ -82500029);
                    }
                }
            }

            // Runs after every row, since row errors are caught inside the loop.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Returns true at the end no matter how many rows failed.
            return true;
        }


        /// <summary>
        /// Handles the Inventory layout of 12 columns, following CheckData_AS. Counters and k are
        /// read first. Each valid row then resolves units, catid, subcatid and i, passes the
        /// duplicate checks, and is inserted or updated with an optional detail record. The goods
        /// record takes fewer values (indices 2, 3, 7, 4 and 8, plus ids and the user), and index 8
        /// stands where the other layouts use index 10.
        /// </summary>
        private static bool CheckData_Inventory(List<ExcelRow> dr, bool OverWrite)
        {
            // Per-row state, reassigned before each use.
            int units = 0;
            int catid = 0;
            int subcatid = 0;
            int i = 0;

            Utils.OpenConnection();
            OleDbDataReader drr;
            OleDbCommand cmd;

            // Seeds countcats; stays 0 if the query or the int cast fails.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(~-1635478810 ^ 1635606141), TalveBex.Common.SqlHelper.Connection);
            int countcats = 0;
            try
            {
                countcats = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countsubcats = 0;
            // Seeds countsubcats.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(220202139 >> 6 ^ 3322842), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countsubcats = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countgoods = 0;
            // Seeds countgoods, the number given to each new goods record and used as its detail
            // link.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(220202139 >> 6 ^ 3322934), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countgoods = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countunits = 0;
            // Seeds countunits.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-(-43812651) ^ 43692895), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countunits = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countdetails = 0;
            // Seeds countdetails.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(992096812 ^ 992475650), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countdetails = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            // k defaults to 1; a returned row replaces it through ToString and int.Parse.
            int k = 1;
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(577898691 - 642021197 ^ -64236530), TalveBex.Common.SqlHelper.Connection);
            // Runs outside a try, so if it throws, the whole method stops before the loop.
            drr = cmd.ExecuteReader();
            if (drr.HasRows)
            {
                drr.Read();
                k = int.Parse(drr[ResourceLookup.StringDecoder.Decode(547482583 ^ 547642055)].ToString());
            }
            drr.Close();

            // Results are written back onto each ExcelRow in list order.
            for (int z1 = 0; z1 < dr.Count; z1++)
            {
                // Invalid rows are skipped and keep their AddResult.
                if (dr[z1].IsValid)
                {
                    // One row's failure is contained here; records already created for it remain.
                    try
                    {
                        // Index 5 is the unit text; an empty cell gives units = 1.
                        if ((string)dr[z1].Values[5] == "")
                        {
                            units = 1;
                        }
                        else
                        {
                            // Looks up the unit by text; a missing unit gives 0.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(312910740 ^ 312514348), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1601784256 << 1 ^ 1091262888), (string)dr[z1].Values[5]);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                units = (int)(drr[ResourceLookup.StringDecoder.Decode(-(788694760) ^ -788837338)]);
                            }
                            else
                            {
                                units = 0;
                            }
                            drr.Close();
                            if (units == 0)
                            {
                                // The next countunits value is inserted with the text and reused
                                // as units.
                                countunits++;

                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(850585313 << 4 ^ 724065118), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-184286223 >> 6 ^ -3004969), countunits);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(2039738209 ^ 2039863881), (string)dr[z1].Values[5]);

                                cmd.ExecuteNonQuery();

                                units = countunits;
                            }
                        }

                        // An empty index 0 gives catid = 1.
                        if ((string)dr[z1].Values[0] == "")
                        {
                            catid = 1;
                        }
                        else
                        {
                            // Looks up the category by text; 0 when not found.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-591686149 >> 5 ^ -18618043), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1577623848 ^ -1578014654), (string)dr[z1].Values[0]);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                catid = (int)(drr[ResourceLookup.StringDecoder.Decode(-629240126 << 2 ^ 1778126280)]);
                            }
                            else
                            {
                                catid = 0;
                            }
                            drr.Close();
                            if (catid == 0)
                            {
                                // A new category takes the advanced counter value.
                                countcats++;

                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(238557825 ^ 238955617), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(-43812651) ^ 43692177), countcats);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(660434087 ^ 660298301), (string)dr[z1].Values[0]);

                                cmd.ExecuteNonQuery();

                                catid = countcats;
                            }
                        }

                        // An empty index 1 gives subcatid = 1.
                        if ((string)dr[z1].Values[1] == "")
                        {
                            subcatid = 1;
                        }
                        else
                        {
                            // Looks up the subcategory by text and catid together.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(~-1282266722 ^ 1282138557), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1200956951 - -480197833 ^ -720621964), (string)dr[z1].Values[1]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(-992298446) ^ 992178804), catid);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                subcatid = (int)(drr[ResourceLookup.StringDecoder.Decode(1372798039 ^ 1372914879)]);
                            }
                            else
                            {
                                subcatid = 0;
                            }
                            drr.Close();
                            if (subcatid == 0)
                            {
                                // A new subcategory takes the advanced counter value and stores
                                // catid.
                                countsubcats++;

                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-1200956951 - -480197833 ^ -720621642), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(255953718) ^ -256356666), countsubcats);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-980333249 ^ -979929607), (string)dr[z1].Values[1]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(-1315982152) ^ 1316388082), catid);

                                cmd.ExecuteNonQuery();

                                subcatid = countsubcats;
                            }
                        }

                        // i is the goods record matching the index 2 text in subcatid, or 0.
                        cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(~1326570810 ^ -1326966545), TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(314584299 - -1585145928 ^ 1899868103), (string)dr[z1].Values[2]);
                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1304702012 ^ 1304565296), subcatid);
                        drr = cmd.ExecuteReader();
                        if (drr.HasRows)
                        {
                            drr.Read();
                            // Only the first matching row is used; a non-int column throws into
                            // the catch.
                            i = (int)(drr[ResourceLookup.StringDecoder.Decode(-54829494 ^ -54845790)]);
                        }
                        else
                        {
                            i = 0;
                        }
                        drr.Close();

                        // Extra values come from indices 6 (price), 9 (text), 10 (amount) and 11
                        // (limit); each keeps its default when the cell's ToString is empty.
                        double extraPrice = 0d;
                        if (dr[z1].Values[6].ToString() != "")
                        {
                            extraPrice = (double)dr[z1].Values[6];
                        }
                        string extraText = "";
                        if (dr[z1].Values[9].ToString() != "")
                        {
                            extraText = (string)dr[z1].Values[9];
                        }
                        double extraAmount = 0d;
                        if (dr[z1].Values[10].ToString() != "")
                        {
                            extraAmount = (double)dr[z1].Values[10];
                        }
                        // This 1000 default must stay equal to the 1000d in the detail tests.
                        double extraLimit = 1000d;
                        if (dr[z1].Values[11].ToString() != "")
                        {
                            extraLimit = (double)dr[z1].Values[11];
                        }

                        // The hidden-character string is removed from indices 4 and 8, the two
                        // texts this layout compares.
                        dr[z1].Values[4] = ((string)dr[z1].Values[4]).Replace(StringTools.AddHiddenChar(), "");
                        dr[z1].Values[8] = ((string)dr[z1].Values[8]).Replace(StringTools.AddHiddenChar(), "");

                        // Checks in order: indices 3, 4 and 8 through SqlHelper.Exists, then index
                        // 8 equal to index 4. The first hit marks the row Ignored, even with
                        // OverWrite on.
                        if ((string)dr[z1].Values[3] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(1946183838 << 4 ^ 1073787632), ResourceLookup.StringDecoder.Decode(-860015824 ^ -860157926), (string)dr[z1].Values[3], ResourceLookup.StringDecoder.Decode(1490403112 ^ 1490419648), i, true))
                        {
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[4] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(688492454 ^ 688895158), ResourceLookup.StringDecoder.Decode(-1209019098 ^ -1209405842), (string)dr[z1].Values[4], ResourceLookup.StringDecoder.Decode(-980333249 ^ -979929495), (string)dr[z1].Values[4], ResourceLookup.StringDecoder.Decode(-54829494 ^ -54845790), i, true))
                        {
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[8] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(-1601784256 << 1 ^ 1091262352), ResourceLookup.StringDecoder.Decode(1864741901 ^ 1864601413), (string)dr[z1].Values[8], ResourceLookup.StringDecoder.Decode(-591686149 >> 5 ^ -18618375), (string)dr[z1].Values[8], ResourceLookup.StringDecoder.Decode(1392558638 ^ 1392542406), i, true))
                        {
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[8] != "" && (string)dr[z1].Values[8] == (string)dr[z1].Values[4])
                        {
                            // Equal, non-empty indices 8 and 4 are ignored without a query.
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if (i == 0)
                        {
                            // New goods record with the next countgoods value.
                            countgoods++;

                            // Nine positional parameters: countgoods; indices 2, 3 and 7; subcatid
                            // and units; indices 4 and 8; and the user ID. Indices 6 and 9 to 11
                            // are not bound here; they only feed the detail record.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(544744794 ^ 545158742), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~-1209513575 ^ 1209433700), countgoods);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(unchecked(-1166728840 + -1336406204) ^ 1791691336), (string)dr[z1].Values[2]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~1301863019 ^ -1302259080), (string)dr[z1].Values[3]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1754921188 ^ 1755297962), (string)dr[z1].Values[7]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1164102582 >> 3 ^ 145384314), subcatid);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1210678804 ^ 1211059148), units);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(312910740 ^ 312534014), (string)dr[z1].Values[4]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(905413991 ^ 1838319913 ^ 1482902580), (string)dr[z1].Values[8]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-143414494 << 2 ^ -573867574), User.CurrentUser.ID);

                            // Executed before the detail test, so the detail refers to a goods
                            // record that is already written.
                            cmd.ExecuteNonQuery();

                            // A detail record is written only when a value departs from its
                            // default. Example: limit 500 with the rest at their defaults is
                            // written.
                            if (extraPrice != 0d || extraText != "" || extraAmount != 0d || extraLimit != 1000d)
                            {
                                countdetails++;

                                // Binds countdetails, k, the new countgoods value, then price,
                                // amount, limit and text, in positional order.
                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1241654950 ^ 1241803916), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(-1315982152) ^ 1316325142), countdetails);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(660434087 ^ 660120749), k);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~1737288426 ^ -1737302761), countgoods);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1241654950 ^ 1242033950), extraPrice);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-2019573534 >> 1 ^ -1010193341), extraAmount);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(660434087 ^ 660283633), extraLimit);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-184286223 >> 6 ^ -2990987), extraText);

                                cmd.ExecuteNonQuery();
                            }

                            dr[z1].AddResult = AddDBResult.Insert;
                        }
                        else
                        {
                            // Existing record: update when OverWrite is on; otherwise report
                            // Ignored.
                            if (OverWrite)
                            {
                                // The eight row values of the insert, without countgoods, followed
                                // by i as the ninth and last parameter.
                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(850585313 << 4 ^ 724056986), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1615146600 ^ -1615008916), (string)dr[z1].Values[2]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-399302954 - 1186511620 ^ -1585685442), (string)dr[z1].Values[3]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1304702012 ^ 1304587378), (string)dr[z1].Values[7]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1457200409 + 832631838 ^ -624694007), subcatid);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-57998595 ^ -57854171), units);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1138163980 + 750792835 ^ 1888580069), (string)dr[z1].Values[4]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(-865641174) ^ 866050732), (string)dr[z1].Values[8]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1727222541 ^ 1727432271), User.CurrentUser.ID);
                                // i is bound last, selecting the record found by the lookup.
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-48739946 ^ -48660076), i);

                                cmd.ExecuteNonQuery();

                                // With every extra value at its default, an existing detail is
                                // left untouched.
                                if (extraPrice != 0d || extraText != "" || extraAmount != 0d || extraLimit != 1000d)
                                {
                                    int existingId = 0;
                                    // The text is joined from a fixed start, k, a fixed middle and
                                    // i; with k = 1 and i = 7 it ends in "1" + middle + "7".
                                    cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(unchecked(2114734919 + 1120937807) ^ -1059446258) + k.ToString() + ResourceLookup.StringDecoder.Decode(-887618630 ^ -887205202) + i.ToString(), TalveBex.Common.SqlHelper.Connection);
                                    drr = cmd.ExecuteReader();
                                    if (drr.HasRows)
                                    {
                                        drr.Read();
                                        existingId = int.Parse(drr[ResourceLookup.StringDecoder.Decode(1181453616 ^ -1476539812 ^ -510650794)].ToString());
                                    }
                                    drr.Close();

                                    // Missing detail: create one with the next countdetails,
                                    // linked by k and i; otherwise update the one found.
                                    if (existingId == 0)
                                    {
                                        countdetails++;

                                        // Decode gets the same expression as the detail insert on
                                        // CheckData_AS's update path, so both request the same
                                        // command text; the parameter order countdetails, k, i,
                                        // price, amount, limit, text matches too.
                                        cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(220202139 >> 6 ^ 3328568), TalveBex.Common.SqlHelper.Connection);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(314584299 - -1585145928 ^ 1899911533), countdetails);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-860015824 ^ -860292294), k);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~1301863019 ^ -1301877354), i);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1134295350 ^ 1134440590), extraPrice);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1163825965 - -152343581 ^ -1011856190), extraAmount);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(1717570106) ^ -1717978736), extraLimit);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1311981492 ^ -1312125898), extraText);

                                        cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // Updates the found detail with existingId bound last.
                                        cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(397795580 ^ 397652390), TalveBex.Common.SqlHelper.Connection);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1138163980 + 750792835 ^ 1888679991), extraPrice);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1304702012 ^ 1304584206), extraAmount);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(907516459 ^ -1299101734 ^ -2071948889), extraLimit);
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(164676945 ^ 165054763), extraText);
                                        // existingId is bound last and identifies the detail to
                                        // update.
                                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-980333249 ^ -980123295), existingId);

                                        cmd.ExecuteNonQuery();
                                    }
                                }

                                // Update is reported after the goods and detail writes succeed.
                                dr[z1].AddResult = AddDBResult.Update;
                            }
                            else
                            {
                                // OverWrite off: nothing is written for this record.
                                dr[z1].AddResult = AddDBResult.Ignored;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Marks Fail with the fixed message; the exception itself is not kept.
                        dr[z1].AddResult = AddDBResult.Fail;
                        dr[z1].Desc = ResourceLookup.StringDecoder.Decode(-507553709 ^ -507867519);
                    }
                }
            }

            // Closed after the loop; row errors never reach here.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Always true at this point; the outcomes are on the rows.
            return true;
        }


        /// <summary>
        /// Handles the Order layout of 11 columns, with no detail records and no k. The steps match
        /// CheckData_None, with the unit text moved to index 3 and duplicate checks on indices 6, 7
        /// and 9. The goods record is built from indices 2, 6, 5, 4, 8, 7, 9 and 10, plus ids and
        /// the user.
        /// </summary>
        private static bool CheckData_Order(List<ExcelRow> dr, bool OverWrite)
        {
            // Per-row state, reassigned before it is read.
            int units = 0;
            int catid = 0;
            int subcatid = 0;
            int i = 0;

            Utils.OpenConnection();
            OleDbDataReader drr;
            OleDbCommand cmd;

            // Seeds countcats; 0 when the query or cast fails.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-2093396776 ^ -2093016296), TalveBex.Common.SqlHelper.Connection);
            int countcats = 0;
            try
            {
                countcats = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countsubcats = 0;
            // Seeds countsubcats.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-399302954 - 1186511620 ^ -1585688394), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countsubcats = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countgoods = 0;
            // Seeds countgoods.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-432258674 ^ -432376406), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countgoods = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            int countunits = 0;
            // Seeds countunits for units created from index 3.
            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(824956187 ^ 825090415), TalveBex.Common.SqlHelper.Connection);
            try
            {
                countunits = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }

            // Results go back onto each ExcelRow, in list order.
            for (int z1 = 0; z1 < dr.Count; z1++)
            {
                // Rows with IsValid false are skipped.
                if (dr[z1].IsValid)
                {
                    // Failures stay within this row; earlier writes for it remain.
                    try
                    {
                        // In this layout index 3 is the unit text; an empty cell gives units = 1.
                        if ((string)dr[z1].Values[3] == "")
                        {
                            units = 1;
                        }
                        else
                        {
                            // Looks up the unit by the index 3 text; 0 when missing.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(557062527 ^ 556936647), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-(-1315982152) ^ 1316388448), (string)dr[z1].Values[3]);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                // The column must unbox to int, as in the other lookups.
                                units = (int)(drr[ResourceLookup.StringDecoder.Decode(unchecked(-1166728840 + -1336406204) ^ 1791690114)]);
                            }
                            else
                            {
                                units = 0;
                            }
                            drr.Close();
                            if (units == 0)
                            {
                                // A new unit takes the next countunits value and is inserted with
                                // the index 3 text.
                                countunits++;

                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-432258674 ^ -432376640), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1027794601 ^ 27624121 ^ 1021399496), countunits);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1241654950 ^ 1241781134), (string)dr[z1].Values[3]);

                                cmd.ExecuteNonQuery();

                                units = countunits;
                            }
                        }

                        // An empty index 0 gives catid = 1.
                        if ((string)dr[z1].Values[0] == "")
                        {
                            catid = 1;
                        }
                        else
                        {
                            // Looks up the category by the index 0 text.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(unchecked(1373970856 + 946051292) ^ -1974541684), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(577898691 - 642021197 ^ -64239114), (string)dr[z1].Values[0]);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                catid = (int)(drr[ResourceLookup.StringDecoder.Decode(1082395236 + -574497481 ^ 507756291)]);
                            }
                            else
                            {
                                catid = 0;
                            }
                            drr.Close();
                            if (catid == 0)
                            {
                                // A new category gets the next countcats value.
                                countcats++;

                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(~-1178151550 ^ 1178563287), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1943950410 ^ -1943539064), countcats);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(660434087 ^ 660288551), (string)dr[z1].Values[0]);

                                cmd.ExecuteNonQuery();

                                catid = countcats;
                            }
                        }

                        // An empty index 1 gives subcatid = 1.
                        if ((string)dr[z1].Values[1] == "")
                        {
                            subcatid = 1;
                        }
                        else
                        {
                            // Looks up the subcategory by text and catid.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1693748017 ^ 1693635171), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1519411866 ^ 1519801344), (string)dr[z1].Values[1]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(544744794 ^ 545160292), catid);
                            drr = cmd.ExecuteReader();
                            if (drr.HasRows)
                            {
                                drr.Read();
                                subcatid = (int)(drr[ResourceLookup.StringDecoder.Decode(992096812 ^ 992216300)]);
                            }
                            else
                            {
                                subcatid = 0;
                            }
                            drr.Close();
                            if (subcatid == 0)
                            {
                                // A new subcategory gets the next counter value and its catid.
                                countsubcats++;

                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-1163825965 - -152343581 ^ -1011852608), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-515549691 ^ -686752927 ^ 911448798), countsubcats);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1209019098 ^ -1209408580), (string)dr[z1].Values[1]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-128624522 ^ -128777912), catid);

                                cmd.ExecuteNonQuery();

                                subcatid = countsubcats;
                            }
                        }

                        // Finds i for the index 2 text within subcatid; 0 when there is no match.
                        cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(-(-2075829267) ^ 2075983651), TalveBex.Common.SqlHelper.Connection);
                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1535808538 >> 3 ^ 192374903), (string)dr[z1].Values[2]);
                        cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~1737288426 ^ -1737153873), subcatid);
                        drr = cmd.ExecuteReader();
                        if (drr.HasRows)
                        {
                            drr.Read();
                            // Only the first matching row's int is kept.
                            i = (int)(drr[ResourceLookup.StringDecoder.Decode(1304702012 ^ 1304718548)]);
                        }
                        else
                        {
                            i = 0;
                        }
                        drr.Close();

                        // The hidden-character string is removed from indices 7 and 9, which this
                        // layout checks and compares.
                        dr[z1].Values[7] = ((string)dr[z1].Values[7]).Replace(StringTools.AddHiddenChar(), "");
                        dr[z1].Values[9] = ((string)dr[z1].Values[9]).Replace(StringTools.AddHiddenChar(), "");

                        // Checks in order: indices 6, 7 and 9 through SqlHelper.Exists, then index
                        // 9 equal to index 7. The first hit gives Ignored whatever OverWrite says.
                        if ((string)dr[z1].Values[6] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(-(-19168647) ^ 19023511), ResourceLookup.StringDecoder.Decode(-(-2075829267) ^ 2075959097), (string)dr[z1].Values[6], ResourceLookup.StringDecoder.Decode(1490403112 ^ 1490419648), i, true))
                        {
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[7] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(-648113137 ^ -648499425), ResourceLookup.StringDecoder.Decode(-(-992298446) ^ 992156108), (string)dr[z1].Values[7], ResourceLookup.StringDecoder.Decode(666504599 + 907078968 ^ 1573699993), (string)dr[z1].Values[7], ResourceLookup.StringDecoder.Decode(704122639 ^ 704139239), i, true))
                        {
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[9] != "" && TalveBex.Common.SqlHelper.Exists(ResourceLookup.StringDecoder.Decode(2128775316 ^ 2128917380), ResourceLookup.StringDecoder.Decode(-(-2075829267) ^ 2075981841), (string)dr[z1].Values[9], ResourceLookup.StringDecoder.Decode(-980333249 ^ -979929495), (string)dr[z1].Values[9], ResourceLookup.StringDecoder.Decode(-(-43812651) ^ 43829187), i, true))
                        {
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)dr[z1].Values[9] != "" && (string)dr[z1].Values[9] == (string)dr[z1].Values[7])
                        {
                            // Equal, non-empty indices 9 and 7 are ignored with no query.
                            dr[z1].AddResult = AddDBResult.Ignored;
                        }
                        else if (i == 0)
                        {
                            // New goods record, numbered by the next countgoods value.
                            countgoods++;

                            // Twelve positional parameters: countgoods; indices 2, 6, 5, 4 and 8;
                            // subcatid and units; indices 7, 9 and 10; and the user ID. Index 5
                            // comes before index 4, and the double casts throw for a non-double
                            // cell.
                            cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1158182476 ^ 1158556270), TalveBex.Common.SqlHelper.Connection);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(2128775316 ^ 2128822422), countgoods);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1311981492 ^ -1312097608), (string)dr[z1].Values[2]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1943950410 ^ -1943563174), (string)dr[z1].Values[6]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(238557825 ^ 238961947), (double)dr[z1].Values[5]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-2019573534 >> 1 ^ -1010196415), (double)dr[z1].Values[4]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~-1635478810 ^ 1635593559), (string)dr[z1].Values[8]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~1737288426 ^ -1737153873), subcatid);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(65459572 ^ 65069228), units);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(314584299 - -1585145928 ^ 1899874959), (string)dr[z1].Values[7]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(925407149 ^ 1509918595 ^ 1859211348), (string)dr[z1].Values[9]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1338980946 - 605021006 ^ -1943625048), (double)dr[z1].Values[10]);
                            cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(293330172 ^ 293472702), User.CurrentUser.ID);

                            // The goods record is written before the row is marked Insert.
                            cmd.ExecuteNonQuery();

                            // Marked Insert once the command returns without error.
                            dr[z1].AddResult = AddDBResult.Insert;
                        }
                        else
                        {
                            // Existing record: OverWrite picks update or ignore.
                            if (OverWrite)
                            {
                                // The eleven row values of the insert, without countgoods, then i
                                // as the twelfth and last positional parameter.
                                cmd = new OleDbCommand(ResourceLookup.StringDecoder.Decode(1138163980 + 750792835 ^ 1888579153), TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-992284679 ^ -992160499), (string)dr[z1].Values[2]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1795306998 - 970351388 ^ 825093430), (string)dr[z1].Values[6]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1209019098 ^ -1209431364), (double)dr[z1].Values[5]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1213055566 ^ -1212908158), (double)dr[z1].Values[4]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-1081353180 - 476099241 ^ -1557305035), (string)dr[z1].Values[8]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(~-1635478810 ^ 1635605155), subcatid);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1002995642 ^ 1648365537 ^ 1502496131), units);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1372798039 ^ 1372939243), (string)dr[z1].Values[7]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(850585313 << 4 ^ 724053610), (string)dr[z1].Values[9]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(1082395236 + -574497481 ^ 507750227), (double)dr[z1].Values[10]);
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-629240126 << 2 ^ 1778380362), User.CurrentUser.ID);
                                // i is bound last and identifies the record to update.
                                cmd.Parameters.AddWithValue(ResourceLookup.StringDecoder.Decode(-353040539 ^ -1356246515 ^ 1172151658), i);

                                cmd.ExecuteNonQuery();

                                // Marked Update once the command succeeds.
                                dr[z1].AddResult = AddDBResult.Update;
                            }
                            else
                            {
                                // OverWrite off: the goods record stays as it is.
                                dr[z1].AddResult = AddDBResult.Ignored;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Marks Fail with a fixed message; the loop continues.
                        dr[z1].AddResult = AddDBResult.Fail;
                        dr[z1].Desc = ResourceLookup.StringDecoder.Decode(-(-992298446) ^ 991990556);
                    }
                }
            }

            // Closed after all rows; row errors are caught before reaching here.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Returns true at the end regardless of row outcomes.
            return true;
        }
    }
}
