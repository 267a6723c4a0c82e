/*
 * Builds a receipt as one string of brace tags such as {enter}, {left:...}, {right:...}, {power:2}
 * and {/cutter}, section by section: width and font, customer line, label/value pairs, the column
 * header row, one row per item, an optional totals row, summary lines, debtor and description
 * blocks, signatures, contact line, print time and footer. Column labels come from list1, item
 * cells from list2, and labels and values from list3 and list4 at matching indices; s is inserted
 * as given after the summary lines. Fields of the shared DisplayData settings decide which parts
 * appear, and most switches mean shown when equal to 2. FactorRoll picks one of three layouts (2,
 * 3 or 4) for the extra part that shares the amount or start-time cell. The span counts num and
 * num2 are worked out from the hidden columns before the rows they size are written, and the small
 * classes at the end forward to the base print builder, product settings and text helper.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System;

namespace ReceiptPrinters
{
	internal partial class SmallReceiptPrinter : ReceiptFormatterBase
	{
		/// <summary>
		/// Returns the finished tag string and sends nothing to a printer. list4 is read at indices
		/// 2, 4, 5 and 6 and list3 at indices 2 and 6 in every case, so each needs at least seven
		/// entries. Other indices up to 15, and 16 and 17 of the debtor block, are read only when
		/// their settings are on, and a list too short for them throws ArgumentOutOfRangeException.
		/// </summary>
		public static string BuildReceipt(string printName, List<string> list1, List<string[]> list2, List<string> list3, List<string> list4, string s)
		{
			// The settings are captured once here, but every FactorRoll test below reads
			// ValdaLor.Code.Utils.DisplayData directly instead of this local.
			ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
			// int.Parse throws FormatException when FishWidth is not a whole number. Subtracting 6
			// turns a FishWidth of "80" into a width of 74. That value goes into the width tag and
			// also scales the digital signature size near the end.
			int width = int.Parse(displayData.FishWidth);
			width -= 6;
			string printDateText = "";
			// This array is replaced by BuildHeader's out argument. Indexes 1 to 4 are read later:
			// 1 for the phone text, 2 for the address, 3 for labels and totals, and 4 for item
			// cells and the base font spec.
			Font[] array = new Font[5];
			StringBuilder stringBuilder = new StringBuilder();
			// BuildHeader must run before anything else, because it fills the fonts array and
			// printDateText that later sections read.
			stringBuilder.Append(BuildHeader(out array, out printDateText));
			// The width and base font from fonts[4] are set before any content. The {/cutter} tag
			// follows at once, and the closing sequence at the end repeats it.
			stringBuilder.Append("{width:" + width.ToString() + ",字体:" + FontSpec(array[4], width) + "}");
			stringBuilder.Append("{/cutter}");
			// The customer name is always printed, whatever the settings.
			stringBuilder.Append("{left}客户：" + FormatText(array[3], PrintTextHelper.Normalize(printName)) + "\n");
			stringBuilder.Append("{/enter}");
			stringBuilder.Append("{enter}");
			// The number and date pairs use indices 0 and 1 of list3 and list4 and appear only
			// when their settings are 2. The pair at index 2 below is printed in every case.
			if (displayData.FactorNumber == 2)
			{
				stringBuilder.Append("{enter}");
				stringBuilder.Append("{margin:4,3}" + FormatText(array[3], PrintTextHelper.Normalize(list3[0])) + PrintTextHelper.Normalize(list4[0]) + "}");
				stringBuilder.Append("{/enter}");
			}
			if (displayData.FactorDate == 2)
			{
				stringBuilder.Append("{enter}");
				stringBuilder.Append("{margin:4,3}" + FormatText(array[3], PrintTextHelper.Normalize(list3[1])) + PrintTextHelper.Normalize(list4[1]) + "}");
				stringBuilder.Append("{/enter}");
			}
			stringBuilder.Append("{/enter}");
			stringBuilder.Append("{enter}");
			stringBuilder.Append("{margin:4,3}" + FormatText(array[3], PrintTextHelper.Normalize(list3[2])) + PrintTextHelper.Normalize(list4[2]) + "}");
			stringBuilder.Append("{/enter}");
			// num starts at 1 and gains 1 for each column the settings hide; it becomes the first
			// number in every price cell tag. Example: FactorRow and FactorProductCode are 2 while
			// FactorCount and FactorUnit are 1, so num is 3 before the FactorRoll adjustments.
			int num = 1;
			if (displayData.FactorRow != 2)
			{
				num++;
			}
			if (displayData.FactorProductCode != 2)
			{
				num++;
			}
			if (displayData.FactorCount != 2)
			{
				num++;
			}
			if (displayData.FactorUnit != 2)
			{
				num++;
			}
			// Under FactorRoll 2 the amount column counts as hidden only when the amount is off
			// and the start-time part is absent too, because either one can fill that cell. The
			// start-time part is present exactly when FactorStartTime is 2 and list4[11] or
			// list4[14] is non-blank, which is the negation of the test two lines down. The
			// end-time column counts as hidden when FactorEndTime is not 2 or list4[11] is blank.
			if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
			{
				if (displayData.FactorAmountFi != 2)
				{
					if (displayData.FactorStartTime != 2 || (PrintTextHelper.IsBlank(list4[11]) && PrintTextHelper.IsBlank(list4[14])))
					{
						num++;
					}
				}
				if (displayData.FactorEndTime != 2 || PrintTextHelper.IsBlank(list4[11]))
				{
					num++;
				}
			}
			else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
			{
				// Under FactorRoll 3 the amount cell shares its space with the discount part,
				// which is present when DiscountUnit is 2 and list4[11] is non-blank. The
				// start-time column counts as hidden only when both its start-time part and its
				// discount part are absent.
				if (displayData.FactorAmountFi != 2)
				{
					if (displayData.DiscountUnit != 2 || PrintTextHelper.IsBlank(list4[11]))
					{
						num++;
					}
				}
				if ((displayData.FactorStartTime != 2 || (PrintTextHelper.IsBlank(list4[11]) && PrintTextHelper.IsBlank(list4[14]))) && (displayData.DiscountUnit != 2 || PrintTextHelper.IsBlank(list4[11])))
				{
					num++;
				}
			}
			else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4)
			{
				// FactorRoll 4 follows the same rules as 3, with ShopPrice in place of
				// DiscountUnit. Any FactorRoll other than 2, 3 or 4 adds nothing to num.
				if (displayData.FactorAmountFi != 2)
				{
					if (displayData.ShopPrice != 2 || PrintTextHelper.IsBlank(list4[11]))
					{
						num++;
					}
				}
				if ((displayData.FactorStartTime != 2 || (PrintTextHelper.IsBlank(list4[11]) && PrintTextHelper.IsBlank(list4[14]))) && (displayData.ShopPrice != 2 || PrintTextHelper.IsBlank(list4[11])))
				{
					num++;
				}
			}
			stringBuilder.Append("{enter}");
			// Header cells are written in list1 order. A recognised label writes a cell only when
			// its settings show it, and a label not matched by any branch writes nothing.
			foreach (string text in list1)
			{
				if (text == "商品")
				{
					if (displayData.FactorRow == 2)
					{
						stringBuilder.Append("{left:" + FormatText(array[3], PrintTextHelper.Normalize(text)) + "}");
					}
				}
				else if (text == "编码")
				{
					if (displayData.FactorProductCode == 2)
					{
						stringBuilder.Append("{left:" + FormatText(array[3], PrintTextHelper.Normalize(text)) + "}");
					}
				}
				else if (text == "单价" || text == "价格" || text == "售价")
				{
					// Price labels are written under every setting, in the form
					// {right:num:0,label}. The item rows use ":0|" at the same spot.
					stringBuilder.Append(string.Concat(new string[]
					{
						"{right:",
						num.ToString(),
						":0,",
						FormatText(array[3], PrintTextHelper.Normalize(text)),
						"}"
					}));
				}
				else if (text == "数量")
				{
					if (displayData.FactorCount == 2)
					{
						stringBuilder.Append("{right:" + FormatText(array[3], PrintTextHelper.Normalize(text)) + "}");
					}
				}
				else if (text == "单位")
				{
					if (displayData.FactorUnit == 2)
					{
						stringBuilder.Append("{right:" + FormatText(array[3], PrintTextHelper.Normalize(text)) + "}");
					}
				}
				else if (text == "金额")
				{
					// The amount header cell joins up to two labels with "|": the amount label
					// when FactorAmountFi is 2, and, under FactorRoll 2, the fixed start-time
					// label when the start-time part is present. The "|" is written only when both
					// parts are, and the whole cell is skipped when neither is.
					if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
					{
						if (displayData.FactorAmountFi == 2 || (displayData.FactorStartTime == 2 && (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))))
						{
							stringBuilder.Append("{right:");
							if (displayData.FactorAmountFi == 2)
							{
								stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(text)));
							}
							if (displayData.FactorAmountFi == 2 && displayData.FactorStartTime == 2)
							{
								if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
								{
									stringBuilder.Append("|");
								}
							}
							if (displayData.FactorStartTime == 2)
							{
								if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
								{
									stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize("开始工时")));
								}
							}
							stringBuilder.Append("}");
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
					{
						// FactorRoll 3 uses the same cell layout, with the fixed discount label as
						// the second part.
						if (displayData.FactorAmountFi == 2 || (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11])))
						{
							stringBuilder.Append("{right:");
							if (displayData.FactorAmountFi == 2)
							{
								stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(text)));
							}
							if (displayData.FactorAmountFi == 2 && displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11]))
							{
								stringBuilder.Append("|");
							}
							if (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11]))
							{
								stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize("折扣")));
							}
							stringBuilder.Append("}");
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4 && (displayData.FactorAmountFi == 2 || (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))))
					{
						// FactorRoll 4 uses the same cell layout, with the fixed selling-price
						// label as the second part.
						stringBuilder.Append("{right:");
						if (displayData.FactorAmountFi == 2)
						{
							stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(text)));
						}
						if (displayData.FactorAmountFi == 2 && displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))
						{
							stringBuilder.Append("|");
						}
						if (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))
						{
							stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize("售价")));
						}
						stringBuilder.Append("}");
					}
				}
				else if (text == "结束工时" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
				{
					// The end-time header exists only under FactorRoll 2 and needs FactorEndTime 2
					// and a non-blank list4[11]. It puts this label and a second fixed label into
					// one cell.
					if (displayData.FactorEndTime == 2 && !PrintTextHelper.IsBlank(list4[11]))
					{
						stringBuilder.Append("{left:");
						stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(text)));
						stringBuilder.Append("|");
						stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize("结束时间")));
						stringBuilder.Append("{/right}");
					}
				}
				else if (text == "开始工时")
				{
					// Under FactorRoll 2 this label writes nothing, since the start-time label is
					// already part of the amount cell. Under 3 and 4 it forms its own cell, with
					// the discount or selling-price label as the second part and the same "|"
					// rule.
					if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
					{
						if (displayData.FactorStartTime == 2 && (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14])) || (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11])))
						{
							stringBuilder.Append("{right:");
							if (displayData.FactorStartTime == 2)
							{
								if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
								{
									stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(text)));
								}
							}
							if (displayData.FactorStartTime == 2)
							{
								if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
								{
									if (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11]))
									{
										stringBuilder.Append("|");
									}
								}
							}
							if (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11]))
							{
								stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize("折扣")));
							}
							stringBuilder.Append("}");
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4 && ((displayData.FactorStartTime == 2 && (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))) || (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))))
					{
						stringBuilder.Append("{right:");
						if (displayData.FactorStartTime == 2)
						{
							if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
							{
								stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(text)));
							}
						}
						if (displayData.FactorStartTime == 2)
						{
							if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
							{
								if (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))
								{
									stringBuilder.Append("|");
								}
							}
						}
						if (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))
						{
							stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize("售价")));
						}
						stringBuilder.Append("}");
					}
				}
				else if (text == "服务员")
				{
					// The waiter cell is written in every case. When FactorServiceFi is 2 and
					// list4[14] is non-blank, the TaxText setting goes in front of it with a "|"
					// separator.
					stringBuilder.Append("{right:");
					if (displayData.FactorServiceFi == 2 && !PrintTextHelper.IsBlank(list4[14]))
					{
						stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(ValdaLor.Code.Utils.DisplayData.TaxText)));
						stringBuilder.Append("|");
					}
					stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(text)));
					stringBuilder.Append("}");
				}
			}
			stringBuilder.Append("{/enter}");
			// One tagged row is written per entry of list2, in list order; an empty list2 leaves
			// only the header row.
			for (int i = 0; i < list2.Count; i++)
			{
				stringBuilder.Append("{enter}");
				// The column count comes from list2[0] for every row. Each row must therefore be
				// at least that long, and list1 must hold at least that many labels, or indexing
				// throws.
				for (int j = 0; j < list2[0].Length; j++)
				{
					// Item cells are formatted with fonts[4], while the header used fonts[3].
					// Otherwise each branch shows or hides its column under the same settings as
					// the header.
					if (list1[j] == "商品")
					{
						if (displayData.FactorRow == 2)
						{
							stringBuilder.Append("{right:" + FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])) + "}");
						}
					}
					else if (list1[j] == "编码")
					{
						if (displayData.FactorProductCode == 2)
						{
							stringBuilder.Append("{right:" + FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])) + "}");
						}
					}
					else if (list1[j] == "单价" || list1[j] == "价格" || list1[j] == "售价")
					{
						// Price cells use the same num span as their header cell.
						stringBuilder.Append(string.Concat(new string[]
						{
							"{right:",
							num.ToString(),
							":0|",
							FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])),
							"}"
						}));
					}
					else if (list1[j] == "数量")
					{
						if (displayData.FactorCount == 2)
						{
							stringBuilder.Append("{right:" + FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])) + "}");
						}
					}
					else if (list1[j] == "单位")
					{
						if (displayData.FactorUnit == 2)
						{
							stringBuilder.Append("{right:" + FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])) + "}");
						}
					}
					else if (list1[j] == "金额")
					{
						// The row amount cell follows the header's rules, so header and rows keep
						// the same cells. Its second part is read at a fixed offset from the
						// amount column: j+3 under FactorRoll 2, j+1 under 3 and j+2 under 4.
						// Example: with the amount at index 5 under FactorRoll 2, the start-time
						// value comes from index 8, which must exist in every row.
						if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
						{
							if (displayData.FactorAmountFi == 2 || (displayData.FactorStartTime == 2 && (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))))
							{
								stringBuilder.Append("{right:");
								if (displayData.FactorAmountFi == 2)
								{
									stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])));
								}
								if (displayData.FactorAmountFi == 2 && displayData.FactorStartTime == 2)
								{
									if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
									{
										stringBuilder.Append("|");
									}
								}
								if (displayData.FactorStartTime == 2)
								{
									if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
									{
										stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j + 3])));
									}
								}
								stringBuilder.Append("}");
							}
						}
						else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
						{
							if (displayData.FactorAmountFi == 2 || (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11])))
							{
								stringBuilder.Append("{right:");
								if (displayData.FactorAmountFi == 2)
								{
									stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])));
								}
								if (displayData.FactorAmountFi == 2 && displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11]))
								{
									stringBuilder.Append("|");
								}
								if (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11]))
								{
									stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j + 1])));
								}
								stringBuilder.Append("}");
							}
						}
						else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4 && (displayData.FactorAmountFi == 2 || (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))))
						{
							stringBuilder.Append("{right:");
							if (displayData.FactorAmountFi == 2)
							{
								stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])));
							}
							if (displayData.FactorAmountFi == 2 && displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))
							{
								stringBuilder.Append("|");
							}
							if (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))
							{
								stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j + 2])));
							}
							stringBuilder.Append("}");
						}
					}
					else if (list1[j] == "结束工时" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
					{
						// An end-time cell pairs this column's value with the next column's, j+1,
						// separated by "|".
						if (displayData.FactorEndTime == 2 && !PrintTextHelper.IsBlank(list4[11]))
						{
							stringBuilder.Append("{right:");
							stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])));
							stringBuilder.Append("|");
							stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j + 1])));
							stringBuilder.Append("}");
						}
					}
					else if (list1[j] == "开始工时")
					{
						// A start-time cell takes the start-time value from this column and the
						// discount or selling-price value from j+2. The "|" appears only when both
						// are present, as in the header.
						if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
						{
							if ((displayData.FactorStartTime == 2 && (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))) || (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11])))
							{
								stringBuilder.Append("{right:");
								if (displayData.FactorStartTime == 2)
								{
									if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
									{
										stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])));
									}
								}
								if (displayData.FactorStartTime == 2)
								{
									if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
									{
										if (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11]))
										{
											stringBuilder.Append("|");
										}
									}
								}
								if (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11]))
								{
									stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j + 2])));
								}
								stringBuilder.Append("{/right}");
							}
						}
						else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4 && ((displayData.FactorStartTime == 2 && (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))) || (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))))
						{
							stringBuilder.Append("{right:");
							if (displayData.FactorStartTime == 2)
							{
								if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
								{
									stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])));
								}
							}
							if (displayData.FactorStartTime == 2)
							{
								if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
								{
									if (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))
									{
										stringBuilder.Append("|");
									}
								}
							}
							if (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))
							{
								stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j + 2])));
							}
							stringBuilder.Append("}");
						}
					}
					else if (list1[j] == "服务员")
					{
						// The tax value is read from the column just before the waiter column,
						// j-1. So with FactorServiceFi 2 and list4[14] non-blank, the waiter
						// column cannot be the first one in a row.
						stringBuilder.Append("{right:");
						if (displayData.FactorServiceFi == 2 && !PrintTextHelper.IsBlank(list4[14]))
						{
							stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j - 1])));
							stringBuilder.Append("|");
						}
						stringBuilder.Append(FormatText(array[4], PrintTextHelper.Normalize(list2[i][j])));
						stringBuilder.Append("}");
					}
				}
				stringBuilder.Append("{/enter}");
			}
			// flag decides whether a totals row is written at all. It is set by a non-blank
			// list4[4] or list4[5], a shown duration total, a shown service value, or the extra
			// value of the current FactorRoll. When none of these holds, the row is skipped.
			bool flag = false;
			if (!PrintTextHelper.IsBlank(list4[4]))
			{
				flag = true;
			}
			if (!PrintTextHelper.IsBlank(list4[5]))
			{
				flag = true;
			}
			if (displayData.FactorCount == 2 && displayData.FactorDuration == 2 && !PrintTextHelper.IsBlank(list4[9]))
			{
				flag = true;
			}
			if (displayData.FactorServiceFi == 2 && !PrintTextHelper.IsBlank(list4[14]))
			{
				flag = true;
			}
			if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
			{
				if (displayData.FactorEndTime == 2 && !PrintTextHelper.IsBlank(list4[11]))
				{
					flag = true;
				}
			}
			else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
			{
				if (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11]))
				{
					flag = true;
				}
			}
			else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4 && displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))
			{
				flag = true;
			}
			if (flag)
			{
				// num2 is the span of the totals label and starts at 3. Without a duration total
				// it adds 2 and then 1 for each roll-specific column that is absent. Example:
				// FactorRoll 2 with no duration total and FactorStartTime and FactorEndTime both
				// off gives 3 + 2 + 1 + 1 = 7.
				int num2 = 3;
				if (displayData.FactorCount != 2 || displayData.FactorDuration != 2 || PrintTextHelper.IsBlank(list4[9]))
				{
					num2 += 2;
					if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
					{
						if (displayData.FactorStartTime != 2 || (PrintTextHelper.IsBlank(list4[11]) && PrintTextHelper.IsBlank(list4[14])))
						{
							num2++;
						}
						if (displayData.FactorEndTime != 2 || PrintTextHelper.IsBlank(list4[11]))
						{
							num2++;
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
					{
						// In this branch the first increment for FactorRoll 3 happens when the
						// amount or discount setting is 2, or when list4[11] is non-blank.
						if (displayData.FactorAmountFi == 2 || displayData.DiscountUnit == 2 || !PrintTextHelper.IsBlank(list4[11]))
						{
							num2++;
						}
						if ((displayData.FactorStartTime != 2 || (PrintTextHelper.IsBlank(list4[11]) && PrintTextHelper.IsBlank(list4[14]))) && (displayData.DiscountUnit != 2 || PrintTextHelper.IsBlank(list4[11])))
						{
							num2++;
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4)
					{
						if (displayData.FactorAmountFi == 2 || displayData.ShopPrice == 2 || !PrintTextHelper.IsBlank(list4[11]))
						{
							num2++;
						}
						if ((displayData.FactorStartTime != 2 || (PrintTextHelper.IsBlank(list4[11]) && PrintTextHelper.IsBlank(list4[14]))) && (displayData.ShopPrice != 2 || PrintTextHelper.IsBlank(list4[11])))
						{
							num2++;
						}
					}
				}
				else
				{
					// With the duration total shown, the base stays at 3. A hidden unit column
					// adds 1, and the roll-specific columns then count as they did for num.
					if (displayData.FactorUnit != 2)
					{
						num2++;
					}
					if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
					{
						if (displayData.FactorAmountFi != 2)
						{
							if (displayData.FactorStartTime != 2 || (PrintTextHelper.IsBlank(list4[11]) && PrintTextHelper.IsBlank(list4[14])))
							{
								num2++;
							}
						}
						if (displayData.FactorEndTime != 2 || PrintTextHelper.IsBlank(list4[11]))
						{
							num2++;
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
					{
						if (displayData.FactorAmountFi != 2)
						{
							if (displayData.DiscountUnit != 2 || PrintTextHelper.IsBlank(list4[11]))
							{
								num2++;
							}
						}
						if ((displayData.FactorStartTime != 2 || (PrintTextHelper.IsBlank(list4[11]) && PrintTextHelper.IsBlank(list4[14]))) && (displayData.DiscountUnit != 2 || PrintTextHelper.IsBlank(list4[11])))
						{
							num2++;
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4)
					{
						if (displayData.FactorAmountFi != 2)
						{
							if (displayData.ShopPrice != 2 || PrintTextHelper.IsBlank(list4[11]))
							{
								num2++;
							}
						}
						if (displayData.FactorStartTime != 2 || (PrintTextHelper.IsBlank(list4[11]) && PrintTextHelper.IsBlank(list4[14])))
						{
							if (displayData.ShopPrice != 2 || PrintTextHelper.IsBlank(list4[11]))
							{
								num2++;
							}
						}
					}
				}
				stringBuilder.Append("{enter}");
				// The label list3[3] opens the totals row, with num2 as its span.
				stringBuilder.Append("{right:" + num2.ToString() + "," + FormatText(array[3], list3[3]) + "}");
				// The duration total list4[9] appears only when FactorCount and FactorDuration are
				// both 2. Every branch below writes the same "|", so under FactorRoll 2 the
				// separator appears when FactorUnit is 2, or when the amount is on and the
				// start-time part is absent. Under 3 and 4 it appears when any of the three
				// settings tested is 2.
				if (displayData.FactorCount == 2 && displayData.FactorDuration == 2 && !PrintTextHelper.IsBlank(list4[9]))
				{
					stringBuilder.Append("{right:" + FormatText(array[3], PrintTextHelper.FormatAmount(list4[9])) + "}");
					if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
					{
						if (displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2 && (displayData.FactorStartTime != 2 || (PrintTextHelper.IsBlank(list4[11]) && PrintTextHelper.IsBlank(list4[14]))))
						{
							stringBuilder.Append("|");
						}
						else if (displayData.FactorUnit == 2)
						{
							stringBuilder.Append("|");
						}
						else if (displayData.FactorAmountFi == 2 && (displayData.FactorStartTime != 2 || (PrintTextHelper.IsBlank(list4[11]) && PrintTextHelper.IsBlank(list4[14]))))
						{
							stringBuilder.Append("|");
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
					{
						if (displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2 && displayData.DiscountUnit == 2)
						{
							stringBuilder.Append("|");
						}
						else if (displayData.FactorUnit == 2 || displayData.FactorAmountFi == 2 || displayData.DiscountUnit == 2)
						{
							stringBuilder.Append("|");
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4)
					{
						if (displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2 && displayData.ShopPrice == 2)
						{
							stringBuilder.Append("|");
						}
						else if (displayData.FactorUnit == 2 || displayData.FactorAmountFi == 2 || displayData.ShopPrice == 2)
						{
							stringBuilder.Append("|");
						}
					}
				}
				// Under FactorRoll 2, the start-time total from list4[10] and the end-time total
				// from list4[13] each get their own cell, matching the item columns.
				if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
				{
					if (displayData.FactorStartTime == 2)
					{
						if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
						{
							stringBuilder.Append("{right:" + FormatText(array[3], PrintTextHelper.FormatAmount(list4[10])) + "}");
						}
					}
					if (displayData.FactorEndTime == 2 && !PrintTextHelper.IsBlank(list4[11]))
					{
						stringBuilder.Append("{right:" + FormatText(array[3], PrintTextHelper.FormatAmount(list4[13])) + "}");
					}
				}
				else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
				{
					// Under FactorRoll 3, the start-time total and the discount total from
					// list4[13] share one cell, with "|" only when both are present.
					if (displayData.FactorStartTime == 2 && (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14])) || (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11])))
					{
						stringBuilder.Append("{right:");
						if (displayData.FactorStartTime == 2)
						{
							if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
							{
								stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(list4[10])));
							}
						}
						if (displayData.FactorStartTime == 2)
						{
							if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
							{
								if (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11]))
								{
									stringBuilder.Append("|");
								}
							}
						}
						if (displayData.DiscountUnit == 2 && !PrintTextHelper.IsBlank(list4[11]))
						{
							stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(list4[13])));
						}
						stringBuilder.Append("}");
					}
				}
				else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4)
				{
					// FactorRoll 4 builds the same shared cell, with the selling-price total from
					// list4[13].
					if (displayData.FactorStartTime == 2 && (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14])) || (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11])))
					{
						stringBuilder.Append("{right:");
						if (displayData.FactorStartTime == 2)
						{
							if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
							{
								stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(list4[10])));
							}
						}
						if (displayData.FactorStartTime == 2)
						{
							if (!PrintTextHelper.IsBlank(list4[11]) || !PrintTextHelper.IsBlank(list4[14]))
							{
								if (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))
								{
									stringBuilder.Append("|");
								}
							}
						}
						if (displayData.ShopPrice == 2 && !PrintTextHelper.IsBlank(list4[11]))
						{
							stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(list4[13])));
						}
						stringBuilder.Append("}");
					}
				}
				// The last totals cell holds list4[3]. It is preceded by list4[14] and "|" under
				// the same service test used for the waiter column.
				stringBuilder.Append("{right:");
				if (displayData.FactorServiceFi == 2 && !PrintTextHelper.IsBlank(list4[14]))
				{
					stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(list4[14])));
					stringBuilder.Append("|");
				}
				stringBuilder.Append(FormatText(array[3], PrintTextHelper.Normalize(list4[3])));
				stringBuilder.Append("}");
				stringBuilder.Append("{/enter}");
			}
			// The values at indices 4 and 5 each get their own line when non-blank. Those same
			// entries already forced the totals row through flag.
			if (!PrintTextHelper.IsBlank(list4[4]))
			{
				stringBuilder.Append("{enter}" + FormatText(array[3], PrintTextHelper.FormatAmount(list3[4])) + "{right:4," + PrintTextHelper.FormatAmount(list4[4]) + "{/right}{/enter}");
			}
			if (!PrintTextHelper.IsBlank(list4[5]))
			{
				stringBuilder.Append("{enter}" + FormatText(array[3], PrintTextHelper.FormatAmount(list3[5])) + "{right:4," + PrintTextHelper.FormatAmount(list4[5]) + "{/right}{/enter}");
			}
			// The pair at index 6 is printed in every case.
			stringBuilder.Append("{left:4," + FormatText(array[3], PrintTextHelper.Normalize(list3[6])) + "}" + FormatText(array[3], PrintTextHelper.Normalize(list4[6])) + "{/right}");
			// FactorAmountLetter 2 adds the pair at index 7.
			if (displayData.FactorAmountLetter == 2)
			{
				stringBuilder.Append("{enter}" + FormatText(array[3], PrintTextHelper.Normalize(list3[7])) + "{right:8," + PrintTextHelper.Normalize(list4[7]) + "}");
			}
			// The pair at index 12 needs ShowYourProfit 2 and a non-blank list4[12].
			if (displayData.ShowYourProfit == 2 && !PrintTextHelper.IsBlank(list4[12]))
			{
				stringBuilder.Append("{enter}" + FormatText(array[3], PrintTextHelper.FormatAmount(list3[12])) + "{right:8," + FormatText(array[3], PrintTextHelper.Normalize(list4[12])) + "}{/right}{/enter}");
			}
			// s is appended as given, without FormatText or Normalize.
			stringBuilder.Append(s);
			// The debtor lines need list3 to hold more than 16 entries. With FactorDebtor 2, index
			// 16 goes into a two-part {multi:2} line. FactorDebtorLetter 2 then adds index 17 on
			// its own line; without FactorDebtor, it shows index 16 in that second layout instead.
			if (list3.Count > 16)
			{
				if (displayData.FactorDebtor == 2)
				{
					stringBuilder.Append("{multi:2}{left:8,9}" + FormatText(array[3], PrintTextHelper.Normalize(list3[16])) + "{left:8,9,12,文泉驿微米黑}" + FormatText(array[3], PrintTextHelper.Normalize(list4[16])) + "{/multi}");
				}
				if (displayData.FactorDebtor == 2 && displayData.FactorDebtorLetter == 2)
				{
					stringBuilder.Append(string.Concat(new string[]
					{
						"{enter}",
						FormatText(array[3], PrintTextHelper.Normalize(list3[17])),
						"{left:8,9.5,",
						PrintTextHelper.Normalize(list4[17]),
						"}{/enter}"
					}));
				}
				else if (displayData.FactorDebtorLetter == 2)
				{
					stringBuilder.Append(string.Concat(new string[]
					{
						"{enter}",
						FormatText(array[3], PrintTextHelper.Normalize(list3[16])),
						"{left:8,9.5,",
						PrintTextHelper.Normalize(list4[16]),
						"}{/enter}"
					}));
				}
			}
			// The description list4[8] is printed when FactorDesc is 2 and the text is not empty.
			// Each two-character backslash-n sequence in it becomes an {enter} tag before
			// Normalize runs.
			if (displayData.FactorDesc == 2 && list4[8] != "")
			{
				stringBuilder.Append("{enter}" + FormatText(array[3], PrintTextHelper.Normalize(list3[8])) + "{left:4.5,9," + PrintTextHelper.Normalize(list4[8].Replace("\\n", "{enter}")) + "{/left}{/enter}");
			}
			// Only the second entry of SignDescList is read, here and in the signature block, so
			// that list must hold at least two entries. Its Desc gets the same backslash-n
			// replacement.
			if (displayData.SignDescList[1].DescEnable && displayData.SignDescList[1].Desc != "")
			{
				stringBuilder.Append("{enter}" + PrintTextHelper.Normalize(displayData.SignDescList[1].Desc.Replace("\\n", "{enter}")) + "{/enter}");
			}
			// The pair at index 15 needs TpUID 2 and a non-empty list4[15].
			if (displayData.TpUID == 2 && list4[15] != "")
			{
				stringBuilder.Append("{enter}" + FormatText(array[3], PrintTextHelper.Normalize(list3[15])) + "{left:6.5,17," + PrintTextHelper.Normalize(list4[15]) + "}{/enter}");
			}
			if (displayData.SignDescList[1].SignEnable)
			{
				// text2 fills the signature slot in every layout below. It stays this fixed text
				// unless digital signatures are enabled.
				string text2 = "_bj_bj";
				if (displayData.SignDescList[1].SignDigitalEnable)
				{
					// The size is 40% of the reduced width: a width of 74 gives 29.6, formatted by
					// double.ToString under the current culture.
					text2 = "{size:" + (width * 0.4).ToString() + "}" + SignatureStore.DigitalSignature + "}";
				}
				// A printName containing "<line>" selects the first set of layouts. Both sets
				// handle SignCount 1 to 4 and write nothing for any other count, and counts 3 and
				// 4 spread the labels over two lines.
				if (printName.Contains("<line>"))
				{
					if (displayData.SignDescList[1].SignCount == 1)
					{
						stringBuilder.Append("{enter}" + FormatText(array[3], displayData.SignDescList[1].Sign1) + "{right:7,7:" + text2 + "}");
					}
					else if (displayData.SignDescList[1].SignCount == 2)
					{
						stringBuilder.Append(string.Concat(new string[]
						{
							"{enter}",
							FormatText(array[3], displayData.SignDescList[1].Sign1),
							"{right:12,7:",
							text2,
							"}{left:",
							FormatText(array[3], displayData.SignDescList[1].Sign2),
							"}{/enter}"
						}));
					}
					else if (displayData.SignDescList[1].SignCount == 3)
					{
						stringBuilder.Append(string.Concat(new string[]
						{
							"{enter}",
							FormatText(array[3], displayData.SignDescList[1].Sign1),
							"{power:2}",
							text2,
							"}{/power}{left:",
							FormatText(array[3], displayData.SignDescList[1].Sign2),
							"}{/enter}"
						}));
						stringBuilder.Append("{enter}{left:8," + FormatText(array[3], displayData.SignDescList[1].Sign3) + "}{/enter}");
					}
					else if (displayData.SignDescList[1].SignCount == 4)
					{
						stringBuilder.Append("{enter}" + FormatText(array[3], displayData.SignDescList[1].Sign1) + "{power:2}" + text2 + "}{/power}" + FormatText(array[3], displayData.SignDescList[1].Sign2) + "{/enter}");
						stringBuilder.Append("{enter}{left:8," + FormatText(array[3], displayData.SignDescList[1].Sign3) + "}{left:8|" + FormatText(array[3], displayData.SignDescList[1].Sign4) + "}{/enter}");
					}
				}
				else if (displayData.SignDescList[1].SignCount == 1)
				{
					stringBuilder.Append("{left:4.5,8.5," + FormatText(array[3], displayData.SignDescList[1].Sign1) + "{left:11," + text2 + "}{/left}");
				}
				else if (displayData.SignDescList[1].SignCount == 2)
				{
					stringBuilder.Append(string.Concat(new string[]
					{
						"{enter}",
						FormatText(array[3], displayData.SignDescList[1].Sign1),
						"{left:5.5,8.5,",
						FormatText(array[3], displayData.SignDescList[1].Sign2),
						"}{left:15,",
						text2,
						"}{/enter}"
					}));
				}
				else if (displayData.SignDescList[1].SignCount == 3)
				{
					stringBuilder.Append(string.Concat(new string[]
					{
						"{enter}",
						FormatText(array[3], displayData.SignDescList[1].Sign1),
						"{left:5.5,8.5,",
						FormatText(array[3], displayData.SignDescList[1].Sign2),
						"}{power:2}",
						text2,
						"}{/power}{/enter}"
					}));
					stringBuilder.Append("{enter}{left:7.5," + FormatText(array[3], displayData.SignDescList[1].Sign3) + "}{/enter}");
				}
				else if (displayData.SignDescList[1].SignCount == 4)
				{
					stringBuilder.Append(string.Concat(new string[]
					{
						"{enter}",
						FormatText(array[3], displayData.SignDescList[1].Sign1),
						"{left:5.5,8.5,",
						FormatText(array[3], displayData.SignDescList[1].Sign2),
						"}{power:2}",
						text2,
						"}{/power}{/enter}"
					}));
					stringBuilder.Append("{enter}{left:5.5," + FormatText(array[3], displayData.SignDescList[1].Sign3) + "}{left:13|" + FormatText(array[3], displayData.SignDescList[1].Sign4) + "}{/enter}");
				}
			}
			stringBuilder.Append("{enter}");
			// Phone and address appear when their settings are 3, not 2. Each part is followed by
			// the same closing brace and left tag, so both parts sit inside the single {left:...}
			// opened below.
			if (displayData.Tel == 3 || displayData.Address == 3)
			{
				string text3 = "";
				if (displayData.Tel == 3)
				{
					text3 = text3 + FormatText(array[1], PrintTextHelper.Normalize(displayData.TelText)) + "}{left:8.5,7.5,6.5,文泉驿微米黑}";
				}
				if (displayData.Address == 3)
				{
					text3 = text3 + FormatText(array[2], displayData.AddressText) + "}{left:8.5,7.5,6.5,文泉驿微米黑}";
				}
				stringBuilder.Append("{enter}");
				stringBuilder.Append("{left:4.5,9.5," + text3 + "{/left}");
				stringBuilder.Append("{/enter}");
			}
			// PrintDate 2 adds printDateText centred, or left aligned when PrintDateColor is 1. It
			// then adds a line with the current time as HH:mm:ss and today's date from FormatDate.
			if (displayData.PrintDate == 2)
			{
				string text4 = "{center}";
				if (displayData.PrintDateColor == 1)
				{
					text4 = "{left}";
				}
				stringBuilder.Append(string.Concat(new string[]
				{
					"{enter}",
					text4,
					"{power:2}",
					printDateText,
					"}{/power}{/cutter}"
				}));
				stringBuilder.Append("{enter}{left}");
				stringBuilder.Append("{power:2}打印时间：" + PrintTextHelper.Normalize(DateTime.Now.ToString("HH:mm:ss")) + "{power:2}" + PrintTextHelper.Normalize(PrintTextHelper.FormatDate(DateTime.Today)));
				stringBuilder.Append("{/enter}");
			}
			// printDateText is written here whether or not PrintDate is 2.
			stringBuilder.Append("{left:4.5," + printDateText + "}");
			stringBuilder.Append("{enter}");
			// The footer line comes from SignatureStore.FooterText on every receipt.
			stringBuilder.Append("{left:4.5,9.5," + SignatureStore.FooterText + "}");
			stringBuilder.Append("{/enter}");
			// The string ends with a power tag and a final {/cutter}.
			stringBuilder.Append("{power:2}");
			stringBuilder.Append("{/cutter}");
			return stringBuilder.ToString();
		}
	}
}

namespace ReceiptPrinters
{
	/// <summary>
	/// The print base of the small receipts: HtmlPrintBuilder's receipt header and font style
	/// under the names they call; FormatText is inherited as it is.
	/// </summary>
	class ReceiptFormatterBase : TalveBex.Printing.HtmlPrintBuilder
	{
		/// <summary>
		/// Forwards to the base builder's header. BuildReceipt relies on it to fill the fonts array
		/// and the text it keeps as printDateText.
		/// </summary>
		protected static string BuildHeader(out Font[] fonts, out string pageStyle) => BuildReceiptHeader(out fonts, out pageStyle);

		/// <summary>
		/// Supplies the font style text for the width tag. BuildReceipt passes fonts[4] and the
		/// width after 6 has been subtracted.
		/// </summary>
		protected static string FontSpec(Font font, int width) => FontStyleCss(font, width);
	}

	/// <summary>
	/// The digital signature and the footer line of the small receipts, from the program's settings.
	/// </summary>
	static class SignatureStore
	{
		/// <summary>
		/// Evaluated on each access. BuildReceipt reads it only when digital signatures are
		/// enabled.
		/// </summary>
		public static string DigitalSignature => TalveBex.ProductInfo.CrEpCuCGvm;

		/// <summary>
		/// Read once per receipt, for the footer line.
		/// </summary>
		public static string FooterText => TalveBex.ProductInfo.FUFpxhXPVM;
	}

	/// <summary>
	/// The cell encoders the small receipts call, which are those of the print pages' text helper.
	/// </summary>
	static class PrintTextHelper
	{
		/// <summary>
		/// Applied to almost every label and cell in BuildReceipt, and its result is usually passed
		/// on to FormatText.
		/// </summary>
		public static string Normalize(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text);

		/// <summary>
		/// Used for amount values in the totals row and summary lines, and also for the labels at
		/// list3 indices 4, 5 and 12.
		/// </summary>
		public static string FormatAmount(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(text);

		/// <summary>
		/// Every blank test on list4 in BuildReceipt goes through this method. The exceptions are
		/// indices 8 and 15, which are compared with the empty string instead.
		/// </summary>
		public static bool IsBlank(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(text);

		/// <summary>
		/// Supplies the date part of the print-time line, from DateTime.Today.
		/// </summary>
		public static string FormatDate(DateTime date) => Utilities.DateTools.ToPersianDateString(date);
	}
}
