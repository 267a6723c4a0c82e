/*
 * Builds two Excel import wizards and the routines that write the imported rows to an OLE DB
 * database. Each Show method describes the sheet layout with ExcelData and ExcelField objects,
 * attaches ImportBasicData or ImportDetailData as the write step, and opens ExcelImportWizardForm
 * as a modal dialog. For each valid row, the import routines resolve a parent id from the first
 * column, creating one if none matches. They then look up an existing record and either insert it
 * under the next counter number, update it when AddNew is true, or mark it ignored, storing the
 * outcome on the row. The private value helpers map cell text to stored text by exact comparison.
 * The same helpers serve as field converters and are called again inside the write commands.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Forms;
using StringDecoder = ResourceTable.StringDecoder;
using DatabaseHelper = TalveBex.Common.SqlHelper;

namespace ExcelImport
{
    /// <summary>
    /// Holds only static members and no fields. The counters and ids used by an import live in
    /// locals of that import call, so nothing carries over from one run to the next.
    /// </summary>
    internal class ExcelImportTasks
    {
        /// <summary>
        /// Sets up the basic import: a 29-column layout, 29 field definitions and ImportBasicData
        /// as the write step, then blocks on the wizard dialog. The order in which fields are added
        /// matters, because ImportBasicData reads each row's values by position, from Values[0] to
        /// Values[28].
        /// </summary>
        public static void ShowBasicImportWizard()
        {
            // The two-row string[,] is rectangular, so both rows hold 29 entries, the same count
            // as the fields added below; some cells of the second row are empty strings.
            // Arithmetic and shift operators bind tighter than ^, so each argument is evaluated as
            // (a op b) ^ c before StringDecoder.HKOaS8HwvWp receives it. unchecked lets a constant
            // that leaves the int range wrap around instead of being rejected. ImportBasicData
            // goes in as a delegate taking the row list and the AddNew flag.
            ExcelData excel = new ExcelData(new string[,]{ 
            {
                StringDecoder.HKOaS8HwvWp(152194387 - 883693512 ^ -731591433), StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -25334332), StringDecoder.HKOaS8HwvWp(211565431 ^ 211575245),
                StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188914450), StringDecoder.HKOaS8HwvWp(~-1514469474 ^ 1514667975), StringDecoder.HKOaS8HwvWp(-1087936688 ^ -1088330944),
                StringDecoder.HKOaS8HwvWp(1629455947 ^ 1629061717), StringDecoder.HKOaS8HwvWp(-207855590 ^ -207655760), StringDecoder.HKOaS8HwvWp(-595879158 ^ -596075384),
                StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1414385588), StringDecoder.HKOaS8HwvWp(1834879080 ^ 1834897412), StringDecoder.HKOaS8HwvWp(-156761445 ^ -156739419),
                StringDecoder.HKOaS8HwvWp(1614355623 ^ 1614364335), StringDecoder.HKOaS8HwvWp(1690353396 ^ 1690344658), StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1718095440),
                StringDecoder.HKOaS8HwvWp(-2024075192 ^ -2024269928), StringDecoder.HKOaS8HwvWp(208808488 + -1187002507 ^ -978127243), StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1718095380),
                StringDecoder.HKOaS8HwvWp(755232700 + -688670155 ^ 66553883), StringDecoder.HKOaS8HwvWp(1490970409 >> 3 ^ 186172521), StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721052884),
                StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -11586796), StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820854646), StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870482259),
                StringDecoder.HKOaS8HwvWp(-1371878556 ^ -1371746536), StringDecoder.HKOaS8HwvWp(663566561 ^ 663629969), StringDecoder.HKOaS8HwvWp(-488207197 ^ -488274911),
                StringDecoder.HKOaS8HwvWp(1834879080 ^ 1834815256), StringDecoder.HKOaS8HwvWp(-1386309512 ^ -1386701596)
            },
            {
                StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501657489), StringDecoder.HKOaS8HwvWp(95321209 ^ 95315939), StringDecoder.HKOaS8HwvWp(994229886 + 962912358 ^ 1956747814),
                StringDecoder.HKOaS8HwvWp(1342075564 >> 2 ^ 335124581), StringDecoder.HKOaS8HwvWp(1025946125 - -249567071 ^ 1275121072), StringDecoder.HKOaS8HwvWp(1490970409 >> 3 ^ 186187097),
                StringDecoder.HKOaS8HwvWp(-450765353 ^ -450373327), StringDecoder.HKOaS8HwvWp(unchecked(-245874988 - 2123178141) ^ 1925907923), StringDecoder.HKOaS8HwvWp(-554021601 ^ -553891359),
                StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74806506), StringDecoder.HKOaS8HwvWp(1060613320 ^ 1060219380), StringDecoder.HKOaS8HwvWp(702210279 ^ 702342579),
                StringDecoder.HKOaS8HwvWp(495458730 + -794329219 ^ -299262725), StringDecoder.HKOaS8HwvWp(1391351541 ^ 1390957313), StringDecoder.HKOaS8HwvWp(419068403 ^ 419201011),
                StringDecoder.HKOaS8HwvWp(310797584 ^ 310403854), StringDecoder.HKOaS8HwvWp(957431639 ^ 957823253), StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677608720),
                StringDecoder.HKOaS8HwvWp(-156761445 ^ -156367847), "", StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1720725458),
                StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1982696735), StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105258883), StringDecoder.HKOaS8HwvWp(-1727886649 + 447214954 ^ -1280538999),
                StringDecoder.HKOaS8HwvWp(~-1350125894 ^ 1350520711), StringDecoder.HKOaS8HwvWp(570787628 ^ 570655182), "",
                StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677654865), StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335830809)
            }
        }, ImportBasicData);

            // Each ExcelField gets a text, a flag, a second text, an optional converter, a data
            // type and a final text. The add order sets the position, so this field is position 0,
            // the value ImportBasicData reads as Values[0] to resolve the parent id.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703298548), true, "", null, ExcelDataType.String, ""));
            // Positions 1 and 2 are the only basic fields built with false as the flag, and both
            // carry a non-empty second text and no converter. Position 1 is the value
            // ImportBasicData uses for its first record lookup.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(957431639 ^ 957597589), false, StringDecoder.HKOaS8HwvWp(-531560027 ^ -531165521), null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-930041975 ^ -930024141), false, StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1738417170), null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(162289089 + -1626430541 ^ -1464336306), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(495458730 + -794329219 ^ -299065727), true, "", null, ExcelDataType.String, ""));
            // Position 5 uses JinsValue as its converter, and ImportBasicData also passes
            // Values[5] through JinsValue before writing it, so editing that mapping affects both
            // the field definition and the stored value.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-156761445 ^ -156367221), true, StringDecoder.HKOaS8HwvWp(1523442357 - 605116873 ^ 918196110), new Func<string, object>(JinsValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(980199043 ^ 980396585), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097289960), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1414074215 + 1696736951 ^ 282726610), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13326418), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677239757), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(994229886 + 962912358 ^ 1957151962), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(1799661016 ^ 1799653328), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1718299598), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(381488497 ^ 381553353), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-851405128 ^ -851209880), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-65964305 << 5 ^ -2110924280), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-450765353 ^ -450700757), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(~2030426399 ^ -2030434550), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(940525906 ^ 940327390), true, "", null, ExcelDataType.String, ""));
            // Position 20 pairs with YesNoValue, matching the YesNoValue(Values[20]) argument in
            // both write commands of ImportBasicData.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-342573944 ^ -342377710), true, StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1077430922), new Func<string, object>(YesNoValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(663566561 ^ 663629987), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(~-833993323 ^ 833863236), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 888310406), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(~-833993323 ^ 833863190), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-478606697 ^ -478543129), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-820605490 + 52762145 ^ -768038035), true, "", null, ExcelDataType.String, ""));
            // Position 27 pairs with DisabledValue, matching DisabledValue(Values[27]) in
            // ImportBasicData; the last field, position 28, is written as plain text.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1371878556 ^ -1371943916), true, StringDecoder.HKOaS8HwvWp(-488207197 ^ -488602429), new Func<string, object>(DisabledValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-194793891 ^ -194663743), true, "", null, ExcelDataType.String, ""));

            // The form receives the fully built ExcelData, so every field has to be added before
            // this point for the wizard to see it.
            ExcelImportWizardForm importForm = new ExcelImportWizardForm(excel);

            // ShowDialog is modal in Windows Forms, so this method returns only after the wizard
            // window closes; its DialogResult is not examined.
            importForm.ShowDialog();
        }

        /// <summary>
        /// Same pattern as ShowBasicImportWizard but with 53 columns and 53 fields, wired to
        /// ImportDetailData, which reads Values[0] through Values[52].
        /// </summary>
        public static void ShowDetailImportWizard()
        {
            // Both rows of this rectangular array hold 53 entries, matching the 53 fields added
            // after it; several cells of the second row are empty strings.
            ExcelData excel = new ExcelData(new string[,]{ 
            {
                StringDecoder.HKOaS8HwvWp(1430948041 ^ 1430811061), StringDecoder.HKOaS8HwvWp(-1215177017 ^ -1215093243), StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335457117),
                StringDecoder.HKOaS8HwvWp(1618860084 ^ 1618944270), StringDecoder.HKOaS8HwvWp(-2007176862 ^ -2006978876), StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870153495),
                StringDecoder.HKOaS8HwvWp(-649552140 ^ -649357610), StringDecoder.HKOaS8HwvWp(980199043 ^ 980066963), StringDecoder.HKOaS8HwvWp(1555969614 ^ 1555578518),
                StringDecoder.HKOaS8HwvWp(-1518796367 ^ -1518401215), StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -11771450), StringDecoder.HKOaS8HwvWp(755232700 + -688670155 ^ 66364763),
                StringDecoder.HKOaS8HwvWp(1284186864 ^ 1283990898), StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 91678695), StringDecoder.HKOaS8HwvWp(1834879080 ^ 1834898006),
                StringDecoder.HKOaS8HwvWp(-1823685604 + 45748547 ^ -1777955533), StringDecoder.HKOaS8HwvWp(~-1514469474 ^ 1514664191), StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13326140),
                StringDecoder.HKOaS8HwvWp(-194793891 ^ -194992415), StringDecoder.HKOaS8HwvWp(162289089 + -1626430541 ^ -1464160750), StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -93082747),
                StringDecoder.HKOaS8HwvWp(-267632947 ^ -1287520654 ^ 1129236741), StringDecoder.HKOaS8HwvWp(-531560027 ^ -531169109), StringDecoder.HKOaS8HwvWp(-820605490 + 52762145 ^ -768039873),
                StringDecoder.HKOaS8HwvWp(249655073 + -943015329 ^ -693162392), StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450779004), StringDecoder.HKOaS8HwvWp(-123297023 ^ -123362051),
                StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1738273546), StringDecoder.HKOaS8HwvWp(957431639 ^ 957822565), StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721049542),
                StringDecoder.HKOaS8HwvWp(-739517272 ^ -739714254), StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2049285298), StringDecoder.HKOaS8HwvWp(702210279 ^ 702342345),
                StringDecoder.HKOaS8HwvWp(-1325735435 ^ -1325603421), StringDecoder.HKOaS8HwvWp(2047597494 + -1000870021 ^ 1046859597), StringDecoder.HKOaS8HwvWp(-207855590 ^ -207656854),
                StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114036143), StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -11587554), StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677412768),
                StringDecoder.HKOaS8HwvWp(-125250193 << 3 ^ -1002069436), StringDecoder.HKOaS8HwvWp(1799661016 ^ 1799859338), StringDecoder.HKOaS8HwvWp(691982212 ^ 691914466),
                StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870153347), StringDecoder.HKOaS8HwvWp(~-1514469474 ^ 1514664385), StringDecoder.HKOaS8HwvWp(~-1514469474 ^ 1514664377),
                StringDecoder.HKOaS8HwvWp(-1215177017 ^ -1215113421), StringDecoder.HKOaS8HwvWp(-2095057594 - -1590118812 ^ -505137982), StringDecoder.HKOaS8HwvWp(317059597 - -773223325 ^ 1090482078),
                StringDecoder.HKOaS8HwvWp(152194387 - 883693512 ^ -731562021), StringDecoder.HKOaS8HwvWp(~2030426399 ^ -2030490480), StringDecoder.HKOaS8HwvWp(152194387 - 883693512 ^ -731565317),
                StringDecoder.HKOaS8HwvWp(-478606697 ^ -478212597), StringDecoder.HKOaS8HwvWp(1430948041 ^ 1431077263)
            },
            {
                StringDecoder.HKOaS8HwvWp(1391351541 ^ 1390960551), StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -93275893), StringDecoder.HKOaS8HwvWp(894429186 >> 2 ^ 223739586),
                StringDecoder.HKOaS8HwvWp(638436014 ^ 638305888), StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42083186), StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820851262),
                StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -11914712), StringDecoder.HKOaS8HwvWp(-123297023 ^ -123366723), StringDecoder.HKOaS8HwvWp(1690353396 ^ 1690744702),
                StringDecoder.HKOaS8HwvWp(1284186864 ^ 1284189100), StringDecoder.HKOaS8HwvWp(-488207197 ^ -488204473), StringDecoder.HKOaS8HwvWp(-820605490 + 52762145 ^ -767838191),
                StringDecoder.HKOaS8HwvWp(317059597 - -773223325 ^ 1090289230), StringDecoder.HKOaS8HwvWp(-739517272 ^ -739386960), StringDecoder.HKOaS8HwvWp(1589814297 ^ 1589944653),
                StringDecoder.HKOaS8HwvWp(~-833993323 ^ 833863510), StringDecoder.HKOaS8HwvWp(95321209 ^ 94926319), StringDecoder.HKOaS8HwvWp(-2046649012 ^ -2046520086),
                StringDecoder.HKOaS8HwvWp(-851405128 ^ -851009680), StringDecoder.HKOaS8HwvWp(381488497 ^ 381355173), StringDecoder.HKOaS8HwvWp(37177696 << 2 ^ 148581490),
                StringDecoder.HKOaS8HwvWp(755232700 + -688670155 ^ 66167803), StringDecoder.HKOaS8HwvWp(826220229 ^ 825825477), StringDecoder.HKOaS8HwvWp(1523442357 - 605116873 ^ 918195954),
                StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450978610), StringDecoder.HKOaS8HwvWp(-1215177017 ^ -1214786351), StringDecoder.HKOaS8HwvWp(1799661016 ^ 1799529364),
                StringDecoder.HKOaS8HwvWp(-1371878556 ^ -1371750066), StringDecoder.HKOaS8HwvWp(unchecked(1709905429 + 1494996705) ^ -1090145160), "",
                StringDecoder.HKOaS8HwvWp(-207855590 ^ -207985022), StringDecoder.HKOaS8HwvWp(-2046649012 ^ -2046518300), StringDecoder.HKOaS8HwvWp(-488207197 ^ -488185629),
                StringDecoder.HKOaS8HwvWp(37177696 << 2 ^ 148579128), StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42082672), StringDecoder.HKOaS8HwvWp(-1727886649 + 447214954 ^ -1280538925),
                "", StringDecoder.HKOaS8HwvWp(1060613320 ^ 1060218510), StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1414054510),
                StringDecoder.HKOaS8HwvWp(208808488 + -1187002507 ^ -977798157), StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1738396674), StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992459103),
                StringDecoder.HKOaS8HwvWp(-125250193 << 3 ^ -1002397438), StringDecoder.HKOaS8HwvWp(211565431 ^ 211431929), StringDecoder.HKOaS8HwvWp(957431639 ^ 957437973),
                StringDecoder.HKOaS8HwvWp(1690353396 ^ 1690743894), "", StringDecoder.HKOaS8HwvWp(-267632947 ^ -1287520654 ^ 1129171427),
                StringDecoder.HKOaS8HwvWp(294222915 ^ 294614659), "", StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -25586698),
                StringDecoder.HKOaS8HwvWp(1917088383 ^ 1916957825), ""
            }
        }, ImportDetailData);

            // Positions follow the add order here as well, so this is position 0, the parent
            // value. The next three fields are the only detail fields built with the false flag,
            // and each has a non-empty second text and no converter.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(208808488 + -1187002507 ^ -978122527), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(800353265 ^ 1456707485 ^ 2036663470), false, StringDecoder.HKOaS8HwvWp(671275364 ^ 671407726), null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(1618860084 ^ 1618838158), false, StringDecoder.HKOaS8HwvWp(-554021601 ^ -553665555), null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(95321209 ^ 95192387), false, StringDecoder.HKOaS8HwvWp(-1886918529 ^ -1887297907), null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501460121), true, "", null, ExcelDataType.String, ""));
            // Position 5 uses JinsValue, the same converter as in the basic layout, and
            // ImportDetailData again applies it to Values[5] when writing.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(691982212 ^ 691587988), true, StringDecoder.HKOaS8HwvWp(~1203905020 ^ -1204038437), new Func<string, object>(JinsValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -25388628), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097289960), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(957431639 ^ 957495509), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1371878556 ^ -1371943704), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501281619), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239750291), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1176358368), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74480084), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(2047597494 + -1000870021 ^ 1046856255), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992270797), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(148468104 ^ 148534880), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188862936), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 888450874), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(269810889 ^ 269678075), true, "", null, ExcelDataType.String, ""));
            // Positions 20, 21 and 22 carry QbolDoHamm, naw3iaAwaqqa and SoubatValue, matching the
            // converted Values[20], Values[21] and Values[22] in both write commands of
            // ImportDetailData.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1221519828 ^ -1221124364), true, StringDecoder.HKOaS8HwvWp(1834879080 ^ 1834484524), new Func<string, object>(QbolDoHamm), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(663566561 ^ 663433233), true, StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870480573), new Func<string, object>(naw3iaAwaqqa), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1269283694), true, StringDecoder.HKOaS8HwvWp(1391351541 ^ 1390959319), new Func<string, object>(SoubatValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1325735435 ^ -1325799145), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1518796367 ^ -1518728947), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1077811766), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-554021601 ^ -554088681), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1414381868), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1718091858), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(419068403 ^ 419000703), true, "", null, ExcelDataType.String, ""));
            // Position 30 pairs with YesNoValue, as Values[30] does in the detail insert and
            // update.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-554021601 ^ -554087803), true, StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1268954154), new Func<string, object>(YesNoValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870153543), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1414056982), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649517784), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1823685604 + 45748547 ^ -1778331357), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-125250193 << 3 ^ -1002069240), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -93083117), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-820605490 + 52762145 ^ -768038745), true, "", null, ExcelDataType.String, ""));
            // Position 38 is the first of three fields declared as ExcelDataType.Date.
            // ImportDetailData casts Values[38] to DateTime, so a non-empty value here that is not
            // a DateTime makes that row fail.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1215177017 ^ -1215113669), true, StringDecoder.HKOaS8HwvWp(1176243283 ^ 1176109397), null, ExcelDataType.Date, ""));
            // Positions 39 and 41 to 45 each have their own mapping helper, and ImportDetailData
            // applies each helper to the value with the same index, in this order.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-820605490 + 52762145 ^ -768038189), true, StringDecoder.HKOaS8HwvWp(1060613320 ^ 1060217276), new Func<string, object>(KdqasValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74479780), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-267632947 ^ -1287520654 ^ 1129236953), true, StringDecoder.HKOaS8HwvWp(-1386309512 ^ -1386703476), new Func<string, object>(PaperTypeValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1215587753 + -328862741 ^ -1544386620), true, StringDecoder.HKOaS8HwvWp(1690353396 ^ 1690742912), new Func<string, object>(ProgramValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(249655073 + -943015329 ^ -693166048), true, StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1530257262), new Func<string, object>(StudentStatusValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-307476192 >> 3 ^ -38371076), true, StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239630169), new Func<string, object>(AreaTypeValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1414074215 + 1696736951 ^ 282730148), true, StringDecoder.HKOaS8HwvWp(~-1514469474 ^ 1514338179), new Func<string, object>(EducationValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-649552140 ^ -649358124), true, "", null, ExcelDataType.String, ""));
            // Position 47 reuses naw3iaAwaqqa, the same integer normalisation as position 21.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-930041975 ^ -929847875), true, StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1268955208), new Func<string, object>(naw3iaAwaqqa), ExcelDataType.String, ""));
            // Positions 48 and 49 are the other two Date fields; ImportDetailData turns them into
            // secondDate and thirdDate under the same rule as position 38.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(-1823685604 + 45748547 ^ -1778000113), true, StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820852318), null, ExcelDataType.Date, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(~-1572540752 ^ 1572346687), true, StringDecoder.HKOaS8HwvWp(-930041975 ^ -929652081), null, ExcelDataType.Date, ""));
            // Position 50 uses DisabledValue; the two fields after it, positions 51 and 52, are
            // written without conversion.
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(638436014 ^ 638502366), true, StringDecoder.HKOaS8HwvWp(-488207197 ^ -488602429), new Func<string, object>(DisabledValue), ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(162289089 + -1626430541 ^ -1464009240), true, "", null, ExcelDataType.String, ""));
            excel.Fields.Add(new ExcelField(StringDecoder.HKOaS8HwvWp(671275364 ^ 671404066), true, "", null, ExcelDataType.String, ""));

            // The detail layout is handed to the same wizard form class as the basic one; only the
            // columns, fields and callback differ.
            ExcelImportWizardForm importForm = new ExcelImportWizardForm(excel);

            // Modal like the basic wizard, so the method returns once the dialog is closed.
            importForm.ShowDialog();
        }
        /// <summary>
        /// Writes each valid row of the basic layout to the database. For every row it resolves a
        /// parent id from Values[0] and looks for an existing record. It then inserts the row with
        /// the next counter number, updates the match when AddNew is true, or marks it Ignored. An
        /// exception inside a row marks only that row as Fail, so later rows still run.
        /// </summary>
        static bool ImportBasicData(List<ExcelRow> Data, bool AddNew)
        {
            // id and pid are shared across loop iterations. id is reset for each row below, and
            // pid is assigned on every path before it is used.
            int id = 0;
            int pid = 0;

            // Every command below runs on TalveBex.Common.SqlHelper.Connection, and that
            // connection is closed after the loop.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader reader;

            // count seeds the numbers given to new records: it starts from the scalar result and
            // goes up by one before each insert, so a result of 40 makes the first inserted record
            // 41 and the next 42. Any exception, including a failed (int) cast when the result is
            // DBNull, leaves it at 0.
            int count = 0;
            OleDbCommand countCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(-2007176862 ^ -2007303720), TalveBex.Common.SqlHelper.Connection);
            try
            { count = (int)countCommand.ExecuteScalar(); } catch { }

            // pidCount does the same for parent records: a scalar result of 7 gives the first
            // parent created in this run the number 8. If the query or the cast fails, it starts
            // at 0.
            int pidCount = 0;
            OleDbCommand pidCountCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(208808488 + -1187002507 ^ -977805157), TalveBex.Common.SqlHelper.Connection);
            try
            { pidCount = (int)pidCountCommand.ExecuteScalar(); } catch { }

            // Rows are handled in list order and share the two counters, so the numbers assigned
            // depend on that order.
            for (int i = 0; i < Data.Count; i++)
            {
                // Rows whose IsValid is false are skipped and keep whatever AddResult they already
                // had.
                if (Data[i].IsValid)
                {
                    // The lookups below only assign id when they find a row, so without this reset
                    // a previous row's id would turn this row into an update.
                    id = 0;
                    try
                    {
                        // Each value is cast with (string), so a cell holding anything other than
                        // a string or null throws InvalidCastException and the row ends in the
                        // catch as Fail. A null value does not equal "" and so takes the lookup
                        // branch.
                        if ((string)Data[i].Values[0] == "")
                        {
                            // An empty first column links the record to parent 1 without querying
                            // for or creating a parent.
                            pid = 1;
                        }
                        else
                        {
                            // OLE DB placeholders are positional, so parameters have to be added
                            // in the order their "?" marks appear in the command text. Here the
                            // single parameter is the first-column text.
                            OleDbCommand pidCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(-675668922 << 3 ^ -1109986474), TalveBex.Common.SqlHelper.Connection);
                            pidCommand.Parameters.AddWithValue("?", (string)Data[i].Values[0]);
                            reader = pidCommand.ExecuteReader();

                            // Only the first returned row is used, and the column read from it
                            // must hold an int or the cast throws and fails the row.
                            if (reader.HasRows)
                            {
                                reader.Read();
                                pid = (int)reader[StringDecoder.HKOaS8HwvWp(-1386309512 ^ -1386332680)];
                            }
                            else
                            {
                                // No matching parent gives 0, which triggers the creation step
                                // below.
                                pid = 0;
                            }
                            // The reader is closed before any other command runs on the same
                            // connection.
                            reader.Close();

                            if (pid == 0)
                            {
                                // The counter is raised before the insert, so if the insert
                                // throws, that number is still used up and the next new parent
                                // takes the one after it.
                                pidCount += 1;
                                pidCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(-1637515646 ^ -1637651280), TalveBex.Common.SqlHelper.Connection);
                                pidCommand.Parameters.AddWithValue("?", pidCount);
                                pidCommand.Parameters.AddWithValue("?", (string)Data[i].Values[0]);
                                // The third value is the constant 1 here, while ImportDetailData
                                // passes 2 in the same position.
                                pidCommand.Parameters.AddWithValue("?", 1);
                                pidCommand.ExecuteNonQuery();
                                // The new parent's id comes from the local counter and is not read
                                // back from the database.
                                pid = pidCount;
                            }
                        }

                        // The first record lookup uses Values[1] alone.
                        OleDbCommand idCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(-1215587753 + -328862741 ^ -1544053298), TalveBex.Common.SqlHelper.Connection);
                        idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[1]);
                        reader = idCommand.ExecuteReader();

                        if (reader.HasRows)
                        {
                            reader.Read();
                            // Same rule as the parent lookup: the column must hold an int or the
                            // row fails.
                            id = (int)reader[StringDecoder.HKOaS8HwvWp(-1414074215 + 1696736951 ^ 282653056)];
                        }

                        reader.Close();

                        // This step exists only in the basic import. When Values[1] finds nothing,
                        // a second lookup tries Values[2], Values[3] and Values[6] together, in
                        // that parameter order. ImportDetailData has no such fallback.
                        if (id == 0)
                        {
                            idCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(-123297023 ^ -123685107), TalveBex.Common.SqlHelper.Connection);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[2]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[3]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[6]);
                            reader = idCommand.ExecuteReader();

                            if (reader.HasRows)
                            {
                                reader.Read();
                                // Again only the first returned row counts, and the column has to
                                // be an int.
                                id = (int)reader[StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42320254)];
                            }
                            reader.Close(); 
                        }

                        // Still 0 after both lookups means the row is new and gets inserted.
                        if (id == 0)
                        {
                            count += 1;
                            // The parameter order must follow the placeholders in the command
                            // text. The new number comes first, then row values in a fixed,
                            // non-sequential order of indices: 2, 7, 6, 8, 9, 19, then pid, then
                            // index 5 through JinsValue, and so on. Moving any AddWithValue call
                            // shifts every later value into another column.
                            idCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(unchecked(-245874988 - 2123178141) ^ 1926040429), TalveBex.Common.SqlHelper.Connection);
                            // count was raised just before, so this number is one more than the
                            // previous insert in this run.
                            idCommand.Parameters.AddWithValue("?", count);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[2]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[7]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[6]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[8]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[9]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[19]);
                            // pid sits between the raw values and the converted Values[5]; for an
                            // empty first column it is 1.
                            idCommand.Parameters.AddWithValue("?", pid);
                            // JinsValue turns the cell text into the stored text, giving "" for
                            // anything it does not recognise.
                            idCommand.Parameters.AddWithValue("?", JinsValue((string)Data[i].Values[5]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[11]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[12]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[13]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[18]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[10]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[16]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[14]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[15]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[17]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[1]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[3]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[4]);
                            // Two fixed texts and eight empty strings fill positions that no sheet
                            // column supplies.
                            idCommand.Parameters.AddWithValue("?", StringDecoder.HKOaS8HwvWp(671275364 ^ 671404270));
                            idCommand.Parameters.AddWithValue("?", StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992466753));
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            // The id of User.CurrentUser is stored with every inserted or updated
                            // record.
                            idCommand.Parameters.AddWithValue("?", User.CurrentUser.ID);
                            // YesNoValue maps Values[20] to one of two texts; anything other than
                            // its two accepted inputs gets the second text.
                            idCommand.Parameters.AddWithValue("?", YesNoValue((string)Data[i].Values[20]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[21]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[22]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[23]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[24]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[25]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[26]);
                            // Values[27] goes through DisabledValue, and Values[28] after it is
                            // passed unchanged as the last value.
                            idCommand.Parameters.AddWithValue("?", DisabledValue((string)Data[i].Values[27]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[28]);
                            idCommand.ExecuteNonQuery();

                            // AddResult is set only after ExecuteNonQuery returns, so an insert
                            // that throws leaves the row marked Fail by the catch instead.
                            Data[i].AddResult = AddDBResult.Insert;
                        }
                        else if (AddNew)
                        {
                            // The update sends the same 40 values in the same order as the insert,
                            // without the leading number, and adds id as the last parameter, so
                            // id's placeholder must come last in the command text. The two fixed
                            // texts come from their own StringDecoder.HKOaS8HwvWp calls.
                            idCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(-478606697 ^ -478204355), TalveBex.Common.SqlHelper.Connection);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[2]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[7]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[6]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[8]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[9]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[19]);
                            idCommand.Parameters.AddWithValue("?", pid);
                            idCommand.Parameters.AddWithValue("?", JinsValue((string)Data[i].Values[5]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[11]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[12]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[13]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[18]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[10]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[16]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[14]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[15]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[17]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[1]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[3]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[4]);
                            idCommand.Parameters.AddWithValue("?", StringDecoder.HKOaS8HwvWp(-123297023 ^ -123688309));
                            idCommand.Parameters.AddWithValue("?", StringDecoder.HKOaS8HwvWp(unchecked(1709905429 + 1494996705) ^ -1090067030));
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", "");
                            idCommand.Parameters.AddWithValue("?", User.CurrentUser.ID);
                            idCommand.Parameters.AddWithValue("?", YesNoValue((string)Data[i].Values[20]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[21]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[22]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[23]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[24]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[25]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[26]);
                            idCommand.Parameters.AddWithValue("?", DisabledValue((string)Data[i].Values[27]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[28]);
                            // id is the record matched by either the Values[1] lookup or the
                            // three-value fallback.
                            idCommand.Parameters.AddWithValue("?", id);
                            idCommand.ExecuteNonQuery();

                            // With AddNew true, an existing match is overwritten with the sheet's
                            // values.
                            Data[i].AddResult = AddDBResult.Update;
                        } else
                        {
                            // With AddNew false, an existing match is left as it is and nothing is
                            // written for this row.
                            Data[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from the lookups, casts or commands lands here. The row
                        // gets Fail and a fixed description, and the loop continues with the next
                        // row.
                        Data[i].AddResult = AddDBResult.Fail;
                        Data[i].Desc = StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 91480163);
                    }
                }
            }

            // This close is reached only if the loop finishes; the per-row catch keeps command
            // failures from skipping it.
            TalveBex.Common.SqlHelper.Connection.Close();
            // The method returns true whatever the per-row outcomes, so callers have to read
            // AddResult on each row to learn what happened.
            return true;
        }
        /// <summary>
        /// Counterpart of ImportBasicData for the 53-value detail layout, using the same parent
        /// resolution, counters and insert, update or ignore choice. It differs in three ways: it
        /// looks records up by Values[1] only, it creates parents with 2 as the third value, and it
        /// normalises three date columns before writing.
        /// </summary>
        static bool ImportDetailData(List<ExcelRow> Data, bool AddNew)
        {
            int id = 0;
            int pid = 0;

            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader reader;

            // Seeded and advanced as in ImportBasicData, but from this method's own scalar query;
            // a failure leaves it at 0.
            int count = 0;
            OleDbCommand countCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(-1727886649 + 447214954 ^ -1280528599), TalveBex.Common.SqlHelper.Connection);
            try
            { count = (int)countCommand.ExecuteScalar(); } catch { }

            // Parent counter, seeded from its own query and raised before each parent insert, as
            // in ImportBasicData.
            int pidCount = 0;
            OleDbCommand pidCountCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870487043), TalveBex.Common.SqlHelper.Connection);
            try
            { pidCount = (int)pidCountCommand.ExecuteScalar(); } catch { }

            for (int i = 0; i < Data.Count; i++)
            {
                if (Data[i].IsValid)
                {
                    // Reset for each row for the same reason as in ImportBasicData: the lookup
                    // only assigns id when it finds a match.
                    id = 0;
                    try
                    {
                        // An empty first column means parent 1. A cell that is not a string or
                        // null fails the row at this cast.
                        if ((string)Data[i].Values[0] == "")
                        {
                            pid = 1;
                        }
                        else
                        {
                            // One positional parameter, the first-column text.
                            OleDbCommand pidCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(671275364 ^ 671401986), TalveBex.Common.SqlHelper.Connection);
                            pidCommand.Parameters.AddWithValue("?", (string)Data[i].Values[0]);
                            reader = pidCommand.ExecuteReader();

                            if (reader.HasRows)
                            {
                                reader.Read();
                                // Only the first row is read, and the column must hold an int.
                                pid = (int)reader[StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1249006235)];
                            }
                            else
                            {
                                pid = 0;
                            }
                            reader.Close();

                            // A missing parent is created under the next pidCount number, which
                            // stays used up even if the insert throws.
                            if (pid == 0)
                            {
                                pidCount += 1;
                                pidCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(994229886 + 962912358 ^ 1956744406), TalveBex.Common.SqlHelper.Connection);
                                pidCommand.Parameters.AddWithValue("?", pidCount);
                                pidCommand.Parameters.AddWithValue("?", (string)Data[i].Values[0]);
                                // The third value is 2, where ImportBasicData passes 1.
                                pidCommand.Parameters.AddWithValue("?", 2);
                                pidCommand.ExecuteNonQuery();
                                pid = pidCount;
                            }
                        }

                        // There is no fallback lookup here: if Values[1] finds nothing, the row is
                        // inserted as a new record.
                        OleDbCommand idCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(-1371878556 ^ -1371741184), TalveBex.Common.SqlHelper.Connection);
                        idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[1]);
                        reader = idCommand.ExecuteReader();

                        if (reader.HasRows)
                        {
                            reader.Read();
                            id = (int)reader[StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -11922254)];
                        }

                        // The reader is closed before the date handling and the write command use
                        // the connection.
                        reader.Close();

                        // Each of the three dates keeps the default built here unless the cell's
                        // ToString() is non-empty and the cell, cast to DateTime, differs from
                        // DateTime.Today. A cell holding today at midnight is stored as the
                        // default, but today with a time of day is kept, since DateTime equality
                        // compares the full value. A null cell throws at ToString() and a
                        // non-empty non-DateTime value throws at the cast, so both fail the row.
                        DateTime firstDate = new DateTime(1900, 1, 1);
                        if (Data[i].Values[38].ToString() != "" && (DateTime)Data[i].Values[38] != DateTime.Today)
                        {
                            firstDate = (DateTime)Data[i].Values[38];
                        }
                        // Same rule applied to Values[48].
                        DateTime secondDate = new DateTime(1900, 1, 1);
                        if (Data[i].Values[48].ToString() != "" && (DateTime)Data[i].Values[48] != DateTime.Today)
                        {
                            secondDate = (DateTime)Data[i].Values[48];
                        }
                        // Same rule applied to Values[49].
                        DateTime thirdDate = new DateTime(1900, 1, 1);
                        if (Data[i].Values[49].ToString() != "" && (DateTime)Data[i].Values[49] != DateTime.Today)
                        {
                            thirdDate = (DateTime)Data[i].Values[49];
                        }

                        // No match by Values[1] means insert, with count raised first as in the
                        // basic import.
                        if (id == 0)
                        {
                            count += 1;
                            // The placeholder order starts with the number, followed by the row
                            // values in this fixed order. Indices 5, 20, 21, 22, 30, 39, 41 to 45,
                            // 47 and 50 go through converters. The three normalised dates take the
                            // places of indices 38, 48 and 49.
                            idCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(2043916421 ^ 2044043133), TalveBex.Common.SqlHelper.Connection);
                            idCommand.Parameters.AddWithValue("?", count);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[2]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[7]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[6]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[8]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[9]);
                            // Values[29] is sent in the slot where the basic import sends
                            // Values[19]; in this layout Values[19] is sent later, after
                            // Values[25].
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[29]);
                            idCommand.Parameters.AddWithValue("?", pid);
                            idCommand.Parameters.AddWithValue("?", JinsValue((string)Data[i].Values[5]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[11]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[12]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[13]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[18]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[10]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[16]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[14]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[15]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[17]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[1]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[3]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[4]);
                            // QbolDoHamm gives one of two texts for Values[20]. naw3iaAwaqqa gives
                            // the integer text of Values[21], or "0" when it does not parse.
                            idCommand.Parameters.AddWithValue("?", QbolDoHamm((string)Data[i].Values[20]));
                            idCommand.Parameters.AddWithValue("?", naw3iaAwaqqa((string)Data[i].Values[21]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[26]);
                            idCommand.Parameters.AddWithValue("?", SoubatValue((string)Data[i].Values[22]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[23]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[24]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[25]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[19]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[27]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[28]);
                            // The current user's id, in the same role as in the basic import.
                            idCommand.Parameters.AddWithValue("?", User.CurrentUser.ID);
                            idCommand.Parameters.AddWithValue("?", YesNoValue((string)Data[i].Values[30]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[31]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[32]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[33]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[34]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[35]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[36]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[37]);
                            // firstDate replaces the raw Values[38]. Because it is a DateTime,
                            // AddWithValue gives the parameter a date type rather than text.
                            idCommand.Parameters.AddWithValue("?", firstDate);
                            // KdqasValue maps Values[39], and input it does not recognise gets its
                            // fixed default rather than "".
                            idCommand.Parameters.AddWithValue("?", KdqasValue((string)Data[i].Values[39]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[40]);
                            idCommand.Parameters.AddWithValue("?", PaperTypeValue((string)Data[i].Values[41]));
                            idCommand.Parameters.AddWithValue("?", ProgramValue((string)Data[i].Values[42]));
                            idCommand.Parameters.AddWithValue("?", StudentStatusValue((string)Data[i].Values[43]));
                            idCommand.Parameters.AddWithValue("?", AreaTypeValue((string)Data[i].Values[44]));
                            idCommand.Parameters.AddWithValue("?", EducationValue((string)Data[i].Values[45]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[46]);
                            idCommand.Parameters.AddWithValue("?", naw3iaAwaqqa((string)Data[i].Values[47]));
                            // secondDate and thirdDate take the places of Values[48] and
                            // Values[49].
                            idCommand.Parameters.AddWithValue("?", secondDate);
                            idCommand.Parameters.AddWithValue("?", thirdDate);
                            idCommand.Parameters.AddWithValue("?", DisabledValue((string)Data[i].Values[50]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[51]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[52]);
                            idCommand.ExecuteNonQuery();

                            Data[i].AddResult = AddDBResult.Insert;
                        }
                        else if (AddNew)
                        {
                            // The update sends the same 54 values in the same order as the insert,
                            // without the leading number, and adds id as the final parameter.
                            idCommand = new OleDbCommand(StringDecoder.HKOaS8HwvWp(~826280677 ^ -826690086), TalveBex.Common.SqlHelper.Connection);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[2]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[7]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[6]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[8]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[9]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[29]);
                            idCommand.Parameters.AddWithValue("?", pid);
                            idCommand.Parameters.AddWithValue("?", JinsValue((string)Data[i].Values[5]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[11]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[12]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[13]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[18]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[10]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[16]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[14]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[15]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[17]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[1]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[3]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[4]);
                            idCommand.Parameters.AddWithValue("?", QbolDoHamm((string)Data[i].Values[20]));
                            idCommand.Parameters.AddWithValue("?", naw3iaAwaqqa((string)Data[i].Values[21]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[26]);
                            idCommand.Parameters.AddWithValue("?", SoubatValue((string)Data[i].Values[22]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[23]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[24]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[25]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[19]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[27]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[28]);
                            idCommand.Parameters.AddWithValue("?", User.CurrentUser.ID);
                            idCommand.Parameters.AddWithValue("?", YesNoValue((string)Data[i].Values[30]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[31]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[32]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[33]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[34]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[35]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[36]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[37]);
                            idCommand.Parameters.AddWithValue("?", firstDate);
                            idCommand.Parameters.AddWithValue("?", KdqasValue((string)Data[i].Values[39]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[40]);
                            idCommand.Parameters.AddWithValue("?", PaperTypeValue((string)Data[i].Values[41]));
                            idCommand.Parameters.AddWithValue("?", ProgramValue((string)Data[i].Values[42]));
                            idCommand.Parameters.AddWithValue("?", StudentStatusValue((string)Data[i].Values[43]));
                            idCommand.Parameters.AddWithValue("?", AreaTypeValue((string)Data[i].Values[44]));
                            idCommand.Parameters.AddWithValue("?", EducationValue((string)Data[i].Values[45]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[46]);
                            idCommand.Parameters.AddWithValue("?", naw3iaAwaqqa((string)Data[i].Values[47]));
                            idCommand.Parameters.AddWithValue("?", secondDate);
                            idCommand.Parameters.AddWithValue("?", thirdDate);
                            idCommand.Parameters.AddWithValue("?", DisabledValue((string)Data[i].Values[50]));
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[51]);
                            idCommand.Parameters.AddWithValue("?", (string)Data[i].Values[52]);
                            // id is the record matched by the Values[1] lookup.
                            idCommand.Parameters.AddWithValue("?", id);
                            idCommand.ExecuteNonQuery();

                            // AddNew true overwrites the existing record.
                            Data[i].AddResult = AddDBResult.Update;
                        } else
                        {
                            // AddNew false leaves the existing record untouched.
                            Data[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch (Exception)
                    {
                        // As in ImportBasicData, a failure marks only this row, and the loop goes
                        // on with the next one.
                        Data[i].AddResult = AddDBResult.Fail;
                        Data[i].Desc = StringDecoder.HKOaS8HwvWp(249655073 + -943015329 ^ -693491320);
                    }
                }
            }

            // Closed after the loop. The method returns true whatever the row outcomes, which are
            // recorded in AddResult.
            TalveBex.Common.SqlHelper.Connection.Close();
            return true;
        }
        /// <summary>
        /// Two-way mapping: one exact input text returns the first result, and every other value
        /// returns the second. C# string == is ordinal and case-sensitive, so extra spaces or a
        /// different case fall to the second result.
        /// </summary>
        private static object QbolDoHamm(string q)
        {
            if (q == StringDecoder.HKOaS8HwvWp(-1325735435 ^ -1325617437))
            {
                return StringDecoder.HKOaS8HwvWp(-975985856 ^ -975836074);
            }
            else
            {
                return StringDecoder.HKOaS8HwvWp(-975985856 ^ -975852854);
            }
        }
        /// <summary>
        /// Recognises two input texts and maps each to its own result. Anything else becomes "",
        /// which is then the value written for that column.
        /// </summary>
        private static object JinsValue(string q)
        {
            if (q == StringDecoder.HKOaS8HwvWp(~1203905020 ^ -1203834965))
            {
                return StringDecoder.HKOaS8HwvWp(940525906 ^ 940341498);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335500379))
            {
                return StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 888651628);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Normalises a cell to integer text. int.TryParse with its defaults accepts surrounding
        /// whitespace and a leading sign, so " 42 " gives "42", "007" gives "7" and "-5" gives
        /// "-5". "3.5", "abc", null or a number beyond the int range all give "0". The result is
        /// always a non-empty string.
        /// </summary>
        private static object naw3iaAwaqqa(string q) {
            int num = 0;
            if (int.TryParse(q, out num))
            {
                num = int.Parse(q);
            }
            return num.ToString();
        }
        /// <summary>
        /// Checks the text against a chain of exact matches, and the first match wins. Seven
        /// branches exist, two of which accept either of two inputs. Unmatched text gets the final
        /// fixed result rather than "".
        /// </summary>
        private static object SoubatValue(string q)
        {
            if (q == StringDecoder.HKOaS8HwvWp(-1205745275 ^ -1205369183))
            {
                return StringDecoder.HKOaS8HwvWp(-719158779 ^ -719008479);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(162289089 + -1626430541 ^ -1464027570))
            {
                return StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 888324586);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(1917088383 ^ 1916943671))
            {
                return StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1738382760);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(1176243283 ^ 1176110533) || q == StringDecoder.HKOaS8HwvWp(-207855590 ^ -207999164))
            {
                return StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649518872);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335845013) || q == StringDecoder.HKOaS8HwvWp(1690353396 ^ 1690759550))
            {
                return StringDecoder.HKOaS8HwvWp(-2095057594 - -1590118812 ^ -505319024);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1077412604))
            {
                return StringDecoder.HKOaS8HwvWp(-1205745275 ^ -1205369299);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(37177696 << 2 ^ 148597302))
            {
                return StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677636119);
            }
            else
            {
                return StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 91482621);
            }
        }
        /// <summary>
        /// Two accepted inputs map to the first result and everything else to the second, so a
        /// blank or unexpected cell is stored as the second value.
        /// </summary>
        private static object YesNoValue(string q)
        {
            if (q == StringDecoder.HKOaS8HwvWp(-1215177017 ^ -1214803701) || q == StringDecoder.HKOaS8HwvWp(994229886 + 962912358 ^ 1956761856))
            {
                return StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1377576722);
            }
            else
            {
                return StringDecoder.HKOaS8HwvWp(-2007176862 ^ -2007306246);
            }
        }
        /// <summary>
        /// Eighteen exact-match branches, each mapping one input to one result, checked from top to
        /// bottom. Unmatched input falls to the final default, so supporting a new value means
        /// adding a branch before the else.
        /// </summary>
        private static object KdqasValue(string q)
        {
            if (q == StringDecoder.HKOaS8HwvWp(-65964305 << 5 ^ -2111270382))
            {
                return StringDecoder.HKOaS8HwvWp(691982212 ^ 691568758);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(791263173 ^ 791668687))
            {
                return StringDecoder.HKOaS8HwvWp(-488207197 ^ -488579927);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-975985856 ^ -975834260))
            {
                return StringDecoder.HKOaS8HwvWp(unchecked(1365083000 - -1189207013) ^ -1741090959);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-851405128 ^ -850999568))
            {
                return StringDecoder.HKOaS8HwvWp(-1518796367 ^ -1518382599);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -92867847))
            {
                return StringDecoder.HKOaS8HwvWp(208808488 + -1187002507 ^ -977821195);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-1205745275 ^ -1205364467))
            {
                return StringDecoder.HKOaS8HwvWp(1834879080 ^ 1834506464);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(95321209 ^ 95192209))
            {
                return StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 91691139);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13504378))
            {
                return StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188678800);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-531560027 ^ -531146389))
            {
                return StringDecoder.HKOaS8HwvWp(1430948041 ^ 1431099399);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-824886895 ^ 1282152965 ^ -2101382298))
            {
                return StringDecoder.HKOaS8HwvWp(310797584 ^ 310392290);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-1518796367 ^ -1518382939))
            {
                return StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13504202);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-820605490 + 52762145 ^ -768027769))
            {
                return StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42424262);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(663566561 ^ 663448005))
            {
                return StringDecoder.HKOaS8HwvWp(-2095057594 - -1590118812 ^ -505319482);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1269266758))
            {
                return StringDecoder.HKOaS8HwvWp(-1527342861 ^ -1527426491);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870470705))
            {
                return StringDecoder.HKOaS8HwvWp(-2024075192 ^ -2023931524);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(310797584 ^ 310391894))
            {
                return StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 91468077);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(~-833993323 ^ 833874736))
            {
                return StringDecoder.HKOaS8HwvWp(-488207197 ^ -488579591);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-123297023 ^ -123669913))
            {
                return StringDecoder.HKOaS8HwvWp(1917088383 ^ 1916936985);
            }
            else
            {
                return StringDecoder.HKOaS8HwvWp(1629455947 ^ 1629064229);
            }
        }
        /// <summary>
        /// Five branches, the fourth of which accepts either of two inputs; everything else gets
        /// the default result.
        /// </summary>
        private static object PaperTypeValue(string q)
        {
            if (q == StringDecoder.HKOaS8HwvWp(1060613320 ^ 1060621194))
            {
                return StringDecoder.HKOaS8HwvWp(-2007176862 ^ -2007200224);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-824886895 ^ 1282152965 ^ -2101382638))
            {
                return StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820865758);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(317059597 - -773223325 ^ 1090139164))
            {
                return StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2048968006);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(~2030426399 ^ -2030274758) || q == StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13503948))
            {
                return StringDecoder.HKOaS8HwvWp(877208672 >> 1 ^ 438485026);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(638436014 ^ 638291998))
            {
                return StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1377581678);
            }
            else
            {
                return StringDecoder.HKOaS8HwvWp(-267632947 ^ -1287520654 ^ 1129162749);
            }
        }
        /// <summary>
        /// Six single-input branches plus a default, using the same exact ordinal comparison as the
        /// other helpers.
        /// </summary>
        private static object ProgramValue(string q)
        {
            if (q == StringDecoder.HKOaS8HwvWp(755232700 + -688670155 ^ 66167691))
            {
                return StringDecoder.HKOaS8HwvWp(2043916421 ^ 2044050175);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(1690353396 ^ 1690758588))
            {
                return StringDecoder.HKOaS8HwvWp(unchecked(-1844673610 + -740029663) ^ 1710677407);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(~2030426399 ^ -2030275146))
            {
                return StringDecoder.HKOaS8HwvWp(-2046649012 ^ -2046505446);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(791263173 ^ 791667879))
            {
                return StringDecoder.HKOaS8HwvWp(-824886895 ^ 1282152965 ^ -2101382922);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-156761445 ^ -156511151))
            {
                return StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1176310584);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-1371878556 ^ -1371750134))
            {
                return StringDecoder.HKOaS8HwvWp(-739517272 ^ -739387706);
            }
            else
            {
                return StringDecoder.HKOaS8HwvWp(980199043 ^ 980069625);
            }
        }
        /// <summary>
        /// Five single-input branches plus a default; input that matches none of them is still
        /// written, as the default text.
        /// </summary>
        private static object StudentStatusValue(string q)
        {
            if (q == StringDecoder.HKOaS8HwvWp(unchecked(-245874988 - 2123178141) ^ 1926042809))
            {
                return StringDecoder.HKOaS8HwvWp(-2140979015 ^ -2140845513);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(638436014 ^ 638292444))
            {
                return StringDecoder.HKOaS8HwvWp(269810889 ^ 269660091);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-478606697 ^ -478193391))
            {
                return StringDecoder.HKOaS8HwvWp(~-1514469474 ^ 1514318823);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(1614355623 ^ 1614761925))
            {
                return StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1268965522);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(~826280677 ^ -826694002))
            {
                return StringDecoder.HKOaS8HwvWp(-1518796367 ^ -1518382555);
            }
            else
            {
                return StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450975742);
            }
        }
        /// <summary>
        /// Ten branches: the first seven each accept either of two inputs and the last three accept
        /// one. Everything else gets the default.
        /// </summary>
        private static object AreaTypeValue(string q)
        {
            if (q == StringDecoder.HKOaS8HwvWp(-1386309512 ^ -1386283206) || q == StringDecoder.HKOaS8HwvWp(~826280677 ^ -826693958))
            {
                return StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450997972);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(381488497 ^ 381378249) || q == StringDecoder.HKOaS8HwvWp(-930041975 ^ -929629119))
            {
                return StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677635177);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1718443514) || q == StringDecoder.HKOaS8HwvWp(152194387 - 883693512 ^ -731881055))
            {
                return StringDecoder.HKOaS8HwvWp(~-833993323 ^ 833875520);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(~-833993323 ^ 833875500) || q == StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703078108))
            {
                return StringDecoder.HKOaS8HwvWp(1589814297 ^ 1589964877);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(~2030426399 ^ -2030275962) || q == StringDecoder.HKOaS8HwvWp(-1518796367 ^ -1518381773))
            {
                return StringDecoder.HKOaS8HwvWp(-2095057594 - -1590118812 ^ -505320864);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 888331216) || q == StringDecoder.HKOaS8HwvWp(-851405128 ^ -851000446))
            {
                return StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239619991);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450999546) || q == StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239619935))
            {
                return StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1268966914);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(1523442357 - 605116873 ^ 918216348))
            {
                return StringDecoder.HKOaS8HwvWp(1555969614 ^ 1555587134);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(495458730 + -794329219 ^ -299249765))
            {
                return StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1530234620);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-1637515646 ^ -1637668472))
            {
                return StringDecoder.HKOaS8HwvWp(1208928476 ^ 1208524758);
            }
            else
            {
                return StringDecoder.HKOaS8HwvWp(2119678726 ^ 2119297190);
            }
        }
        /// <summary>
        /// Five branches plus a default. In the fourth branch, the compared text and the returned
        /// text come from identical calls.
        /// </summary>
        private static object EducationValue(string q)
        {
            if (q == StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870469217))
            {
                return StringDecoder.HKOaS8HwvWp(-930041975 ^ -929629971);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1720722412))
            {
                return StringDecoder.HKOaS8HwvWp(95321209 ^ 94926555);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(-450765353 ^ -450393513))
            {
                return StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1113819309);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(317059597 - -773223325 ^ 1090154436))
            {
                return StringDecoder.HKOaS8HwvWp(317059597 - -773223325 ^ 1090154436);
            }
            else if (q == StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501677223))
            {
                return StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -25574754);
            }
            else
            {
                return StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870480807);
            }
        }
        /// <summary>
        /// One input maps to the first result, and every other input, including unexpected text,
        /// maps to the second.
        /// </summary>
        private static object DisabledValue(string q)
        {
            if (q == StringDecoder.HKOaS8HwvWp(-1637515646 ^ -1637668572))
            {
                return StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335851073);
            }
            else
            {
                return StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -25586698);
            }
        }
    }
}
