/*
 * Turns a Unicode string into a list of single-byte output codes. The text is padded with a space
 * at each end and encoded as UTF-16. It is then converted to IBM864 bytes, decoded back to
 * characters and re-encoded with Windows-1256, and get_Unicode_To_IranSystem walks the resulting
 * bytes once. Bytes 32–127 go through MirrorKarakter; every other byte goes to Convert with its
 * two neighbours, which picks one of four lookup tables according to whether each neighbour counts
 * as a break. The tables are only read, so the class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ValdaLor.Classes
{
    public static class ConvertWindowsToDos
    {
        /// <summary>
        /// True for bytes 32 through 127; get_Unicode_To_IranSystem sends these through
        /// MirrorKarakter instead of the position tables.
        /// </summary>
        private static Boolean IsHoroof(Byte a)
        {
            if (a < 128 && a > 31)
                return true;
            return false;
        }
        /// <summary>
        /// True for space, NUL, tab, line feed, carriage return, escape and backspace (32, 0, 9,
        /// 10, 13, 27, 8).
        /// </summary>
        private static Boolean is0277(Byte a)
        {
            switch (a)
            {
                case 32:
                case 0:
                case 9:
                case 10:
                case 13:
                case 27:
                case 8:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// A byte whose character occurs in the first string is raised by 0x50, e.g. 'a' (97)
        /// becomes 177 and '2' (50) becomes 130. A bracket byte is swapped with its partner, e.g.
        /// '(' (40) becomes 41. Anything else, space included, is returned as is.
        /// </summary>
        private static Byte MirrorKarakter(Byte a)
        {
            if ("aebtpthjAEBTPTHJنگچج2".IndexOf((Char)a) >= 0)
            {
                return (Byte)(a + 0x50);
            }
            else if ("()}{][".IndexOf((Char)a) >= 0)
                return number2donNot(a);
            else
                return a;
        }
        /// <summary>
        /// True when the byte's character occurs in the string; Convert counts such a byte as a
        /// break only on the left side, not the right.
        /// </summary>
        private static Boolean EnglishKarakter(Byte a)
        {
            if ("abtpth()}{][نگچج".IndexOf((Char)a) >= 0)
                return true;
            return false;

        }
        /// <summary>
        /// Neighbour test used by Convert: the is0277 set, any byte 32–127, or 0xBF (191).
        /// </summary>
        private static Boolean is0277OrHrooffOrISO(Byte a)
        {
            return is0277(a) || IsHoroof(a) || a == 0xBF;
        }
        /// <summary>
        /// Swaps each bracket with its partner in both directions (40↔41, 123↔125, 91↔93); other
        /// bytes come back unchanged.
        /// </summary>
        private static Byte number2donNot(Byte a)
        {

            switch (a)
            {
                case 40:
                    return 41;
                case 123:
                    return 125;
                case 91:
                    return 93;
                case 41:
                    return 40;
                case 125:
                    return 123;
                case 93:
                    return 91;
                default:
                    return a;
            }
        }
        /// <summary>
        /// Builds a new list on each call. For empty or null input the padded string is two spaces,
        /// which pass through MirrorKarakter unchanged, so the result is [32, 32].
        /// </summary>
        public static List<Byte> get_Unicode_To_IranSystem(string Unicode_Text)
        {
            #region Convert to Iran System

            // The spaces give the first and last real characters a neighbour on each side for
            // Convert, and they are themselves emitted as 32 at both ends of the result.
            string HarfePadding = " " + Unicode_Text + " ";
            Encoding DosCode = Encoding.GetEncoding("ibm864");
            Encoding Utf8 = Encoding.Unicode;
            byte[] unicodeBytes = Utf8.GetBytes(HarfePadding);
            // Encoding.Unicode is UTF-16 despite the variable name; Windows-1256 is single-byte,
            // so DosBytes has one byte per character.
            byte[] WindowsBytes = Encoding.Convert(Utf8, DosCode, unicodeBytes);
            char[] WindowsChar = new char[DosCode.GetCharCount(WindowsBytes, 0, WindowsBytes.Length)];
            DosCode.GetChars(WindowsBytes, 0, WindowsBytes.Length, WindowsChar, 0);
            string DosCode2 = new string(WindowsChar);
            byte[] DosBytes = Encoding.GetEncoding("Windows-1256").GetBytes(WindowsChar);
            int iCountCharInHarfe = DosBytes.Length;
            // prt is the value produced for the previous byte, used by the 243/145 merge below.
            byte prt = 0;
            byte mrt;
            List<byte> CmdCharToSend = new List<byte>();
            for (int iDellHarfePadding = 0; iDellHarfePadding < iCountCharInHarfe; iDellHarfePadding++)
            {
                if (IsHoroof(DosBytes[iDellHarfePadding]))
                {
                    mrt = MirrorKarakter(DosBytes[iDellHarfePadding]);
                    CmdCharToSend.Add(mrt);
                    prt = mrt;
                    continue;
                }
                else
                {
                    // At index 0 or the last index one neighbour is missing, so a non-ASCII byte
                    // there is dropped rather than read out of range.
                    if (iDellHarfePadding == 0 || iDellHarfePadding == DosBytes.Length - 1)
                        continue;
                    mrt = Convert(DosBytes[iDellHarfePadding - 1], DosBytes[iDellHarfePadding], DosBytes[iDellHarfePadding + 1]);
                    // A 243 followed by a 145 collapses into the single byte 242: the last entry
                    // is removed and 242 added. prt still becomes 145 afterwards, so a following
                    // 145 does not merge again.
                    if (prt == 243 && mrt == 145)
                    {
                        CmdCharToSend.RemoveAt(CmdCharToSend.Count - 1);
                        CmdCharToSend.Add(242);
                    }
                    else
                        CmdCharToSend.Add(mrt);

                    prt = mrt;
                    continue;
                }
            }
            return CmdCharToSend;

            #endregion
        }
        /// <summary>
        /// a is the byte before, c the byte mapped, d the byte after. For c = 200 between two
        /// spaces both flags are true and xormTamam gives 146; with only the left neighbour
        /// qualifying l2rjam gives 147, with only the right r2ljam gives 146, with neither
        /// xormAlone gives 147.
        /// </summary>
        private static Byte Convert(Byte a, Byte c, Byte d)
        {
            bool l2r = is0277OrHrooffOrISO(a) || EnglishKarakter(a);
            bool r2l = is0277OrHrooffOrISO(d);
            if (l2r && r2l)
                return xormTamam(c);
            else if (l2r)
                return l2rjam(c);
            else if (r2l)
                return r2ljam(c);
            else
                return xormAlone(c);
        }
        /// <summary>
        /// Each of the four lookup methods returns the table value when the byte is a key,
        /// otherwise the byte itself.
        /// </summary>
        private static Byte xormAlone(Byte a)
        {
            if (arrxormAlone.ContainsKey(a))
                return arrxormAlone[a];
            return a;
        }
        private static Byte r2ljam(Byte a)
        {
            if (arrr2ljam.ContainsKey(a))
                return arrr2ljam[a];
            return a;
        }
        private static Byte l2rjam(Byte a)
        {
            if (arrl2rjam.ContainsKey(a))
                return arrl2rjam[a];
            return a;
        }
        private static Byte xormTamam(Byte a)
        {
            if (arrxormTamam.ContainsKey(a))
                return arrxormTamam[a];
            return a;
        }
        /// <summary>
        /// Used when both neighbours qualify. Unlike the other three tables it has no keys 198 or
        /// 199, so those bytes come back unchanged in this position.
        /// </summary>
        private static Dictionary<byte, byte> arrxormTamam = new Dictionary<Byte, Byte>() {
        { (byte)48, (byte)128 },
        { (byte)49, (byte)129 },
        { (byte)50, (byte)130 },
        { (byte)51, (byte)131 },
        { (byte)52, (byte)132 },
        { (byte)53, (byte)133 },
        { (byte)54, (byte)134 },
        { (byte)55, (byte)135 },
        { (byte)56, (byte)136 },
        { (byte)57, (byte)137 },
        { (byte)161, (byte)138 },
        { (byte)191, (byte)140 },
        { (byte)193, (byte)143 },
        { (byte)194, (byte)141 },
        { (byte)195, (byte)144 },
        { (byte)196, (byte)248 },
        { (byte)197, (byte)144 },
        { (byte)200, (byte)146 },
        { (byte)201, (byte)249 },
        { (byte)202, (byte)150 },
        { (byte)203, (byte)152 },
        { (byte)204, (byte)154 },
        { (byte)205, (byte)158 },
        { (byte)206, (byte)160 },
        { (byte)207, (byte)162 },
        { (byte)208, (byte)163 },
        { (byte)209, (byte)164 },
        { (byte)210, (byte)165 },
        { (byte)211, (byte)167 },
        { (byte)212, (byte)169 },
        { (byte)213, (byte)171 },
        { (byte)214, (byte)173 },
        { (byte)216, (byte)175 },
        { (byte)217, (byte)224 },
        { (byte)218, (byte)225 },
        { (byte)219, (byte)229 },
        { (byte)220, (byte)139 },
        { (byte)221, (byte)233 },
        { (byte)222, (byte)235 },
        { (byte)223, (byte)237 },
        { (byte)225, (byte)241 },
        { (byte)227, (byte)244 },
        { (byte)228, (byte)246 },
        { (byte)229, (byte)249 },
        { (byte)230, (byte)248 },
        { (byte)236, (byte)253 },
        { (byte)237, (byte)253 },
        { (byte)129, (byte)148 },
        { (byte)141, (byte)156 },
        { (byte)142, (byte)166 },
        { (byte)152, (byte)237 },
        { (byte)144, (byte)239 }
       };
        /// <summary>
        /// Used when only the left neighbour qualifies; 225 maps to 243, the value the 243/145
        /// merge looks for.
        /// </summary>
        private static Dictionary<byte, byte> arrl2rjam = new Dictionary<Byte, Byte>() {
        { (byte)48, (byte)128 },
        { (byte)49, (byte)129 },
        { (byte)50, (byte)130 },
        { (byte)51, (byte)131 },
        { (byte)52, (byte)132 },
        { (byte)53, (byte)133 },
        { (byte)54, (byte)134 },
        { (byte)55, (byte)135 },
        { (byte)56, (byte)136 },
        { (byte)57, (byte)137 },
        { (byte)161, (byte)138 },
        { (byte)191, (byte)140 },
        { (byte)193, (byte)143 },
        { (byte)194, (byte)141 },
        { (byte)195, (byte)144 },
        { (byte)196, (byte)248 },
        { (byte)197, (byte)144 },
        { (byte)198, (byte)254 },
        { (byte)199, (byte)144 },
        { (byte)200, (byte)147 },
        { (byte)201, (byte)251 },
        { (byte)202, (byte)151 },
        { (byte)203, (byte)153 },
        { (byte)204, (byte)155 },
        { (byte)205, (byte)159 },
        { (byte)206, (byte)161 },
        { (byte)207, (byte)162 },
        { (byte)208, (byte)163 },
        { (byte)209, (byte)164 },
        { (byte)210, (byte)165 },
        { (byte)211, (byte)168 },
        { (byte)212, (byte)170 },
        { (byte)213, (byte)172 },
        { (byte)214, (byte)174 },
        { (byte)216, (byte)175 },
        { (byte)217, (byte)224 },
        { (byte)218, (byte)228 },
        { (byte)219, (byte)232 },
        { (byte)220, (byte)139 },
        { (byte)221, (byte)234 },
        { (byte)222, (byte)236 },
        { (byte)223, (byte)238 },
        { (byte)225, (byte)243 },
        { (byte)227, (byte)245 },
        { (byte)228, (byte)247 },
        { (byte)229, (byte)251 },
        { (byte)230, (byte)248 },
        { (byte)236, (byte)254 },
        { (byte)237, (byte)254 },
        { (byte)129, (byte)149 },
        { (byte)141, (byte)157 },
        { (byte)142, (byte)166 },
        { (byte)152, (byte)238 },
        { (byte)144, (byte)240 }

        };
        /// <summary>
        /// Used when only the right neighbour qualifies; 195, 197 and 199 all map to 145, the
        /// second half of the 243/145 merge.
        /// </summary>
        private static Dictionary<byte, byte> arrr2ljam = new Dictionary<Byte, Byte>() {
        { (byte)48, (byte)128 },
        { (byte)49, (byte)129 },
        { (byte)50, (byte)130 },
        { (byte)51, (byte)131 },
        { (byte)52, (byte)132 },
        { (byte)53, (byte)133 },
        { (byte)54, (byte)134 },
        { (byte)55, (byte)135 },
        { (byte)56, (byte)136 },
        { (byte)57, (byte)137 },
        { (byte)161, (byte)138 },
        { (byte)191, (byte)140 },
        { (byte)193, (byte)143 },
        { (byte)194, (byte)141 },
        { (byte)195, (byte)145 },
        { (byte)196, (byte)248 },
        { (byte)197, (byte)145 },
        { (byte)198, (byte)252 },
        { (byte)199, (byte)145 },
        { (byte)200, (byte)146 },
        { (byte)201, (byte)249 },
        { (byte)202, (byte)150 },
        { (byte)203, (byte)152 },
        { (byte)204, (byte)154 },
        { (byte)205, (byte)158 },
        { (byte)206, (byte)160 },
        { (byte)207, (byte)162 },
        { (byte)208, (byte)163 },
        { (byte)209, (byte)164 },
        { (byte)210, (byte)165 },
        { (byte)211, (byte)167 },
        { (byte)212, (byte)169 },
        { (byte)213, (byte)171 },
        { (byte)214, (byte)173 },
        { (byte)216, (byte)175 },
        { (byte)217, (byte)224 },
        { (byte)218, (byte)226 },
        { (byte)219, (byte)230 },
        { (byte)220, (byte)139 },
        { (byte)221, (byte)233 },
        { (byte)222, (byte)235 },
        { (byte)223, (byte)237 },
        { (byte)225, (byte)241 },
        { (byte)227, (byte)244 },
        { (byte)228, (byte)246 },
        { (byte)229, (byte)249 },
        { (byte)230, (byte)248 },
        { (byte)236, (byte)252 },
        { (byte)237, (byte)252 },
        { (byte)129, (byte)148 },
        { (byte)141, (byte)156 },
        { (byte)142, (byte)166 },
        { (byte)152, (byte)237 },
        { (byte)144, (byte)239 }
        };
        /// <summary>
        /// Used when neither neighbour qualifies; like the other side tables it maps 225 to 243 and
        /// 195, 197 and 199 to 145.
        /// </summary>
        private static Dictionary<byte, byte> arrxormAlone = new Dictionary<Byte, Byte>() {
        { (byte)48, (byte)128 },
        { (byte)49, (byte)129 },
        { (byte)50, (byte)130 },
        { (byte)51, (byte)131 },
        { (byte)52, (byte)132 },
        { (byte)53, (byte)133 },
        { (byte)54, (byte)134 },
        { (byte)55, (byte)135 },
        { (byte)56, (byte)136 },
        { (byte)57, (byte)137 },
        { (byte)161, (byte)138 },
        { (byte)191, (byte)140 },
        { (byte)193, (byte)143 },
        { (byte)194, (byte)141 },
        { (byte)195, (byte)145 },
        { (byte)196, (byte)248 },
        { (byte)197, (byte)145 },
        { (byte)198, (byte)254 },
        { (byte)199, (byte)145 },
        { (byte)200, (byte)147 },
        { (byte)201, (byte)250 },
        { (byte)202, (byte)151 },
        { (byte)203, (byte)153 },
        { (byte)204, (byte)155 },
        { (byte)205, (byte)159 },
        { (byte)206, (byte)161 },
        { (byte)207, (byte)162 },
        { (byte)208, (byte)163 },
        { (byte)209, (byte)164 },
        { (byte)210, (byte)165 },
        { (byte)211, (byte)168 },
        { (byte)212, (byte)170 },
        { (byte)213, (byte)172 },
        { (byte)214, (byte)174 },
        { (byte)216, (byte)175 },
        { (byte)217, (byte)224 },
        { (byte)218, (byte)227 },
        { (byte)219, (byte)231 },
        { (byte)220, (byte)139 },
        { (byte)221, (byte)234 },
        { (byte)222, (byte)236 },
        { (byte)223, (byte)238 },
        { (byte)225, (byte)243 },
        { (byte)227, (byte)245 },
        { (byte)228, (byte)247 },
        { (byte)229, (byte)250 },
        { (byte)230, (byte)248 },
        { (byte)236, (byte)254 },
        { (byte)237, (byte)254 },
        { (byte)129, (byte)149 },
        { (byte)141, (byte)157 },
        { (byte)142, (byte)166 },
        { (byte)152, (byte)238 },
        { (byte)144, (byte)240 }
     };
    }
}
