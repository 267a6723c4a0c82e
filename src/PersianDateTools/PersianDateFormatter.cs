using System;
using System.Globalization;
using static ValdaLor.Code.Utils;

namespace PersianDateTools
{
    /// <summary>
    /// Holds only static helpers and no fields, so callers need no instance and no particular order
    /// of calls; results depend only on the arguments, the current culture where DateTime.ToString
    /// is used, and the DisplayData settings.
    /// </summary>
    internal class PersianDateFormatter
    {
        #region تاریخ

        /// <summary>
        /// Reads the Persian year, month and day of the Gregorian instant in Dt; the day and year
        /// stay plain digits while the month number goes through ConvertTwoDigitsToWords, and the
        /// three parts are joined day, month, year with two StringTable strings.
        /// </summary>
        public static string FormatDayMonthYear(DateTime Dt)
        {
            var Pc = new PersianCalendar();
            var Year = Pc.GetYear(Dt).ToString();
            // GetMonth gives 1 to 12 and GetDayOfMonth 1 to 31, and ToString() without a format
            // adds no leading zero, so month 7 reaches ConvertTwoDigitsToWords as "7".
            var Month = Pc.GetMonth(Dt).ToString();
            var Day = Pc.GetDayOfMonth(Dt).ToString();
            return Day + StringTable.c8oT5RCxtcr(-2143748001 ^ -2143744421) + ConvertTwoDigitsToWords(Month) + StringTable.c8oT5RCxtcr(-104052128 ^ -104053660) + Year;
        }

        /// <summary>
        /// Splits Num at the hundreds: 1403 gives ONum 14 and remainder 3, passed unpadded as "3"
        /// to ConvertTwoDigitsToNames; the looked-up word comes first, then a StringTable string,
        /// then ONum as plain digits. For negative Num both quotient and remainder are negative,
        /// because C# division truncates toward zero, so the remainder string starts with '-'.
        /// </summary>
        public static string ConvertHundredsToWords(int Num)
        {
            var ONum = Num / 100;
            return ConvertTwoDigitsToNames((Num % 100) + "") + StringTable.c8oT5RCxtcr(151248630 ^ 151245042) + ONum;
        }
        /// <summary>
        /// Splits by ten instead: 47 gives ONum 4 and the digit string "7" for ConvertDigitToWords,
        /// which matches only four inputs and returns an empty string otherwise, leaving just the
        /// StringTable string and ONum.
        /// </summary>
        public static string ConvertTensToWords(int Num)
        {
            var ONum = Num / 10;
            return ConvertDigitToWords((Num % 10) + "") + StringTable.c8oT5RCxtcr(-1716914888 ^ -1716913348) + ONum;
        }
        /// <summary>
        /// Uses the same division by 100 as ConvertHundredsToWords but looks the remainder up with
        /// ConvertTwoDigitsToWords: 2512 gives "12" for the lookup and 25 appended after a
        /// StringTable string.
        /// </summary>
        public static string ConvertThousandsToWords(int Num)
        {
            var ONum = Num / 100;
            return ConvertTwoDigitsToWords((Num % 100) + "") + StringTable.c8oT5RCxtcr(2066286070 >> 6 ^ 32287251) + ONum;
        }
        /// <summary>
        /// Same split by ten as ConvertTensToWords but uses ConvertSmallDigitsToWords, which also
        /// matches only four inputs: 23 gives the lookup "3" and 2 appended after a StringTable
        /// string.
        /// </summary>
        public static string ConvertOnesToWords(int Num)
        {
            var ONum = Num / 10;
            return ConvertSmallDigitsToWords((Num % 10) + "") + StringTable.c8oT5RCxtcr(1832558255 ^ 1832554667) + ONum;
        }
        /// <summary>
        /// Builds the numeric Persian date used by FormatDateLocalized and FormatDateWithLanguage:
        /// the year unformatted, month and day through numeric format strings from StringTable,
        /// joined in year, month, day order by two StringTable strings. The digits come out in
        /// ASCII; FormatNumberSeparators or ToLocalizedNumber can convert them afterward.
        /// </summary>
        public static string FormatPersianDateNumeric(DateTime Dt)
        {
            var Pc = new PersianCalendar();
            var Year = Pc.GetYear(Dt).ToString();
            var Month = Pc.GetMonth(Dt).ToString(StringTable.c8oT5RCxtcr(-1080394771 ^ -1080338747));
            var Day = Pc.GetDayOfMonth(Dt).ToString(StringTable.c8oT5RCxtcr(961702415 ^ 961759015));
            return Year + StringTable.c8oT5RCxtcr(-137113194 ^ -136716824) + Month + StringTable.c8oT5RCxtcr(unchecked(-(136279469)) ^ -135625171) + Day;
        }
        /// <summary>
        /// Maps a short number string to a word. The switch keys on
        /// StringHasher.ComputeStringHash(Num) and each case confirms with an exact string
        /// comparison, so text that shares a hash with a key but differs from it falls through. The
        /// first eighteen cases form nine pairs that assign the same word, so two different input
        /// strings reach each of those nine results; the last three cases have one input each.
        /// </summary>
        public static string ConvertTwoDigitsToNames(string Num)
        {
            var One = "";
            switch (StringHasher.ComputeStringHash(Num))
            {
                case 873244444:
                    if (Num == StringTable.c8oT5RCxtcr(-2136624803 ^ -2136622145))
                        One = StringTable.c8oT5RCxtcr(2118203373 ^ 2118859625);
                    break;
                case 552431802:
                    if (Num == StringTable.c8oT5RCxtcr(~1620480378 ^ -1620556923))
                        One = StringTable.c8oT5RCxtcr(2118203373 ^ 2118859625);
                    break;
                case 923577301:
                    if (Num == StringTable.c8oT5RCxtcr(-2014671298 ^ -2014673788))
                        One = StringTable.c8oT5RCxtcr(-299172577 >> 6 ^ -5068958);
                    break;
                case 535654183:
                    if (Num == StringTable.c8oT5RCxtcr(~1177932914 ^ -1177876643))
                        One = StringTable.c8oT5RCxtcr(-299172577 >> 6 ^ -5068958);
                    break;
                case 906799682:
                    if (Num == StringTable.c8oT5RCxtcr(-2055749418 ^ -2055746844))
                        One = StringTable.c8oT5RCxtcr(-642250184 ^ -642644334);
                    break;
                case 518876564:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-1080501522 + 1261914817) ^ 181471743))
                        One = StringTable.c8oT5RCxtcr(-642250184 ^ -642644334);
                    break;
                case 822911587:
                    if (Num == StringTable.c8oT5RCxtcr(~750964307 ^ -750961858))
                        One = StringTable.c8oT5RCxtcr(-1804582605 ^ -1803924085);
                    break;
                case 502098945:
                    if (Num == StringTable.c8oT5RCxtcr(-1804582605 ^ -1804505805))
                        One = StringTable.c8oT5RCxtcr(-1804582605 ^ -1803924085);
                    break;
                case 806133968:
                    if (Num == StringTable.c8oT5RCxtcr(151248630 ^ 151245342))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(2110816786)) ^ -2111475416);
                    break;
                case 485321326:
                    if (Num == StringTable.c8oT5RCxtcr(407741138 ^ 407670306))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(2110816786)) ^ -2111475416);
                    break;
                case 856466825:
                    if (Num == StringTable.c8oT5RCxtcr(1404789961 >> 6 ^ 21946693))
                        One = StringTable.c8oT5RCxtcr(739001170 ^ 738611074);
                    break;
                case 468543707:
                    if (Num == StringTable.c8oT5RCxtcr(218345936 ^ 218274976))
                        One = StringTable.c8oT5RCxtcr(739001170 ^ 738611074);
                    break;
                case 839689206:
                    if (Num == StringTable.c8oT5RCxtcr(-2055749418 ^ -2055746542))
                        One = StringTable.c8oT5RCxtcr(unchecked(1056741417 - -16311227) ^ 1073706808);
                    break;
                case 451766088:
                    if (Num == StringTable.c8oT5RCxtcr(-5124947 ^ -1817082588 ^ 1812030281))
                        One = StringTable.c8oT5RCxtcr(unchecked(1056741417 - -16311227) ^ 1073706808);
                    break;
                case 1024243015:
                    if (Num == StringTable.c8oT5RCxtcr(739001170 ^ 739004402))
                        One = StringTable.c8oT5RCxtcr(1487600692 ^ 1486942428);
                    break;
                case 434988469:
                    if (Num == StringTable.c8oT5RCxtcr(513344647 ^ 513290007))
                        One = StringTable.c8oT5RCxtcr(1487600692 ^ 1486942428);
                    break;
                case 1007465396:
                    if (Num == StringTable.c8oT5RCxtcr(2085829959 ^ 2085827061))
                        One = StringTable.c8oT5RCxtcr(-278926084 ^ -279584764);
                    break;
                case 418210850:
                    if (Num == StringTable.c8oT5RCxtcr(-670987973 ^ -670994895))
                        One = StringTable.c8oT5RCxtcr(-278926084 ^ -279584764);
                    break;
                case 468396612:
                    if (Num == StringTable.c8oT5RCxtcr(~1177932914 ^ -1177925663))
                        One = StringTable.c8oT5RCxtcr(-1109781795 ^ -1110433837);
                    break;
                case 485174231:
                    if (Num == StringTable.c8oT5RCxtcr(954257936 ^ 954252870))
                        One = StringTable.c8oT5RCxtcr(1638130846 << 6 ^ 1760766624);
                    break;
                case 501951850:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(1918505750 + -606507771) ^ 1312025691))
                        One = StringTable.c8oT5RCxtcr(1716676129 ^ 1717070613);
                    break;
            }
            // One keeps its empty initial value when no case matched, so unknown input gives ""
            // rather than an exception.
            return One;
        }

        /// <summary>
        /// Tests Num against four StringTable strings in order and returns the word paired with the
        /// first equal one. The == comparison is ordinal and exact, so any textual difference, such
        /// as an extra leading character, prevents a match and leaves the result empty.
        /// </summary>
        public static string ConvertDigitToWords(string Num)
        {
            var One = "";
            if (Num == StringTable.c8oT5RCxtcr(-501872522 ^ -501874028))
                One = StringTable.c8oT5RCxtcr(196235187 ^ 196625147);
            else if (Num == StringTable.c8oT5RCxtcr(961702415 ^ 961700021))
                One = StringTable.c8oT5RCxtcr(1638130846 << 6 ^ 1760766672);
            else if (Num == StringTable.c8oT5RCxtcr(unchecked(-2037189145 + -873799995) ^ 1383980702))
                One = StringTable.c8oT5RCxtcr(743227311 ^ 666609794 ^ 201136757);
            else if (Num == StringTable.c8oT5RCxtcr(unchecked(-698317766 + 1058282933) ^ 359967613))
                One = StringTable.c8oT5RCxtcr(unchecked(1759585211 + -2045415149) ^ -285435474);
            return One;
        }

        /// <summary>
        /// Same hash-then-compare lookup as ConvertTwoDigitsToNames, with the same twenty-one hash
        /// keys in the same order but its own result strings; again nine pairs of cases share a
        /// result and the last three stand alone. FormatDayMonthYear and FormatDateReversed pass an
        /// unpadded month number from 1 to 12, and ConvertThousandsToWords passes a remainder from
        /// 0 to 99 for non-negative input.
        /// </summary>
        public static string ConvertTwoDigitsToWords(string Num)
        {
            var One = "";
            switch (StringHasher.ComputeStringHash(Num))
            {
                case 873244444:
                    if (Num == StringTable.c8oT5RCxtcr(-891697552 ^ -891695982))
                        One = StringTable.c8oT5RCxtcr(unchecked(-1154917046 - 2050595491) ^ 1088801033);
                    break;
                case 552431802:
                    if (Num == StringTable.c8oT5RCxtcr(-847035292 ^ -847091356))
                        One = StringTable.c8oT5RCxtcr(unchecked(-1154917046 - 2050595491) ^ 1088801033);
                    break;
                case 923577301:
                    if (Num == StringTable.c8oT5RCxtcr(-2055749418 ^ -2055746964))
                        One = StringTable.c8oT5RCxtcr(1154479621 >> 5 ^ 36467824);
                    break;
                case 535654183:
                    if (Num == StringTable.c8oT5RCxtcr(848956705 ^ 849027569))
                        One = StringTable.c8oT5RCxtcr(1154479621 >> 5 ^ 36467824);
                    break;
                case 906799682:
                    if (Num == StringTable.c8oT5RCxtcr(-847035292 ^ -847032746))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(-1286962999)) ^ 1287615715);
                    break;
                case 518876564:
                    if (Num == StringTable.c8oT5RCxtcr(-137113194 ^ -137167418))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(-1286962999)) ^ 1287615715);
                    break;
                case 822911587:
                    if (Num == StringTable.c8oT5RCxtcr(1159704665 ^ 1159707339))
                        One = StringTable.c8oT5RCxtcr(1773982398 ^ 52587044 ^ 1788130168);
                    break;
                case 502098945:
                    if (Num == StringTable.c8oT5RCxtcr(1517244671 ^ 1517190399))
                        One = StringTable.c8oT5RCxtcr(1773982398 ^ 52587044 ^ 1788130168);
                    break;
                case 806133968:
                    if (Num == StringTable.c8oT5RCxtcr(1159704665 ^ 1159707825))
                        One = StringTable.c8oT5RCxtcr(1399698654 << 3 ^ -1687704292);
                    break;
                case 485321326:
                    if (Num == StringTable.c8oT5RCxtcr(2085238985 >> 1 ^ 1042559124))
                        One = StringTable.c8oT5RCxtcr(1399698654 << 3 ^ -1687704292);
                    break;
                case 856466825:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(-56303611)) ^ 56300333))
                        One = StringTable.c8oT5RCxtcr(1259294791 ^ 1258642365);
                    break;
                case 468543707:
                    if (Num == StringTable.c8oT5RCxtcr(287897065 ^ 1317449730 ^ 1605331099))
                        One = StringTable.c8oT5RCxtcr(1259294791 ^ 1258642365);
                    break;
                case 839689206:
                    if (Num == StringTable.c8oT5RCxtcr(-891697552 ^ -891696460))
                        One = StringTable.c8oT5RCxtcr(1607639021 ^ 1608029159);
                    break;
                case 451766088:
                    if (Num == StringTable.c8oT5RCxtcr(1029170227 ^ 1694864306 ^ 1481858369))
                        One = StringTable.c8oT5RCxtcr(1607639021 ^ 1608029159);
                    break;
                case 1024243015:
                    if (Num == StringTable.c8oT5RCxtcr(938234456 ^ 938237688))
                        One = StringTable.c8oT5RCxtcr(1622547285 ^ 1622939457);
                    break;
                case 434988469:
                    if (Num == StringTable.c8oT5RCxtcr(-278926084 ^ -279001236))
                        One = StringTable.c8oT5RCxtcr(1622547285 ^ 1622939457);
                    break;
                case 1007465396:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(1759585211 + -2045415149) ^ -285828996))
                        One = StringTable.c8oT5RCxtcr(-278926084 ^ -279584548);
                    break;
                case 418210850:
                    if (Num == StringTable.c8oT5RCxtcr(-1608170511 ^ -1608145669))
                        One = StringTable.c8oT5RCxtcr(-278926084 ^ -279584548);
                    break;
                case 468396612:
                    if (Num == StringTable.c8oT5RCxtcr(1154479621 >> 5 ^ 36049884))
                        One = StringTable.c8oT5RCxtcr(-2136624803 ^ -2135966345);
                    break;
                case 485174231:
                    if (Num == StringTable.c8oT5RCxtcr(942877424 ^ 942884518))
                        One = StringTable.c8oT5RCxtcr(unchecked(371440762 - -136770999) ^ 507559427);
                    break;
                case 501951850:
                    if (Num == StringTable.c8oT5RCxtcr(-905775694 << 5 ^ 1079958016))
                        One = StringTable.c8oT5RCxtcr(unchecked(-1027097524 + -654021475) ^ -1681513257);
                    break;
            }
            // Unmatched input leaves One empty, so the month or remainder part of the caller's
            // text is simply missing rather than causing an error.
            return One;
        }

        /// <summary>
        /// A four-branch comparison chain like ConvertDigitToWords with its own StringTable keys
        /// and results; only the first equal branch assigns, and every other input returns an empty
        /// string.
        /// </summary>
        public static string ConvertSmallDigitsToWords(string Num)
        {
            var One = "";
            if (Num == StringTable.c8oT5RCxtcr(-974133075 << 3 ^ 796872586))
                One = StringTable.c8oT5RCxtcr(unchecked(-(-645172007)) ^ 645826127);
            else if (Num == StringTable.c8oT5RCxtcr(unchecked(-(-2094692052)) ^ 2094693486))
                One = StringTable.c8oT5RCxtcr(unchecked(1022965742 - 179889889) ^ 843734137);
            else if (Num == StringTable.c8oT5RCxtcr(990988521 << 3 ^ -662024838))
                One = StringTable.c8oT5RCxtcr(269372262 ^ 268715744);
            else if (Num == StringTable.c8oT5RCxtcr(unchecked(-(-517725899)) ^ 517723225))
                One = StringTable.c8oT5RCxtcr(unchecked(-(-1962686119)) ^ 1962294067);
            return One;
        }
        /// <summary>
        /// Reverse lookup from a month string to its number: twelve hash cases, each confirmed by
        /// exact comparison before returning 1 to 12 in order.
        /// </summary>
        public static int GetPersianMonthNumber(string Num)
        {
            var Key = StringHasher.ComputeStringHash(Num);
            switch (Key)
            {
                case 3336632915u:
                    if (Num == StringTable.c8oT5RCxtcr(-1163246618 ^ -1163900856)) return 1;
                    break;
                case 3751044521u:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(1559958658)) ^ -1559306050)) return 2;
                    break;
                case 1068621395u:
                    if (Num == StringTable.c8oT5RCxtcr(949487361 >> 4 ^ 58952612)) return 3;
                    break;
                case 2261363478u:
                    if (Num == StringTable.c8oT5RCxtcr(508452376 ^ 507794938)) return 4;
                    break;
                case 2510110306u:
                    if (Num == StringTable.c8oT5RCxtcr(-2053903727 ^ -2053512835)) return 5;
                    break;
                case 4269341886u:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-698317766 + 1058282933) ^ 360622613)) return 6;
                    break;
                case 1203632028u:
                    if (Num == StringTable.c8oT5RCxtcr(607111751 ^ 1746004636 ^ 1278487761)) return 7;
                    break;
                case 3866832130u:
                    if (Num == StringTable.c8oT5RCxtcr(-2053903727 ^ -2053511547)) return 8;
                    break;
                case 2715514138u:
                    if (Num == StringTable.c8oT5RCxtcr(-1606280837 << 5 ^ 139010880)) return 9;
                    break;
                case 3202824918u:
                    if (Num == StringTable.c8oT5RCxtcr(-1990065665 ^ 896114258 ^ -1140747385)) return 10;
                    break;
                case 94452491u:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-2037189145 + -873799995) ^ 1383585950)) return 11;
                    break;
                case 959704881u:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(136279469)) ^ -135625107)) return 12;
                    break;
            }
            // Any unmatched text falls out of the switch and gets 1, the same value as the first
            // case, so callers cannot tell an unknown name from the first month.
            return 1;
        }
        /// <summary>
        /// Picks a StringTable name from date.DayOfWeek. The weekday of an instant is the same in
        /// every calendar, so no PersianCalendar conversion is needed, and since all seven
        /// DayOfWeek values have a case, Str is always assigned.
        /// </summary>
        public static string GetPersianWeekdayName(DateTime date)
        {
            var Str = "";
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    Str = StringTable.c8oT5RCxtcr(-299172577 >> 6 ^ -5069232);
                    break;
                case DayOfWeek.Monday:
                    Str = StringTable.c8oT5RCxtcr(unchecked(-(1559958658)) ^ -1559304498);
                    break;
                case DayOfWeek.Saturday:
                    Str = StringTable.c8oT5RCxtcr(1607639021 ^ 1608028717);
                    break;
                case DayOfWeek.Sunday:
                    Str = StringTable.c8oT5RCxtcr(unchecked(-(2143748001)) ^ -2144137837);
                    break;
                case DayOfWeek.Thursday:
                    Str = StringTable.c8oT5RCxtcr(287897065 ^ 1317449730 ^ 1604601911);
                    break;
                case DayOfWeek.Tuesday:
                    Str = StringTable.c8oT5RCxtcr(-1491882322 >> 2 ^ -372316603);
                    break;
                case DayOfWeek.Wednesday:
                    Str = StringTable.c8oT5RCxtcr(-1272061595 ^ -1272451227);
                    break;
            }
            return Str;
        }

        /// <summary>
        /// With DisplayData.NumberLanguage equal to 1 the text gets ASCII digits and every '/'
        /// becomes '.'; any other setting gives Persian digits and every '.' becomes '/'. For
        /// example, with a setting other than 1, "12.5" becomes the Persian digits for 12, then
        /// '/', then the Persian digit for 5. Replace changes every occurrence in the string, and
        /// null or empty Num gives "" from the digit helpers before Replace runs.
        /// </summary>
        public static string FormatNumberSeparators(string Num)
        {
            return DisplayData.NumberLanguage == 1 ? ToEnglishDigits(Num).Replace('/', '.') : ToPersianDigits(Num).Replace('.', '/');
        }

        /// <summary>
        /// Uses the same language switch as FormatNumberSeparators but converts digits only,
        /// leaving '.' and '/' untouched; null or empty input returns "".
        /// </summary>
        public static string ToLocalizedNumber(string Num)
        {
            return (DisplayData.NumberLanguage == 1 ? ToEnglishDigits(Num) : ToPersianDigits(Num));
        }
        /// <summary>
        /// Any DateLanguage other than 1 gives the Persian numeric date; exactly 1 formats the
        /// Gregorian value with a StringTable pattern through DateTime.ToString, which applies the
        /// current culture's formatting settings.
        /// </summary>
        public static string FormatDateLocalized(DateTime Tdate)
        {
            if (DisplayData.DateLanguage != 1)
                return FormatPersianDateNumeric(Tdate);
            else
                return Tdate.ToString(StringTable.c8oT5RCxtcr(unchecked(-1011625895 - 896551993) ^ -1908208122));
        }
        /// <summary>
        /// With DateLanguage 1 only the value formatted by one StringTable pattern is returned.
        /// Otherwise the result has three pieces: Tdate formatted with a second pattern, a
        /// StringTable string, then FormatPersianDateNumeric, so the same instant appears once
        /// through DateTime.ToString and once through PersianCalendar.
        /// </summary>
        public static string FormatDateWithLanguage(DateTime Tdate)
        {
            if (DisplayData.DateLanguage == 1)
                return Tdate.ToString(StringTable.c8oT5RCxtcr(-380890077 >> 6 ^ -5292476));
            else
                return Tdate.ToString(StringTable.c8oT5RCxtcr(-2055749418 ^ -2055778262)) + StringTable.c8oT5RCxtcr(unchecked(-2037189145 + -873799995) ^ 1383979688) + FormatPersianDateNumeric(Tdate);
        }

        /// <summary>
        /// Ignores DisplayData and always uses the same StringTable pattern; as with any
        /// DateTime.ToString(string) call, the calendar and names follow the current culture.
        /// </summary>
        public static string FormatDateTimeStandard(DateTime Tdate)
        {
            return Tdate.ToString(StringTable.c8oT5RCxtcr(unchecked(-(-2094692052)) ^ 2094720552));
        }

        /// <summary>
        /// Converts ASCII digits '0' to '9' (codes 48 to 57) to the Persian digits 1776 to 1785 by
        /// adding 1728: '5' is 53 and becomes 1781. Every other character is copied as is, and null
        /// or empty input returns "" rather than null.
        /// </summary>
        public static string ToPersianDigits(string ph)
        {
            if (string.IsNullOrEmpty(ph))
                return "";
            var VTReturn = "";
            // The result grows by string concatenation, one new string per character, so the
            // loop's cost rises with the square of the length.
            foreach (var itm in ph)
                if (itm >= 48 && itm <= 57)
                    VTReturn += ((char)(itm + 1728)).ToString();
                else
                    VTReturn += itm;
            return VTReturn;
        }
        //برای تبدیل یک عدد انگلیسی به فارسی
        public static char ToPersianDigit(char itm)
        {
            //for converting single number
            if (itm >= 48 && itm <= 57)
                return (char)(itm + 1728);
            else
                return itm;
        }

        /// <summary>
        /// Reverse of ToPersianDigits: only the ten Persian digits 1776 to 1785 are shifted down by
        /// 1728, so 1781 becomes 53, '5'. Other characters, including the Arabic-Indic digits at
        /// 1632 to 1641, pass through unchanged, and null or empty input returns "".
        /// </summary>
        public static string ToEnglishDigits(string ph)
        {
            if (string.IsNullOrEmpty(ph))
                return "";
            var VTReturn = "";
            foreach (var itm in ph)
                if (itm >= 1776 && itm <= 1785) //persian digits
                    VTReturn += ((char)(itm - 1728)).ToString();
                else
                    VTReturn += itm;
            return VTReturn;
        }

        //برای تبدیل یک عدد فارسی به انگلیسی
        public static char ToEnglishDigit(char itm)
        {
            //for converting single number
            if (itm >= 1776 && itm <= 1785) //persian digits
                return (char)(itm - 1728);
            else return itm;
        }
        #endregion

        #region زمان

        /// <summary>
        /// Splits on ':' and reads the first two fields as hours and minutes: "08:30" gives 8 * 60
        /// + 30 = 510. A third field such as seconds is ignored, text without ':' throws
        /// IndexOutOfRangeException at TimeItems[1], non-numeric fields throw from int.Parse, and
        /// minutes are not range-checked, so "1:75" gives 135.
        /// </summary>
        public static int ParseTimeToMinutes(string time)
        {
            var TimeItems = time.Split(':');
            var H = int.Parse(TimeItems[0]);
            var M = int.Parse(TimeItems[1]);
            return H * 60 + M;
        }
        /// <summary>
        /// Inverse of ParseTimeToMinutes: 510 splits into H 8 and M 30, each formatted with a
        /// StringTable numeric format and joined by a StringTable string. H is not reduced modulo
        /// 24, so 1500 gives H 25, and a negative count gives a negative H and M because / and %
        /// truncate toward zero: -70 gives -1 and -10.
        /// </summary>
        public static string FormatMinutesAsTime(int time)
        {
            var H = time / 60;
            var M = time % 60;
            return H.ToString(StringTable.c8oT5RCxtcr(-1855525985 << 2 ^ 1167754068)) + StringTable.c8oT5RCxtcr(-1163246618 ^ -1163899426) + M.ToString(StringTable.c8oT5RCxtcr(unchecked(-(-2097146995)) ^ 2097070427));
        }

        #endregion

        /// <summary>
        /// Concatenates the Persian year directly with the month and day, each formatted by a
        /// StringTable numeric format; no separator is inserted, so the shape of the key depends
        /// entirely on the widths those formats produce.
        /// </summary>
        public static string GetPersianDateKey(DateTime D)
        {
            var Pc = new PersianCalendar();
            var Year = Pc.GetYear(D).ToString();
            var Month = Pc.GetMonth(D).ToString(StringTable.c8oT5RCxtcr(1773982398 ^ 52587044 ^ 1788843442));
            var Day = Pc.GetDayOfMonth(D).ToString(StringTable.c8oT5RCxtcr(-2055749418 ^ -2055803394));
            return Year + Month + Day;
        }
        /// <summary>
        /// Spells a Persian date in words: the year goes through ConvertDigitStringToWords and then
        /// has one StringTable string replaced by another, the day also goes through
        /// ConvertDigitStringToWords, and the unpadded month number goes through
        /// ConvertTwoDigitsToWords. The parts are joined day, month, year by two StringTable
        /// strings.
        /// </summary>
        public static string FormatDateReversed(DateTime D)
        {
            var PCalendar = new PersianCalendar();
            var Year = PCalendar.GetYear(D).ToString();
            var Month = PCalendar.GetMonth(D).ToString();
            var Day = PCalendar.GetDayOfMonth(D).ToString();
            // Replace acts on every occurrence of the first StringTable string in the spelled
            // year, not only the first one.
            Year = ConvertDigitStringToWords(Year).Replace(StringTable.c8oT5RCxtcr(739001170 ^ 738610540), StringTable.c8oT5RCxtcr(unchecked(895496147 - -289446625) ^ 1185596644));
            Day = ConvertDigitStringToWords(Day);
            Month = ConvertTwoDigitsToWords(Month);
            return Day + StringTable.c8oT5RCxtcr(unchecked(-(625637605)) ^ -625637089) + Month + StringTable.c8oT5RCxtcr(-2071809273 ^ -2071806717) + Year;
        }
        /// <summary>
        /// Reads a '/'-separated Persian date in year, month, day order and builds the DateTime
        /// through PersianCalendar, so "1402/7/15" means Persian year 1402, month 7, day 15, and
        /// the result holds the matching Gregorian instant at midnight. Fields after the third are
        /// ignored; fewer than three fields, non-numeric text or an out-of-range month or day
        /// throws.
        /// </summary>
        public static DateTime ParsePersianDate(string Date)
        {
            var PCalendar = new PersianCalendar();
            var DA = new[] { '/' };
            var DateItems = Date.Split(DA);
            var DT = new DateTime(int.Parse(DateItems[0]), int.Parse(DateItems[1]), int.Parse(DateItems[2]), PCalendar);
            return DT;
        }
        /// <summary>
        /// Runs the same parse as ParsePersianDate and reports whether it completed; the DateTime
        /// constructor is the actual check, because it throws for a month outside 1 to 12 or a day
        /// beyond that month's length. Any exception, including null Date, missing fields or
        /// non-numeric text, turns into false.
        /// </summary>
        public static bool IsValidPersianDate(string Date)
        {
            try
            {
                var PCalendar = new PersianCalendar();
                var D = new[] { '/' };
                var DateItems = Date.Split(D);
                var DT = new DateTime(int.Parse(DateItems[0]), int.Parse(DateItems[1]), int.Parse(DateItems[2]), PCalendar);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up the single leading character of a three-character group, as
        /// ConvertThreeLetterGroup passes it, with the hash-then-compare pattern; nine cases each
        /// assign a word, and any input equal to none of their keys yields "".
        /// </summary>
        public static string ConvertHundredsDigitToWords(string Num)
        {
            var One = "";
            switch (StringHasher.ComputeStringHash(Num))
            {
                case 873244444:
                    if (Num == StringTable.c8oT5RCxtcr(72576890 ^ 72574360))
                        One = StringTable.c8oT5RCxtcr(942877424 ^ 943270088);
                    break;
                case 923577301:
                    if (Num == StringTable.c8oT5RCxtcr(-278926084 ^ -278927802))
                        One = StringTable.c8oT5RCxtcr(-1960369162 ^ -1959976526);
                    break;
                case 906799682:
                    if (Num == StringTable.c8oT5RCxtcr(2085238985 >> 1 ^ 1042617942))
                        One = StringTable.c8oT5RCxtcr(1154479621 >> 5 ^ 36470242);
                    break;
                case 822911587:
                    if (Num == StringTable.c8oT5RCxtcr(949487361 >> 4 ^ 59345634))
                        One = StringTable.c8oT5RCxtcr(unchecked(-1011625895 - 896551993) ^ -1907784066);
                    break;
                case 806133968:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-1011625895 - 896551993) ^ -1908176696))
                        One = StringTable.c8oT5RCxtcr(93495882 ^ 93888548);
                    break;
                case 856466825:
                    if (Num == StringTable.c8oT5RCxtcr(1607639021 ^ 1607635771))
                        One = StringTable.c8oT5RCxtcr(-2135947701 << 4 ^ 185231052);
                    break;
                case 839689206:
                    if (Num == StringTable.c8oT5RCxtcr(1622547285 ^ 1622546321))
                        One = StringTable.c8oT5RCxtcr(-2132236395 ^ -2132630243);
                    break;
                case 1024243015:
                    if (Num == StringTable.c8oT5RCxtcr(~394360700 ^ -394361821))
                        One = StringTable.c8oT5RCxtcr(-420667180 ^ -421060030);
                    break;
                case 1007465396:
                    if (Num == StringTable.c8oT5RCxtcr(193360771 >> 2 ^ 48336978))
                        One = StringTable.c8oT5RCxtcr(2085238985 >> 1 ^ 1043275456);
                    break;
            }
            return One;
        }
        /// <summary>
        /// Looks up a two-character number group with ninety-nine hash cases, each confirmed by
        /// exact comparison before assigning its word; text equal to no case key returns "". Num
        /// must not be null, because Num.Length is read before anything else.
        /// </summary>
        public static string ConvertTwoLettersToWords(string Num)
        {
            var One = "";
            // An empty group has nothing to spell and returns "" without a lookup.
            if (Num.Length == 0) return "";
            // Only a one-character input receives a StringTable prefix; inputs of two or more
            // characters are looked up exactly as given.
            if (Num.Length == 1)
                Num = StringTable.c8oT5RCxtcr(942877424 ^ 942875564) + Num;
            var Key = StringHasher.ComputeStringHash(Num);
            switch (Key)
            {
                case 552431802:
                    if (Num == StringTable.c8oT5RCxtcr(-526095584 << 1 ^ -1052116160))
                        One = StringTable.c8oT5RCxtcr(unchecked(1078471130 + -576990344) ^ 501874658);
                    break;
                case 535654183:
                    if (Num == StringTable.c8oT5RCxtcr(-1474403300 ^ -1474344756))
                        One = StringTable.c8oT5RCxtcr(151248630 ^ 151641166);
                    break;
                case 518876564:
                    if (Num == StringTable.c8oT5RCxtcr(1607639021 ^ 1607709629))
                        One = StringTable.c8oT5RCxtcr(-2053903727 ^ -2053511087);
                    break;
                case 502098945:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(136279469)) ^ -136206765))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(-2094692052)) ^ 2094035996);
                    break;
                case 485321326:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(-1286962999)) ^ 1286886343))
                        One = StringTable.c8oT5RCxtcr(unchecked(-2037189145 + -873799995) ^ 1383585400);
                    break;
                case 468543707:
                    if (Num == StringTable.c8oT5RCxtcr(-1602638383 ^ -1602715487))
                        One = StringTable.c8oT5RCxtcr(-1990065665 ^ 896114258 ^ -1140744845);
                    break;
                case 451766088:
                    if (Num == StringTable.c8oT5RCxtcr(-299172577 >> 6 ^ -4619980))
                        One = StringTable.c8oT5RCxtcr(-316977477 ^ -317633443);
                    break;
                case 434988469:
                    if (Num == StringTable.c8oT5RCxtcr(-1368253036 ^ -1368181244))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(1559958658)) ^ -1559303794);
                    break;
                case 418210850:
                    if (Num == StringTable.c8oT5RCxtcr(-974133075 << 3 ^ 796893794))
                        One = StringTable.c8oT5RCxtcr(300919397 ^ 300263583);
                    break;
                case 468396612:
                    if (Num == StringTable.c8oT5RCxtcr(-1109781795 ^ -1109754191))
                        One = StringTable.c8oT5RCxtcr(-1823235288 ^ -1822842838);
                    break;
                case 485174231:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(1473027299)) ^ -1473048757))
                        One = StringTable.c8oT5RCxtcr(218345936 ^ 218739418);
                    break;
                case 501951850:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(-1962686119)) ^ 1962695399))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(1473027299)) ^ -1472634875);
                    break;
                case 518729469:
                    if (Num == StringTable.c8oT5RCxtcr(-2014671298 ^ -2014649814))
                        One = StringTable.c8oT5RCxtcr(-1016836043 << 4 ^ 911147128);
                    break;
                case 401286136:
                    if (Num == StringTable.c8oT5RCxtcr(167251203 ^ 167272745))
                        One = StringTable.c8oT5RCxtcr(-805968240 ^ -805313114);
                    break;
                case 418063755:
                    if (Num == StringTable.c8oT5RCxtcr(-2071809273 ^ -2071799297))
                        One = StringTable.c8oT5RCxtcr(1674724357 ^ 1675118403);
                    break;
                case 434841374:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(1473027299)) ^ -1473099275))
                        One = StringTable.c8oT5RCxtcr(-422968661 ^ -423624195);
                    break;
                case 451618993:
                    if (Num == StringTable.c8oT5RCxtcr(-891697552 ^ -891752968))
                        One = StringTable.c8oT5RCxtcr(-137113194 ^ -136719632);
                    break;
                case 334175660:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(-645172007)) ^ 645243087))
                        One = StringTable.c8oT5RCxtcr(-670987973 ^ -670332343);
                    break;
                case 350953279:
                    if (Num == StringTable.c8oT5RCxtcr(1404789961 >> 6 ^ 22004019))
                        One = StringTable.c8oT5RCxtcr(-2055749418 ^ -2055355480);
                    break;
                case 2381486463:
                    if (Num == StringTable.c8oT5RCxtcr(-1486947826 ^ -1486892770))
                        One = StringTable.c8oT5RCxtcr(-2132236395 ^ -2132630503);
                    break;
                case 2364708844:
                    if (Num == StringTable.c8oT5RCxtcr(-1486947826 ^ -1486892602))
                        One = StringTable.c8oT5RCxtcr(196235187 ^ 196627499);
                    break;
                case 2415041701:
                    if (Num == StringTable.c8oT5RCxtcr(-1855525985 << 2 ^ 1167754580))
                        One = StringTable.c8oT5RCxtcr(-2053903727 ^ -2053510849);
                    break;
                case 2398264082:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-698317766 + 1058282933) ^ 360025335))
                        One = StringTable.c8oT5RCxtcr(1622547285 ^ 1622939793);
                    break;
                case 2314375987:
                    if (Num == StringTable.c8oT5RCxtcr(1503280152 ^ 1503334736))
                        One = StringTable.c8oT5RCxtcr(-1606280837 << 5 ^ 139013306);
                    break;
                case 2297598368:
                    if (Num == StringTable.c8oT5RCxtcr(-2135947701 << 4 ^ 184635328))
                        One = StringTable.c8oT5RCxtcr(991768270 >> 2 ^ 248334407);
                    break;
                case 2347931225:
                    if (Num == StringTable.c8oT5RCxtcr(-1960369162 ^ -1960376882))
                        One = StringTable.c8oT5RCxtcr(unchecked(2141526419 + -426303698) ^ 1714830541);
                    break;
                case 2331153606:
                    if (Num == StringTable.c8oT5RCxtcr(-670987973 ^ -670978181))
                        One = StringTable.c8oT5RCxtcr(-1080394771 ^ -1081049137);
                    break;
                case 2515707415:
                    if (Num == StringTable.c8oT5RCxtcr(1674724357 ^ 1674799301))
                        One = StringTable.c8oT5RCxtcr(300919397 ^ 300265055);
                    break;
                case 2498929796:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-285240509 + -899558249) ^ -1184808558))
                        One = StringTable.c8oT5RCxtcr(-1486947826 ^ -1487602084);
                    break;
                case 2280673654:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(1559958658)) ^ -1559958354))
                        One = StringTable.c8oT5RCxtcr(-1016836043 << 4 ^ 911148856);
                    break;
                case 2297451273:
                    if (Num == StringTable.c8oT5RCxtcr(1159704665 ^ 1159634121))
                        One = StringTable.c8oT5RCxtcr(unchecked(1918505750 + -606507771) ^ 1312392299);
                    break;
                case 2247118416:
                    if (Num == StringTable.c8oT5RCxtcr(269372262 ^ 269443278))
                        One = StringTable.c8oT5RCxtcr(-971080990 ^ -971735456);
                    break;
                case 2263896035:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(1473027299)) ^ -1473098115))
                        One = StringTable.c8oT5RCxtcr(1503280152 ^ 1502623884);
                    break;
                case 2347784130:
                    if (Num == StringTable.c8oT5RCxtcr(-1053013873 ^ -1052941249))
                        One = StringTable.c8oT5RCxtcr(-847035292 ^ -846643006);
                    break;
                case 2364561749:
                    if (Num == StringTable.c8oT5RCxtcr(-670987973 ^ -671046181))
                        One = StringTable.c8oT5RCxtcr(~1620480378 ^ -1620874695);
                    break;
                case 2314228892:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(1473027299)) ^ -1473099747))
                        One = StringTable.c8oT5RCxtcr(701211860 ^ 700555268);
                    break;
                case 2331006511:
                    if (Num == StringTable.c8oT5RCxtcr(~-1713479862 ^ 1713408621))
                        One = StringTable.c8oT5RCxtcr(1832558255 ^ 1831901773);
                    break;
                case 2414894606:
                    if (Num == StringTable.c8oT5RCxtcr(1622547285 ^ 1622619957))
                        One = StringTable.c8oT5RCxtcr(1773982398 ^ 52587044 ^ 1788132460);
                    break;
                case 2431672225:
                    if (Num == StringTable.c8oT5RCxtcr(-1368253036 ^ -1368181204))
                        One = StringTable.c8oT5RCxtcr(-1080394771 ^ -1081049369);
                    break;
                case 2313390249:
                    if (Num == StringTable.c8oT5RCxtcr(1622547285 ^ 1622619765))
                        One = StringTable.c8oT5RCxtcr(-805968240 ^ -805313652);
                    break;
                case 2296612630:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(284787310)) ^ -284731670))
                        One = StringTable.c8oT5RCxtcr(287897065 ^ 1317449730 ^ 1604600013);
                    break;
                case 2279835011:
                    if (Num == StringTable.c8oT5RCxtcr(-2120718946 ^ -2120659090))
                        One = StringTable.c8oT5RCxtcr(-2071809273 ^ -2071415235);
                    break;
                case 2263057392:
                    if (Num == StringTable.c8oT5RCxtcr(-905775694 << 5 ^ 1080008112))
                        One = StringTable.c8oT5RCxtcr(-891697552 ^ -892091586);
                    break;
                case 2380500725:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-285240509 + -899558249) ^ -1184793794))
                        One = StringTable.c8oT5RCxtcr(-805968240 ^ -805313550);
                    break;
                case 2363723106:
                    if (Num == StringTable.c8oT5RCxtcr(-1016836043 << 4 ^ 910438256))
                        One = StringTable.c8oT5RCxtcr(2118203373 ^ 2118857367);
                    break;
                case 2346945487:
                    if (Num == StringTable.c8oT5RCxtcr(~1938260137 ^ -1938205746))
                        One = StringTable.c8oT5RCxtcr(-891697552 ^ -892091424);
                    break;
                case 2330167868:
                    if (Num == StringTable.c8oT5RCxtcr(1674724357 ^ 1674799133))
                        One = StringTable.c8oT5RCxtcr(-1474403300 ^ -1475059272);
                    break;
                case 2447611201:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(-2094692052)) ^ 2094750356))
                        One = StringTable.c8oT5RCxtcr(2066286070 >> 6 ^ 31891885);
                    break;
                case 2430833582:
                    if (Num == StringTable.c8oT5RCxtcr(357261814 ^ 357190822))
                        One = StringTable.c8oT5RCxtcr(~750964307 ^ -751356804);
                    break;
                case 2212577440:
                    if (Num == StringTable.c8oT5RCxtcr(-1855525985 << 2 ^ 1167836534))
                        One = StringTable.c8oT5RCxtcr(-1990065665 ^ 896114258 ^ -1140745655);
                    break;
                case 2229355059:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(136279469)) ^ -136206709))
                        One = StringTable.c8oT5RCxtcr(unchecked(371440762 - -136770999) ^ 507557827);
                    break;
                case 2246132678:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(2010281905 + -1021449974) ^ 988891971))
                        One = StringTable.c8oT5RCxtcr(unchecked(2141526419 + -426303698) ^ 1714831051);
                    break;
                case 2262910297:
                    if (Num == StringTable.c8oT5RCxtcr(-2014671298 ^ -2014600458))
                        One = StringTable.c8oT5RCxtcr(unchecked(1759585211 + -2045415149) ^ -285437204);
                    break;
                case 2279687916:
                    if (Num == StringTable.c8oT5RCxtcr(-281017508 ^ -280942540))
                        One = StringTable.c8oT5RCxtcr(-974133075 << 3 ^ 796214098);
                    break;
                case 2296465535:
                    if (Num == StringTable.c8oT5RCxtcr(-1016836043 << 4 ^ 910436352))
                        One = StringTable.c8oT5RCxtcr(701211860 ^ 700555906);
                    break;
                case 2313243154:
                    if (Num == StringTable.c8oT5RCxtcr(300919397 ^ 300843269))
                        One = StringTable.c8oT5RCxtcr(-380890077 >> 6 ^ -5294560);
                    break;
                case 2330020773:
                    if (Num == StringTable.c8oT5RCxtcr(990988521 << 3 ^ -661951256))
                        One = StringTable.c8oT5RCxtcr(2066286070 >> 6 ^ 31892127);
                    break;
                case 2346798392:
                    if (Num == StringTable.c8oT5RCxtcr(2085238985 >> 1 ^ 1042559292))
                        One = StringTable.c8oT5RCxtcr(1159704665 ^ 1159051003);
                    break;
                case 2363576011:
                    if (Num == StringTable.c8oT5RCxtcr(961702415 ^ 961758775))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(-1286962999)) ^ 1287616907);
                    break;
                case 367583803:
                    if (Num == StringTable.c8oT5RCxtcr(167251203 ^ 167322091))
                        One = StringTable.c8oT5RCxtcr(unchecked(2141526419 + -426303698) ^ 1714830869);
                    break;
                case 350806184:
                    if (Num == StringTable.c8oT5RCxtcr(1638130846 << 6 ^ 1761086456))
                        One = StringTable.c8oT5RCxtcr(-891697552 ^ -892092242);
                    break;
                case 401139041:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(1559958658)) ^ -1559902450))
                        One = StringTable.c8oT5RCxtcr(93495882 ^ 93889720);
                    break;
                case 384361422:
                    if (Num == StringTable.c8oT5RCxtcr(1674724357 ^ 1674799293))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(798585154)) ^ -798193224);
                    break;
                case 434694279:
                    if (Num == StringTable.c8oT5RCxtcr(-1272061595 ^ -1272132707))
                        One = StringTable.c8oT5RCxtcr(-502495152 ^ -502886582);
                    break;
                case 417916660:
                    if (Num == StringTable.c8oT5RCxtcr(-316977477 ^ -317037645))
                        One = StringTable.c8oT5RCxtcr(513344647 ^ 512951221);
                    break;
                case 468249517:
                    if (Num == StringTable.c8oT5RCxtcr(~1620480378 ^ -1620557075))
                        One = StringTable.c8oT5RCxtcr(-1608170511 ^ -1607514951);
                    break;
                case 451471898:
                    if (Num == StringTable.c8oT5RCxtcr(1404789961 >> 6 ^ 22004027))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(1559958658)) ^ -1559303134);
                    break;
                case 233362851:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(1363023722 - -1208238250) ^ -1723632956))
                        One = StringTable.c8oT5RCxtcr(-1960369162 ^ -1959975804);
                    break;
                case 216585232:
                    if (Num == StringTable.c8oT5RCxtcr(-1299482997 ^ -1299555685))
                        One = StringTable.c8oT5RCxtcr(1503280152 ^ 1502624656);
                    break;
                case 2414203058:
                    if (Num == StringTable.c8oT5RCxtcr(300919397 ^ 300844837))
                        One = StringTable.c8oT5RCxtcr(949487361 >> 4 ^ 58951660);
                    break;
                case 2430980677:
                    if (Num == StringTable.c8oT5RCxtcr(-1163246618 ^ -1163171674))
                        One = StringTable.c8oT5RCxtcr(~394360700 ^ -395014359);
                    break;
                case 2380647820:
                    if (Num == StringTable.c8oT5RCxtcr(~1620480378 ^ -1620556387))
                        One = StringTable.c8oT5RCxtcr(-2120718946 ^ -2121112996);
                    break;
                case 2397425439:
                    if (Num == StringTable.c8oT5RCxtcr(1603853965 ^ 1603925325))
                        One = StringTable.c8oT5RCxtcr(2066286070 >> 6 ^ 31892429);
                    break;
                case 2347092582:
                    if (Num == StringTable.c8oT5RCxtcr(717445537 ^ 717386489))
                        One = StringTable.c8oT5RCxtcr(739001170 ^ 738608288);
                    break;
                case 2363870201:
                    if (Num == StringTable.c8oT5RCxtcr(991768270 >> 2 ^ 247881779))
                        One = StringTable.c8oT5RCxtcr(-642250184 ^ -642645450);
                    break;
                case 2313537344:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(625637605)) ^ -625693445))
                        One = StringTable.c8oT5RCxtcr(949487361 >> 4 ^ 58951768);
                    break;
                case 2330314963:
                    if (Num == StringTable.c8oT5RCxtcr(-640236022 ^ -640160510))
                        One = StringTable.c8oT5RCxtcr(1422428748 >> 5 ^ 44846098);
                    break;
                case 2548424010:
                    if (Num == StringTable.c8oT5RCxtcr(-1272061595 ^ -1272132195))
                        One = StringTable.c8oT5RCxtcr(269372262 ^ 268714812);
                    break;
                case 2565201629:
                    if (Num == StringTable.c8oT5RCxtcr(-1016836043 << 4 ^ 910437944))
                        One = StringTable.c8oT5RCxtcr(1487600692 ^ 1486943296);
                    break;
                case 2449582677:
                    if (Num == StringTable.c8oT5RCxtcr(72576890 ^ 72500002))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(-645172007)) ^ 645825451);
                    break;
                case 2432805058:
                    if (Num == StringTable.c8oT5RCxtcr(407741138 ^ 407669218))
                        One = StringTable.c8oT5RCxtcr(-1053013873 ^ -1053409259);
                    break;
                case 2416027439:
                    if (Num == StringTable.c8oT5RCxtcr(1029170227 ^ 1694864306 ^ 1481857801))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(136279469)) ^ -135626015);
                    break;
                case 2399249820:
                    if (Num == StringTable.c8oT5RCxtcr(-1855525985 << 2 ^ 1167753804))
                        One = StringTable.c8oT5RCxtcr(269372262 ^ 268714924);
                    break;
                case 2382472201:
                    if (Num == StringTable.c8oT5RCxtcr(-1486947826 ^ -1486891482))
                        One = StringTable.c8oT5RCxtcr(196235187 ^ 196626257);
                    break;
                case 2365694582:
                    if (Num == StringTable.c8oT5RCxtcr(949487361 >> 4 ^ 59288488))
                        One = StringTable.c8oT5RCxtcr(-1606280837 << 5 ^ 139011998);
                    break;
                case 2348916963:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-2037189145 + -873799995) ^ 1383923684))
                        One = StringTable.c8oT5RCxtcr(unchecked(-698317766 + 1058282933) ^ 360622327);
                    break;
                case 2332139344:
                    if (Num == StringTable.c8oT5RCxtcr(-1368253036 ^ -1368181180))
                        One = StringTable.c8oT5RCxtcr(-1960369162 ^ -1959974202);
                    break;
                case 2583803629:
                    if (Num == StringTable.c8oT5RCxtcr(717445537 ^ 717386905))
                        One = StringTable.c8oT5RCxtcr(2066286070 >> 6 ^ 31894877);
                    break;
                case 2567026010:
                    if (Num == StringTable.c8oT5RCxtcr(1714029760 ^ 1714105864))
                        One = StringTable.c8oT5RCxtcr(2118203373 ^ 2118860425);
                    break;
                case 201234636:
                    if (Num == StringTable.c8oT5RCxtcr(701211860 ^ 701139164))
                        One = StringTable.c8oT5RCxtcr(701211860 ^ 700558760);
                    break;
                case 218012255:
                    if (Num == StringTable.c8oT5RCxtcr(-420667180 ^ -420737596))
                        One = StringTable.c8oT5RCxtcr(-1053013873 ^ -1053409015);
                    break;
                case 234789874:
                    if (Num == StringTable.c8oT5RCxtcr(739001170 ^ 739076202))
                        One = StringTable.c8oT5RCxtcr(490585838 ^ -1173327226 ^ -1490565646);
                    break;
                case 251567493:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(-1514831264)) ^ 1514885408))
                        One = StringTable.c8oT5RCxtcr(-422968661 ^ -423621883);
                    break;
                case 134124160:
                    if (Num == StringTable.c8oT5RCxtcr(-1758971904 ^ -1758915808))
                        One = StringTable.c8oT5RCxtcr(unchecked(-(284787310)) ^ -284396464);
                    break;
                case 150901779:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-(-2094692052)) ^ 2094750364))
                        One = StringTable.c8oT5RCxtcr(~-1713479862 ^ 1714137455);
                    break;
                case 167679398:
                    if (Num == StringTable.c8oT5RCxtcr(-281017508 ^ -280942148))
                        One = StringTable.c8oT5RCxtcr(717445537 ^ 717836369);
                    break;
                case 184457017:
                    if (Num == StringTable.c8oT5RCxtcr(-1758971904 ^ -1758915688))
                        One = StringTable.c8oT5RCxtcr(-1608170511 ^ -1607513611);
                    break;
                case 335455588:
                    if (Num == StringTable.c8oT5RCxtcr(-1804582605 ^ -1804506109))
                        One = StringTable.c8oT5RCxtcr(-380890077 >> 6 ^ -5293494);
                    break;
                case 352233207:
                    if (Num == StringTable.c8oT5RCxtcr(unchecked(-1027097524 + -654021475) ^ -1681063079))
                        One = StringTable.c8oT5RCxtcr(~1177932914 ^ -1178590787);
                    break;
            }
            return One;
        }

        /// <summary>
        /// Spells one three-character group by combining the ConvertHundredsDigitToWords result for
        /// its first character with the ConvertTwoLettersToWords result for its last two. Inputs of
        /// length one and two receive StringTable prefixes first; after that Substring(1, 2) needs
        /// at least three characters, and longer input has only its first three read. Null Three
        /// throws at Three.Length.
        /// </summary>
        public static string ConvertThreeLetterGroup(string Three)
        {
            if (Three.Length == 0) return "";
            if (Three.Length == 1)
                Three = StringTable.c8oT5RCxtcr(-281017508 ^ -280940940) + Three;
            if (Three.Length == 2)
                Three = StringTable.c8oT5RCxtcr(-1855525985 << 2 ^ 1167828768) + Three;
            // A group equal to this StringTable value returns "" before any lookup, so neither
            // part nor a joiner is produced.
            if (Three == StringTable.c8oT5RCxtcr(193360771 >> 2 ^ 48993956))
                return "";
            var VTReturn = "";
            // The StringTable joiner goes between the two parts only when the last two characters
            // and the first character both differ from their StringTable comparison values; if
            // either matches, VTReturn stays empty and the two parts are placed side by side.
            if (Three.Substring(1, 2) != StringTable.c8oT5RCxtcr(-299172577 >> 6 ^ -4618532) && Three.Substring(0, 1) != StringTable.c8oT5RCxtcr(-1758971904 ^ -1758973604))
                VTReturn = StringTable.c8oT5RCxtcr(717445537 ^ 717430873);
            // Either lookup may return "" for an unmatched part, leaving only the other part and
            // possibly the joiner.
            return ConvertHundredsDigitToWords(Three.Substring(0, 1)) + VTReturn + ConvertTwoLettersToWords(Three.Substring(1, 2));
        }
        //تبدیل عدد به حروف
        public static string ConvertDigitStringToWords(string Num)
        {
            // Spells out a whole digit string. Every later Substring call reads up to index 14, so
            // after the prefix steps the string must have at least fifteen characters; it is then
            // read as five three-character groups at offsets 0, 3, 6, 9 and 12, each spelled by
            // ConvertThreeLetterGroup and, except the last, followed by its own StringTable
            // suffix. Input longer than fifteen characters gets no prefix and only its first
            // fifteen characters are read; null Num throws at Num.Length.
            var VTReturn = "";
            // An empty string returns a fixed StringTable word instead of going through the group
            // logic.
            if (Num.Length == 0) return StringTable.c8oT5RCxtcr(2066286070 >> 6 ^ 32483571);
            // Lengths 1 to 14 each have their own StringTable prefix; the checks run one after
            // another on the updated Num, so a string lengthened by one step is tested again by
            // the later checks.
            if (Num.Length == 1)
                Num = StringTable.c8oT5RCxtcr(193360771 >> 2 ^ 48993966) + Num;
            if (Num.Length == 2)
                Num = StringTable.c8oT5RCxtcr(~1620480378 ^ -1620876053) + Num;
            if (Num.Length == 3)
                Num = StringTable.c8oT5RCxtcr(-642250184 ^ -642645836) + Num;
            if (Num.Length == 4)
                Num = StringTable.c8oT5RCxtcr(unchecked(1363023722 - -1208238250) ^ -1723313476) + Num;
            if (Num.Length == 5)
                Num = StringTable.c8oT5RCxtcr(-2136624803 ^ -2135966817) + Num;
            if (Num.Length == 6)
                Num = StringTable.c8oT5RCxtcr(-420667180 ^ -421058034) + Num;
            if (Num.Length == 7)
                Num = StringTable.c8oT5RCxtcr(unchecked(1918505750 + -606507771) ^ 1312393963) + Num;
            if (Num.Length == 8)
                Num = StringTable.c8oT5RCxtcr(-670987973 ^ -671061867) + Num;
            if (Num.Length == 9)
                Num = StringTable.c8oT5RCxtcr(-1474403300 ^ -1475055848) + Num;
            if (Num.Length == 10)
                Num = StringTable.c8oT5RCxtcr(unchecked(-(625637605)) ^ -624980977) + Num;
            if (Num.Length == 11)
                Num = StringTable.c8oT5RCxtcr(-1491882322 >> 2 ^ -372318071) + Num;
            if (Num.Length == 12)
                Num = StringTable.c8oT5RCxtcr(-1272061595 ^ -1272452319) + Num;
            if (Num.Length == 13)
                Num = StringTable.c8oT5RCxtcr(287897065 ^ 1317449730 ^ 1605331139) + Num;
            if (Num.Length == 14)
                Num = StringTable.c8oT5RCxtcr(1154479621 >> 5 ^ 36075244) + Num;
            // A prefixed string equal to this StringTable value returns a separate StringTable
            // result before any group is examined.
            if (Num == StringTable.c8oT5RCxtcr(1716676129 ^ 1717071119)) return StringTable.c8oT5RCxtcr(287897065 ^ 1317449730 ^ 1604603579);
            // First group: when it differs from its StringTable comparison value, its words and
            // suffix are appended, and a joiner follows only when both the remaining twelve
            // characters and the second group differ from their StringTable values.
            if (Num.Substring(0, 3) != StringTable.c8oT5RCxtcr(1259294791 ^ 1258641923))
            {
                VTReturn = VTReturn + ConvertThreeLetterGroup(Num.Substring(0, 3)) + StringTable.c8oT5RCxtcr(-1804582605 ^ -1803924887);
                if (Num.Substring(3, 12) != StringTable.c8oT5RCxtcr(unchecked(-1080501522 + 1261914817) ^ 182071075) && Num.Substring(3, 3) != StringTable.c8oT5RCxtcr(743227311 ^ 666609794 ^ 201137513))
                    VTReturn = VTReturn + StringTable.c8oT5RCxtcr(196235187 ^ 196228683);
            }
            // Second group works the same way, with the remaining nine characters deciding the
            // joiner. When this group equals its comparison value but the first group does not,
            // the else branch appends a StringTable string in place of the group's words.
            if (Num.Substring(3, 3) != StringTable.c8oT5RCxtcr(93495882 ^ 93890574))
            {
                VTReturn = VTReturn + ConvertThreeLetterGroup(Num.Substring(3, 3)) + StringTable.c8oT5RCxtcr(unchecked(-(2143748001)) ^ -2144138449);
                if (Num.Substring(6, 9) != StringTable.c8oT5RCxtcr(2118203373 ^ 2118860087))
                    VTReturn = VTReturn + StringTable.c8oT5RCxtcr(-1823235288 ^ -1823221040);
            }
            else if (Num.Substring(0, 3) != StringTable.c8oT5RCxtcr(1487600692 ^ 1486943856))
                VTReturn = VTReturn + StringTable.c8oT5RCxtcr(~394360700 ^ -395017465);
            // Third group at offset 6; its joiner depends on the last six characters differing
            // from a StringTable value.
            if (Num.Substring(6, 3) != StringTable.c8oT5RCxtcr(93495882 ^ 93890574))
            {
                VTReturn = VTReturn + ConvertThreeLetterGroup(Num.Substring(6, 3)) + StringTable.c8oT5RCxtcr(218345936 ^ 218741324);
                if (Num.Substring(9, 6) != StringTable.c8oT5RCxtcr(unchecked(-950860320 + 678879395) ^ -272372345))
                    VTReturn = VTReturn + StringTable.c8oT5RCxtcr(-1758971904 ^ -1758969352);
            }
            // Fourth group at offset 9; its joiner depends only on the final group at offset 12.
            if (Num.Substring(9, 3) != StringTable.c8oT5RCxtcr(-974133075 << 3 ^ 796217132))
            {
                VTReturn = VTReturn + ConvertThreeLetterGroup(Num.Substring(9, 3)) + StringTable.c8oT5RCxtcr(-847035292 ^ -846639298);
                if (Num.Substring(12, 3) != StringTable.c8oT5RCxtcr(490585838 ^ -1173327226 ^ -1490565588))
                    VTReturn = VTReturn + StringTable.c8oT5RCxtcr(-1474403300 ^ -1474421276);
            }
            // The final group is appended bare, with no suffix and no joiner after it.
            if (Num.Substring(12, 3) != StringTable.c8oT5RCxtcr(-1608170511 ^ -1607513675))
                VTReturn = VTReturn + ConvertThreeLetterGroup(Num.Substring(12, 3));
            // If the text ends with this StringTable value, exactly three characters are cut from
            // the end, regardless of that value's length.
            if (VTReturn.EndsWith(StringTable.c8oT5RCxtcr(-1804582605 ^ -1804584757)))
                return VTReturn.Substring(0, VTReturn.Length - 3);
            return VTReturn;
        }

        //تبدیل عدد به صورت قیمت
        public static string FormatMoneyToWords(double a)
        {
            // DisplayData.FormatMoney sets the precision: zero or above rounds a to a whole number
            // here and later to a multiple of 10 to that power, while a negative value keeps the
            // fraction and spells -FormatMoney fractional digits. Math.Round with no mode rounds
            // midpoints to even, so 2.5 becomes 2 and 3.5 becomes 4.
            a = DisplayData.FormatMoney < 0 ? a : (long)Math.Round(a, 0);
            long b;
            var strReturn = "";
            var d = DisplayData.FormatMoney;
            // A negative amount is spelled from its absolute value with a StringTable prefix
            // placed in front.
            if (a < 0d)
            {
                a *= -1d;
                strReturn = StringTable.c8oT5RCxtcr(unchecked(1363023722 - -1208238250) ^ -1723082742);
            }
            // Fractional mode: b is the whole part and f the fraction scaled to -d digits; with d
            // = -2 and a = 3.5, b is 3 and f is Math.Round(0.5 * 100) = 50.
            if (d < 0)
            {
                b = (long)Math.Floor(a);
                // Rounding absorbs binary error in the fraction: for 2.3 with d = -1, 2.3 - 2 is
                // 0.2999999999999998, times 10 is 2.999999999999998, which rounds to 3.
                var f = (long)Math.Round((a - Math.Floor(a)) * Math.Pow(10d, d * -1), 0);
                // Trailing zeros are removed so f is spelled in its shortest form: 50 becomes 5
                // and d rises from -2 to -1. The f != 0 guard ends the loop for a zero fraction,
                // since 0 % 10 is 0 and dividing 0 would never stop.
                while (f % 10 == 0 && f != 0)
                {
                    f /= 10; d += 1;
                }
                // The whole part is spelled after any negative prefix and before the fraction.
                strReturn += ConvertDigitStringToWords(b.ToString());
                // A zero fraction adds nothing, so 3.0 is spelled like 3. Otherwise a StringTable
                // joiner and the spelled fraction follow, then a unit word chosen by the digit
                // count of the trimmed f: 5 has one digit, so case 1 applies. A fraction of six or
                // more digits gets no unit word because the switch covers only one to five digits.
                if (f > 0)
                {
                    strReturn = strReturn + StringTable.c8oT5RCxtcr(unchecked(-1027097524 + -654021475) ^ -1681512779) + ConvertDigitStringToWords(f.ToString());
                    switch (f.ToString().Length)
                    {
                        case 1:
                            strReturn += StringTable.c8oT5RCxtcr(1517244671 ^ 1516592787);
                            break;
                        case 2:
                            strReturn += StringTable.c8oT5RCxtcr(2118203373 ^ 2118859157);
                            break;
                        case 3:
                            strReturn += StringTable.c8oT5RCxtcr(-1990065665 ^ 896114258 ^ -1140747991);
                            break;
                        case 4:
                            strReturn += StringTable.c8oT5RCxtcr(1154479621 >> 5 ^ 36466980);
                            break;
                        case 5:
                            strReturn += StringTable.c8oT5RCxtcr(unchecked(-(284787310)) ^ -284396744);
                            break;
                    }
                }
            }
            else
            {
                // Whole mode: a is rounded to a multiple of 10 to the power d; with d = 3, 12345
                // gives Math.Round(12.345) = 12 and b = 12000, 12500 gives 12.5, rounded to even
                // as 12, and d = 0 leaves a unchanged.
                b = (long)(Math.Round(a / (Math.Pow(10d, d)), 0) * (Math.Pow(10d, d)));
                strReturn += ConvertDigitStringToWords(b.ToString());
            }
            return strReturn;
        }


        //تعداد روز یک ماه
        public static int GetDaysInMonth(int year, int month)
        {
            // Counts the days of a Persian month as the gap between its first day and the first
            // day of the next month, with month 12 rolling over to month 1 of year + 1, so leap
            // years need no special case: month 1 gives 31, month 12 gives 29 or 30. A month
            // outside 1 to 12 or an unsupported year throws ArgumentOutOfRangeException from the
            // DateTime constructor.
            var Pc = new PersianCalendar();
            var D1 = new DateTime(year, month, 1, Pc);
            var D2 = month >= 12 ? new DateTime(year + 1, 1, 1, Pc) : new DateTime(year, month + 1, 1, Pc);
            // Both dates are at midnight, so TotalDays is a whole number and the cast to int loses
            // nothing.
            var days = (int)D2.Subtract(D1).TotalDays;
            return days;
        }
        /// <summary>
        /// Returns midnight on day 1 of the given Persian month; this is the same value as
        /// CreatePersianMonthStartDate, reached through PersianCalendar.ToDateTime instead of the
        /// DateTime constructor, and it also throws for invalid arguments.
        /// </summary>
        public static DateTime GetPersianMonthStart(int yearnum, int monthnum)
        {
            var CH = new PersianCalendar();
            return CH.ToDateTime(yearnum, monthnum, 1, 0, 0, 0, 0);
        }
        /// <summary>
        /// Gives the first and last day of a Persian month, both at midnight. The outputs are
        /// nullable but both are always assigned, and the last day is found by stepping back one
        /// day from the first day of the next month, using the same month-12 rollover as
        /// GetDaysInMonth.
        /// </summary>
        public static void GetMonthRange(int yearnum, int monthnum, out DateTime? firstDayMonth, out DateTime? lastDayMonth)
        {
            var C = new PersianCalendar();
            firstDayMonth = new DateTime(yearnum, monthnum, 1, C);
            lastDayMonth = monthnum >= 12 ? new DateTime(yearnum + 1, 1, 1, C) : new DateTime(yearnum, monthnum + 1, 1, C);
            lastDayMonth = lastDayMonth.Value.AddDays(-1);
        }
        /// <summary>
        /// Returns true when str is ordinally equal to any of four StringTable strings; null or any
        /// other text returns false.
        /// </summary>
        public static bool IsKnownValue(string str)
        {
            if (str == StringTable.c8oT5RCxtcr(-526095584 << 1 ^ -1052188900) || str == StringTable.c8oT5RCxtcr(-501872522 ^ -501259132) || str == StringTable.c8oT5RCxtcr(1159704665 ^ 1159052953) || str == StringTable.c8oT5RCxtcr(961702415 ^ 962094303))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lower-cases with the current culture, then replaces Arabic yeh (U+064A) with Persian yeh
        /// (1740) and Arabic kaf (U+0643) with Persian keheh (1705), so strings that differ only in
        /// these letters become identical. aa must not be null, because ToLower is called on it
        /// directly.
        /// </summary>
        public static string NormalizeArabicLetters(string aa)
        {
            return aa.ToLower().
                Replace('ي', 'ی').//(char)1740
                Replace('ك', 'ک');//(char)1705
        }

        /// <summary>
        /// Uses the Gregorian month, day and year of date, not Persian values, each formatted with
        /// a StringTable numeric format and written in month, day, year order with StringTable
        /// strings between them; ParseGregorianDate reads fields in that same order.
        /// </summary>
        public static string FormatMonthAndDay(DateTime date)
        {
            return date.Month.ToString(StringTable.c8oT5RCxtcr(2085829959 ^ 2085752943)) + StringTable.c8oT5RCxtcr(2085238985 >> 1 ^ 1043271706) + date.Day.ToString(StringTable.c8oT5RCxtcr(unchecked(-(284787310)) ^ -284733254)) + StringTable.c8oT5RCxtcr(-380890077 >> 6 ^ -5293010) + date.Year.ToString(StringTable.c8oT5RCxtcr(2118203373 ^ 2118859983));
        }

        /// <summary>
        /// Reads a '/'-separated Gregorian date in month, day, year order: the first field is the
        /// month, the second the day and the third the year. Missing fields, non-numeric text or an
        /// impossible date return a fixed fallback DateTime instead of throwing; a null D throws
        /// again from the Split inside the catch block, and that exception escapes.
        /// </summary>
        public static DateTime ParseGregorianDate(string D)
        {
            try
            {
                var DA = new[] { '/' };
                var DateItems = D.Split(DA);
                return new DateTime(int.Parse(DateItems[2]), int.Parse(DateItems[0]), int.Parse(DateItems[1]));
            }
            catch
            {
                char[] data0 = { '/' };
                D.Split(data0);
                return new DateTime(2017, 1, 1);
            }
        }
        /// <summary>
        /// Reads the Persian year of the Gregorian instant in d through a fresh PersianCalendar.
        /// </summary>
        public static int GetPersianYear(DateTime d)
        {
            var ps = new PersianCalendar();
            return ps.GetYear(d);
        }
        /// <summary>
        /// Reads the Persian month, 1 to 12, of the instant in d.
        /// </summary>
        public static int GetPersianMonth(DateTime d)
        {
            var ps = new PersianCalendar();
            return ps.GetMonth(d);
        }
        /// <summary>
        /// Appends the month, formatted with a StringTable numeric format, directly to the Persian
        /// year digits and parses the result as one int; int.Parse throws if the format produces
        /// anything other than digits.
        /// </summary>
        public static int GetPersianYearMonthKey(DateTime d)
        {
            var ps = new PersianCalendar();
            var year = ps.GetYear(d).ToString();
            var month = ps.GetMonth(d).ToString(StringTable.c8oT5RCxtcr(1159704665 ^ 1159634289));
            return int.Parse(year + month);
        }
        /// <summary>
        /// Maps the formatted Persian month to one of four StringTable quarter strings by testing
        /// three month strings per branch, then appends it to the year and parses one int. If the
        /// month matches none of the twelve comparisons, Quarter stays "" and the key is the year
        /// alone, e.g. 1402.
        /// </summary>
        public static int GetPersianYearSeasonKey(DateTime d)
        {
            var PC = new PersianCalendar();
            var Year = PC.GetYear(d).ToString();
            var Month = PC.GetMonth(d).ToString(StringTable.c8oT5RCxtcr(-104052128 ^ -103979192));
            var Quarter = "";
            if (Month == StringTable.c8oT5RCxtcr(-1990065665 ^ 896114258 ^ -1140149587) || Month == StringTable.c8oT5RCxtcr(-974133075 << 3 ^ 796813752) || Month == StringTable.c8oT5RCxtcr(717445537 ^ 717387249))
                Quarter = StringTable.c8oT5RCxtcr(1716676129 ^ 1716677827);
            else if (Month == StringTable.c8oT5RCxtcr(unchecked(-(-1571194968)) ^ 1571267672) || Month == StringTable.c8oT5RCxtcr(-1758971904 ^ -1758915344) || Month == StringTable.c8oT5RCxtcr(1404789961 >> 6 ^ 22003939))
                Quarter = StringTable.c8oT5RCxtcr(unchecked(895496147 - -289446625) ^ 1184940046);
            else if (Month == StringTable.c8oT5RCxtcr(1622547285 ^ 1622618517) || Month == StringTable.c8oT5RCxtcr(unchecked(-698317766 + 1058282933) ^ 360024703) || Month == StringTable.c8oT5RCxtcr(-5124947 ^ -1817082588 ^ 1811984003))
                Quarter = StringTable.c8oT5RCxtcr(-974133075 << 3 ^ 796872538);
            else if (Month == StringTable.c8oT5RCxtcr(269372262 ^ 269362954) || Month == StringTable.c8oT5RCxtcr(unchecked(-(-1962686119)) ^ 1962695409) || Month == StringTable.c8oT5RCxtcr(407741138 ^ 407752338))
                Quarter = StringTable.c8oT5RCxtcr(990988521 << 3 ^ -662024742);
            return int.Parse(Year + Quarter);
        }
        //آخرین روز ماه
        public static DateTime GetLastDayOfMonth(int year, int month)
        {
            // Finds the first day of the next Persian month, or month 1 of year + 1 after month
            // 12, and steps back one day, giving midnight on the month's last day; invalid year or
            // month values throw from the DateTime constructor.
            var C = new PersianCalendar();
            var D2 = month >= 12 ? new DateTime(year + 1, 1, 1, C) : new DateTime(year, month + 1, 1, C);
            D2 = D2.AddDays(-1);
            return D2;
        }
        //اولین روز ماه
        public static DateTime CreatePersianMonthStartDate(int year, int month)
        {
            // Returns midnight on day 1 of the Persian month; the DateTime constructor that takes
            // a Calendar throws ArgumentOutOfRangeException for an invalid year or month.
            var C = new PersianCalendar();
            return new DateTime(year, month, 1, C);
        }
    }
}
