/*
 * Maps string identifiers to Windows code-page encodings in both directions, using one static
 * table built once by the static constructor before either lookup can run. The forward lookup is a
 * direct dictionary index. The reverse lookup scans that same table for an equal encoding and
 * falls back to "3" when none matches. Several identifiers share one code page, so going from
 * identifier to encoding and back can return a different identifier.
 */
using System.Collections.Generic;
using System.Text;


namespace ValdaLor.Classes
{
    public static class EsriCodePages
    {
        /// <summary>
        /// Keys are distinct identifier strings and values are encodings, with many values
        /// repeated; for example, 437 is the value for "1", "87", "7" and others.
        /// </summary>
        private static Dictionary<string, Encoding> idTranslateDic;

        static EsriCodePages()
        {
            // Dictionary.Add throws on a duplicate key, so a repeated identifier added here would
            // make the static constructor fail and leave the whole class unusable.
            idTranslateDic = new Dictionary<string, Encoding>();
            idTranslateDic.Add("1", Encoding.GetEncoding(437)); // USA OEM
            idTranslateDic.Add("2", Encoding.GetEncoding(850)); // Multilingual Latin I
            idTranslateDic.Add("3", Encoding.GetEncoding(1252)); // Windows ANSI Latin I	
            idTranslateDic.Add("4", Encoding.GetEncoding(865)); // Nordic OEM
            idTranslateDic.Add("87", Encoding.GetEncoding(437)); // USA OEM
            idTranslateDic.Add("136", Encoding.GetEncoding(850)); // Multilingual Latin I
            idTranslateDic.Add("7", Encoding.GetEncoding(437)); // USA OEM
            idTranslateDic.Add("263", Encoding.GetEncoding(437)); // USA OEM
            idTranslateDic.Add("31", Encoding.GetEncoding(850)); // Multilingual Latin I
            idTranslateDic.Add("5", Encoding.GetEncoding(437)); // USA OEM
            idTranslateDic.Add("89", Encoding.GetEncoding(850)); // Multilingual Latin I
            idTranslateDic.Add("15", Encoding.GetEncoding(437));
            idTranslateDic.Add("135", Encoding.GetEncoding(850));
            idTranslateDic.Add("38", Encoding.GetEncoding(932));
            idTranslateDic.Add("21", Encoding.GetEncoding(850));
            idTranslateDic.Add("9", Encoding.GetEncoding(437));
            idTranslateDic.Add("33", Encoding.GetEncoding(850));
            idTranslateDic.Add("28", Encoding.GetEncoding(865));
            idTranslateDic.Add("37", Encoding.GetEncoding(437));
            idTranslateDic.Add("40", Encoding.GetEncoding(437));
            idTranslateDic.Add("41", Encoding.GetEncoding(850));
            idTranslateDic.Add("92", Encoding.GetEncoding(437));
            idTranslateDic.Add("70", Encoding.GetEncoding(863));
            idTranslateDic.Add("146", Encoding.GetEncoding(850));
            idTranslateDic.Add("14", Encoding.GetEncoding(852));
            idTranslateDic.Add("134", Encoding.GetEncoding(852));
            idTranslateDic.Add("55", Encoding.GetEncoding(852));
            idTranslateDic.Add("44", Encoding.GetEncoding(860));
            idTranslateDic.Add("12", Encoding.GetEncoding(850));
            idTranslateDic.Add("50", Encoding.GetEncoding(866));
            idTranslateDic.Add("23", Encoding.GetEncoding(850));
            idTranslateDic.Add("90", Encoding.GetEncoding(852));
            idTranslateDic.Add("86", Encoding.GetEncoding(936)); // Chinese (PRC, Singapore)
            idTranslateDic.Add("88", Encoding.GetEncoding(949)); // Korean
            idTranslateDic.Add("42", Encoding.GetEncoding(950)); // Chinese (Taiwan, Hong Kong)
            idTranslateDic.Add("53", Encoding.GetEncoding(874)); // Thai
            idTranslateDic.Add("58", Encoding.GetEncoding(1252));
            idTranslateDic.Add("130", Encoding.GetEncoding(1252));
            idTranslateDic.Add("131", Encoding.GetEncoding(1252));
            idTranslateDic.Add("99", Encoding.GetEncoding(852));
            idTranslateDic.Add("109", Encoding.GetEncoding(866));
            idTranslateDic.Add("24", Encoding.GetEncoding(865));
            idTranslateDic.Add("72", Encoding.GetEncoding(861));
            idTranslateDic.Add("54", Encoding.GetEncoding(737));
            idTranslateDic.Add("36", Encoding.GetEncoding(857));
            idTranslateDic.Add("102", Encoding.GetEncoding(863));
            idTranslateDic.Add("85", Encoding.GetEncoding(950));
            idTranslateDic.Add("118", Encoding.GetEncoding(949));
            idTranslateDic.Add("67", Encoding.GetEncoding(936));
            idTranslateDic.Add("26", Encoding.GetEncoding(932));
            idTranslateDic.Add("10", Encoding.GetEncoding(874));
            idTranslateDic.Add("71", Encoding.GetEncoding(737));
            idTranslateDic.Add("115", Encoding.GetEncoding(852));
            idTranslateDic.Add("60", Encoding.GetEncoding(857));
            idTranslateDic.Add("57", Encoding.GetEncoding(1250));
            idTranslateDic.Add("75", Encoding.GetEncoding(1251));
            idTranslateDic.Add("30", Encoding.GetEncoding(1254));
            idTranslateDic.Add("25", Encoding.GetEncoding(1253));
            idTranslateDic.Add("100", Encoding.GetEncoding(1257));
        }
        /// <summary>
        /// Matching is exact and case-sensitive on the string key. An identifier not in the table
        /// throws KeyNotFoundException, and a null identifier throws ArgumentNullException, instead
        /// of returning a default.
        /// </summary>
        public static Encoding LanguageIdentifierToEncoding(string identifier)
        {
            return idTranslateDic[identifier];
        }


        /// <summary>
        /// Linear scan over the table that returns the first key whose encoding compares equal.
        /// Since many keys share an encoding, the key returned for code page 437 depends on
        /// enumeration order and need not be "1".
        /// </summary>
        public static string EncodingToLanguageIdentifier(Encoding encoding)
        {
            foreach (string k in idTranslateDic.Keys)
            {
                // Encoding.Equals also compares fallback settings, so an encoding for a listed
                // code page but with different fallbacks may not match here.
                if (idTranslateDic[k].Equals(encoding))
                {
                    return k;
                }
            }
            // Any encoding not in the table, for example UTF-8, gets "3", which
            // LanguageIdentifierToEncoding maps to code page 1252.
            return "3"; // Default=ANSI
        }
    }

}
