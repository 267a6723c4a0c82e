/*
 * Builds one report as a single string by appending fixed fragments from StringTable around
 * caller-supplied text. The order is: settings from GetTabAlign, a title spanning every column,
 * nine paired head cells in three rows, column headings, an optional note row, the data rows, an
 * optional two-row extension, an optional phone/address block and the footer. The fonts and
 * alignment that GetTabAlign returns are reused by every later step, so that call has to come
 * first.
 */
using System;
using PersianStrings;
using PersianDateTools;

namespace Reports
{
    class ReportBuilder : FormattedTextBase
    {
        /// <summary>
        /// FatherCell and ChildeCell are read at indexes 0 through 8, so each needs at least nine
        /// entries. Cols2, when not null, is read at indexes 1 and 2 only.
        /// </summary>
        public static string BuildReport(string Title, System.Collections.Generic.List<string> Cols, System.Collections.Generic.List<string[]> Datas, string[] Cols2, bool Type, string[] NoteText, System.Collections.Generic.List<string> FatherCell, System.Collections.Generic.List<string> ChildeCell)
        {
            // The display settings are read once here, but they are used only near the end to
            // decide whether phone and address text is added.
            ValdaLor.Code.DisplayInfo d = ValdaLor.Code.Utils.DisplayData;

            string AlignPosition = "";

            // This array and AlignPosition are replaced by the out arguments of GetTabAlign.
            // Fonts[3] styles headings and notes, Fonts[4] the opening block, Fonts[1] the phone
            // text and Fonts[2] the address text.
            System.Drawing.Font[] Fonts = new System.Drawing.Font[5];

            System.Text.StringBuilder s = new System.Text.StringBuilder();           /* Begin Report */
            s.Append(GetTabAlign(Type, out Fonts, out AlignPosition));

            int ColumnCount = Cols.Count;

            s.Append(StringTable.Get(1607639021 ^ 1607601861) + FontTag(Fonts[4]) + StringTable.Get(unchecked(-2037189145 + -873799995) ^ 1383941418));
            // The title cell spans ColumnCount cells, so with 6 columns the title covers the full
            // width of 6.
            s.Append(StringTable.Get(-1990065665 ^ 896114258 ^ -1140126175) + ColumnCount.ToString() + StringTable.Get(-351776093 ^ -352232243) + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(Title)) + StringTable.Get(-1758971904 ^ -1758942790));

            /* Begin Report Head */
            s.Append(StringTable.Get(-1027097524 + -654021475 ^ -1681563673)
                + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(FatherCell[0])) + StringTable.Get(-1526176978 ^ -1526655874) + PersianDateFormatter.FormatNumberSeparators(ChildeCell[0])
                + StringTable.Get(-2071809273 ^ -2071215007)
                + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(FatherCell[1])) + StringTable.Get(-(1559958658) ^ -1559389138) + PersianDateFormatter.FormatNumberSeparators(ChildeCell[1])
                + StringTable.Get(-(2143748001) ^ -2144307399)
                + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(FatherCell[2])) + StringTable.Get(1078471130 + -576990344 ^ 501910018) + PersianDateFormatter.FormatNumberSeparators(ChildeCell[2])
                + StringTable.Get(269372262 ^ 269408988));

            // Like the rows before and after it, this row pairs three FatherCell labels with their
            // ChildeCell values. Here the ChildeCell[4] value goes through ToLocalizedNumber
            // instead of FormatNumberSeparators.
            s.Append(StringTable.Get(193360771 >> 2 ^ 48819182)
                + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(FatherCell[3])) + StringTable.Get(1422428748 >> 5 ^ 45036290) + PersianDateFormatter.FormatNumberSeparators(ChildeCell[3])
                + StringTable.Get(~1182955640 ^ -1183518495)
                + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(FatherCell[4])) + StringTable.Get(-137113194 ^ -136665402) + PersianDateFormatter.ToLocalizedNumber(ChildeCell[4])
                + StringTable.Get(-950860320 + 678879395 ^ -272592411)
                + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(FatherCell[5])) + StringTable.Get(-1080501522 + 1261914817 ^ 182014719) + PersianDateFormatter.FormatNumberSeparators(ChildeCell[5])
                + StringTable.Get(2085238985 >> 1 ^ 1042648542));

            s.Append(StringTable.Get(300919397 ^ 300342635)
                + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(FatherCell[6])) + StringTable.Get(-2071809273 ^ -2071215017) + PersianDateFormatter.FormatNumberSeparators(ChildeCell[6])
                + StringTable.Get(-1299482997 ^ -1300102675)
                + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(FatherCell[7])) + StringTable.Get(-380890077 >> 6 ^ -5486848) + PersianDateFormatter.FormatNumberSeparators(ChildeCell[7])
                + StringTable.Get(-420667180 ^ -421242958)
                + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(FatherCell[8])) + StringTable.Get(unchecked(2141526419 + -426303698) ^ 1714769809) + PersianDateFormatter.FormatNumberSeparators(ChildeCell[8])
                + StringTable.Get(-1044325401 ^ -1044362659));

            s.Append(StringTable.Get(~750964307 ^ -750935938));

            // Each column name becomes one heading cell, so the number of headings equals
            // ColumnCount.
            foreach (string a in Cols)
            {
                s.Append(StringTable.Get(unchecked(1056741417 - -16311227) ^ 1072947354) + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(a)) + StringTable.Get(-526095584 << 1 ^ -1052227866));
            }

            s.Append(StringTable.Get(1832558255 ^ 1832521541));  /* End Report Head */

            if (NoteText != null)
            {
                // The first note fills the cells that the other notes leave free. With 6 columns
                // and 3 notes, NoteCount is 2, so the first note spans 4 cells and the next two
                // take one cell each, which adds up to 6.
                int NoteCount = NoteText.Length - 1;
                // The note row is skipped when there are as many notes after the first as there
                // are columns, or more, because the first note would then span zero or fewer
                // cells.
                if (ColumnCount - NoteCount > 0)
                {
                    s.Append(StringTable.Get(unchecked(1918505750 + -606507771) ^ 1311969687) + (ColumnCount - NoteCount).ToString() + StringTable.Get(unchecked(-950860320 + 678879395) ^ -272570303) + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(NoteText[0])) + StringTable.Get(1674724357 ^ 1674761379));
                    for (int k = 1; k < NoteText.Length; k++)
                    {
                        s.Append(StringTable.Get(-5124947 ^ -1817082588 ^ 1812386551) + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(NoteText[k])) + StringTable.Get(942877424 ^ 942914134));
                    }
                    s.Append(StringTable.Get(unchecked(368805012 + 883357396) ^ 1252190850));
                }
            }

            for (int i = 0; i < Datas.Count; i++)
            {
                s.Append(StringTable.Get(407741138 ^ 407712512));
                // The cell count comes from the first row, so every row must have at least
                // Datas[0].Length entries. When Datas is empty, this loop never runs and Datas[0]
                // is never touched.
                for (int j = 0; j < Datas[0].Length; j++)
                {
                    s.Append(StringTable.Get(-640236022 ^ -640264206) + PersianDateFormatter.ToLocalizedNumber(Datas[i][j]) + StringTable.Get(-2071809273 ^ -2071845983));
                }
                s.Append(StringTable.Get(1517244671 ^ 1517273365));
            }

            if (Cols2 != null)      /* Extend Report Head */
            {
                // Each of the two extension rows puts a fixed label across ColumnCount - 1 cells
                // and one Cols2 value in the last cell. With 6 columns, the label spans 5 cells
                // and the value takes 1.
                s.Append(StringTable.Get(unchecked(-(-1514831264)) ^ 1514859564) + (ColumnCount - 1).ToString() + StringTable.Get(-1486947826 ^ -1487407924) + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(StringTable.Get(357261814 ^ 356652644))) + StringTable.Get(1607639021 ^ 1607601995));
                s.Append(StringTable.Get(-1804582605 ^ -1804150195) + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(Cols2[1])) + StringTable.Get(-1486947826 ^ -1486984536));
                s.Append(StringTable.Get(1029170227 ^ 1694864306 ^ 1481827947));
                s.Append(StringTable.Get(990988521 << 3 ^ -661989692) + (ColumnCount - 1).ToString() + StringTable.Get(1773982398 ^ 52587044 ^ 1788327512) + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(StringTable.Get(1159704665 ^ 1159120791))) + StringTable.Get(1716676129 ^ 1716713095));
                s.Append(StringTable.Get(-640236022 ^ -640656012) + WithFont(Fonts[3], PersianDateFormatter.FormatNumberSeparators(Cols2[2])) + StringTable.Get(-422968661 ^ -422931955));
                s.Append(StringTable.Get(~394360700 ^ -394389143));
            }

            s.Append(StringTable.Get(1603853965 ^ 1603816585));

            // The block is added only when at least one of the two flags equals 3. A flag with any
            // other value leaves its text out.
            if (d.Tel == 3 || d.Address == 3)
            {
                string TelAddr = "";
                if (d.Tel == 3)
                {
                    // When both parts are present, the phone text comes first, and each part is
                    // followed by its own fixed fragment.
                    TelAddr = TelAddr + WithFont(Fonts[1], PersianDateFormatter.ToLocalizedNumber(d.TelText)) + StringTable.Get(1607639021 ^ 1607601921);
                }

                if (d.Address == 3)
                {
                    TelAddr = TelAddr + WithFont(Fonts[2], d.AddressText) + StringTable.Get(unchecked(-(-56303611)) ^ 56332055);
                }

                s.Append(StringTable.Get(93495882 ^ 93466706));
                s.Append(StringTable.Get(-422968661 ^ -422931731) + TelAddr + StringTable.Get(-670987973 ^ -671016547));
                s.Append(StringTable.Get(-380890077 >> 6 ^ -5922470));
            }

            // GetFooter receives the alignment produced by the first call, so the footer matches
            // the layout chosen at the start.
            s.Append(GetFooter(AlignPosition));

            s.Append(StringTable.Get(unchecked(-(625637605)) ^ -625606845));     /* End Report */

            return s.ToString();
        }
    }
}
