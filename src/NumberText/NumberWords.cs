/*
 * Turns strings of digits, and a ten-character string holding three fields, into text by table
 * lookup. Every literal comes from Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa called
 * with an integer key, and each method compares its input with those strings by ordinal equality.
 * NumberToWords pads its input with looked-up prefixes, cuts it into five three-character groups
 * and hands each group that differs from a skip key to ThreeDigitsToWords. ThreeDigitsToWords
 * splits a group into one character for HundredsToWords and two for TwoDigitsToWords. DateToWords
 * cuts fixed-position fields out of its argument, sends them to NumberToWords and MonthToWords,
 * and picks one of two layouts by the value of its first four characters. The class has no fields,
 * so calls share no state and can run in any order.
 */
using System;
using System.Runtime.CompilerServices;

namespace NumberText {
	/// <summary>
	/// Holds no state, so one instance serves any number of calls; DateToWords reaches MonthToWords
	/// through this, and the other methods call each other directly.
	/// </summary>
	internal class NumberWords {
		/// <summary>
		/// Walks ten equality tests in order and stops at the first match. ThreeDigitsToWords
		/// always passes the single leading character of a three-character group. An input that
		/// matches none of the keys leaves c at its empty start value, so the caller gets nothing
		/// for that position instead of an error.
		/// </summary>
		public string HundredsToWords(string a) {
			// Starting empty rather than null lets every unmatched input fall through to an empty
			// result, which concatenates without any check in ThreeDigitsToWords.
			string c = "";
			// The first key maps to an empty result, the same as no match, so this input adds
			// nothing to the joined text. If two keys in the chain were equal, the earlier test
			// would win and the later one could never be reached.
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437604226)) {
				c = "";
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097145070)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088983668);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462900385)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2058105336);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345818067)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1968091422);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247931932)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1610299622);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954345346)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877781674);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050995870)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070439726);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450211993)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2124177887);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758530350)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946535726);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927242507)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613063197);
			}
			// Returns either the mapped string or the empty default; the method never throws for
			// an unmatched input.
			return c;
		}

		/// <summary>
		/// Maps a string to text through one hundred ordered equality tests, the first of which
		/// yields an empty result. ThreeDigitsToWords always calls it with the two characters at
		/// positions 1 and 2 of a group. A one-character argument is first given a looked-up
		/// prefix, so it is matched in its prefixed form, not as passed.
		/// </summary>
		public string TwoDigitsToWords(string a) {
			string c = "";
			// Returns before any padding, so an empty argument never gets the prefix and never
			// reaches the table. A null argument throws NullReferenceException here, because
			// Length is read before any other check.
			if (a.Length == 0) {
				return "";
			}
			// Only length one is padded. Arguments of two or more characters are compared
			// unchanged, and any that match no key give an empty result.
			if (a.Length == 1) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707318987) + a;
			}
			// The first of the hundred keys maps to an empty string, so that input and any
			// unmatched input look the same to the caller.
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826382062)) {
				c = "";
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099445251)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823851584);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170128448)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682626393);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872376651)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345425701);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076738800)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59615243);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634680341)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050339536);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058627948)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079553405);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12593871)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872090746);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144278080)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076296926);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593128658)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954737654);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046345842)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877876414);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632505397)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963918520);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170042406)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150816490);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017892658)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447376277);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307434257)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170439676);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416366772)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59615629);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241721223)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872091082);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462896003)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -180865833);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548766000)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447375967);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948476202)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963918668);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303782161)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476137605);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491508305)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2018283350);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166271130)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 274745028);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247936826)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366629238);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097150264)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491170134);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483671596)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26832782);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104562447)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2066437630);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104562487)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877876702);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980344509)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692666246);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318087779)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923404480);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544893965)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925676184);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807973446)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -320977818);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59227975)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1311999882);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459785661)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -180865115);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225116173)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979684215);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26442206)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450867739);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812557349)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861328656);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808050748)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777508683);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758579910)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26832016);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437679646)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -876951628);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079241321)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1045949874);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62020097)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079553797);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079240745)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 165874964);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967519646)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491896363);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225130703)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1346722568);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253960537)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136095659);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437679958)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632901721);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878019062)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493666062);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241765905)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491170742);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76015801)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170438786);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877942880)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1757136497);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099445283)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269696421);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785021467)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376266686);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494011180)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591429312);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435581627)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167345802);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544886020)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 313481903);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462981877)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1311998364);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517162440)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383417382);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517162024)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345424647);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483749738)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143835262);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632427595)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248325162);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415302929)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948079316);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26283216)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954738670);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549270266)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926587131);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200836228)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722784148);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826437056)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871639883);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872663006)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801279188);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634680389)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -633056906);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877469494)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476138723);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102566433)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877875524);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241766249)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545544941);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181177357)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150817628);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544840275)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666706801);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613636115)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463293765);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270039061)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1545491644);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812557261)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178937111);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383990500)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42712929);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967518926)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1045949078);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549270186)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2066436644);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275447824)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853616724);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994058919)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318747547);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437680526)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170440024);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346471482)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438253078);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150506740)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115605120);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609596474)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150817956);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303867911)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968371136);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823298830)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150818026);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104476385)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383416974);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945928930)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76326929);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877469486)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170439726);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318042997)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596193218);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140979390)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241323917);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170129136)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136096715);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057795302)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812081817);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114999784)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 484323010);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351570527)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549425634);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693404598)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801279612);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707366271)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722784390);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114999184)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143836112);
			} else if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948115360)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1885209405);
			}
			// Returns the mapped string, or the empty default when no key matched.
			return c;
		}

		/// <summary>
		/// Builds the text for one group by joining three parts: the result of HundredsToWords for
		/// the first character, an optional joiner, and the result of TwoDigitsToWords for
		/// characters 1 and 2. Characters from index 3 on are never read, so a longer argument is
		/// cut down to its first three characters.
		/// </summary>
		public string ThreeDigitsToWords(string a) {
			// An empty group returns at once. This keeps the padding below from acting on nothing,
			// and it throws NullReferenceException for null just as the other helpers do.
			if (a.Length == 0) {
				return "";
			}
			// These are separate if statements in rising order. A prefix that brings a
			// one-character argument to length two also triggers the next test, so padding can run
			// twice. The Substring calls below need at least three characters, or they throw
			// ArgumentOutOfRangeException.
			if (a.Length == 1) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435527877) + a;
			}
			// Reached directly by two-character input, or after the one-character prefix above if
			// that prefix made the length exactly two.
			if (a.Length == 2) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065876272) + a;
			}
			// A whole group equal to this key returns empty before the joiner logic runs, so
			// neither HundredsToWords nor TwoDigitsToWords is called for it.
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367281348)) {
				return "";
			}
			// An empty c means the hundreds part and the two-character part are joined directly.
			string c = "";
			// The joiner is added only when the two-character tail differs from one key and the
			// lead character differs from another. If the tail matches, or the lead matches, c
			// stays empty. Because && short-circuits, the lead character is only cut and compared
			// when the tail test has already passed.
			if (a.Substring(1, 2) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061531284) && a.Substring(0, 1) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270082545)) {
				c = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948097480);
			}
			// The order is fixed: lead-character part, joiner, tail part. Any of the three can be
			// empty, so the result may be just one part or an empty string.
			return HundredsToWords(a.Substring(0, 1)) + c + TwoDigitsToWords(a.Substring(1, 2));
		}

		/// <summary>
		/// Pads its input to fifteen characters or more, then treats characters 0–14 as five groups
		/// at offsets 0, 3, 6, 9 and 12. Each group that differs from its skip key adds its
		/// ThreeDigitsToWords text and a suffix of its own, plus a separator when later characters
		/// hold more to say. A trailing string is cut off at the end.
		/// </summary>
		public string NumberToWords(string a) {
			// Grows step by step as the five groups are handled, left to right.
			string c = "";
			// Unlike the helpers, an empty argument gives a looked-up result rather than an empty
			// string; null still throws on Length.
			if (a.Length == 0) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435699519);
			}
			// The fourteen tests are separate ifs in rising order, so each prefix may lift the
			// length into a later test and padding can cascade. Substring(3, 12) below ends at
			// index 15, so the padded string must have at least fifteen characters. An input
			// already fifteen or longer skips every test, and characters past index 14 are
			// ignored.
			if (a.Length == 1) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224473045) + a;
			}
			if (a.Length == 2) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178938109) + a;
			}
			if (a.Length == 3) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1822829374) + a;
			}
			if (a.Length == 4) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877775578) + a;
			}
			if (a.Length == 5) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1968081256) + a;
			}
			if (a.Length == 6) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476143937) + a;
			}
			if (a.Length == 7) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807574824) + a;
			}
			if (a.Length == 8) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549055388) + a;
			}
			if (a.Length == 9) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079547217) + a;
			}
			if (a.Length == 10) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2059359340) + a;
			}
			if (a.Length == 11) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968365486) + a;
			}
			if (a.Length == 12) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62064641) + a;
			}
			if (a.Length == 13) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450208819) + a;
			}
			if (a.Length == 14) {
				a = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59225973) + a;
			}
			// A whole padded string equal to this key returns its own looked-up result at once,
			// skipping all group handling.
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923415086)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -352318907);
			}
			// Group 0 is characters 0–2. When it matches the skip key, it adds neither words nor a
			// suffix.
			if (a.Substring(0, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634726213)) {
				// Each group's text is followed by a suffix fetched with a key of its own, so the
				// five positions can be labelled differently even when their group text is the
				// same.
				c = c + ThreeDigitsToWords(a.Substring(0, 3)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107566290);
				// The separator after group 0 is added only when characters 3–14 differ from one
				// key and group 1 (characters 3–5) differs from another. So when either test
				// matches, nothing is written between this group's suffix and what follows.
				if (a.Substring(3, 12) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415922745) && a.Substring(3, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491509015)) {
					c += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632908303);
				}
			}
			// Group 1 is characters 3–5, handled the same way as group 0 but with its own suffix
			// key.
			if (a.Substring(3, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102082208)) {
				c = c + ThreeDigitsToWords(a.Substring(3, 3)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812075217);
				// The look-ahead for group 1 covers characters 6–14, the rest of the fifteen, as
				// one nine-character comparison.
				if (a.Substring(6, 9) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545541945)) {
					c += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345439811);
				}
			}
			else if (a.Substring(0, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593057512)) {
				c += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1968080934);
			}
			// Group 2 is characters 6–8, with its own suffix key.
			if (a.Substring(6, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065776644)) {
				c = c + ThreeDigitsToWords(a.Substring(6, 3)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1197474686);
				// The look-ahead for group 2 covers characters 9–14.
				if (a.Substring(9, 6) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1803741549)) {
					c += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872097218);
				}
			}
			// Group 3 is characters 9–11. Its look-ahead checks only group 4, because nothing else
			// follows.
			if (a.Substring(9, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459784795)) {
				c = c + ThreeDigitsToWords(a.Substring(9, 3)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915486853);
				if (a.Substring(12, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141033230)) {
					c += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 313485223);
				}
			}
			// Group 4 is characters 12–14. It gets no suffix and no separator, since it closes the
			// text.
			if (a.Substring(12, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270084669)) {
				c += ThreeDigitsToWords(a.Substring(12, 3));
			}
			// If the built text ends with this looked-up string, exactly two characters are cut
			// off the end. EndsWith(string) with no comparison argument is culture-sensitive,
			// unlike the ordinal == tests used everywhere else here.
			if (c.EndsWith(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050329434))) {
				return c.Substring(0, c.Length - 2);
			}
			return c;
		}

		/// <summary>
		/// Compares the argument with twelve keys in order and returns the string paired with the
		/// first match. The argument is used as given, with no padding, so DateToWords'
		/// two-character slice must equal a key exactly.
		/// </summary>
		public string MonthToWords(string a) {
			// Each test returns at once, so later keys are never fetched once an earlier one
			// matches.
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922832312)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596180378);
			}
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076738880)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593707940);
			}
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307348167)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948463736);
			}
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355004779)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 71766874);
			}
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114999136)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1757150287);
			}
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745258775)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853607368);
			}
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785021227)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476143729);
			}
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170128712)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312013426);
			}
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435596949)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -103895365);
			}
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517248134)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613061537);
			}
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948476266)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435692622);
			}
			if (a == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088588456)) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248322378);
			}
			// Any argument that matches none of the twelve keys gets this looked-up default
			// instead of an empty string.
			return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200420414);
		}

		/// <summary>
		/// Reads characters 8–9, 5–6, and then either 2–3 or 0–3 of a ten-character string.
		/// Characters 4 and 7 are never read. The first four characters also decide, by numeric
		/// value, which of two layouts is returned.
		/// </summary>
		public string DateToWords(string a) {
			// Any length other than ten returns a looked-up string, so the fixed offsets below
			// always fall inside the string; null throws NullReferenceException here.
			if (a.Length != 10) {
				return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 313484469);
			}
			// First layout: characters 8–9 through NumberToWords, a separator, characters 5–6
			// through MonthToWords, a second separator, then only characters 2–3 through
			// NumberToWords. The two-character slices are padded inside NumberToWords before
			// grouping.
			string text = NumberToWords(a.Substring(8, 2)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927239241) + this.MonthToWords(a.Substring(5, 2)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967974154) + NumberToWords(a.Substring(2, 2));
			// int.Parse runs after the first layout is already built. A first four characters that
			// do not parse throw FormatException, so an earlier length check alone does not
			// guarantee a result. For example, a value of 1400 is above 1399 and takes the second
			// layout, while 1399 keeps the first.
			if (int.Parse(a.Substring(0, 4)) > 1399) {
				// Second layout: same day and month parts, but the first separator comes from a
				// different key, and all four leading characters go to NumberToWords instead of
				// characters 2–3. The second separator uses the same key expression as in the
				// first layout.
				text = NumberToWords(a.Substring(8, 2)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312404936) + this.MonthToWords(a.Substring(5, 2)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967974154) + NumberToWords(a.Substring(0, 4));
			}
			// Returns whichever layout the numeric test left in text.
			return text;
		}
	}
}
