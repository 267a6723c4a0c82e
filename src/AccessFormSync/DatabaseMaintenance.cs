/*
 * Brings an OleDb database up to date through the static Connection and helpers shared from the
 * TalveBex.Common.SqlHelper base class. RunMaintenance opens that connection, runs the report,
 * version and form steps against it, and closes it. RunActionsForStatus reads the stored database
 * version once and runs each upgrade step whose threshold that version is below. The steps run in
 * a fixed order, so a database several versions behind passes through every matching step in one
 * call. CheckDatabaseVersion uses its own version query and adds a column only when a probe query
 * against it fails. BuildDecodedString joins many strings taken from ResourceTable.StringDecoder
 * and DecodeWithKey into one value.
 */
using AppHelpers;
using System.Data;
using System.Data.OleDb;

namespace AccessFormSync
{
    internal partial class DatabaseMaintenance : TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// Has an empty body, so calling it has no effect and touches no shared state.
        /// </summary>
        public static void NoOperation()
        {
        }
        /// <summary>
        /// Builds its result from ResourceTable.StringDecoder lookups alone and reads no database
        /// state, so it does not need the shared connection to be open.
        /// </summary>
        public static string BuildDecodedString()
        {
            // Joins the pieces left to right. A plain GetString piece alternates with a
            // DecodeWithKey(value, key) piece, and both of that call's arguments are GetString
            // lookups. Nothing is cached, so every call repeats all the lookups. The unchecked
            // context lets the constant integer arithmetic in the arguments wrap on overflow; in a
            // checked constant expression that overflow would be a compile-time error.
            return unchecked(ResourceTable.StringDecoder.GetString(~1982565302 ^ -1982446739) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-1721117002 ^ -1721142900), ResourceTable.StringDecoder.GetString(-1486319907 ^ -215595291 ^ 1414332286)) + ResourceTable.StringDecoder.GetString(-1205745275 ^ -1205600555) + DecodeWithKey(ResourceTable.StringDecoder.GetString(702210279 ^ 702274433), ResourceTable.StringDecoder.GetString(211565431 ^ 211684381)) + ResourceTable.StringDecoder.GetString(~1677262240 ^ -1677380337) + DecodeWithKey(ResourceTable.StringDecoder.GetString(1060613320 ^ 1060562940), ResourceTable.StringDecoder.GetString(-(595879158) ^ -596005764)) + ResourceTable.StringDecoder.GetString(-1998035580 - 578640796 ^ 1718173368) + DecodeWithKey(ResourceTable.StringDecoder.GetString(~-1572540752 ^ 1572493827), ResourceTable.StringDecoder.GetString(-194793891 ^ -194930215)) + ResourceTable.StringDecoder.GetString(1025946125 - -249567071 ^ 1275395644) + DecodeWithKey(ResourceTable.StringDecoder.GetString(1709905429 + 1494996705 ^ -1090017478), ResourceTable.StringDecoder.GetString(1618860084 ^ 1618997160)) + ResourceTable.StringDecoder.GetString(-(851405128) ^ -851271192) + DecodeWithKey(ResourceTable.StringDecoder.GetString(~826280677 ^ -826361526), ResourceTable.StringDecoder.GetString(1041397993 ^ 87402228 ^ 992340395)) + ResourceTable.StringDecoder.GetString(-434280597 << 3 ^ 820579336) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-207855590 ^ -207791380), ResourceTable.StringDecoder.GetString(1614355623 ^ 1614490495)) + ResourceTable.StringDecoder.GetString(-1325735435 ^ -1325869403) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-538912426 << 1 ^ -1077899702), ResourceTable.StringDecoder.GetString(755232700 + -688670155 ^ 66428421)) + ResourceTable.StringDecoder.GetString(-207855590 ^ -207726774) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-649552140 ^ -649485400), ResourceTable.StringDecoder.GetString(~2030426399 ^ -2030559506)) + ResourceTable.StringDecoder.GetString(~-1350125894 ^ 1350270485) + DecodeWithKey(ResourceTable.StringDecoder.GetString(877208672 >> 1 ^ 438676638), ResourceTable.StringDecoder.GetString(-1386309512 ^ -1386438598)) + ResourceTable.StringDecoder.GetString(495458730 + -794329219 ^ -298996105) + DecodeWithKey(ResourceTable.StringDecoder.GetString(671275364 ^ 671344216), ResourceTable.StringDecoder.GetString(-1637515646 ^ -1637398804)) + ResourceTable.StringDecoder.GetString(-(531560027) ^ -531415307) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-478606697 ^ -478661295), ResourceTable.StringDecoder.GetString(1709905429 + 1494996705 ^ -1090202516)) + ResourceTable.StringDecoder.GetString(~1982565302 ^ -1982446823) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-649552140 ^ -649470266), ResourceTable.StringDecoder.GetString(-(2007176862) ^ -2007051832)) + ResourceTable.StringDecoder.GetString(-1386309512 ^ -1386434776) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-1215177017 ^ -1215264853), ResourceTable.StringDecoder.GetString(37177696 << 2 ^ 148839738)) + ResourceTable.StringDecoder.GetString(-450765353 ^ -450631033) + DecodeWithKey(ResourceTable.StringDecoder.GetString(1041397993 ^ 87402228 ^ 992384789), ResourceTable.StringDecoder.GetString(-1414074215 + 1696736951 ^ 282800024)) + ResourceTable.StringDecoder.GetString(~1982565302 ^ -1982446823) + DecodeWithKey(ResourceTable.StringDecoder.GetString(2097299576 ^ 2097349242), ResourceTable.StringDecoder.GetString(-2140979015 ^ -2141095825)) + ResourceTable.StringDecoder.GetString(317059597 - -773223325 ^ 1090409210) + DecodeWithKey(ResourceTable.StringDecoder.GetString(37177696 << 2 ^ 148661268), ResourceTable.StringDecoder.GetString(-1205745275 ^ -1205603997)) + ResourceTable.StringDecoder.GetString(-245874988 - 2123178141 ^ 1925785959) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-975985856 ^ -976034842), ResourceTable.StringDecoder.GetString(-1823685604 + 45748547 ^ -1778061911)) + ResourceTable.StringDecoder.GetString(1834879080 ^ 1834762040) + DecodeWithKey(ResourceTable.StringDecoder.GetString(1295852468 << 2 ^ 888524786), ResourceTable.StringDecoder.GetString(-1783903255 ^ -162297163 ^ 1677359182)) + ResourceTable.StringDecoder.GetString(419068403 ^ 418926243) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-1956218360 << 3 ^ 1530042894), ResourceTable.StringDecoder.GetString(702210279 ^ 702077389)) + ResourceTable.StringDecoder.GetString(840431491 >> 6 ^ 13265038) + DecodeWithKey(ResourceTable.StringDecoder.GetString(940525906 ^ 940444580), ResourceTable.StringDecoder.GetString(1917088383 ^ 1917209413)) + ResourceTable.StringDecoder.GetString(1649909902 ^ 1649776606) + DecodeWithKey(ResourceTable.StringDecoder.GetString(~-1572540752 ^ 1572492089), ResourceTable.StringDecoder.GetString(~-105280452 ^ 105138833)) + ResourceTable.StringDecoder.GetString(1834879080 ^ 1834762040) + DecodeWithKey(ResourceTable.StringDecoder.GetString(241435350 << 2 ^ 965816456), ResourceTable.StringDecoder.GetString(211565431 ^ 211681821)) + ResourceTable.StringDecoder.GetString(-(-1430948041) ^ 1430831001) + DecodeWithKey(ResourceTable.StringDecoder.GetString(872672183 ^ 872601577), ResourceTable.StringDecoder.GetString(-(851405128) ^ -851267798)) + ResourceTable.StringDecoder.GetString(1176243283 ^ 1176386307) + DecodeWithKey(ResourceTable.StringDecoder.GetString(1649909902 ^ 1649861626), ResourceTable.StringDecoder.GetString(-245874988 - 2123178141 ^ 1925785473)) + ResourceTable.StringDecoder.GetString(-1215587753 + -328862741 ^ -1544308462) + DecodeWithKey(ResourceTable.StringDecoder.GetString(269810889 ^ 269860643), ResourceTable.StringDecoder.GetString(-478606697 ^ -478465191)) + ResourceTable.StringDecoder.GetString(-930041975 ^ -929916711) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-488207197 ^ -488126211), ResourceTable.StringDecoder.GetString(1391351541 ^ 1391226643)) + ResourceTable.StringDecoder.GetString(239370351 << 6 ^ -1860031344) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-(595879158) ^ -595927070), ResourceTable.StringDecoder.GetString(-168861367 >> 2 ^ -42343870)) + ResourceTable.StringDecoder.GetString(1589814297 ^ 1589678921) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-1377462494 ^ -1377512874), ResourceTable.StringDecoder.GetString(95321209 ^ 95176259)) + ResourceTable.StringDecoder.GetString(1614355623 ^ 1614490615) + DecodeWithKey(ResourceTable.StringDecoder.GetString(1490970409 >> 3 ^ 186288411), ResourceTable.StringDecoder.GetString(-35609845 ^ 1153482975 ^ -1188931198)) + ResourceTable.StringDecoder.GetString(-719158779 ^ -719276715) + DecodeWithKey(ResourceTable.StringDecoder.GetString(~-1335439336 ^ 1335388571), ResourceTable.StringDecoder.GetString(-1844673610 + -740029663 ^ 1710404775)) + ResourceTable.StringDecoder.GetString(-1113972525 ^ -1114105981) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-1823685604 + 45748547 ^ -1777888347), ResourceTable.StringDecoder.GetString(~1203905020 ^ -1203772291)) + ResourceTable.StringDecoder.GetString(1465779891 >> 4 ^ 91739963) + DecodeWithKey(ResourceTable.StringDecoder.GetString(1834879080 ^ 1834757556), ResourceTable.StringDecoder.GetString(-488207197 ^ -488327633)) + ResourceTable.StringDecoder.GetString(-1215177017 ^ -1215043177) + DecodeWithKey(ResourceTable.StringDecoder.GetString(994229886 + 962912358 ^ 1957018496), ResourceTable.StringDecoder.GetString(826220229 ^ 826090595)) + ResourceTable.StringDecoder.GetString(2047597494 + -1000870021 ^ 1046608993) + DecodeWithKey(ResourceTable.StringDecoder.GetString(826220229 ^ 826169119), ResourceTable.StringDecoder.GetString(-1998035580 - 578640796 ^ 1718170452)) + ResourceTable.StringDecoder.GetString(-824886895 ^ 1282152965 ^ -2101668668) + DecodeWithKey(ResourceTable.StringDecoder.GetString(1365083000 - -1189207013 ^ -1740801783), ResourceTable.StringDecoder.GetString(495458730 + -794329219 ^ -298998795)) + ResourceTable.StringDecoder.GetString(791263173 ^ 791380117) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-1637515646 ^ -1637394360), ResourceTable.StringDecoder.GetString(-1721117002 ^ -1720980390)) + ResourceTable.StringDecoder.GetString(1523442357 - 605116873 ^ 918470588) + DecodeWithKey(ResourceTable.StringDecoder.GetString(512337212 << 2 ^ 2049225658), ResourceTable.StringDecoder.GetString(-1870352133 ^ -1870230543)) + ResourceTable.StringDecoder.GetString(-1727886649 + 447214954 ^ -1280788639) + DecodeWithKey(ResourceTable.StringDecoder.GetString(-1727886649 + 447214954 ^ -1280587123), ResourceTable.StringDecoder.GetString(-35609845 ^ 1153482975 ^ -1188931344)) + ResourceTable.StringDecoder.GetString(1176243283 ^ 1176385381));
        }
        /// <summary>
        /// Each check below is a separate if and not an else-if. Any number of steps can run, from
        /// none to all of them, and they always run in the order listed.
        /// </summary>
        public static void RunActionsForStatus()
        {
            // The version is read once, before any step runs. Steps that change the database
            // during this call do not affect the later comparisons, which all use this starting
            // value.
            string type = TalveBex.Common.SqlHelper.GetDatabaseVersion();
            // IsVersionLower compares the current version with a threshold string taken from
            // ResourceTable.StringDecoder. ResetDisplaySettings is the first step that can run.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(-(1371878556) ^ -1372000202)))
            {
                ResetDisplaySettings();
            }
            // This check is independent of the one above. A database that passed the first
            // threshold can still run RunPrimaryBatch if its version is below this one.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(-1249048347 ^ -1248906367)))
            {
                RunPrimaryBatch();
            }
            // RunShortBatch runs after RunPrimaryBatch whenever both thresholds are above the
            // stored version. Moving this block would change the order in which their changes
            // reach the database.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(-820605490 + 52762145 ^ -767977319)))
            {
                RunShortBatch();
            }
            // Uses the same stored version as every other check in this method. It is not re-read
            // after the batches above have run.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(2047597494 + -1000870021 ^ 1046606009)))
            {
                RunMediumBatch();
            }
            // RunLongBatch is chosen only by comparing the version with its own threshold. Whether
            // the earlier steps ran makes no difference.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(-824886895 ^ 1282152965 ^ -2101667826)))
            {
                RunLongBatch();
            }
            // RunSmallBatch is the last of the batch-named steps. The staged steps that follow use
            // the same comparison pattern.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(1119574771 ^ -1822633460 ^ -773475501)))
            {
                RunSmallBatch();
            }
            // The staged steps begin here, from RunStageOne through RunStageFive. Each one runs
            // only when the stored version is below its own threshold.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(-719158779 ^ -719275589)))
            {
                RunStageOne();
            }
            // RunStageTwo can run without RunStageOne if the stored version lies between the two
            // thresholds as IsVersionLower orders them.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(791263173 ^ 791383061)))
            {
                RunStageTwo();
            }
            // Same pattern: one threshold and one step, chosen by the version read at the start.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(957431639 ^ 957547701)))
            {
                RunStageThree();
            }
            // RunStageFour runs after stages one to three in this call whenever more than one of
            // them applies.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(1555969614 ^ 1555828154)))
            {
                RunStageFour();
            }
            // RunStageFive is the last of the staged steps before the setup steps.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(495458730 + -794329219 ^ -298998495)))
            {
                RunStageFive();
            }
            // The setup steps follow all batch and stage steps. Anything they depend on from those
            // steps is already in place when both apply.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(208808488 + -1187002507 ^ -978072187)))
            {
                RunFirstSetup();
            }
            // RunSecondSetup uses the same single version comparison as the other steps.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(-488207197 ^ -488329079)))
            {
                RunSecondSetup();
            }
            // This is the final check. If the version is below none of the thresholds, the method
            // returns without running any step.
            if (TalveBex.Common.SqlHelper.IsVersionLower(type, ResourceTable.StringDecoder.GetString(1523442357 - 605116873 ^ 918467792)))
            {
                RunThirdSetup();
            }
        }
        /// <summary>
        /// The order matters. The connection must be open before any step that uses
        /// TalveBex.Common.SqlHelper.Connection. Reports are built first, then the version check and column
        /// upgrade, then the forms, and the connection is closed last. A step placed after Close
        /// would find the connection closed.
        /// </summary>
        public static void RunMaintenance()
        {
            // Opens the shared TalveBex.Common.SqlHelper.Connection that the three following steps rely on.
            ValdaLor.Code.Utils.OpenConnection();
            BuildAndCopyReports();
            CheckDatabaseVersion();
            CheckAndRebuildForms();
            // There is no try/finally here. An exception thrown by any of the three steps above
            // leaves the method before this Close runs.
            TalveBex.Common.SqlHelper.Connection.Close();
        }
        /// <summary>
        /// Reads a version value through the shared connection, so RunMaintenance must open that
        /// connection before calling this. When the version is below a threshold, it probes with a
        /// query, treats any failure as the column being missing, and then runs two statements.
        /// </summary>
        private static void CheckDatabaseVersion()
        {
            // Holds a fallback version from ResourceTable.StringDecoder. If the query below fails,
            // this fallback is the value compared against the threshold.
            string res = ResourceTable.StringDecoder.GetString(-1215587753 + -328862741 ^ -1544310260);
            // The command is bound to the shared TalveBex.Common.SqlHelper.Connection and is not
            // given a connection of its own.
            OleDbCommand com = new OleDbCommand(ResourceTable.StringDecoder.GetString(95321209 ^ 95174681), TalveBex.Common.SqlHelper.Connection);
            try
            {
                // ExecuteScalar returns null when the query yields no rows, and calling ToString
                // on null throws a NullReferenceException. The empty catch swallows that exception
                // like any other, so res keeps the fallback value.
                res = com.ExecuteScalar().ToString();
            }
            catch
            {
            }
            // Only a version below this threshold leads to the column probe. Otherwise the method
            // ends without running any further command.
            if (TalveBex.Common.SqlHelper.IsVersionLower(res, ResourceTable.StringDecoder.GetString(1342075564 >> 2 ^ 335390537)))
            {
                // Starts as false, so the two statements below run only if the probe actually
                // throws.
                bool ColNotExists = false;
                // Reuses the com variable for a new command on the same shared connection. The
                // earlier command is not referenced again.
                com = new OleDbCommand(ResourceTable.StringDecoder.GetString(-(1371878556) ^ -1371998304), TalveBex.Common.SqlHelper.Connection);
                try
                {
                    // The scalar result is discarded. Only whether the query throws matters here.
                    com.ExecuteScalar();
                }
                catch
                {
                    // Every exception sets the flag, whatever its cause.
                    ColNotExists = true;
                }
                // When the probe succeeds, the flag stays false, neither statement runs, and the
                // method returns.
                if (ColNotExists)
                {
                    // These two statements always run together and in this order, each through
                    // ExecuteNonQuery. The second may depend on the first having run, so keep them
                    // adjacent and in sequence.
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(ResourceTable.StringDecoder.GetString(-1325735435 ^ -1325867807));
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(ResourceTable.StringDecoder.GetString(-168861367 >> 2 ^ -42343022));
                }
            }
        }
    }
}
