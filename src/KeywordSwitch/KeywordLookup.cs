/*
 * Maps a keyword string to an integer by hashing it, narrowing the hash through nested range tests
 * and switches, and confirming the exact text before handing off to ResolveKeyword. Neither the
 * accepted keywords nor the values passed to ResolveKeyword appear as literals here. Each one
 * comes from Localization.Lookup.GetString with an integer key built from constants. A case is
 * entered only when the keyword's hash equals its label, and it then succeeds only when the
 * keyword equals the string that lookup returns. So for a hash that depends only on the text, an
 * entry whose string hashes to some other value can never be reached. The method keeps no state of
 * its own and returns -1 for any input that reaches no matching entry.
 */
namespace KeywordSwitch
{
	internal partial class KeywordLookup : ScannerBase
	{
		/// <summary>
		/// Returns ResolveKeyword's result for the entry whose text equals keyword, or -1 when none
		/// does. The comparison uses string ==, which is ordinal and case-sensitive, so input that
		/// differs in case or surrounding whitespace falls through to -1. A lookup costs one hash
		/// and at most five range comparisons before the switch jump. A hash hit then adds one
		/// string comparison, plus a second GetString call and the ResolveKeyword call when the
		/// text matches.
		/// </summary>
		private static int FindKeywordIndex(string keyword)
		{
			// The hash is computed once and reused for every range test and case label below. It
			// is unsigned, so the bounds are uint constants and the ranges together cover 0 to
			// uint.MaxValue without any negative values to consider.
			uint num = HashHelper.ComputeStringHash(keyword);
			// Splits the hash space in two. Hashes up to 2154476026 go to this group, which is
			// divided into five sub-ranges, and larger hashes go to the three-way split further
			// down. The bound equals the last case label of this group, which is why the test is
			// <= rather than <; with < that entry would be routed away and become unreachable.
			if (num <= 2154476026u)
			{
				// First sub-range covers hashes 0 to 1202981447. Each following else-if tests only
				// an upper bound, because the earlier branches have already excluded everything
				// below it. For example, a hash of 1219759066 fails this test, passes the next one
				// at 1886141272, and lands in the second switch where that label lives.
				if (num <= 1202981447u)
				{
					// Case labels are kept in ascending order. A new entry must go into the switch
					// whose range covers its hash; anywhere else its case is dead, because the
					// range tests send that hash elsewhere first. Duplicate labels in one switch
					// do not compile, so two keywords sharing a hash would have to share one case
					// and compare against each string in turn.
					switch (num)
					{
					// Every case below follows the same shape. A hash hit alone does not prove a
					// match, because different strings can share a hash, so the text is compared
					// before anything is returned.
					case 180055312u:
						// The GetString key is a constant int expression evaluated at compile
						// time, here the XOR of two constants. The returned string is compared by
						// content through string ==. That operator also accepts a null operand
						// without throwing and simply yields false unless both sides are null.
						if (keyword == Localization.Lookup.GetString(-1416365556 ^ -1416527322))
						{
							// On a match, the value passed to ResolveKeyword is a second GetString
							// result with its own key, not keyword itself, and ResolveKeyword's
							// return value becomes this method's result unchanged. The compare
							// text and the resolve argument are separate lookups, so editing one
							// key leaves the other entry data untouched.
							return ResolveKeyword(Localization.Lookup.GetString(312821437 ^ 312839403));
						}
						// If the hash matches but the text differs, the break leaves the switch,
						// and the only statement left to run is the final return -1. No other case
						// is tried for a colliding string.
						break;
					case 247165788u:
						// Some keys use wrapping arithmetic. The expression -1704178505 -
						// 1243417761 gives -2947596266, below int.MinValue (-2147483648), and an
						// overflowing constant expression is a compile error unless it is wrapped
						// in unchecked. Removing unchecked from a key whose sum or difference
						// leaves the int range stops the file compiling rather than changing a
						// value.
						if (keyword == Localization.Lookup.GetString(unchecked(-1704178505 - 1243417761) ^ 1347237920))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1367278326 ^ -1367180802));
						}
						break;
					case 280721026u:
						if (keyword == Localization.Lookup.GetString(346546972 ^ 346397522))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1459781741 ^ -1459619141));
						}
						break;
					case 297498645u:
						// The ~ operator is bitwise complement, equal to -x - 1 for an int. So
						// ~-1046345579 is 1046345578 before the XOR, and complement can never
						// overflow, so no unchecked is needed.
						if (keyword == Localization.Lookup.GetString(~-1046345579 ^ 1046449960))
						{
							return ResolveKeyword(Localization.Lookup.GetString(~-200805825 ^ 200968398));
						}
						break;
					case 331053883u:
						if (keyword == Localization.Lookup.GetString(1057651064 ^ 1057489186))
						{
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(-1894780959 + 349886058) ^ -1544942563));
						}
						break;
					case 394260776u:
						if (keyword == Localization.Lookup.GetString(960989332 ^ 960888824))
						{
							return ResolveKeyword(Localization.Lookup.GetString(1307431465 ^ 1307529323));
						}
						break;
					case 411038395u:
						if (keyword == Localization.Lookup.GetString(-2065875670 ^ -2065741240))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-321626550 ^ -321463210));
						}
						break;
					case 427816014u:
						// Shift-based keys such as -226477188 << 6 need no unchecked. C# never
						// overflow-checks shifts, so bits moved past the top are dropped and the
						// sign of the result may flip.
						if (keyword == Localization.Lookup.GetString(-226477188 << 6 ^ -1609783208))
						{
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(-1517244830)) ^ 1517146218));
						}
						break;
					case 469160128u:
						if (keyword == Localization.Lookup.GetString(960989332 ^ 960888378))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1548764280 ^ -1548893120));
						}
						break;
					case 485937747u:
						if (keyword == Localization.Lookup.GetString(unchecked(-1702711823 - -1384621116) ^ -318233451))
						{
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(-1693323376)) ^ 1693216664));
						}
						break;
					case 502715366u:
						if (keyword == Localization.Lookup.GetString(unchecked(2108210135 - 993256913) ^ 1115070660))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-877601422 ^ -877503114));
						}
						break;
					case 511704109u:
						if (keyword == Localization.Lookup.GetString(875061464 ^ 875173806))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1548764280 ^ -1548928542));
						}
						break;
					case 519492985u:
						if (keyword == Localization.Lookup.GetString(464622313 ^ 464774181))
						{
							return ResolveKeyword(Localization.Lookup.GetString(~1494061677 ^ -1494159948));
						}
						break;
					case 553048223u:
						if (keyword == Localization.Lookup.GetString(1198137904 ^ 1198019744))
						{
							return ResolveKeyword(Localization.Lookup.GetString(428726138 >> 2 ^ 107023022));
						}
						break;
					case 569825842u:
						if (keyword == Localization.Lookup.GetString(948062718 ^ 947928932))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-321626550 ^ -321510976));
						}
						break;
					case 586603461u:
						if (keyword == Localization.Lookup.GetString(2077970548 ^ -1550610043 ^ -666192043))
						{
							return ResolveKeyword(Localization.Lookup.GetString(1307431465 ^ 1307553157));
						}
						break;
					case 984872400u:
						if (keyword == Localization.Lookup.GetString(270083595 ^ 270225869))
						{
							return ResolveKeyword(Localization.Lookup.GetString(1330167568 >> 3 ^ 166433902));
						}
						break;
					case 1001650019u:
						if (keyword == Localization.Lookup.GetString(-1967434004 ^ -1967578820))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-253919207 ^ -253819999));
						}
						break;
					case 1020267839u:
						if (keyword == Localization.Lookup.GetString(2141036344 ^ 2141186084))
						{
							return ResolveKeyword(Localization.Lookup.GetString(1178129529 ^ 719633607 ^ 1826548126));
						}
						break;
					case 1023790526u:
						if (keyword == Localization.Lookup.GetString(-925280436 ^ -925163154))
						{
							return ResolveKeyword(Localization.Lookup.GetString(922751694 ^ 922906426));
						}
						break;
					case 1040568145u:
						// Right shift on an int is arithmetic: a negative operand such as
						// -1895174612 keeps its sign bit, so the shifted value is still negative
						// going into the XOR. A positive operand, as in 1330167568 >> 3, is filled
						// with zeros from the left.
						if (keyword == Localization.Lookup.GetString(-1895174612 >> 5 ^ -59098787))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1416365556 ^ -1416526822));
						}
						break;
					case 1057345764u:
						if (keyword == Localization.Lookup.GetString(1330167568 >> 3 ^ 166420972))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1150421054 ^ -1150317958));
						}
						break;
					case 1070600696u:
						// A key may chain two XORs. XOR is associative and commutative, so
						// regrouping or reordering those constants gives the same int.
						if (keyword == Localization.Lookup.GetString(187141105 ^ 619649569 ^ 801826606))
						{
							return ResolveKeyword(Localization.Lookup.GetString(346546972 ^ 346383326));
						}
						break;
					case 1074123383u:
						if (keyword == Localization.Lookup.GetString(unchecked(-1561875805 + 929472971) ^ -632538506))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-551650198 << 6 ^ -945985710));
						}
						break;
					case 1087378315u:
						if (keyword == Localization.Lookup.GetString(948062718 ^ 947928842))
						{
							return ResolveKeyword(Localization.Lookup.GetString(1168003964 ^ 1167905758));
						}
						break;
					case 1104155934u:
						if (keyword == Localization.Lookup.GetString(unchecked(1988955134 + -1281636557) ^ 707437603))
						{
							return ResolveKeyword(Localization.Lookup.GetString(483668412 ^ 483831996));
						}
						break;
					case 1107678621u:
						if (keyword == Localization.Lookup.GetString(unchecked(-1702711823 - -1384621116) ^ -318233559))
						{
							return ResolveKeyword(Localization.Lookup.GetString(~-1046345579 ^ 1046448880));
						}
						break;
					case 1120933553u:
						if (keyword == Localization.Lookup.GetString(-785065101 ^ -784946053))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-102519951 ^ -102683755));
						}
						break;
					case 1135870971u:
						if (keyword == Localization.Lookup.GetString(-872298405 ^ -872169509))
						{
							return ResolveKeyword(Localization.Lookup.GetString(1590776606 ^ 1590940040));
						}
						break;
					case 1137711172u:
						if (keyword == Localization.Lookup.GetString(unchecked(-(1312398776)) ^ -1312549730))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-551650198 << 6 ^ -945972534));
						}
						break;
					case 1152648590u:
						if (keyword == Localization.Lookup.GetString(1168003964 ^ 1167860982))
						{
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(-1704178505 - 1243417761) ^ 1347273390));
						}
						break;
					case 1169426209u:
						if (keyword == Localization.Lookup.GetString(1590776606 ^ 1590895754))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1303784569 ^ -1303686819));
						}
						break;
					case 1171266410u:
						if (keyword == Localization.Lookup.GetString(-948475466 ^ -948625572))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-321626550 ^ -321462580));
						}
						break;
					case 1186203828u:
						if (keyword == Localization.Lookup.GetString(1061529284 ^ 1061671258))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-872298405 ^ -872199335));
						}
						break;
					case 1188044029u:
						if (keyword == Localization.Lookup.GetString(-1884560593 ^ -1884711473))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-777899477 ^ -777997745));
						}
						break;
					// This label equals the sub-range bound tested above, so it belongs in this
					// switch. A hash of exactly 1202981447 passes that <= test and never reaches
					// the next one.
					case 1202981447u:
						if (keyword == Localization.Lookup.GetString(~1437605499 ^ -1437755860))
						{
							return ResolveKeyword(Localization.Lookup.GetString(346546972 ^ 346382390));
						}
						break;
					}
				}
				else if (num <= 1886141272u)
				{
					// Second sub-range covers 1202981448 to 1886141272 and holds seventeen
					// entries. Its lowest label, 1219759066, sits above the previous bound, so
					// hashes in the gap between them reach this switch, match no case and return
					// -1.
					switch (num)
					{
					case 1219759066u:
						if (keyword == Localization.Lookup.GetString(~1037563468 ^ -1037402623))
						{
							return ResolveKeyword(Localization.Lookup.GetString(811457094 >> 6 ^ 12842031));
						}
						break;
					case 1236536685u:
						if (keyword == Localization.Lookup.GetString(unchecked(1926140698 + -1047873306) ^ 878394300))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1416365556 ^ -1416529568));
						}
						break;
					case 1442027152u:
						if (keyword == Localization.Lookup.GetString(1590776606 ^ 1590897014))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1491505953 ^ -1491343423));
						}
						break;
					case 1458804771u:
						if (keyword == Localization.Lookup.GetString(811457094 >> 6 ^ 12782877))
						{
							return ResolveKeyword(Localization.Lookup.GetString(~1437605499 ^ -1437766968));
						}
						break;
					case 1475582390u:
						if (keyword == Localization.Lookup.GetString(1745344209 ^ 1745202305))
						{
							return ResolveKeyword(Localization.Lookup.GetString(~1436077993 ^ -1436173692));
						}
						break;
					case 1492360009u:
						if (keyword == Localization.Lookup.GetString(-2098359381 ^ -2098206217))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1895174612 >> 5 ^ -59062903));
						}
						break;
					case 1509137628u:
						if (keyword == Localization.Lookup.GetString(-1450206819 ^ -1450318939))
						{
							return ResolveKeyword(Localization.Lookup.GetString(~-1046345579 ^ 1046445540));
						}
						break;
					case 1525915247u:
						if (keyword == Localization.Lookup.GetString(1823214336 ^ 1823371588))
						{
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(2065779766)) ^ -2065942172));
						}
						break;
					case 1559470485u:
						if (keyword == Localization.Lookup.GetString(-415259143 ^ -415375403))
						{
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(1312398776)) ^ -1312495580));
						}
						break;
					case 1650558136u:
						if (keyword == Localization.Lookup.GetString(346546972 ^ 346396360))
						{
							return ResolveKeyword(Localization.Lookup.GetString(~634727282 ^ -634869373));
						}
						break;
					case 1667335755u:
						if (keyword == Localization.Lookup.GetString(423162119 << 6 ^ 1312699424))
						{
							return ResolveKeyword(Localization.Lookup.GetString(312821437 ^ 312949651));
						}
						break;
					case 1676913818u:
						if (keyword == Localization.Lookup.GetString(-2098359381 ^ -2098206421))
						{
							return ResolveKeyword(Localization.Lookup.GetString(~-1046345579 ^ 1046445080));
						}
						break;
					case 1684113374u:
						if (keyword == Localization.Lookup.GetString(-226477188 << 6 ^ -1609782548))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1303784569 ^ -1303662895));
						}
						break;
					case 1693691437u:
						if (keyword == Localization.Lookup.GetString(-964567666 ^ -964450558))
						{
							// 1546810757 + 1155095977 is 2701906734, above int.MaxValue
							// (2147483647). The sum only compiles because unchecked lets it wrap
							// to a negative int before the XOR.
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(1546810757 + 1155095977) ^ -1593222984));
						}
						break;
					case 1700890993u:
						if (keyword == Localization.Lookup.GetString(1861977500 ^ 1861873764))
						{
							return ResolveKeyword(Localization.Lookup.GetString(408332891 >> 2 ^ 102225890));
						}
						break;
					case 1751920320u:
						if (keyword == Localization.Lookup.GetString(-1150421054 ^ -1150320120))
						{
							return ResolveKeyword(Localization.Lookup.GetString(158504609 ^ -149079393 ^ -26357552));
						}
						break;
					case 1768697939u:
						if (keyword == Localization.Lookup.GetString(~1037563468 ^ -1037403021))
						{
							return ResolveKeyword(Localization.Lookup.GetString(1933921780 << 4 ^ 878093204));
						}
						break;
					case 1886141272u:
						if (keyword == Localization.Lookup.GetString(1057651064 ^ 1057491970))
						{
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(-1852959844)) ^ 1853069196));
						}
						break;
					}
				}
				else if (num <= 2037032693u)
				{
					// Third sub-range covers 1886141273 to 2037032693 and holds nine entries, one
					// for each label listed.
					switch (num)
					{
					case 1893886658u:
						if (keyword == Localization.Lookup.GetString(unchecked(-(-1852959844)) ^ 1853069262))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1150421054 ^ -1150322486));
						}
						break;
					case 1919696510u:
						if (keyword == Localization.Lookup.GetString(1994744645 ^ 1994856139))
						{
							return ResolveKeyword(Localization.Lookup.GetString(993018747 >> 4 ^ 61962245));
						}
						break;
					case 1936474129u:
						if (keyword == Localization.Lookup.GetString(491565248 ^ 491701572))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1884560593 ^ -1884709081));
						}
						break;
					case 1953251748u:
						if (keyword == Localization.Lookup.GetString(-551650198 << 6 ^ -945983710))
						{
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(1099524981)) ^ -1099634463));
						}
						break;
					case 1970029367u:
						if (keyword == Localization.Lookup.GetString(unchecked(-(2065779766)) ^ -2065906094))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-872298405 ^ -872172523));
						}
						break;
					case 1986806986u:
						if (keyword == Localization.Lookup.GetString(unchecked(-(1099524981)) ^ -1099636419))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-758537276 ^ -758390936));
						}
						break;
					case 2003584605u:
						if (keyword == Localization.Lookup.GetString(812739800 ^ -1284414056 ^ -2096988948))
						{
							// Subtracting a negative constant adds its magnitude. 1283519245 +
							// 1186934943 is 2470454188, past int.MaxValue, so this key also
							// depends on the unchecked wrap.
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(1283519245 - -1186934943) ^ -1824366812));
						}
						break;
					case 2020255074u:
						if (keyword == Localization.Lookup.GetString(1079162343 ^ 1079037015))
						{
							return ResolveKeyword(Localization.Lookup.GetString(423162119 << 6 ^ 1312737486));
						}
						break;
					case 2037032693u:
						if (keyword == Localization.Lookup.GetString(-321626550 ^ -321509394))
						{
							return ResolveKeyword(Localization.Lookup.GetString(632507157 ^ 632407035));
						}
						break;
					}
				}
				else if (num <= 2104143169u)
				{
					// Fourth sub-range covers 2037032694 to 2104143169 and holds four entries.
					switch (num)
					{
					case 2053810312u:
						if (keyword == Localization.Lookup.GetString(491565248 ^ 491702616))
						{
							return ResolveKeyword(Localization.Lookup.GetString(~1076683889 ^ -1076784314));
						}
						break;
					case 2070587931u:
						if (keyword == Localization.Lookup.GetString(~-1544833299 ^ 1544958110))
						{
							return ResolveKeyword(Localization.Lookup.GetString(423162119 << 6 ^ 1312737642));
						}
						break;
					case 2087365550u:
						if (keyword == Localization.Lookup.GetString(unchecked(-1704178505 - 1243417761) ^ 1347238294))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1217072273 ^ -1216971797));
						}
						break;
					case 2104143169u:
						if (keyword == Localization.Lookup.GetString(unchecked(-1239677399 + -1004297193) ^ 2050872116))
						{
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(-1898077380)) ^ 1897976992));
						}
						break;
					}
				}
				else
				{
					// Fifth sub-range covers 2104143170 to 2154476026. It is reached when every
					// earlier bound in this group failed but the outer test against 2154476026
					// held, and it holds five entries.
					switch (num)
					{
					case 2118367072u:
						if (keyword == Localization.Lookup.GetString(-551650198 << 6 ^ -945987014))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1150421054 ^ -1150324298));
						}
						break;
					case 2120920788u:
						if (keyword == Localization.Lookup.GetString(-964567666 ^ -964451098))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1416365556 ^ -1416531380));
						}
						break;
					case 2135144691u:
						if (keyword == Localization.Lookup.GetString(1823214336 ^ 1823372230))
						{
							return ResolveKeyword(Localization.Lookup.GetString(unchecked(-1704178505 - 1243417761) ^ 1347274430));
						}
						break;
					case 2137698407u:
						if (keyword == Localization.Lookup.GetString(2012715298 ^ 2012602494))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-2065875670 ^ -2065713910));
						}
						break;
					case 2154476026u:
						if (keyword == Localization.Lookup.GetString(-1444247061 << 5 ^ 1028867120))
						{
							return ResolveKeyword(Localization.Lookup.GetString(-1877390468 ^ -1877228674));
						}
						break;
					}
				}
			}
			else if (num <= 3313335586u)
			{
				// Upper half, first part, covers 2154476027 to 3313335586. The upper half is split
				// only three ways, so each of its switches holds more labels than most lower ones
				// and leaves the selection among them to the switch itself.
				switch (num)
				{
				// The lowest label here, 2269365643, leaves a gap above 2154476026. Hashes in that
				// gap enter this switch, match no label and reach the final return -1.
				case 2269365643u:
					if (keyword == Localization.Lookup.GetString(-321626550 ^ -321509844))
					{
						return ResolveKeyword(Localization.Lookup.GetString(346546972 ^ 346383954));
					}
					break;
				case 2286143262u:
					if (keyword == Localization.Lookup.GetString(-253919207 ^ -253757333))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-1459781741 ^ -1459619103));
					}
					break;
				case 2302920881u:
					if (keyword == Localization.Lookup.GetString(875061464 ^ 875174054))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-1459781741 ^ -1459619315));
					}
					break;
				case 2319698500u:
					if (keyword == Localization.Lookup.GetString(1448029553 ^ 1447908859))
					{
						return ResolveKeyword(Localization.Lookup.GetString(811457094 >> 6 ^ 12841635));
					}
					break;
				case 2336476119u:
					if (keyword == Localization.Lookup.GetString(-1548764280 ^ -1548893410))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(1312398776)) ^ -1312495710));
					}
					break;
				case 2353253738u:
					if (keyword == Localization.Lookup.GetString(unchecked(-(345825113)) ^ -345942011))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1061529284 ^ 1061626058));
					}
					break;
				case 2370031357u:
					if (keyword == Localization.Lookup.GetString(1330167568 >> 3 ^ 166424396))
					{
						return ResolveKeyword(Localization.Lookup.GetString(312821437 ^ 312983683));
					}
					break;
				// Labels need not be evenly spaced. Any hash between 2370031357 and 2729457865
				// reaches this switch but finds no case, with the same -1 result as a collision.
				case 2729457865u:
					if (keyword == Localization.Lookup.GetString(-1877390468 ^ -1877265858))
					{
						return ResolveKeyword(Localization.Lookup.GetString(812739800 ^ -1284414056 ^ -2096984414));
					}
					break;
				case 2813345960u:
					if (keyword == Localization.Lookup.GetString(-2098359381 ^ -2098205865))
					{
						return ResolveKeyword(Localization.Lookup.GetString(948062718 ^ 947965626));
					}
					break;
				case 2830123579u:
					if (keyword == Localization.Lookup.GetString(-1915102089 ^ -1914985319))
					{
						return ResolveKeyword(Localization.Lookup.GetString(2077970548 ^ -1550610043 ^ -666220847));
					}
					break;
				case 2846901198u:
					// Negating a negative constant inside unchecked gives its positive counterpart
					// here. The unchecked only changes the outcome for int.MinValue, whose
					// negation wraps back to itself.
					if (keyword == Localization.Lookup.GetString(unchecked(-(-2057710072)) ^ 2057589016))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(-1693323376)) ^ 1693226864));
					}
					break;
				case 2863678817u:
					if (keyword == Localization.Lookup.GetString(541223761 ^ 541070211))
					{
						return ResolveKeyword(Localization.Lookup.GetString(176979950 >> 5 ^ 5694763));
					}
					break;
				case 2880456436u:
					if (keyword == Localization.Lookup.GetString(~-967980411 ^ 967855182))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-925280436 ^ -925117950));
					}
					break;
				case 2897234055u:
					if (keyword == Localization.Lookup.GetString(1330167568 >> 3 ^ 166424260))
					{
						return ResolveKeyword(Localization.Lookup.GetString(312821437 ^ 312983809));
					}
					break;
				case 2914011674u:
					if (keyword == Localization.Lookup.GetString(520529216 >> 2 ^ 130273352))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-872298405 ^ -872198193));
					}
					break;
				case 2930789293u:
					if (keyword == Localization.Lookup.GetString(187141105 ^ 619649569 ^ 801827034))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-226477188 << 6 ^ -1609803662));
					}
					break;
				case 2949716296u:
					if (keyword == Localization.Lookup.GetString(~-1046345579 ^ 1046449326))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1861977500 ^ 1861814960));
					}
					break;
				case 2966493915u:
					if (keyword == Localization.Lookup.GetString(-551650198 << 6 ^ -945987248))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-1681968941 ^ -1682063467));
					}
					break;
				case 3000049153u:
					if (keyword == Localization.Lookup.GetString(75937559 ^ 75812015))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(1312398776)) ^ -1312494244));
					}
					break;
				case 3014273056u:
					if (keyword == Localization.Lookup.GetString(2141036344 ^ 2141185134))
					{
						return ResolveKeyword(Localization.Lookup.GetString(275406766 ^ 275304928));
					}
					break;
				case 3031050675u:
					if (keyword == Localization.Lookup.GetString(unchecked(1469225308 + -332738239) ^ 1136595415))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(-1704178505 - 1243417761) ^ 1347276348));
					}
					break;
				case 3033604391u:
					if (keyword == Localization.Lookup.GetString(~-1544833299 ^ 1544958670))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1549181892 ^ 1549020322));
					}
					break;
				case 3047828294u:
					if (keyword == Localization.Lookup.GetString(423162119 << 6 ^ 1312701182))
					{
						return ResolveKeyword(Localization.Lookup.GetString(176979950 >> 5 ^ 5697009));
					}
					break;
				case 3081383532u:
					if (keyword == Localization.Lookup.GetString(~-1613724798 ^ 1613563899))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(-1561875805 + 929472971) ^ -632503642));
					}
					break;
				case 3098161151u:
					if (keyword == Localization.Lookup.GetString(unchecked(1275744235 - 1203576093) ^ 72305076))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1745344209 ^ 1745180769));
					}
					break;
				case 3114938770u:
					if (keyword == Localization.Lookup.GetString(170044174 ^ 169922656))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-181260811 ^ -181361799));
					}
					break;
				case 3131716389u:
					if (keyword == Localization.Lookup.GetString(unchecked(-1702711823 - -1384621116) ^ -318232241))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1330167568 >> 3 ^ 166435208));
					}
					break;
				// Like every case here, a hit on this label still costs one GetString call for the
				// comparison, since the compare strings are not cached between calls. The second
				// lookup only happens when the text matches.
				case 3182049246u:
					if (keyword == Localization.Lookup.GetString(922751694 ^ 922904912))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1968068309 ^ 1967970351));
					}
					break;
				case 3198826865u:
					if (keyword == Localization.Lookup.GetString(unchecked(-(-1693323376)) ^ 1693215714))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-226477188 << 6 ^ -1609805340));
					}
					break;
				case 3212669872u:
					if (keyword == Localization.Lookup.GetString(247937210 ^ 247811784))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1198137904 ^ 1198021938));
					}
					break;
				case 3229447491u:
					if (keyword == Localization.Lookup.GetString(-102519951 ^ -102638311))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-226477188 << 6 ^ -1609784864));
					}
					break;
				case 3246225110u:
					if (keyword == Localization.Lookup.GetString(-877601422 ^ -877483220))
					{
						return ResolveKeyword(Localization.Lookup.GetString(170044174 ^ 169924016));
					}
					break;
				case 3263002729u:
					if (keyword == Localization.Lookup.GetString(-1416365556 ^ -1416524712))
					{
						return ResolveKeyword(Localization.Lookup.GetString(875061464 ^ 875175494));
					}
					break;
				case 3279780348u:
					if (keyword == Localization.Lookup.GetString(unchecked(-(-1898077380)) ^ 1897933454))
					{
						return ResolveKeyword(Localization.Lookup.GetString(75937559 ^ 75811221));
					}
					break;
				case 3296557967u:
					if (keyword == Localization.Lookup.GetString(unchecked(-(807976326)) ^ -808111046))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-1915102089 ^ -1914985965));
					}
					break;
				case 3313335586u:
					if (keyword == Localization.Lookup.GetString(-1967434004 ^ -1967578918))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1933921780 << 4 ^ 878092664));
					}
					break;
				}
			}
			else if (num <= 3787267957u)
			{
				// Upper half, second part, covers 3313335587 to 3787267957. Hashes between the
				// previous bound and the lowest label, 3351870528, match nothing and return -1.
				switch (num)
				{
				case 3351870528u:
					// -846120889 >> 5 is an arithmetic shift of a negative int, so the operand
					// stays negative when the XOR is applied.
					if (keyword == Localization.Lookup.GetString(-846120889 >> 5 ^ -26280424))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1307431465 ^ 1307529725));
					}
					break;
				case 3385425766u:
					if (keyword == Localization.Lookup.GetString(1968068309 ^ 1967923515))
					{
						return ResolveKeyword(Localization.Lookup.GetString(~1494061677 ^ -1494161020));
					}
					break;
				case 3402203385u:
					if (keyword == Localization.Lookup.GetString(unchecked(-(-1899181560)) ^ 1899053596))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-948475466 ^ -948573618));
					}
					break;
				case 3418981004u:
					if (keyword == Localization.Lookup.GetString(-226477188 << 6 ^ -1609783550))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-2098359381 ^ -2098260021));
					}
					break;
				case 3435758623u:
					if (keyword == Localization.Lookup.GetString(~-1384077923 ^ 1383935386))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(-2057710072)) ^ 2057612728));
					}
					break;
				case 3447556538u:
					if (keyword == Localization.Lookup.GetString(632507157 ^ 632372627))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1590776606 ^ 1590897744));
					}
					break;
				case 3452536242u:
					if (keyword == Localization.Lookup.GetString(994147409 ^ 994247751))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1927249465 ^ 1927150221));
					}
					break;
				case 3464334157u:
					if (keyword == Localization.Lookup.GetString(408332891 >> 2 ^ 102227178))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(-1852959844)) ^ 1853068104));
					}
					break;
				case 3469313861u:
					if (keyword == Localization.Lookup.GetString(-1681968941 ^ -1682093857))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(2108210135 - 993256913) ^ 1115050626));
					}
					break;
				case 3502869099u:
					if (keyword == Localization.Lookup.GetString(-2065875670 ^ -2065742582))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1448029553 ^ 1447930275));
					}
					break;
				case 3669824624u:
					if (keyword == Localization.Lookup.GetString(1823214336 ^ 1823371278))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(345825113)) ^ -345920049));
					}
					break;
				case 3686602243u:
					if (keyword == Localization.Lookup.GetString(875061464 ^ 875174874))
					{
						return ResolveKeyword(Localization.Lookup.GetString(428726138 >> 2 ^ 107084000));
					}
					break;
				case 3709944311u:
					if (keyword == Localization.Lookup.GetString(~-200805825 ^ 200963814))
					{
						return ResolveKeyword(Localization.Lookup.GetString(2141036344 ^ 2141131504));
					}
					break;
				case 3720157481u:
					if (keyword == Localization.Lookup.GetString(1079162343 ^ 1079037693))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(1185986605 + -1007712080) ^ 178441545));
					}
					break;
				case 3726721930u:
					if (keyword == Localization.Lookup.GetString(-1491505953 ^ -1491396627))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-1933739638 >> 3 ^ -241884453));
					}
					break;
				case 3736935100u:
					if (keyword == Localization.Lookup.GetString(unchecked(-1903696146 + -114195696) ^ -2017783008))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(1161954368 + -1381905580) ^ -220118234));
					}
					break;
				case 3770490338u:
					if (keyword == Localization.Lookup.GetString(-351655097 ^ -351776335))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-925280436 ^ -925115836));
					}
					break;
				case 3787267957u:
					// 1279388893 + 1142834247 is 3422223140, well past int.MaxValue. It is valid
					// as a constant only because the unchecked wrapper lets it wrap.
					if (keyword == Localization.Lookup.GetString(unchecked(1279388893 + 1142834247) ^ -1872606258))
					{
						return ResolveKeyword(Localization.Lookup.GetString(2012715298 ^ 2012550594));
					}
					break;
				}
			}
			else
			{
				// The last part has no upper-bound test, so this else catches every hash above
				// 3787267957 up to uint.MaxValue. Its lowest label is 4025867736, so hashes from
				// 3787267958 up to that label, and any above the highest label 4226019189, fall
				// through to -1.
				switch (num)
				{
				case 4025867736u:
					if (keyword == Localization.Lookup.GetString(-758537276 ^ -758392292))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-2058712238 ^ -2058878422));
					}
					break;
				case 4042645355u:
					if (keyword == Localization.Lookup.GetString(-1681968941 ^ -1682093771))
					{
						return ResolveKeyword(Localization.Lookup.GetString(~1494061677 ^ -1494162382));
					}
					break;
				case 4059422974u:
					if (keyword == Localization.Lookup.GetString(unchecked(-(-1693323376)) ^ 1693215180))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-1895174612 >> 5 ^ -59062717));
					}
					break;
				case 4076200593u:
					if (keyword == Localization.Lookup.GetString(176979950 >> 5 ^ 5642805))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-1450206819 ^ -1450372923));
					}
					break;
				case 4092978212u:
					if (keyword == Localization.Lookup.GetString(-954350404 ^ -954220884))
					{
						return ResolveKeyword(Localization.Lookup.GetString(158504609 ^ -149079393 ^ -26401242));
					}
					break;
				case 4102516851u:
					// -209348555 + -1914442192 is -2123790747, which stays inside the int range.
					// For this key the unchecked wrapper does not change the value.
					if (keyword == Localization.Lookup.GetString(unchecked(-209348555 + -1914442192) ^ -2123629387))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(-1561875805 + 929472971) ^ -632504084));
					}
					break;
				case 4108575856u:
					if (keyword == Localization.Lookup.GetString(~-967980411 ^ 967852618))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(1185986605 + -1007712080) ^ 178438581));
					}
					break;
				case 4109755831u:
					if (keyword == Localization.Lookup.GetString(1198137904 ^ 1198020654))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-954350404 ^ -954249474));
					}
					break;
				case 4125353475u:
					if (keyword == Localization.Lookup.GetString(-1719753468 ^ -1719872962))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1745344209 ^ 1745180511));
					}
					break;
				case 4126533450u:
					if (keyword == Localization.Lookup.GetString(~1037563468 ^ -1037406137))
					{
						return ResolveKeyword(Localization.Lookup.GetString(~1437605499 ^ -1437767602));
					}
					break;
				case 4143311069u:
					if (keyword == Localization.Lookup.GetString(-1450206819 ^ -1450318945))
					{
						return ResolveKeyword(Localization.Lookup.GetString(~-1046345579 ^ 1046445720));
					}
					break;
				case 4152849708u:
					if (keyword == Localization.Lookup.GetString(1168003964 ^ 1167862234))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-1217072273 ^ -1216970897));
					}
					break;
				case 4158908713u:
					if (keyword == Localization.Lookup.GetString(1330167568 >> 3 ^ 166420676))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-1491505953 ^ -1491341925));
					}
					break;
				case 4169627327u:
					if (keyword == Localization.Lookup.GetString(unchecked(-1903696146 + -114195696) ^ -2017782938))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(345825113)) ^ -345920671));
					}
					break;
				case 4186404946u:
					if (keyword == Localization.Lookup.GetString(875061464 ^ 875174426))
					{
						return ResolveKeyword(Localization.Lookup.GetString(-1877390468 ^ -1877227734));
					}
					break;
				case 4203182565u:
					if (keyword == Localization.Lookup.GetString(~-1544833299 ^ 1544958886))
					{
						return ResolveKeyword(Localization.Lookup.GetString(948062718 ^ 947963346));
					}
					break;
				case 4209241570u:
					if (keyword == Localization.Lookup.GetString(~-1613724798 ^ 1613564729))
					{
						return ResolveKeyword(Localization.Lookup.GetString(unchecked(-(-1898077380)) ^ 1897979254));
					}
					break;
				case 4226019189u:
					// This is the highest label in the method. It still needs both the hash hit
					// and the ordinal text match before ResolveKeyword is called.
					if (keyword == Localization.Lookup.GetString(-527679507 ^ -527546205))
					{
						return ResolveKeyword(Localization.Lookup.GetString(1168003964 ^ 1167905448));
					}
					break;
				}
			}
			// This return is reached when the hash matched no label in its range, or when a
			// matching label's text differed from keyword. -1 is produced here and not by
			// ResolveKeyword, so callers can tell a failed lookup from a resolved entry only if
			// ResolveKeyword itself never returns -1.
			return -1;
		}
	}
}
