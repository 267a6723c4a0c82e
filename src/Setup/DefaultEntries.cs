/*
 * Seeds a fixed list of rows by formatting one SQL template repeatedly and running each result
 * through ExecuteNonQuery, which comes from the SqlHelper base class. SeedEntries decodes the
 * template once into str. For every entry it then builds a seven-item argument array: a running
 * number from num, three text values fetched from Protection.StringTable.Decode by integer key,
 * and three booleans. The two locals are the only state the calls share; num advances once per
 * call, so an entry's number comes only from its position. An exception from any call ends the
 * method, so entries before it have already run and later ones are skipped.
 */
using System.Windows.Forms;

namespace Setup
{
    internal partial class DefaultEntries : TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// Writes 68 default entries, numbered 1 to 68 in the order the calls appear. Each call
        /// fills the same template and passes the result to ExecuteNonQuery.
        /// </summary>
        private static void SeedEntries()
        {
            // The template is decoded once and reused by all 68 calls, so changing it reshapes
            // every entry. Its placeholders may refer only to indexes 0 to 6. string.Format throws
            // FormatException for a higher index, and because that would happen while the first
            // entry is being formatted, nothing would be executed. The key is a constant
            // expression whose subtraction overflows the int range; unchecked lets it wrap in
            // 32-bit arithmetic instead of failing to compile.
            string str = Protection.StringTable.Decode(unchecked(-1704178505 - 1243417761) ^ 1347184300);
            // Supplies the first argument. It starts at 1 and is post-incremented inside each
            // array, so the first call formats 1 and leaves num at 2, the second formats 2, and so
            // on. After the last call num holds 69 and is never read again. Inserting or removing
            // a call renumbers every entry after it.
            int num = 1;
            // Every call uses the same argument layout: index 0 is the number, indexes 1, 2 and 4
            // are decoded text, and indexes 3, 5 and 6 are booleans. string.Format writes the
            // booleans as True or False and the int as plain digits, because the default integer
            // format adds no group separators. Array items are evaluated left to right, so num++
            // runs before the Decode calls in the same array.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(176979950 >> 5 ^ 5720939),
                Protection.StringTable.Decode(-872298405 ^ -872287583),
                true,
                Protection.StringTable.Decode(-1459781741 ^ -1459726543),
                true,
                true
            }));
            // No result from ExecuteNonQuery is inspected here. Only an exception can interrupt
            // the sequence, so an entry that changes nothing goes unnoticed and the next call runs
            // as usual.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(875061464 ^ 875251808),
                Protection.StringTable.Decode(-1967434004 ^ -1967427942),
                true,
                Protection.StringTable.Decode(144235526 ^ 144237644),
                true,
                true
            }));
            // Inside unchecked, a negation only matters for int.MinValue, which wraps back to
            // itself. For any other constant, such as the one here, the negation gives the
            // ordinary result, and the compiler then folds the whole key into a single int.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(541223761 ^ 541148057),
                Protection.StringTable.Decode(unchecked(-(345825113)) ^ -346027919),
                true,
                Protection.StringTable.Decode(-793172157 ^ -793112663),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-1877390468 ^ -1877319044),
                Protection.StringTable.Decode(-785065101 ^ -784862255),
                true,
                Protection.StringTable.Decode(541223761 ^ 541147723),
                true,
                true
            }));
            // The sum inside unchecked is larger than int.MaxValue, so it wraps to a negative int
            // before the XOR is applied. A checked constant expression with the same operands
            // would not compile.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(1283519245 - -1186934943) ^ -1824322918),
                Protection.StringTable.Decode(187141105 ^ 619649569 ^ 801880204),
                true,
                Protection.StringTable.Decode(144235526 ^ 144223056),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(-1704178505 - 1243417761) ^ 1347185022),
                Protection.StringTable.Decode(unchecked(1469225308 + -332738239) ^ 1136542481),
                true,
                Protection.StringTable.Decode(-2058712238 ^ -2058771720),
                true,
                true
            }));
            // Keys also use ~, the bitwise complement, which for an int equals -x - 1. Like every
            // key here, the whole expression is a compile-time constant, so the only run-time work
            // per argument is the Decode call.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(~1076683889 ^ -1076874696),
                Protection.StringTable.Decode(993018747 >> 4 ^ 62062841),
                true,
                Protection.StringTable.Decode(~-1046345579 ^ 1046404740),
                true,
                true
            }));
            // Entry 8 is the first to pass false at index 3 while indexes 5 and 6 stay true.
            // Before entry 59 this happens only once more, at entry 30. Its index-2 key is the
            // same expression as entry 45's, so both pass an identical key to Decode.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-1800961704 >> 3 ^ -224929321),
                Protection.StringTable.Decode(unchecked(-(1099524981)) ^ -1099526075),
                false,
                Protection.StringTable.Decode(875061464 ^ 875044444),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1823214336 ^ 1823416632),
                Protection.StringTable.Decode(-1635851588 ^ -1635923350),
                true,
                Protection.StringTable.Decode(-846120889 >> 5 ^ -26238680),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(408332891 >> 2 ^ 102138052),
                Protection.StringTable.Decode(~1076683889 ^ -1076681736),
                true,
                Protection.StringTable.Decode(75937559 ^ 75927389),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(491565248 ^ 491756220),
                Protection.StringTable.Decode(875061464 ^ 875059374),
                true,
                Protection.StringTable.Decode(875061464 ^ 875059346),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(~-1070040343 ^ 1069854640),
                Protection.StringTable.Decode(unchecked(1469225308 + -332738239) ^ 1136481003),
                true,
                Protection.StringTable.Decode(1088587136 ^ 1088601546),
                true,
                true
            }));
            // Negating a negative constant gives a positive int without overflow, so unchecked
            // changes nothing for this key. Many keys share a left-hand term, such as the one used
            // by entries 25 and 55, so a key can only be identified by its full expression.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(2108210135 - 993256913) ^ 1115159762),
                Protection.StringTable.Decode(1475742669 ^ 1475752891),
                true,
                Protection.StringTable.Decode(unchecked(-(-1693323376)) ^ 1693329466),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-954350404 ^ -954273862),
                Protection.StringTable.Decode(unchecked(-(-2057710072)) ^ 2057703822),
                true,
                Protection.StringTable.Decode(-321626550 ^ -321624576),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1549181892 ^ 1549109480),
                Protection.StringTable.Decode(-877601422 ^ -877599484),
                true,
                Protection.StringTable.Decode(unchecked(-1702711823 - -1384621116) ^ -318084505),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1475742669 ^ 1475682479),
                Protection.StringTable.Decode(unchecked(-1561875805 + 929472971) ^ -632392680),
                true,
                Protection.StringTable.Decode(-872298405 ^ -872288239),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-102519951 ^ -102727425),
                Protection.StringTable.Decode(~-1046345579 ^ 1046404262),
                true,
                Protection.StringTable.Decode(-321626550 ^ -321423958),
                true,
                true
            }));
            // Entry 18's index-2 key is the same expression as entry 38's. Changing one of them
            // does not change the other.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-1722123590 ^ -1722199732),
                Protection.StringTable.Decode(unchecked(-209348555 + -1914442192) ^ -2123791701),
                true,
                Protection.StringTable.Decode(unchecked(-(2065779766)) ^ -2065851808),
                true,
                true
            }));
            // Entry 19's index-2 key is repeated exactly in entry 46.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-948475466 ^ -948681324),
                Protection.StringTable.Decode(-253919207 ^ -253917993),
                true,
                Protection.StringTable.Decode(~1037563468 ^ -1037361127),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(2012715298 ^ 2012525932),
                Protection.StringTable.Decode(176979950 >> 5 ^ 5531441),
                true,
                Protection.StringTable.Decode(1823214336 ^ 1823417002),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1994744645 ^ 1994805193),
                Protection.StringTable.Decode(~-1046345579 ^ 1046344612),
                true,
                Protection.StringTable.Decode(811457094 >> 6 ^ 12738243),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(1988955134 + -1281636557) ^ 707526651),
                Protection.StringTable.Decode(-2065875670 ^ -2065876508),
                true,
                Protection.StringTable.Decode(-1722123590 ^ -1722199280),
                true,
                true
            }));
            // Both text keys of entry 23 start from the same negated term but use different XOR
            // operands, so they are distinct keys.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(-(807976326)) ^ -808161660),
                Protection.StringTable.Decode(unchecked(-(807976326)) ^ -807975244),
                true,
                Protection.StringTable.Decode(unchecked(-(-1852959844)) ^ 1853015502),
                true,
                true
            }));
            // A three-operand XOR folds to one constant in any grouping, because XOR is
            // associative and commutative.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1178129529 ^ 719633607 ^ 1826571668),
                Protection.StringTable.Decode(~-1070040343 ^ 1070039512),
                true,
                Protection.StringTable.Decode(980341013 ^ 980285631),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-415259143 ^ -415463257),
                Protection.StringTable.Decode(144235526 ^ 144234696),
                true,
                Protection.StringTable.Decode(-2065875670 ^ -2065820544),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(158504609 ^ -149079393 ^ -26443348),
                Protection.StringTable.Decode(unchecked(1275744235 - 1203576093) ^ 72168960),
                true,
                Protection.StringTable.Decode(346546972 ^ 346344118),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-1459781741 ^ -1459727797),
                Protection.StringTable.Decode(247937210 ^ 247938164),
                true,
                Protection.StringTable.Decode(1968068309 ^ 1968013183),
                true,
                true
            }));
            // >> on a negative int is an arithmetic shift: it fills the top bits with the sign
            // bit, so the shifted value stays negative before the XOR.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1061529284 ^ 1061587162),
                Protection.StringTable.Decode(~-967980411 ^ 967979444),
                true,
                Protection.StringTable.Decode(-1933739638 >> 3 ^ -241924453),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(948062718 ^ 948004772),
                Protection.StringTable.Decode(unchecked(1926140698 + -1047873306) ^ 878266574),
                true,
                Protection.StringTable.Decode(-1915102089 ^ -1915030051),
                true,
                true
            }));
            // Entry 30 repeats entry 8's flag pattern: false at index 3 and true at indexes 5 and
            // 6. Every other entry from 1 to 58 passes true for all three booleans.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(1283519245 - -1186934943) ^ -1824322270),
                Protection.StringTable.Decode(-758537276 ^ -758477444),
                false,
                Protection.StringTable.Decode(~1436077993 ^ -1436279168),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1198137904 ^ 1198066906),
                Protection.StringTable.Decode(-1548764280 ^ -1548763322),
                true,
                Protection.StringTable.Decode(-785065101 ^ -784862503),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-1548764280 ^ -1548970858),
                Protection.StringTable.Decode(-2098359381 ^ -2098358427),
                true,
                Protection.StringTable.Decode(1178129529 ^ 719633607 ^ 1826570516),
                true,
                true
            }));
            // Entry 33's index-2 key is reused exactly by entry 35, two calls later.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-1548764280 ^ -1548970808),
                Protection.StringTable.Decode(unchecked(-(2065779766)) ^ -2065778940),
                true,
                Protection.StringTable.Decode(unchecked(-(-1898077380)) ^ 1898018158),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1088587136 ^ 1088531184),
                Protection.StringTable.Decode(-1459781741 ^ -1459782819),
                true,
                Protection.StringTable.Decode(408332891 >> 2 ^ 102138684),
                true,
                true
            }));
            // Entry 35 shares its index-2 key with entry 33. The two entries differ in their
            // index-1 and index-4 keys and in their numbers.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(-209348555 + -1914442192) ^ -2123716105),
                Protection.StringTable.Decode(unchecked(-(2065779766)) ^ -2065778940),
                true,
                Protection.StringTable.Decode(unchecked(-(-2057710072)) ^ 2057633874),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(541223761 ^ 541148389),
                Protection.StringTable.Decode(1968068309 ^ 1968067099),
                true,
                Protection.StringTable.Decode(632507157 ^ 632316607),
                true,
                true
            }));
            // << by 6 on an int drops the high bits that shift out and can change the sign of the
            // result. The shift count is masked to its low five bits, and 6 already fits within
            // them.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(812739800 ^ -1284414056 ^ -2096945514),
                Protection.StringTable.Decode(-226477188 << 6 ^ -1609638962),
                true,
                Protection.StringTable.Decode(1861977500 ^ 1861790774),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(-(345825113)) ^ -346026145),
                Protection.StringTable.Decode(unchecked(-209348555 + -1914442192) ^ -2123791701),
                true,
                Protection.StringTable.Decode(-321626550 ^ -321423392),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1307431465 ^ 1307501105),
                Protection.StringTable.Decode(483668412 ^ 483669362),
                true,
                Protection.StringTable.Decode(-1719753468 ^ -1719825234),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-1491505953 ^ -1491444503),
                Protection.StringTable.Decode(1927249465 ^ 1927042715),
                true,
                Protection.StringTable.Decode(1823214336 ^ 1823267684),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-1933739638 >> 3 ^ -241918143),
                Protection.StringTable.Decode(unchecked(-1408756045 + -752578939) ^ 2133824932),
                true,
                Protection.StringTable.Decode(unchecked(-1561875805 + 929472971) ^ -632461884),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1088587136 ^ 1088533808),
                Protection.StringTable.Decode(960989332 ^ 960804872),
                true,
                Protection.StringTable.Decode(875061464 ^ 875252082),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1994744645 ^ 1994806169),
                Protection.StringTable.Decode(960989332 ^ 960990298),
                true,
                Protection.StringTable.Decode(unchecked(-(1312398776)) ^ -1312470046),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-964567666 ^ -964498292),
                Protection.StringTable.Decode(423162119 << 6 ^ 1312572686),
                true,
                Protection.StringTable.Decode(unchecked(-1903696146 + -114195696) ^ -2017836972),
                true,
                true
            }));
            // Entry 45 repeats entry 8's index-2 key but, unlike entry 8, passes true at index 3.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(2141036344 ^ 2141105676),
                Protection.StringTable.Decode(unchecked(-(1099524981)) ^ -1099526075),
                true,
                Protection.StringTable.Decode(-1459781741 ^ -1459726791),
                true,
                true
            }));
            // Entry 46 reuses entry 19's index-2 key.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-527679507 ^ -527495499),
                Protection.StringTable.Decode(-253919207 ^ -253917993),
                true,
                Protection.StringTable.Decode(1057651064 ^ 1057575122),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-777899477 ^ -777977007),
                Protection.StringTable.Decode(-1320466367 ^ -1320465265),
                true,
                Protection.StringTable.Decode(-954350404 ^ -954274538),
                true,
                true
            }));
            // Entries 47 and 48 pass the same index-2 key to Decode, one call after the other.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1804126683 ^ 1804335175),
                Protection.StringTable.Decode(-1320466367 ^ -1320465265),
                true,
                Protection.StringTable.Decode(~104558742 ^ -104356157),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(960989332 ^ 960805188),
                Protection.StringTable.Decode(1345605820 >> 5 ^ 42051147),
                true,
                Protection.StringTable.Decode(~-1070040343 ^ 1069853884),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(1546810757 + 1155095977) ^ -1593253590),
                Protection.StringTable.Decode(unchecked(-1561875805 + 929472971) ^ -632403808),
                true,
                Protection.StringTable.Decode(-1884560593 ^ -1884763515),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1861977500 ^ 1861793722),
                Protection.StringTable.Decode(1549181892 ^ 1549178976),
                true,
                Protection.StringTable.Decode(1345605820 >> 5 ^ 42048207),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-948475466 ^ -948675614),
                Protection.StringTable.Decode(-321626550 ^ -321624594),
                true,
                Protection.StringTable.Decode(-758537276 ^ -758539378),
                true,
                true
            }));
            // Each array is fully built before ExecuteNonQuery is called. If Decode throws for any
            // key, the exception leaves the method before that entry's SQL runs, and num has
            // already advanced for the abandoned entry.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-415259143 ^ -415459461),
                Protection.StringTable.Decode(-102519951 ^ -102526763),
                true,
                Protection.StringTable.Decode(-2058712238 ^ -2058702056),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(667024832 ^ 854086197 ^ 355114295),
                Protection.StringTable.Decode(~-1070040343 ^ 1070055090),
                true,
                Protection.StringTable.Decode(-351655097 ^ -351661299),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(247937210 ^ 247729080),
                Protection.StringTable.Decode(1088587136 ^ 1088601636),
                true,
                Protection.StringTable.Decode(632507157 ^ 632517471),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-1915102089 ^ -1915031737),
                Protection.StringTable.Decode(unchecked(-(1596581626)) ^ -1596642722),
                true,
                Protection.StringTable.Decode(unchecked(-(-1899181560)) ^ 1898972818),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1475742669 ^ 1475688629),
                Protection.StringTable.Decode(667024832 ^ 854086197 ^ 355114067),
                true,
                Protection.StringTable.Decode(1088587136 ^ 1088531498),
                true,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-964567666 ^ -964497846),
                Protection.StringTable.Decode(-1303784569 ^ -1303715733),
                true,
                Protection.StringTable.Decode(-1967434004 ^ -1967620282),
                true,
                true
            }));
            // Entries 59 to 66 all pass false at index 3, and all of them except entry 64 also
            // pass false at index 5. Index 6 is true here, as it is in all 68 calls. Swapping two
            // boolean items in an array changes which placeholder in the template receives each
            // value.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-551650198 << 6 ^ -946065784),
                Protection.StringTable.Decode(-253919207 ^ -253840351),
                false,
                Protection.StringTable.Decode(unchecked(-1894780959 + 349886058) ^ -1544907953),
                false,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(1546810757 + 1155095977) ^ -1593251988),
                Protection.StringTable.Decode(-872298405 ^ -872219549),
                false,
                Protection.StringTable.Decode(1823214336 ^ 1823235588),
                false,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1927249465 ^ 1927039555),
                Protection.StringTable.Decode(unchecked(-(2065779766)) ^ -2065856526),
                false,
                Protection.StringTable.Decode(75937559 ^ 75948563),
                false,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(960989332 ^ 960805946),
                Protection.StringTable.Decode(-1967434004 ^ -1967627564),
                false,
                Protection.StringTable.Decode(247937210 ^ 247950782),
                false,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1330167568 >> 3 ^ 166339336),
                Protection.StringTable.Decode(unchecked(1469225308 + -332738239) ^ 1136488019),
                false,
                Protection.StringTable.Decode(~1437605499 ^ -1437649182),
                false,
                true
            }));
            // Entry 64 is the one exception within this block: index 3 is false but index 5 is
            // true, the same pattern as entries 8 and 30.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(-1408756045 + -752578939) ^ 2133823514),
                Protection.StringTable.Decode(-1722123590 ^ -1722122636),
                false,
                Protection.StringTable.Decode(1330167568 >> 3 ^ 166346560),
                true,
                true
            }));
            // Entries 65 and 66 go back to false at both index 3 and index 5.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-948475466 ^ -948675354),
                Protection.StringTable.Decode(-1895174612 >> 5 ^ -59016375),
                false,
                Protection.StringTable.Decode(-226477188 << 6 ^ -1609659900),
                false,
                true
            }));
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(1088587136 ^ 1088532730),
                Protection.StringTable.Decode(unchecked(-(-1852959844)) ^ 1853020252),
                false,
                Protection.StringTable.Decode(1198137904 ^ 1198159668),
                false,
                true
            }));
            // Entries 67 and 68 return to true at all three boolean positions, like entries 1 to
            // 58 apart from 8 and 30.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(unchecked(-(-2057710072)) ^ 2057641054),
                Protection.StringTable.Decode(unchecked(1161954368 + -1381905580) ^ -219952294),
                true,
                Protection.StringTable.Decode(unchecked(-1408756045 + -752578939) ^ 2133822610),
                true,
                true
            }));
            // This final call formats 68 as its number. Its two text keys share the complemented
            // base term and differ only in the XOR operand. A new entry added after this call
            // would get 69 without any other change.
            ExecuteNonQuery(string.Format(str, new object[]
            {
                num++,
                Protection.StringTable.Decode(-1800961704 >> 3 ^ -224934429),
                Protection.StringTable.Decode(~-1544833299 ^ 1544834524),
                true,
                Protection.StringTable.Decode(~-1544833299 ^ 1545036208),
                true,
                true
            }));
        }
    }
}
