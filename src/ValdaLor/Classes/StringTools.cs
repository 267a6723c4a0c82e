/*
 * Static helpers that check characters of strings against allowed sets and reshape text for
 * numeric and display use. IsNumber and GetExcellNumber work as a pair: the first accepts a
 * number-like string of up to 20 characters, the second turns such a string into a normalized form
 * within a 20-character builder.
 */
using System;
using System.Text;

namespace ValdaLor.Classes
{
    public class StringTools
    {
        /// <summary>
        /// True only if every UTF-16 unit is at most 127; an empty string passes.
        /// </summary>
        public static bool CodeASCII(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] > 127)
                    return false;
            }
            return true;
        }
		/// <summary>
		/// Accepts only the 43 Code 39 symbols, so lowercase letters fail; an empty string passes.
		/// </summary>
		public static bool Code39(string str)
		{
			for (int i = 0; i < str.Length; i++)
			{
				char c = str[i];
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || 
                    c == '-' || c == '.'  || c == ' ' || c == '$' ||
                                             c == '/' || c == '+' || c == '%')
                    continue;
				return false;
			}
			return true;
		}

		public static bool IsNumber(string str)
		{
            if (string.IsNullOrEmpty(str)) 
                return false;
            // Strings equal to these StringsTXT values, or containing the one below, are rejected
            // before any character scan.
            if (str == StringsTXT.LAN_LINE || str == StringsTXT.LAN_EMPTY || str == StringsTXT.LAN_NUMBERS || str == StringsTXT.LAN_NUMBERS1) 
                return false;
            if (str.Contains(StringsTXT.LAN_MANY_LINE_ONE_PRODUCT))
                return false;
            // A string made only of LAN_LINE repeats and whitespace counts as empty and is
            // rejected.
            string temp = str.Replace(StringsTXT.LAN_LINE, "");
            if (temp.Trim() == "") 
                return false;

            // Length is checked after trimming, so surrounding spaces do not count toward the
            // 20-character limit.
            str = str.Trim();
            if (string.IsNullOrEmpty(str) || str.Length > 20)
				return false;

			int dash = 0;
			int dash2 = 0;
			int dotNumber = 0;
			for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (c == '.')
                {
                    dotNumber++;
                    if (dotNumber > 1)
                        return false;
                    continue;
                }
                if (c == '/')
                {
                    dash2++;
                    if (dash2 > 1) 
                        return false;
                    continue;
                }
                if (c == '-')
                {
                    // A minus may sit only first or last, as in -5 or 5-; 5-3 fails here.
                    if (i > 0 && i < str.Length - 1)
                        return false;
                    dash++;
                    if (dash > 1) 
                        return false;
                    continue;
                }
                if (c >= '0' && c <= '9') 
                    continue;
                // Accepts Extended Arabic-Indic digits U+06F0 to U+06F9 as well as Latin digits;
                // commas may repeat without limit.
                if (c >= '\x06f0' && c <= '\x06f9')
                    continue;
                if (c == ',')
                    continue;
                return false;
			}
			return true;
		}

		public static string GetExcellNumber(string str)
		{
            // Maximum capacity is 20, so an Append beyond 20 characters throws; empty or all-space
            // input leaves sb empty and the index read below throws.
            StringBuilder sb = new StringBuilder(Math.Min(str.Length, 20), 20);
            sb.Append(Utilities.DateTools.ToLatinDigits(str.Trim()));
			// Moves a trailing minus to the front, e.g. converted text 25- becomes -25, before '/'
			// is turned into '.'.
			if (sb[sb.Length - 1] == '-')
			{
				sb.Remove(sb.Length - 1, 1);
				sb.Insert(0, '-');
			}
            sb.Replace(StringsTXT.LAN_LINE, "").Replace('/', '.');
            return sb.ToString();
		}

		public static string AddHiddenChar()
		{
			// Returns U+001F, the ASCII unit separator control character, as a one-character
			// string.
			return '\x001f'.ToString();
		}

		public static string AddHiddenChar(string str)
		{
            if (string.IsNullOrEmpty(str))
                return "";
            
			// A null second character makes the result empty rather than suffixed.
			if (str.Length > 1 && str[1] == '\0')
                return "";
            string hiddenChar = AddHiddenChar();
			return (str + hiddenChar);
		}

		public static string GetShenasnamehSerial(string serialNumber, string seriNumber, string seriText)
		{
			// Only when both series parts are exactly "" is serialNumber returned unchanged and
			// untrimmed; null parts fall through and concatenate as empty.
			if (seriNumber == "" && seriText == "")
				return serialNumber;
			if (serialNumber == "")
			{
                return (seriNumber + StringsTXT.LAN_SHAMSI_SPLITOR + seriText).Trim();
			}
            return (serialNumber + StringsTXT.LAN_SPACE + seriNumber + StringsTXT.LAN_SHAMSI_SPLITOR + seriText).Trim();
		}

        public static bool IsEnglishString(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                // Allows code units up to 255, the Latin-1 range, so an empty string passes.
                if (str[i] > 255)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Text made comparable for a search: lower case, Arabic Yeh and Kaf as the Persian ones.
        /// </summary>
        public static string MakePersianString(string str)
        {
            return Utilities.DateTools.NormalizeText(str);
        }

		public static string Reverse(string s)
		{
			// Reverses UTF-16 code units one by one; a null argument throws on ToCharArray.
			char[] charArray = s.ToCharArray();
			Array.Reverse(charArray);
            return new string(charArray);
		}
    }
}
