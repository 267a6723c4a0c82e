/*
 * Converts DateTime values to and from Persian (solar hijri) calendar text, date keys and
 * year-month or year-quarter numbers, and maps month, quarter and weekday numbers to display
 * names. It also swaps between ASCII and Extended Arabic-Indic digits and spells digit strings and
 * money amounts as words. Each Persian method creates its own PersianCalendar, so the class holds
 * no state; the display methods read NumberLanguage, DateLanguage and FormatMoney from
 * ValdaLor.Code.Utils.DisplayData on every call. Every fixed string, format pattern and separator
 * comes from Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa called with an integer
 * expression. Number spelling runs NumberToWords → ThreeDigitsToWords → HundredsToWords and
 * TwoDigitsToWords, and ToPersianDateWords and MoneyToWords build on that chain.
 */
using System;
using System.Globalization;


namespace Utilities
{
    /// <summary>
    /// All members are static and called as DateTools.Name; with no access modifier the class is
    /// internal, so only code in its own assembly can reach it.
    /// </summary>
    class DateTools
    {
        /// <summary>
        /// Reads the Persian day, month and year of dt and writes them as day, month name, year,
        /// with two rZjvg2FBcFa separators between them. Day and year are plain unpadded numbers,
        /// and the month number reaches GetPersianMonthName unpadded too, so Persian month 7 is
        /// looked up as "7". GetYear, GetMonth and GetDayOfMonth throw ArgumentOutOfRangeException
        /// for a dt earlier than PersianCalendar.MinSupportedDateTime.
        /// </summary>
        public static string ToPersianDateText(System.DateTime dt)
        {
            System.Globalization.PersianCalendar SolarCalendar = new System.Globalization.PersianCalendar();
            String y = SolarCalendar.GetYear(dt).ToString();
            String m = SolarCalendar.GetMonth(dt).ToString();
            String d = SolarCalendar.GetDayOfMonth(dt).ToString();
            // If GetPersianMonthName matches nothing it returns "", and the two separators then
            // sit next to each other in the output.
            return d + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436084186) + GetPersianMonthName(m) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785059069) + y;
        }

        /// <summary>
        /// Treats x as year * 100 + month. Integer division gives the year and the remainder gives
        /// the month as an unpadded string: x = 202311 gives z = 2023 and month "11", and x =
        /// 202303 gives month "3". For negative x, C# truncates toward zero and the remainder keeps
        /// its sign, so -202303 gives z = -2023 and month "-3".
        /// </summary>
        public static string GetGregorianMonthYearTitle(Int32 x)
        {
            Int32 z = x / 100;
            // When the month string matches no branch, GetGregorianMonthName returns "", and the
            // title then starts with the separator.
            return GetGregorianMonthName((x % 100).ToString()) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107175342) + z.ToString();
        }

        /// <summary>
        /// Treats x as year * 10 + quarter, so only the last decimal digit is read as the quarter.
        /// For example, x = 20234 gives quarter "4" and year 2023.
        /// </summary>
        public static string GetGregorianQuarterYearTitle(Int32 x)
        {
            Int32 z = x / 10;
            // An unmatched quarter string yields "" from GetGregorianQuarterName, so the title
            // then begins with the separator and the year.
            return GetGregorianQuarterName((x % 10).ToString()) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437611532) + z.ToString();
        }

        /// <summary>
        /// Same split as GetGregorianMonthYearTitle, but with Persian month names. x = 140207 gives
        /// z = 1402 and passes "7" to GetPersianMonthName. GetPersianYearMonth builds its result
        /// from a year and a formatted month, and this method splits such a value at the last two
        /// decimal digits.
        /// </summary>
        public static string GetPersianMonthYearTitle(Int32 x)
        {
            Int32 z = x / 100;
            return GetPersianMonthName((x % 100).ToString()) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355043205) + z.ToString();
        }
        /// <summary>
        /// The last decimal digit is the quarter and the rest is the year: x = 14023 gives quarter
        /// "3" and year 1402.
        /// </summary>
        public static string GetPersianQuarterYearTitle(Int32 x)
        {
            Int32 z = x / 10;
            return GetPersianQuarterName((x % 10).ToString()) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861987820) + z.ToString();
        }

        /// <summary>
        /// Writes the Persian year, month and day in that order with two rZjvg2FBcFa separators.
        /// Unlike ToPersianDateText, no name lookup is involved. Month and day go through
        /// int.ToString with an rZjvg2FBcFa format pattern, while the year is left unformatted.
        /// ToDisplayDate and ToDisplayDateTime use this result as their Persian form.
        /// </summary>
        public static string ToPersianDateString(System.DateTime dt)
        {
            System.Globalization.PersianCalendar SolarCalendar = new System.Globalization.PersianCalendar();
            String y = SolarCalendar.GetYear(dt).ToString();
            // The format pattern is applied to the numeric month, 1 to 12, before any
            // concatenation, so its width rules apply to the month and day only.
            String m = SolarCalendar.GetMonth(dt).ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217070273));
            String d = SolarCalendar.GetDayOfMonth(dt).ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312396776));
            // .NET's int.ToString always emits ASCII digits, so the result has ASCII digits until
            // it passes through LocalizeDateDigits or LocalizeDigits.
            return y + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722787702) + m + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923414782) + d;
        }

        /// <summary>
        /// Maps a month number string to a Persian month name through twelve ordered branches. The
        /// first nine branches each accept either of two rZjvg2FBcFa strings, and the last three
        /// accept one string each. The first match wins, and input that matches no branch returns
        /// "". Callers in this class pass unpadded numbers from (x % 100).ToString() or
        /// PersianCalendar.GetMonth(dt).ToString().
        /// </summary>
        public static string GetPersianMonthName(String x)
        {
            String retVal = "";
            // Either string in the pair selects the same name. Because the chain stops at the
            // first match, reordering branches changes nothing unless two branches share a string.
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758533738) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076738824))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963904274);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181259897) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198226814))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178938287);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777900383) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544841051))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1610285434);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104557617) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693404910))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178938185);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884553235) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058628044))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248322340);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12676023) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968059580))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59609379);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312391502) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801754230))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465285973);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437598574) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872662686))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050329478);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098360679) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801737680))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853607350);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351656865))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 706933485);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028731456))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -635374231);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099523165))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1995391669);
            // The "" from initialisation is what callers receive for any unmatched input, and no
            // exception is thrown.
            return retVal;
        }

        /// <summary>
        /// Same layout as GetPersianMonthName: twelve ordered branches, nine accepting either of
        /// two rZjvg2FBcFa strings and three accepting one, each giving a Gregorian month name.
        /// Unmatched input returns "". GetGregorianMonthYearTitle feeds it the unpadded remainder
        /// (x % 100).ToString().
        /// </summary>
        public static string GetGregorianMonthName(String x)
        {
            String retVal = "";
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62068325) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144278384))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140650766);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459788831) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347297112))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435692514);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098360543) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875118134))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923414674);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058709004) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517162240))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994795067);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057712954) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351570911))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1460183573);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964574896) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290142284))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170428812);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785070199) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303867871))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 165885292);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318091461) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793216763))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107566916);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178281967) || x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037495373))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1460183751);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994145097))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26898690);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253915335))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812074785);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968069117))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76322289);
            return retVal;
        }

        /// <summary>
        /// Four branches, each tested against one rZjvg2FBcFa string and each giving one quarter
        /// name. Any other input returns "". GetPersianQuarterYearTitle passes it the last decimal
        /// digit of its argument as a string.
        /// </summary>
        public static string GetPersianQuarterName(String x)
        {
            String retVal = "";
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5534125))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1995391423);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355054471))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491164614);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494060776))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596179938);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079159105))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1321112729);
            return retVal;
        }

        /// <summary>
        /// Gregorian counterpart of GetPersianQuarterName, with four single-string branches and ""
        /// for anything else. GetGregorianQuarterYearTitle passes it the last digit (x %
        /// 10).ToString().
        /// </summary>
        public static string GetGregorianQuarterName(String x)
        {
            String retVal = "";
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884556931))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926585615);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170047356))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549566202);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785070087))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692676918);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877387302))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2124176085);
            return retVal;
        }

        /// <summary>
        /// Reverse lookup from a month name string to a number from 1 to 12. The tests run in order
        /// with an early return on the first match, using exact, case-sensitive string equality.
        /// </summary>
        public static Int32 GetMonthNumber(String x)
        {
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465286025))
                return 1;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1636514866))
                return 2;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -635374325))
                return 3;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1415980136))
                return 4;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098744779))
                return 5;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -320962586))
                return 6;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076282830))
                return 7;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76322513))
                return 8;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465285947))
                return 9;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463298831))
                return 10;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2013116614))
                return 11;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915486841))
                return 12;
            // Input that matches none of the twelve strings also lands here and returns 1. A
            // result of 1 therefore does not by itself show that the first string matched.
            return 1;
        }

        /// <summary>
        /// Uses dt.DayOfWeek, which is the same whatever calendar the rest of the class applies to
        /// dt. The switch covers all seven DayOfWeek values, and DateTime only returns those, so
        /// retVal is always replaced by one of the seven rZjvg2FBcFa names.
        /// </summary>
        public static string GetDayOfWeekName(DateTime dt)
        {
            string retVal = "";
            switch (dt.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224472195);
                    break;
                case DayOfWeek.Monday:
                    retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476143279);
                    break;
                case DayOfWeek.Saturday:
                    retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248323016);
                    break;
                case DayOfWeek.Sunday:
                    retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435692248);
                    break;
                case DayOfWeek.Thursday:
                    retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102135553);
                    break;
                case DayOfWeek.Tuesday:
                    retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720416604);
                    break;
                case DayOfWeek.Wednesday:
                    retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 6176845);
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Changes both the digit set and the date separator in one call. With NumberLanguage 1,
        /// digits become ASCII and '/' becomes '.'; with any other value, digits become Extended
        /// Arabic-Indic and '.' becomes '/'. For example, "۱۴۰۲/۰۷/۱۵" with setting 1 gives
        /// "1402.07.15", and "1402.07.15" otherwise gives "۱۴۰۲/۰۷/۱۵". Null or empty input yields
        /// "", because both converters return "" for it.
        /// </summary>
        public static string LocalizeDateDigits(string num)
        {
            // DisplayData.NumberLanguage is read on every call, so the value in force at call time
            // decides the output.
            if (ValdaLor.Code.Utils.DisplayData.NumberLanguage == 1)
            {
                return DateTools.ToLatinDigits(num).Replace('/', '.');
            }
            return DateTools.ToPersianDigits(num).Replace('.', '/');
        }

        /// <summary>
        /// Same setting test as LocalizeDateDigits, but separators are left alone and only digits
        /// change. Characters that are not digits pass through either converter unchanged.
        /// </summary>
        public static string LocalizeDigits(string num)
        {
            if (ValdaLor.Code.Utils.DisplayData.NumberLanguage == 1)
            {
                return DateTools.ToLatinDigits(num);
            }
            return DateTools.ToPersianDigits(num);
        }

        /// <summary>
        /// Chooses by DisplayData.DateLanguage: 1 formats dt with an rZjvg2FBcFa pattern, and any
        /// other value gives ToPersianDateString. DateTime.ToString(format) uses the current
        /// culture, including that culture's calendar, so the first branch can vary with the thread
        /// culture.
        /// </summary>
        public static string ToDisplayDate(DateTime dt)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                // No digit conversion happens here; the result keeps whatever digits the culture's
                // formatting produces.
                return dt.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804107465));
            }
            return DateTools.ToPersianDateString(dt);
        }

        /// <summary>
        /// The test is the reverse of ToDisplayDate's. When DateLanguage is not 1, dt is formatted
        /// with one rZjvg2FBcFa pattern, an rZjvg2FBcFa separator is appended, and then
        /// ToPersianDateString follows. When DateLanguage is 1, a single pattern covers the whole
        /// output.
        /// </summary>
        public static string ToDisplayDateTime(DateTime dt)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage != 1)
            {
                // The formatted part comes first and the Persian date last, and both are taken
                // from the same dt.
                return dt.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968001682)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517255150) + DateTools.ToPersianDateString(dt);
            }
            return dt.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415922625));
        }

        /// <summary>
        /// Ignores every DisplayData setting and always formats with the same rZjvg2FBcFa pattern
        /// under the current culture.
        /// </summary>
        public static string FormatDate(DateTime dt)
        {
            return dt.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037519781));
        }

        /// <summary>
        /// Shifts each ASCII digit up by 1728 code points into the '۰' to '۹' block that
        /// ToLatinDigits tests: '0' (48) becomes 1776 (U+06F0), and '5' (53) becomes 1781 (U+06F5).
        /// All other characters are copied unchanged, including separators and digits that are
        /// already Persian, so applying it twice gives the same result as applying it once. Null
        /// and empty input both return "".
        /// </summary>
        public static string ToPersianDigits(string digit)
        {
            if (string.IsNullOrEmpty(digit))
            {
                return "";
            }
            string res = "";
            foreach (char x in digit)
            {
                // The range test compares chars by code, so only the ten code points 48 to 57 are
                // shifted.
                if ((x >= '0' && x <= '9'))
                {
                    res += ((char)(x + 1728)).ToString();
                }
                else
                {
                    res += x.ToString();
                }
            }
            return res;
        }
        /// <summary>
        /// Single-character form of ToPersianDigits with the same 1728 offset. A char outside '0'
        /// to '9' is returned as given.
        /// </summary>
        public static char ToPersianDigit(char digit)
        {
            if ((digit >= '0' && digit <= '9'))
            {
                return (char)(digit + 1728);
            }
            return digit;
        }

        /// <summary>
        /// Inverse of ToPersianDigits: subtracts 1728 from characters between '۰' (U+06F0) and '۹'
        /// (U+06F9), so '۷' (1783) becomes '7' (55). Arabic-Indic digits from the U+0660 block lie
        /// outside the tested range and are copied unchanged. Null and empty input return "".
        /// </summary>
        public static string ToLatinDigits(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return "";
            }
            string res = "";
            foreach (char x in str)
            {
                // Only the ten code points 1776 to 1785 are shifted; every other character,
                // including ASCII digits, is kept.
                if ((x >= '۰' && x <= '۹'))
                {
                    res += ((char)(x - 1728)).ToString();
                }
                else
                {
                    res += x.ToString();
                }
            }
            return res;
        }
        /// <summary>
        /// Single-character form of ToLatinDigits; a char outside '۰' to '۹' is returned unchanged.
        /// </summary>
        public static char ToLatinDigit(char digit)
        {
            if ((digit >= '۰' && digit <= '۹'))
            {
                return (char)(digit - 1728);
            }
            return digit;
        }

        /// <summary>
        /// Splits on ':' and reads only the first two parts as hours and minutes, so "08:30" gives
        /// 8 * 60 + 30 = 510, and "08:30:59" also gives 510. Minutes are not range-checked: "1:75"
        /// gives 135. Input with no ':' throws IndexOutOfRangeException at times[1], a non-numeric
        /// part throws FormatException, and null throws NullReferenceException.
        /// </summary>
        public static Int32 TimeToMinutes(String time)
        {
            String[] times = time.Split(':');
            int h = System.Int32.Parse(times[0]);
            int m = System.Int32.Parse(times[1]);
            return (h * 60) + m;
        }

        /// <summary>
        /// Inverse of TimeToMinutes: 510 splits into h = 8 and m = 30 by integer division and
        /// remainder, each formatted with an rZjvg2FBcFa pattern and joined by an rZjvg2FBcFa
        /// separator. Hours do not wrap at 24, so 1500 gives h = 25. C# truncates toward zero, so
        /// -90 gives h = -1 and m = -30.
        /// </summary>
        public static String MinutesToTime(Int32 time)
        {
            int h = time / 60;
            int m = time % 60;
            return h.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464624313)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745745211) + m.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178276493));
        }

        /// <summary>
        /// Takes the same Persian year, month and day as ToPersianDateString, in the same order,
        /// but joins them with no separator. The year is unformatted, while month and day each use
        /// an rZjvg2FBcFa format pattern.
        /// </summary>
        public static string ToPersianDateKey(System.DateTime dt)
        {
            System.Globalization.PersianCalendar SolarCalendar = new System.Globalization.PersianCalendar();
            String y = SolarCalendar.GetYear(dt).ToString();
            String m = SolarCalendar.GetMonth(dt).ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898075284));
            String d = SolarCalendar.GetDayOfMonth(dt).ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967982378));
            // Plain string concatenation, so the key's layout depends only on the three formatted
            // parts.
            return y + m + d;
        }

        /// <summary>
        /// Spells the Persian day and year with NumberToWords and names the month with
        /// GetPersianMonthName, then joins them in day, month, year order with two rZjvg2FBcFa
        /// separators. The month number is passed unpadded, as in ToPersianDateText.
        /// </summary>
        public static string ToPersianDateWords(System.DateTime dt)
        {
            System.Globalization.PersianCalendar SolarCalendar = new System.Globalization.PersianCalendar();
            String y = SolarCalendar.GetYear(dt).ToString();
            String m = SolarCalendar.GetMonth(dt).ToString();
            String d = SolarCalendar.GetDayOfMonth(dt).ToString();
            // After spelling, one rZjvg2FBcFa substring in the year text is replaced by another,
            // and this step applies to the year only, not the day.
            y = DateTools.NumberToWords(y).Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465285401), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979694871));
            d = DateTools.NumberToWords(d);
            m = DateTools.GetPersianMonthName(m);
            return d + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632396770) + m + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1903696146 + -114195696 ^ -2017902194) + y;
        }

        /// <summary>
        /// Reads a '/'-separated string as Persian year, month and day in that order. It converts
        /// them through the DateTime constructor that takes a calendar, so the result is midnight
        /// with Kind Unspecified; "1402/7/15" splits into "1402", "7" and "15". Fewer than three
        /// parts throw IndexOutOfRangeException and non-numeric parts throw FormatException. A
        /// month or day out of range, such as day 31 in month 7, which has 30 days, throws
        /// ArgumentOutOfRangeException. Parts after the third are ignored.
        /// </summary>
        public static System.DateTime ParsePersianDate(String date)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            char[] splC = new char[1];
            splC[0] = '/';
            String[] dVal = date.Split(splC);
            // Convert.ToInt32 accepts surrounding whitespace and a leading sign, and a negative
            // year or month is then rejected by the constructor.
            return new DateTime(Convert.ToInt32(dVal[0]), Convert.ToInt32(dVal[1]), Convert.ToInt32(dVal[2]), pc);
        }

        /// <summary>
        /// Runs the same split and construction as ParsePersianDate and reports only whether it
        /// completed. Any exception becomes false, including a null date, too few parts, bad digits
        /// or an impossible day. Only the first three parts are read, so "1402/1/1/x" counts as
        /// valid.
        /// </summary>
        public static bool IsValidPersianDate(String date)
        {
            try
            {
                System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
                char[] splC = new char[1];
                splC[0] = '/';
                String[] dVal = date.Split(splC);
                // The DateTime is built only so that its constructor can throw on invalid fields;
                // the value itself is not returned.
                DateTime dtt = new DateTime(Convert.ToInt32(dVal[0]), Convert.ToInt32(dVal[1]), Convert.ToInt32(dVal[2]), pc);
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Maps the single character ThreeDigitsToWords cuts from the hundreds position to its
        /// word, using nine ordered single-string branches. Any other input, including a character
        /// that matches none of them, gives "", and the caller then contributes nothing for the
        /// hundreds position.
        /// </summary>
        public static string HundredsToWords(string x)
        {
            string retVal = "";
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435529415))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1346721762);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012710224))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318748115);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491505067))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096492210);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590775736))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 484321702);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307430635))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 484321686);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517243712))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1516587430);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898070078))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2018283078);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321633444))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1757136259);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877608896))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1995406117);
            return retVal;
        }

        /// <summary>
        /// Finds the spelled form of a two-position string in one long ordered chain of equality
        /// tests. There is no arithmetic split into tens and units, so each value it can spell
        /// needs its own branch. Empty input returns "" at once, and a single character first gets
        /// an rZjvg2FBcFa prefix. Anything unmatched returns "", and null throws
        /// NullReferenceException at x.Length.
        /// </summary>
        public static string TwoDigitsToWords(string x)
        {
            string retVal = "";
            if (x.Length == 0)
                return "";
            if (x.Length == 1)
                x = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517246052) + x;
            if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321584836))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2018283118);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544840955))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 874674348);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303868055))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491169980);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922831952))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926588093);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632351992))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 354662245);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861933658))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42711583);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437680606))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666707629);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785021643))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307036293);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804194779))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871640851);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793171877))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593717872);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312575200))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -320977268);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345821297))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59615323);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609641936))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 71772714);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435528621))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476137791);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088588480))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76328469);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785066949))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1197488930);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483671788))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070439476);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1681965173))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948457680);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915104489))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224466671);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321629918))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549580940);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166271122))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130789380);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945875464))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463292857);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823212672))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1825993022);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464624993))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613063659);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804125771))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549426120);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877604118))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961384796);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247936794))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1056989350);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107182710))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871640659);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807973430))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029384046);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884558185))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -320977810);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355049525))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098755193);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253915183))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541618543);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852957620))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948079642);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852957628))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435686348);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150420958))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926587457);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596504880))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254305643);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178330979))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366628460);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593143856))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1885210211);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114998880))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312185094);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593144160))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099133357);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634680645))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784416367);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666264513))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961385058);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861933842))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807577232);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877598104))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383416188);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275448080))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1062190578);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541275263))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1516587730);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72117368))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926587737);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722080156))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130789926);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785021731))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925676352);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544867378))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1045949642);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136408011))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290618404);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247883308))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435686000);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028678182))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143837144);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088674734))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 6191113);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144278032))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1803736521);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253960641))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878625644);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028678454))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098753553);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346471594))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290617300);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72117272))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1346722926);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303868199))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383417586);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12593279))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1311998254);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170128384))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254305097);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312628478))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -320978296);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253949603))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098753667);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877559284))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692667038);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028678246))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979684369);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808051380))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491171288);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459871195))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2066276348);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613636307))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1757134997);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826436888))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088985304);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62020145))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1311998162);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517161592))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318746797);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416453022))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994795975);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181177365))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098754043);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012661532))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216418139);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057695742))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -320978002);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884635407))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871639641);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436127432))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -180866077);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037478387))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549425224);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375956110))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096490744);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994058663))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720403118);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72117736))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666706017);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756398367))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415908993);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061484546))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170440080);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290142708))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801279850);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012661548))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224465153);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899129742))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107572018);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824424910))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593717720);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927160727))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -352308121);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722080228))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 313481605);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5586041))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877781442);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097064770))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143835984);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130086478))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545545439);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801754174))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 165873820);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527605493))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140635310);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948554640))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801279612);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925366014))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167346876);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59174681))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029382838);
            else if (x == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491646622))
                retVal = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170439906);
            // Fall-through result for a string that none of the branches above matched.
            return retVal;
        }

        /// <summary>
        /// Spells a group of up to three positions as the hundreds word, an optional separator,
        /// then the last two positions through TwoDigitsToWords. Inputs of length 1 and 2 get
        /// rZjvg2FBcFa prefixes, and the two checks run in sequence, so the second sees the result
        /// of the first. Only the first three characters are read. Substring(1, 2) throws
        /// ArgumentOutOfRangeException if fewer than three remain, and null throws at str.Length.
        /// </summary>
        public static string ThreeDigitsToWords(string str)
        {
            if (str.Length == 0)
                return "";
            if (str.Length == 1)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168005932) + str;
            if (str.Length == 2)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517246052) + str;
            // Returns "" before any lookup for an input equal to this value. NumberToWords still
            // appends its group suffix after that empty text whenever its own group test passed.
            if (str == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964570696))
                return "";
            // Stays empty unless the last two positions differ from one rZjvg2FBcFa value and the
            // first position differs from another, so the separator depends on both halves.
            string separator = "";
            if (str.Substring(1, 2) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133634408) && str.Substring(0, 1) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057711106))
                separator = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527652901);
            // Substring(1, 2) always hands TwoDigitsToWords exactly two characters, so its
            // one-character prefix path is never taken from here.
            return HundredsToWords(str.Substring(0, 1)) + separator + TwoDigitsToWords(str.Substring(1, 2));
        }

        /// <summary>
        /// Spells a digit string by padding it on the left, then cutting it into five
        /// three-position groups at offsets 0, 3, 6, 9 and 12, from the most significant down. Each
        /// group that differs from its rZjvg2FBcFa value is spelled by ThreeDigitsToWords and
        /// followed by its own suffix, and a joining string is added when lower positions remain.
        /// The Substring calls read up to index 14, so the padded string must have at least 15
        /// characters, and characters past the fifteenth are never read.
        /// </summary>
        public static string NumberToWords(string str)
        {
            string reqAnswers = "";
            // An empty input returns a fixed rZjvg2FBcFa string without any group work, and a null
            // input throws NullReferenceException here.
            if (str.Length == 0)
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136525623);
            // These length checks run one after another on the same variable, so each later check
            // sees the already padded string. Whether a second prefix is added therefore depends
            // on the prefix lengths, not on the original length.
            if (str.Length == 1)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878640960) + str;
            if (str.Length == 2)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963904082) + str;
            if (str.Length == 3)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107566560) + str;
            if (str.Length == 4)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596180132) + str;
            if (str.Length == 5)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102135035) + str;
            if (str.Length == 6)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -180875911) + str;
            if (str.Length == 7)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946521566) + str;
            if (str.Length == 8)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416500140) + str;
            if (str.Length == 9)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853607122) + str;
            if (str.Length == 10)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037948555) + str;
            if (str.Length == 11)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463298567) + str;
            if (str.Length == 12)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170043192) + str;
            if (str.Length == 13)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980343109) + str;
            if (str.Length == 14)
                str = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852959646) + str;
            // An input equal to this value after padding returns a fixed rZjvg2FBcFa result and
            // skips every group.
            if (str == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946521504))
                return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946521214);

            // Highest group, positions 0 to 2. A group equal to its rZjvg2FBcFa value adds
            // nothing, including its suffix.
            if (str.Substring(0, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596582608))
            {
                reqAnswers += ThreeDigitsToWords(str.Substring(0, 3)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 874660308);
                // The joining string is added only when the twelve lower positions differ from one
                // rZjvg2FBcFa value and positions 3 to 5 differ from another. Substring(3, 12)
                // needs at least 15 characters.
                if (str.Substring(3, 12) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926585863) && str.Substring(3, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12680031))
                    reqAnswers += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994783603);
            }

            // Second group, positions 3 to 5. When it equals its rZjvg2FBcFa value but the highest
            // group does not, the else branch appends a different rZjvg2FBcFa string instead of a
            // spelled group.
            if (str.Substring(3, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544832292))
            {
                reqAnswers += ThreeDigitsToWords(str.Substring(3, 3)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1415980242);
                // Substring(6, 9) covers positions 6 to 14, every position below this group.
                if (str.Substring(6, 9) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915486981))
                    reqAnswers += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046310748);
            }
            else if (str.Substring(0, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785066171))
                reqAnswers += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877882678);


            // Third group, positions 6 to 8, followed by a joining string when positions 9 to 14
            // differ from their rZjvg2FBcFa value.
            if (str.Substring(6, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517247912))
            {
                reqAnswers += ThreeDigitsToWords(str.Substring(6, 3)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376260918);
                if (str.Substring(9, 6) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1056987598))
                    reqAnswers += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017857080);
            }

            // Fourth group, positions 9 to 11, joined onward when the last group, positions 12 to
            // 14, differs from its rZjvg2FBcFa value.
            if (str.Substring(9, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872299411))
            {
                reqAnswers += ThreeDigitsToWords(str.Substring(9, 3)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178938321);
                if (str.Substring(12, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852956754))
                    reqAnswers += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593095400);
            }

            // Lowest group, positions 12 to 14. It gets no suffix and no joining string after it.
            if (str.Substring(12, 3) != Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416366534))
                reqAnswers += ThreeDigitsToWords(str.Substring(12, 3));

            // The only post-processing step: when the assembled text ends with this rZjvg2FBcFa
            // value, its last three characters are cut. If every group was skipped, reqAnswers
            // reaches this check still empty.
            if (reqAnswers.EndsWith(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42023603)))
                return reqAnswers.Substring(0, reqAnswers.Length - 3);

            return reqAnswers;
        }

        /// <summary>
        /// When the FormatMoney power is not negative, rounds to a whole number first. Math.Round uses banker's rounding here,
        /// so 2.5 becomes 2 and 3.5 becomes 4. After that step the value has no fractional part.
        /// </summary>
        public static string MoneyToWords(double Soluzies)
        {
            // Convert.ToInt32 is applied to the FormatMoney setting here and again just below, so
            // both reads see the same setting unless it changes between them.
            if (Convert.ToInt32(ValdaLor.Code.Utils.DisplayData.FormatMoney) >= 0)
                Soluzies = (long)Math.Round(Soluzies);
            string ss = "";
            // p is a power of ten. Zero or positive rounds the amount to a multiple of 10^p in the
            // else branch, and negative keeps -p decimal places, spelled as a separate fractional
            // part.
            int p = Convert.ToInt32(ValdaLor.Code.Utils.DisplayData.FormatMoney);
            // The sign is removed before any splitting, so Math.Floor and the digit strings work
            // on a non-negative value. The rZjvg2FBcFa prefix stored in ss stays at the front of
            // the result in both branches, because both append to ss.
            if (Soluzies < 0)
            {
                Soluzies *= -1;
                ss = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415859961);
            }
            if (p < 0)
            {
                // tens is the whole part and units is the fraction scaled to -p digits: with p =
                // -2 and 12.75, tens = 12 and units = Round(0.75 * 100) = 75.
                long tens = (long)Math.Floor(Soluzies);
                // Round corrects floating-point error in the fraction: 12.1 - 12 is 0.0999…96 in
                // double, so with p = -1 the scaled value 0.999…96 rounds to units = 1.
                long units = (long)Math.Round((Soluzies - Math.Floor(Soluzies)) * Math.Pow(10, p * -1), 0);
                // Strips trailing zeros so the suffix matches the digits that remain: 12.5 with p
                // = -2 gives units 50, which this loop cuts to 5, so the one-digit suffix is
                // chosen. The units != 0 test stops the loop from running forever on zero, since 0
                // % 10 is 0.
                while (units % 10 == 0 && units != 0)
                {
                    units = units / 10;
                    p++;
                }
                // The whole part is always spelled, even at zero, so 0.5 becomes
                // NumberToWords("0") followed by the fraction text.
                ss += DateTools.NumberToWords(tens.ToString());
                // A zero fraction adds nothing, so 12.0 is spelled as the whole part only.
                if (units > 0)
                {
                    // An rZjvg2FBcFa joining string sits between the whole-part words and the
                    // fraction words.
                    ss += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26825268) + NumberToWords(units.ToString());
                    // The suffix is chosen by the number of digits left in units after zero
                    // stripping. Units of six or more digits match no case and get no suffix.
                    switch (units.ToString().Length)
                    {
                        case 1:
                            ss += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1545497868);
                            break;
                        case 2:
                            ss += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861329334);
                            break;
                        case 3:
                            ss += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178939115);
                            break;
                        case 4:
                            ss += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415923777);
                            break;
                        case 5:
                            ss += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877881436);
                            break;
                    }
                }
            }
            else
            {
                // Rounds to the nearest multiple of 10^p: with p = 3, 12,345 becomes Round(12.345)
                // * 1000 = 12,000, while with p = 0 the value stays at the whole number from the
                // first rounding. This Round is also banker's rounding, so 2,500 with p = 3 gives
                // 2,000.
                long tens = (long)(Math.Round(Soluzies / Math.Pow(10, p), 0) * Math.Pow(10, p));
                ss = ss + NumberToWords(tens.ToString());
            }
            return ss;
        }

        /// <summary>
        /// Counts days as the gap between the first of this month and the first of the next, both
        /// at midnight, so TotalDays is a whole number and the int cast loses nothing. Month 1
        /// gives 31, month 7 gives 30, and month 12 gives 29 or 30 depending on whether yea is a
        /// leap year. A mon outside 1 to 12 throws ArgumentOutOfRangeException at the first
        /// constructor, before the month-12 branch is reached.
        /// </summary>
        public static int GetDaysInPersianMonth(Int32 yea, Int32 mon)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            System.DateTime dt = new System.DateTime(yea, mon, 1, pc);
            System.DateTime dt2;
            // Month 12 rolls over to month 1 of the next year, because month 13 does not exist in
            // PersianCalendar.
            if ((mon >= 12))
            {
                dt2 = new System.DateTime(yea + 1, 1, 1, pc);
            }
            else
            {
                dt2 = new System.DateTime(yea, mon + 1, 1, pc);
            }
            // Both values have Kind Unspecified, so Subtract is a plain tick difference with no
            // time-zone adjustment.
            TimeSpan dif = dt2.Subtract(dt);
            Double tD = dif.TotalDays;
            return (int)tD;
        }

        /// <summary>
        /// Returns midnight on day 1 through PersianCalendar.ToDateTime. GetPersianMonthFirstDay
        /// gives the same value through the calendar-aware DateTime constructor, and both throw
        /// ArgumentOutOfRangeException for an invalid year or month.
        /// </summary>
        public static System.DateTime GetPersianMonthStart(Int32 yea, Int32 mon)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            DateTime dt = pc.ToDateTime(yea, mon, 1, 0, 0, 0, 0);
            return dt;
        }

        /// <summary>
        /// Returns the first and last day of a Persian month, both at midnight, through out
        /// parameters. Both are always set to non-null values unless a constructor throws. Because
        /// EndDate is the start of the last day, a timestamp later that day compares greater than
        /// EndDate. GetPersianMonthEnd computes the same end date.
        /// </summary>
        public static void GetPersianMonthRange(Int32 yea, Int32 mon, out System.Nullable<System.DateTime> StartDate, out System.Nullable<System.DateTime> EndDate)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            // Built first, so an invalid mon throws here before the month-12 branch can turn it
            // into a later date.
            StartDate = new DateTime(yea, mon, 1, pc);
            if ((mon >= 12))
            {
                EndDate = new DateTime(yea + 1, 1, 1, pc);
            }
            else
            {
                EndDate = new DateTime(yea, mon + 1, 1, pc);
            }
            // Stepping back one day from the next month's first day gives the last day without
            // needing the month length. .Value is safe here because both branches assigned
            // EndDate.
            EndDate = EndDate.Value.AddDays(-1);
        }

        /// <summary>
        /// Reports whether the text equals any of four rZjvg2FBcFa strings by exact, case-sensitive
        /// comparison. No parsing or trimming is done, so any other text returns false.
        /// </summary>
        public static bool IsEmptyDate(string birthday)
        {
            if (birthday == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634727561) || birthday == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76512337) || birthday == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1610286222) || birthday == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758937786))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lower-cases with the current culture, then replaces the Arabic yeh 'ي' and kaf 'ك' with
        /// the Persian 'ی' and 'ک'. Two strings that differ only in those letter forms or in case
        /// become equal. A null x throws NullReferenceException.
        /// </summary>
        public static string NormalizeText(string x)
        {
            return x.ToLower().Replace('ي', 'ی').Replace('ك', 'ک');
        }

        /// <summary>
        /// Writes month, then day, then year, each with its own rZjvg2FBcFa format pattern, joined
        /// by two rZjvg2FBcFa separators. This month-day-year order is the field order
        /// ParseGregorianDate reads from indexes 0, 1 and 2.
        /// </summary>
        public static string ToGregorianDateString(System.DateTime date)
        {
            return date.Month.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877975312)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76322087) + date.Day.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312573840)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1610285776) + date.Year.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415922899));
        }

        /// <summary>
        /// Splits on '/' and reads dVal[0] as month, dVal[1] as day and dVal[2] as year, so
        /// "3/15/2023" becomes 15 March 2023 at midnight. Any failure is caught and returns 1
        /// January 2017 instead of throwing, including too few parts, non-numeric text, an
        /// impossible date such as "2/30/2023", or a null d.
        /// </summary>
        public static System.DateTime ParseGregorianDate(string d)
        {
            try
            {
                char[] splC = new char[1];
                splC[0] = '/';
                string[] dVal = d.Split(splC);
                // The year is read from the third part, so the constructor's argument order
                // differs from the order of the text.
                return new System.DateTime(System.Int32.Parse(dVal[2]), System.Int32.Parse(dVal[0]), System.Int32.Parse(dVal[1]));
            }
            catch
            {
                return new System.DateTime(2017, 1, 1);
            }
        }

        /// <summary>
        /// Persian year of dt from a fresh PersianCalendar; it throws ArgumentOutOfRangeException
        /// for dt before PersianCalendar.MinSupportedDateTime.
        /// </summary>
        public static int GetPersianYear(System.DateTime dt)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            return pc.GetYear(dt);
        }

        /// <summary>
        /// Persian month of dt, 1 to 12. Its ToString form is what GetPersianMonthName receives
        /// from the other methods here.
        /// </summary>
        public static int GetPersianMonth(System.DateTime dt)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            return pc.GetMonth(dt);
        }

        /// <summary>
        /// Appends the month, formatted with an rZjvg2FBcFa pattern, to the year digits and parses
        /// the joined text as an int. GetPersianMonthYearTitle splits its argument as year * 100 +
        /// month.
        /// </summary>
        public static int GetPersianYearMonth(System.DateTime dt)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            string s_y = pc.GetYear(dt).ToString();
            string s_m = pc.GetMonth(dt).ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968070277));
            // Int32.Parse throws FormatException if the formatted month contributes non-digit
            // characters.
            return Int32.Parse(s_y + s_m);
        }
        /// <summary>
        /// Maps the formatted Persian month to a quarter string through four groups of three
        /// rZjvg2FBcFa month strings, then appends that string to the year digits and parses the
        /// result. If the month matches no group, s_q stays empty and the result is just the year.
        /// </summary>
        public static int GetPersianYearQuarter(System.DateTime dt)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            string s_y = pc.GetYear(dt).ToString();
            string s_m = pc.GetMonth(dt).ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017893970));
            string s_q = "";
            if (s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303868175) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061484938) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057795350))
                s_q = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312576402);
            else if (s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225071435) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170128488) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707366135))
                s_q = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099527943);
            else if (s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758579614) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1185986605 + -1007712080 ^ 178331291) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326) ^ -808036230)))
                s_q = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527686809);
            else if (s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635848796) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017892642) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758534932))
                s_q = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415254177);

            // The year comes first and the quarter text last, matching
            // GetPersianQuarterYearTitle's split of year * 10 + quarter when the quarter is one
            // digit.
            return Int32.Parse(s_y + s_q);
        }

        /// <summary>
        /// Same shape as GetPersianYearQuarter, but it takes dt.Year and dt.Month directly and uses
        /// its own rZjvg2FBcFa month and quarter strings. An unmatched month leaves s_q empty, so
        /// only the year is parsed.
        /// </summary>
        public static int GetGregorianYearQuarter(System.DateTime dt)
        {
            string s_y = dt.Year.ToString();
            // The month is formatted with an rZjvg2FBcFa pattern before the comparisons, so the
            // month strings below must match that formatted form exactly.
            string s_m = dt.Month.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102522079));
            string s_q = "";

            if (s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351570895) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017970512) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079241481))
                s_q = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693319714);
            else if (s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130086862) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312342738) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549270018))
                s_q = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450211857);
            else if (s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544840211) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26283400) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964638834))
                s_q = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247931952);
            else if (s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491508281) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102521775) || s_m == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925280156))
                s_q = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312826395);

            return Int32.Parse(s_y + s_q);
        }

        /// <summary>
        /// Returns midnight of the last day of a Persian month by stepping back one day from the
        /// next month's first day. Month 12 rolls into month 1 of yea + 1, and the value matches
        /// the EndDate of GetPersianMonthRange.
        /// </summary>
        public static System.DateTime GetPersianMonthEnd(int yea, int mon)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            System.DateTime dt;
            if ((mon >= 12))
            {
                dt = new System.DateTime(yea + 1, 1, 1, pc);
            }
            else
            {
                dt = new System.DateTime(yea, mon + 1, 1, pc);
            }
            // Subtracting a day works across a year boundary, so month 12 resolves to the last day
            // of yea from yea + 1's first day.
            dt = dt.AddDays(-1);
            return dt;
        }

        /// <summary>
        /// Midnight on day 1 of the given Persian month via the calendar-aware DateTime
        /// constructor. It is the same value as GetPersianMonthStart and the StartDate of
        /// GetPersianMonthRange, and it throws ArgumentOutOfRangeException for an invalid year or
        /// month.
        /// </summary>
        public static System.DateTime GetPersianMonthFirstDay(int yea, int mon)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            return new System.DateTime(yea, mon, 1, pc);
        }
    }
}
