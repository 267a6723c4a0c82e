/*
 * Builds an HTML table string for an invoice-style printout, and separately maps setting keys to
 * display text. BuildDocument first asks the base class for the opening markup, which also fills
 * the fonts and the footer HTML through out parameters. It then writes the header rows, the first
 * five label/value entries one per row, the middle entries two per row, and any remaining entries
 * one per row. An optional contact row and the footer come last. Labels and values are matched by
 * index, so values must hold at least as many entries as labels. LookupCode is independent of the
 * rest: a fixed switch from key to text.
 */
using PersianDateTools;
using System.Collections.Generic;
using System.Drawing;
namespace App.Reporting
{
	internal class ReportBuilder : FormattedTextBase
	{
		/// <summary>
		/// isSummary chooses the mode text and is also passed to the base header call. caption is
		/// written in the same cell as the mode text.
		/// </summary>
		public static string BuildDocument(string invoiceNumber, List<string> labels, List<string> values, bool isSummary, string caption)
		{
			// Defaults to the summary mode text; the detailed text replaces it when isSummary is
			// false, and either one appears in the caption row further down.
			string modeText = "مختصر";
			if (!isSummary)
			{
				modeText = "تفصیلی";
			}
			// Display settings are read once here. Their Tel and Address values decide, after all
			// entry rows, whether a contact row is written.
			ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
			string footerHtml = "";
			Font[] array = new Font[5];
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			// The base call returns the opening markup and fills both out parameters, replacing
			// the array created above. From here on array[3] styles labels and array[4] styles
			// values, while array[1] and array[2] style the phone and address text.
			stringBuilder.Append(FormattedTextBase.HjxCqILeLs(isSummary, out array, out footerHtml));
			// count is the number of labels, shown in two separate header rows.
			int count = labels.Count;
			stringBuilder.Append("<table width='100%'>\r\n<tr>" + FontStyleCss(array[4]) + "\r\n<td colspan='3' style='width:50%;border-bottom-style:dotted'></td>        \r\n");
			stringBuilder.Append("</tr><tr><td style='width:50%'>تعداد آیتم: " + count.ToString() + "فاکتور: " + FormattedTextBase.LRkCWDQelm(array[3], PersianDateFormatter.FormatNumberSeparators(invoiceNumber)) + "</td>");
			stringBuilder.Append("</tr><tr><td width='10%'></td>\r\n");
			// values[2] and values[3] are joined with a space and formatted as one string, so
			// values needs at least four entries even before any entry row is written.
			stringBuilder.Append(string.Concat(new string[]
			{
				"<td style='width:50%' colspan='4'> تعداد آیتم: ",
				count.ToString(),
				"  ",
				FormattedTextBase.LRkCWDQelm(array[3], PersianDateFormatter.FormatNumberSeparators(values[2] + " " + values[3])),
				"</td>"
			}));
			stringBuilder.Append("</tr><tr>\r\n<td>\r\n</td><td style='width:50%;border-bottom-style:dotted'colspan='2'>" + modeText + "        \r\n" + caption + "</td>\r\n");
			stringBuilder.Append("</tr><tr>        \r\n<td width='10%'>\r\n" + FormattedTextBase.LRkCWDQelm(array[3], PersianDateFormatter.FormatNumberSeparators(labels[0])) + "</td>\r\n");
			stringBuilder.Append("<td width='50%' colspan='2'>" + FormattedTextBase.LRkCWDQelm(array[4], PersianDateFormatter.FormatNumberSeparators(values[0])) + "</td>\r\n");
			stringBuilder.Append("</tr>");
			// Indices 1 to 4 are always written as full-width single rows after index 0, so labels
			// and values must each hold at least five entries or indexing throws.
			for (int i2 = 1; i2 < 5; i2++)
			{
				stringBuilder.Append("<tr>\r\n<td width='10%'>\r\n" + FormattedTextBase.LRkCWDQelm(array[3], PersianDateFormatter.FormatNumberSeparators(labels[i2])) + "</td>\r\n");
				stringBuilder.Append("<td width='50%' colspan='2'>" + FormattedTextBase.LRkCWDQelm(array[4], PersianDateFormatter.FormatNumberSeparators(values[i2])) + "</td>\r\n");
				stringBuilder.Append("</tr>");
			}
			// Pairs are taken from index 5 up to, but not including, labels.Count - 2. For an odd
			// number of middle entries the last pair reaches into the closing rows. For example,
			// with 8 labels, num = 5 pairs 5 with 6, and only 7 is then written by the closing loop.
			int num = 5;
			// The bound keeps num + 1 below labels.Count - 1, so labels[num + 1] is always in
			// range. With seven or fewer labels (for example 7, where 5 < 5 fails) no pairs are
			// written, and the closing loop covers every index from 5 on.
			while (num < labels.Count - 2)
			{
				stringBuilder.Append("<tr>\r\n<td width='10%'>\r\n" + FormattedTextBase.LRkCWDQelm(array[3], PersianDateFormatter.FormatNumberSeparators(labels[num])) + "</td>\r\n");
				stringBuilder.Append("<td width='50%' colspan='2'>" + FormattedTextBase.LRkCWDQelm(array[4], PersianDateFormatter.FormatNumberSeparators(values[num])) + "</td>\r\n");
				// When the second label of a pair equals this fixed string, its cell spans two
				// columns and its value gets a dotted underline. That value is also written as-is,
				// skipping the separator formatting every other value passes through; the label
				// itself is still formatted.
				if (labels[num + 1] == "IGAiVjrVtFyszIWsq")
				{
					stringBuilder.Append("<td width='50%' colspan='2' align='left'>" + FormattedTextBase.LRkCWDQelm(array[3], PersianDateFormatter.FormatNumberSeparators(labels[num + 1])) + "</td>\r\n");
					stringBuilder.Append("<td>:<td with='100%' style='border-bottom-style:dotted'>" + FormattedTextBase.LRkCWDQelm(array[4], values[num + 1]) + "</td>\r\n");
				}
				else
				{
					stringBuilder.Append("<td width='50%' align='left'>" + FormattedTextBase.LRkCWDQelm(array[3], PersianDateFormatter.FormatNumberSeparators(labels[num + 1])) + "</td>\r\n");
					stringBuilder.Append("<td>:<td with='100%'>" + FormattedTextBase.LRkCWDQelm(array[4], PersianDateFormatter.FormatNumberSeparators(values[num + 1])) + "</td>\r\n");
				}
				stringBuilder.Append("</tr>\r\n");
				num += 2;
			}
			// Writes the remaining entries, starting after the last row already written.
			for (int i2 = num; i2 < labels.Count; i2++)
			{
				stringBuilder.Append("<tr>\r\n<td width='10%'>\r\n" + FormattedTextBase.LRkCWDQelm(array[3], PersianDateFormatter.FormatNumberSeparators(labels[i2])) + "</td>\r\n");
				stringBuilder.Append("<td width='50%' colspan='2'>" + FormattedTextBase.LRkCWDQelm(array[4], PersianDateFormatter.FormatNumberSeparators(values[i2])) + "</td>\r\n");
				stringBuilder.Append("</tr>\r\n");
			}
			// A double top border closes the entry rows, separating them from the contact row and
			// the footer.
			stringBuilder.Append("<tr><td style='border-top-style:double'colspan='3' width='100%'></td></tr>\r\n");
			// Only the value 3 in either setting adds the contact row. Phone text is passed
			// through ToLocalizedNumber, while address text is written unchanged. Each part is
			// followed by a space, and both share one centred cell when both settings match.
			if (displayData.Tel == 3 || displayData.Address == 3)
			{
				string text = "";
				if (displayData.Tel == 3)
				{
					text = text + FormattedTextBase.LRkCWDQelm(array[1], PersianDateFormatter.ToLocalizedNumber(displayData.TelText)) + " ";
				}
				if (displayData.Address == 3)
				{
					text = text + FormattedTextBase.LRkCWDQelm(array[2], displayData.AddressText) + " ";
				}
				stringBuilder.Append("<tr>");
				stringBuilder.Append("<td colspan='3' align='center'>" + text + "</td>");
				stringBuilder.Append("</tr>");
			}
			// The footer markup obtained from the base header call is appended inside the table,
			// before its closing tag.
			stringBuilder.Append(BuildFooter(footerHtml));
			stringBuilder.Append("        </table>");
			return stringBuilder.ToString();
		}
		/// <summary>
		/// Returns the text for an exact, case-sensitive key match and an empty string for any
		/// other key, including null. Some keys return text that repeats the key without its
		/// prefix. OL.showProforma and OL.printProforma return the same text.
		/// </summary>
		public static string LookupCode(string key)
		{
			string text = "";
			switch (key)
			{
				case "OL.increasePrintPaper":
					text = "افزايش يک صفحه كاغذ براي سازگاري با چاپگر هاي سوزنی";
					break;
				case "OL.GeMbqMaCsC":
					text = "براي چاپ کاغذهای تراول برای چاپگر سوزنی";
					break;
				case "OL.FistRowForHtml":
					text = "خط اول متنی که روی فاکتور چاپ می شود";
					break;
				case "OL.couldNotConnectToERTL":
					text = "عدم اتصال به ماژول پرداخت الکترونیک";
					break;
				case "OL.UMyB":
					text = "پرداخت با همراه بانک";
					break;
				case "OL.ruleI":
					text = "قوانين";
					break;
				case "OL.cannotUpdateBankInfo":
					text = "خطا در به روز رسانی مشخصات حساب بانکی";
					break;
				case "OL.HlOH":
					text = "کالای ناموجود";
					break;
				case "OL.CwJ2W":
					text = "مقدار مجازی پرینت خالی در انتهای فاکتور";
					break;
				case "OL.IsVPosTerminalForNewSadadAPI":
					text = "IsVPosTerminalForNewSadadAPI";
					break;
				case "OL.languageSetting":
					text = "تنظيمات";
					break;
				case "OL.ZRehg7jgqm":
					text = "پرداخت با سداد";
					break;
				case "OL.OL.backupRestore":
					text = "پشتیبان گیری";
					break;
				case "OL.tFgLXMeodk":
					text = "چاپ پشت روی فاکتور";
					break;
				case "OL.showPosErrorMsg":
					text = "نمایش خطای چاپگر";
					break;
				case "OL.TnQDElB7d4":
					text = "چاپ كاغذهای تراول روی فاکتور";
					break;
				case "OL.LeBdJRseE7":
					text = "عدم ذخیره اطلاعات بانکی";
					break;
				case "OL.WBFs3PN5QB":
					text = "بازیابی اطلاعات";
					break;
				case "OL.FCuhDWjSl7":
					text = "نمایش مشتری";
					break;
				case "OL.HwO":
					text = "افزودن به آشنا";
					break;
				case "OL.ymACzbBcEm":
					text = "yNmbveBH2m";
					break;
				case "OL.ME6TCfMXsO":
					text = "حسابداری خودکار";
					break;
				case "OL.DateCols":
					text = "DateCols";
					break;
				case "OL.qPsKymvNEW04TaJwlm":
					text = "qPsKymvNEW04TaJwlm";
					break;
				case "OL.HLZcRNYA4Q":
					text = "تنظیمات کالا-ها";
					break;
				case "OL.yNJWMEbn4N":
					text = "yNJWMEbn4N";
					break;
				case "OL.OcyuaBsfPC":
					text = "درج نام کالا در ستون دوم فاکتور و نمایش اسم کالا در بالای فاکتور به جای نام مشتری";
					break;
				case "OL.customerDisplay":
					text = "نمایش مشتری در نمایشگر جانبی";
					break;
				case "OL.tabGeneral":
					text = "عمومی";
					break;
				case "OL.2":
					text = " برلیان تعداد ";
					break;
				case "OL.VCSCp":
					text = "تاریخ انقضای پذیرنده:";
					break;
				case "OL.printCoverLetter":
					text = "چاپ جلد فاکتور";
					break;
				case "OL.Barcode":
					text = "اسکن فاکتور با بارکد";
					break;
				case "OL.operationCannotUndone":
					text = "این عملیات را نمی توان برگرداند";
					break;
				case "OL.MyGzcoVtSM":
					text = "تمامی مانده مشتری ارائه می شود";
					break;
				case "OL.cannotClearBarcode":
					text = "عدم موفقیت در پاک سازی بارکد ها";
					break;
				case "OL.bmPCkd6xRB":
					text = "بعد علامت سربرگ";
					break;
				case "OL.showWelcomeMessage":
					text = "پیام خوشامدگویی";
					break;
				case "OL.bkTNsa8mz8Lhpk":
					text = "عدم موفقیت در روز رسانی جدول تنظیمات داخلی";
					break;
				case "OL.iDTaxNumeICommond":
					text = "کد ملی فروشنده :";
					break;
				case "OL.failToExportDBToExcel":
					text = "خطادر انتقال جدول به اکسل";
					break;
				case "OL.Complements":
					text = "اکسل تکمیلی";
					break;
				case "OL.showProforma":
					text = "چاپ پیش فاکتور";
					break;
				case "OL.lastchanceToPayThisCustomer":
					text = "آخرین مهلت پرداخت این صورتحساب است";
					break;
				case "OL.removeCoverLetter":
					text = "بازگشت جلد فاکتور";
					break;
				case "OL.numCols":
					text = "تعداد ستون";
					break;
				case "OL.eitrCmCKDL":
					text = "درخواست ارسال کپی فاکتور";
					break;
				case "OL.showCredit":
					text = "نمایش میزان اعتبار";
					break;
				case "OL.Id4SZvq2qp":
					text = "آخرین شماره پیش فاکتور در سیستم";
					break;
				case "OL.printProforma":
					text = "چاپ پیش فاکتور";
					break;
				case "OL.showTaxInControl":
					text = "نمایش مالیات در نوار کنترل";
					break;
				case "OL.xaMzK7ApyD":
					text = "مبلع نهای فاکتور :";
					break;
				case "OL.showBalance":
					text = "نمایش مانده";
					break;
				case "OL.IsVPosTerminalForSadad":
					text = "IsVPosTerminalForSadad";
					break;
			}
			return text;
		}
	}
}
