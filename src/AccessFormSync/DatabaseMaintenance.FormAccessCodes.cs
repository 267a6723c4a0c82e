/*
 * Maps a name to an access index by hashing the name, checking it against one of 144 listed names,
 * and passing the paired key to FindUserAccessIndex. FindCode is the only member in this part of
 * the DatabaseMaintenance partial class, and it is private, so only code inside that class calls
 * it. Each expected name and each lookup key come from ResourceTable.StringDecoder.HKOaS8HwvWp
 * called with a constant integer, so no literal string appears in the file. A name that is not
 * listed, or whose text does not match exactly, yields -1.
 */
using System;

namespace AccessFormSync
{
    partial class DatabaseMaintenance : TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// Returns the index that FindUserAccessIndex gives for the key paired with name, or -1
        /// when name is not one of the listed names. It works in three steps: compute one hash of
        /// name, let the switch pick at most one case by that hash, then confirm the match with a
        /// full string comparison before delegating. Being static, it reads no instance fields
        /// itself, and FindUserAccessIndex must also be static to be called from here; any state
        /// the result depends on lies behind HashCalculator, HKOaS8HwvWp and FindUserAccessIndex.
        /// </summary>
        private static Int32 FindCode(String name)
        {
            // The hash is computed once and only selects a case; it never decides the result on
            // its own. Labels such as 4226019189 exceed Int32.MaxValue (2147483647), so the value
            // ComputeStringHash returns has a type wider than Int32, and each label is matched
            // against that full value. There is no default section: a hash that matches no label
            // leaves the switch and reaches the final return of -1.
            switch (HashCalculator.ComputeStringHash(name))
            {
                // Every case has the same shape: the first HKOaS8HwvWp call yields the name to
                // compare against, and the second yields the key handed to FindUserAccessIndex.
                // Trace: if the hash of name is 180055312, control jumps here; if name equals the
                // first string, the method returns FindUserAccessIndex's result at once, otherwise
                // break leaves the switch and the method returns -1. No other case is tried after
                // a failed comparison.
                case 180055312: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(595879158)) ^ -595995840)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691950318)); } break;
                // The comparison uses the String equality operator, which is ordinal and
                // case-sensitive. A name that differs from the expected one only in letter case, a
                // trailing space or a different Unicode form fails here, or never reaches this
                // case because its hash differs, and ends at -1. Callers that need looser matching
                // must normalise name before calling, because this method does no trimming or case
                // folding.
                case 247165788: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(310797584 ^ 310652230)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 148579484)); } break;
                case 280721026: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(95321209 ^ 95171607)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677371625)); } break;
                case 297498645: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677330750)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 826100715)); } break;
                case 331053883: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105135033)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-739517272 ^ -739556926)); } break;
                case 394260776: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721003718)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1618860084 ^ 1618971222)); } break;
                case 411038395: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691832838)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-2024075192 ^ -2024193420)); } break;
                case 427816014: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114085461)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1414306348)); } break;
                case 469160128: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(851405128)) ^ -851259274)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1727886649 + 447214954) ^ -1280782375)); } break;
                // Left shifts in these constants, such as -1956218360 << 3, work on 32-bit Int32
                // values: bits pushed past the top are dropped and the sign bit can change. C#
                // applies no overflow check to shifts, so these expressions compile without an
                // unchecked wrapper, unlike the additions and subtractions that overflow in other
                // cases.
                case 485937747: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1529976472)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649799302)); } break;
                case 502715366: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(663566561 ^ 663715331)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(269810889 ^ 269921517)); } break;
                // break after a failed comparison exits the whole switch rather than moving on to
                // the next case. C# forbids falling from one non-empty case section into another,
                // so each case stands alone. A name whose hash lands here but whose text differs
                // from the expected string therefore goes straight to -1.
                case 511704109: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(2047597494 + -1000870021) ^ 1046580391)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-2140979015 ^ -2141121997)); } break;
                case 519492985: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1176243283 ^ 1176390335)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1982454769)); } break;
                case 553048223: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1119574771 ^ -1822633460 ^ -773468593)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-675668922 << 3 ^ -1110266464)); } break;
                case 569825842: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-2024075192 ^ -2024188174)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 148586018)); } break;
                case 586603461: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1077676952)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-554021601 ^ -554171693)); } break;
                // Labels run in ascending numeric order from 180055312 to 4226019189. That order
                // has no effect on which case runs, because each label is unique and matched
                // exactly. Keeping new labels in order does make it quick to see whether a hash is
                // already taken.
                case 984872400: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(208808488 + -1187002507) ^ -978078085)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677372941)); } break;
                case 1001650019: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-180808160 << 2 ^ -723116176)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1823685604 + 45748547) ^ -1778088313)); } break;
                case 1020267839: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13244642)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(162289089 + -1626430541) ^ -1464293324)); } break;
                case 1023790526: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097153594)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677374389)); } break;
                case 1040568145: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-267632947 ^ -1287520654 ^ 1129285363)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1614355623 ^ 1614500497)); } break;
                case 1057345764: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1555969614 ^ 1555853408)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(2007176862)) ^ -2007063366)); } break;
                // Two different names can share a hash. Duplicate case labels do not compile, so a
                // new name whose hash equals an existing label has to go in as a second comparison
                // inside that existing case, before its break, not as a new case. An unlisted name
                // whose hash collides with a label reaches that case, fails the comparison and
                // returns -1.
                case 1070600696: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-245874988 - 2123178141) ^ 1925798185)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-267632947 ^ -1287520654 ^ 1129287773)); } break;
                // In expressions such as 1153059647 << 4 ^ 1269233096 the shift binds tighter than
                // ^, so the left operand is shifted first and the XOR applies to the shifted
                // result. Parenthesising it the other way round would give a different argument,
                // and so a different string from HKOaS8HwvWp.
                case 1074123383: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1269233096)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677331630)); } break;
                case 1087378315: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1377316810)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74522932)); } break;
                case 1104155934: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105133297)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-820605490 + 52762145) ^ -767954225)); } break;
                case 1107678621: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097153628)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1844673610 + -740029663) ^ 1710408557)); } break;
                case 1120933553: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917203799)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(1371878556)) ^ -1372022176)); } break;
                case 1135870971: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(2043916421 ^ 2043803429)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649799736)); } break;
                case 1137711172: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1060613320 ^ 1060497982)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1555969614 ^ 1555850788)); } break;
                case 1152648590: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1248899249)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 148579152)); } break;
                case 1169426209: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74528326)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-125250193 << 3 ^ -1002112638)); } break;
                // The integers given to the two HKOaS8HwvWp calls in a case are independent
                // constants. Changing which key a name maps to means editing only the second
                // argument; the case label and the comparison stay as they are, and the name is
                // still recognised.
                case 1171266410: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-833993323 ^ 834141536)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1555969614 ^ 1555850984)); } break;
                case 1186203828: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -342426826)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1377319936)); } break;
                case 1188044029: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1391202805)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~-1350125894 ^ 1350244801)); } break;
                case 1202981447: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-207855590 ^ -207738926)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677373163)); } break;
                case 1219759066: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1834879080 ^ 1834766266)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917198617)); } break;
                case 1236536685: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1325735435 ^ -1325881815)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677333200)); } break;
                // Constant arithmetic that overflows Int32 is a compile-time error unless it sits
                // inside unchecked. In the second argument here, 1365083000 minus -1189207013 is
                // 2554290013, which is above Int32.MaxValue of 2147483647. The unchecked wrapper
                // lets that value wrap around to a negative Int32 instead of failing to build.
                // Removing unchecked from such an expression breaks the build; it does not change
                // run-time behaviour.
                case 1442027152: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(994229886 + 962912358) ^ 1957024876)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(1365083000 - -1189207013) ^ -1740831645)); } break;
                case 1458804771: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(531560027)) ^ -531414223)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1077679680)); } break;
                case 1475582390: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-833993323 ^ 834138138)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1087936688 ^ -1088078430)); } break;
                case 1492360009: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1176276878)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1589814297 ^ 1589706497)); } break;
                case 1509137628: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-1350125894 ^ 1350239005)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239881219)); } break;
                case 1525915247: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 826102945)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870206411)); } break;
                case 1559470485: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677375469)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(627399468 ^ 627507616)); } break;
                case 1650558136: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(381488497 ^ 381634693)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677373583)); } break;
                case 1667335755: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-2095057594 - -1590118812) ^ -505055006)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1637515646 ^ -1637403700)); } break;
                case 1676913818: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-123297023 ^ -123410015)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677335246)); } break;
                // Several cases reuse the same leading term, here unchecked(152194387 -
                // 883693512), each with a different right-hand XOR operand. Each argument is a
                // separate constant expression, so nothing is shared between cases. Editing the
                // term in one case changes only that call's argument, and the other cases keep
                // their values.
                case 1684113374: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(152194387 - 883693512) ^ -731614329)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1176275076)); } break;
                case 1693691437: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~826280677 ^ -826425418)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(249655073 + -943015329) ^ -693210570)); } break;
                case 1700890993: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(1709905429 + 1494996705) ^ -1090213138)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-488207197 ^ -488324809)); } break;
                case 1751920320: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1205745275 ^ -1205629841)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -25307128)); } break;
                case 1768697939: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(152194387 - 883693512) ^ -731615125)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~-1572540752 ^ 1572429243)); } break;
                case 1886141272: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-2024075192 ^ -2024188462)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(2119678726 ^ 2119563022)); } break;
                case 1893886658: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(381488497 ^ 381634235)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-2024075192 ^ -2024190112)); } break;
                case 1919696510: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(663566561 ^ 663715151)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1087936688 ^ -1088083198)); } break;
                case 1936474129: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(310797584 ^ 310649012)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42363782)); } break;
                // For Int32, a shift uses only the low five bits of its count, so counts from 0 to
                // 31 behave as written. Every shift count in this method lies between 1 and 6, so
                // each shift moves bits by exactly the number shown.
                case 1953251748: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1738118946)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239875623)); } break;
                case 1970029367: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1614355623 ^ 1614502175)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(317059597 - -773223325) ^ 1090398660)); } break;
                case 1986806986: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1060613320 ^ 1060497694)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721001350)); } break;
                case 2003584605: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1637515646 ^ -1637401778)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1087936688 ^ -1088082952)); } break;
                case 2020255074: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(495458730 + -794329219) ^ -298987273)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-2140979015 ^ -2141120105)); } break;
                case 2037032693: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 91728303)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 148580486)); } break;
                case 2053810312: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-1572540752 ^ 1572428023)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691836780)); } break;
                case 2070587931: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450730208)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~-833993323 ^ 834134688)); } break;
                case 2087365550: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(1523442357 - 605116873) ^ 918470988)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(310797584 ^ 310656436)); } break;
                case 2104143169: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(872672183 ^ 872522275)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335588707)); } break;
                case 2118367072: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105134873)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-2140979015 ^ -2141120979)); } break;
                case 2120920788: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1589814297 ^ 1589702033)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1529972768)); } break;
                case 2135144691: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-1350125894 ^ 1350238627)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188940516)); } break;
                case 2137698407: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-820605490 + 52762145) ^ -767956333)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 826099333)); } break;
                case 2154476026: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1727886649 + 447214954) ^ -1280784063)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1637515646 ^ -1637407072)); } break;
                // Right shifts on Int32 are arithmetic. A positive value such as 877208672 shifts
                // in zeros at the top, while a negative value, as in -1194794774 >> 4 in other
                // cases, shifts in ones and stays negative. The XOR that follows works on that
                // 32-bit result.
                case 2269365643: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1738119782)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(877208672 >> 1 ^ 438749022)); } break;
                case 2286143262: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 826103383)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501415597)); } break;
                case 2302920881: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(381488497 ^ 381634031)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1844673610 + -740029663) ^ 1710414697)); } break;
                case 2319698500: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~826280677 ^ -826425936)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1637515646 ^ -1637405848)); } break;
                case 2336476119: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721000448)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992315415)); } break;
                case 2353253738: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(1025946125 - -249567071) ^ 1275363758)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-2140979015 ^ -2141120873)); } break;
                case 2370031357: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(877208672 >> 1 ^ 438754046)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1589814297 ^ 1589703239)); } break;
                // A call makes at most one string comparison, however many cases there are,
                // because the hash selects the single case to test and every case either returns
                // or breaks. Adding names therefore adds no comparisons to the path taken by names
                // already listed.
                case 2729457865: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(940525906 ^ 940376112)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188938794)); } break;
                case 2813345960: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1490970409 >> 3 ^ 186222073)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501415003)); } break;
                case 2830123579: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1414299958)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1414307704)); } break;
                // The ~ operator is a bitwise complement, equal to -x - 1 for any Int32 x; for
                // example ~5 is -6 and ~-6 is 5. It never overflows, so expressions built only
                // from ~ and ^ compile without unchecked.
                case 2846901198: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -342428280)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~2030426399 ^ -2030538304)); } break;
                case 2863678817: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-824886895 ^ 1282152965 ^ -2101646490)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(663566561 ^ 663711253)); } break;
                case 2880456436: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -93131835)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1215587753 + -328862741) ^ -1544299732)); } break;
                // Negating a constant overflows only for Int32.MinValue. Here -(-1430948041) is
                // 1430948041 before the XOR, so the unchecked wrapper has no effect on this
                // expression.
                case 2897234055: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1430948041)) ^ 1430831503)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(249655073 + -943015329) ^ -693207460)); } break;
                case 2914011674: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(663566561 ^ 663712217)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1718181468)); } break;
                case 2930789293: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-930041975 ^ -929896797)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1414074215 + 1696736951) ^ 282804418)); } break;
                case 2949716296: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1386309512 ^ -1386425444)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(162289089 + -1626430541) ^ -1464293832)); } break;
                case 2966493915: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649798014)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-675668922 << 3 ^ -1110262442)); } break;
                case 3000049153: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1589814297 ^ 1589702593)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -93127259)); } break;
                case 3014273056: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677375191)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1325735435 ^ -1325875301)); } break;
                case 3031050675: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1284186864 ^ 1284073882)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(208808488 + -1187002507) ^ -978079785)); } break;
                case 3033604391: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(269810889 ^ 269924149)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-123297023 ^ -123405177)); } break;
                case 3047828294: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-739517272 ^ -739665930)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1823685604 + 45748547) ^ -1778087055)); } break;
                case 3081383532: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677331194)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1176279834)); } break;
                case 3098161151: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(940525906 ^ 940376776)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(570787628 ^ 570939900)); } break;
                case 3114938770: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335583849)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-156761445 ^ -156607433)); } break;
                case 3131716389: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1215587753 + -328862741) ^ -1544305216)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74526588)); } break;
                case 3182049246: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239877395)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(671275364 ^ 671123070)); } break;
                case 3198826865: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(2043916421 ^ 2043804471)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-123297023 ^ -123405307)); } break;
                case 3212669872: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-450765353 ^ -450651323)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-156761445 ^ -156611143)); } break;
                case 3229447491: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(419068403 ^ 418922363)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691830916)); } break;
                case 3246225110: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097153542)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992317635)); } break;
                case 3263002729: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-207855590 ^ -207739282)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -93131729)); } break;
                case 3279780348: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(2047597494 + -1000870021) ^ 1046580571)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1391204439)); } break;
                case 3296557967: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-450765353 ^ -450651209)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(95321209 ^ 95171325)); } break;
                case 3313335586: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-930041975 ^ -929895969)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1391204525)); } break;
                // On a match, the value from FindUserAccessIndex is returned exactly as given,
                // with no range check or translation. The caller sees the same value it would get
                // by calling FindUserAccessIndex directly with this case's key.
                case 3351870528: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-739517272 ^ -739665070)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1284186864 ^ 1284075780)); } break;
                case 3385425766: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(317059597 - -773223325) ^ 1090399652)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-123297023 ^ -123406537)); } break;
                case 3402203385: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501408571)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(800353265 ^ 1456707485 ^ 2036705396)); } break;
                case 3418981004: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(663566561 ^ 663711939)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1077680596)); } break;
                case 3435758623: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870202653)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(152194387 - 883693512) ^ -731618837)); } break;
                case 3447556538: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-125250193 << 3 ^ -1002115618)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820606006)); } break;
                case 3452536242: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(381488497 ^ 381633863)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-207855590 ^ -207735602)); } break;
                case 3464334157: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1414074215 + 1696736951) ^ 282808780)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1221519828 ^ -1221371552)); } break;
                case 3469313861: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(894429186 >> 2 ^ 223457836)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1269229396)); } break;
                case 3502869099: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(294222915 ^ 294335491)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42365792)); } break;
                case 3669824624: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501407761)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-719158779 ^ -719265907)); } break;
                case 3686602243: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13243644)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-307476192 >> 3 ^ -38284166)); } break;
                case 3709944311: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(2043916421 ^ 2043804611)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(317059597 - -773223325) ^ 1090402370)); } break;
                case 3720157481: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(152194387 - 883693512) ^ -731611471)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-245874988 - 2123178141) ^ 1925792643)); } break;
                case 3726721930: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-245874988 - 2123178141) ^ 1925797221)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1527342861 ^ -1527462151)); } break;
                case 3736935100: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1738119198)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-824886895 ^ 1282152965 ^ -2101641402)); } break;
                case 3770490338: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1176243283 ^ 1176389445)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(152194387 - 883693512) ^ -731617117)); } break;
                case 3787267957: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(381488497 ^ 381634171)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(162289089 + -1626430541) ^ -1464294284)); } break;
                // For a name to reach the comparison in a case, ComputeStringHash of that name
                // must equal the case label. So changing the expected string of an entry means
                // changing both the first HKOaS8HwvWp argument and the label. Changing only the
                // argument makes the case unreachable for the new name, which would then return
                // -1.
                case 4025867736: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1823685604 + 45748547) ^ -1778082649)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097158624)); } break;
                case 4042645355: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-245874988 - 2123178141) ^ 1925796913)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917201343)); } break;
                case 4059422974: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(317059597 - -773223325) ^ 1090399350)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105130641)); } break;
                case 4076200593: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-1087936688 ^ -1088082246)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1325735435 ^ -1325877107)); } break;
                case 4092978212: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(755232700 + -688670155) ^ 66446273)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(162289089 + -1626430541) ^ -1464294580)); } break;
                case 4102516851: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-125250193 << 3 ^ -1002118776)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(162289089 + -1626430541) ^ -1464293930)); } break;
                case 4108575856: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(-125250193 << 3 ^ -1002116056)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74522746)); } break;
                case 4109755831: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1844673610 + -740029663) ^ 1710408937)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1727886649 + 447214954) ^ -1280779693)); } break;
                // Three-operand XOR chains such as 1041397993 ^ 87402228 ^ 992319815 evaluate left
                // to right. XOR is associative and commutative, so neither grouping nor the order
                // of the three constants changes the result. Only changing one of the constants
                // themselves alters the argument.
                case 4125353475: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992319815)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 888594302)); } break;
                case 4126533450: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(241435350 << 2 ^ 965886284)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-2095057594 - -1590118812) ^ -505059576)); } break;
                case 4143311069: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(37177696 << 2 ^ 148860834)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(162289089 + -1626430541) ^ -1464294554)); } break;
                case 4152849708: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(1365083000 - -1189207013) ^ -1740827237)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1982453655)); } break;
                case 4158908713: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(877208672 >> 1 ^ 438752630)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(894429186 >> 2 ^ 223456100)); } break;
                case 4169627327: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(2119678726 ^ 2119561662)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(95321209 ^ 95168415)); } break;
                case 4186404946: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(595879158)) ^ -595996184)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(~-1514469474 ^ 1514578967)); } break;
                case 4203182565: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(671275364 ^ 671126448)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(702210279 ^ 702069931)); } break;
                case 4209241570: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105133223)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13241868)); } break;
                // This is the last and highest label. A name is handled only if its hash equals
                // one of the 144 labels and its text equals that case's first string. In every
                // other situation control continues past the switch.
                case 4226019189: if (name == ResourceTable.StringDecoder.HKOaS8HwvWp(2119678726 ^ 2119564392)) { return FindUserAccessIndex(ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(495458730 + -794329219) ^ -298989357)); } break;
            }
            // -1 marks an unknown name. It is reached when no label matches the hash, or when a
            // label matches but the string comparison fails. A successful comparison always
            // returns before this point, so on this path -1 never comes from FindUserAccessIndex.
            return -1;
        }
    }
}
