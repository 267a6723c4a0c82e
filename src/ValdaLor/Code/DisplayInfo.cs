/*
 * Keeps the program's display, printing, backup and billing settings as public fields, filled from
 * the rows of the TB_DisplayInfo table. Read opens the shared connection and walks the table rows
 * one after another with a single reader. It assigns each row's value column, and for some rows
 * its date column, to fields. Several rows are kept as raw text until the reader and connection
 * are closed, and only then split on '#' or the Utils separators and parsed, some of them into
 * static members of other classes. Save and SaveValues rebuild the '#'-joined Values row, from the
 * int flags or from ShowValues, and write it back with an UPDATE; SaveValues then calls Read again
 * so every field matches what was stored.
 */
using System;
using System.Drawing;
using System.Data.OleDb;

namespace ValdaLor.Code
{
    /// <summary>
    /// Until Read has run, every field holds the initializer shown here and ShowValues is null.
    /// </summary>
    public class DisplayInfo
    {
        /// <summary>
        /// Raw parts of the Values row split on '#', kept after Read so SaveValues can write them
        /// back; slots 7, 42 and 43 and everything after 93 are kept but not mapped to any field.
        /// </summary>
        public string[]     ShowValues;

        /// <summary>
        /// Read replaces an empty or whitespace-only stored value with "9".
        /// </summary>
        public string       TaxText                   = "";
        public string       ManualBackupPath          = "";
        /// <summary>
        /// Replaced in Read by Utils.GetSoftwareFont(SoftwareFontIndex).
        /// </summary>
        public Font         SoftwareFont              = new Font("tahoma", 9, FontStyle.Regular);

        /// <summary>
        /// NameText, TelText and AddressText come from the first three table rows, in that order.
        /// </summary>
        public string       NameText                  = "";
        public string       TelText                   = "";
        public string       AddressText               = "";
        public string       PostalCodeText            = "";
        public string       NationalCodeText          = "";
        /// <summary>
        /// PostalCodeText through YektaTax come from one row split with Utils.SepRows: the first
        /// four parts are required, and SellerText, CompanyType and YektaTax are read only when the
        /// row has that many parts.
        /// </summary>
        public string       ShShText                  = "";
        public string       EconomicalCodeText        = "";
        public string       SellerText                = "";
        public string       CompanyType               = "";
        public string       YektaTax                  = "";
        public string       PrivateKey                = "";
        /// <summary>
        /// Five slots; Read fills one per entry of its row, each entry split with Utils.SepCols
        /// into nine parts: a flag, a count, four sign texts, two flags and the description. A row
        /// with more than five entries throws IndexOutOfRangeException, and slots past the last
        /// entry stay null.
        /// </summary>
        public ValdaLor.Classes.SignDesc[] SignDescList = new Classes.SignDesc[5];
        /// <summary>
        /// Overwritten by Read from ShowValues[67] and written back at that same position by Save.
        /// </summary>
        public int          PaperSize                 = 2;

        /// <summary>
        /// Read splits it on '#': parts 0 to 14 become Fonts, and parts 15 to 18 become the three
        /// logo sizes and FishWidth.
        /// </summary>
        public string       FontText                  = "";
        /// <summary>
        /// Any slot whose part fails to convert gets B Nazanin at size 10 instead.
        /// </summary>
        public Font[]       Fonts                     = new Font[15];
        /// <summary>
        /// Kept as text; Read copies them straight from FontText parts 15 to 18 without parsing.
        /// </summary>
        public string       LogoSizeA4                = "25";
        public string       LogoSizeA5                = "25";
        public string       LogoSizeFish              = "25";
        public string       FishWidth                 = "32";

        public string       ExtraFontText             = "";
        /// <summary>
        /// Three fonts from ExtraFontText; a failed conversion, including a missing part, falls
        /// back to Vazir at size 10.
        /// </summary>
        public Font[]       ExtraFonts                = new Font[3];

        /// <summary>
        /// Holds two '#'-separated integers that Read parses into FormatMoney and FormatValue;
        /// either part failing to parse throws out of Read.
        /// </summary>
        public string       RoundText                 = "";
        public int          FormatMoney               = 1000;
        public int          FormatValue               = 1000;
        /// <summary>
        /// Read also copies it into the static CurrencyLabel.Currency, which all instances of that
        /// control share.
        /// </summary>
        public string       Currency                  = "";
        /// <summary>
        /// Built from the first three space-separated parts of its row joined with newlines, so "a
        /// b c" gives "a\nb\nc"; a row with fewer than three parts throws.
        /// </summary>
        public string       Line                      = "";

        /// <summary>
        /// The four colour names keep these defaults unless the Line row has at least seven
        /// space-separated parts, in which case parts 3 to 6 replace them in this order.
        /// </summary>
        public string       BackColorTitle            = "Lavender";
        public string       BackColorHeader           = "LightSteelBlue";
        public string       BackColorOdd              = "Honeydew";
        public string       BackColorEven             = "Beige";

        /// <summary>
        /// BackupAuto, BackupDays and BackupPath come from one '#'-separated row in that order, for
        /// example "True#3#Backup"; that row's date column feeds LastBackup.
        /// </summary>
        public int          BackupDays                = 1;
        public string       BackupPath                = @"Backup";

        /// <summary>
        /// Filled from a 13-part row split with Utils.SepRows: auto flag, days, type, three FTP
        /// fields, mail server, port, SSL flag and four mail fields; a missing part or a bad number
        /// or bool throws out of Read.
        /// </summary>
        public int          BackupWebDays             = 1;
        public string       BackupWebFtpServer        = "";
        public string       BackupWebFtpUser          = "";
        public string       BackupWebFtpPass          = "";
        public string       BackupWebMailServer       = "";
        public int          BackupWebPort             = 587;
        public string       BackupWebMailUser         = "";
        public string       BackupWebMailPass         = "";
        public string       BackupWebMailSender       = "";
        public string       BackupWebMailReceiver     = "";

        /// <summary>
        /// SendVersionName is the value column of its row, and SendVersionStatus is parsed as a
        /// bool from that row's date column.
        /// </summary>
        public string       SendVersionName           = "";

        /// <summary>
        /// Taken from the last row Read consumes.
        /// </summary>
        public string       ContractText              = "";

        //---------------------------------------------------------
        public int          Logo                      = 2;
        /// <summary>
        /// All int flags default to 2 and keep that only until Read parses ShowValues; Save writes
        /// them back in the same positional order, so a new flag must take matching positions in
        /// both methods.
        /// </summary>
        public int          Name                      = 2;
        public int          Tel                       = 2;
        public int          Address                   = 2;
        public int          PrintDate                 = 2;
        public int          AutoUpdate                = 2;
        public int          ShowNameInDown            = 2;
        public int          FactorNumber              = 2;
        public int          FactorDate                = 2;
        public int          FactorTel                 = 2;
        public int          FactorMobile              = 2;
        public int          FactorAddress             = 2;
        public int          FactorRow                 = 2;
        public int          FactorProductCode         = 2;
        public int          FactorUnit                = 2;
        public int          FactorCount               = 2;
        public int          FactorAmountFi            = 2;
        public int          FactorGroup               = 2;
        public int          FactorSubGroup            = 2;
        public int          FactorSerial              = 2;
        public int          FactorAmountLetter        = 2;
        public int          FactorDebtor              = 2;
        public int          FactorDebtorLetter        = 2;
        public int          FactorDesc                = 2;
        public int          FactorDeliveryLoc         = 2;
        public int          FactorEarnest             = 2;
        public int          FactorEarnestLetter       = 2;
        public int          FactorUserFullName        = 2;
        public int          FactorTableName           = 2;
        public int          FactorTableNo             = 2;
        public int          FactorStartTime           = 2;
        public int          FactorEndTime             = 2;
        public int          FactorDuration            = 2;
        public int          FactorSelectGroup         = 2;
        public int          FactorSelectSub           = 2;
        public int          DocCode                   = 2;
        public int          DocDate                   = 2;
        public int          DocTel                    = 2;
        public int          DocAddress                = 2;
        public int          DocAccountName            = 2;
        public int          DocDesc                   = 2;
        public int          DocAmountLetter           = 2;
        public int          DocSign                   = 2;
        public int          FactorServiceName         = 2;
        public int          FactorServiceCount        = 2;
        public int          FactorServiceFi           = 2;
        public int          PersonCode                = 2;
        public int          PersonFatherName          = 2;
        public int          PersonMelliCode           = 2;
        public int          PersonShSh                = 2;
        public int          PersonJob                 = 2;
        public int          PersonPic                 = 2;
        public int          PersonAccount             = 2;
        public int          PersonCard                = 2;
        public int          PersonBank                = 2;
        public int          WorkInc                   = 2;
        public int          WorkDec                   = 2;
        public int          WorkHoliday               = 2;
        public int          WorkAbsence               = 2;
        public int          WorkMission               = 2;
        public int          WorkVacation              = 2;
        public int          WorkVacationYear          = 2;
        public int          WorkVacationRemained      = 2;
        public int          LoanRemained              = 2;
        public int          NumberLanguage            = 2;
        public int          DateLanguage              = 2;
        public int          EnterDateLanguage         = 2;
        public int          ShowMobile                = 2;
        /// <summary>
        /// Goes between a name and its mobile number when ShowMobile is 2.
        /// </summary>
        public string       ShowMobileChar            = " - ";
        public int          AutoStore                 = 2;
        public int          ShowYourProfit            = 2;
        public int          DiscountUnit              = 2;
        public int          ShopPrice                 = 2;
        public int          FactorA4                  = 2;
        public int          FactorA5                  = 2;
        public int          FactorRoll                = 2;
        public int          FactorRasmi               = 2;
        public int          FactorFinance             = 2;
        public int          FactorFinanceDebtor       = 2;
        public int          ProductAmountError        = 2;
        public int          ShowPercent               = 2;
        public int          PersonSeparation          = 2;
        public int          PCID;
        /// <summary>
        /// Matches the [Date] column name used by the INSERT in Read.
        /// </summary>
        public string       DateSaveFieldName         = "Date";
        public int          SimilarProduct            = 2;
        public int          PersonCount               = 2;
        public int          PreDebtor                 = 2;
        public int          TpUID                     = 2;
        public int          ToolbarImageSize          = 2;
        public int          MainToolbarImageSize      = 2;
        public int          PrintDateColor            = 2;
        public int          AutoSizeList              = 2;
        public int          FactorPrint               = 2;
        /// <summary>
        /// Parsed from its own row as a plain integer; a non-numeric value throws out of Read.
        /// </summary>
        public int          SearchCount               = 0;
        public int          SoftwareFontIndex         = 0;
        /// <summary>
        /// BackgroundIndex, BackgroundColor and BackgroundLayoutIndex come from one five-part '#'
        /// row: index, red, green, blue and layout; alpha is always 255. Backgrounds below holds 14
        /// images as dark/light pairs for seven colours.
        /// </summary>
        public int          BackgroundIndex           = 0;
        public Color        BackgroundColor           = Color.Black;
        public int          BackgroundLayoutIndex     = 0;
        public bool         BackupAuto                = false;
        public bool         BackupWebAuto             = false;
        public int          BackupWebType             = 0;
        public bool         BackupWebSsl              = false;
        /// <summary>
        /// LastBackupWeb and LastBackup start from different initial dates, but Read gives both the
        /// same fixed fallback date when their date column is null, empty or fails to convert.
        /// </summary>
        public DateTime     LastBackupWeb             = new DateTime(2017, 1, 1);
        public bool         SendVersionStatus         = false;

        /// <summary>
        /// The Bill fields come from one row split with Utils.SepRows: pattern, type, pay-enable
        /// flag, pay and number are required; BillInvalidDate and BillUpdateDate are read only when
        /// more than five parts exist and otherwise keep their earlier values.
        /// </summary>
        public int          BillPattern               = 0;
        public int          BillType                  = 0;
        public bool         BillPayEnable             = false;
        public int          BillPay                   = 0;
        public int          BillNo                    = 0;
        public int          BillInvalidDate           = 0;
        public int          BillUpdateDate            = 0;

        /// <summary>
        /// LastCheckUpdate is converted with EasyDateTime.GPCToDate from its row's value column
        /// with no fallback, so a value that fails to convert throws out of Read.
        /// </summary>
        public DateTime     LastCheckUpdate           = new DateTime(2010, 1, 1);
        public DateTime     LastBackup                = new DateTime(2010, 1, 1);

        //-------------------------------------------------
        public static Bitmap[] Backgrounds =
        {
            TalveBex.Properties.Resources.Back_BlueDark,
            TalveBex.Properties.Resources.Back_BlueLight,

            TalveBex.Properties.Resources.Back_RedDark,
            TalveBex.Properties.Resources.Back_RedLight,

            TalveBex.Properties.Resources.Back_GreenDark,
            TalveBex.Properties.Resources.Back_GreenLight,

            TalveBex.Properties.Resources.Back_GrayDark,
            TalveBex.Properties.Resources.Back_GrayLight,

            TalveBex.Properties.Resources.Back_PurpleDark,
            TalveBex.Properties.Resources.Back_PurpleLight,

            TalveBex.Properties.Resources.Back_PinkDark,
            TalveBex.Properties.Resources.Back_PinkLight,

            TalveBex.Properties.Resources.Back_BrownDark,
            TalveBex.Properties.Resources.Back_BrownLight
        };

        /// <summary>
        /// Each Reader.Read() moves one row forward, so the number and order of these calls decide
        /// which table row feeds which field; the query must return the rows in exactly this order.
        /// Columns are used by position: 1 is the value, 2 the date.
        /// </summary>
        public void Read()
        {
            // SepRows splits most rows on '#'; Sep splits the Line row on spaces.
            char[] SepRows = "#".ToCharArray();
            char[] Sep = " ".ToCharArray();

            //---------------------------------------------------------
            Utils.OpenConnection();
            // One reader serves the whole method; it and the shared connection stay open until the
            // last row is read.
            OleDbDataReader Reader = 
                new OleDbCommand("SELECT * FROM [TB_DisplayInfo]", 
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            //------------------------------------------
            Reader.Read();
            NameText = Reader[1].ToString();

            Reader.Read();
            TelText = Reader[1].ToString();

            Reader.Read();
            AddressText = Reader[1].ToString();

            Reader.Read();
            FontText = Reader[1].ToString();

            Reader.Read();
            var Values = Reader[1].ToString().Split(SepRows);
            BackupAuto  = bool.Parse(Values[0]);
            BackupDays  = int.Parse(Values[1]);
            BackupPath  = Values[2];

            try
            {
                // Any failure converting the date column, not only null or empty, is caught and
                // replaced by the default date, so a bad backup date does not abort Read.
                LastBackup  = Reader[2] == DBNull.Value || string.IsNullOrEmpty(Reader[2].ToString())
                  ? new DateTime(2017, 1, 1) : EasyDateTime.GPCToDate(Reader[2].ToString());
            }
            catch
            {
                LastBackup = new DateTime(2017, 1, 1);
            }

            Reader.Read();
            RoundText = Reader[1].ToString();

            Reader.Read();
            Currency = Reader[1].ToString();
            ValdaLor.Controls.CurrencyLabel.Currency = Currency;

            Reader.Read();
            var Values_1 = Reader[1].ToString().Split(Sep);
            Line = Values_1[0] + "\n" + Values_1[1] + "\n" + Values_1[2];
            if (Values_1.Length >= 7)
            {
                BackColorTitle = Values_1[3];
                BackColorHeader = Values_1[4];
                BackColorOdd = Values_1[5];
                BackColorEven = Values_1[6];
            }

            Reader.Read();
            // Kept raw and parsed only at the end of the method, into ShowValues and the int
            // flags.
            var Values_4 = Reader[1].ToString();

            Reader.Read();
            var Values_5 = Reader[1].ToString().Split(Utils.SepRows, StringSplitOptions.None);
            PostalCodeText = Values_5[0];
            NationalCodeText = Values_5[1];
            ShShText = Values_5[2];
            EconomicalCodeText = Values_5[3];
            if (Values_5.Length > 4) SellerText = Values_5[4];
            if (Values_5.Length > 5)
                CompanyType = Values_5[5];
            else
                CompanyType = "";
            // Unlike CompanyType, which is reset to empty, YektaTax keeps its earlier value when
            // this part is absent.
            if (Values_5.Length > 6)
                YektaTax = Values_5[6];

            // This is the only row whose read and parse are both inside a try, so missing or
            // malformed parts fall back to all zeros instead of aborting Read.
            try
            {
                //------------------------------------------
                Reader.Read();
                var Values_6 = Reader[1].ToString().Split(SepRows);
                BackgroundIndex  = int.Parse(Values_6[0]);
                BackgroundColor  = Color.FromArgb(255, int.Parse(Values_6[1]), int.Parse(Values_6[2]), int.Parse(Values_6[3]));
                BackgroundLayoutIndex
                                 = int.Parse(Values_6[4]);
            }
            catch
            {
                // Parsing the fixed text "0#0#0#0#0" gives index 0, opaque black and layout 0, the
                // same values as the text inserted below.
                var Values_6 = "0#0#0#0#0".Split(SepRows);
                BackgroundIndex  = int.Parse(Values_6[0]);
                BackgroundColor  = Color.FromArgb(255, int.Parse(Values_6[1]), int.Parse(Values_6[2]), int.Parse(Values_6[3]));
                BackgroundLayoutIndex
                                 = int.Parse(Values_6[4]);

                // When the scalar query returns 0, a Background row holding the zero text is
                // inserted with a NULL date.
                if ((int)TalveBex.Common.SqlHelper.ExecuteScalar("?1") == 0)
                {
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Background', '0#0#0#0#0', NULL)");
                }
            }
            //------------------------------------------
            Reader.Read();
            LastCheckUpdate = EasyDateTime.GPCToDate(Reader[1].ToString());

            Reader.Read();
            // The index is parsed first and then turned into a font by Utils.GetSoftwareFont; a
            // non-numeric value throws before SoftwareFont changes.
            SoftwareFontIndex = int.Parse(Reader[1].ToString());
            this.SoftwareFont = Utils.GetSoftwareFont(SoftwareFontIndex);

            //-----------------------------------------------------------------------
            Reader.Read();
            SearchCount = int.Parse(Reader[1].ToString());

            Reader.Read();
            TaxText = Reader[1].ToString();
            if (TaxText.Trim() == "")
                TaxText = "9";

            Reader.Read();
            ExtraFontText = Reader[1].ToString();

            Reader.Read();
            ManualBackupPath = Reader[1].ToString();
            //-----------------------------------------------------------------------

            Reader.Read();
            PrivateKey = Reader[1].ToString();

            Reader.Read();
            // SignDesclist and PriceBarcodeText are captured now but parsed only after the reader
            // is closed.
            var SignDesclist = Reader[1].ToString();

            Reader.Read();
            var PriceBarcodeText = Reader[1].ToString();

            Reader.Read();
            var BackupWebText = Reader[1].ToString();
            var WebValues = BackupWebText.Split(Utils.SepRows, StringSplitOptions.None);
            BackupWebAuto         = bool.Parse(WebValues[0]);
            BackupWebDays         = int.Parse(WebValues[1]);
            BackupWebType         = int.Parse(WebValues[2]);
            BackupWebFtpServer    = WebValues[3];
            BackupWebFtpUser      = WebValues[4];
            BackupWebFtpPass      = WebValues[5];
            BackupWebMailServer   = WebValues[6];
            BackupWebPort         = int.Parse(WebValues[7]);
            BackupWebSsl          = bool.Parse(WebValues[8]);
            BackupWebMailUser     = WebValues[9];
            BackupWebMailPass     = WebValues[10];
            BackupWebMailSender   = WebValues[11];
            BackupWebMailReceiver = WebValues[12];
            try
            {
                // Same fallback as LastBackup, applied to the web-backup row's date column.
                LastBackupWeb = Reader[2] == DBNull.Value || string.IsNullOrEmpty(Reader[2].ToString())
                  ? new DateTime(2017, 1, 1) : EasyDateTime.GPCToDate(Reader[2].ToString());
            }
            catch
            {
                LastBackupWeb = new DateTime(2017, 1, 1);
            }

            Reader.Read();
            var BillText = Reader[1].ToString();
            var BillP = BillText.Split(Utils.SepRows, StringSplitOptions.None);
            BillPattern       = int.Parse(BillP[0]);
            BillType          = int.Parse(BillP[1]);
            BillPayEnable     = bool.Parse(BillP[2]);
            BillPay           = int.Parse(BillP[3]);
            BillNo            = int.Parse(BillP[4]);
            if (BillP.Length > 5)
            {
                BillInvalidDate = int.Parse(BillP[5]);
                BillUpdateDate = int.Parse(BillP[6]);
            }

            Reader.Read();
            SendVersionName = Reader[1].ToString();
            SendVersionStatus = bool.Parse(Reader[2].ToString());

            Reader.Read();
            ContractText = Reader[1].ToString();

            // From here on Read works only on in-memory text and touches the database no more.
            Reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            //-----------------------------------------------------------------------
            var Descs = SignDesclist.Split(Utils.SepRows, StringSplitOptions.None);
            // One SignDesc per entry. An empty SignDesclist still yields one entry, because Split
            // returns a single empty string, and bool.Parse on that empty part throws.
            for (int i = 0; i < Descs.Length; i++)
            {
                var Temp = Descs[i].Split(Utils.SepCols, StringSplitOptions.None);
                SignDescList[i] = new Classes.SignDesc
                {
                    SignEnable       = bool.Parse(Temp[0]),
                    SignCount        = int.Parse(Temp[1]),
                    Sign1            = Temp[2],
                    Sign2            = Temp[3],
                    Sign3            = Temp[4],
                    Sign4            = Temp[5],
                    SignDigitalEnable = bool.Parse(Temp[6]),
                    DescEnable       = bool.Parse(Temp[7]),
                    Desc             = Temp[8]
                };
            }
            //-----------------------------------------
            var Values_3 = FontText.Split(SepRows);
            // Each font is converted inside its own try, so one bad or missing part only affects
            // its slot; fewer than 15 parts also lands in the catch.
            for (int i = 0; i < 15; i++) try
                {
                    Fonts[i] = ValdaLor.Code.Fonts.ConvertStringToFont(Values_3[i]);
                }
                catch
                {
                    Fonts[i] = new Font("B Nazanin", 10);
                }

            // These four are not guarded: FontText needs at least 19 '#' parts, or this line
            // throws IndexOutOfRangeException after all fonts are already set.
            LogoSizeA4          = Values_3[15];
            LogoSizeA5          = Values_3[16];
            LogoSizeFish        = Values_3[17];
            FishWidth           = Values_3[18];
            //-----------------------------------------
            var Values_8 = ExtraFontText.Split(SepRows);
            for (int i = 0; i < 3; i++) try
                {
                    ExtraFonts[i] = ValdaLor.Code.Fonts.ConvertStringToFont(Values_8[i]);
                }
                catch
                {
                    ExtraFonts[i] = new Font("Vazir", 10);
                }

            //-------------------------------------------
            var Values_7 = RoundText.Split(SepRows);
            // For example, "1000#100" sets FormatMoney to 1000 and FormatValue to 100.
            FormatMoney  = int.Parse(Values_7[0]);
            FormatValue  = int.Parse(Values_7[1]);

            // الصاق قیمت
            var Values_12 = PriceBarcodeText.Split(Utils.SepRows, StringSplitOptions.None);
            // Six '#'-separated parts set static members of PriceBarcodes: enable flag, product
            // id, amount, then three barcode counts. The amount goes through double.Parse, which
            // uses the current culture's decimal separator.
            ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable = bool.Parse(Values_12[0]);
            ValdaLor.Classes.PriceBarcodes.ProductID = int.Parse(Values_12[1]);
            ValdaLor.Classes.PriceBarcodes.ProductAmount = double.Parse(Values_12[2]);
            ValdaLor.Classes.PriceBarcodes.BarcodePreCount = int.Parse(Values_12[3]);
            ValdaLor.Classes.PriceBarcodes.BarcodeCount = int.Parse(Values_12[4]);
            ValdaLor.Classes.PriceBarcodes.BarcodePostCount = int.Parse(Values_12[5]);
            //-----------------------------------------
            ShowValues        = Values_4.Split(SepRows);
            Logo              = int.Parse(ShowValues[0]);
            Name              = int.Parse(ShowValues[1]);
            Tel               = int.Parse(ShowValues[2]);
            Address           = int.Parse(ShowValues[3]);
            FactorGroup       = int.Parse(ShowValues[4]);
            FactorSubGroup    = int.Parse(ShowValues[5]);
            FactorSerial      = int.Parse(ShowValues[6]);
            // Index 7 is skipped here and in Save, which writes an empty part in its place.
            PrintDate         = int.Parse(ShowValues[8]);
            FactorProductCode = int.Parse(ShowValues[9]);
            AutoUpdate        = int.Parse(ShowValues[10]);
            FactorNumber      = int.Parse(ShowValues[11]);
            FactorDate        = int.Parse(ShowValues[12]);
            FactorTel         = int.Parse(ShowValues[13]);
            FactorAddress     = int.Parse(ShowValues[14]);
            FactorRow         = int.Parse(ShowValues[15]);
            FactorUnit        = int.Parse(ShowValues[16]);
            FactorCount       = int.Parse(ShowValues[17]);
            FactorAmountFi    = int.Parse(ShowValues[18]);
            FactorAmountLetter= int.Parse(ShowValues[19]);
            FactorDebtor      = int.Parse(ShowValues[20]);
            FactorDebtorLetter= int.Parse(ShowValues[21]);
            FactorDesc        = int.Parse(ShowValues[22]);
            FactorDeliveryLoc = int.Parse(ShowValues[23]);
            FactorEarnest     = int.Parse(ShowValues[24]);
            FactorEarnestLetter=int.Parse(ShowValues[25]);
            FactorUserFullName= int.Parse(ShowValues[26]);
            FactorTableName   = int.Parse(ShowValues[27]);
            FactorTableNo     = int.Parse(ShowValues[28]);
            FactorStartTime   = int.Parse(ShowValues[29]);
            FactorEndTime     = int.Parse(ShowValues[30]);
            FactorDuration    = int.Parse(ShowValues[31]);
            FactorSelectGroup = int.Parse(ShowValues[32]);
            FactorSelectSub   = int.Parse(ShowValues[33]);
            DocCode           = int.Parse(ShowValues[34]);
            DocDate           = int.Parse(ShowValues[35]);
            DocTel            = int.Parse(ShowValues[36]);
            DocAddress        = int.Parse(ShowValues[37]);
            DocAccountName    = int.Parse(ShowValues[38]);
            DocDesc           = int.Parse(ShowValues[39]);
            DocAmountLetter   = int.Parse(ShowValues[40]);
            DocSign           = int.Parse(ShowValues[41]);
            // Indexes 42 and 43 are skipped, matching the two empty parts Save writes after
            // DocSign.
            FactorServiceName = int.Parse(ShowValues[44]);
            FactorServiceCount= int.Parse(ShowValues[45]);
            FactorServiceFi   = int.Parse(ShowValues[46]);
            PersonCode        = int.Parse(ShowValues[47]);
            PersonFatherName  = int.Parse(ShowValues[48]);
            PersonMelliCode   = int.Parse(ShowValues[49]);
            PersonShSh        = int.Parse(ShowValues[50]);
            PersonJob         = int.Parse(ShowValues[51]);
            PersonPic         = int.Parse(ShowValues[52]);
            PersonAccount     = int.Parse(ShowValues[53]);
            PersonCard        = int.Parse(ShowValues[54]);
            PersonBank        = int.Parse(ShowValues[55]);
            WorkInc           = int.Parse(ShowValues[56]);
            WorkDec           = int.Parse(ShowValues[57]);
            WorkHoliday       = int.Parse(ShowValues[58]);
            WorkAbsence       = int.Parse(ShowValues[59]);
            WorkMission       = int.Parse(ShowValues[60]);
            WorkVacation      = int.Parse(ShowValues[61]);
            WorkVacationYear  = int.Parse(ShowValues[62]);
            WorkVacationRemained
                              = int.Parse(ShowValues[63]);
            LoanRemained      = int.Parse(ShowValues[64]);
            NumberLanguage    = int.Parse(ShowValues[65]);
            DateLanguage      = int.Parse(ShowValues[66]);
            PaperSize         = int.Parse(ShowValues[67]);
            ShowMobile        = int.Parse(ShowValues[68]);
            AutoStore         = int.Parse(ShowValues[69]);
            ShowYourProfit    = int.Parse(ShowValues[70]);
            DiscountUnit      = int.Parse(ShowValues[71]);
            ShopPrice         = int.Parse(ShowValues[72]);
            FactorA4          = int.Parse(ShowValues[73]);
            FactorA5          = int.Parse(ShowValues[74]);
            FactorRoll        = int.Parse(ShowValues[75]);
            FactorRasmi       = int.Parse(ShowValues[76]);
            ToolbarImageSize  = int.Parse(ShowValues[77]);
            MainToolbarImageSize = int.Parse(ShowValues[78]);
            EnterDateLanguage = int.Parse(ShowValues[79]);
            FactorMobile      = int.Parse(ShowValues[80]);
            FactorFinance     = int.Parse(ShowValues[81]);
            FactorFinanceDebtor=int.Parse(ShowValues[82]);
            ProductAmountError= int.Parse(ShowValues[83]);
            PrintDateColor    = int.Parse(ShowValues[84]);
            ShowPercent       = int.Parse(ShowValues[85]);
            PersonSeparation  = int.Parse(ShowValues[86]);
            SimilarProduct    = int.Parse(ShowValues[87]);
            PersonCount       = int.Parse(ShowValues[88]);
            PreDebtor         = int.Parse(ShowValues[89]);
            AutoSizeList      = int.Parse(ShowValues[90]);
            FactorPrint       = int.Parse(ShowValues[91]);
            TpUID             = int.Parse(ShowValues[92]);
            // Index 93 is the last mapped position; Save writes ShowNameInDown last, before its
            // padding.
            ShowNameInDown    = int.Parse(ShowValues[93]);
        }

        /// <summary>
        /// Writes ShowValues back as the Values row, so changes made to its elements rather than to
        /// the int fields are what gets stored; it then reloads every field through Read.
        /// </summary>
        public void SaveValues()
        {
            Utils.OpenConnection();
            var SepVals = "#";
            var ValSaveValues = "";
            // Each element, including the last, is followed by '#', so ["2","1"] becomes "2#1#".
            // Called before Read, ShowValues is null and this foreach throws.
            foreach(var V in ShowValues)
            {
                ValSaveValues += V + SepVals;
            }

            // OleDb binds parameters to the ? markers by position, so the parameter name is not
            // matched against the SQL text.
            var Command = new OleDbCommand("UPDATE [TB_DisplayInfo] SET [Value]=? WHERE [Name]='Values'", TalveBex.Common.SqlHelper.Connection);
            Command.Parameters.AddWithValue("@Value", ValSaveValues);
            Command.ExecuteNonQuery();
            // The connection is closed here because Read calls Utils.OpenConnection itself.
            TalveBex.Common.SqlHelper.Connection.Close();
            //---------------------------------------
            Read();
        }

        /// <summary>
        /// Serializes the int flags, not ShowValues, into the Values row; it does not call Read, so
        /// ShowValues keeps its earlier contents, and the unmapped slots are written as empty
        /// whatever ShowValues held.
        /// </summary>
        public void Save()
        {
            Utils.OpenConnection();
            // Both separators are '#', matching the split Read uses for this row.
            var SepRows = "#";
            var SepVals = "#";

            // The order here must equal the ShowValues indexes in Read: the doubled separator
            // after FactorSerial leaves index 7 empty, and the tripled one after DocSign leaves 42
            // and 43 empty, so ShowNameInDown lands at index 93.
            var Values =
                Logo + SepRows +
                Name + SepRows +
                Tel + SepRows +
                Address + SepRows +
                FactorGroup + SepRows +
                FactorSubGroup + SepRows +
                FactorSerial + SepRows + SepRows +
                PrintDate + SepRows +
                FactorProductCode + SepRows +
                AutoUpdate + SepRows +
                FactorNumber + SepRows +
                FactorDate + SepRows +
                FactorTel + SepRows +
                FactorAddress + SepRows +
                FactorRow + SepRows +
                FactorUnit + SepRows +
                FactorCount + SepRows +
                FactorAmountFi + SepRows +
                FactorAmountLetter + SepRows +
                FactorDebtor + SepRows +
                FactorDebtorLetter + SepRows +
                FactorDesc + SepRows +
                FactorDeliveryLoc + SepRows +
                FactorEarnest + SepRows +
                FactorEarnestLetter + SepRows +
                FactorUserFullName + SepRows +
                FactorTableName + SepRows +
                FactorTableNo + SepRows +
                FactorStartTime + SepRows +
                FactorEndTime + SepRows +
                FactorDuration + SepRows +
                FactorSelectGroup + SepRows +
                FactorSelectSub + SepRows +
                DocCode + SepRows +
                DocDate + SepRows +
                DocTel + SepRows +
                DocAddress + SepRows +
                DocAccountName + SepRows +
                DocDesc + SepRows +
                DocAmountLetter + SepRows +
                DocSign + SepRows + SepRows + SepRows +
                FactorServiceName + SepRows +
                FactorServiceCount + SepRows +
                FactorServiceFi + SepRows +
                PersonCode + SepRows +
                PersonFatherName + SepRows +
                PersonMelliCode + SepRows +
                PersonShSh + SepRows +
                PersonJob + SepRows +
                PersonPic + SepRows +
                PersonAccount + SepRows +
                PersonCard + SepRows +
                PersonBank + SepRows +
                WorkInc + SepRows +
                WorkDec + SepRows +
                WorkHoliday + SepRows +
                WorkAbsence + SepRows +
                WorkMission + SepRows +
                WorkVacation + SepRows +
                WorkVacationYear + SepRows +
                WorkVacationRemained + SepRows +
                LoanRemained + SepRows +
                NumberLanguage + SepRows +
                DateLanguage + SepRows +
                PaperSize + SepRows +
                ShowMobile + SepRows +
                AutoStore + SepRows +
                ShowYourProfit + SepRows +
                DiscountUnit + SepRows +
                ShopPrice + SepRows +
                FactorA4 + SepRows +
                FactorA5 + SepRows +
                FactorRoll + SepRows +
                FactorRasmi + SepRows +
                ToolbarImageSize + SepRows +
                MainToolbarImageSize + SepRows +
                EnterDateLanguage + SepRows +
                FactorMobile + SepRows +
                FactorFinance + SepRows +
                FactorFinanceDebtor + SepRows +
                ProductAmountError + SepRows +
                PrintDateColor + SepRows +
                ShowPercent + SepRows +
                PersonSeparation + SepRows +
                SimilarProduct + SepRows +
                PersonCount + SepRows +
                PreDebtor + SepRows +
                AutoSizeList + SepRows +
                FactorPrint + SepRows +
                TpUID + SepRows +
                ShowNameInDown;

            // Fifty extra separators give 50 trailing empty parts, so Read's split of the saved
            // row yields 144 parts in all.
            for (int i = 0; i < 50; i++) Values += SepVals;

            // Only the Values row is updated; the backup, font, bill and other rows keep what is
            // stored.
            var Command = new OleDbCommand("UPDATE [TB_DisplayInfo] SET [Value]=? WHERE [Name]='Values'", TalveBex.Common.SqlHelper.Connection);
            Command.Parameters.AddWithValue("@Value", Values);
            Command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
        }
    }
}
