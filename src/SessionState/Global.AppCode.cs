/*
 * Holds process-wide settings state in static fields and builds parts of the settings UI and
 * display text from it. Initialize must run before the path, text, icon, theme and product fields
 * are read; until then they keep their defaults. Every text comes from Decode, which turns an
 * integer key into a string through ResourceLookup.StringDecoder. BuildSettingsTabs adds
 * configured user controls to a TabControl, and client mode limits which tabs appear. The static
 * arrays PatternTable, SmsSections, SectionNames and DisplayTextKeys are filled when the type is
 * initialized, not by Initialize.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TalveBex.Properties;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.SettingsUC;

namespace SessionState
{
    /// <summary>
    /// Has no static constructor, so the field initializers below run in textual order when the
    /// type is first initialized. Any code in the process can read or reassign these public fields,
    /// and nothing here locks them.
    /// </summary>
    static class AppSettings
    {
        /// <summary>
        /// Both directory fields get the same value in Initialize: the folder that holds the
        /// running executable. They stay null until Initialize runs.
        /// </summary>
        public static string AppDirectory;
        public static string ExecutableDirectory;
        public static string SettingText01;
        public static string SettingText02;
        public static string SettingText03;
        public static string SettingText04;
        public static string SettingText05;
        public static string SettingText06;
        public static string SettingText07;
        public static string SettingText08;
        public static string SettingText09;
        public static string SettingText10;
        /// <summary>
        /// Initialize sets this to true partway through. It becomes true after SettingText01 to
        /// SettingText10 are assigned and before SettingText12 to SettingText16, the icon and the
        /// theme fields are set.
        /// </summary>
        public static bool IsInitialized;
        public static string SettingText11;
        public static bool IsThemeEnabled;
        /// <summary>
        /// Initialize sets the four pending texts to empty strings. They are null only before it
        /// runs.
        /// </summary>
        public static string PendingText01;
        public static string PendingText02;
        public static string PendingText03;
        public static string PendingText04;
        public static string SettingText12;
        public static string SettingText13;
        public static string SettingText14;
        public static string SettingText15;
        public static string SettingText16;
        /// <summary>
        /// Initialize takes the icon from the Resources.TalveBex_64 resource property.
        /// </summary>
        public static Bitmap AppIcon;
        public static Softwares CurrentSoftware;
        public static SoftwareGroups CurrentSoftwareGroup;
        /// <summary>
        /// Initialize sets this to 16f.
        /// </summary>
        public static float IconSizeScale;
        public static Color ThemeColor;

        /// <summary>
        /// Every caller writes its key as a constant expression built with XOR, shifts, addition or
        /// complement. The expression yields one int, and only that int reaches GetString. Changing
        /// any operand selects a different entry.
        /// </summary>
        private static string Decode(int key)
        {
            return ResourceLookup.StringDecoder.GetString(key);
        }

        /// <summary>
        /// Fills the path, text, product, icon and theme fields in one pass and returns the same
        /// string it stores in SettingText09. Calling it again reassigns every field, including
        /// resetting the pending texts to empty.
        /// </summary>
        public static string Initialize()
        {
            // Application.ExecutablePath is the full path of the running program, and
            // GetDirectoryName strips the file name to leave its folder.
            AppDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            ExecutableDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            // The default product selection is AccountingSalary as the group and AS as the
            // software. Any later code that reads CurrentSoftware sees this pair until something
            // reassigns it.
            CurrentSoftwareGroup = SoftwareGroups.AccountingSalary;
            CurrentSoftware = Softwares.AS;
            SettingText01 = Decode(-432258674 ^ -432684248);
            SettingText11 = Decode((2004819482 << 6) ^ -540146620);
            SettingText02 = Decode(~-1635478810 ^ 1634922481);
            SettingText03 = Decode(-887618630 ^ -888045414);
            SettingText04 = Decode((220202139 >> 6) ^ 3450956);
            SettingText05 = Decode(1256205026 ^ 1256827274);
            SettingText06 = Decode(~-1282266722 ^ 1281644003);
            SettingText07 = Decode(214892618 ^ 214894490);
            SettingText08 = Decode(-57998595 ^ -58052733);
            // The inner sum is larger than int.MaxValue. In C# a constant expression that
            // overflows is an error unless it is wrapped in unchecked, so the wrap to a negative
            // int is part of how this key is formed.
            SettingText09 = Decode(unchecked(1693376018 - -787841148) ^ -1813127910);
            SettingText10 = Decode(-128624522 ^ -128132144);
            // The assignments after this line still run even though the flag is already true, so
            // the flag marks progress through the method rather than the end of it.
            IsInitialized = true;
            SettingText14 = Decode(~-1575453409 ^ 1575878954);
            SettingText15 = Decode(unchecked(-1163825965 - -152343581) ^ -1010859220);
            SettingText16 = Decode(-980333249 ^ -979841335);
            AppIcon = Resources.TalveBex_64;
            IconSizeScale = 16f;
            // IsThemeEnabled and ThemeColor are set together: the theme is switched on with
            // SoftwareColors.LightPurple.
            ThemeColor = SoftwareColors.LightPurple;
            IsThemeEnabled = true;
            PendingText01 = "";
            PendingText02 = "";
            PendingText03 = "";
            PendingText04 = "";
            // SettingText12 and SettingText13 are assigned last. They are assigned after
            // IsInitialized, IsThemeEnabled and the pending texts.
            SettingText12 = Decode(-48739946 ^ -49164904);
            SettingText13 = Decode(unchecked(1138163980 + 750792835) ^ 1889449365);
            // The caller receives the string just decoded for SettingText09, so the return value
            // and the field hold the same string.
            return SettingText09;
        }

        /// <summary>
        /// Appends settings pages to the given TabControl in a fixed order. Outside client mode the
        /// order is pattern, factor, network, movadian, price-barcode; in client mode only the
        /// network page is added. The method does not look for pages already present, so each call
        /// adds another set.
        /// </summary>
        public static void BuildSettingsTabs(TabControl tabControl)
        {
            // IsClientMode is read here and again before the later pair of pages, so the network
            // page always sits between the two optional groups.
            if (!DataAccess.ApplicationBase.IsClientMode)
            {
                // Name and Text both come from Decode. Every page uses the same 925 by 478 size,
                // and TabIndex rises from 8 to 12 in the order the pages are created.
                TabPage patternPage = new TabPage { Name = Decode(-1056140862 ^ -829666856 ^ 260660260), Size = new Size(925, 478), TabIndex = 8, Text = Decode((1208509578 + -562652845) ^ 645364111), UseVisualStyleBackColor = true };
                PatternSettings patternSettings = new PatternSettings();
                // Docking with Fill makes the control take the whole client area of its page
                // whatever the page size becomes.
                patternSettings.Dock = DockStyle.Fill;
                // Init is called on each settings control before it is placed on its page and
                // before the page joins the TabControl.
                patternSettings.Init();
                patternPage.Controls.Add(patternSettings);
                // TabControl shows pages in the order they are added to Controls, so this order
                // sets the tab order on screen.
                tabControl.Controls.Add(patternPage);

                TabPage factorPage = new TabPage { Name = Decode(-515549691 ^ -686752927 ^ 912009480), Size = new Size(925, 478), TabIndex = 9, Text = Decode(~1737288426 ^ -1736797803), UseVisualStyleBackColor = true };
                FactorSettings factorSettings = new FactorSettings();
                factorSettings.Dock = DockStyle.Fill;
                factorSettings.Init();
                factorPage.Controls.Add(factorSettings);
                tabControl.Controls.Add(factorPage);
            }

            // The network page is the only one added in both modes, using TabIndex 10 whether or
            // not the pattern and factor pages exist.
            TabPage networkPage = new TabPage { Name = Decode(-887618630 ^ -888043742), Size = new Size(925, 478), TabIndex = 10, Text = Decode(~-1178151550 ^ 1177595603), UseVisualStyleBackColor = true };
            NetworkSettings networkSettings = new NetworkSettings();
            networkSettings.Dock = DockStyle.Fill;
            networkSettings.Init();
            networkPage.Controls.Add(networkSettings);
            tabControl.Controls.Add(networkPage);

            // The movadian and price-barcode pages share the same client-mode check as the pattern
            // and factor pages.
            if (!DataAccess.ApplicationBase.IsClientMode)
            {
                TabPage movadianPage = new TabPage { Name = Decode(992096812 ^ 992720534), Size = new Size(925, 478), TabIndex = 11, Text = Decode(-860015824 ^ -860571680), UseVisualStyleBackColor = true };
                MovadianSettings movadianSettings = new MovadianSettings();
                movadianSettings.Dock = DockStyle.Fill;
                movadianSettings.Init();
                movadianPage.Controls.Add(movadianSettings);
                tabControl.Controls.Add(movadianPage);

                TabPage priceBarcodePage = new TabPage { Name = Decode(-1668793455 ^ -1669218447), Size = new Size(925, 478), TabIndex = 12, Text = Decode(312910740 ^ 313468770), UseVisualStyleBackColor = true };
                PriceBarcodeSettings priceBarcodeSettings = new PriceBarcodeSettings();
                priceBarcodeSettings.Dock = DockStyle.Fill;
                priceBarcodeSettings.Init();
                priceBarcodePage.Controls.Add(priceBarcodeSettings);
                tabControl.Controls.Add(priceBarcodePage);
            }
        }

        /// <summary>
        /// Keys for the pieces of BuildDisplayText, in output order: element k produces the k-th
        /// piece of the body. The whole initializer is unchecked because some entries, such as
        /// (2114734919 + 1120937807), overflow int. The array holds only ints, so no lookup happens
        /// until BuildDisplayText runs.
        /// </summary>
        private static readonly int[] DisplayTextKeys = unchecked(new int[]
        {
            -59884186 ^ 285627563 ^ -312349501,
            214892618 ^ 214336808,
            -992284679 ^ -992777627,
            1181453616 ^ -1476539812 ^ -509623662,
            1235947358 ^ 1235388674,
            907516459 ^ -1299101734 ^ -2070979781,
            1519411866 ^ 1520035272,
            19168647 ^ 19789225,
            1509599215 ^ 1509109507,
            (666504599 + 907078968) ^ 1573090201,
            2128775316 ^ 2129330498,
            (-1652302088 + 877510991) ^ -774362515,
            (-1601784256 << 1) ^ 1090840084,
            293330172 ^ 292706234,
            344077716 ^ 344702578,
            ~1737288426 ^ -1736795769,
            -1011790049 ^ -1011301397,
            1392558638 ^ 1393119094,
            -1943950410 ^ -1943525776,
            -2093396776 ^ -2093956410,
            -515549691 ^ -686752927 ^ 912007960,
            1392558638 ^ 1393118628,
            19168647 ^ 19788409,
            -980333249 ^ -979837537,
            1727222541 ^ 1727709787,
            -1056140862 ^ -829666856 ^ 260655530,
            -980333249 ^ -979837067,
            152959850 ^ 152332744,
            83921345 ^ 84482763,
            (2114734919 + 1120937807) ^ -1059725050,
            1904157691 ^ 1903605661,
            -432258674 ^ -432679640,
            -515549691 ^ -686752927 ^ 912013424,
            2002573144 ^ 2002076166,
            ~-1282266722 ^ 1281639347,
            -1323442229 ^ -1324070485,
            1002995642 ^ 1648365537 ^ 1501685627,
            1181453616 ^ -1476539812 ^ -509620024,
            660434087 ^ 659879073,
            152959850 ^ 152331014,
            65459572 ^ 66014628,
            -432258674 ^ -432678716,
            1002995642 ^ 1648365537 ^ 1501686227,
            293330172 ^ 292701470,
            -57998595 ^ -58550069,
            (-1457200409 + 832631838) ^ -624144975,
            293330172 ^ 292702184,
            (1208509578 + -562652845) ^ 645359173,
            ~-1209513575 ^ 1209936462,
            688492454 ^ 687870780,
            164676945 ^ 165238903,
            (1693376018 - -787841148) ^ -1813134538,
            925407149 ^ 1509918595 ^ 1860079120,
            1490403112 ^ 1490821516,
            (-2019573534 >> 1) ^ -1010401659,
            1181453616 ^ -1476539812 ^ -509618162,
            865641174 ^ 865141478,
            -887618630 ^ -888036568,
            ~-1575453409 ^ 1575887780,
            238557825 ^ 238140243,
            (1795306998 - 970351388) ^ 824340704,
            1754921188 ^ 1754290778,
            ~1737288426 ^ -1736788445,
            152959850 ^ 152328398,
            1235947358 ^ 1235397486,
            ~-1575453409 ^ 1575888542,
            ~-1178151550 ^ 1177587559,
            1027794601 ^ 27624121 ^ 1022280060,
            804445689 ^ 805010423,
            (666504599 + 907078968) ^ 1573084331,
            164676945 ^ 165241735,
            ~-1209513575 ^ 1209930156,
            1372798039 ^ 1373279353,
            -1056140862 ^ -829666856 ^ 260665502,
            (-1601784256 << 1) ^ 1090831744,
            1134295350 ^ 1133662388,
            (1535808538 >> 3) ^ 192477377,
            1945756808 ^ 1945128486,
            1372798039 ^ 1373280111,
            (1693376018 - -787841148) ^ -1813121686,
            (1535808538 >> 3) ^ 192478751,
            660434087 ^ 659866083,
            ~-1635478810 ^ 1634910411,
            -1577623848 ^ -1577127798,
            -1431979765 ^ -1431562305,
            -515549691 ^ -686752927 ^ 911999532,
            578214095 ^ 578778995,
            397795580 ^ 398217442,
            -1668793455 ^ -1669231827,
            (1535808538 >> 3) ^ 192472009,
            2075829267 ^ 2075334051,
            -1056140862 ^ -829666856 ^ 260663898,
            65459572 ^ 66021254,
            -54829494 ^ -55382544,
            (199225680 - -584455095) ^ 784314695,
            688492454 ^ 687880972,
            (1795306998 - 970351388) ^ 824338360,
            1904157691 ^ 1903597095,
            (-922563005 + 1104093736) ^ 181945899,
            -1933306343 ^ -1835795590 ^ 509500345,
            (-922563005 + 1104093736) ^ 181946147,
            -1933306343 ^ -1835795590 ^ 509500099,
            1945756808 ^ 1945132160,
            1592867997 ^ 1593345259,
            1134295350 ^ 1133658142,
            905413991 ^ 1838319913 ^ 1483519452,
            688492454 ^ 687879612,
            -1011453324 ^ -1010841454,
            (666504599 + 907078968) ^ 1573077437,
            1995553145 ^ 1995965783,
            293330172 ^ 292708460,
            1315982152 ^ 1316615766,
            -2019477979 ^ -2018997325,
            -676107313 ^ -675621405,
            (-1652302088 + 877510991) ^ -774365443,
            1210678804 ^ 1210106158,
            65459572 ^ 66022100,
            (220202139 >> 6) ^ 4014200,
            (1138163980 + 750792835) ^ 1889464659,
            538601111 ^ 538158893,
            660434087 ^ 659861149,
            -1076705535 ^ -1076165175,
            (199225680 - -584455095) ^ 784320075,
            905413991 ^ 1838319913 ^ 1483526074,
            1490403112 ^ 1490844494,
            -59884186 ^ 285627563 ^ -312365701,
            -788694760 ^ -789267214,
            -980333249 ^ -979858571,
            (-1166728840 + -1336406204) ^ 1791293044,
            (314584299 - -1585145928) ^ 1899123227,
            1181453616 ^ -1476539812 ^ -509640500,
            19168647 ^ 19774067,
            1490403112 ^ 1490843532,
            -1213055566 ^ -1212418926,
            152959850 ^ 152318696,
            -432258674 ^ -432698482,
            (181739024 - 1621335786) ^ -1439124150,
            1693748017 ^ 1694319069,
            ~1737288426 ^ -1736778163,
            2002573144 ^ 2002066588,
            1592867997 ^ 1593372877,
            238557825 ^ 238147465,
            1693748017 ^ 1694320255,
            -82775919 ^ -82232027,
            -128624522 ^ -128149808,
            -128624522 ^ -128149634,
            -1056140862 ^ -829666856 ^ 260642698,
            -1213055566 ^ -1212419520,
            -515549691 ^ -686752927 ^ 912031188,
            (-474384287 >> 5) ^ -15459705,
            (-466589977 >> 5) ^ -14134981,
            2067052521 ^ 2067621189,
            19168647 ^ 19771131,
            83921345 ^ 84499917,
            1754921188 ^ 1754278912,
            (1795306998 - 970351388) ^ 824313838,
            (1082395236 + -574497481) ^ 508310035,
            1002995642 ^ 1648365537 ^ 1501668795,
            (-1338980946 - 605021006) ^ -1943456748,
            -86572124 ^ -86059664,
            557062527 ^ 557698647,
            -1615146600 ^ -1615657364,
            (1946183838 << 4) ^ 1074745668,
            2067052521 ^ 2067623633,
            -992284679 ^ -992790987,
            164676945 ^ 165224231,
            (1082395236 + -574497481) ^ 508312709,
            -86572124 ^ -86058964,
            1727222541 ^ 1727696641,
            -255953718 ^ -256399312,
            -1431985607 ^ -1431535683,
            -992284679 ^ -992792079,
            -432258674 ^ -432693278,
            -1431985607 ^ -1431536415,
            1864741901 ^ 1865182069,
            -54829494 ^ -55394698,
            -1431979765 ^ -1431545423,
            ~1684309393 ^ -1684890816,
            (-1200956951 - -480197833) ^ -721160336,
            -2116428352 ^ -2117058586
        });

        /// <summary>
        /// Builds the text again on every call and does not cache it, so each call performs one
        /// lookup per DisplayTextKeys element plus four more.
        /// </summary>
        public static string BuildDisplayText()
        {
            StringBuilder body = new StringBuilder();
            // Appends pieces strictly in array order with no separator, so any separator has to
            // come from the decoded pieces themselves.
            foreach (int key in DisplayTextKeys)
            {
                body.Append(Decode(key));
            }
            // The result is two decoded prefix pieces, then the body, then a decoded suffix, all
            // joined with +. A final decoded piece is added by string.Concat. The order is the
            // same on every call.
            return string.Concat(Decode(1392558638 ^ 1392555046) + Decode(unchecked(2114734919 + 1120937807) ^ -1059745784) + body.ToString() + Decode(-1615146600 ^ -1615156824), Decode(-507553709 ^ -507568117));
        }

        /// <summary>
        /// These load flags start false and are not changed anywhere in this class.
        /// </summary>
        public static bool IsDataLoaded = false;
        public static bool IsPatternsLoaded = false;
        public static bool IsFactorsLoaded = false;

        /// <summary>
        /// Filled during type initialization, so Decode and ResourceLookup.StringDecoder must work
        /// the first time AppSettings is touched. An exception here surfaces as a
        /// TypeInitializationException on later use of the class. Names are found by position: the
        /// first four entries are empty, and index 4 holds the first decoded name. Empty strings
        /// mark positions with no name.
        /// </summary>
        public static string[] SectionNames = unchecked(new string[] {
            "",
            "",
            "",
            "",
            Decode(1241654950 ^ 1242285354),
            Decode(-648113137 ^ -648579153),
            Decode(~-1793458968 ^ 1794105517),
            "",
            "",
            Decode((-1457200409 + 832631838) ^ -624572091),
            "",
            Decode((1946183838 << 4) ^ 1074752050),
            Decode((199225680 - -584455095) ^ 784328425),
            Decode(~-1635478810 ^ 1634896147),
            Decode(1727222541 ^ 1727706899),
            Decode((-1200956951 - -480197833) ^ -720762746),
            Decode(-86572124 ^ -86055018),
            Decode((-629240126 << 2) ^ 1777590080),
            Decode((-922563005 + 1104093736) ^ 181933067),
            Decode(-1615146600 ^ -1615645206),
            Decode((199225680 - -584455095) ^ 784327067),
            Decode(-648113137 ^ -648580901),
            Decode(1693748017 ^ 1693871679),
            "",
            "",
            "",
            "",
            Decode(65459572 ^ 66042724),
            Decode(538601111 ^ 538480585),
            Decode(-1615146600 ^ -1615645566),
            Decode(538601111 ^ 538149807),
            Decode((-399302954 - 1186511620) ^ -1585808358),
            Decode(-648113137 ^ -648580769),
            Decode(-1692224610 ^ -1691658728),
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            Decode(1693748017 ^ 1694330611),
            Decode(-1323442229 ^ -1324074479),
            "",
            Decode((-1166728840 + -1336406204) ^ 1792009618),
            Decode((2114734919 + 1120937807) ^ -1059154242),
            Decode(1592867997 ^ 1593038857),
            Decode(1509599215 ^ 1509442379),
            Decode(557062527 ^ 557710477),
            Decode(905413991 ^ 1838319913 ^ 1483532722),
            Decode((666504599 + 907078968) ^ 1573396213),
            Decode(~-1793458968 ^ 1793386309),
            Decode((666504599 + 907078968) ^ 1573396133),
            Decode(-1209019098 ^ -1209189726),
            Decode(-1076705535 ^ -1076877157),
            Decode(164676945 ^ 164768413),
            Decode((577898691 - 642021197) ^ -63996268),
            Decode(2128775316 ^ 2128635704),
            Decode(-1943950410 ^ -1943845880),
            Decode((-1166728840 + -1336406204) ^ 1791284900),
            Decode(1181453616 ^ -1476539812 ^ -509632168),
            Decode(824956187 ^ 824324949),
            "",
            "",
            "",
            Decode(-1311981492 ^ -1312479704),
            Decode(-980333249 ^ -979850333),
            Decode((220202139 >> 6) ^ 4024058),
            Decode((134643978 - 253740634) ^ -119102414),
            Decode(~-1635478810 ^ 1635480451),
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            Decode(-980333249 ^ -979850719),
            Decode((-1457200409 + 832631838) ^ -624152525),
            Decode(804445689 ^ 804993659),
            Decode(1519411866 ^ 1520010580),
            "",
            Decode((-143414494 << 2) ^ -574143352),
            Decode(1241654950 ^ 1242287760),
            Decode(-1213055566 ^ -1212426812),
            "",
            Decode(578214095 ^ 578760809),
            "",
            "",
            Decode(1693748017 ^ 1694327769)});

        /// <summary>
        /// The first constructor argument is not the array position: the value 12 comes first and 7
        /// does not appear. A lookup by that value has to search the array rather than index it.
        /// The first entry ends with 1001 and every other entry ends with 1. Some string arguments
        /// repeat across entries and across argument positions, so none of them can serve as a
        /// unique key.
        /// </summary>
        public static Pattern[] PatternTable = new Pattern[]
        {
            new Pattern(12,"rBQPS1OLMYz89z+sFq216A==", "dkkPSwD3SYX7v1PsSMGHwQ==", "t5YfNpHMlzQOuhXg+pE1aw==", 1001),
            new Pattern(0,"/DVPuB3glXu7N5I37poNPQ==", "9osznZCEbOED0ZSj32FeIQ==", "iEFh4LA1+FgN/x98fguNFg==", 1),
            new Pattern(1,"/DVPuB3glXu7N5I37poNPQ==", "VVa4Va2yx/+ywYXrMrsXew==", "yREuaJTWgmsMlE+FgyPvIg==", 1),
            new Pattern(2,"pUuT2EOOLgviln8mptzllw==", "nkTvWrWyvj1nRGTlCroqMw==", "NI22ydxgGfdZD+CPZ7w6Tg==", 1),
            new Pattern(3,"3SwxRTGtSA1R7In8c4JBDg==", "ey8jP0zopFIta8sfbJ4XMA==", "9Inv4zc0ym8gpzCNohjQ9g==", 1),
            new Pattern(4,"kU03XDCRQbp6xbTcteUQmg==", "OhGZeNijsl6lIqJA/gCpVg==", "Vq5irc6tU8uSw7BAQYbizw==", 1),
            new Pattern(5,"Th2GiFi/5y9emKMWH1SJFw==", "kU03XDCRQbp6xbTcteUQmg==", "pUuT2EOOLgviln8mptzllw==", 1),
            new Pattern(6,"u/XZ5QeOmJ/SBturAeXM8Q==", "VIwsI07TINsWNGSFXv92tQ==", "/DVPuB3glXu7N5I37poNPQ==", 1),
            new Pattern(8,"UsiwGtACRyPb/Wfjz0KqAg==", "9cVTCnfXkKdxxnHgfSS1jA==", "EzeMHRDZKljklPDEl22tYA==", 1),
            new Pattern(9,"pUuT2EOOLgviln8mptzllw==", "aEhSvqf+HKSRTKAGFV9xKQ==", "9Inv4zc0ym8gpzCNohjQ9g==", 1),
            new Pattern(10,"gvo3mDoFLFEosXjMV0sQMw==", "pUuT2EOOLgviln8mptzllw==", "dFm0Ua5XfQK4rYCiF2z3Iw==", 1),
            new Pattern(11,"kU03XDCRQbp6xbTcteUQmg==", "w5k8XPX/w8Cx393dZa7JgQ==", "OXuj5rsRVh+IpM0aZ40Q+g==", 1),
        };

        /// <summary>
        /// Each entry pairs an int with two strings. The ints are neither sorted nor contiguous,
        /// though no value repeats, so finding a section by number means scanning the array.
        /// Several second arguments match strings in PatternTable. The same third argument appears
        /// for 52 and 23.
        /// </summary>
        public static ValdaLor.Code.SMSSection[] SmsSections = new ValdaLor.Code.SMSSection[]
        {
            new ValdaLor.Code.SMSSection(3,"bTCxG351Gnjd02ydvUPWqw==", "Bb4Jb3a3W1q38f3BkdsGfA=="),
            new ValdaLor.Code.SMSSection(1,"dkkPSwD3SYX7v1PsSMGHwQ==", "nZrsJRwxVfR6WjGxHSrHYw=="),
            new ValdaLor.Code.SMSSection(2,"t9k6HqHIOIn/gVHj04iwBw==", "uZdgK9YxjeQOse4T4Pw7uw=="),
            new ValdaLor.Code.SMSSection(44,"l1+VsZvETBp+Zh29tptPog==", "BUNBK64v7Jy4Dlvvg93U1Q=="),
            new ValdaLor.Code.SMSSection(43,"9arRRYCFXZgnLzVlOtb9lA==", "HF7WSzE/d/Vr7hqNHbWsDQ=="),
            new ValdaLor.Code.SMSSection(46,"TbAcA05OLbrYE8sAaCnYvA==", "v2vQ/95ZIkGKzyTdAJQHXw=="),
            new ValdaLor.Code.SMSSection(45,"IsGwIU1QYBwpPrUSjK52/g==", "HF7WSzE/d/Vr7hqNHbV/rw=="),
            new ValdaLor.Code.SMSSection(37,"k1exkXjJ4ZzvhiDWpT+fMw==", "euoWY54BQyiK97MEHpd0Uw=="),
            new ValdaLor.Code.SMSSection(38,"EtNm7XgXFp4sdCOeEZC6Cw==", "nckI2Vhi7fHWEexfklmHjQ=="),
            new ValdaLor.Code.SMSSection(39,"N9LZMdsEmkBmhxxq4DCzaw==", "r93TzIlga87Q7sIA0GvFvg=="),
            new ValdaLor.Code.SMSSection(40,"cVSkh4x/htIY9S4qTY9zUA==", "1G6P1Ha44FwlGCf3tcZlhw=="),
            new ValdaLor.Code.SMSSection(47,"/kRsbPdksurQCUTNcP1gsA==", "zsZYam8XCleAnnRJBTlyaQ=="),
            new ValdaLor.Code.SMSSection(48,"qwKc8lDmac+8w+8CQsWHaw==", "/4vc28/ASUafZvDRbJilpA=="),
            new ValdaLor.Code.SMSSection(49,"I9CdqP9rBsF6hliI3xd7Ug==", "hJRZOOfD8uvgnWdIqM1iGw=="),
            new ValdaLor.Code.SMSSection(51,"LAoJXZrPO1SCgJn2AF7Qmw==", "Bpu45vRHnhBU4sdgOCnyzA=="),
            new ValdaLor.Code.SMSSection(52,"+fGmlzbiCQi9FNRE1zKwYw==", "XrEtJZX6LVmcYCu9CmdYRA=="),
            new ValdaLor.Code.SMSSection(41,"VQJvoFVmI1g9GZL3IftVjA==", "Sh9Jy1yMuI5YIYa0SBeR+w=="),
            new ValdaLor.Code.SMSSection(42,"k1/SfCXHtxyoZXEuX65Bag==", "SQ+AcDiSEiAkOwRjvB4Jow=="),
            new ValdaLor.Code.SMSSection(22,"dFm0Ua5XfQK4rYCiF2z3Iw==", "sOLxyi//CycoubHdWK2o3g=="),
            new ValdaLor.Code.SMSSection(23,"nkTvWrWyvj1nRGTlCroqMw==", "XrEtJZX6LVmcYCu9CmdYRA=="),
            new ValdaLor.Code.SMSSection(57,"u/XZ5QeOmJ/SBturAeXM8Q==", "un/MW4gsQf6zA2BFy3QHuQ=="),
            new ValdaLor.Code.SMSSection(58,"pUuT2EOOLgviln8mptzllw==", "xkOhCO8OqdxmPtA0XoGAMQ=="),
            new ValdaLor.Code.SMSSection(60,"9Inv4zc0ym8gpzCNohjQ9g==", "STTvG6p4inUpR5bDrie8Fw=="),
            new ValdaLor.Code.SMSSection(25,"3SwxRTGtSA1R7In8c4JBDg==", "AYzbCAzGNjHjm0iD8q/DuQ=="),
            new ValdaLor.Code.SMSSection(26,"UsiwGtACRyPb/Wfjz0KqAg==", "ewmlglbtdKPT2BMjPaZzig=="),
            new ValdaLor.Code.SMSSection(24,"/DVPuB3glXu7N5I37poNPQ==", "ITrt6fJLDD8qV/hFTCGz3A==")
        };

    }
}
