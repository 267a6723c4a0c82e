/*
 * Builds the HTML for a printed ledger summary: either a table of rows with an optional total row
 * and chart (生成账本汇总表), or a page that holds only a chart (生成图表页). Both entry points call 生成表头
 * first. It writes the opening markup and styles, and it also hands back the font set and the row
 * height that the rest of the page relies on. The chart markup comes from 生成图表, which turns
 * ChartData entries into labelled amounts according to 统计方式. Each page ends with an optional
 * phone/address line and the base-class footer. Almost every piece of markup comes from 字符串表, with
 * the display settings and data spliced in between.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ValdaLor.Classes;
using static ValdaLor.Classes.Chart;
using System.Drawing;
using ValdaLor.Code;
using 资源;
using 工具;
using 全局设置;
namespace TalveBex.业务流程.打印格式化_账目汇总表
{
    /// <summary>
    /// Every member is static, so no state is kept between calls. Pages depend on the shared
    /// Utils.DisplayData settings and on the font array that 生成表头 returns through its out
    /// parameter.
    /// </summary>
    class 打印格式化_循环打印账本汇总表 : 打印格式化.打印格式化基类
    {
        /// <summary>
        /// Returns a string-table fragment that 生成表头 appends to the header right after the block
        /// whose content depends on PrintDateColor.
        /// </summary>
        private static string 获取附加样式()
        {
            return 字符串表.读取(1933921780 << 4 ^ 877911722);
        }

        /// <summary>
        /// Returns the page header and fills 字体 and 行高 for the caller. Both callers pass these on:
        /// array[1]–array[4] go to the cells, and 行高 goes to 生成页脚. The header therefore has to be
        /// built before any other part of the page.
        /// </summary>
        public static string 生成表头(bool 是否A4, out System.Drawing.Font[] 字体, out string 行高)
        {
            DisplayInfo displayInfo = Utils.DisplayData;
            // The array always has five slots. A4 pages take DisplayData.Fonts[0]–[4], and other
            // pages take Fonts[5]–[9], so the slot index means the same thing at both sizes.
            字体 = new Font[5];
            字体[0] = displayInfo.Fonts[0];
            字体[1] = displayInfo.Fonts[1];
            字体[2] = displayInfo.Fonts[2];
            字体[3] = displayInfo.Fonts[3];
            字体[4] = displayInfo.Fonts[4];
            // The size text and row height come in pairs: "11pt"/"15.8pt" for A4 and
            // "9pt"/"14.5pt" otherwise. The logo size also switches between LogoSizeA4 and
            // LogoSizeA5.
            string text = "11pt";
            行高 = "15.8pt";
            string text3 = displayInfo.LogoSizeA4;
            // Empty in both branches, yet it is still spliced into the unit-name line and the date
            // line below.
            string text4 = "";
            if (!是否A4)
            {
                字体[0] = displayInfo.Fonts[5];
                字体[1] = displayInfo.Fonts[6];
                字体[2] = displayInfo.Fonts[7];
                字体[3] = displayInfo.Fonts[8];
                字体[4] = displayInfo.Fonts[9];
                text = "9pt";
                行高 = "14.5pt";
                text3 = displayInfo.LogoSizeA5;
                text4 = "";
            }
            // The title size comes from the base class, which works from the chosen fonts and the
            // logo size. That is why the fonts and logo must be settled before this call.
            string arg = 打印格式化.打印格式化基类.获取标题字号(字体, text3);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(字符串表.读取(1448029553 ^ 1448057349));
            stringBuilder.Append(字符串表.读取(~-1384077923 ^ 1384112718));
            // The even, odd, line, header and title colours from the display settings are inserted
            // between fixed fragments. Header and title colours are used more than once.
            stringBuilder.Append(字符串表.读取(~1437605499 ^ -1437640252) + displayInfo.BackColorEven + 字符串表.读取(unchecked(1283519245 - -1186934943) ^ -1824482500));
            stringBuilder.Append(字符串表.读取(1061529284 ^ 1061494366) + displayInfo.BackColorOdd + 字符串表.读取(-321626550 ^ -321591590));
            stringBuilder.Append(字符串表.读取(~1076683889 ^ -1076649114) + displayInfo.Line + 字符串表.读取(520529216 >> 2 ^ 130093504));
            stringBuilder.Append(字符串表.读取(-777899477 ^ -777299125));
            stringBuilder.Append(字符串表.读取(247937210 ^ 248402196));
            stringBuilder.Append(字符串表.读取(170044174 ^ 170640114));
            stringBuilder.Append(字符串表.读取(1079162343 ^ 1079144711));
            stringBuilder.Append(字符串表.读取(~1076683889 ^ -1076649456) + displayInfo.BackColorHeader + 字符串表.读取(-777899477 ^ -777876527));
            stringBuilder.Append(字符串表.读取(-964567666 ^ -964118700) + displayInfo.BackColorHeader + 字符串表.读取(-1491505953 ^ -1491479259));
            stringBuilder.Append(字符串表.读取(unchecked(1283519245 - -1186934943) ^ -1824482902) + displayInfo.BackColorTitle + 字符串表.读取(1469225308 + -332738239 ^ 1136513895));
            stringBuilder.Append(字符串表.读取(2141036344 ^ 2140468234) + displayInfo.BackColorTitle + 字符串表.读取(-1894780959 + 349886058 ^ -1544912975));
            stringBuilder.Append(字符串表.读取(~-1613724798 ^ 1613740449));
            stringBuilder.Append(字符串表.读取(-1877390468 ^ -1877991398) + displayInfo.BackColorHeader + 字符串表.读取(1345605820 >> 5 ^ 42015615));
            stringBuilder.Append(字符串表.读取(187141105 ^ 619649569 ^ 801241674) + displayInfo.BackColorTitle + 字符串表.读取(2077970548 ^ -1550610043 ^ -666339317));
            stringBuilder.Append(字符串表.读取(994147409 ^ 994580387) + displayInfo.BackColorOdd + 字符串表.读取(1185986605 + -1007712080 ^ 178321703));
            stringBuilder.Append(字符串表.读取(270083595 ^ 270113897));
            // A default fragment goes into the date line. It is replaced by a different one only
            // when PrintDateColor is exactly 1.
            string text5 = 字符串表.读取(187141105 ^ 619649569 ^ 801647526);
            if (displayInfo.PrintDateColor == 1)
            {
                text5 = 字符串表.读取(-(-1899181560) ^ 1899204448);
            }
            stringBuilder.Append(字符串表.读取(1462897363 ^ 1463510685));
            stringBuilder.Append(获取附加样式());
            stringBuilder.Append(字符串表.读取(346546972 ^ 346984404));
            stringBuilder.Append(字符串表.读取(-1800961704 >> 3 ^ -225162389));
            // The unit name from 系统参数 is inserted raw, after the size text chosen above ("11pt" or
            // "9pt").
            stringBuilder.Append(字符串表.读取(1823214336 ^ 1823256812) + text4 + 字符串表.读取(1861977500 ^ 1861958042) + text + 字符串表.读取(464622313 ^ 464596519) + 系统参数.单位名称 + 字符串表.读取(-846120889 >> 5 ^ -26462920));
            stringBuilder.Append(字符串表.读取(-1217072273 ^ -1217114531) + arg + 字符串表.读取(2012715298 ^ 2012685488));
            stringBuilder.Append(字符串表.读取(-925280436 ^ -925242208) + text4 + 字符串表.读取(-1217072273 ^ -1217114263) + text + 字符串表.读取(~-1613724798 ^ 1613742557) + text5 + 字符串表.读取(1549181892 ^ 1549147752));
            // Only when PrintDate is 2 are today's date and the current time appended, each
            // HTML-encoded. The time format string is also read from the string table.
            if (displayInfo.PrintDate == 2)
            {
                stringBuilder.Append(字符串表.读取(-1367278326 ^ -1367326530) + 文本工具.Html编码(文本工具.日期转文本(DateTime.Today)) + 字符串表.读取(408332891 >> 2 ^ 102045518) + 文本工具.Html编码(DateTime.Now.ToString(字符串表.读取(-1491505953 ^ -1491480265))));
            }
            stringBuilder.Append(字符串表.读取(-1915102089 ^ -1915133467));
            stringBuilder.Append(字符串表.读取(1994744645 ^ 1994776243));
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds a page holding the title and a chart, with no data table. Unlike 生成账本汇总表, it
        /// calls 生成图表 whatever the size of 图表数据, so that list must contain at least one entry.
        /// </summary>
        public static string 生成图表页(string 标题, List<string> 列名, List<ChartData> 图表数据, bool 是否A4, ChartModel 图表类型, int 统计方式)
        {
            DisplayInfo displayInfo = Utils.DisplayData;
            string 行高;
            Font[] array;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(生成表头(是否A4, out array, out 行高));
            int count = 列名.Count;
            // The title row height comes from the fifth font (array[4]), which is the A4 or non-A4
            // font picked in 生成表头.
            stringBuilder.Append("<tr style='height:" + 打印格式化.打印格式化基类.获取行高(array[4]) + "'>");
            // The number of column names is inserted into the title cell markup. The title is
            // HTML-encoded and drawn in font array[3].
            stringBuilder.Append(字符串表.读取(428726138 >> 2 ^ 107203494) + count.ToString() + 字符串表.读取(176979950 >> 5 ^ 6098727) + 打印格式化.打印格式化基类.格式化字体文本(array[3], 文本工具.Html编码(标题)) + 字符串表.读取(-(1312398776) ^ -1312367378));
            stringBuilder.Append(字符串表.读取(-(1312398776) ^ -1312367432));
            stringBuilder.Append(生成图表(列名, 图表数据, 图表类型, 统计方式, 是否A4));
            // Read() is called on DisplayData after the header and chart have already used its
            // fonts and colours, and before Tel and Address are tested.
            displayInfo.Read();
            // A value of 3 for Tel or Address adds a contact line under the content. When both are
            // 3, the phone number comes first. The phone text is HTML-encoded and drawn in font 1,
            // while AddressText is passed in font 2 without encoding.
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string text = "";
                if (displayInfo.Tel == 3)
                {
                    text = text + 打印格式化.打印格式化基类.格式化字体文本(array[1], 文本工具.Html编码(displayInfo.TelText)) + 字符串表.读取(-1681968941 ^ -1681945333);
                }
                if (displayInfo.Address == 3)
                {
                    text = text + 打印格式化.打印格式化基类.格式化字体文本(array[2], displayInfo.AddressText) + 字符串表.读取(-1967434004 ^ -1967396044);
                }
                stringBuilder.Append(字符串表.读取(1375875704 ^ 1375899004));
                stringBuilder.Append(字符串表.读取(-948475466 ^ -948447524) + text + 字符串表.读取(158504609 ^ -149079393 ^ -26275412));
                stringBuilder.Append(字符串表.读取(-1933739638 >> 3 ^ -241757497));
            }
            // The footer reuses the row height that 生成表头 returned, so it matches the A4 or smaller
            // layout.
            stringBuilder.Append(打印格式化.打印格式化基类.生成页脚(行高));
            stringBuilder.Append(字符串表.读取(1926140698 + -1047873306 ^ 878303894));
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the full summary page in this order: title, one header cell per column name, the
        /// data rows, an optional total row, an optional chart, an optional contact line, then the
        /// footer.
        /// </summary>
        public static string 生成账本汇总表(string 标题, List<string> 列名, List<string[]> 行数据, string[] 合计行, bool 是否A4, List<ChartData> 图表数据, ChartModel 图表类型, int 统计方式)
        {
            DisplayInfo displayInfo = Utils.DisplayData;
            string 行高;
            Font[] array;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(生成表头(是否A4, out array, out 行高));
            int count = 列名.Count;
            stringBuilder.Append("<tr style='height:" + 打印格式化.打印格式化基类.获取行高(array[4]) + "'>");
            stringBuilder.Append(字符串表.读取(1823214336 ^ 1822779382));
            stringBuilder.Append(字符串表.读取(-1967434004 ^ -1967396716) + count.ToString() + 字符串表.读取(1469225308 + -332738239 ^ 1135871557) + 打印格式化.打印格式化基类.格式化字体文本(array[3], 文本工具.Html编码(标题)) + 字符串表.读取(-321626550 ^ -321593108));
            stringBuilder.Append(字符串表.读取(1861977500 ^ 1861958434));
            // Header cells follow the order of 列名. Each name is HTML-encoded and set in font
            // array[3].
            foreach (string text in 列名)
            {
                stringBuilder.Append(字符串表.读取(~-1070040343 ^ 1069644982) + 打印格式化.打印格式化基类.格式化字体文本(array[3], 文本工具.Html编码(text)) + 字符串表.读取(-1800961704 >> 3 ^ -225161799));
            }
            stringBuilder.Append(字符串表.读取(~-1070040343 ^ 1070021568));
            stringBuilder.Append(字符串表.读取(1275744235 - 1203576093 ^ 71589830));
            foreach (string[] array2 in 行数据)
            {
                stringBuilder.Append(字符串表.读取(-(-1898077380) ^ 1898111610));
                // The number of cells per row is taken from the first row, so every row must have
                // at least that many entries.
                for (int j = 0; j < 行数据[0].Length; j++)
                {
                    // A cell holding "<img" is written as raw markup so the image renders. Every
                    // other cell, null included, goes through Html编码.
                    if (array2[j] != null && array2[j].Contains("<img"))
                    {
                        stringBuilder.Append(字符串表.读取(-226477188 << 6 ^ -1609670172) + array2[j] + 字符串表.读取(491565248 ^ 491523410));
                    }
                    else
                    {
                        stringBuilder.Append(字符串表.读取(~-967980411 ^ 968002462) + 文本工具.Html编码(array2[j]) + 字符串表.读取(1307431465 ^ 1307406267));
                    }
                }
                stringBuilder.Append(字符串表.读取(1345605820 >> 5 ^ 42015827));
            }
            // Index 0 holds the total label, and the loop counts the non-empty values after it.
            // With 5 columns and {label, "", "", "12", "30"}, num is 2. The label cell is then
            // given 5 − 2 = 3, followed by the cells "12" and "30". If there are at least as many
            // non-empty values as columns, the whole total row is skipped.
            if (合计行 != null)
            {
                int num = 0;
                for (int k = 1; k < 合计行.Length; k++)
                {
                    if (合计行[k] != "")
                    {
                        num++;
                    }
                }
                if (count - num > 0)
                {
                    stringBuilder.Append(字符串表.读取(~-200805825 ^ 200848312) + (count - num).ToString() + 字符串表.读取(-2058712238 ^ -2059147650) + 打印格式化.打印格式化基类.格式化字体文本(array[3], 文本工具.Html编码(合计行[0])) + 字符串表.读取(-415259143 ^ -415295381));
                    // Empty entries are dropped rather than written as blank cells; the number
                    // given to the label cell is what makes up for them.
                    for (int l = 1; l < 合计行.Length; l++)
                    {
                        if (合计行[l] != "")
                        {
                            stringBuilder.Append(字符串表.读取(1168003964 ^ 1167633116) + 打印格式化.打印格式化基类.格式化字体文本(array[3], 文本工具.Html编码(合计行[l])) + 字符串表.读取(-(-1898077380) ^ 1898111318));
                        }
                    }
                    stringBuilder.Append(字符串表.读取(312821437 ^ 312866923));
                }
            }
            stringBuilder.Append(字符串表.读取(-(-1852959844) ^ 1852920468));
            // The chart is only added when there is data, because 生成图表 reads the last entry of the
            // list.
            if (图表数据.Count > 0)
            {
                stringBuilder.Append(生成图表(列名, 图表数据, 图表类型, 统计方式, 是否A4));
            }
            // Settings are re-read before the contact line, the same as in 生成图表页. The block below
            // repeats that method's phone and address handling.
            displayInfo.Read();
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string text2 = "";
                if (displayInfo.Tel == 3)
                {
                    text2 = text2 + 打印格式化.打印格式化基类.格式化字体文本(array[1], 文本工具.Html编码(displayInfo.TelText)) + 字符串表.读取(875061464 ^ 875093248);
                }
                if (displayInfo.Address == 3)
                {
                    text2 = text2 + 打印格式化.打印格式化基类.格式化字体文本(array[2], displayInfo.AddressText) + 字符串表.读取(-1702711823 - -1384621116 ^ -318050315);
                }
                stringBuilder.Append(字符串表.读取(-1435525781 ^ -1435557265));
                stringBuilder.Append(字符串表.读取(483668412 ^ 483692246) + text2 + 字符串表.读取(1168003964 ^ 1168043758));
                stringBuilder.Append(字符串表.读取(unchecked(1283519245 - -1186934943) ^ -1824481702));
            }
            stringBuilder.Append(打印格式化.打印格式化基类.生成页脚(行高));
            stringBuilder.Append(字符串表.读取(1330167568 >> 3 ^ 166297972));
            return stringBuilder.ToString();
        }


        /// <summary>
        /// Builds the chart markup. The titles come from 列名[1] and 列名[2], so at least three column
        /// names are needed. 统计方式 picks the label for each entry: 1 gives dates, 2 months, 3
        /// seasons, 4 years and 5 free text. Any other value leaves only the opening fragment with
        /// no data points.
        /// </summary>
        private static string 生成图表(List<string> 列名, List<ChartData> 图表数据, ChartModel 图表类型, int 统计方式, bool 是否A4)
        {
            string text = 字符串表.读取(-1681968941 ^ -1682547303) + 列名[1] + 字符串表.读取(-954350404 ^ -954947096) + 列名[2] + 字符串表.读取(-551650198 << 6 ^ -946440224);
            if (统计方式 == 1)
            {
                // The loop stops before the last entry, which is appended afterwards with a
                // different closing fragment. With three entries, indexes 0 and 1 go through the
                // loop and index 2 goes through the line after it. The same split is used in every
                // branch below.
                for (int i = 0; i < 图表数据.Count - 1; i++)
                {
                    text = text + 字符串表.读取(176979950 >> 5 ^ 6098579) + 文本工具.Html编码(文本工具.日期转文本(图表数据[i].date)) + 字符串表.读取(-(-2057710072) ^ 2058306700) + 图表数据[i].amount.ToString() + 字符串表.读取(1198137904 ^ 1197690700);
                }
                text = text + 字符串表.读取(~1494061677 ^ -1493499650) + 文本工具.Html编码(文本工具.日期转文本(图表数据[图表数据.Count - 1].date)) + 字符串表.读取(-1416365556 ^ -1415932040) + 图表数据[图表数据.Count - 1].amount.ToString() + 字符串表.读取(~-967980411 ^ 968579324);
            }
            else if (统计方式 == 2)
            {
                // When DateLanguage is 1, 英文月份 is used for the labels. Any other value uses 中文月份.
                // Seasons choose between 英文季度 and 中文季度 the same way.
                if (Utils.DisplayData.DateLanguage == 1)
                {
                    for (int i = 0; i < 图表数据.Count - 1; i++)
                    {
                        text = text + 字符串表.读取(-1895174612 >> 5 ^ -59694563) + 文本工具.Html编码(文本工具.英文月份(图表数据[i].month)) + 字符串表.读取(1745344209 ^ 1745796005) + 图表数据[i].amount.ToString() + 字符串表.读取(2012715298 ^ 2013197406);
                    }
                    text = text + 字符串表.读取(1345605820 >> 5 ^ 42520553) + 文本工具.Html编码(文本工具.英文月份(图表数据[图表数据.Count - 1].month)) + 字符串表.读取(1307431465 ^ 1306836829) + 图表数据[图表数据.Count - 1].amount.ToString() + 字符串表.读取(1927249465 ^ 1926632383);
                }
                else
                {
                    for (int i = 0; i < 图表数据.Count - 1; i++)
                    {
                        text = text + 字符串表.读取(1475742669 ^ 1476355745) + 文本工具.Html编码(文本工具.中文月份(图表数据[i].month)) + 字符串表.读取(-1681968941 ^ -1682547289) + 图表数据[i].amount.ToString() + 字符串表.读取(-1894780959 + 349886058 ^ -1545360585);
                    }
                    text = text + 字符串表.读取(-1877390468 ^ -1877989872) + 文本工具.Html编码(文本工具.中文月份(图表数据[图表数据.Count - 1].month)) + 字符串表.读取(~-1544833299 ^ 1545413734) + 图表数据[图表数据.Count - 1].amount.ToString() + 字符串表.读取(247937210 ^ 248403260);
                }
            }
            else if (统计方式 == 3)
            {
                if (Utils.DisplayData.DateLanguage == 1)
                {
                    for (int i = 0; i < 图表数据.Count - 1; i++)
                    {
                        text = text + 字符串表.读取(1988955134 + -1281636557 ^ 706854493) + 文本工具.Html编码(文本工具.英文季度(图表数据[i].season)) + 字符串表.读取(-1967434004 ^ -1968030824) + 图表数据[i].amount.ToString() + 字符串表.读取(1988955134 + -1281636557 ^ 706854477);
                    }
                    text = text + 字符串表.读取(-(2065779766) ^ -2066227546) + 文本工具.Html编码(文本工具.英文季度(图表数据[图表数据.Count - 1].season)) + 字符串表.读取(144235526 ^ 143765874) + 图表数据[图表数据.Count - 1].amount.ToString() + 字符串表.读取(1168003964 ^ 1167539962);
                }
                else
                {
                    for (int i = 0; i < 图表数据.Count - 1; i++)
                    {
                        text = text + 字符串表.读取(1088587136 ^ 1089202412) + 文本工具.Html编码(文本工具.中文季度(图表数据[i].season)) + 字符串表.读取(1448029553 ^ 1447444485) + 图表数据[i].amount.ToString() + 字符串表.读取(-(807976326) ^ -807522554);
                    }
                    text = text + 字符串表.读取(541223761 ^ 541787709) + 文本工具.Html编码(文本工具.中文季度(图表数据[图表数据.Count - 1].season)) + 字符串表.读取(-964567666 ^ -964120326) + 图表数据[图表数据.Count - 1].amount.ToString() + 字符串表.读取(1088587136 ^ 1089202182);
                }
            }
            else if (统计方式 == 4)
            {
                // The year is converted to text and HTML-encoded. The amounts throughout use plain
                // ToString() with no formatting.
                for (int i = 0; i < 图表数据.Count - 1; i++)
                {
                    text = text + 字符串表.读取(-1548764280 ^ -1549347100) + 文本工具.Html编码(图表数据[i].year.ToString()) + 字符串表.读取(2141036344 ^ 2140467788) + 图表数据[i].amount.ToString() + 字符串表.读取(1345605820 >> 5 ^ 42520569);
                }
                text = text + 字符串表.读取(187141105 ^ 619649569 ^ 801242300) + 文本工具.Html编码(图表数据[图表数据.Count - 1].year.ToString()) + 字符串表.读取(1448029553 ^ 1447444485) + 图表数据[图表数据.Count - 1].amount.ToString() + 字符串表.读取(unchecked(1283519245 - -1186934943) ^ -1823912406);
            }
            else if (统计方式 == 5)
            {
                for (int i = 0; i < 图表数据.Count - 1; i++)
                {
                    text = text + 字符串表.读取(-1884560593 ^ -1885172157) + 文本工具.Html编码(图表数据[i].text) + 字符串表.读取(-(1312398776) ^ -1311830212) + 图表数据[i].amount.ToString() + 字符串表.读取(1185986605 + -1007712080 ^ 178859425);
                }
                text = text + 字符串表.读取(unchecked(1279388893 + 1142834247) ^ -1872143288) + 文本工具.Html编码(图表数据[图表数据.Count - 1].text) + 字符串表.读取(-(1312398776) ^ -1311830212) + 图表数据[图表数据.Count - 1].amount.ToString() + 字符串表.读取(-(-1517244830) ^ 1516649496);

            }
            string arg = 字符串表.读取(-(2065779766) ^ -2066227644);
            string text2 = "";
            // Pie3D adds an extra fragment to the options, and the model is then switched to Pie.
            // The name written at the end is therefore "Pie".
            if (图表类型 == ChartModel.Pie3D)
            {
                text2 = 字符串表.读取(-1812476915 ^ -1812029035);
                图表类型 = ChartModel.Pie;
            }
            // The chart font follows the page size in the same way as 生成表头: Fonts[4] for A4 and
            // Fonts[9] otherwise. Its size and name go into one spec, which text4 repeats four
            // times.
            string str = 字符串表.读取(1290231178 ^ 1290678334) + Utils.DisplayData.Fonts[4].Size.ToString() + 字符串表.读取(~-1070040343 ^ 1070524632) + Utils.DisplayData.Fonts[4].Name + 字符串表.读取(993018747 >> 4 ^ 62548443);
            if (!是否A4)
            {
                str = 字符串表.读取(811457094 >> 6 ^ 13114077) + Utils.DisplayData.Fonts[9].Size.ToString() + 字符串表.读取(2012715298 ^ 2013197548) + Utils.DisplayData.Fonts[9].Name + 字符串表.读取(~-1384077923 ^ 1383479182);
            }
            string text4 = string.Concat(new string[]
            {
                字符串表.读取(-551650198 << 6 ^ -946440332),
                text2,
                字符串表.读取(-(-1898077380) ^ 1898656476),
                str,
                字符串表.读取(1198137904 ^ 1197689978),
                str,
                字符串表.读取(-877601422 ^ -877022220),
                str,
                字符串表.读取(-(-1517244830) ^ 1516650328),
                str,
                字符串表.读取(~1037563468 ^ -1037998409)
            });
            // The chart is assembled in this order: a fixed fragment, the options, the data points
            // collected in text, and finally the chart model name taken from
            // ChartModel.ToString().
            return 字符串表.读取(~-967980411 ^ 968579682) + arg + 字符串表.读取(-846120889 >> 5 ^ -26876234) + text4 + 字符串表.读取(unchecked(-1239677399 + -1004297193) ^ 2050409952) + text + 字符串表.读取(~-1384077923 ^ 1383475868) + 图表类型.ToString() + 字符串表.读取(1861977500 ^ 1861416140);
        }

    }
}
