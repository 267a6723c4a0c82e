/*
 * Builds the main settings window, a tab control of eight settings pages, and produces the HTML
 * used to preview receipts in three layouts: two full-page variants and a narrow thermal one. Load
 * fills the tabs, or empties them in lite mode, then pads tab captions and selects the tab index
 * given to the constructor. PrintMethod picks a page layout. PrinterHtml and PrintMethodFor79 then
 * assemble markup from the shared header, sample-row and tax fields, the display settings read
 * into Info, and values taken from the displaySettings page. GetLogoText supplies the header block
 * for both. Every markup fragment comes from StringDecoder, so the text in this file carries only
 * the structure and the data.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using StringDecoder = ResourceTable.StringDecoder;
namespace ValdaLor.Forms
{
	/// <summary>
	/// Summary description for MainSettingsForm.
	/// </summary>
	public class MainSettingsForm : ValdaLor.Forms.LocalForm
	{
		/// <summary>
		/// Tab index passed to the constructor. It is only applied at the end of Load, after the
		/// pages have been set up or removed.
		/// </summary>
		int selectedTab=0;
		/// <summary>
		/// Display and print options loaded by Read in the constructor. All print methods read
		/// fonts, languages, logo sizes and the name, phone and address flags from here.
		/// </summary>
		public ValdaLor.Code.DisplayInfo Info = new ValdaLor.Code.DisplayInfo();
		/// <summary>
		/// Five header captions for the preview table. The print methods overwrite the last entry
		/// on every call, and its length (5) is also used as the item count in the generated
		/// markup.
		/// </summary>
		string[] printTitle = unchecked(new string[]{StringDecoder.Decode(-2098359381 ^ -2098387411), StringDecoder.Decode(-1812476915 ^ -1812498027), StringDecoder.Decode(667024832 ^ 854086197 ^ 355015263), StringDecoder.Decode(-(1596581626) ^ -1596579442), StringDecoder.Decode(1275744235 - 1203576093 ^ 72189810)});
		/// <summary>
		/// Sample rows for the preview, three rows of five cells. Columns 3 and 4 must hold
		/// invariant-culture numbers because the print methods parse them with double.Parse.
		/// </summary>
		string[,] printPattern = unchecked(new string[,]{
														{StringDecoder.Decode(~-200805825 ^ 200849416), StringDecoder.Decode(-551650198 << 6 ^ -945836198), StringDecoder.Decode(-102519951 ^ -102556003), StringDecoder.Decode(-1933739638 >> 3 ^ -241755441), StringDecoder.Decode(~1494061677 ^ -1494033530)},
												{StringDecoder.Decode(1079162343 ^ 1079116749), StringDecoder.Decode(-793172157 ^ -793144961), StringDecoder.Decode(1283519245 - -1186934943 ^ -1824483870), StringDecoder.Decode(1275744235 - 1203576093 ^ 72189102), StringDecoder.Decode(-777899477 ^ -777878433)},
												{StringDecoder.Decode(1198137904 ^ 1198167226), StringDecoder.Decode(-1408756045 + -752578939 ^ 2133595044), StringDecoder.Decode(144235526 ^ 144206504), StringDecoder.Decode(1861977500 ^ 1861956444), StringDecoder.Decode(1307431465 ^ 1307403495)}});
		/// <summary>
		/// Tax row content. Entry 0 is the label; entries 1 and 2 are optional numbers, and an
		/// empty string there means the cell is skipped.
		/// </summary>
		string[] vatHtml = unchecked(new string[]{StringDecoder.Decode(-(1596581626) ^ -1596579686), StringDecoder.Decode(275406766 ^ 275442032), StringDecoder.Decode(1185986605 + -1007712080 ^ 178320945)});
		/// <summary>
		/// Heading text shown in the first row of the preview table, passed through digit
		/// translation before output.
		/// </summary>
		string rtlHtml = StringDecoder.Decode(-872298405 ^ -872317279);
		/// <summary>
		/// Constructor
		/// </summary>
		public MainSettingsForm(int index)
		{
			// The designer setup must run first so that Info.Read and the later Load handler find
			// the controls in place.
			InitializeComponent();
			selectedTab = index;
			// Init display info
			Info.Read();
		}

		#region Event handlers

		private void MainSettingsForm_Load(object sender, EventArgs e)
		{
			// Init sub forms
			if(!AppInfo.IsLite)
			{
				// The first six pages receive this form through Init; the print and SMS pages are
				// initialised without it.
				profileSettings.Init(this);
				displaySettings.Init(this);
				themeSettings.Init(this);
				a4Settings.Init(this);
				a5Settings.Init(this);
				thermalSettings.Init(this);
				printSettings.Init();
				smsSettings.Init();
			}
			else // lite
			{
				// Removes the page at index 0 eight times. Each removal shifts the next page down,
				// so this strips the eight pages in the order InitializeComponent added them.
				this.tabControl.Controls.RemoveAt(0);
				this.tabControl.Controls.RemoveAt(0);
				this.tabControl.Controls.RemoveAt(0);
				this.tabControl.Controls.RemoveAt(0);
				this.tabControl.Controls.RemoveAt(0);
				this.tabControl.Controls.RemoveAt(0);
				this.tabControl.Controls.RemoveAt(0);
				this.tabControl.Controls.RemoveAt(0);
			}
			
			// Styling is applied before the captions are padded, and it is applied in both modes.
			UiHelper.FormatTabControl(tabControl);

			// Pads short tab captions toward a common width. A caption of n characters gets the
			// decoded piece appended 15 − n times; for example, a 9-character caption gets six
			// appends. The loop counter starts from the original length, so the number of appends
			// does not depend on the length of the piece.
			foreach (TabPage tabPage in tabControl.TabPages)
			{
				if (tabPage.Text.Length < 15)
				{
					for (int i = tabPage.Text.Length; i < 15; i++)
					{
						tabPage.Text = tabPage.Text + StringDecoder.Decode(187141105 ^ 619649569 ^ 801683872);
					}
				}

			}

			// In lite mode the index refers to whatever pages remain after the removals above.
			tabControl.SelectedIndex = selectedTab;

		} 

		// Handle Ok button clicking event
		private void buttonOk_Click(object sender, EventArgs e)
		{
			// Setting DialogResult before Close lets a caller using ShowDialog read which button
			// ended the dialog.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		// Handle chancel button cliking event
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion



		#region Print stuff

		/// <summary>
		/// Converts digits according to Info.NumberLanguage and also swaps the decimal separator.
		/// Value 1 gives Latin digits with '/' turned into '.'; any other value gives Persian
		/// digits with '.' turned into '/'. The swap is applied after the digit conversion.
		/// </summary>
		private string TranslateNumber(string text)
		{
			if (Info.NumberLanguage == 1)
				return Utilities.DateTools.ToLatinDigits(text).Replace('/', '.');
			else
				return Utilities.DateTools.ToPersianDigits(text).Replace('.', '/');
		}
		/// <summary>
		/// Same digit choice as TranslateNumber, but with no separator swap, so it suits free text,
		/// dates and times.
		/// </summary>
		private string TranslateText(string text)
		{
			if (Info.NumberLanguage == 1)
				return Utilities.DateTools.ToLatinDigits(text);
			else
				return Utilities.DateTools.ToPersianDigits(text);
		}

		/// <summary>
		/// DateLanguage 1 uses a fixed format pattern. Every other value falls back to
		/// DateTools.ToPersianDateString.
		/// </summary>
		private string TranslateDate(DateTime d)
		{
			// The resulting date string is later passed through TranslateText as well, so its
			// digits still follow NumberLanguage.
			if (Info.DateLanguage == 1)
				return d.ToString(StringDecoder.Decode(unchecked(-(-1693323376)) ^ 1693362018));
			return Utilities.DateTools.ToPersianDateString(d);
		}

		/// <summary>
		/// The method to deal with printing
		/// </summary>
		/// <param name="page">The index of page which will be printed</param>
		/// <returns>The html text of the page</returns>
		public string PrintMethod(int page)
		{
			// Page 0 and page 1 share PrinterHtml and differ only in fonts, CSS class, logo size
			// and direction. Page 2 is the narrow layout. Any other value, including negatives,
			// falls through to the page 0 layout.
			switch (page)
			{
				case 0:
					return PrinterHtml(0);
				case 1:
					return PrinterHtml(1);
				case 2:
					return PrintMethodFor79();
				default: 
					break;
			}
			return PrinterHtml(0);
		}

		private string PrinterHtml(int pageIndex)
		{

			// Five fonts are used per layout. Index 0 is for the name, 1 for the phone, 2 for the
			// address, 3 for header and tax cells, and 4 for the table CSS. Info.Fonts therefore
			// needs at least 10 entries here and 15 for the narrow layout.
			Font[] fonts = new Font[]{Info.Fonts[0],Info.Fonts[1],Info.Fonts[2],Info.Fonts[3],Info.Fonts[4]};
			string companyClass = StringDecoder.Decode(-1416365556 ^ -1416370442);
			string pageName = StringDecoder.Decode(unchecked(1926140698 + -1047873306) ^ 878268694);
			string logoSize = Info.LogoSizeA4;
			string direction = StringDecoder.Decode(unchecked(1926140698 + -1047873306) ^ 878312234);
			//test if in a5
			if (pageIndex == 1)
			{
				fonts = new Font[]{Info.Fonts[5],Info.Fonts[6],Info.Fonts[7],Info.Fonts[8],Info.Fonts[9]};
				companyClass = StringDecoder.Decode(~-1384077923 ^ 1384072864);
				pageName = StringDecoder.Decode(1475742669 ^ 1475745555);
				logoSize = Info.LogoSizeA5;
				direction = StringDecoder.Decode(1745344209 ^ 1745310201);
			}

			// Rewrites the shared last caption with the current currency from the display page.
			// Because the field itself is changed, repeated calls replace the caption rather than
			// append to it.
			printTitle[printTitle.Length - 1] = StringDecoder.Decode(-758537276 ^ -758573840) + displaySettings.GetCurrency()
				+ StringDecoder.Decode(~634727282 ^ -634723521);
			// Evaluates to 5 with the current header array. It is emitted as a number before the
			// heading row and reused for the tax row.
			int itemsCount = printTitle.Length;
			// Logo
			string logoText = GetLogoText(fonts, logoSize);
			// Line of first table
			string lineClass = displaySettings.GetLineHtml();
			string cellStyle = StringDecoder.Decode(-1915102089 ^ -1915131085);
			// Color of first row of table
			string firstRowBackgroundColor = StringDecoder.Decode(187141105 ^ 619649569 ^ 801646220);
			StringBuilder dataBuilder=new StringBuilder();
			dataBuilder.Append(StringDecoder.Decode(176979950 >> 5 ^ 5559435));
			// Entries 0 through 3 are read below, so GetColorsHtml must return at least four
			// values.
			string[] stringColors = displaySettings.GetColorsHtml();
			dataBuilder.Append(StringDecoder.Decode(1933921780 << 4 ^ 877946732));
			dataBuilder.Append(StringDecoder.Decode(-1800961704 >> 3 ^ -225163157) + stringColors[3] + StringDecoder.Decode(632507157 ^ 632550277));
			dataBuilder.Append(StringDecoder.Decode(-1635851588 ^ -1635886554) + stringColors[2] + StringDecoder.Decode(~1076683889 ^ -1076649186));
			dataBuilder.Append(StringDecoder.Decode(960989332 ^ 960966780) + lineClass + StringDecoder.Decode(-1416365556 ^ -1416412516)); // color to lines
			dataBuilder.Append(StringDecoder.Decode(unchecked(-(-1898077380)) ^ 1898112346) + stringColors[1] + StringDecoder.Decode(-1681968941 ^ -1681946327));
			dataBuilder.Append(StringDecoder.Decode(75937559 ^ 75894033) + stringColors[0] + StringDecoder.Decode(158504609 ^ -149079393 ^ -26274364));
			dataBuilder.Append(StringDecoder.Decode(2077970548 ^ -1550610043 ^ -666338413));
			// CASHIER DATE COLOR
			string cashierColor = StringDecoder.Decode(994147409 ^ 994166311);
			// Only PrintDateColor 1 switches to the second colour; every other value keeps the
			// default.
			if (Info.PrintDateColor == 1)
			{
				cashierColor = StringDecoder.Decode(-2065875670 ^ -2065856590);
			}
			dataBuilder.Append(StringDecoder.Decode(unchecked(-(-2057710072)) ^ 2057737026));
			dataBuilder.Append(StringDecoder.Decode(-1722123590 ^ -1722105350));
			dataBuilder.Append(StringDecoder.Decode(unchecked(-(-1852959844)) ^ 1852921736) + direction
				+ StringDecoder.Decode(~634727282 ^ -634754933) + companyClass
				+ StringDecoder.Decode(-1877390468 ^ -1877346382) + UiHelper.AppPath
				+ StringDecoder.Decode(-1450206819 ^ -1450236569));
			dataBuilder.Append(StringDecoder.Decode(-877601422 ^ -877633472) + logoText + StringDecoder.Decode(unchecked(-209348555 + -1914442192) ^ -2123809801));
			dataBuilder.Append(StringDecoder.Decode(270083595 ^ 270114279) + direction
				+ StringDecoder.Decode(1185986605 + -1007712080 ^ 178322651) + companyClass
				+ StringDecoder.Decode(unchecked(-1704178505 - 1243417761) ^ 1347419574) + cashierColor
				+ StringDecoder.Decode(2077970548 ^ -1550610043 ^ -666338211));
			double numberValue;
			string text;
			// The date and time line appears only when PrintDate is 2. The date goes through
			// TranslateDate and then TranslateText; the time is formatted and then translated.
			if (Info.PrintDate == 2)
			{
				dataBuilder.Append(StringDecoder.Decode(-1450206819 ^ -1450236887) + TranslateText(TranslateDate(System.DateTime.Today))
					+ StringDecoder.Decode(-1367278326 ^ -1367326510)
					+ TranslateText(System.DateTime.Now.ToString(StringDecoder.Decode(158504609 ^ -149079393 ^ -26275370))));
			}
			dataBuilder.Append(StringDecoder.Decode(-2098359381 ^ -2098385351));
			dataBuilder.Append(StringDecoder.Decode(1861977500 ^ 1861957738));
			dataBuilder.Append(StringDecoder.Decode(1994744645 ^ 1994775889) + HtmlHelper.GetFontCss(fonts[4]) + StringDecoder.Decode(948062718 ^ 948107148));
			dataBuilder.Append(StringDecoder.Decode(-2058712238 ^ -2058734294) + itemsCount + StringDecoder.Decode(-777899477 ^ -777876299)
				+ firstRowBackgroundColor + StringDecoder.Decode(-226477188 << 6 ^ -1609670286)
				+ HtmlHelper.FontText(fonts[3], TranslateText(rtlHtml)) + StringDecoder.Decode(unchecked(-(345825113)) ^ -345793023));
			dataBuilder.Append(StringDecoder.Decode(408332891 >> 2 ^ 102044712));

			// The table title
			foreach (string title in printTitle)
			{
				dataBuilder.Append(StringDecoder.Decode(~-1544833299 ^ 1544878040) + cellStyle + StringDecoder.Decode(-527679507 ^ -527662689)
					+ HtmlHelper.FontText(fonts[3], TranslateText(title))
					+ StringDecoder.Decode(unchecked(1988955134 + -1281636557) ^ 707292835));
			}
			dataBuilder.Append(StringDecoder.Decode(2141036344 ^ 2141004270));
			// The table data
			for (int row = 0; row < printPattern.GetLength(0); row++)
			{
				dataBuilder.Append(StringDecoder.Decode(170044174 ^ 170005936));
				// Item iterator
				for (int i = 0; i < printPattern.GetLength(1); i++)
				{
					// Columns 0 to 2 are output as written; only columns 3 and 4 are reformatted.
					// A value in those columns that doesn't parse throws FormatException and
					// aborts the whole page.
					text = printPattern[row, i];
					if (i == 3)
					{
						numberValue = double.Parse(printPattern[row, i], CultureInfo.InvariantCulture);
						// Column 3 is formatted with the false flag and column 4 with true.
						// TranslateNumber then sets the digits and separator; for example, with
						// NumberLanguage 1 a '/' in the formatted text becomes '.'.
						text = TranslateNumber(ValdaLor.Code.Utils.ToNumberString(numberValue,false,Info));
					}
					else if (i == 4)
					{
						numberValue = double.Parse(printPattern[row, i], CultureInfo.InvariantCulture);
						text = TranslateNumber(ValdaLor.Code.Utils.ToNumberString(numberValue, true, Info));
					}
					dataBuilder.Append(StringDecoder.Decode(-1217072273 ^ -1217114741) + TranslateText(text)
						+ StringDecoder.Decode(unchecked(-1561875805 + 929472971) ^ -632360452));
				}
				dataBuilder.Append(StringDecoder.Decode(-551650198 << 6 ^ -945839018));
			}
			// The loop starts at 1 because entry 0 is the label, not a value.
			if (this.vatHtml != null)
			{
				// count filled items
				int empty = 0;
				for (int g = 1; g < this.vatHtml.Length; g++)
				{
					if (this.vatHtml[g]!="") empty++;
				}
				// in case of extra items display the vat row
				if (itemsCount - empty > 0)
				{
					// With both values filled, the number written here is 5 − 2 = 3. With neither
					// filled, it is 5 and only the label cell follows.
					dataBuilder.Append(StringDecoder.Decode(unchecked(-1408756045 + -752578939) ^ 2133596992) 
                        + (itemsCount - empty)
						+ StringDecoder.Decode(-1303784569 ^ -1303810791) 
						+ cellStyle + StringDecoder.Decode(-1320466367 ^ -1320421837) 
						+ HtmlHelper.FontText(fonts[3], TranslateText(this.vatHtml[0]))
						+ StringDecoder.Decode(994147409 ^ 994165187));
					for (int i = 1; i < this.vatHtml.Length; i++)
					{
						// Empty entries produce no cell at all, so the tax row has only as many
						// value cells as there are filled entries.
						if (this.vatHtml[i] != "")
						{
							text = this.vatHtml[i];
							if (i == 1)
							{
								numberValue = double.Parse(this.vatHtml[i], CultureInfo.InvariantCulture);
								text = TranslateNumber(ValdaLor.Code.Utils.ToNumberString(numberValue, false, Info));
							}
							else if (i == 2)
							{
								numberValue = double.Parse(this.vatHtml[i], CultureInfo.InvariantCulture);
								text = TranslateNumber(ValdaLor.Code.Utils.ToNumberString(numberValue, true, Info));
							}
							dataBuilder.Append(StringDecoder.Decode(1933921780 << 4 ^ 877945226) 
                                + cellStyle + StringDecoder.Decode(-793172157 ^ -793142991)
								+ HtmlHelper.FontText(fonts[3], TranslateText(text))
								+ StringDecoder.Decode(1968068309 ^ 1968106311));
						}
					}
					dataBuilder.Append(StringDecoder.Decode(270083595 ^ 270112989));
				}
			}
			dataBuilder.Append(StringDecoder.Decode(-1719753468 ^ -1719788556));
			// Phone and address set to 3 place them in a footer block below the table, while 2
			// places them in the logo block; the two placements are independent. The address text
			// is output without digit translation in both places.
			if (Info.Tel == 3 || Info.Address == 3)
			{
				string timeAdd = "";
				if (Info.Tel == 3)
				{
					timeAdd += HtmlHelper.FontText(fonts[1], TranslateText(Info.TelText))
						+StringDecoder.Decode(1462897363 ^ 1462941451);
				}
				if (Info.Address == 3)
				{
					timeAdd += HtmlHelper.FontText(fonts[2], Info.AddressText)
					           +StringDecoder.Decode(1168003964 ^ 1168043684);
				}
				dataBuilder.Append(StringDecoder.Decode(-758537276 ^ -758571840));
				dataBuilder.Append(StringDecoder.Decode(144235526 ^ 144204652) + timeAdd
				                   + StringDecoder.Decode(811457094 >> 6 ^ 12700411));
				dataBuilder.Append(StringDecoder.Decode(1079162343 ^ 1079117841));
			}
			// The closing markup from HtmlHelper is chosen by pageName, which differs between the
			// two page variants.
			dataBuilder.Append(HtmlHelper.GetPrintHtmlEndTable(pageName));
			dataBuilder.Append(StringDecoder.Decode(-2065875670 ^ -2065847364));
			return dataBuilder.ToString();

		}

		/// <summary>
		/// Builds the header block shared by all three layouts. The caller supplies its own font
		/// set and logo size, so the same options give matching headers in every layout.
		/// </summary>
		private string GetLogoText(Font[] fonts, string logoSize)
		{
			string logoText = "";
			// where Info.Name == 2 the name is printed with the chosen logo layout
			if (Info.Name == 2)
			{
				// Logo values 1 to 5 choose the arrangement: name only, image then name, name then
				// image, and two table-style variants. Any other value leaves the block empty
				// while Name is 2.
				switch (Info.Logo)
				{
					case 1:
					{
						// Print name
						logoText += HtmlHelper.FontText(fonts[0], TranslateText(Info.NameText)) + StringDecoder.Decode(1462897363 ^ 1462941451);
						// Print tel if exist
						if (Info.Tel == 2)
						{
							logoText += HtmlHelper.FontText(fonts[1], TranslateText(Info.TelText))
								+ StringDecoder.Decode(unchecked(1469225308 + -332738239) ^ 1136514885);

						}
						// Print address if exist
						if (Info.Address == 2)
						{
							logoText += HtmlHelper.FontText(fonts[2], Info.AddressText)
								+ StringDecoder.Decode(-527679507 ^ -527662539);
						}
						break;
					}
					case 2:
					{
						logoText += StringDecoder.Decode(-1681968941 ^ -1681944787) + logoSize +
									StringDecoder.Decode(464622313 ^ 464605939) + UiHelper.LogoPath + StringDecoder.Decode(-1217072273 ^ -1217121441);
						logoText += HtmlHelper.FontText(fonts[0], TranslateText(Info.NameText)) + StringDecoder.Decode(247937210 ^ 247956834);
						if (Info.Tel == 2)
						{
							logoText += HtmlHelper.FontText(fonts[1], TranslateText(Info.TelText))
								+ StringDecoder.Decode(-1367278326 ^ -1367326510);
						}
						if (Info.Address == 2)
						{
							logoText += HtmlHelper.FontText(fonts[2], Info.AddressText)
								+ StringDecoder.Decode(-321626550 ^ -321592430);
						}
						break;
					}
					case 3:
					{
						logoText += HtmlHelper.FontText(fonts[0], TranslateText(Info.NameText)) + StringDecoder.Decode(-351655097 ^ -351627617);
						logoText += StringDecoder.Decode(275406766 ^ 275439696) + logoSize +
									StringDecoder.Decode(-1800961704 >> 3 ^ -225169359) + UiHelper.LogoPath + StringDecoder.Decode(1861977500 ^ 1861961132);
						if (Info.Tel == 2)
						{
							logoText += HtmlHelper.FontText(fonts[1], TranslateText(Info.TelText))
								+ StringDecoder.Decode(unchecked(-(1596581626)) ^ -1596545826);
						}
						if (Info.Address == 2)
						{
							logoText += HtmlHelper.FontText(fonts[2], Info.AddressText)
								+ StringDecoder.Decode(491565248 ^ 491523352);
						}
						break;
					}
					case 4:
					{
						logoText += StringDecoder.Decode(1927249465 ^ 1927265891);
						logoText += StringDecoder.Decode(-253919207 ^ -253935477) + HtmlHelper.FontText(fonts[0], TranslateText(Info.NameText)) + StringDecoder.Decode(-1722123590 ^ -1722104024);
						logoText += StringDecoder.Decode(unchecked(1279388893 + 1142834247) ^ -1872695296) + logoSize +
									StringDecoder.Decode(~-200805825 ^ 200855002) + UiHelper.LogoPath + StringDecoder.Decode(1161954368 + -1381905580 ^ -220000700);
						logoText += StringDecoder.Decode(922751694 ^ 922790936);

						// Variants 4 and 5 add the contact wrapper only when at least one of phone
						// or address uses placement 2. The separator between them appears only
						// when both do.
						if (Info.Tel == 2 || Info.Address == 2)
						{
							logoText += StringDecoder.Decode(-1967434004 ^ -1967417580);
							if (Info.Tel == 2)
							{
								logoText += HtmlHelper.FontText(fonts[1], TranslateText(Info.TelText));
							}
							if (Info.Tel == 2 && Info.Address == 2)
							{
								logoText += StringDecoder.Decode(1861977500 ^ 1861957700);
							}
							if (Info.Address == 2)
							{
								logoText += HtmlHelper.FontText(fonts[2], Info.AddressText);
							}
							logoText += StringDecoder.Decode(1290231178 ^ 1290265388);
						}
						logoText += StringDecoder.Decode(2012715298 ^ 2012686290);
						break;
					}
					case 5:
					{
						logoText += StringDecoder.Decode(948062718 ^ 948079012);
						logoText += StringDecoder.Decode(1185986605 + -1007712080 ^ 178291315) + logoSize +
									StringDecoder.Decode(-948475466 ^ -948459092) + UiHelper.LogoPath + StringDecoder.Decode(1926140698 + -1047873306 ^ 878284240);
						logoText += StringDecoder.Decode(-1450206819 ^ -1450222907) + HtmlHelper.FontText(fonts[0], TranslateText(Info.NameText)) + StringDecoder.Decode(-226477188 << 6 ^ -1609669998);
						logoText += StringDecoder.Decode(unchecked(-(-1899181560)) ^ 1899203374);
						if (Info.Tel == 2 || Info.Address == 2)
						{
							logoText += StringDecoder.Decode(-1459781741 ^ -1459765653);
							if (Info.Tel == 2)
							{
								logoText += HtmlHelper.FontText(fonts[1], TranslateText(Info.TelText));
							}
							if (Info.Tel == 2 && Info.Address == 2)
							{
								logoText += StringDecoder.Decode(1994744645 ^ 1994776221);
							}
							if (Info.Address == 2)
							{
								logoText += HtmlHelper.FontText(fonts[2], Info.AddressText);
							}
							logoText += StringDecoder.Decode(346546972 ^ 346512826);
						}
						logoText += StringDecoder.Decode(-785065101 ^ -785095293);
						break;
					}
				}
			}
			else
			{
				// Without the name, Logo 1 means no image; every other value emits the image at
				// logoSize from UiHelper.LogoPath.
				if (Info.Logo != 1)
				{
					logoText += StringDecoder.Decode(~1436077993 ^ -1436053592) + logoSize + StringDecoder.Decode(-777899477 ^ -777850319)
								+ UiHelper.LogoPath + StringDecoder.Decode(-1150421054 ^ -1150470158);
				}
				if (Info.Tel == 2)
				{
					logoText += HtmlHelper.FontText(fonts[1], TranslateText(Info.TelText))
								+StringDecoder.Decode(-415259143 ^ -415295455);
				}
				if (Info.Address == 2)
				{
					logoText += HtmlHelper.FontText(fonts[2], Info.AddressText)
								+StringDecoder.Decode(unchecked(-1561875805 + 929472971) ^ -632360522);
				}
			}
			return logoText;
		}

		private string PrintMethodFor79()
		{
			// FishWidth must be an integer string, otherwise int.Parse throws. Six is subtracted
			// before use; for example, 80 becomes 74, and that value goes into the markup and into
			// GetTopMargin.
			int width = int.Parse(Info.FishWidth);
			width -= 6;
			// The narrow layout uses its own fonts, Info.Fonts[10] through [14], with the same
			// roles as in PrinterHtml.
			Font[] fonts = new Font[]{Info.Fonts[10],Info.Fonts[11],Info.Fonts[12],Info.Fonts[13],Info.Fonts[14]};
			string direction = StringDecoder.Decode(1475742669 ^ 1475745499);
			// logo Size
			string logoSize = Info.LogoSizeFish;
			string text;
			printTitle[printTitle.Length - 1] = StringDecoder.Decode(unchecked(-(2065779766)) ^ -2065824514) + displaySettings.GetCurrency()
				+ StringDecoder.Decode(247937210 ^ 247926536);
			int itemsCount = printTitle.Length;
			// Logo
			string logoText = GetLogoText(fonts,logoSize);
			// Line of first table
			string lineClass = displaySettings.GetLineHtml();
			string cellStyle = StringDecoder.Decode(-226477188 << 6 ^ -1609668540);
			string firstRowBackgroundColor = StringDecoder.Decode(2012715298 ^ 2012687998);
			// Data cells here get their own style and use fonts[4]. Header and tax cells keep
			// cellStyle and fonts[3].
			string dataCellStyle = StringDecoder.Decode(unchecked(1469225308 + -332738239) ^ 1136503153);
			StringBuilder dataBuilder=new StringBuilder();
			dataBuilder.Append(StringDecoder.Decode(unchecked(-(-1899181560)) ^ 1899201164));
			dataBuilder.Append(StringDecoder.Decode(-1933739638 >> 3 ^ -241756387));
			dataBuilder.Append(StringDecoder.Decode(unchecked(-(-1899181560)) ^ 1899229692) + lineClass + StringDecoder.Decode(unchecked(-(807976326)) ^ -807929110));
			dataBuilder.Append(StringDecoder.Decode(-1800961704 >> 3 ^ -225168181));
			dataBuilder.Append(StringDecoder.Decode(unchecked(-1702711823 - -1384621116) ^ -318073035));
			dataBuilder.Append(StringDecoder.Decode(1462897363 ^ 1462947719));
			dataBuilder.Append(StringDecoder.Decode(1968068309 ^ 1968083801));
			dataBuilder.Append(StringDecoder.Decode(-321626550 ^ -321610878));
			dataBuilder.Append(StringDecoder.Decode(-1450206819 ^ -1450222527));
			dataBuilder.Append(StringDecoder.Decode(-551650198 << 6 ^ -945839902));
			dataBuilder.Append(StringDecoder.Decode(491565248 ^ 491522682));
			dataBuilder.Append(StringDecoder.Decode(unchecked(1988955134 + -1281636557) ^ 707292213));
			dataBuilder.Append(StringDecoder.Decode(unchecked(1283519245 - -1186934943) ^ -1824481634) + logoText + StringDecoder.Decode(-877601422 ^ -877633312));
			dataBuilder.Append(StringDecoder.Decode(1927249465 ^ 1927267279));
			dataBuilder.Append(StringDecoder.Decode(~1437605499 ^ -1437653092) + width + StringDecoder.Decode(1330167568 >> 3 ^ 166318554)
				+ HtmlHelper.GetTopMargin(fonts[4], width) + StringDecoder.Decode(unchecked(-(345825113)) ^ -345792811));
			dataBuilder.Append(StringDecoder.Decode(1804126683 ^ 1804105635) + itemsCount + StringDecoder.Decode(428726138 >> 2 ^ 107203392)
				+ firstRowBackgroundColor + StringDecoder.Decode(1823214336 ^ 1823257970)
				+ HtmlHelper.FontText(fonts[3], TranslateText(rtlHtml)) + StringDecoder.Decode(unchecked(1546810757 + 1155095977) ^ -1593086584));
			dataBuilder.Append(StringDecoder.Decode(unchecked(1279388893 + 1142834247) ^ -1872719974));
			double numberValue;
			// The table title
			foreach (string title in printTitle)
			{
				dataBuilder.Append(StringDecoder.Decode(428726138 >> 2 ^ 107203348) + cellStyle + StringDecoder.Decode(unchecked(-(807976326)) ^ -807928824)
					+ HtmlHelper.FontText(fonts[3], TranslateText(title)) + StringDecoder.Decode(1823214336 ^ 1823258258));
			}
			dataBuilder.Append(StringDecoder.Decode(~1494061677 ^ -1494035644));
			// The table data
			for (int row = 0; row < printPattern.GetLength(0); row++)
			{
				dataBuilder.Append(StringDecoder.Decode(unchecked(1546810757 + 1155095977) ^ -1593086576));
				// Item iterator
				for (int i = 0; i < printPattern.GetLength(1); i++)
				{
					// Same column rules as in PrinterHtml: columns 3 and 4 must parse as
					// invariant-culture numbers or the page is not produced.
					text = printPattern[row, i];
					if (i == 3)
					{
						numberValue = double.Parse(printPattern[row, i], CultureInfo.InvariantCulture);
						text = TranslateNumber(ValdaLor.Code.Utils.ToNumberString(numberValue, false, Info));
					}
					else if (i == 4)
					{
						numberValue = double.Parse(printPattern[row, i], CultureInfo.InvariantCulture);
						text = TranslateNumber(ValdaLor.Code.Utils.ToNumberString(numberValue, true, Info));
					}
					dataBuilder.Append(StringDecoder.Decode(312821437 ^ 312866935) + dataCellStyle + StringDecoder.Decode(-226477188 << 6 ^ -1609670286)
						+ HtmlHelper.FontText(fonts[4], TranslateText(text)) + StringDecoder.Decode(-872298405 ^ -872319543));
				}
				dataBuilder.Append(StringDecoder.Decode(-793172157 ^ -793142891));
			}
			if (this.vatHtml != null)
			{
				// count filled items
				int empty = 0;
				for (int g = 1; g < this.vatHtml.Length; g++)
				{
					if (this.vatHtml[g] != "") empty++;
				}
				// in case of extra items display the vat row
				if (itemsCount - empty > 0)
				{
					// The count works as in PrinterHtml: the header length minus the number of
					// filled tax values.
					dataBuilder.Append(StringDecoder.Decode(-877601422 ^ -877632758)
                        + (itemsCount - empty)
						+ StringDecoder.Decode(2141036344 ^ 2141004198) 
						+ cellStyle + StringDecoder.Decode(1178129529 ^ 719633607 ^ 1826412236) 
						+ HtmlHelper.FontText(fonts[3], TranslateText(this.vatHtml[0])) + StringDecoder.Decode(312821437 ^ 312867631));
					for (int i = 1; i < this.vatHtml.Length; i++)
					{
						if (this.vatHtml[i] != "")
						{
							text = this.vatHtml[i];
							if (i == 1)
							{
								numberValue = double.Parse(this.vatHtml[i], CultureInfo.InvariantCulture);
								text = TranslateNumber(ValdaLor.Code.Utils.ToNumberString(numberValue, false, Info));
							}
							else if (i == 2)
							{
								numberValue = double.Parse(this.vatHtml[i], CultureInfo.InvariantCulture);
								text = TranslateNumber(ValdaLor.Code.Utils.ToNumberString(numberValue, true, Info));
							}
							dataBuilder.Append(StringDecoder.Decode(-948475466 ^ -948447364) + cellStyle + StringDecoder.Decode(1079162343 ^ 1079118741)
								+ HtmlHelper.FontText(fonts[3], TranslateText(text)) + StringDecoder.Decode(1307431465 ^ 1307406267));
						}
					}
					dataBuilder.Append(StringDecoder.Decode(-1320466367 ^ -1320421737));
				}
			}
			dataBuilder.Append(StringDecoder.Decode(1290231178 ^ 1290265466));
			// Phone and address with placement 3 are written after the table here as well, before
			// the date block.
			if (Info.Tel == 3 || Info.Address == 3)
			{
				string timeAdd = "";
				if (Info.Tel == 3)
				{
					timeAdd += HtmlHelper.FontText(fonts[1], TranslateText(Info.TelText)) + StringDecoder.Decode(980341013 ^ 980315341);
				}
				if (Info.Address == 3)
				{
					timeAdd += HtmlHelper.FontText(fonts[2], Info.AddressText) + StringDecoder.Decode(-846120889 >> 5 ^ -26463206);
				}
				dataBuilder.Append(StringDecoder.Decode(-1967434004 ^ -1967396376));
				dataBuilder.Append(StringDecoder.Decode(unchecked(-(807976326)) ^ -807927992) + timeAdd + StringDecoder.Decode(-2098359381 ^ -2098385351));
				dataBuilder.Append(StringDecoder.Decode(-1722123590 ^ -1722103988));
			}
			// CASHIER DATE
			if (Info.PrintDate == 2)
			{
				// CASHIER DATE COLOR
				string casColor = StringDecoder.Decode(-1303784569 ^ -1303811599);
				if (Info.PrintDateColor == 1)
				{
					casColor = StringDecoder.Decode(unchecked(856544959 - -899942162) ^ 1756456777);
				}
				dataBuilder.Append(StringDecoder.Decode(unchecked(-1903696146 + -114195696) ^ -2017874040) + casColor + StringDecoder.Decode(-1150421054 ^ -1150471998)
                                   + direction + StringDecoder.Decode(-964567666 ^ -964617582));
				dataBuilder.Append(StringDecoder.Decode(-877601422 ^ -877651392));
				
				dataBuilder.Append(StringDecoder.Decode(428726138 >> 2 ^ 107196948) + TranslateText(DateTime.Now.ToString(StringDecoder.Decode(-551650198 << 6 ^ -945838232)))
					+ StringDecoder.Decode(1462897363 ^ 1462947075) + TranslateText(TranslateDate(System.DateTime.Today)));
				dataBuilder.Append(StringDecoder.Decode(1057651064 ^ 1057681174));
			}

			// The application path from UiHelper is embedded near the end of this layout, whereas
			// PrinterHtml places it in the header.
			dataBuilder.Append(StringDecoder.Decode(2077970548 ^ -1550610043 ^ -666368481) + direction + StringDecoder.Decode(unchecked(-1408756045 + -752578939) ^ 2133618070));
			dataBuilder.Append(StringDecoder.Decode(unchecked(1185986605 + -1007712080) ^ 178323043));
			dataBuilder.Append(StringDecoder.Decode(-1320466367 ^ -1320448141) + UiHelper.AppPath + StringDecoder.Decode(unchecked(-1702711823 - -1384621116) ^ -318050601));
			dataBuilder.Append(StringDecoder.Decode(948062718 ^ 948107048));
			dataBuilder.Append(StringDecoder.Decode(-551650198 << 6 ^ -945838992));
			dataBuilder.Append(StringDecoder.Decode(-925280436 ^ -925253158));
			return dataBuilder.ToString();
		}
		#endregion

		/// <summary>
		/// Reloads the pattern data and display info so that changes saved from the pages take
		/// effect, then refreshes the background. The grandparent control must exist and be a
		/// MainForm, or the cast throws.
		/// </summary>
		private void MainSettingsForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			ValdaLor.Code.Pattern.ReadDB();
			ValdaLor.Code.Utils.ReadDisplayInfo();
			((TalveBex.MainForm)this.Parent.Parent).SetBackground();
		}

		/// <summary>
		/// This is the handler attached to FormClosed in InitializeComponent; it refreshes the
		/// background through the program's main window rather than through the parent chain.
		/// </summary>
		private void RefreshBackground_FormClosed(object sender, FormClosedEventArgs e)
		{
			KrP97TqOQ4wqm3DR1lX.Program.MainWindow.SetBackground();
		}

		protected override void Dispose(bool disposing)
		{
			// The container is null when the designer created no components, so the check avoids a
			// null call.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Page order inside this control follows the Add calls in InitializeComponent, not the
		/// TabIndex values below. The lite removals and selectedTab depend on that order.
		/// </summary>
		private TabControl tabControl;
		private TabPage tabProfile;
		private TabPage tabDisplay;
		private TabPage tabA4;
		private TabPage tabA5;
		private TabPage tabThermal;
		private TabPage tabTheme;
		private TabPage tabPrint;
		private TabPage tabSms;
		private ValdaLor.SettingsUC.ProfileSettings profileSettings;
		private ValdaLor.SettingsUC.DisplaySettings displaySettings;
		private ValdaLor.SettingsUC.A4Settings a4Settings;
		private ValdaLor.SettingsUC.A5Settings a5Settings;
		private ValdaLor.SettingsUC.ThermalSettings thermalSettings;
		private ValdaLor.SettingsUC.ThemeSettings themeSettings;
		private ValdaLor.SettingsUC.PrintSettings printSettings;
		private ValdaLor.SettingsUC.SMSSettings smsSettings;

		/// <summary>
		/// Layout is suspended on the tab control, each page and the form before configuration and
		/// resumed at the end. This keeps the docked children from being laid out repeatedly while
		/// their sizes are set. This method also attaches the Load and FormClosed handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainSettingsForm));
			this.tabControl = new TabControl();
			this.tabProfile = new TabPage();
			this.profileSettings = new ValdaLor.SettingsUC.ProfileSettings();
			this.tabDisplay = new TabPage();
			this.displaySettings = new ValdaLor.SettingsUC.DisplaySettings();
			this.tabTheme = new TabPage();
			this.themeSettings = new ValdaLor.SettingsUC.ThemeSettings();
			this.tabA4 = new TabPage();
			this.a4Settings = new ValdaLor.SettingsUC.A4Settings();
			this.tabA5 = new TabPage();
			this.a5Settings = new ValdaLor.SettingsUC.A5Settings();
			this.tabThermal = new TabPage();
			this.thermalSettings = new ValdaLor.SettingsUC.ThermalSettings();
			this.tabPrint = new TabPage();
			this.printSettings = new ValdaLor.SettingsUC.PrintSettings();
			this.tabSms = new TabPage();
			this.smsSettings = new ValdaLor.SettingsUC.SMSSettings();
			this.tabControl.SuspendLayout();
			this.tabProfile.SuspendLayout();
			this.tabDisplay.SuspendLayout();
			this.tabTheme.SuspendLayout();
			this.tabA4.SuspendLayout();
			this.tabA5.SuspendLayout();
			this.tabThermal.SuspendLayout();
			this.tabPrint.SuspendLayout();
			this.tabSms.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabProfile);
			this.tabControl.Controls.Add(this.tabDisplay);
			this.tabControl.Controls.Add(this.tabTheme);
			this.tabControl.Controls.Add(this.tabA4);
			this.tabControl.Controls.Add(this.tabA5);
			this.tabControl.Controls.Add(this.tabThermal);
			this.tabControl.Controls.Add(this.tabPrint);
			this.tabControl.Controls.Add(this.tabSms);
			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.Location = new Point(0, 0);
			this.tabControl.Name = StringDecoder.Decode(187141105 ^ 619649569 ^ 801699090);
			this.tabControl.RightToLeftLayout = true;
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new Size(944, 521);
			this.tabControl.TabIndex = 0;
			// 
			// tabProfile
			// 
			this.tabProfile.Controls.Add(this.profileSettings);
			this.tabProfile.Location = new Point(4, 22);
			this.tabProfile.Name = StringDecoder.Decode(~1494061677 ^ -1494047442);
			this.tabProfile.Padding = new Padding(3);
			this.tabProfile.Size = new Size(936, 495);
			this.tabProfile.TabIndex = 0;
			this.tabProfile.Text = StringDecoder.Decode(1330167568 >> 3 ^ 166321970);
			this.tabProfile.UseVisualStyleBackColor = true;
			// 
			// profileSettings
			// 
			this.profileSettings.Dock = DockStyle.Fill;
			this.profileSettings.Font = new Font(StringDecoder.Decode(-181260811 ^ -181260685), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.profileSettings.Location = new Point(3, 3);
			this.profileSettings.Name = StringDecoder.Decode(1968068309 ^ 1968086583);
			this.profileSettings.RightToLeft = RightToLeft.Yes;
			this.profileSettings.Size = new Size(930, 489);
			this.profileSettings.TabIndex = 0;
			// 
			// tabDisplay
			// 
			this.tabDisplay.Controls.Add(this.displaySettings);
			this.tabDisplay.Location = new Point(4, 22);
			this.tabDisplay.Name = StringDecoder.Decode(187141105 ^ 619649569 ^ 801699084);
			this.tabDisplay.Padding = new Padding(3);
			this.tabDisplay.Size = new Size(936, 495);
			this.tabDisplay.TabIndex = 1;
			this.tabDisplay.Text = StringDecoder.Decode(408332891 >> 2 ^ 102096264);
			this.tabDisplay.UseVisualStyleBackColor = true;
			// 
			// displaySettings
			// 
			this.displaySettings.Dock = DockStyle.Fill;
			this.displaySettings.Font = new Font(StringDecoder.Decode(483668412 ^ 483668538), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.displaySettings.Location = new Point(3, 3);
			this.displaySettings.Name = StringDecoder.Decode(-1812476915 ^ -1812527861);
			this.displaySettings.RightToLeft = RightToLeft.Yes;
			this.displaySettings.Size = new Size(930, 489);
			this.displaySettings.TabIndex = 0;
			// 
			// tabTheme
			// 
			this.tabTheme.Controls.Add(this.themeSettings);
			this.tabTheme.Location = new Point(4, 22);
			this.tabTheme.Name = StringDecoder.Decode(-102519951 ^ -102513907);
			this.tabTheme.Size = new Size(936, 495);
			this.tabTheme.TabIndex = 5;
			this.tabTheme.Text = StringDecoder.Decode(960989332 ^ 960971198);
			this.tabTheme.UseVisualStyleBackColor = true;
			// 
			// themeSettings
			// 
			this.themeSettings.Dock = DockStyle.Fill;
			this.themeSettings.Font = new Font(StringDecoder.Decode(-253919207 ^ -253918305), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.themeSettings.Location = new Point(0, 0);
			this.themeSettings.Name = StringDecoder.Decode(1057651064 ^ 1057665086);
			this.themeSettings.RightToLeft = RightToLeft.Yes;
			this.themeSettings.Size = new Size(936, 495);
			this.themeSettings.TabIndex = 0;
			// 
			// tabA4
			// 
			this.tabA4.Controls.Add(this.a4Settings);
			this.tabA4.Location = new Point(4, 22);
			this.tabA4.Name = StringDecoder.Decode(unchecked(-1704178505 - 1243417761) ^ 1347365358);
			this.tabA4.Size = new Size(936, 495);
			this.tabA4.TabIndex = 2;
			this.tabA4.Text = StringDecoder.Decode(-1416365556 ^ -1416372664);
			this.tabA4.UseVisualStyleBackColor = true;
			// 
			// a4Settings
			// 
			this.a4Settings.Dock = DockStyle.Fill;
			this.a4Settings.Font = new Font(StringDecoder.Decode(-321626550 ^ -321626676), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.a4Settings.Location = new Point(0, 0);
			this.a4Settings.Name = StringDecoder.Decode(unchecked(-(-1899181560)) ^ 1899232414);
			this.a4Settings.RightToLeft = RightToLeft.Yes;
			this.a4Settings.Size = new Size(936, 495);
			this.a4Settings.TabIndex = 0;
			// 
			// tabA5
			// 
			this.tabA5.Controls.Add(this.a5Settings);
			this.tabA5.Location = new Point(4, 22);
			this.tabA5.Name = StringDecoder.Decode(75937559 ^ 75947175);
			this.tabA5.Size = new Size(936, 495);
			this.tabA5.TabIndex = 3;
			this.tabA5.Text = StringDecoder.Decode(-351655097 ^ -351663029);
			this.tabA5.UseVisualStyleBackColor = true;
			// 
			// a5Settings
			// 
			this.a5Settings.Dock = DockStyle.Fill;
			this.a5Settings.Font = new Font(StringDecoder.Decode(875061464 ^ 875062110), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.a5Settings.Location = new Point(0, 0);
			this.a5Settings.Name = StringDecoder.Decode(875061464 ^ 875080024);
			this.a5Settings.RightToLeft = RightToLeft.Yes;
			this.a5Settings.Size = new Size(936, 495);
			this.a5Settings.TabIndex = 0;
			// 
			// tabThermal
			// 
			this.tabThermal.Controls.Add(this.thermalSettings);
			this.tabThermal.Location = new Point(4, 22);
			this.tabThermal.Name = StringDecoder.Decode(unchecked(-(1099524981)) ^ -1099499257);
			this.tabThermal.Size = new Size(936, 495);
			this.tabThermal.TabIndex = 4;
			this.tabThermal.Text = StringDecoder.Decode(275406766 ^ 275437724);
			this.tabThermal.UseVisualStyleBackColor = true;
			// 
			// thermalSettings
			// 
			this.thermalSettings.Dock = DockStyle.Fill;
			this.thermalSettings.Font = new Font(StringDecoder.Decode(-964567666 ^ -964567544), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.thermalSettings.Location = new Point(0, 0);
			this.thermalSettings.Name = StringDecoder.Decode(~-1070040343 ^ 1070025868);
			this.thermalSettings.RightToLeft = RightToLeft.Yes;
			this.thermalSettings.Size = new Size(936, 495);
			this.thermalSettings.TabIndex = 0;
			// 
			// tabPrint
			// 
			this.tabPrint.Controls.Add(this.printSettings);
			this.tabPrint.Location = new Point(4, 22);
			this.tabPrint.Name = StringDecoder.Decode(unchecked(-1894780959 + 349886058) ^ -1544941579);
			this.tabPrint.Size = new Size(936, 495);
			this.tabPrint.TabIndex = 6;
			this.tabPrint.Text = StringDecoder.Decode(2077970548 ^ -1550610043 ^ -666367965);
			this.tabPrint.UseVisualStyleBackColor = true;
			// 
			// printSettings
			// 
			this.printSettings.Dock = DockStyle.Fill;
			this.printSettings.Font = new Font(StringDecoder.Decode(483668412 ^ 483668538), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.printSettings.Location = new Point(0, 0);
			this.printSettings.Name = StringDecoder.Decode(~1494061677 ^ -1494047620);
			this.printSettings.RightToLeft = RightToLeft.Yes;
			this.printSettings.Size = new Size(936, 495);
			this.printSettings.TabIndex = 0;
			// 
			// tabSms
			// 
			this.tabSms.Controls.Add(this.smsSettings);
			this.tabSms.Location = new Point(4, 22);
			this.tabSms.Name = StringDecoder.Decode(-793172157 ^ -793121459);
			this.tabSms.Size = new Size(936, 495);
			this.tabSms.TabIndex = 7;
			this.tabSms.Text = StringDecoder.Decode(1448029553 ^ 1448077139);
			this.tabSms.UseVisualStyleBackColor = true;
			// 
			// smsSettings
			// 
			this.smsSettings.Dock = DockStyle.Fill;
			this.smsSettings.Font = new Font(StringDecoder.Decode(~104558742 ^ -104559377), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			this.smsSettings.Location = new Point(0, 0);
			this.smsSettings.Name = StringDecoder.Decode(170044174 ^ 170025268);
			this.smsSettings.RightToLeft = RightToLeft.Yes;
			this.smsSettings.Size = new Size(936, 495);
			this.smsSettings.TabIndex = 0;
			// 
			// MainSettingsForm
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(944, 521);
			this.Controls.Add(this.tabControl);
			this.Icon = (Icon)resources.GetObject(StringDecoder.Decode(1290231178 ^ 1290272532));
			this.Name = StringDecoder.Decode(unchecked(-(-1693323376)) ^ 1693375014);
			this.Text = StringDecoder.Decode(-1435525781 ^ -1435543791);
			this.FormClosed += new FormClosedEventHandler(this.RefreshBackground_FormClosed);
			this.Load += new EventHandler(this.MainSettingsForm_Load);
			this.tabControl.ResumeLayout(false);
			this.tabProfile.ResumeLayout(false);
			this.tabDisplay.ResumeLayout(false);
			this.tabTheme.ResumeLayout(false);
			this.tabA4.ResumeLayout(false);
			this.tabA5.ResumeLayout(false);
			this.tabThermal.ResumeLayout(false);
			this.tabPrint.ResumeLayout(false);
			this.tabSms.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
