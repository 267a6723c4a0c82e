/*
 * Builds printable HTML pages as strings from the display settings read through Utils.DisplayData
 * on every call. The header methods pick a five-font set, a page style, a table style, a title
 * style and a logo size by paper type, and hand the fonts and page style back through out
 * parameters. Callers then style text with FormatText and FontStyleCss using those fonts, encode
 * cell text with sUoII4xNRkW921q4mG6.HtmlEncode, and finish with BuildFooter given the same page
 * style; BuildTableReport runs that whole sequence for a titled table with optional summary,
 * description and signature rows. ParseFont turns text naming a family, a size and styles back
 * into a Font. The classes after the builder derive from it or call it and expose the same members
 * under other names, together with text helpers for encoding cells and reading numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Text;
using ValdaLor.Code;
using Ygl0dgvIcbWMIV4FBHa7;
using jKSZk1xlnn40pcHHGBV;

namespace TalveBex.Printing
{
	/// <summary>
	/// Holds only static members plus a public parameterless constructor, which lets the wrapper
	/// classes below derive from it and call FormatText, FontStyleCss and the header builders
	/// without qualifying them.
	/// </summary>
	internal class HtmlPrintBuilder
	{
		/// <summary>
		/// Wraps text in a font element built from the font's family name and size, with the
		/// caller's style string placed in its own slot after the size. The text is appended as
		/// given and is not encoded here, so a caller must encode it first.
		/// </summary>
		public static string FormatTextStyled(Font font, string text, string style)
		{
			string html = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823865294) + font.FontFamily.Name;
			// font.Size.ToString() follows the current culture, so a size such as 8.25 is written
			// with that culture's decimal mark.
			html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2059358588) + font.Size.ToString() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42698609);
			html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613060655) + style + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491480205);
			// Bold opens before italic and closes after it, so the pieces nest: a bold italic font
			// gives bold-open, italic-open, text, italic-close, bold-close.
			if (font.Bold)
			{
				html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224471475);
			}
			if (font.Italic)
			{
				html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784401149);
			}
			html += text;
			if (font.Italic)
			{
				html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549427214);
			}
			if (font.Bold)
			{
				html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784400907);
			}
			// The closing piece ends the element on every path, whatever the bold and italic flags
			// were.
			return html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62464677);
		}

		/// <summary>
		/// Same wrapping as FormatTextStyled without the style slot. It styles every company name,
		/// phone, address, title, column header and summary cell in the builders below; the
		/// builders pass HtmlEncode output for names, phones and cells.
		/// </summary>
		public static string FormatText(Font font, string text)
		{
			string html = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2066442668) + font.FontFamily.Name;
			html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76321473) + font.Size.ToString() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541609461);
			if (font.Bold)
			{
				html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107566008);
			}
			if (font.Italic)
			{
				html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219551260);
			}
			// The text goes in as is, between the opening and closing bold and italic pieces.
			html += text;
			if (font.Italic)
			{
				html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463299241);
			}
			if (font.Bold)
			{
				html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666704009);
			}
			return html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823865538);
		}

		/// <summary>
		/// Builds a style text from the family name and size, then adds a bold piece and an italic
		/// piece only when the font has them; a regular font gets just family, size and the closing
		/// piece. BuildTableReport uses it with fonts[4] for the table body.
		/// </summary>
		public static string FontStyleCss(Font font)
		{
			string css = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366631922) + font.FontFamily.Name + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720418094) + font.Size.ToString() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1822829616);
			if (font.Bold)
			{
				css += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269681019);
			}
			if (font.Italic)
			{
				css += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877882266);
			}
			css += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -103896913);
			return css;
		}

		/// <summary>
		/// first is optional, while second and third are always written. Example: (font, 0, 4, 8)
		/// gives the family and size pieces, any bold or italic pieces, then the second piece with
		/// 4, the third with 8, and the closing piece.
		/// </summary>
		public static string FontStyleCss(Font font, int first, int second, int third)
		{
			string css = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59611019) + font.FontFamily.Name + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1460184507) + font.Size.ToString() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -180876603);
			if (font.Bold)
			{
				css += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720417676);
			}
			if (font.Italic)
			{
				css += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219551730);
			}
			// Zero stands for no value here, so a caller cannot ask for an explicit 0 through
			// first.
			if (first != 0)
			{
				css = css + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968364726) + first + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290631786);
			}
			css = css + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720417554) + second + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823865780);
			css = css + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216423065) + third + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115615718);
			css += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926584831);
			return css;
		}

		/// <summary>
		/// value is written twice, into two separate slots after the size and before the bold and
		/// italic pieces.
		/// </summary>
		public static string FontStyleCss(Font font, int value)
		{
			string css = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447365237) + font.FontFamily.Name + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383432116) + font.Size.ToString() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -528083001) + value + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -352320571) + value + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 354650133);
			if (font.Bold)
			{
				css += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812075651);
			}
			if (font.Italic)
			{
				css += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -320964144);
			}
			css += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -352318335);
			return css;
		}

		/// <summary>
		/// Turns a font description into a Font: family first, then after a separator a size with
		/// an optional unit, then an optional style list. Returns null for null, empty or
		/// whitespace-only text, and throws when a size or style cannot be read.
		/// </summary>
		public static Font ParseFont(string value)
		{
			// Sizes are read with the invariant culture, so '.' is the decimal mark whatever the
			// machine's culture is.
			CultureInfo invariantCulture = CultureInfo.InvariantCulture;
			string source = value;
			if (source == null)
			{
				return null;
			}
			// After Trim, whitespace-only text counts as empty and takes the null return.
			string trimmed = source.Trim();
			if (trimmed.Length == 0)
			{
				return null;
			}
			// Candidates are tried in order: the Arabic semicolon U+061B, ';', the invariant list
			// separator (set on the next line), then ','. The invariant list separator is ',', so
			// that slot repeats the last entry.
			char[] separators = new char[4] { '\u061b', ';', '\0', ',' };
			separators[2] = invariantCulture.TextInfo.ListSeparator[0];
			char separator = separators[0];
			string familyName = trimmed;
			string styleText = null;
			// Defaults kept when a part is missing: 8.25 points and a regular style.
			float emSize = 8.25f;
			FontStyle fontStyle = FontStyle.Regular;
			GraphicsUnit unit = GraphicsUnit.Point;
			int separatorIndex = -1;
			// The first candidate found past index 0 wins. A separator at index 0 is skipped, so
			// the family name is never empty. With no match the loop ends with separator set to
			// ',' and separatorIndex at -1 or 0, and the whole trimmed text becomes the family
			// name.
			foreach (char candidate in separators)
			{
				separatorIndex = trimmed.IndexOf(candidate);
				separator = candidate;
				if (separatorIndex > 0)
				{
					break;
				}
			}
			if (separatorIndex > 0)
			{
				familyName = trimmed.Substring(0, separatorIndex);
				// A separator as the last character leaves nothing to parse: 'Tahoma;' gives
				// Tahoma at the default 8.25 points.
				if (separatorIndex < trimmed.Length - 1)
				{
					// The style part runs from the marker piece to the end of the text; the size
					// is whatever lies between the separator and that point.
					int styleIndex = trimmed.IndexOf(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140649372));
					string sizeText;
					if (styleIndex != -1)
					{
						styleText = trimmed.Substring(styleIndex, trimmed.Length - styleIndex);
						// A style part that does not begin with the expected prefix piece is
						// rejected with a bare Exception.
						if (!styleText.StartsWith(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463296631)))
						{
							throw new Exception();
						}
						// The length styleIndex - separatorIndex - 1 takes exactly the characters
						// between the separator and the marker.
						sizeText = trimmed.Substring(separatorIndex + 1, styleIndex - separatorIndex - 1);
					}
					else
					{
						// With no marker, everything after the separator is size text; for
						// 'Tahoma; 10pt', when the marker is absent, this gives ' 10pt'.
						sizeText = trimmed.Substring(separatorIndex + 1, trimmed.Length - separatorIndex - 1);
					}
					string sizePart = null;
					string unitPart = null;
					sizeText = sizeText.Trim();
					int length = sizeText.Length;
					// Size text made only of spaces leaves sizePart null, so the default 8.25
					// stays.
					if (length > 0)
					{
						int letterIndex = 0;
						// Scans to the first letter: the characters before it form the size and
						// the letters from it on form the unit. '10pt' gives letterIndex 2, size
						// '10' and unit 'pt'; '12' gives letterIndex 2 equal to the length, so
						// size '12' and no unit.
						while (letterIndex < length && !char.IsLetter(sizeText[letterIndex]))
						{
							letterIndex++;
						}
						// Trimming the chosen separator as well as spaces removes a separator left
						// before the style part. In a comma-separated string the size text ' 10pt,
						// ' trims to '10pt,', and the unit 'pt,' trims to 'pt'.
						char[] trimChars = new char[2] { separator, ' ' };
						if (letterIndex > 0)
						{
							sizePart = sizeText.Substring(0, letterIndex).Trim(trimChars);
						}
						if (letterIndex < length)
						{
							unitPart = sizeText.Substring(letterIndex).TrimEnd(trimChars);
						}
					}
					if (sizePart != null)
					{
						sizePart = sizePart.Replace(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923414782), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745272521));
					}
					string[] parts = new string[2] { sizePart, unitPart };
					if (parts[0] != null)
					{
						try
						{
							// The float TypeConverter parses with the invariant culture. Any
							// failure, such as '1.2.3', surfaces as a bare Exception without the
							// converter's message.
							emSize = (float)TypeDescriptor.GetConverter(typeof(float)).ConvertFromString(null, invariantCulture, parts[0]);
						}
						catch
						{
							throw new Exception();
						}
					}
					if (styleText != null)
					{
						int markerIndex = styleText.IndexOf(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793218763));
						// The list starts one past the marker index, and its length is
						// styleText.Length minus the length of the prefix piece.
						string styleList = styleText.Substring(markerIndex + 1, styleText.Length - QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 71768682).Length);
						char[] splitChars = new char[1] { separator };
						// Style names are split by the same separator that split family and size,
						// so the style list must use that separator too.
						string[] styleNames = styleList.Split(splitChars);
						for (int j = 0; j < styleNames.Length; j++)
						{
							string styleName = styleNames[j].Trim();
							try
							{
								// Names match case-insensitively and are OR'ed together, so Bold
								// plus Italic gives value 3. Enum.Parse also accepts numeric text;
								// an unknown name makes it throw ArgumentException.
								fontStyle |= (FontStyle)Enum.Parse(typeof(FontStyle), styleName, ignoreCase: true);
							}
							catch (Exception ex)
							{
								// An InvalidEnumArgumentException is rethrown unchanged; anything
								// else from Enum.Parse becomes a bare Exception.
								if (!(ex is InvalidEnumArgumentException))
								{
									throw new Exception();
								}
								throw;
							}
							FontStyle allStyles = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
							// Rejects any bit outside Bold, Italic, Underline and Strikeout
							// (together 15). A numeric name such as '16' passes Enum.Parse but
							// fails here with InvalidEnumArgumentException.
							if ((fontStyle | allStyles) != allStyles)
							{
								throw new InvalidEnumArgumentException(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1995394033), (int)fontStyle, typeof(FontStyle));
							}
						}
					}
				}
			}
			// The font is created with GraphicsUnit.Point.
			return new Font(familyName, emSize, fontStyle, unit);
		}

		/// <summary>
		/// Opening markup for a plain page with page styles and colours but no company block or
		/// date. The fonts and page style come back to the caller, the same pair that
		/// BuildTableReport takes from BuildReportHeader for its cells and footer.
		/// </summary>
		public static string BuildSimpleHeader(bool isA4, out Font[] fonts, out string pageStyle)
		{
			DisplayInfo displayData = Utils.DisplayData;
			// fonts always holds five entries: the A4 set is DisplayData.Fonts[0..4] and the other
			// paper uses [5..9], so the settings need at least ten fonts.
			fonts = new Font[5];
			fonts[0] = displayData.Fonts[0];
			fonts[1] = displayData.Fonts[1];
			fonts[2] = displayData.Fonts[2];
			fonts[3] = displayData.Fonts[3];
			fonts[4] = displayData.Fonts[4];
			pageStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321633444);
			// The choice is two-way: any paper other than A4 takes the second font set and the
			// second page style.
			if (!isA4)
			{
				fonts[0] = displayData.Fonts[5];
				fonts[1] = displayData.Fonts[6];
				fonts[2] = displayData.Fonts[7];
				fonts[3] = displayData.Fonts[8];
				fonts[4] = displayData.Fonts[9];
				pageStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037560503);
			}
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253937811));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852920904));
			// The settings colours go in as they are stored, each between fixed pieces: even and
			// odd row colours, the line colour, then the header and title colours, each used more
			// than once.
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884595345) + displayData.BackColorEven + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270114459));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609668710) + displayData.BackColorOdd + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824482500));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878638978) + displayData.Line + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102558751));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2066228566));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926633367));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -963906376));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200853792));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544912939) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613743495));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1197689066) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824482730));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312868027) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355014159));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967603175) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079118877));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -220001720));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 6097049) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270114801));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745796427) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964598668));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42518903) + displayData.BackColorOdd + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541250219));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26274212));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070022572));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Receipt variant: it takes the third font set, DisplayData.Fonts[10..14], one fixed page
		/// style whatever the paper, and only the line colour from the settings.
		/// </summary>
		public static string BuildSimpleReceiptHeader(out Font[] fonts, out string pageStyle)
		{
			DisplayInfo displayData = Utils.DisplayData;
			fonts = new Font[5];
			fonts[0] = displayData.Fonts[10];
			fonts[1] = displayData.Fonts[11];
			fonts[2] = displayData.Fonts[12];
			fonts[3] = displayData.Fonts[13];
			fonts[4] = displayData.Fonts[14];
			pageStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415254289);
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166305942));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198168604));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793571455) + displayData.Line + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198168736));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114903270));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450222459));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320448747));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321610810));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114903502));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62112235));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42014951));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12701139));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Standard report header. It adds a title row with the company block from
		/// BuildCompanyInfo, and a date row that shows the print date when the settings ask for it.
		/// </summary>
		public static string BuildReportHeader(bool isA4, out Font[] fonts, out string pageStyle)
		{
			DisplayInfo displayData = Utils.DisplayData;
			fonts = new Font[5];
			fonts[0] = displayData.Fonts[0];
			fonts[1] = displayData.Fonts[1];
			fonts[2] = displayData.Fonts[2];
			fonts[3] = displayData.Fonts[3];
			fonts[4] = displayData.Fonts[4];
			// titleStyle, pageStyle, logoSize and tableStyle start with the A4 values and are all
			// swapped together with the fonts for the other paper.
			string titleStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166267672);
			pageStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967436806);
			string logoSize = displayData.LogoSizeA4;
			string tableStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133594642);
			if (!isA4)
			{
				fonts[0] = displayData.Fonts[5];
				fonts[1] = displayData.Fonts[6];
				fonts[2] = displayData.Fonts[7];
				fonts[3] = displayData.Fonts[8];
				fonts[4] = displayData.Fonts[9];
				titleStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964574896);
				pageStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057712898);
				logoSize = displayData.LogoSizeA5;
				tableStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544867386);
			}
			// The company block is built from the fonts and logo size chosen above, so it has to
			// come after the paper switch.
			string companyInfo = BuildCompanyInfo(fonts, logoSize);
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178321321));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028752716));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954368772) + displayData.BackColorEven + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088568592));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321591600) + displayData.BackColorOdd + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198168736));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303811217) + displayData.Line + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166309746));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994579761));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1545412796));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801241132));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416413460));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253937273) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635886266));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2059148920) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200848442));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437639806) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75894509));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545360007) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948449204));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922801938));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2013196868) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804103713));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720201570) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130093226));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1045732504) + displayData.BackColorOdd + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596546820));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719787674));
			// PrintDateColor 1 picks the alternative colour piece; any other value keeps the
			// default.
			string dateColor = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104581857);
			if (displayData.PrintDateColor == 1)
			{
				dateColor = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922789974);
			}
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181233841));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793142269));
			// The title row carries tableStyle, titleStyle and ProductInfo.FUFpxhXPVM, the next
			// piece holds the company block, and then a row for the date opens with dateColor.
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483691088) + tableStyle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785094795) + titleStyle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541251487) + TalveBex.ProductInfo.FUFpxhXPVM + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345793443));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303810379) + companyInfo + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375899626));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517283954) + tableStyle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448055159) + titleStyle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877346596) + dateColor + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915133477));
			// The date appears only for PrintDate 2: today's Persian calendar date and the current
			// time in a fixed format, each passed through HtmlEncode so their digits are
			// localized. With any other value the date row stays empty but is still closed.
			if (displayData.PrintDate == 2)
			{
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136514857) + sUoII4xNRkW921q4mG6.HtmlEncode(Utilities.DateTools.ToPersianDateString(DateTime.Today)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59182423) + sUoII4xNRkW921q4mG6.HtmlEncode(DateTime.Now.ToString(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290264674))));
			}
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517284364));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548810626));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Follows BuildReportHeader step for step with its own pieces; the title row shows
		/// ProductInfo.ShortName in place of ProductInfo.FUFpxhXPVM.
		/// </summary>
		public static string BuildAlternateReportHeader(bool isA4, out Font[] fonts, out string pageStyle)
		{
			DisplayInfo displayData = Utils.DisplayData;
			fonts = new Font[5];
			fonts[0] = displayData.Fonts[0];
			fonts[1] = displayData.Fonts[1];
			fonts[2] = displayData.Fonts[2];
			fonts[3] = displayData.Fonts[3];
			fonts[4] = displayData.Fonts[4];
			string titleStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275399508);
			pageStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42057619);
			string logoSize = displayData.LogoSizeA4;
			string tableStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877946986);
			if (!isA4)
			{
				fonts[0] = displayData.Fonts[5];
				fonts[1] = displayData.Fonts[6];
				fonts[2] = displayData.Fonts[7];
				fonts[3] = displayData.Fonts[8];
				fonts[4] = displayData.Fonts[9];
				titleStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807969116);
				pageStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59223157);
				logoSize = displayData.LogoSizeA5;
				tableStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915135137);
			}
			// The company block needs the fonts and logo size picked by the paper switch above.
			string companyInfo = BuildCompanyInfo(fonts, logoSize);
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596543374));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707291933));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017865282) + displayData.BackColorEven + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544876418));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351628323) + displayData.BackColorOdd + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098386117));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168042900) + displayData.Line + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104581127));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1306835785));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1595969368));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 874580260));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517262206));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801646670) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823257338));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2059148920) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719788290));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144205312) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475785271));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102547876) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593087276));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046295222));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812027541) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320422981));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26877352) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861958758));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 706853059) + displayData.BackColorOdd + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178321703));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948448300));
			// PrintDateColor 1 selects the alternative date colour here too.
			string dateColor = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102043872);
			if (displayData.PrintDateColor == 1)
			{
				dateColor = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801647432);
			}
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437639874));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136083809));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596546326) + tableStyle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065858260) + titleStyle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384113836) + TalveBex.ProductInfo.ShortName + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130094506));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079118037) + companyInfo + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62110117));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884596029) + tableStyle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596545792) + titleStyle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037519853) + dateColor + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826411794));
			// PrintDate 2 writes the encoded Persian date and current time as in
			// BuildReportHeader.
			if (displayData.PrintDate == 2)
			{
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777512829) + sUoII4xNRkW921q4mG6.HtmlEncode(Utilities.DateTools.ToPersianDateString(DateTime.Today)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130094216) + sUoII4xNRkW921q4mG6.HtmlEncode(DateTime.Now.ToString(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42016621))));
			}
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899202666));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491480279));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Invoice header. It uses the same paper switch and colours, but the company block comes
		/// from BuildCompanyTitle (name and logo only), and an info row carries the invoice number
		/// and date under infoStyle. Labels and values are encoded here, so callers pass plain
		/// text.
		/// </summary>
		public static string BuildInvoiceHeader(bool isA4, out Font[] fonts, out string pageStyle, string numberLabel, string number, string dateLabel, string date)
		{
			DisplayInfo displayData = Utils.DisplayData;
			fonts = new Font[5];
			fonts[0] = displayData.Fonts[0];
			fonts[1] = displayData.Fonts[1];
			fonts[2] = displayData.Fonts[2];
			fonts[3] = displayData.Fonts[3];
			fonts[4] = displayData.Fonts[4];
			string titleStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345818019);
			pageStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253911793);
			// infoStyle is the fifth value switched by paper, next to titleStyle, pageStyle,
			// logoSize and tableStyle.
			string infoStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320466599);
			string logoSize = displayData.LogoSizeA4;
			string tableStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852922702);
			if (!isA4)
			{
				fonts[0] = displayData.Fonts[5];
				fonts[1] = displayData.Fonts[6];
				fonts[2] = displayData.Fonts[7];
				fonts[3] = displayData.Fonts[8];
				fonts[4] = displayData.Fonts[9];
				titleStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028727230);
				pageStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028727194);
				infoStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102517181);
				logoSize = displayData.LogoSizeA5;
				tableStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303817041);
			}
			string companyTitle = BuildCompanyTitle(fonts, logoSize);
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635887672));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464595653));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098385941) + displayData.BackColorEven + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367325286));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097106470) + displayData.BackColorOdd + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065822886));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635886508) + displayData.Line + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088568592));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248402394));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465107783));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979876073));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884608561));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217115407) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076649356));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632871244) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1681946327));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922790088) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707291851));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248402824) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076649356));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807958618));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1492121671) + displayData.BackColorHeader + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824482730));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872143682) + displayData.BackColorTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824482730));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143767540) + displayData.BackColorOdd + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745317675));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247956184));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491478939));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448056369));
			// Same title row layout as the report header: table style, title style and
			// ProductInfo.FUFpxhXPVM.
			stringBuilder.Append(string.Concat(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050953644), tableStyle, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861958042), titleStyle, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719789110), TalveBex.ProductInfo.FUFpxhXPVM, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593085996)));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75893285) + companyTitle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801647682));
			// The info row is opened and later closed whether or not the number or the date is
			// shown; with both turned off it is written empty.
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994166717) + tableStyle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114925568) + infoStyle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181213861));
			// FactorNumber 2 shows the label and number, followed by their own piece; FactorDate 2
			// shows the label and date, which then end the row content.
			if (displayData.FactorNumber == 2)
			{
				stringBuilder.Append(sUoII4xNRkW921q4mG6.HtmlEncode(numberLabel) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143849160) + sUoII4xNRkW921q4mG6.HtmlEncode(number) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609669928));
			}
			if (displayData.FactorDate == 2)
			{
				stringBuilder.Append(sUoII4xNRkW921q4mG6.HtmlEncode(dateLabel) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923416576) + sUoII4xNRkW921q4mG6.HtmlEncode(date));
			}
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320421933));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801647654));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Writes the closing block only when the license is not unlimited. Otherwise the builder
		/// stays empty and "" is returned, so callers can always append the result.
		/// </summary>
		public static string BuildFooter(string pageStyle)
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (!KrP97TqOQ4wqm3DR1lX.Program.License.IsUnlimited)
			{
				// pageStyle is the value a header method handed out; BuildTableReport passes the
				// one it got from BuildReportHeader.
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219513192) + pageStyle + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050326678));
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070444062));
				// The block carries ProductInfo.CrEpCuCGvm and the program name between fixed
				// pieces.
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13327411) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1306812433));
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290630708) + TalveBex.AppConstants.ProgramName + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254528767));
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065857540));
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613059957));
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130554394));
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922790936));
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609670160));
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Receipt header with a company block: fonts from DisplayData.Fonts[10..14], a fixed page
		/// style, and BuildCompanyInfo sized by LogoSizeFish.
		/// </summary>
		public static string BuildReceiptHeader(out Font[] fonts, out string pageStyle)
		{
			DisplayInfo displayData = Utils.DisplayData;
			fonts = new Font[5];
			fonts[0] = displayData.Fonts[10];
			fonts[1] = displayData.Fonts[11];
			fonts[2] = displayData.Fonts[12];
			fonts[3] = displayData.Fonts[13];
			fonts[4] = displayData.Fonts[14];
			pageStyle = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347378432);
			string logoSizeFish = displayData.LogoSizeFish;
			string companyInfo = BuildCompanyInfo(fonts, logoSizeFish);
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321590978));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436055430));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -220001392) + displayData.Line + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198168736));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758552796));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994761821));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347388738));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948079730));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745294105));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872694024));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200849314));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483691270));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347419922));
			// The whole company block fills a single slot between fixed pieces.
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596545996) + companyInfo + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719789418));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980315363));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Builds the company block from the settings: name, logo, phone and address, each shown
		/// only when its flag is 2. fonts[0] styles the name, fonts[1] the phone and fonts[2] the
		/// address, so the array needs at least three entries.
		/// </summary>
		protected static string BuildCompanyInfo(Font[] fonts, string logoSize)
		{
			DisplayInfo displayData = Utils.DisplayData;
			string html = "";
			// With Name 2 the Logo value picks one of five layouts; a value outside 1..5 leaves
			// the block empty.
			if (displayData.Name == 2)
			{
				switch (displayData.Logo)
				{
				// Layout 1 has no logo: name, phone and address are stacked, each followed by its
				// own piece.
				case 1:
					html = html + FormatText(fonts[0], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.NameText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964599722);
					if (displayData.Tel == 2)
					{
						html = html + FormatText(fonts[1], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.TelText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62110191);
					}
					if (displayData.Address == 2)
					{
						html = html + FormatText(fonts[2], displayData.AddressText) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102558039);
					}
					break;
				// Layout 2 puts the logo first; the image piece embeds logoSize and
				// ProductInfo.CrEpCuCGvm. Name, phone and address follow as in layout 1.
				case 2:
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351628103) + logoSize + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345775939) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375924808);
					html = html + FormatText(fonts[0], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.NameText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42016605);
					if (displayData.Tel == 2)
					{
						html = html + FormatText(fonts[1], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.TelText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346513092);
					}
					if (displayData.Address == 2)
					{
						html = html + FormatText(fonts[2], displayData.AddressText) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878309848);
					}
					break;
				// Layout 3 is name first, then the logo, then phone and address.
				case 3:
					html = html + FormatText(fonts[0], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.NameText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416411180);
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058734420) + logoSize + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494045304) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548780616);
					if (displayData.Tel == 2)
					{
						html = html + FormatText(fonts[1], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.TelText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079117887);
					}
					if (displayData.Address == 2)
					{
						html = html + FormatText(fonts[2], displayData.AddressText) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102045518);
					}
					break;
				// Layout 4 places name and logo side by side in one row. Phone and address share a
				// second row, written only when at least one of them is shown.
				case 4:
					html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345775875);
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462946369) + FormatText(fonts[0], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.NameText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62110117);
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144186658) + logoSize + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200855002) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613741485);
					html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785095259);
					if (displayData.Tel == 2 || displayData.Address == 2)
					{
						html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416414220);
						if (displayData.Tel == 2)
						{
							html += FormatText(fonts[1], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.TelText));
						}
						// The separator piece goes in only when both phone and address appear, so
						// a single item has none after it.
						if (displayData.Tel == 2 && displayData.Address == 2)
						{
							html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123809859);
						}
						if (displayData.Address == 2)
						{
							html += FormatText(fonts[2], displayData.AddressText);
						}
						html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994165495);
					}
					// The side-by-side layout is closed whether or not the phone and address row
					// was written.
					html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416411908);
					break;
				// Layout 5 mirrors layout 4 with the logo cell before the name cell.
				case 5:
					html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527630409);
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459765955) + logoSize + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355037167) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960973124);
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046295602) + FormatText(fonts[0], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.NameText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872720714);
					html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632550851);
					if (displayData.Tel == 2 || displayData.Address == 2)
					{
						html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247986498);
						if (displayData.Tel == 2)
						{
							html += FormatText(fonts[1], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.TelText));
						}
						// Same separator rule as layout 4: only between a phone and an address.
						if (displayData.Tel == 2 && displayData.Address == 2)
						{
							html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925242732);
						}
						if (displayData.Address == 2)
						{
							html += FormatText(fonts[2], displayData.AddressText);
						}
						html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416411990);
					}
					html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544914757);
					break;
				}
			}
			else
			{
				// Without the name, the logo still shows for every Logo value except 1, followed
				// by phone and address when their flags are 2.
				if (displayData.Logo != 1)
				{
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826412352) + logoSize + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1681919799) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613741133);
				}
				if (displayData.Tel == 2)
				{
					html = html + FormatText(fonts[1], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.TelText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878309848);
				}
				if (displayData.Address == 2)
				{
					html = html + FormatText(fonts[2], displayData.AddressText) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548810672);
				}
			}
			return html;
		}

		/// <summary>
		/// Same Name and Logo layouts as BuildCompanyInfo, but with name and logo only, so only
		/// fonts[0] is read. The invoice header uses it and carries number and date in its own row.
		/// </summary>
		private static string BuildCompanyTitle(Font[] fonts, string logoSize)
		{
			DisplayInfo displayData = Utils.DisplayData;
			string html = "";
			if (displayData.Name == 2)
			{
				// A Logo value outside 1..5 again gives an empty title.
				switch (displayData.Logo)
				{
				case 1:
					html = html + FormatText(fonts[0], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.NameText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130094216);
					break;
				case 2:
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719788806) + logoSize + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367327472) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922800894);
					html += FormatText(fonts[0], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.NameText));
					break;
				case 3:
					html = html + FormatText(fonts[0], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.NameText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707292905);
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097105218) + logoSize + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217121419) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070442838);
					break;
				// Layout 4 puts the name cell before the logo cell; layout 5 reverses them.
				case 4:
					html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609687206);
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722107352) + FormatText(fonts[0], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.NameText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065822120);
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483717272) + logoSize + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483717542) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017875922);
					html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609669898);
					break;
				case 5:
					html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777850255);
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549164906) + logoSize + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824463946) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150470638);
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877650390) + FormatText(fonts[0], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.NameText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355013223);
					html += QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303810447);
					break;
				}
			}
			else
			{
				// With the name hidden, only the logo may appear, and not for Logo 1.
				if (displayData.Logo != 1)
				{
					html = html + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596545288) + logoSize + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303833699) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875077864);
				}
			}
			return html;
		}

		/// <summary>
		/// Shorthand with no top row and no extra rows.
		/// </summary>
		public static string BuildTableReport(string title, List<string> columns, List<string[]> rows, string[] totalRow, bool isA4)
		{
			return BuildTableReport(title, columns, rows, totalRow, isA4, null);
		}

		/// <summary>
		/// Shorthand with no extra rows; extraRow1 and extraRow2 become null and are skipped.
		/// </summary>
		public static string BuildTableReport(string title, List<string> columns, List<string[]> rows, string[] totalRow, bool isA4, string[] topRow)
		{
			return BuildTableReport(title, columns, rows, totalRow, isA4, topRow, null, null);
		}

		/// <summary>
		/// Builds a full table page: header, title, column titles, optional top row, the data rows,
		/// then optional total and extra rows, description, signatures, bottom contact block and
		/// footer. The summary rows share one rule: their first cell spans whatever columns the
		/// other cells leave free.
		/// </summary>
		public static string BuildTableReport(string title, List<string> columns, List<string[]> rows, string[] totalRow, bool isA4, string[] topRow, string[] extraRow1, string[] extraRow2)
		{
			DisplayInfo displayData = Utils.DisplayData;
			string pageStyle;
			Font[] fonts;
			StringBuilder stringBuilder = new StringBuilder();
			// The header must come first, because it sets the fonts and pageStyle that every later
			// row and the footer use.
			stringBuilder.Append(BuildReportHeader(isA4, out fonts, out pageStyle));
			// count is the colspan of the title and the width each summary row has to fill.
			int count = columns.Count;
			// The body style comes from fonts[4] through FontStyleCss.
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804105679) + FontStyleCss(fonts[4]) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72191164));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593655336));
			// The title spans all count columns in fonts[3], and each column title then gets one
			// cell in the same font.
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826412230) + count + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436094029) + FormatText(fonts[3], sUoII4xNRkW921q4mG6.HtmlEncode(title)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217114679));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707292559));
			foreach (string column in columns)
			{
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123399227) + FormatText(fonts[3], sUoII4xNRkW921q4mG6.HtmlEncode(column)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722104024));
			}
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241757721));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692892536));
			if (topRow != null)
			{
				// Example: 6 columns and a topRow of 3 cells give cellCount 2, so the first cell
				// spans 4 and the other two take one column each, 4 + 2 = 6. If the other cells
				// already fill all columns, the top row is left out.
				int cellCount = topRow.Length - 1;
				if (count - cellCount > 0)
				{
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097105096) + (count - cellCount) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682547201) + FormatText(fonts[3], sUoII4xNRkW921q4mG6.HtmlEncode(topRow[0])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812500065));
					for (int j = 1; j < topRow.Length; j++)
					{
						stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692985808) + FormatText(fonts[3], sUoII4xNRkW921q4mG6.HtmlEncode(topRow[j])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823258258));
					}
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253935921));
				}
			}
			foreach (string[] row in rows)
			{
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994776059));
				// Every row is read up to the length of rows[0], so each row needs at least that
				// many cells. With no rows the loop body never runs and rows[0] is never touched.
				for (int k = 0; k < rows[0].Length; k++)
				{
					// A cell containing the marker piece is copied in without encoding. Any other
					// cell, null included, goes through HtmlEncode, which gives "" for null.
					if (row[k] != null && row[k].Contains(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1803658439)))
					{
						stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061492768) + row[k] + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593086276));
					}
					else
					{
						stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945839004) + sUoII4xNRkW921q4mG6.HtmlEncode(row[k]) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824481730));
					}
				}
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098385539));
			}
			if (totalRow != null)
			{
				// Only cells after the first that are not "" count. Example: 5 columns and
				// {"Total", "", "", "120", "30"} give filledCount 2, so the label spans 3 and the
				// two amounts follow: 3 + 2 = 5.
				int filledCount = 0;
				for (int l = 1; l < totalRow.Length; l++)
				{
					// A null cell is not equal to "", so it counts as filled and prints empty
					// through HtmlEncode.
					if (totalRow[l] != "")
					{
						filledCount++;
					}
				}
				if (count - filledCount > 0)
				{
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632550765) + (count - filledCount) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061997544) + FormatText(fonts[3], sUoII4xNRkW921q4mG6.HtmlEncode(totalRow[0])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960967942));
					for (int m = 1; m < totalRow.Length; m++)
					{
						// Empty cells are skipped here as well, so the cells written match the
						// count used for the span.
						if (totalRow[m] != "")
						{
							stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -792731933) + FormatText(fonts[3], sUoII4xNRkW921q4mG6.HtmlEncode(totalRow[m])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102045444));
						}
					}
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133597166));
				}
			}
			if (extraRow1 != null)
			{
				// extraRow1 follows the top row's rule: its first cell spans count minus the
				// number of other cells, and the row is dropped when that is not positive.
				int cellCount1 = extraRow1.Length - 1;
				if (count - cellCount1 > 0)
				{
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707292489) + (count - cellCount1) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436151029) + FormatText(fonts[3], sUoII4xNRkW921q4mG6.HtmlEncode(extraRow1[0])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225161799));
					for (int n = 1; n < extraRow1.Length; n++)
					{
						stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416298324) + FormatText(fonts[3], sUoII4xNRkW921q4mG6.HtmlEncode(extraRow1[n])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785094943));
					}
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945839018));
				}
			}
			if (extraRow2 != null)
			{
				// extraRow2 uses the same span rule.
				int cellCount2 = extraRow2.Length - 1;
				if (count - cellCount2 > 0)
				{
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181234803) + (count - cellCount2) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -635192927) + FormatText(fonts[3], sUoII4xNRkW921q4mG6.HtmlEncode(extraRow2[0])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351627563));
					for (int index = 1; index < extraRow2.Length; index++)
					{
						stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823142560) + FormatText(fonts[3], sUoII4xNRkW921q4mG6.HtmlEncode(extraRow2[index])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945838318));
					}
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166308148));
				}
			}
			// columnSpan equals count; the description and signature entries span the whole table.
			int columnSpan = columns.Count;
			// Slot 4 of SignDescList holds this report's description and signature settings, so
			// the list needs at least five entries. The description is shown only when enabled and
			// not "", after a piece replacement and digit localization.
			if (displayData.SignDescList[4].DescEnable && displayData.SignDescList[4].Desc != "")
			{
				stringBuilder.Append(string.Concat(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136514277), columnSpan.ToString(), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096530674), Utilities.DateTools.LocalizeDigits(displayData.SignDescList[4].Desc.Replace(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219957578), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12700337))), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745315959)));
			}
			// The first signer entry also carries the signature piece, which embeds
			// ProductInfo.CrEpCuCGvm when SignDigitalEnable is set.
			if (displayData.SignDescList[4].SignEnable)
			{
				string signature = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1289862900);
				if (displayData.SignDescList[4].SignDigitalEnable)
				{
					signature = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216422095) + TalveBex.ProductInfo.CrEpCuCGvm + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476142849);
				}
				// SignCount 1 to 4 writes that many signer entries from Sign1 to Sign4; any other
				// count writes none.
				if (displayData.SignDescList[4].SignCount == 1)
				{
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375898624) + columnSpan + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102135907) + FormatText(fonts[3], displayData.SignDescList[4].Sign1) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217114441) + signature + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270112941));
				}
				else if (displayData.SignDescList[4].SignCount == 2)
				{
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037518901) + columnSpan + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1460186373) + FormatText(fonts[3], displayData.SignDescList[4].Sign1) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321592430) + signature + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693363926));
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102558455) + columnSpan + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549569708) + FormatText(fonts[3], displayData.SignDescList[4].Sign2) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -633052788));
				}
				else if (displayData.SignDescList[4].SignCount == 3)
				{
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994775869) + columnSpan + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954734124) + FormatText(fonts[3], displayData.SignDescList[4].Sign1) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12700337) + signature + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793142811));
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877632758) + columnSpan + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877879656) + FormatText(fonts[3], displayData.SignDescList[4].Sign2) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1304166811));
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758571588) + columnSpan + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -633052922) + FormatText(fonts[3], displayData.SignDescList[4].Sign3) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807571560));
				}
				else if (displayData.SignDescList[4].SignCount == 4)
				{
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42015997) + columnSpan + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130778168) + FormatText(fonts[3], displayData.SignDescList[4].Sign1) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544914029) + signature + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133597086));
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312867013) + columnSpan + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872094132) + FormatText(fonts[3], displayData.SignDescList[4].Sign2) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1321114205));
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270112883) + columnSpan + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1822828136) + FormatText(fonts[3], displayData.SignDescList[4].Sign3) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -320965720));
					stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318051243) + columnSpan + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290629346) + FormatText(fonts[3], displayData.SignDescList[4].Sign4) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050328482));
				}
			}
			// The table is closed before the settings are read again for the bottom contact block.
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785095293));
			// Read is called on the settings before the Tel and Address checks, so those checks
			// use the state it leaves.
			displayData.Read();
			// Flag value 3 puts phone and address at the bottom of the page, while 2 puts them in
			// the company block. The bottom block is written only when at least one of them is 3.
			if (displayData.Tel == 3 || displayData.Address == 3)
			{
				string contactInfo = "";
				if (displayData.Tel == 3)
				{
					contactInfo = contactInfo + FormatText(fonts[1], sUoII4xNRkW921q4mG6.HtmlEncode(displayData.TelText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878309848);
				}
				if (displayData.Address == 3)
				{
					contactInfo = contactInfo + FormatText(fonts[2], displayData.AddressText) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954369692);
				}
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097105340));
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070021244) + contactInfo + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922791772));
				stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200847414));
			}
			// The footer gets the pageStyle from the header, and the closing piece ends the page.
			stringBuilder.Append(BuildFooter(pageStyle));
			stringBuilder.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960962050));
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Passes "" for the person code and national code, so both are left out.
		/// </summary>
		public static string BuildPersonInfo(string name, string tel, string mobile, string address, PrintTypes printType)
		{
			return BuildPersonInfo(name, tel, mobile, address, printType, "", "");
		}

		/// <summary>
		/// Builds a one-line description of a person: the name, the contact items allowed by the
		/// settings, and optional codes. No argument may be null, because each is trimmed before it
		/// is checked.
		/// </summary>
		public static string BuildPersonInfo(string name, string tel, string mobile, string address, PrintTypes printType, string personCode, string nationalCode)
		{
			string contact = "";
			// Each non-empty item whose FactorTel, FactorMobile or FactorAddress flag is 2 is
			// added, trimmed, with a trailing piece.
			if (tel.Trim() != "" && Utils.DisplayData.FactorTel == 2)
			{
				contact = contact + tel.Trim() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745250053);
			}
			if (mobile.Trim() != "" && Utils.DisplayData.FactorMobile == 2)
			{
				contact = contact + mobile.Trim() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915195997);
			}
			if (address.Trim() != "" && Utils.DisplayData.FactorAddress == 2)
			{
				contact = contact + address.Trim() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254004787);
			}
			// Only non-empty contact text is cut, so Substring never receives a negative length.
			if (contact != "")
			{
				// The last three characters of the joined text are dropped before it is combined
				// with the name.
				contact = contact.Substring(0, contact.Length - 3);
			}
			string result = "";
			// Thermal prints join name and contact with one piece; other types wrap the contact
			// between two pieces. Without contact only the name is returned either way.
			result = ((printType != PrintTypes.Thermal) ? ((!(contact == "")) ? (name + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549178552) + contact + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303780299)) : name) : ((contact == "") ? name : (name + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541251209) + contact)));
			// PersonCode 2 adds the trimmed person code between its own pieces, and
			// PersonMelliCode 2 adds the national code the same way.
			if (personCode.Trim() != "" && Utils.DisplayData.PersonCode == 2)
			{
				result = result + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096486538) + personCode.Trim() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107168364);
			}
			if (nationalCode.Trim() != "" && Utils.DisplayData.PersonMelliCode == 2)
			{
				result = result + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -633052614) + nationalCode.Trim() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346543278);
			}
			return result;
		}

		public HtmlPrintBuilder()
		{
		}
	}
}

namespace qs8BeXtnXri1c1DLM8D
{
	/// <summary>
	/// The print base of the print pages, under the name they use: HtmlPrintBuilder's members
	/// under their short names.
	/// </summary>
	internal class GnLx5qtulAnYvQHx45W : TalveBex.Printing.HtmlPrintBuilder
	{
		public static string bcs2(Font font, string text) => FormatText(font, text);

		public static string bcs(Font font) => FontStyleCss(font);

		/// <summary>
		/// oIutOFGUgE and Default_Prnt_Settings make the same call: both return the standard report
		/// header and its fonts.
		/// </summary>
		public static string oIutOFGUgE(bool isA4, out Font[] fonts, out string pageStyle) => BuildReportHeader(isA4, out fonts, out pageStyle);

		public static string Default_Prnt_Settings(bool isA4, out Font[] fonts, out string pageStyle) => BuildReportHeader(isA4, out fonts, out pageStyle);

		public static string NJctNEGZH2(bool isA4, out Font[] fonts, out string pageStyle, string numberLabel, string number, string dateLabel, string date) => BuildInvoiceHeader(isA4, out fonts, out pageStyle, numberLabel, number, dateLabel, date);

		public static string ATjtlvbo10(string pageStyle) => BuildFooter(pageStyle);

		/// <summary>
		/// Calls the six-argument overload, so the two extra rows are null and never printed.
		/// </summary>
		public static string MakeReport(string title, List<string> columns, List<string[]> rows, string[] totalRow, bool isA4, string[] topRow) => BuildTableReport(title, columns, rows, totalRow, isA4, topRow);
	}
}

namespace jKSZk1xlnn40pcHHGBV
{
	/// <summary>
	/// Text helpers of the print pages and reports: the HTML encoders that each cell goes through
	/// before it is wrapped in a font, and the date and digit conversions of Utilities.DateTools
	/// under the names the callers use.
	/// </summary>
	internal class sUoII4xNRkW921q4mG6
	{
		/// <summary>
		/// HTML-encodes a cell text and writes its digits in the language the display settings
		/// choose. A null cell gives "", so a table with empty cells still builds.
		/// </summary>
		public static string HtmlEncode(string text)
		{
			// A null cell returns "" before any conversion, so LocalizeDigits never gets null.
			if (text == null)
			{
				return "";
			}
			// Digits are localized first and the result is then HTML-encoded, so the encoder works
			// on the final characters.
			return System.Net.WebUtility.HtmlEncode(Utilities.DateTools.LocalizeDigits(text));
		}

		/// <summary>
		/// Same as HtmlEncode, and every space becomes a non-breaking one, so an amount with its
		/// unit or a time range stays on one line in its cell.
		/// </summary>
		public static string HtmlEncodeNoWrap(string text)
		{
			// The replacement runs after encoding. Doing it first would turn each '&' of the
			// entity into '&amp;' and print the entity as text.
			return HtmlEncode(text).Replace(" ", "&nbsp;");
		}

		/// <summary>
		/// True when a total has nothing to show: blank, or a number equal to zero. The print pages
		/// leave out the column or the total line then.
		/// </summary>
		public static bool BpTtkcsBWw(string text)
		{
			// Text that is not a number also counts as empty, because zlgtFjJvgM gives 0 for it:
			// 'abc', '  ', '0' and '0.00' all return true.
			if (text == null || text.Trim() == "")
			{
				return true;
			}
			return zlgtFjJvgM(text) == 0;
		}

		/// <summary>
		/// The number in a text box or a formatted amount: group separators and spaces are dropped
		/// and Persian digits read as Latin ones. Text that is no number gives 0.
		/// </summary>
		public static double zlgtFjJvgM(string text)
		{
			if (text == null)
			{
				return 0;
			}
			// Latin digits come first; then ',', the Arabic thousands separator U+066C and spaces
			// are removed, and the Arabic decimal separator U+066B becomes '.'. '1,250.75' gives
			// 1250.75, while '1,5' gives 15, since ',' is always read as a group separator.
			string value = Utilities.DateTools.ToLatinDigits(text).Replace(",", "").Replace("\u066c", "").Replace(" ", "").Replace('\u066b', '.');
			double result;
			// Invariant culture with NumberStyles.Float accepts a sign, '.', an exponent and
			// surrounding whitespace, so '1e3' gives 1000; anything else that fails to parse gives
			// 0.
			if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
			{
				return result;
			}
			return 0;
		}

		public static string OmptgwNwcA(string text) => Utilities.DateTools.ToLatinDigits(text);

		public static string SNStVStdQr(DateTime date) => Utilities.DateTools.ToDisplayDate(date);

		public static string wkVtXITvSd(double value) => Utilities.DateTools.MoneyToWords(value);
	}
}

namespace ValdaLor
{
	/// <summary>
	/// The print pieces the settings page's preview calls: HtmlPrintBuilder's font wrapper, font
	/// styles and footer under the names it uses.
	/// </summary>
	internal static class HtmlHelper
	{
		public static string FontText(Font font, string text) => TalveBex.Printing.HtmlPrintBuilder.FormatText(font, text);

		public static string GetFontCss(Font font) => TalveBex.Printing.HtmlPrintBuilder.FontStyleCss(font);

		/// <summary>
		/// width is passed as value, so it is written twice into the style after the size.
		/// </summary>
		public static string GetTopMargin(Font font, int width) => TalveBex.Printing.HtmlPrintBuilder.FontStyleCss(font, width);

		/// <summary>
		/// Returns "" under an unlimited license, like BuildFooter.
		/// </summary>
		public static string GetPrintHtmlEndTable(string pageStyle) => TalveBex.Printing.HtmlPrintBuilder.BuildFooter(pageStyle);
	}
}

namespace Receipts.Printing
{
	/// <summary>
	/// The print base of the label and receipt builders: HtmlPrintBuilder's members under the
	/// names they call.
	/// </summary>
	class LabelReportBase : TalveBex.Printing.HtmlPrintBuilder
	{
		/// <summary>
		/// The public and protected members here come in pairs that make the same call: BuildHeader
		/// and _HtmlHead, BuildMessage and _HtmlSec, FontMarkup and Convert, StyledText and
		/// FontHtml.
		/// </summary>
		public static string BuildHeader(bool isA4, out Font[] fonts, out string pageStyle) => BuildReportHeader(isA4, out fonts, out pageStyle);

		protected static string _HtmlHead(bool isA4, out Font[] fonts, out string pageStyle) => BuildReportHeader(isA4, out fonts, out pageStyle);

		public static string BuildMessage(string pageStyle) => BuildFooter(pageStyle);

		protected static string _HtmlSec(string pageStyle) => BuildFooter(pageStyle);

		public static string FontMarkup(Font font) => FontStyleCss(font);

		protected static string Convert(Font font) => FontStyleCss(font);

		public static string StyledText(Font font, string text) => FormatText(font, text);

		protected static string FontHtml(Font font, string text) => FormatText(font, text);
	}
}

/// <summary>
/// The print base of the report builders: HtmlPrintBuilder's members under the names they call.
/// </summary>
class FormattedTextBase : TalveBex.Printing.HtmlPrintBuilder
{
	/// <summary>
	/// GetTabAlign returns the whole standard report header, the same as HjxCqILeLs, and hands out
	/// its fonts and page style.
	/// </summary>
	protected static string GetTabAlign(bool isA4, out Font[] fonts, out string pageStyle) => BuildReportHeader(isA4, out fonts, out pageStyle);

	public static string HjxCqILeLs(bool isA4, out Font[] fonts, out string pageStyle) => BuildReportHeader(isA4, out fonts, out pageStyle);

	/// <summary>
	/// The footer text is empty under an unlimited license.
	/// </summary>
	protected static string GetFooter(string pageStyle) => BuildFooter(pageStyle);

	protected static string FontTag(Font font) => FontStyleCss(font);

	protected static string WithFont(Font font, string text) => FormatText(font, text);

	public static string LRkCWDQelm(Font font, string text) => FormatText(font, text);
}

namespace easy_as_server
{
	/// <summary>
	/// The print base of the invoice page builder: HtmlPrintBuilder's header, font pieces and
	/// footer under the names it calls.
	/// </summary>
	internal class FontClass : TalveBex.Printing.HtmlPrintBuilder
	{
		/// <summary>
		/// CreateFont returns the full report header markup and hands out the five fonts through
		/// fonts.
		/// </summary>
		public static string CreateFont(bool isA4, out Font[] fonts, out string pageStyle) => BuildReportHeader(isA4, out fonts, out pageStyle);

		public static string HTMLFooterString(string pageStyle) => BuildFooter(pageStyle);

		public static string HTMLDisplayStringP(Font font) => FontStyleCss(font);

		public static string HTMLLabelString(Font font, string text) => FormatText(font, text);
	}

	/// <summary>
	/// The cell encoders the invoice page builder calls, which are those of the print pages' text
	/// helper.
	/// </summary>
	internal static class TextConvert
	{
		/// <summary>
		/// A null cell gives "", and digits are localized before encoding.
		/// </summary>
		public static string ChageToUni(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text);

		/// <summary>
		/// Also turns every space into a non-breaking entity after encoding.
		/// </summary>
		public static string ImportChangeToUni(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(text);

		/// <summary>
		/// Blank, zero and non-numeric text all count as empty.
		/// </summary>
		public static bool IsEmpty(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(text);
	}
}
