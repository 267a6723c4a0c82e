/*
 * Imports gateway records from an Excel sheet into the database through an import wizard, in a
 * basic variant with 29 columns and a full variant with 53. Each Import method builds an ExcelData
 * from a two-row text table plus its save method, registers one ExcelField per column (some
 * carrying a Map method), and shows ExcelImportWizardForm modally. Each save method walks the
 * rows, resolves or creates the row's group, looks for an existing terminal, then inserts or
 * updates it, passing cells through the same Map methods named on the fields. Both save methods
 * work on the shared SqlHelper connection, and they depend on OleDb binding parameters in the
 * order they are added.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Forms;

namespace GatewayImport
{
    /// <summary>
    /// Every member is static and the class has no fields, so nothing is kept between imports. The
    /// only state carried from one row to the next lives in the save methods' local counters for
    /// terminal and group ordering.
    /// </summary>
    class GatewayImporter
    {
        /// <summary>
        /// Builds the basic import with SaveBasicGateways as the save method and 29 fields, then
        /// shows the wizard. This method writes nothing to the database itself; SaveBasicGateways
        /// is only handed to ExcelData here, and no other code in this class calls it.
        /// </summary>
        public static void ImportBasicGateways()
        {
            // The table is two rows by 29 columns, the same width as the number of fields added
            // below. Two entries in the second row are empty strings. The unchecked context lets
            // constant key expressions whose intermediate sums pass Int32.MaxValue wrap around
            // instead of failing to compile.
            ExcelData data = new ExcelData(unchecked(new string[,]{
            {Protection.Strings.Get(176979950 >> 5 ^ 5720739),
            Protection.Strings.Get(-1895174612 >> 5 ^ -59021357),
            Protection.Strings.Get(-(1596581626) ^ -1596559792),
            Protection.Strings.Get(-1967434004 ^ -1967620106),
            Protection.Strings.Get(~-1070040343 ^ 1069855330),
            Protection.Strings.Get(~1437605499 ^ -1438000694),
            Protection.Strings.Get(520529216 >> 2 ^ 130519308),
            Protection.Strings.Get(144235526 ^ 144433250),
            Protection.Strings.Get(-1903696146 + -114195696 ^ -2017829202),
            Protection.Strings.Get(-(-2057710072) ^ 2057641634),
            Protection.Strings.Get(408332891 >> 2 ^ 102096798),
            Protection.Strings.Get(1549181892 ^ 1549194526),
            Protection.Strings.Get(-102519951 ^ -102525119),
            Protection.Strings.Get(1283519245 - -1186934943 ^ -1824514078),
            Protection.Strings.Get(-1877390468 ^ -1877312262),
            Protection.Strings.Get(408332891 >> 2 ^ 102145288),
            Protection.Strings.Get(1057651064 ^ 1057649840),
            Protection.Strings.Get(312821437 ^ 312897803),
            Protection.Strings.Get(-1681968941 ^ -1681978175),
            Protection.Strings.Get(~1076683889 ^ -1076878392),
            Protection.Strings.Get(1804126683 ^ 1804336819),
            Protection.Strings.Get(1088587136 ^ 1088533116),
            Protection.Strings.Get(1345605820 >> 5 ^ 42441449),
            Protection.Strings.Get(-758537276 ^ -758146224),
            Protection.Strings.Get(922751694 ^ 923150964),
            Protection.Strings.Get(~1436077993 ^ -1436284804),
            Protection.Strings.Get(1283519245 - -1186934943 ^ -1824318576),
            Protection.Strings.Get(1968068309 ^ 1968005611),
            Protection.Strings.Get(-(-1517244830) ^ 1516857668)},
            {Protection.Strings.Get(1926140698 + -1047873306 ^ 878671084),
            Protection.Strings.Get(275406766 ^ 275409430),
            Protection.Strings.Get(-226477188 << 6 ^ -1610029568),
            Protection.Strings.Get(1375875704 ^ 1375996788),
            Protection.Strings.Get(-415259143 ^ -415654685),
            Protection.Strings.Get(483668412 ^ 483873862),
            Protection.Strings.Get(1290231178 ^ 1289839790),
            Protection.Strings.Get(-1548764280 ^ -1548776054),
            Protection.Strings.Get(-226477188 << 6 ^ -1610029508),
            Protection.Strings.Get(1290231178 ^ 1289839836),
            Protection.Strings.Get(-253919207 ^ -254035613),
            Protection.Strings.Get(-954350404 ^ -954467026),
            Protection.Strings.Get(-1239677399 + -1004297193 ^ 2050592858),
            Protection.Strings.Get(-(807976326) ^ -808355768),
            Protection.Strings.Get(-1548764280 ^ -1549172298),
            Protection.Strings.Get(-1719753468 ^ -1720148136),
            Protection.Strings.Get(1804126683 ^ 1804530523),
            Protection.Strings.Get(-1967434004 ^ -1967297434),
            Protection.Strings.Get(875061464 ^ 875452952),
            "",
            Protection.Strings.Get(428726138 >> 2 ^ 107302664),
            Protection.Strings.Get(-(-1852959844) ^ 1853347458),
            Protection.Strings.Get(1448029553 ^ 1448026713),
            Protection.Strings.Get(2108210135 - 993256913 ^ 1114828016),
            Protection.Strings.Get(-2058712238 ^ -2058571694),
            Protection.Strings.Get(-1903696146 + -114195696 ^ -2017504546),
            "",
            Protection.Strings.Get(960989332 ^ 960607162),
            Protection.Strings.Get(-(345825113) ^ -345695333)}}),
            SaveBasicGateways);

            // Fields are added in column order, and the position of each Add lines up with the
            // Values index that SaveBasicGateways reads. For example, the sixth field carries
            // MapMessage, and the save code applies MapMessage to Values[5]. Inserting, removing
            // or reordering a field therefore shifts every later index used in the save code.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(2012715298 ^ 2012524670), true, "", null, ExcelDataType.String));
            // This field and the next are the only two in the basic list that are built with false
            // as the second argument. Both also carry a non-empty third argument without a mapping
            // method. Every other field here passes true.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1375875704 ^ 1375804122), false, Protection.Strings.Get(-1933739638 >> 3 ^ -242117511), null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-415259143 ^ -415247697), false, Protection.Strings.Get(unchecked(-(807976326)) ^ -808359606), null, ExcelDataType.String));
            // The remaining plain fields pass true, an empty third argument, no mapper and the
            // String type. Their cells reach the database only through the (string) casts in
            // SaveBasicGateways, so any non-string value in these columns makes that row fail.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(170044174 ^ 169968148), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-1967434004 ^ -1967627880), true, "", null, ExcelDataType.String));
            // Position 5 is the message column. Its mapper is MapMessage, the same function
            // SaveBasicGateways applies to Values[5] on both insert and update, so the wizard and
            // the database see the same three-way mapping.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(~1076683889 ^ -1076550720), true, Protection.Strings.Get(2012715298 ^ 2012324482), MapMessage, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-527679507 ^ -527498359), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(~-967980411 ^ 967983702), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-877601422 ^ -877401566), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(-(-1898077380)) ^ 1898015646), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(-(-1693323376)) ^ 1693345144), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-1217072273 ^ -1217100363), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(464622313 ^ 464629465), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-415259143 ^ -415262281), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(~1076683889 ^ -1076876280), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(144235526 ^ 144436120), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(1469225308 + -332738239) ^ 1136486229), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(993018747 >> 4 ^ 61879169), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1462897363 ^ 1462908609), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-1416365556 ^ -1416576438), true, "", null, ExcelDataType.String));
            // Position 20 carries MapFlag, which matches SaveBasicGateways passing
            // MapFlag(Values[20]) after the current user's ID in both the insert and the update
            // parameter lists.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1933921780 << 4 ^ 878176296), true, Protection.Strings.Get(-551650198 << 6 ^ -946264424), MapFlag, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(632507157 ^ 632323305), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(2141036344 ^ 2140907348), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(994147409 ^ 994526405), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-1933739638 >> 3 ^ -242116725), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(~-967980411 ^ 967904592), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-758537276 ^ -758473736), true, "", null, ExcelDataType.String));
            // Position 27 carries MapForeign, matching the MapForeign(Values[27]) parameter that
            // precedes the final column in both of the save method's commands.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(-1704178505 - 1243417761) ^ 1347188520), true, Protection.Strings.Get(-253919207 ^ -254034809), MapForeign, ExcelDataType.String));
            // This is the last field, position 28. Values[28] is the last cell SaveBasicGateways
            // reads, and it is bound just before the terminal id in the update command.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-954350404 ^ -954467226), true, "", null, ExcelDataType.String));
            // The form is created, shown modally and not referenced again. ShowDialog blocks, so
            // ImportBasicGateways returns only after the wizard closes.
            new ExcelImportWizardForm(data).ShowDialog();
        }
        /// <summary>
        /// Builds the full import with SaveGateways as the save method and 53 fields. It follows
        /// the same pattern as the basic import, but adds three Date fields and nine mapping
        /// functions beyond MapMessage, MapFlag and MapForeign.
        /// </summary>
        public static void ImportGateways()
        {
            // The table is two rows by 53 columns, matching the 53 fields registered below.
            // Several entries in the second row are empty strings. As in the basic table,
            // unchecked allows the constant key expressions to overflow without a compile error.
            ExcelData data = new ExcelData(unchecked(new string[,]{
            {Protection.Strings.Get(960989332 ^ 960799176),
            Protection.Strings.Get(-1320466367 ^ -1320656669),
            Protection.Strings.Get(312821437 ^ 312816107),
            Protection.Strings.Get(75937559 ^ 75865613),
            Protection.Strings.Get(1590776606 ^ 1590846570),
            Protection.Strings.Get(1345605820 >> 5 ^ 42112329),
            Protection.Strings.Get(-2058712238 ^ -2058765170),
            Protection.Strings.Get(1968068309 ^ 1967681179),
            Protection.Strings.Get(1988955134 + -1281636557 ^ 707718695),
            Protection.Strings.Get(-1895174612 >> 5 ^ -58822049),
            Protection.Strings.Get(-(345825113) ^ -345811061),
            Protection.Strings.Get(-1704178505 - 1243417761 ^ 1347189874),
            Protection.Strings.Get(-226477188 << 6 ^ -1609701296),
            Protection.Strings.Get(812739800 ^ -1284414056 ^ -2096939494),
            Protection.Strings.Get(-(1312398776) ^ -1312418670),
            Protection.Strings.Get(1290231178 ^ 1290217602),
            Protection.Strings.Get(1307431465 ^ 1307503217),
            Protection.Strings.Get(-(1312398776) ^ -1312466220),
            Protection.Strings.Get(-785065101 ^ -784866555),
            Protection.Strings.Get(1469225308 + -332738239 ^ 1136466355),
            Protection.Strings.Get(-1967434004 ^ -1967624670),
            Protection.Strings.Get(1290231178 ^ 1290036478),
            Protection.Strings.Get(-877601422 ^ -877207490),
            Protection.Strings.Get(1290231178 ^ 1290037780),
            Protection.Strings.Get(-777899477 ^ -777895965),
            Protection.Strings.Get(-1894780959 + 349886058 ^ -1544945783),
            Protection.Strings.Get(~-1613724798 ^ 1613515723),
            Protection.Strings.Get(1448029553 ^ 1448022371),
            Protection.Strings.Get(-1800961704 >> 3 ^ -225260197),
            Protection.Strings.Get(1823214336 ^ 1823421254),
            Protection.Strings.Get(1968068309 ^ 1968005565),
            Protection.Strings.Get(~1037563468 ^ -1037353393),
            Protection.Strings.Get(-1681968941 ^ -1682372417),
            Protection.Strings.Get(176979950 >> 5 ^ 5397355),
            Protection.Strings.Get(960989332 ^ 960606254),
            Protection.Strings.Get(993018747 >> 4 ^ 61881373),
            Protection.Strings.Get(-(-2057710072) ^ 2057638340),
            Protection.Strings.Get(1185986605 + -1007712080 ^ 178486239),
            Protection.Strings.Get(75937559 ^ 75861921),
            Protection.Strings.Get(1469225308 + -332738239 ^ 1136546411),
            Protection.Strings.Get(1448029553 ^ 1447826557),
            Protection.Strings.Get(~-1384077923 ^ 1383883586),
            Protection.Strings.Get(993018747 >> 4 ^ 61881719),
            Protection.Strings.Get(1061529284 ^ 1061592990),
            Protection.Strings.Get(-1812476915 ^ -1812662881),
            Protection.Strings.Get(1926140698 + -1047873306 ^ 878343598),
            Protection.Strings.Get(1823214336 ^ 1823421146),
            Protection.Strings.Get(-1719753468 ^ -1719821078),
            Protection.Strings.Get(-1548764280 ^ -1548975742),
            Protection.Strings.Get(1933921780 << 4 ^ 878175594),
            Protection.Strings.Get(1345605820 >> 5 ^ 42112443),
            Protection.Strings.Get(1283519245 - -1186934943 ^ -1824121994),
            Protection.Strings.Get(-846120889 >> 5 ^ -26561466)},
            {Protection.Strings.Get(144235526 ^ 144630166),
            Protection.Strings.Get(-877601422 ^ -877598518),
            Protection.Strings.Get(428726138 >> 2 ^ 107302110),
            Protection.Strings.Get(2077970548 ^ -1550610043 ^ -665913091),
            Protection.Strings.Get(-1444247061 << 5 ^ 1029112954),
            Protection.Strings.Get(-(-1898077380) ^ 1898080772),
            Protection.Strings.Get(158504609 ^ -149079393 ^ -26635878),
            Protection.Strings.Get(-1303784569 ^ -1303726467),
            Protection.Strings.Get(1330167568 >> 3 ^ 166668882),
            Protection.Strings.Get(-226477188 << 6 ^ -1609639686),
            Protection.Strings.Get(187141105 ^ 619649569 ^ 801679314),
            Protection.Strings.Get(-1150421054 ^ -1150434850),
            Protection.Strings.Get(1927249465 ^ 1927235643),
            Protection.Strings.Get(-877601422 ^ -877206492),
            Protection.Strings.Get(1933921780 << 4 ^ 877848274),
            Protection.Strings.Get(994147409 ^ 994526507),
            Protection.Strings.Get(667024832 ^ 854086197 ^ 355439177),
            Protection.Strings.Get(-1450206819 ^ -1450597295),
            Protection.Strings.Get(~1494061677 ^ -1493938052),
            Protection.Strings.Get(1198137904 ^ 1198268362),
            Protection.Strings.Get(-(1099524981) ^ -1099912557),
            Protection.Strings.Get(-2058712238 ^ -2058570398),
            Protection.Strings.Get(-(1312398776) ^ -1312794506),
            Protection.Strings.Get(-253919207 ^ -254035387),
            Protection.Strings.Get(-846120889 >> 5 ^ -26561726),
            Protection.Strings.Get(-415259143 ^ -415654971),
            Protection.Strings.Get(144235526 ^ 144631436),
            Protection.Strings.Get(-1444247061 << 5 ^ 1029112624),
            Protection.Strings.Get(856544959 - -899942162 ^ 1756516637),
            "",
            Protection.Strings.Get(1057651064 ^ 1057768366),
            Protection.Strings.Get(1546810757 + 1155095977 ^ -1592923704),
            Protection.Strings.Get(-1217072273 ^ -1217070009),
            Protection.Strings.Get(-2065875670 ^ -2066020388),
            Protection.Strings.Get(-1217072273 ^ -1217214353),
            Protection.Strings.Get(812739800 ^ -1284414056 ^ -2096745888),
            "",
            Protection.Strings.Get(1088587136 ^ 1088732140),
            Protection.Strings.Get(1290231178 ^ 1289839606),
            Protection.Strings.Get(187141105 ^ 619649569 ^ 802074436),
            Protection.Strings.Get(1927249465 ^ 1926841625),
            Protection.Strings.Get(-1459781741 ^ -1459749645),
            Protection.Strings.Get(-181260811 ^ -181136555),
            Protection.Strings.Get(811457094 >> 6 ^ 13060573),
            Protection.Strings.Get(~-200805825 ^ 200838816),
            Protection.Strings.Get(~1436077993 ^ -1436479842),
            "",
            Protection.Strings.Get(1161954368 + -1381905580 ^ -219953042),
            Protection.Strings.Get(-181260811 ^ -181136621),
            "",
            Protection.Strings.Get(-1450206819 ^ -1450597709),
            Protection.Strings.Get(-2098359381 ^ -2098485097),
            ""}}),
            SaveGateways);

            // Field order again fixes the Values index that SaveGateways reads. Position 0 is the
            // group name the save method looks up or creates, and position 1 is the cell used to
            // find an existing terminal.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(-(-1898077380)) ^ 1898018200), true, "", null, ExcelDataType.String));
            // This field and the next two are the only ones in the full list built with false, and
            // each carries a non-empty third argument with no mapper. Every later field passes
            // true.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-1491505953 ^ -1491450755), false, Protection.Strings.Get(~1037563468 ^ -1037159685), null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(541223761 ^ 541203463), false, Protection.Strings.Get(-964567666 ^ -964168002), null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(2141036344 ^ 2141107746), false, Protection.Strings.Get(-1877390468 ^ -1876991924), null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1475742669 ^ 1475689657), true, "", null, ExcelDataType.String));
            // Position 5 carries MapMessage, the same function SaveGateways applies to Values[5]
            // in both its insert and update commands.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-1150421054 ^ -1150562420), true, Protection.Strings.Get(unchecked(856544959 - -899942162) ^ 1756881711), MapMessage, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(922751694 ^ 922955434), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(491565248 ^ 491571180), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-1722123590 ^ -1722200598), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(993018747 >> 4 ^ 61879149), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1079162343 ^ 1079165167), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(993018747 >> 4 ^ 62092013), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(-1239677399 + -1004297193) ^ 2050792844), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-1877390468 ^ -1877312352), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(~1037563468 ^ -1037159169), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(811457094 >> 6 ^ 12730615), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(1279388893 + 1142834247) ^ -1872741140), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(-1408756045 + -752578939) ^ 2133824142), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1475742669 ^ 1475753951), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(-(1099524981)) ^ -1099912709), true, "", null, ExcelDataType.String));
            // Positions 20 to 22 carry MapTerminalIdType, ToNumberText and MapVpcUrl. SaveGateways
            // applies the same three functions to Values[20], Values[21] and Values[22], so a
            // mapper change here should be mirrored in both of the save method's commands.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(875061464 ^ 875453902), true, Protection.Strings.Get(-1150421054 ^ -1150564184), MapTerminalIdType, ExcelDataType.String));
            // ToNumberText is also used for position 47. Non-numeric text in either column is
            // written as "0", not rejected.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1968068309 ^ 1967680507), true, Protection.Strings.Get(1861977500 ^ 1862122050), ToNumberText, ExcelDataType.String));
            // MapVpcUrl turns the cell into one of eight fixed results, so values outside its
            // known list are still written, through its final fallback.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-1548764280 ^ -1548975152), true, Protection.Strings.Get(312821437 ^ 312674037), MapVpcUrl, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1823214336 ^ 1823421340), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1549181892 ^ 1549114290), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1168003964 ^ 1167990866), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(-(1312398776)) ^ -1312466038), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(994147409 ^ 994198687), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-1635851588 ^ -1635918904), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(1988955134 + -1281636557) ^ 707521399), true, "", null, ExcelDataType.String));
            // Position 30 carries MapFlag. In the full sheet the flag moves from position 20 to
            // 30, and SaveGateways reads MapFlag(Values[30]) accordingly.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-102519951 ^ -102720487), true, Protection.Strings.Get(-253919207 ^ -254034943), MapFlag, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(2108210135 - 993256913) ^ 1115152890), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1475742669 ^ 1475359649), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(520529216 >> 2 ^ 130519492), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-1303784569 ^ -1303385283), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1330167568 >> 3 ^ 166342600), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(~-1384077923 ^ 1383883358), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1927249465 ^ 1927038267), true, "", null, ExcelDataType.String));
            // Position 38 is the first of three Date fields. SaveGateways casts Values[38] to
            // DateTime whenever its text is non-empty, so a value of any other type there makes
            // the cast throw, and that row is marked failed.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(187141105 ^ 619649569 ^ 801876326), true, Protection.Strings.Get(-846120889 >> 5 ^ -26556178), null, ExcelDataType.Date));
            // Positions 39 and 41 to 45 are each paired with their own mapper, applied by
            // SaveGateways to the same indexes. Position 40, between them, is written as plain
            // text.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(~-1046345579 ^ 1046400924), true, Protection.Strings.Get(~-1613724798 ^ 1613315559), MapBankCode, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(811457094 >> 6 ^ 12734053), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(-(2065779766)) ^ -2065855766), true, Protection.Strings.Get(875061464 ^ 875438786), MapKey, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(993018747 >> 4 ^ 61881719), true, Protection.Strings.Get(-321626550 ^ -321774384), MapUrl, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(-527679507 ^ -527497545), true, Protection.Strings.Get(270083595 ^ 270493023), MapAccountNumber, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(~104558742 ^ -104352005), true, Protection.Strings.Get(948062718 ^ 948177892), MapParsian, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(~634727282 ^ -634786525), true, Protection.Strings.Get(~-1544833299 ^ 1544686874), MapMessageColour, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1168003964 ^ 1167944358), true, "", null, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(~-1070040343 ^ 1069858040), true, Protection.Strings.Get(~-1046345579 ^ 1046202548), ToNumberText, ExcelDataType.String));
            // Positions 48 and 49 are the other Date fields. SaveGateways treats them like
            // position 38: an empty cell or today's date leaves the fixed default date.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(1804126683 ^ 1804334033), true, Protection.Strings.Get(1475742669 ^ 1475365601), null, ExcelDataType.Date));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(464622313 ^ 464693443), true, Protection.Strings.Get(unchecked(-(-1693323376)) ^ 1692946780), null, ExcelDataType.Date));
            // Position 50 carries MapForeign, matching the MapForeign(Values[50]) parameter that
            // follows the two date parameters in SaveGateways.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(~-967980411 ^ 967901764), true, Protection.Strings.Get(312821437 ^ 312703523), MapForeign, ExcelDataType.String));
            data.Fields.Add(new ExcelField(Protection.Strings.Get(unchecked(-(-1517244830)) ^ 1516857668), true, "", null, ExcelDataType.String));
            // This is the last field, position 52. Values[52] is the last cell SaveGateways binds
            // before the terminal id in its update command.
            data.Fields.Add(new ExcelField(Protection.Strings.Get(812739800 ^ -1284414056 ^ -2096745276), true, "", null, ExcelDataType.String));

            // The wizard is shown modally and not kept afterwards, so ImportGateways returns only
            // once the dialog closes.
            new ExcelImportWizardForm(data).ShowDialog();
        }
        /// <summary>
        /// Writes the valid rows of the basic sheet and records the outcome of each row in
        /// rows[i].AddResult: Insert, Update, Ignored or Fail. updateExisting decides whether a
        /// terminal that already exists is updated or left as Ignored. An exception inside a row is
        /// caught and marks only that row, so later rows still run. The method returns true
        /// whenever it reaches its end.
        /// </summary>
        private static bool SaveBasicGateways(List<ExcelRow> rows, bool updateExisting)
        {
            // Declared outside the loop, but reset at the start of every row, because the fallback
            // lookup below runs only while it is still zero.
            int terminalId = 0;
            // Each branch below assigns groupId before the terminal commands use it: 1 for an
            // empty name, the found id, or the order of a newly created group.
            int groupId;

            // Called before any command is built. All commands here run on
            // TalveBex.Common.SqlHelper.Connection, which this method closes once, after the loop.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader Dr;
            // Reads the starting number for terminal ordering as a single scalar. If the query
            // throws, or returns something that is not a boxed Int32 such as DBNull, the cast
            // fails and the empty catch leaves terminalOrder at 0, so the first new terminal gets
            // order 1.
            OleDbCommand Cmd = new OleDbCommand(Protection.Strings.Get(811457094 >> 6 ^ 13054857), TalveBex.Common.SqlHelper.Connection);
            int terminalOrder = 0;
            try { terminalOrder = (int)Cmd.ExecuteScalar(); }
            catch { }
            int groupOrder = 0;
            // Reads the group counter the same way. A start of 0 gives the first created group
            // order 1, the same number assigned below to rows whose group cell is empty.
            Cmd = new OleDbCommand(Protection.Strings.Get(520529216 >> 2 ^ 130542716), TalveBex.Common.SqlHelper.Connection);
            try { groupOrder = (int)Cmd.ExecuteScalar(); }
            catch { }

            // An index loop is used rather than foreach because each row's AddResult and Desc are
            // written back through rows[i].
            for (int i = 0; i < rows.Count; i++)
            {
                // Rows the wizard marked invalid are skipped entirely, so their AddResult keeps
                // whatever value it had before this call.
                if (rows[i].IsValid == false) continue;
                // Without this reset, a terminal id found for the previous row would skip both
                // lookups, and this row would update the wrong terminal.
                terminalId = 0;
                try
                {
                    // An empty first cell means group 1, with no lookup. A null cell casts to
                    // null, which is not equal to "", so it goes to the lookup. A non-string cell
                    // makes the cast throw, and the row's catch marks it as failed.
                    if ((string)rows[i].Values[0] == "") groupId = 1;
                    else
                    {
                        // Looks up the group by the name in the first cell, which is bound as the
                        // command's only parameter.
                        Cmd = new OleDbCommand(Protection.Strings.Get(1198137904 ^ 1198286780), TalveBex.Common.SqlHelper.Connection);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1745344209 ^ 1744933093), (string)rows[i].Values[0]);
                        Dr = Cmd.ExecuteReader();
                        // Only the first matching row is read. If the query matches several
                        // groups, the first one returned is used.
                        if (Dr.HasRows)
                        {
                            Dr.Read();
                            // The id column is unboxed as Int32. A column of another numeric type
                            // throws here, and the row is marked failed.
                            groupId = (int)Dr[Protection.Strings.Get(2077970548 ^ -1550610043 ^ -666364795)];
                        }
                        else groupId = 0;
                        // The reader is closed before the next command runs on the same
                        // connection, because ADO.NET does not allow another command to execute
                        // while a reader is still open on that connection.
                        Dr.Close();
                        // A name that was not found creates a new group, so later rows with the
                        // same name will find it through the lookup above instead of creating a
                        // duplicate.
                        if (groupId == 0)
                        {
                            // The counter is incremented before the insert. If the insert throws,
                            // that number is still used up, and the next new group skips it.
                            // Example: with a starting value of 12, the first unknown name is
                            // inserted with 13, and a second unknown name with 14.
                            groupOrder += 1;
                            // The three parameters bind in this order: the new order number, the
                            // group name from the first cell, and a fixed number.
                            Cmd = new OleDbCommand(Protection.Strings.Get(1462897363 ^ 1463045259), TalveBex.Common.SqlHelper.Connection);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(2065779766)) ^ -2066156380), groupOrder);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(~-1070040343 ^ 1069663010), (string)rows[i].Values[0]);
                            // The basic import passes 1 in this position, while SaveGateways
                            // passes 2 in the same place when it creates a group.
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-846120889 >> 5 ^ -26554804), 1);
                            Cmd.ExecuteNonQuery();
                            // The id given to the terminal is the order value just inserted. It is
                            // not read back from the database, so the two values must agree for
                            // the terminal to point at this group.
                            groupId = groupOrder;
                        }
                    }
                    // First terminal lookup, keyed on the second cell (Values[1]) alone.
                    Cmd = new OleDbCommand(Protection.Strings.Get(1994744645 ^ 1994597623), TalveBex.Common.SqlHelper.Connection);
                    Cmd.Parameters.AddWithValue(Protection.Strings.Get(491565248 ^ 491429466), (string)rows[i].Values[1]);
                    // As with the group lookup, only the first returned row is used, and the id
                    // column must be an Int32.
                    Dr = Cmd.ExecuteReader();
                    if (Dr.HasRows)
                    {
                        Dr.Read();
                        terminalId = (int)Dr[Protection.Strings.Get(unchecked(1926140698 + -1047873306) ^ 878402084)];
                    }
                    // Closed before any further command, for the same single-open-reader reason as
                    // the group lookup.
                    Dr.Close();
                    // Fallback lookup, run only when the key in Values[1] found nothing. It
                    // matches on Values[2], Values[3] and Values[6], so a row whose key cell
                    // changed can still be matched to an existing terminal.
                    if (terminalId == 0)
                    {
                        Cmd = new OleDbCommand(Protection.Strings.Get(75937559 ^ 75562789), TalveBex.Common.SqlHelper.Connection);
                        // OleDb binds these three values by position, so their order must follow
                        // the placeholders in the query text: Values[2], then Values[3], then
                        // Values[6].
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-2098359381 ^ -2098486803), (string)rows[i].Values[2]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(345825113)) ^ -345675289), (string)rows[i].Values[3]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1968068309 ^ 1967660983), (string)rows[i].Values[6]);
                        // If this lookup finds a row, terminalId becomes non-zero and the row goes
                        // to the update-or-ignore branch instead of the insert.
                        Dr = Cmd.ExecuteReader();
                        if (Dr.HasRows)
                        {
                            Dr.Read();
                            terminalId = (int)Dr[Protection.Strings.Get(~-1070040343 ^ 1069912882)];
                        }
                        Dr.Close();
                    }

                    // Both lookups found nothing, so a new terminal is inserted.
                    if (terminalId == 0)
                    {
                        // terminalOrder is incremented only on this insert path, and before the
                        // command runs. A failed insert therefore still uses up its number.
                        terminalOrder++;
                        // The insert binds its parameters purely by position. Each AddWithValue
                        // must stay in the same order as the placeholders in the command text,
                        // whatever names are passed.
                        Cmd = new OleDbCommand(Protection.Strings.Get(-253919207 ^ -254031463), TalveBex.Common.SqlHelper.Connection);
                        // The cells are bound in the order the command expects, not in sheet
                        // order. Values[2] comes first, Values[19] follows Values[9], and
                        // Values[1], Values[3] and Values[4] come after Values[17].
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(1312398776)) ^ -1312525338), terminalOrder);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1185986605 + -1007712080) ^ 178680475), (string)rows[i].Values[2]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(~-1384077923 ^ 1383665386), (string)rows[i].Values[7]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-758537276 ^ -758125914), (string)rows[i].Values[6]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-253919207 ^ -254028615), (string)rows[i].Values[8]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-1561875805 + 929472971) ^ -632809258), (string)rows[i].Values[9]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-527679507 ^ -527799495), (string)rows[i].Values[19]);
                        // groupId is whichever value the group step chose: 1 for an empty name,
                        // the existing id, or the order of the newly created group.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-777899477 ^ -777751227), groupId);
                        // The message cell is not written raw. It passes through MapMessage, which
                        // always returns one of three fixed texts.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-846120889 >> 5 ^ -26550996), MapMessage((string)rows[i].Values[5]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(2065779766)) ^ -2066159924), (string)rows[i].Values[11]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(856544959 - -899942162) ^ 1756858615), (string)rows[i].Values[12]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1416365556 ^ -1416253604), (string)rows[i].Values[13]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(875061464 ^ 875443634), (string)rows[i].Values[18]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(993018747 >> 4 ^ 62214567), (string)rows[i].Values[10]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(~-1046345579 ^ 1046192860), (string)rows[i].Values[16]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(~1437605499 ^ -1438010276), (string)rows[i].Values[14]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1823214336 ^ 1823104766), (string)rows[i].Values[15]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1877390468 ^ -1877009064), (string)rows[i].Values[17]);
                        // Values[1], the lookup key, is written here so that the next import of
                        // the same row finds this terminal through the first lookup.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1933921780 << 4 ^ 877851098), (string)rows[i].Values[1]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-846120889 >> 5 ^ -26558334), (string)rows[i].Values[3]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(~1037563468 ^ -1037148173), (string)rows[i].Values[4]);
                        // The basic sheet has no columns for these ten parameters. Two receive
                        // fixed text and the next eight receive empty strings, in the same
                        // positions as in the update command below.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(856544959 - -899942162) ^ 1756859319), Protection.Strings.Get(~634727282 ^ -634590915));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1800961704 >> 3 ^ -225270099), Protection.Strings.Get(unchecked(1161954368 + -1381905580) ^ -219953042));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1861977500 ^ 1862128446), "");
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1168003964 ^ 1167590842), "");
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-551650198 << 6 ^ -946254742), "");
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1967434004 ^ -1967324700), "");
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-777899477 ^ -777755389), "");
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(483668412 ^ 483550962), "");
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1320466367 ^ -1320345817), "");
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1800961704 >> 3 ^ -225269845), "");
                        // Records the ID of ValdaLor.Classes.User.CurrentUser against the inserted
                        // terminal.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1450206819 ^ -1450595541), ValdaLor.Classes.User.CurrentUser.ID);
                        // Values[20] is mapped with MapFlag to one of two fixed texts, and
                        // Values[21] to Values[26] then follow unchanged.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(1099524981)) ^ -1099906263), MapFlag((string)rows[i].Values[20]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(345825113)) ^ -345671827), (string)rows[i].Values[21]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-321626550 ^ -321779266), (string)rows[i].Values[22]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-793172157 ^ -792756391), (string)rows[i].Values[23]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(423162119 << 6 ^ 1312430588), (string)rows[i].Values[24]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1150421054 ^ -1150570598), (string)rows[i].Values[25]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1884560593 ^ -1884439715), (string)rows[i].Values[26]);
                        // Values[27] is mapped with MapForeign to one of two results, and
                        // Values[28] is the last value in the insert.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1967434004 ^ -1967321476), MapForeign((string)rows[i].Values[27]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(2012715298 ^ 2012332424), (string)rows[i].Values[28]);
                        // The number of affected rows is not checked. Only an exception from
                        // ExecuteNonQuery moves the row to the catch.
                        Cmd.ExecuteNonQuery();
                        // Set only after the command has completed, so a row marked Insert always
                        // had its insert run without throwing.
                        rows[i].AddResult = AddDBResult.Insert;
                    }
                    else
                    {
                        // A terminal was found by one of the two lookups. Whether it is touched
                        // depends only on the caller's updateExisting flag.
                        if (updateExisting)
                        {
                            // The update binds the same values in the same order as the insert,
                            // minus the leading order number, so a terminal's position in the
                            // ordering never changes on update. terminalId is appended last for
                            // the final placeholder.
                            Cmd = new OleDbCommand(Protection.Strings.Get(-793172157 ^ -792756333), TalveBex.Common.SqlHelper.Connection);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-1561875805 + 929472971) ^ -632783320), (string)rows[i].Values[2]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1150421054 ^ -1150573750), (string)rows[i].Values[7]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1861977500 ^ 1862126846), (string)rows[i].Values[6]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1549181892 ^ 1548810084), (string)rows[i].Values[8]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1185986605 + -1007712080) ^ 178656357), (string)rows[i].Values[9]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1994744645 ^ 1994602385), (string)rows[i].Values[19]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(632507157 ^ 632622203), groupId);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(-1898077380)) ^ 1898186794), MapMessage((string)rows[i].Values[5]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(187141105 ^ 619649569 ^ 802079958), (string)rows[i].Values[11]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-527679507 ^ -527799605), (string)rows[i].Values[12]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(~1037563468 ^ -1037148957), (string)rows[i].Values[13]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(-1899181560)) ^ 1899323538), (string)rows[i].Values[18]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(807976326)) ^ -808380438), (string)rows[i].Values[10]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(346546972 ^ 346142378), (string)rows[i].Values[16]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-777899477 ^ -777754637), (string)rows[i].Values[14]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1459781741 ^ -1459934611), (string)rows[i].Values[15]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1444247061 << 5 ^ 1029139268), (string)rows[i].Values[17]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(1099524981)) ^ -1099908591), (string)rows[i].Values[1]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1275744235 - 1203576093) ^ 72055694), (string)rows[i].Values[3]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1988955134 + -1281636557) ^ 707691889), (string)rows[i].Values[4]);
                            // The same two fixed texts and eight empty strings as in the insert,
                            // so an update also overwrites these ten columns.
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1546810757 + 1155095977) ^ -1592949432), Protection.Strings.Get(-1444247061 << 5 ^ 1029112016));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(~-1384077923 ^ 1383664868), Protection.Strings.Get(-872298405 ^ -872296543));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-209348555 + -1914442192) ^ -2123378489), "");
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(632507157 ^ 632626643), "");
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(346546972 ^ 346142198), "");
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1933739638 >> 3 ^ -242091975), "");
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-415259143 ^ -415632687), "");
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1185986605 + -1007712080) ^ 178657171), "");
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1416365556 ^ -1416254102), "");
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1307431465 ^ 1307280809), "");

                            // The current user's ID replaces whatever user was stored for the
                            // terminal before this update.
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(~1436077993 ^ -1436482848), ValdaLor.Classes.User.CurrentUser.ID);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(-2057710072)) ^ 2057338458), MapFlag((string)rows[i].Values[20]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1459781741 ^ -1459935143), (string)rows[i].Values[21]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1800961704 >> 3 ^ -225269793), (string)rows[i].Values[22]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(491565248 ^ 491448538), (string)rows[i].Values[23]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(948062718 ^ 948179394), (string)rows[i].Values[24]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1307431465 ^ 1307282033), (string)rows[i].Values[25]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(~-1046345579 ^ 1046195992), (string)rows[i].Values[26]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-1894780959 + 349886058) ^ -1544773925), MapForeign((string)rows[i].Values[27]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(980341013 ^ 979929535), (string)rows[i].Values[28]);
                            // Added last because OleDb binds by position, so the terminal id must
                            // match the final placeholder in the update text.
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-351655097 ^ -351782167), terminalId);
                            Cmd.ExecuteNonQuery();
                            // Marked Update only after the command returns. A found terminal with
                            // updateExisting false is marked Ignored and left unchanged.
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                            rows[i].AddResult = AddDBResult.Ignored;
                    }
                }
                catch
                {
                    // Any exception in the row, including failed casts, lookups or writes, ends up
                    // here. That row is marked failed, and the loop moves on to the next one.
                    rows[i].AddResult = AddDBResult.Fail;
                    // The exception itself is discarded, and every failed row gets the same fixed
                    // description.
                    rows[i].Desc = Protection.Strings.Get(428726138 >> 2 ^ 107299224);
                }
            }
            // The connection is closed once, after every row has been processed.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Per-row results are reported only through each row's AddResult and Desc, since the
            // return value is true whenever this line is reached.
            return true;
        }
        /// <summary>
        /// Writes the valid rows of the full sheet with the same group, lookup and insert-or-update
        /// flow as SaveBasicGateways. The differences are that new groups get the fixed value 2,
        /// there is only one terminal lookup, three date cells are normalised before the write, and
        /// eleven cells pass through mapping functions.
        /// </summary>
        private static bool SaveGateways(List<ExcelRow> rows, bool updateExisting)
        {
            // Reset at the start of each row. Because there is only one lookup here, a row with no
            // match always goes to the insert path.
            int terminalId = 0;
            int groupId;
            // Commands run on TalveBex.Common.SqlHelper.Connection, which is closed once after the
            // loop.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader Dr;
            // Starting terminal order. A throw or a result that is not an Int32 leaves 0, so the
            // first insert uses order 1.
            OleDbCommand Cmd = new OleDbCommand(Protection.Strings.Get(~-1613724798 ^ 1613307715), TalveBex.Common.SqlHelper.Connection);
            int terminalOrder = 0;
            try { terminalOrder = (int)Cmd.ExecuteScalar(); }
            catch { }
            int groupOrder = 0;
            // Starting group order, read and defaulted in the same way as the terminal counter
            // above.
            Cmd = new OleDbCommand(Protection.Strings.Get(176979950 >> 5 ^ 5383891), TalveBex.Common.SqlHelper.Connection);
            try { groupOrder = (int)Cmd.ExecuteScalar(); }
            catch { }

            // An index loop is used so that each row's result fields can be set through rows[i].
            for (int i = 0; i < rows.Count; i++)
            {
                // Rows the wizard marked invalid are skipped, and their AddResult is not touched.
                if (rows[i].IsValid == false) continue;
                terminalId = 0;
                try
                {
                    // An empty group cell maps straight to group 1. A null cell is not equal to ""
                    // and goes to the lookup; a non-string cell throws and the row fails.
                    if ((string)rows[i].Values[0] == "") groupId = 1;
                    else
                    {
                        // Group lookup by name. Only the first returned row is read, and its id
                        // must unbox as an Int32.
                        Cmd = new OleDbCommand(Protection.Strings.Get(-102519951 ^ -102371587), TalveBex.Common.SqlHelper.Connection);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-758537276 ^ -758127120), (string)rows[i].Values[0]);
                        Dr = Cmd.ExecuteReader();
                        if (Dr.HasRows)
                        {
                            Dr.Read();
                            groupId = (int)Dr[Protection.Strings.Get(1345605820 >> 5 ^ 42039281)];
                        }
                        else groupId = 0;
                        // Closed before the next command, because the connection cannot run
                        // another command while a reader is open on it.
                        Dr.Close();
                        if (groupId == 0)
                        {
                            // Incremented before the insert, so a failed insert uses up the
                            // number. Example: a start of 7 gives the first new group 8.
                            groupOrder += 1;
                            Cmd = new OleDbCommand(Protection.Strings.Get(unchecked(1469225308 + -332738239) ^ 1136340165), TalveBex.Common.SqlHelper.Connection);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1079162343 ^ 1079308937), groupOrder);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(75937559 ^ 75559203), (string)rows[i].Values[0]);
                            // The full import passes 2 in this position, where SaveBasicGateways
                            // passes 1.
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-351655097 ^ -351507255), 2);
                            Cmd.ExecuteNonQuery();
                            // The new group's id is taken to be the order value just inserted, not
                            // read back from the database.
                            groupId = groupOrder;
                        }
                    }
                    // The only terminal lookup, keyed on Values[1]. Unlike the basic import, there
                    // is no fallback match on other cells.
                    Cmd = new OleDbCommand(Protection.Strings.Get(-1635851588 ^ -1636269770), TalveBex.Common.SqlHelper.Connection);
                    Cmd.Parameters.AddWithValue(Protection.Strings.Get(993018747 >> 4 ^ 62204589), (string)rows[i].Values[1]);
                    Dr = Cmd.ExecuteReader();
                    if (Dr.HasRows)
                    {
                        Dr.Read();
                        terminalId = (int)Dr[Protection.Strings.Get(unchecked(-1702711823 - -1384621116) ^ -317966809)];
                    }
                    // The reader is closed before the date handling and the write, which runs the
                    // next command.
                    Dr.Close();
                    // The three date cells are normalised before the branch so that insert and
                    // update bind identical values. Each one starts at a fixed default date.
                    DateTime f_dsc = new DateTime(1900, 1, 1);
                    // The empty check comes first, and && short-circuits, so an empty cell is
                    // never cast. A non-empty cell must hold a DateTime or the cast throws and the
                    // row fails. A null cell makes ToString throw. A cell equal to today's date is
                    // treated like an empty one and keeps the default.
                    if (rows[i].Values[38].ToString() != "" && (DateTime)rows[i].Values[38] != DateTime.Today) f_dsc = ((DateTime)rows[i].Values[38]);
                    DateTime f_setad_datetime_hesab = new DateTime(1900, 1, 1);
                    // The same rule applies to Values[48]: an empty cell or today's date keeps the
                    // default, and any other DateTime value is used as given.
                    if (rows[i].Values[48].ToString() != "" && (DateTime)rows[i].Values[48] != DateTime.Today) f_setad_datetime_hesab = ((DateTime)rows[i].Values[48]);
                    DateTime f_saderat_datetime_setting = new DateTime(1900, 1, 1);
                    // The same rule applies to Values[49], the third Date field in the sheet's
                    // field list.
                    if (rows[i].Values[49].ToString() != "" && (DateTime)rows[i].Values[49] != DateTime.Today) f_saderat_datetime_setting = ((DateTime)rows[i].Values[49]);
                    // No terminal has this key yet, so the next order number is used up and the
                    // row is inserted.
                    if (terminalId == 0)
                    {
                        terminalOrder++;
                        // The insert binds its parameters by position, so the AddWithValue order
                        // below must match the placeholders in the command text.
                        Cmd = new OleDbCommand(Protection.Strings.Get(993018747 >> 4 ^ 62218281), TalveBex.Common.SqlHelper.Connection);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1926140698 + -1047873306) ^ 878402990), terminalOrder);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1290231178 ^ 1289842636), (string)rows[i].Values[2]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-2098359381 ^ -2098477277), (string)rows[i].Values[7]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(1312398776)) ^ -1312806102), (string)rows[i].Values[6]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-551650198 << 6 ^ -946254304), (string)rows[i].Values[8]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1812476915 ^ -1812883275), (string)rows[i].Values[9]);
                        // Where the basic import binds Values[19] here, the full sheet binds
                        // Values[29], because its extra columns shift the layout.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-872298405 ^ -871916401), (string)rows[i].Values[29]);
                        // groupId is 1, an existing id, or the order of the group created for this
                        // row.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-964567666 ^ -964191520), groupId);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1967434004 ^ -1967324670), MapMessage((string)rows[i].Values[5]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(170044174 ^ 170196488), (string)rows[i].Values[11]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(~634727282 ^ -634617429), (string)rows[i].Values[12]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1800961704 >> 3 ^ -225270405), (string)rows[i].Values[13]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-877601422 ^ -877230056), (string)rows[i].Values[18]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1459781741 ^ -1459934717), (string)rows[i].Values[10]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1345605820 >> 5 ^ 42465075), (string)rows[i].Values[16]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-1239677399 + -1004297193) ^ 2050621336), (string)rows[i].Values[14]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1161954368 + -1381905580) ^ -219833750), (string)rows[i].Values[15]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(948062718 ^ 948183002), (string)rows[i].Values[17]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(948062718 ^ 948201316), (string)rows[i].Values[1]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(922751694 ^ 923163534), (string)rows[i].Values[3]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1994744645 ^ 1994601733), (string)rows[i].Values[4]);
                        // Values[20] to Values[22] are mapped with MapTerminalIdType, ToNumberText
                        // and MapVpcUrl, but Values[26] is bound between the last two. Parameter
                        // order follows the command, not column order.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1895174612 >> 5 ^ -58844905), MapTerminalIdType((string)rows[i].Values[20]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-415259143 ^ -415632513), ToNumberText((string)rows[i].Values[21]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(~-1070040343 ^ 1069667252), (string)rows[i].Values[26]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(632507157 ^ 632626643), MapVpcUrl((string)rows[i].Values[22]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-846120889 >> 5 ^ -26550488), (string)rows[i].Values[23]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(1596581626)) ^ -1596961266), (string)rows[i].Values[24]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1161954368 + -1381905580) ^ -219834180), (string)rows[i].Values[25]);
                        // Values[19] comes here, after Values[25], followed by Values[27] and
                        // Values[28] and then the current user's ID.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1933739638 >> 3 ^ -242091905), (string)rows[i].Values[19]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-351655097 ^ -351503327), (string)rows[i].Values[27]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1462897363 ^ 1463049555), (string)rows[i].Values[28]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1217072273 ^ -1217216039), ValdaLor.Classes.User.CurrentUser.ID);
                        // The flag now comes from Values[30] and is mapped with MapFlag to one of
                        // two fixed texts.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(980341013 ^ 979928759), MapFlag((string)rows[i].Values[30]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(247937210 ^ 247558000), (string)rows[i].Values[31]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1722123590 ^ -1722012338), (string)rows[i].Values[32]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(275406766 ^ 275515316), (string)rows[i].Values[33]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1681968941 ^ -1682347793), (string)rows[i].Values[34]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-527679507 ^ -527800395), (string)rows[i].Values[35]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(~-1613724798 ^ 1613308943), (string)rows[i].Values[36]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-954350404 ^ -954485170), (string)rows[i].Values[37]);
                        // The normalised date from Values[38] is passed as a DateTime, either the
                        // cell's own value or the fixed default.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(~1037563468 ^ -1037141343), f_dsc);
                        // Values[39] and Values[41] to Values[45] each pass through their own
                        // mapper, while Values[40] and Values[46] are written unchanged.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1416365556 ^ -1416263368), MapBankCode((string)rows[i].Values[39]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(~-1070040343 ^ 1069676100), (string)rows[i].Values[40]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-777899477 ^ -777764527), MapKey((string)rows[i].Values[41]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(~1037563468 ^ -1037141481), MapUrl((string)rows[i].Values[42]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-1903696146 + -114195696) ^ -2017519052), MapAccountNumber((string)rows[i].Values[43]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1459781741 ^ -1459942297), MapParsian((string)rows[i].Values[44]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1549181892 ^ 1548802022), MapMessageColour((string)rows[i].Values[45]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(1596581626)) ^ -1596953276), (string)rows[i].Values[46]);
                        // Values[47] is converted to number text, so anything that does not parse
                        // as an Int32 is written as "0".
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1823214336 ^ 1823113058), ToNumberText((string)rows[i].Values[47]));
                        // Both remaining normalised dates are bound together, in sheet order:
                        // Values[48], then Values[49].
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(-877601422 ^ -877221382), f_setad_datetime_hesab);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(1448029553 ^ 1447647709), f_saderat_datetime_setting);
                        // Values[50] is mapped with MapForeign, and Values[51] and Values[52]
                        // close the insert.
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(464622313 ^ 465029753), MapForeign((string)rows[i].Values[50]));
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(~1437605499 ^ -1438009042), (string)rows[i].Values[51]);
                        Cmd.Parameters.AddWithValue(Protection.Strings.Get(541223761 ^ 541335453), (string)rows[i].Values[52]);
                        // Affected rows are not checked. The result is recorded only when no
                        // exception occurs.
                        Cmd.ExecuteNonQuery();
                        rows[i].AddResult = AddDBResult.Insert;
                    }
                    else
                    {
                        // The terminal exists. updateExisting false leaves it unchanged and marks
                        // the row Ignored.
                        if (updateExisting)
                        {
                            // The update repeats the insert's value order without the leading
                            // order number, so the order is preserved. The terminal id is added
                            // last.
                            Cmd = new OleDbCommand(Protection.Strings.Get(187141105 ^ 619649569 ^ 802088246), TalveBex.Common.SqlHelper.Connection);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1812476915 ^ -1812857269), (string)rows[i].Values[2]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(875061464 ^ 875443280), (string)rows[i].Values[7]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(275406766 ^ 275519180), (string)rows[i].Values[6]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(875061464 ^ 875443320), (string)rows[i].Values[8]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(170044174 ^ 170196918), (string)rows[i].Values[9]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-1894780959 + 349886058) ^ -1544777057), (string)rows[i].Values[29]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1994744645 ^ 1994597419), groupId);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1275744235 - 1203576093) ^ 72050208), MapMessage((string)rows[i].Values[5]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(144235526 ^ 144607488), (string)rows[i].Values[11]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1161954368 + -1381905580) ^ -219833678), (string)rows[i].Values[12]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(1099524981)) ^ -1099906597), (string)rows[i].Values[13]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(483668412 ^ 483550422), (string)rows[i].Values[18]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(187141105 ^ 619649569 ^ 802079808), (string)rows[i].Values[10]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1635851588 ^ -1636255990), (string)rows[i].Values[16]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-1894780959 + 349886058) ^ -1544776813), (string)rows[i].Values[14]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1745344209 ^ 1744929583), (string)rows[i].Values[15]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1812476915 ^ -1812882903), (string)rows[i].Values[17]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-321626550 ^ -321752880), (string)rows[i].Values[1]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(408332891 >> 2 ^ 101966806), (string)rows[i].Values[3]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1915102089 ^ -1914729929), (string)rows[i].Values[4]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(2141036344 ^ 2140916062), MapTerminalIdType((string)rows[i].Values[20]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-226477188 << 6 ^ -1610053242), ToNumberText((string)rows[i].Values[21]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(-2057710072)) ^ 2057338714), (string)rows[i].Values[26]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-948475466 ^ -948879504), MapVpcUrl((string)rows[i].Values[22]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(346546972 ^ 346142198), (string)rows[i].Values[23]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1150421054 ^ -1150574390), (string)rows[i].Values[24]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1968068309 ^ 1967653373), (string)rows[i].Values[25]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(491565248 ^ 491448206), (string)rows[i].Values[19]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(2077970548 ^ -1550610043 ^ -665938281), (string)rows[i].Values[27]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(667024832 ^ 854086197 ^ 355465333), (string)rows[i].Values[28]);
                            // Each update records the current user's ID in place of the previous
                            // one.
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1330167568 >> 3 ^ 166667604), ValdaLor.Classes.User.CurrentUser.ID);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(667024832 ^ 854086197 ^ 355465303), MapFlag((string)rows[i].Values[30]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(~104558742 ^ -104671069), (string)rows[i].Values[31]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(270083595 ^ 270496255), (string)rows[i].Values[32]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-1408756045 + -752578939) ^ 2133523746), (string)rows[i].Values[33]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(491565248 ^ 491448572), (string)rows[i].Values[34]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1462897363 ^ 1463046795), (string)rows[i].Values[35]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(~-967980411 ^ 968125704), (string)rows[i].Values[36]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-758537276 ^ -758132426), (string)rows[i].Values[37]);
                            // The same normalised dates are used as for the insert, so an empty or
                            // today-dated cell overwrites the stored value with the fixed default.
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-351655097 ^ -351512491), f_dsc);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-2065875670 ^ -2066002402), MapBankCode((string)rows[i].Values[39]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1988955134 + -1281636557) ^ 707698787), (string)rows[i].Values[40]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(1926140698 + -1047873306) ^ 878657402), MapKey((string)rows[i].Values[41]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1303784569 ^ -1303404509), MapUrl((string)rows[i].Values[42]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1548764280 ^ -1549154238), MapAccountNumber((string)rows[i].Values[43]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(-1852959844)) ^ 1853333392), MapParsian((string)rows[i].Values[44]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(2141036344 ^ 2140924698), MapMessageColour((string)rows[i].Values[45]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1812476915 ^ -1812875185), (string)rows[i].Values[46]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(unchecked(-(-1693323376)) ^ 1692951570), ToNumberText((string)rows[i].Values[47]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(491565248 ^ 491439176), f_setad_datetime_hesab);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(-1450206819 ^ -1450578639), f_saderat_datetime_setting);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(632507157 ^ 632624005), MapForeign((string)rows[i].Values[50]));
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(1745344209 ^ 1744932475), (string)rows[i].Values[51]);
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(176979950 >> 5 ^ 5379891), (string)rows[i].Values[52]);
                            // Bound last to match the final placeholder, which identifies the
                            // terminal being updated.
                            Cmd.Parameters.AddWithValue(Protection.Strings.Get(811457094 >> 6 ^ 12805831), terminalId);
                            Cmd.ExecuteNonQuery();
                            // Marked Update only after the command completes without an exception.
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                            rows[i].AddResult = AddDBResult.Ignored;
                    }
                }
                catch (Exception)
                {
                    // Failed casts, lookups and writes all land here, and the row is marked failed
                    // with the same fixed description.
                    rows[i].AddResult = AddDBResult.Fail;
                    rows[i].Desc = Protection.Strings.Get(unchecked(-(-1899181560)) ^ 1899299262);
                }
            }
            // The connection is closed once, after all rows.
            TalveBex.Common.SqlHelper.Connection.Close();
            // The return value is the same whatever the rows' outcomes. Callers must read
            // AddResult on each row.
            return true;
        }
        /// <summary>
        /// Maps the terminal id type cell. One exact, case-sensitive match returns the first text,
        /// and every other value returns the second, so the result is always one of two fixed
        /// texts.
        /// </summary>
        private static object MapTerminalIdType(string value)
        {
            if (value == Protection.Strings.Get(unchecked(-(345825113)) ^ -345660517)) return Protection.Strings.Get(~1437605499 ^ -1438031176); else return Protection.Strings.Get(-1967434004 ^ -1967297700);
        }
        /// <summary>
        /// Maps the message cell, which both import variants use at position 5. Two exact matches
        /// are checked in turn, and anything else returns a third fixed text.
        /// </summary>
        private static object MapMessage(string value)
        {
            // Matching uses string ==, an ordinal and case-sensitive comparison, so different
            // casing or extra spaces fall through to the final return.
            if (value == Protection.Strings.Get(2141036344 ^ 2141125342)) return Protection.Strings.Get(247937210 ^ 247749980);
            if (value == Protection.Strings.Get(1994744645 ^ 1994786495)) return Protection.Strings.Get(-1800961704 >> 3 ^ -224946735); return Protection.Strings.Get(1932948086 + -941371417 ^ 1009950119);
        }
        /// <summary>
        /// Normalises a cell to the text of an Int32, used for two columns of the full sheet. The
        /// result is a string, never a number.
        /// </summary>
        private static object ToNumberText(string value)
        {
            int number = 0;
            // TryParse uses integer style, allowing leading and trailing spaces and a sign, and
            // sets number to 0 on failure. Examples: "0042" gives "42", " 7 " gives "7", "-3"
            // gives "-3", while "1.5", "abc", an empty string or "3000000000" (past Int32 range)
            // give "0".
            if (Int32.TryParse(value, out number) == true) number = Int32.Parse(value); return number.ToString();
        }
        /// <summary>
        /// Maps the cell at position 22 of the full sheet. Seven checks run in order and the first
        /// match wins, two of them accepting either of two inputs. Anything unmatched returns the
        /// final fallback.
        /// </summary>
        private static object MapVpcUrl(string value)
        {
            if (value == Protection.Strings.Get(-1416365556 ^ -1416267450)) return Protection.Strings.Get(unchecked(1275744235 - 1203576093) ^ 72069508);
            if (value == Protection.Strings.Get(-793172157 ^ -792746973)) return Protection.Strings.Get(-1812476915 ^ -1812902035);
            if (value == Protection.Strings.Get(unchecked(-1239677399 + -1004297193) ^ 2050566446)) return Protection.Strings.Get(-2098359381 ^ -2098523963);
            // Either of the two inputs compared on this line gives the same result.
            if (value == Protection.Strings.Get(unchecked(-1894780959 + 349886058) ^ -1544750089) || value == Protection.Strings.Get(1861977500 ^ 1862075928)) return Protection.Strings.Get(unchecked(-1561875805 + 929472971) ^ -632786478);
            if (value == Protection.Strings.Get(346546972 ^ 346120324) || value == Protection.Strings.Get(unchecked(-(-1898077380)) ^ 1898241908)) return Protection.Strings.Get(1475742669 ^ 1475381333);
            if (value == Protection.Strings.Get(632507157 ^ 632670427)) return Protection.Strings.Get(unchecked(-1704178505 - 1243417761) ^ 1347011544);
            if (value == Protection.Strings.Get(144235526 ^ 144596954)) return Protection.Strings.Get(1307431465 ^ 1307267573);
            // The fallback means every value produces a result to write, so an unknown entry is
            // stored as this default rather than rejected.
            return Protection.Strings.Get(-1320466367 ^ -1320323587);
        }
        /// <summary>
        /// Used by both variants: position 20 in the basic sheet and position 30 in the full one.
        /// Either of two exact inputs gives one text, and every other value gives the other.
        /// </summary>
        private static object MapFlag(string value)
        {
            if (value == Protection.Strings.Get(1185986605 + -1007712080 ^ 178701103) || value == Protection.Strings.Get(-(345825113) ^ -345660243)) return Protection.Strings.Get(-1416365556 ^ -1416267266); return Protection.Strings.Get(unchecked(1161954368 + -1381905580) ^ -219810494);
        }
        /// <summary>
        /// Maps the bank code cell at position 39. Eighteen exact, case-sensitive checks run top to
        /// bottom and the first match returns.
        /// </summary>
        private static object MapBankCode(string value)
        {
            if (value == Protection.Strings.Get(-1491505953 ^ -1491081017)) return Protection.Strings.Get(~1037563468 ^ -1037136469);
            if (value == Protection.Strings.Get(-872298405 ^ -871936917)) return Protection.Strings.Get(1861977500 ^ 1862074796);
            if (value == Protection.Strings.Get(unchecked(-(1099524981)) ^ -1099951911)) return Protection.Strings.Get(unchecked(-(-1852959844)) ^ 1853319222);
            if (value == Protection.Strings.Get(667024832 ^ 854086197 ^ 355412891)) return Protection.Strings.Get(1079162343 ^ 1079259529);
            if (value == Protection.Strings.Get(-872298405 ^ -871936811)) return Protection.Strings.Get(2012715298 ^ 2012290476);
            if (value == Protection.Strings.Get(541223761 ^ 541388799)) return Protection.Strings.Get(1057651064 ^ 1057816022);
            if (value == Protection.Strings.Get(875061464 ^ 875251728)) return Protection.Strings.Get(-1450206819 ^ -1450397355);
            if (value == Protection.Strings.Get(unchecked(-(1312398776)) ^ -1312758142)) return Protection.Strings.Get(-253919207 ^ -254081837);
            if (value == Protection.Strings.Get(unchecked(-(-1517244830)) ^ 1516885354)) return Protection.Strings.Get(667024832 ^ 854086197 ^ 355412737);
            if (value == Protection.Strings.Get(247937210 ^ 247578018)) return Protection.Strings.Get(unchecked(-(-1899181560)) ^ 1899344096);
            if (value == Protection.Strings.Get(1330167568 >> 3 ^ 166695640)) return Protection.Strings.Get(1375875704 ^ 1376040770);
            if (value == Protection.Strings.Get(980341013 ^ 980252083)) return Protection.Strings.Get(-2065875670 ^ -2065786484);
            if (value == Protection.Strings.Get(-181260811 ^ -181098305)) return Protection.Strings.Get(346546972 ^ 346121814);
            if (value == Protection.Strings.Get(-2065875670 ^ -2065775650)) return Protection.Strings.Get(unchecked(1988955134 + -1281636557) ^ 707472837);
            if (value == Protection.Strings.Get(-785065101 ^ -785228247)) return Protection.Strings.Get(-1722123590 ^ -1721958432);
            if (value == Protection.Strings.Get(960989332 ^ 960564728)) return Protection.Strings.Get(1823214336 ^ 1823116908);
            if (value == Protection.Strings.Get(-1915102089 ^ -1914742281)) return Protection.Strings.Get(-1491505953 ^ -1491080865);
            if (value == Protection.Strings.Get(-846120889 >> 5 ^ -26604466)) return Protection.Strings.Get(1345605820 >> 5 ^ 42411785);
            // Every value not matched by the eighteen checks above gets this single default.
            return Protection.Strings.Get(428726138 >> 2 ^ 107301706);
        }
        /// <summary>
        /// Maps the cell at position 41. Five checks, one of which accepts two inputs, are followed
        /// by a default, so the result is always one of six fixed texts.
        /// </summary>
        private static object MapKey(string value)
        {
            if (value == Protection.Strings.Get(-1150421054 ^ -1150454622)) return Protection.Strings.Get(-1681968941 ^ -1681935437);
            if (value == Protection.Strings.Get(~-967980411 ^ 968143062)) return Protection.Strings.Get(~-1613724798 ^ 1613363665);
            if (value == Protection.Strings.Get(-954350404 ^ -954515104)) return Protection.Strings.Get(-1933739638 >> 3 ^ -242144531);
            // The two inputs compared here lead to the same result.
            if (value == Protection.Strings.Get(-777899477 ^ -777735125) || value == Protection.Strings.Get(-2065875670 ^ -2065974510)) return Protection.Strings.Get(1968068309 ^ 1967706349);
            if (value == Protection.Strings.Get(unchecked(-1408756045 + -752578939) ^ 2133468142)) return Protection.Strings.Get(-2098359381 ^ -2098522755); return Protection.Strings.Get(520529216 >> 2 ^ 130099760);
        }
        /// <summary>
        /// Maps the cell at position 42. Six exact checks run in order, and any other value returns
        /// the fallback on the last line.
        /// </summary>
        private static object MapUrl(string value)
        {
            if (value == Protection.Strings.Get(unchecked(-(-1517244830)) ^ 1516859198)) return Protection.Strings.Get(541223761 ^ 541349361);
            if (value == Protection.Strings.Get(423162119 << 6 ^ 1312474798)) return Protection.Strings.Get(632507157 ^ 632671355);
            if (value == Protection.Strings.Get(-1459781741 ^ -1459881745)) return Protection.Strings.Get(-1217072273 ^ -1217235949);
            if (value == Protection.Strings.Get(unchecked(1275744235 - 1203576093) ^ 72070470)) return Protection.Strings.Get(-2098359381 ^ -2098523101);
            if (value == Protection.Strings.Get(~-1070040343 ^ 1069780510)) return Protection.Strings.Get(-877601422 ^ -877341062);
            if (value == Protection.Strings.Get(312821437 ^ 312703017)) return Protection.Strings.Get(-954350404 ^ -954467800);
            return Protection.Strings.Get(unchecked(1275744235 - 1203576093) ^ 72027246);
        }
        /// <summary>
        /// Maps the account number cell at position 43. Five exact matches each return their own
        /// fixed text, and anything else gets the default.
        /// </summary>
        private static object MapAccountNumber(string value)
        {
            if (value == Protection.Strings.Get(~-1046345579 ^ 1046202846)) return Protection.Strings.Get(1307431465 ^ 1307307165);
            if (value == Protection.Strings.Get(1745344209 ^ 1744916809)) return Protection.Strings.Get(1475742669 ^ 1475382357);
            if (value == Protection.Strings.Get(-226477188 << 6 ^ -1610065748)) return Protection.Strings.Get(1178129529 ^ 719633607 ^ 1826287378);
            if (value == Protection.Strings.Get(1933921780 << 4 ^ 877811912)) return Protection.Strings.Get(-551650198 << 6 ^ -946234104);
            if (value == Protection.Strings.Get(unchecked(-(1099524981)) ^ -1099951311)) return Protection.Strings.Get(-1367278326 ^ -1366918480);
            return Protection.Strings.Get(-777899477 ^ -777778017);
        }
        /// <summary>
        /// Maps the cell at position 44. Ten checks run in order: the first seven each accept
        /// either of two inputs, and the last three accept one. Unmatched values return the
        /// default.
        /// </summary>
        private static object MapParsian(string value)
        {
            if (value == Protection.Strings.Get(1061529284 ^ 1061496228) || value == Protection.Strings.Get(unchecked(-1561875805 + 929472971) ^ -632763480)) return Protection.Strings.Get(1168003964 ^ 1167643834);
            if (value == Protection.Strings.Get(-925280436 ^ -924856174) || value == Protection.Strings.Get(247937210 ^ 247578452)) return Protection.Strings.Get(428726138 >> 2 ^ 107344432);
            if (value == Protection.Strings.Get(-1435525781 ^ -1435953837) || value == Protection.Strings.Get(270083595 ^ 270511707)) return Protection.Strings.Get(~634727282 ^ -634626851);
            if (value == Protection.Strings.Get(-1933739638 >> 3 ^ -242145443) || value == Protection.Strings.Get(~1437605499 ^ -1438029314)) return Protection.Strings.Get(-1459781741 ^ -1459882007);
            if (value == Protection.Strings.Get(428726138 >> 2 ^ 107347282) || value == Protection.Strings.Get(1804126683 ^ 1804484979)) return Protection.Strings.Get(1933921780 << 4 ^ 877811688);
            if (value == Protection.Strings.Get(491565248 ^ 491403750) || value == Protection.Strings.Get(1745344209 ^ 1744920497)) return Protection.Strings.Get(unchecked(-(-1899181560)) ^ 1899347096);
            if (value == Protection.Strings.Get(-1491505953 ^ -1491081873) || value == Protection.Strings.Get(-1450206819 ^ -1450634363)) return Protection.Strings.Get(1345605820 >> 5 ^ 42412189);
            if (value == Protection.Strings.Get(unchecked(-1903696146 + -114195696) ^ -2017467544)) return Protection.Strings.Get(346546972 ^ 346122634);
            if (value == Protection.Strings.Get(1307431465 ^ 1307269323)) return Protection.Strings.Get(144235526 ^ 144594660);
            if (value == Protection.Strings.Get(-1800961704 >> 3 ^ -225281253)) return Protection.Strings.Get(unchecked(1275744235 - 1203576093) ^ 72071678);
            // Default for every value not listed above, including an empty cell, unless one of the
            // keys compares equal to it.
            return Protection.Strings.Get(1448029553 ^ 1447668407);
        }
        /// <summary>
        /// Maps the message colour cell at position 45. Five exact matches are checked, and every
        /// other value returns the sixth, default text.
        /// </summary>
        private static object MapMessageColour(string value)
        {
            if (value == Protection.Strings.Get(-793172157 ^ -792744759)) return Protection.Strings.Get(~-1544833299 ^ 1544733336);
            if (value == Protection.Strings.Get(-1444247061 << 5 ^ 1029112744)) return Protection.Strings.Get(428726138 >> 2 ^ 107301654);
            if (value == Protection.Strings.Get(-102519951 ^ -102424361)) return Protection.Strings.Get(-321626550 ^ -321726996);
            if (value == Protection.Strings.Get(541223761 ^ 541349317)) return Protection.Strings.Get(1549181892 ^ 1548787024);
            if (value == Protection.Strings.Get(1462897363 ^ 1463058797)) return Protection.Strings.Get(unchecked(-209348555 + -1914442192) ^ -2123428389); return Protection.Strings.Get(unchecked(-(1596581626)) ^ -1596971058);
        }
        /// <summary>
        /// Maps the cell at position 27 of the basic sheet and position 50 of the full one. One
        /// exact match gives the first text, and every other value gives the second.
        /// </summary>
        private static object MapForeign(string value)
        {
            if (value == Protection.Strings.Get(~-1613724798 ^ 1613363121)) return Protection.Strings.Get(unchecked(-(-2057710072)) ^ 2057347636); return Protection.Strings.Get(144235526 ^ 144631592);
        }
    }
}
