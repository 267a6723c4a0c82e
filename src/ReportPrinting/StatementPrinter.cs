/*
 * Builds printable page markup for statements from the display settings in
 * ValdaLor.Code.Utils.DisplayData. BuildPageHeader picks a font set, widths and page ending by
 * page size and hands the fonts and page ending back through out parameters. The two report
 * builders reuse those values for their title, cells, contact block and footer. BuildTableReport
 * writes a titled table with an optional totals row and an optional chart, and BuildChartReport
 * writes a title and a chart. BuildChart turns ChartData points into chart rows labelled by
 * groupBy, then wraps them with options and the chart model name. Every fixed text fragment comes
 * from ResourceStrings.StringTable.
 */
using ValdaLor.Classes;
using System;
using System.Collections.Generic;
using System.Text;

namespace ReportPrinting
{
    /// <summary>
    /// Has only static members; deriving from ReportBase gives it access to the protected BuildLogo
    /// used in the header.
    /// </summary>
    class StatementPrinter : ReportBase
    {
        /// <summary>
        /// Looks up one string table fragment on each call; BuildPageHeader inserts it between two
        /// other fragments inside the header.
        /// </summary>
        static string GetHeadScript()
        {
            return ResourceStrings.StringTable.Get(1899453710 ^ 1899077722);
        }
        /// <summary>
        /// Returns the opening markup of a page and hands back the chosen fonts and page ending
        /// through out parameters. Callers must later close the page with
        /// ReportBase.BuildPageEnd(pageEnd). By the callers' use, fonts[1] is for the phone text,
        /// fonts[2] for the address, fonts[3] for titles and fonts[4] for the body. display.Fonts
        /// must hold at least 5 fonts for A4 and at least 10 otherwise.
        /// </summary>
        public static string BuildPageHeader(bool isA4, out System.Drawing.Font[] fonts, out string pageEnd)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            // A new five-slot array is filled, so the out array is separate from display.Fonts
            // even though it holds the same Font objects.
            fonts = new System.Drawing.Font[5];
            fonts[0] = display.Fonts[0];
            fonts[1] = display.Fonts[1];
            fonts[2] = display.Fonts[2];
            fonts[3] = display.Fonts[3];
            fonts[4] = display.Fonts[4];
            // A4 values are set first as defaults. The non-A4 branch below replaces all five of
            // them (fonts, headerWidth, pageEnd, logoSize, pageWidth) together, so the header and
            // footer always belong to the same page size.
            string headerWidth = ResourceStrings.StringTable.Get(190635486 ^ 190628132);
            pageEnd = ResourceStrings.StringTable.Get(-2094088346 ^ -2094095760);
            string logoSize = display.LogoSizeA4;
            string pageWidth = ResourceStrings.StringTable.Get(2015343101 ^ 2015299287);
            if (!isA4)
            {
                // Non-A4 maps slots 0..4 onto display fonts 5..9. For example, fonts[4] becomes
                // display.Fonts[9], which matches the font BuildChart reads for non-A4 text.
                fonts[0] = display.Fonts[5];
                fonts[1] = display.Fonts[6];
                fonts[2] = display.Fonts[7];
                fonts[3] = display.Fonts[8];
                fonts[4] = display.Fonts[9];
                headerWidth = ResourceStrings.StringTable.Get(-1307422144 ^ -1307423074);
                pageEnd = ResourceStrings.StringTable.Get(-1830883008 << 1 ^ 633208442);
                logoSize = display.LogoSizeA5;
                pageWidth = ResourceStrings.StringTable.Get(unchecked(1760979222 + 809202643) ^ -1724818495);
            }
            // Built only after the size choice, so the logo block uses the final fonts and
            // logoSize.
            string logoHtml = ReportBase.BuildLogo(fonts, logoSize);
            StringBuilder html = new StringBuilder();
            html.Append(ResourceStrings.StringTable.Get(-649629701 ^ -649602929));
            html.Append(ResourceStrings.StringTable.Get(-936357261 ^ -936318369));
            // Each display color is placed between two fixed fragments. Even and odd row
            // backgrounds, the line color, and the header and title backgrounds all come from the
            // current display settings.
            html.Append(ResourceStrings.StringTable.Get(-716452854 << 3 ^ -1436624880) + display.BackColorEven + ResourceStrings.StringTable.Get(1783777894 ^ 1783821046));
            html.Append(ResourceStrings.StringTable.Get(1449683153 ^ 1449709643) + display.BackColorOdd + ResourceStrings.StringTable.Get(-335174038 ^ -335208710));
            html.Append(ResourceStrings.StringTable.Get(-1541994164 ^ -1541951068) + display.Line + ResourceStrings.StringTable.Get(-1121867835 ^ -1121902763));
            html.Append(ResourceStrings.StringTable.Get(157661953 ^ 158130123));
            html.Append(ResourceStrings.StringTable.Get(337032264 ^ 337629520));
            html.Append(ResourceStrings.StringTable.Get(2063602064 ^ 2064217334));
            html.Append(ResourceStrings.StringTable.Get(-228645676 ^ -228597708));
            html.Append(ResourceStrings.StringTable.Get(-963653860 ^ -963676542) + display.BackColorHeader + ResourceStrings.StringTable.Get(-633067380 ^ -633040522));
            html.Append(ResourceStrings.StringTable.Get(-2088815923 ^ -2089397111) + display.BackColorHeader + ResourceStrings.StringTable.Get(-1640690872 >> 2 ^ -410125528));
            html.Append(ResourceStrings.StringTable.Get(515621287 ^ 515603361) + display.BackColorTitle + ResourceStrings.StringTable.Get(474954547 ^ 474972873));
            html.Append(ResourceStrings.StringTable.Get(1194211334 ^ 1193762458) + display.BackColorTitle + ResourceStrings.StringTable.Get(unchecked(1287632293 - -424832300) ^ 1712495403));
            html.Append(ResourceStrings.StringTable.Get(-936357261 ^ -936339537));
            html.Append(ResourceStrings.StringTable.Get(unchecked(-1787516070 + -1739162764) ^ 767705118) + display.BackColorHeader + ResourceStrings.StringTable.Get(-1656125621 ^ -1656144207));
            html.Append(ResourceStrings.StringTable.Get(1249810389 >> 2 ^ 311870193) + display.BackColorTitle + ResourceStrings.StringTable.Get(-329671874 ^ -329702716));
            html.Append(ResourceStrings.StringTable.Get(1544484297 ^ 1544000149) + display.BackColorOdd + ResourceStrings.StringTable.Get(-2122365265 ^ -2122317995));
            html.Append(ResourceStrings.StringTable.Get(-936357261 ^ -936318959));
            // The default date color is kept for every PrintDateColor value except 1, which
            // switches to a second fragment.
            string dateColor = ResourceStrings.StringTable.Get(-228645676 ^ -228614494);
            if (display.PrintDateColor == 1)
            {
                dateColor = ResourceStrings.StringTable.Get(-22458673 ^ -22416297);
            }
            html.Append(ResourceStrings.StringTable.Get(1593670010 ^ 1593056962));
            html.Append(GetHeadScript());
            html.Append(ResourceStrings.StringTable.Get(1637256152 ^ 1637868522));
            html.Append(ResourceStrings.StringTable.Get(1449683153 ^ 1449710481));
            // The header block uses pageWidth and headerWidth from the chosen page size, together
            // with the title line of the printed lists.
            html.Append(ResourceStrings.StringTable.Get(46306493 ^ 46280529) + pageWidth + ResourceStrings.StringTable.Get(~56478997 ^ -56455444) + headerWidth + ResourceStrings.StringTable.Get(-1907461785 ^ -1907438167) + TalveBex.ProductInfo.ShortName + ResourceStrings.StringTable.Get(-1019252919 ^ -1019227213));
            html.Append(ResourceStrings.StringTable.Get(-800237738 ^ -800200092) + logoHtml + ResourceStrings.StringTable.Get(157661953 ^ 157615763));
            html.Append(ResourceStrings.StringTable.Get(1059259640 ^ 1059307284) + pageWidth + ResourceStrings.StringTable.Get(-437656564 ^ -437692406) + headerWidth + ResourceStrings.StringTable.Get(-228645676 ^ -228615820) + dateColor + ResourceStrings.StringTable.Get(337032264 ^ 336988644));
            // The date and time line is added only when PrintDate is exactly 2. Today's date goes
            // through FormatDate, and the time uses DateTime.Now with a format string from the
            // table. Both pass through LocalizeDigits. Today and Now are read separately.
            if (display.PrintDate == 2)
            {
                html.Append(ResourceStrings.StringTable.Get(-1623636866 ^ -1623590454) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.FormatDate(DateTime.Today)) + ResourceStrings.StringTable.Get(466897371 ^ 466940931) + Utilities.DateTools.LocalizeDigits(DateTime.Now.ToString(ResourceStrings.StringTable.Get(1925557035 ^ 1925519043))));
            }
            html.Append(ResourceStrings.StringTable.Get(unchecked(569640861 + 1977253569) ^ -1748091956));
            html.Append(ResourceStrings.StringTable.Get(1329456829 ^ 1329421131));
            // Holds only the page opening; callers append the body and then the footer built from
            // pageEnd.
            return html.ToString();
        }
        /// <summary>
        /// Writes a header, a title spanning every column, and a chart. BuildChart reads columns[1]
        /// and columns[2], so columns needs at least three entries. Here chartData is not checked
        /// for being empty, so it must hold at least one point when groupBy is 1 to 5.
        /// </summary>
        public static string BuildChartReport(string title, List<string> columns, List<ChartData> chartData, bool isA4, ValdaLor.Classes.Chart.ChartModel chartModel, int groupBy)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            string pageEnd;
            System.Drawing.Font[] fonts;
            StringBuilder html = new StringBuilder();
            html.Append(BuildPageHeader(isA4, out fonts, out pageEnd));
            // The column count becomes the span of the title cell, so the title stretches across
            // the whole width.
            int columnCount = columns.Count;
            // The body container is styled with fonts[4], the body font chosen for this page size.
            html.Append(ResourceStrings.StringTable.Get(-861737450 ^ -861777918) + ReportBase.FontCss(fonts[4]) + ResourceStrings.StringTable.Get(1458165833 ^ 693828060 ^ 2142478311));
            // The title goes through LocalizeDigits before it is styled with the title font
            // fonts[3].
            html.Append(ResourceStrings.StringTable.Get(unchecked(-1081773371 - 772278909) ^ -1854024144) + columnCount.ToString() + ResourceStrings.StringTable.Get(-1782067644 ^ -1781619194) + ReportBase.StyledText(fonts[3], Utilities.DateTools.LocalizeDigits(title)) + ResourceStrings.StringTable.Get(1449683153 ^ 1449711223));
            html.Append(ResourceStrings.StringTable.Get(-633067380 ^ -633039236));
            html.Append(BuildChart(columns, chartData, chartModel, groupBy, isA4));
            // display.Read() runs on the shared settings object before Tel and Address are
            // checked, so the contact block reflects whatever state Read leaves there.
            display.Read();
            // The contact block appears when either flag is 3. Each part is added only for its own
            // flag: Tel 3 with Address 1 gives the phone part alone. Phone digits are localized,
            // but the address text is not.
            if (display.Tel == 3 || display.Address == 3)
            {
                string contact = "";
                if (display.Tel == 3)
                {
                    contact = contact + ReportBase.StyledText(fonts[1], Utilities.DateTools.LocalizeDigits(display.TelText)) + ResourceStrings.StringTable.Get(unchecked(-(-855615641)) ^ 855577921);
                }
                if (display.Address == 3)
                {
                    contact = contact + ReportBase.StyledText(fonts[2], display.AddressText) + ResourceStrings.StringTable.Get(154049877 ^ 154017933);
                }
                html.Append(ResourceStrings.StringTable.Get(unchecked(-591452134 - -1513851845) ^ 922356955));
                html.Append(ResourceStrings.StringTable.Get(unchecked(1929756787 - 321552658) ^ 1608220683) + contact + ResourceStrings.StringTable.Get(1794988819 ^ 1795024513));
                html.Append(ResourceStrings.StringTable.Get(981246937 ^ 981212719));
            }
            // The footer uses the pageEnd picked in BuildPageHeader, so it matches the header's
            // page size.
            html.Append(ReportBase.BuildPageEnd(pageEnd));
            html.Append(ResourceStrings.StringTable.Get(1249810389 >> 2 ^ 312423267));
            return html.ToString();
        }
        /// <summary>
        /// Writes the header and a title row, then a header cell per column and one table row per
        /// rows entry. An optional totals row follows. After the table come the chart when
        /// chartData has points, the contact block, and the footer.
        /// </summary>
        public static string BuildTableReport(string title, List<string> columns, List<string[]> rows, string[] totals, bool isA4, List<ChartData> chartData, ValdaLor.Classes.Chart.ChartModel chartModel, int groupBy)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            string pageEnd;
            System.Drawing.Font[] fonts;
            StringBuilder html = new StringBuilder();
            html.Append(BuildPageHeader(isA4, out fonts, out pageEnd));
            int columnCount = columns.Count;
            html.Append(ResourceStrings.StringTable.Get(~-2089811418 ^ 2089763789) + ReportBase.FontCss(fonts[4]) + ResourceStrings.StringTable.Get(-649629701 ^ -649604727));
            html.Append(ResourceStrings.StringTable.Get(unchecked(1760979222 + 809202643) ^ -1724337015));
            html.Append(ResourceStrings.StringTable.Get(481972822 ^ 326517523 ^ 265072445) + columnCount.ToString() + ResourceStrings.StringTable.Get(1593670010 ^ 1593053496) + ReportBase.StyledText(fonts[3], Utilities.DateTools.LocalizeDigits(title)) + ResourceStrings.StringTable.Get(1502272131 ^ 1502241829));
            html.Append(ResourceStrings.StringTable.Get(1794988819 ^ 1795024301));
            // Header cells are written in list order with the title font and localized digits.
            foreach (string column in columns)
            {
                html.Append(ResourceStrings.StringTable.Get(unchecked(-1081773371 - 772278909) ^ -1854169790) + ReportBase.StyledText(fonts[3], Utilities.DateTools.LocalizeDigits(column)) + ResourceStrings.StringTable.Get(-2088815923 ^ -2088792225));
            }
            html.Append(ResourceStrings.StringTable.Get(-963653860 ^ -963677750));
            html.Append(ResourceStrings.StringTable.Get(-1019252919 ^ -1019869381));
            foreach (string[] row in rows)
            {
                html.Append(ResourceStrings.StringTable.Get(-121237470 ^ -121196900));
                // The cell count of every row is taken from rows[0]. Cells past that length in
                // longer rows are not printed, and a shorter row would throw
                // IndexOutOfRangeException.
                for (int cellIndex = 0; cellIndex < rows[0].Length; cellIndex++)
                {
                    // A cell containing one table fragment is written unchanged, without
                    // LocalizeDigits and with its own wrapper. A null cell, or any other cell,
                    // takes the localized branch.
                    if (row[cellIndex] != null && row[cellIndex].Contains(ResourceStrings.StringTable.Get(217183680 ^ 217619782)))
                    {
                        html.Append(ResourceStrings.StringTable.Get(-1623636866 ^ -1623590246) + row[cellIndex] + ResourceStrings.StringTable.Get(-427110453 << 6 ^ -1565307054));
                    }
                    else
                    {
                        html.Append(ResourceStrings.StringTable.Get(1160485025 ^ 1160455749) + Utilities.DateTools.LocalizeDigits(row[cellIndex]) + ResourceStrings.StringTable.Get(-437656564 ^ -437692002));
                    }
                }
                html.Append(ResourceStrings.StringTable.Get(608913578 ^ 608958076));
            }
            // totals[0] is the label, and entries from index 1 count as filled unless they equal
            // "". The label cell spans the remaining columns. For example, with 5 columns and
            // totals {label, "", "", "120", "80"}, filledCount is 2, the label spans 3 columns and
            // two value cells follow, filling 5 columns.
            if (totals != null)
            {
                int filledCount = 0;
                for (int index = 1; index < totals.Length; index++)
                {
                    if (totals[index] != "")
                    {
                        filledCount++;
                    }
                }
                // If the filled values match or exceed the column count, the whole totals row is
                // left out, label included.
                if (columnCount - filledCount > 0)
                {
                    html.Append(ResourceStrings.StringTable.Get(1459372479 ^ 1459421127) + (columnCount - filledCount).ToString() + ResourceStrings.StringTable.Get(-716452854 << 3 ^ -1437136698) + ReportBase.StyledText(fonts[3], Utilities.DateTools.LocalizeDigits(totals[0])) + ResourceStrings.StringTable.Get(~-2089811418 ^ 2089762891));
                    for (int index = 1; index < totals.Length; index++)
                    {
                        if (totals[index] != "")
                        {
                            html.Append(ResourceStrings.StringTable.Get(-800237738 ^ -800349604) + ReportBase.StyledText(fonts[3], Utilities.DateTools.LocalizeDigits(totals[index])) + ResourceStrings.StringTable.Get(1034371533 ^ 1034419295));
                        }
                    }
                    html.Append(ResourceStrings.StringTable.Get(1692242458 ^ 1692216524));
                }
            }
            // Closes the table before the optional chart, so the chart sits below it rather than
            // inside.
            html.Append(ResourceStrings.StringTable.Get(1458165833 ^ 693828060 ^ 2142478181));
            // This check guards BuildChart, which indexes the last point and needs at least one.
            if (chartData.Count > 0)
            {
                html.Append(BuildChart(columns, chartData, chartModel, groupBy, isA4));
            }
            display.Read();
            if (display.Tel == 3 || display.Address == 3)
            {
                string contact = "";
                if (display.Tel == 3)
                {
                    contact = contact + ReportBase.StyledText(fonts[1], Utilities.DateTools.LocalizeDigits(display.TelText)) + ResourceStrings.StringTable.Get(1160485025 ^ 1160455545);
                }
                if (display.Address == 3)
                {
                    contact = contact + ReportBase.StyledText(fonts[2], display.AddressText) + ResourceStrings.StringTable.Get(unchecked(-(680496998)) ^ -680473278);
                }
                // Same contact layout as in BuildChartReport, using fonts[1] for the phone and
                // fonts[2] for the address.
                html.Append(ResourceStrings.StringTable.Get(78593816 ^ 78610460));
                html.Append(ResourceStrings.StringTable.Get(-1541994164 ^ -1541949914) + contact + ResourceStrings.StringTable.Get(608913578 ^ 608957752));
                html.Append(ResourceStrings.StringTable.Get(78593816 ^ 78611182));
            }
            html.Append(ReportBase.BuildPageEnd(pageEnd));
            html.Append(ResourceStrings.StringTable.Get(78593816 ^ 78621070));
            return html.ToString();
        }
        /// <summary>
        /// Builds a chart block. It starts with a header row naming columns[1] and columns[2], then
        /// writes one row per point whose label depends on groupBy: 1 is a date, 2 a month, 3 a
        /// season, 4 a year and 5 free text. Any other groupBy leaves only the header row.
        /// </summary>
        static string BuildChart(List<string> columns, List<ChartData> chartData, ValdaLor.Classes.Chart.ChartModel chartModel, int groupBy, bool isA4)
        {
            // Each branch loops to Count - 1 and then writes the last point separately with its
            // own closing fragment. With 3 points, the loop writes indexes 0 and 1, and index 2 is
            // written afterwards.
            string rowsText = ResourceStrings.StringTable.Get(-1541994164 ^ -1541512712) + columns[1] + ResourceStrings.StringTable.Get(unchecked(1764522796 - -1708875067) ^ -821120807) + columns[2] + ResourceStrings.StringTable.Get(2044640108 ^ 2044187558);
            if (groupBy == 1)
            {
                for (int index = 0; index < chartData.Count - 1; index++)
                {
                    // Labels go through LocalizeDigits, but amounts use plain ToString(), so
                    // amount digits are not localized.
                    rowsText = rowsText + ResourceStrings.StringTable.Get(1458165833 ^ 693828060 ^ 2142914883) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.FormatDate(chartData[index].date)) + ResourceStrings.StringTable.Get(1499962079 ^ 1500443137) + chartData[index].amount.ToString() + ResourceStrings.StringTable.Get(~-141171206 ^ 140735203);
                }
                rowsText = rowsText + ResourceStrings.StringTable.Get(1149874410 ^ -1094644160 ^ -96348548) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.FormatDate(chartData[chartData.Count - 1].date)) + ResourceStrings.StringTable.Get(-648455812 ^ -649055838) + chartData[chartData.Count - 1].amount.ToString() + ResourceStrings.StringTable.Get(~548653550 ^ -549101855);
            }
            else if (groupBy == 2)
            {
                // The month labels depend on DateLanguage. Only the value 1 uses the Gregorian month title.
                // Every other value uses the Persian month title.
                if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                {
                    for (int index = 0; index < chartData.Count - 1; index++)
                    {
                        rowsText = rowsText + ResourceStrings.StringTable.Get(~-1131316076 ^ 1130884029) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.GetGregorianMonthYearTitle(chartData[index].month)) + ResourceStrings.StringTable.Get(-552009899 ^ -552495221) + chartData[index].amount.ToString() + ResourceStrings.StringTable.Get(46306493 ^ 46922843);
                    }
                    rowsText = string.Concat(new string[]{rowsText, ResourceStrings.StringTable.Get(-914792890 - 777981291 ^ -1693239283), Utilities.DateTools.LocalizeDigits(Utilities.DateTools.GetGregorianMonthYearTitle(chartData[chartData.Count - 1].month)), ResourceStrings.StringTable.Get(-975764004 ^ -975278846), chartData[chartData.Count - 1].amount.ToString(), ResourceStrings.StringTable.Get(-(1172838505) ^ -1172402329)});
                }
                else
                {
                    for (int index = 0; index < chartData.Count - 1; index++)
                    {
                        rowsText = rowsText + ResourceStrings.StringTable.Get(1095836344 ^ 1096305262) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.GetPersianMonthYearTitle(chartData[index].month)) + ResourceStrings.StringTable.Get(46306493 ^ 46922851) + chartData[index].amount.ToString() + ResourceStrings.StringTable.Get(-228645676 ^ -229225422);
                    }
                    rowsText = rowsText + ResourceStrings.StringTable.Get(unchecked(-1787516070 + -1739162764) ^ 767708696) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.GetPersianMonthYearTitle(chartData[chartData.Count - 1].month)) + ResourceStrings.StringTable.Get(2044640108 ^ 2044187570) + chartData[chartData.Count - 1].amount.ToString() + ResourceStrings.StringTable.Get(-171544315 ^ -170976779);
                }
            }
            else if (groupBy == 3)
            {
                // Seasons follow the same DateLanguage rule as months. The value 1 uses
                // the Gregorian quarter title and any other value the Persian one.
                if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                {
                    for (int index = 0; index < chartData.Count - 1; index++)
                    {
                        rowsText = rowsText + ResourceStrings.StringTable.Get(unchecked(-(-115065317)) ^ 114469171) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.GetGregorianQuarterYearTitle(chartData[index].season)) + ResourceStrings.StringTable.Get(2044640108 ^ 2044187570) + chartData[index].amount.ToString() + ResourceStrings.StringTable.Get(474954547 ^ 474371029);
                    }
                    rowsText = rowsText + ResourceStrings.StringTable.Get(831566079 >> 1 ^ 415314089) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.GetGregorianQuarterYearTitle(chartData[chartData.Count - 1].season)) + ResourceStrings.StringTable.Get(unchecked(1929756787 - 321552658) ^ 1607620543) + chartData[chartData.Count - 1].amount.ToString() + ResourceStrings.StringTable.Get(-716452854 << 3 ^ -1437136736);
                }
                else
                {
                    for (int index = 0; index < chartData.Count - 1; index++)
                    {
                        rowsText = rowsText + ResourceStrings.StringTable.Get(78593816 ^ 78010318) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.GetPersianQuarterYearTitle(chartData[index].season)) + ResourceStrings.StringTable.Get(1292470166 ^ 1291906888) + chartData[index].amount.ToString() + ResourceStrings.StringTable.Get(-1541994164 ^ -1541512790);
                    }
                    rowsText = rowsText + ResourceStrings.StringTable.Get(-335174038 ^ -334704964) + Utilities.DateTools.LocalizeDigits(Utilities.DateTools.GetPersianQuarterYearTitle(chartData[chartData.Count - 1].season)) + ResourceStrings.StringTable.Get(-171544315 ^ -170976805) + chartData[chartData.Count - 1].amount.ToString() + ResourceStrings.StringTable.Get(-2122365265 ^ -2122961313);
                }
            }
            else if (groupBy == 4)
            {
                for (int index = 0; index < chartData.Count - 1; index++)
                {
                    // The year is converted to text first so its digits can be localized like the
                    // other labels.
                    rowsText = string.Concat(new string[]{rowsText, ResourceStrings.StringTable.Get(1929756787 - 321552658 ^ 1607620535), Utilities.DateTools.LocalizeDigits(chartData[index].year.ToString()), ResourceStrings.StringTable.Get(-427110453 << 6 ^ -1564829154), chartData[index].amount.ToString(), ResourceStrings.StringTable.Get(unchecked(782738149 - -1802943301) ^ -1709754676)});
                }
                rowsText = rowsText + ResourceStrings.StringTable.Get(1160485025 ^ 1159917687) + Utilities.DateTools.LocalizeDigits(chartData[chartData.Count - 1].year.ToString()) + ResourceStrings.StringTable.Get(-861737450 ^ -861174072) + chartData[chartData.Count - 1].amount.ToString() + ResourceStrings.StringTable.Get(-1720265820 >> 3 ^ -215502204);
            }
            else if (groupBy == 5)
            {
                for (int index = 0; index < chartData.Count - 1; index++)
                {
                    // Free-text labels come straight from ChartData.text, with only their digits
                    // localized.
                    rowsText = rowsText + ResourceStrings.StringTable.Get(1647410965 ^ 1647843267) + Utilities.DateTools.LocalizeDigits(chartData[index].text) + ResourceStrings.StringTable.Get(-1019252919 ^ -1019869289) + chartData[index].amount.ToString() + ResourceStrings.StringTable.Get(681486255 ^ 681037641);
                }
                rowsText = rowsText + ResourceStrings.StringTable.Get(-2088815923 ^ -2089395685) + Utilities.DateTools.LocalizeDigits(chartData[chartData.Count - 1].text) + ResourceStrings.StringTable.Get(-1121867835 ^ -1121399013) + chartData[chartData.Count - 1].amount.ToString() + ResourceStrings.StringTable.Get(-863648655 ^ -863196031);
            }
            // This fragment is written before the options in the final assembly.
            string packages = ResourceStrings.StringTable.Get(1059259640 ^ 1059744768);
            string pie3DOption = "";
            // Pie3D is written as the Pie model plus an extra option, so the model name at the end
            // reads Pie. Every other model keeps its own name and gets an empty option.
            if (chartModel == ValdaLor.Classes.Chart.ChartModel.Pie3D)
            {
                pie3DOption = ResourceStrings.StringTable.Get(481972822 ^ 326517523 ^ 264599623);
                chartModel = ValdaLor.Classes.Chart.ChartModel.Pie;
            }
            // Chart text uses the size and name of display font 4 for A4 and font 9 otherwise.
            // These are read straight from DisplayData and match the body font BuildPageHeader
            // picks for each size.
            string textStyle = ResourceStrings.StringTable.Get(154049877 ^ 153613387) + ValdaLor.Code.Utils.DisplayData.Fonts[4].Size.ToString() + ResourceStrings.StringTable.Get(371348691 << 1 ^ 743293086) + ValdaLor.Code.Utils.DisplayData.Fonts[4].Name + ResourceStrings.StringTable.Get(2063602064 ^ 2064218310);
            if (!isA4)
            {
                textStyle = ResourceStrings.StringTable.Get(-1541994164 ^ -1541513134) + ValdaLor.Code.Utils.DisplayData.Fonts[9].Size.ToString() + ResourceStrings.StringTable.Get(unchecked(-1356404999 + 68375685) ^ -1288482234) + ValdaLor.Code.Utils.DisplayData.Fonts[9].Name + ResourceStrings.StringTable.Get(unchecked(-(-115065317)) ^ 114469043);
            }
            // The same textStyle is inserted at four places in the options, so all chart text
            // shares one font.
            string options = ResourceStrings.StringTable.Get(1248107116 << 3 ^ 1395505726) + pie3DOption + ResourceStrings.StringTable.Get(154049877 ^ 153613527) + textStyle + ResourceStrings.StringTable.Get(230760276 << 6 ^ 1884208308) + textStyle + ResourceStrings.StringTable.Get(unchecked(79498838 + 2135134526) ^ -2079721884) + textStyle + ResourceStrings.StringTable.Get(981246937 ^ 980797929) + textStyle + ResourceStrings.StringTable.Get(1458165833 ^ 693828060 ^ 2142915579);
            // The block is assembled in a fixed order: packages, options, rows, then the enum
            // member name from chartModel.ToString(). Renaming a ChartModel member changes the
            // emitted text.
            return ResourceStrings.StringTable.Get(1194211334 ^ 1193759364) + packages + ResourceStrings.StringTable.Get(2022245833 ^ 2021682967) + options + ResourceStrings.StringTable.Get(466897371 ^ 467477201) + rowsText + ResourceStrings.StringTable.Get(2063602064 ^ 2064219640) + chartModel.ToString() + ResourceStrings.StringTable.Get(-121237470 ^ -120619880);
        }
    }
}

namespace ReportPrinting
{
    /// <summary>
    /// The print base of the statements: HtmlPrintBuilder's company block, font pieces and
    /// footer under the names they call.
    /// </summary>
    class ReportBase : TalveBex.Printing.HtmlPrintBuilder
    {
        /// <summary>
        /// Protected, so only derived classes such as StatementPrinter can call it. It passes the
        /// chosen fonts and logo size on to BuildCompanyInfo.
        /// </summary>
        protected static string BuildLogo(System.Drawing.Font[] fonts, string logoSize) => BuildCompanyInfo(fonts, logoSize);

        /// <summary>
        /// Takes the pageEnd value returned by BuildPageHeader, so the footer matches the header's
        /// page size.
        /// </summary>
        public static string BuildPageEnd(string pageStyle) => BuildFooter(pageStyle);

        /// <summary>
        /// The report builders call this with fonts[4] to style the body container.
        /// </summary>
        public static string FontCss(System.Drawing.Font font) => FontStyleCss(font);

        /// <summary>
        /// Callers localize digits before passing text in, except for the address text.
        /// </summary>
        public static string StyledText(System.Drawing.Font font, string text) => FormatText(font, text);
    }
}
