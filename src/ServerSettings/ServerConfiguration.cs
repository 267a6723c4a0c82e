/*
 * Holds process-wide settings for one application as static fields, along with fixed lookup
 * tables, a builder for extra settings tabs, and a text composer. InitializeSettings fills the
 * paths, the software selection, the setting strings, the flags and the user fields, then returns
 * ActivationToken. AddSettingsTabs appends configuration pages to a caller's TabControl, choosing
 * which ones from the RuntimeState.SQlB38qIcFSL2QI3FKT.baTPnYhfWJ flag. BuildMessageText joins
 * StringTable lookups into one string. Every field is static and unsynchronized, and most stay
 * null or default until InitializeSettings runs, so call it before reading them.
 */
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.SettingsUC;
using PersianStrings;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ServerSettings
{
    /// <summary>
    /// Being static, each field here has a single copy for the whole process, so a write from any
    /// caller is seen by every other reader.
    /// </summary>
    internal static class ServerConfiguration
    {
        /// <summary>
        /// InitializeSettings sets this to the folder holding the running executable, and
        /// ExecutableFolder gets the identical value, so a change to how one is derived must be
        /// made to both.
        /// </summary>
        public static string ExecutableDirectory;
        public static string ExecutableFolder;
        /// <summary>
        /// This field and the string fields down to CacheSetting are each filled from one
        /// StringTable lookup in InitializeSettings and stay null before that call.
        /// </summary>
        public static string ConnectionSetting;
        public static string SessionSetting;
        public static string LicenseSetting;
        public static string UpdateSetting;
        public static string BackupSetting;
        public static string LogSetting;
        public static string TimeoutSetting;
        public static string AccessSetting;
        public static string CacheSetting;
        /// <summary>
        /// Set to the literal "ASByte" by InitializeSettings, which also returns this value to its
        /// caller.
        /// </summary>
        public static string ActivationToken;
        public static string ProductCode;
        /// <summary>
        /// InitializeSettings sets this to true partway through, after ProductCode and before
        /// ServerEndpoint and the fields that follow it are assigned.
        /// </summary>
        public static bool IsInitialized;
        /// <summary>
        /// These three flags start false through their initializers; InitializeSettings does not
        /// touch them.
        /// </summary>
        public static bool IsDebugMode = false;
        public static bool IsLocalMode = false;
        public static bool IsRegistered = false;
        /// <summary>
        /// This array is built once in the static initializer, so each StringTable call below runs
        /// the first time the class is used. If one of them throws, the runtime raises a
        /// TypeInitializationException and the whole class becomes unusable. unchecked lets the
        /// shifted, added and negated constant keys wrap around int instead of failing to compile.
        /// Entries are reached by position: inserting or removing any entry, an empty one included,
        /// moves every later entry to a new index.
        /// </summary>
        public static string[] MessageTable = unchecked(new string[]
        {
            "MAExpenseRule",
            "MAIncomeRule",
            "MAGetatBetweenSalaryFactor",
            "MAGetatEndYearSalaryFactor",
            StringTable.c8oT5RCxtcr(1638130846 << 6 ^ 1760623946),
            StringTable.c8oT5RCxtcr(368805012 + 883357396 ^ 1252762038),
            StringTable.c8oT5RCxtcr(-1109781795 ^ -1110194139),
            "",
            "",
            StringTable.c8oT5RCxtcr(-299172577 >> 6 ^ -4672076),
            "",
            StringTable.c8oT5RCxtcr(368805012 + 883357396 ^ 1252761720),
            StringTable.c8oT5RCxtcr(287897065 ^ 1317449730 ^ 1604820679),
            StringTable.c8oT5RCxtcr(-(625637605) ^ -625189805),
            StringTable.c8oT5RCxtcr(-1823235288 ^ -1822787468),
            StringTable.c8oT5RCxtcr(-1491882322 >> 2 ^ -372968033),
            StringTable.c8oT5RCxtcr(2141526419 + -426303698 ^ 1714807729),
            StringTable.c8oT5RCxtcr(1078471130 + -576990344 ^ 501884628),
            StringTable.c8oT5RCxtcr(938234456 ^ 937789894),
            StringTable.c8oT5RCxtcr(-1602638383 ^ -1603242399),
            StringTable.c8oT5RCxtcr(2010281905 + -1021449974 ^ 989444961),
            StringTable.c8oT5RCxtcr(-(-2094692052) ^ 2094246598),
            StringTable.c8oT5RCxtcr(-(-1571194968) ^ 1571056530),
            "",
            "",
            "",
            "",
            StringTable.c8oT5RCxtcr(~1620480378 ^ -1621097895),
            StringTable.c8oT5RCxtcr(1503280152 ^ 1503187970),
            StringTable.c8oT5RCxtcr(-281017508 ^ -280371452),
            StringTable.c8oT5RCxtcr(-1855525985 << 2 ^ 1167225354),
            StringTable.c8oT5RCxtcr(-281017508 ^ -281011052),
            StringTable.c8oT5RCxtcr(938234456 ^ 937791190),
            StringTable.c8oT5RCxtcr(717445537 ^ 717915493),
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
            StringTable.c8oT5RCxtcr(607111751 ^ 1746004636 ^ 1278737883),
            StringTable.c8oT5RCxtcr(~1177932914 ^ -1178339691),
            "",
            StringTable.c8oT5RCxtcr(513344647 ^ 513529709),
            StringTable.c8oT5RCxtcr(-1960369162 ^ -1960460014),
            StringTable.c8oT5RCxtcr(-1526176978 ^ -1526038402),
            StringTable.c8oT5RCxtcr(-1758971904 ^ -1758799008),
            StringTable.c8oT5RCxtcr(-1855525985 << 2 ^ 1167225676),
            StringTable.c8oT5RCxtcr(1638130846 << 6 ^ 1760623290),
            StringTable.c8oT5RCxtcr(-1080394771 ^ -1080518373),
            StringTable.c8oT5RCxtcr(-(-1571194968) ^ 1571056470),
            StringTable.c8oT5RCxtcr(-104052128 ^ -103896762),
            StringTable.c8oT5RCxtcr(~394360700 ^ -394500413),
            StringTable.c8oT5RCxtcr(1078471130 + -576990344 ^ 501289732),
            StringTable.c8oT5RCxtcr(218345936 ^ 218193752),
            StringTable.c8oT5RCxtcr(-278926084 ^ -279117214),
            StringTable.c8oT5RCxtcr(1029170227 ^ 1694864306 ^ 1481677289),
            StringTable.c8oT5RCxtcr(1422428748 >> 5 ^ 44345896),
            StringTable.c8oT5RCxtcr(990988521 << 3 ^ -662463970),
            StringTable.c8oT5RCxtcr(1832558255 ^ 1832076253),
            StringTable.c8oT5RCxtcr(-(-1514831264) ^ 1514381356),
            "",
            "",
            "",
            StringTable.c8oT5RCxtcr(-2014671298 ^ -2015145060),
            StringTable.c8oT5RCxtcr(1622547285 ^ 1623180943),
            StringTable.c8oT5RCxtcr(-1011625895 - 896551993 ^ -1907729914),
            StringTable.c8oT5RCxtcr(1422428748 >> 5 ^ 44456656),
            StringTable.c8oT5RCxtcr(~394360700 ^ -394357223),
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            StringTable.c8oT5RCxtcr(-380890077 >> 6 ^ -5444084),
            StringTable.c8oT5RCxtcr(~750964307 ^ -751505448),
            StringTable.c8oT5RCxtcr(-316977477 ^ -317550469),
            StringTable.c8oT5RCxtcr(895496147 - -289446625 ^ 1185486264),
            "",
            StringTable.c8oT5RCxtcr(-805968240 ^ -805553746),
            StringTable.c8oT5RCxtcr(2085238985 >> 1 ^ 1043120912),
            StringTable.c8oT5RCxtcr(-1716914888 ^ -1717556596),
            "",
            StringTable.c8oT5RCxtcr(1759585211 + -2045415149 ^ -285258966),
            "",
            "",
            StringTable.c8oT5RCxtcr(1056741417 - -16311227 ^ 1073519554)
        });
        /// <summary>
        /// These three are filled from StringTable in InitializeSettings and are null before it
        /// runs.
        /// </summary>
        public static string ServerEndpoint;
        public static string ClientIdentifier;
        public static string ServiceName;
        /// <summary>
        /// Filled from the TalveBex_64 image resource in InitializeSettings.
        /// </summary>
        public static Bitmap AppIcon;
        /// <summary>
        /// InitializeSettings sets these to Softwares.AS and SoftwareGroups.AccountingSalary,
        /// before any of the setting strings are assigned.
        /// </summary>
        public static Softwares SelectedSoftware;
        public static SoftwareGroups SelectedSoftwareGroup;
        /// <summary>
        /// There are 26 entries, each made from an integer, a Persian label and an English key. The
        /// integers are all different but neither sorted nor contiguous: the array starts 3, 1, 2,
        /// 44, and values such as 50 and 59 never appear. Finding an entry by its number therefore
        /// means searching the array, not indexing it. Changing an entry's position does not change
        /// its number.
        /// </summary>
        public static SMSSection[] SmsSections = new SMSSection[]
        {
            new SMSSection(3, "قبل از اعمال", "ArrivalBefor"),
            new SMSSection(1, "تردد ورود", "ArrivalTime"),
            new SMSSection(2, "تاخیر", "Delay"),
            new SMSSection(44, "فواصل چند گانه. همه فواصل اعمال شده", "MultiParts2"),
            new SMSSection(43, "فواصل چند گانه. از فاصله ی خالی استفاده کنید", "MultiParts1"),
            new SMSSection(46, "کارکرد مفید روزانه", "WorkAlone"),
            new SMSSection(45, "کارکرد مستمر روزانه", "WorkTotal"),
            new SMSSection(37, "ساعت ورود", "ShiftStart"),
            new SMSSection(38, "ساعت خروج", "ShiftEnd"),
            new SMSSection(39, "برنامه ی روزانه", "Schedule"),
            new SMSSection(40, "یادداشت", "Note"),
            new SMSSection(47, "اضافه کار اعمال شده که در قسمت اضافه پرداخت های شیفت نیز ذخیره شده است", "OverTimeCount"),
            new SMSSection(48, "اضافه کار محاسبه شده در تردد", "OverTimeCalc"),
            new SMSSection(49, "تاخیر غیر موجه محاسبه شده در تردد", "DelayCalc"),
            new SMSSection(51, "مدت ماموریت که در قسمت ادغام مقداری موجود است", "MissionTime"),
            new SMSSection(52, "زمان مشغول به کار محاسبه شده در تردد", "WorkTime"),
            new SMSSection(41, "معرفی اضافی از سمت پرسنل برای انجام کار ایجاد صورت جلسه در تاریخ معرفی شده", "HavaleKari"),
            new SMSSection(42, "معرفی اضافی از سمت پرسنل برای خروج مامور در طول ماه که ماموریت تاریخ انجام نگرفته اثبات می کند", "HavaleAvaleh"),
            new SMSSection(22, "ساعت ایستگاه تردد", "StationClock"),
            new SMSSection(23, "جهت ایستگاه تردد", "StationType"),
            new SMSSection(57, "فرمول ترکیبی غیبت که پاس وقت ساعتی بر روی تعدیل غیبت اعمال می شود", "CalculationMethodAbsentHourlyPassTimeAppliedAfterDiscount"),
            new SMSSection(58, "نام قانون غیبت بدون اعمال پاس وقت", "AbsentRuleNameWithoutPassTime"),
            new SMSSection(60, "مجموع زمانی که امکان پاس وقت دارد", "HourlyPassTime"),
            new SMSSection(25, "خروج اضافی از سمت پرسنل. در صورتی که پاس گرفته نشود، نشان می دهد که پرسنل به کدام دلیل خارج شدند", "OrderEstelaj"),
            new SMSSection(26, "خروج اضافی از سمت پرسنل با علت ماموریت در طول ماه که ماموریت تاریخ انجام نگرفته اثبات می کند", "MissionExcuseAvaleh"),
            new SMSSection(24, "ساعت شروع سوال شیفت ۲", "Question2Start")
        };
        /// <summary>
        /// There are 12 entries, each made from an integer, two Persian labels, an English key and
        /// a trailing integer. The first integers run 0 to 12, except that 7 is absent and 12 comes
        /// first. Only the first entry uses 1001 for its last argument; all the others use 1.
        /// Several entries share the same label text and are told apart only by their English key.
        /// </summary>
        public static Pattern[] Patterns = new Pattern[]
        {
            new Pattern(12, "پاس وقت ساعتی", "HourlyPass", "پاس وقت ساعتی قسمت ٢", 1001),
            new Pattern(0, "تردد ورود", "ArrivalTime", "تردد ورود قسمت ٢", 1),
            new Pattern(1, "کسر نهار", "LunchDeduction", "پرداخت نهار قسمت ٢", 1),
            new Pattern(2, "استراحت", "Estehagh", "استراحت قسمت ٢", 1),
            new Pattern(3, "ماموریت ورود و خروج", "MissionStartEnd", "ماموریت ورود و خروج قسمت ٢", 1),
            new Pattern(4, "برگه ی تایید", "MorakhasiQ1", "برگه ی تایید قسمت ٢", 1),
            new Pattern(5, "برگه ی تایید", "MorakhasiQ2", "برگه ی تایید قسمت ٢", 1),
            new Pattern(6, "برگه ی تایید", "MorakhasiFiks", "برگه ی تایید قسمت ٢", 1),
            new Pattern(8, "ماموریت", "Mission3Door", "ماموریت قسمت ٢", 1),
            new Pattern(9, "برگه ی تایید", "MorakhasiFiks3", "برگه ی تایید قسمت ٢", 1),
            new Pattern(10, "برگه ی تایید", "SobhSayat", "برگه ی تایید قسمت ٢", 1),
            new Pattern(11, "نام قانون غیبت بدون اعمال پاس وقت", "AbsentRuleNameWithoutPassTime", "نام قانون غیبت بدون اعمال پاس وقت قسمت ٢", 1)
        };
        /// <summary>
        /// Set in InitializeSettings to 16f and SoftwareColors.LightPurple.
        /// </summary>
        public static float LogoSize;
        public static Color ThemeColor;
        /// <summary>
        /// InitializeSettings sets IsActive to true and clears DisplayText and the three user
        /// contact fields to empty strings, so these hold "" rather than null once it has run.
        /// </summary>
        public static bool IsActive;
        public static string DisplayText;
        public static string UserEmail;
        public static string UserPhone;
        public static string UserAddress;
        /// <summary>
        /// InitializeSettings assigns fixed Persian strings to both; nothing here derives them from
        /// a file or a query.
        /// </summary>
        public static string DatabasePath;
        public static string DatabaseName;

        /// <summary>
        /// Assigns every setting in a fixed order and returns ActivationToken, which is always
        /// "ASByte". Calling it again resets each field to these same values and overwrites
        /// anything callers changed after the first call. IsInitialized is never reset to false
        /// here.
        /// </summary>
        public static string InitializeSettings()
        {
            // Application.ExecutablePath is the full path of the running program, and
            // GetDirectoryName removes the file name from it. For example, C:\App\prog.exe gives
            // C:\App.
            ExecutableDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            ExecutableFolder = Path.GetDirectoryName(Application.ExecutablePath);
            // The software group and product are fixed here, so every run of this method selects
            // the same application.
            SelectedSoftwareGroup = SoftwareGroups.AccountingSalary;
            SelectedSoftware = Softwares.AS;
            // Each setting gets the StringTable result for one integer key. The key is a constant
            // expression that the compiler folds to a single int, so it is the same on every call.
            ConnectionSetting = StringTable.c8oT5RCxtcr(1622547285 ^ 1623169575);
            SessionSetting = StringTable.c8oT5RCxtcr(-698317766 + 1058282933 ^ 360521855);
            LicenseSetting = StringTable.c8oT5RCxtcr(-(2110816786) ^ -2111374246);
            UpdateSetting = StringTable.c8oT5RCxtcr(-1716914888 ^ -1717537580);
            BackupSetting = StringTable.c8oT5RCxtcr(-(2143748001) ^ -2143737855);
            LogSetting = StringTable.c8oT5RCxtcr(-(625637605) ^ -625212113);
            TimeoutSetting = StringTable.c8oT5RCxtcr(1607639021 ^ 1608195491);
            AccessSetting = StringTable.c8oT5RCxtcr(-(1559958658) ^ -1559958354);
            CacheSetting = StringTable.c8oT5RCxtcr(-1109781795 ^ -1109705163);
            // Unlike its neighbours, this value is a plain literal and is also the method's return
            // value.
            ActivationToken = "ASByte";
            ProductCode = StringTable.c8oT5RCxtcr(-5124947 ^ -1817082588 ^ 1812581371);
            // Setting the flag before the remaining assignments means another thread that checks
            // it now can still see ServerEndpoint, AppIcon and the later fields unassigned.
            IsInitialized = true;
            ServerEndpoint = StringTable.c8oT5RCxtcr(-1602638383 ^ -1603260601);
            ClientIdentifier = StringTable.c8oT5RCxtcr(-1823235288 ^ -1822809726);
            ServiceName = StringTable.c8oT5RCxtcr(-1053013873 ^ -1053439413);
            // The image is read through the generated TalveBex.Properties.Resources accessor.
            AppIcon = TalveBex.Properties.Resources.TalveBex_64;
            LogoSize = 16f;
            ThemeColor = SoftwareColors.LightPurple;
            IsActive = true;
            DisplayText = "";
            UserEmail = "";
            UserPhone = "";
            UserAddress = "";
            // Fixed literal values for the database fields, assigned on every call.
            DatabasePath = "اپ-";
            DatabaseName = "شهریور ماه";
            // Returns the same field it set a few lines above, so callers receive "ASByte".
            return ActivationToken;
        }

        /// <summary>
        /// Appends tab pages after the pages the TabControl already has. When the RuntimeState flag
        /// is false, it adds five pages in this order: patterns, factors, network, Movadian, and
        /// price barcode. When the flag is true, it adds only the network page. Each page is
        /// 925x478 with a fixed TabIndex from 8 to 12. Nothing checks for existing pages, so
        /// calling it twice adds a second copy of each page.
        /// </summary>
        public static void AddSettingsTabs(TabControl tabControl)
        {
            // This flag is read again further down. The pattern and factor pages appear together,
            // and the Movadian and barcode pages appear together, each pair decided by its own
            // read.
            if (!RuntimeState.SQlB38qIcFSL2QI3FKT.baTPnYhfWJ)
            {
                TabPage patternSettings = new TabPage()
                {
                    Name = "PatternSettings",
                    Size = new System.Drawing.Size(925, 478),
                    TabIndex = 8,
                    Text = "الگو ها",
                    UseVisualStyleBackColor = true
                };
                // The local variable reuses its type's name, and the statement below calls Init on
                // this instance. Init runs before the control is placed in its page and the page
                // in the tab control, and Dock Fill makes the control fill the page.
                PatternSettings PatternSettings = new PatternSettings()
                {
                    Dock = DockStyle.Fill
                };
                PatternSettings.Init();
                patternSettings.Controls.Add(PatternSettings);
                tabControl.Controls.Add(patternSettings);
                // Built the same way as the pattern page: create the page, create the control
                // filling it, call Init, then nest the control and add the page.
                TabPage factorSettings = new TabPage()
                {
                    Name = "FactorSettings",
                    Size = new System.Drawing.Size(925, 478),
                    TabIndex = 9,
                    Text = "فاکتور ها",
                    UseVisualStyleBackColor = true
                };
                FactorSettings FactorSettings = new FactorSettings()
                {
                    Dock = DockStyle.Fill
                };
                FactorSettings.Init();
                factorSettings.Controls.Add(FactorSettings);
                tabControl.Controls.Add(factorSettings);
            }
            // Added whatever the flag says, so this page always sits between the two conditional
            // groups. It is the only page guaranteed to exist after the call.
            TabPage networkSettings = new TabPage()
            {
                Name = "NetWorkSettings",
                Size = new System.Drawing.Size(925, 478),
                TabIndex = 10,
                Text = "شبکه",
                UseVisualStyleBackColor = true
            };
            NetworkSettings NetworkSettings = new NetworkSettings()
            {
                Dock = DockStyle.Fill
            };
            NetworkSettings.Init();
            networkSettings.Controls.Add(NetworkSettings);
            tabControl.Controls.Add(networkSettings);
            // Second read of the same flag. It controls the Movadian and barcode pages, which come
            // after the network page.
            if (!RuntimeState.SQlB38qIcFSL2QI3FKT.baTPnYhfWJ)
            {
                TabPage movadianSettings = new TabPage()
                {
                    Name = "MovadianSettings",
                    Size = new System.Drawing.Size(925, 478),
                    TabIndex = 11,
                    Text = "مودیان",
                    UseVisualStyleBackColor = true
                };
                MovadianSettings MovadianSettings = new MovadianSettings()
                {
                    Dock = DockStyle.Fill
                };
                MovadianSettings.Init();
                movadianSettings.Controls.Add(MovadianSettings);
                tabControl.Controls.Add(movadianSettings);
                // TabIndex 12 is the last of the sequence that starts at 8. The page takes the
                // same steps as the pages above.
                TabPage priceBarcodeSettings = new TabPage()
                {
                    Name = "PriceBarcodeSettings",
                    Size = new System.Drawing.Size(925, 478),
                    TabIndex = 12,
                    Text = "بارکد انبار",
                    UseVisualStyleBackColor = true
                };
                PriceBarcodeSettings PriceBarcodeSettings = new PriceBarcodeSettings()
                {
                    Dock = DockStyle.Fill
                };
                PriceBarcodeSettings.Init();
                priceBarcodeSettings.Controls.Add(PriceBarcodeSettings);
                tabControl.Controls.Add(priceBarcodeSettings);
            }
        }

        /// <summary>
        /// Builds a string from StringTable lookups: two prefix lookups, then one lookup for each
        /// key in the array below in order, then two suffix lookups. Nothing is cached, so every
        /// call allocates the key array again and repeats every lookup.
        /// </summary>
        public static string BuildMessageText()
        {
            // The keys are folded constant ints, with unchecked allowing the shifts and sums to
            // wrap. Their order fixes the order of the pieces in the result, so reordering or
            // removing a key changes the text.
            int[] keys = unchecked(new int[]
            {
                1422428748 >> 5 ^ 45074318,
                -(-2094692052) ^ 2094265062,
                -1154917046 - 2050595491 ^ 1088833073,
                -698317766 + 1058282933 ^ 360522987,
                -526095584 << 1 ^ -1052683492,
                -1804582605 ^ -1803959159,
                -(1559958658) ^ -1559401034,
                -(-1514831264) ^ 1514404508,
                -2053903727 ^ -2053477041,
                1622547285 ^ 1623167937,
                717445537 ^ 717934927,
                -(2143748001) ^ -2144302633,
                1404789961 >> 6 ^ 21455987,
                -1960369162 ^ -1959876162,
                1622547285 ^ 1623167387,
                -(-1286962999) ^ 1287451795,
                ~1177932914 ^ -1178361751,
                1487600692 ^ 1487106150,
                1638130846 << 6 ^ 1760602908,
                -(2110816786) ^ -2111377154,
                ~1938260137 ^ -1938689336,
                -137113194 ^ -136683576,
                -1990065665 ^ 896114258 ^ -1140715185,
                -1368253036 ^ -1367633200,
                -1163246618 ^ -1163670452,
                -1080394771 ^ -1080824861,
                -1758971904 ^ -1759401848,
                -380890077 >> 6 ^ -5463914,
                -1080394771 ^ -1080825139,
                949487361 >> 4 ^ 58724612,
                -1758971904 ^ -1759401486,
                ~750964307 ^ -751524866,
                -640236022 ^ -639675172,
                1404789961 >> 6 ^ 21462773,
                -(-1286962999) ^ 1287449839,
                -281017508 ^ -280389832,
                287897065 ^ 1317449730 ^ 1604833565,
                167251203 ^ 166828159,
                167251203 ^ 166828257,
                -2136624803 ^ -2136201361,
                2066286070 >> 6 ^ 31797943,
                -1823235288 ^ -1822804922,
                -1474403300 ^ -1474825268,
                1674724357 ^ 1675353223,
                -316977477 ^ -317532245,
                1603853965 ^ 1603356661,
                -1154917046 - 2050595491 ^ 1088838491,
                -1526176978 ^ -1526597286,
                1622547285 ^ 1623163319,
                371440762 - -136770999 ^ 507717983,
                -1960369162 ^ -1959872438,
                -(-1514831264) ^ 1514398200,
                -1606280837 << 5 ^ 139113418,
                151248630 ^ 151667642,
                607111751 ^ 1746004636 ^ 1278721401,
                -(-1514831264) ^ 1514398644,
                990988521 << 3 ^ -662448064,
                1029170227 ^ 1694864306 ^ 1482418413,
                1773982398 ^ 52587044 ^ 1788290904,
                357261814 ^ 356696520,
                -891697552 ^ -892311888,
                1607639021 ^ 1608203885,
                938234456 ^ 937817012,
                1259294791 ^ 1258746417,
                1759585211 + -2045415149 ^ -285263892,
                -1027097524 + -654021475 ^ -1681552589,
                1638130846 << 6 ^ 1760592642,
                -(-1514831264) ^ 1514395824,
                -5124947 ^ -1817082588 ^ 1812589593,
                -(136279469) ^ -135712863,
                -1823235288 ^ -1822816850,
                1674724357 ^ 1675354879,
                -1011625895 - 896551993 ^ -1907743876,
                -351776093 ^ -352193191,
                -(-2094692052) ^ 2094259804,
                -285240509 + -899558249 ^ -1184313548,
                -2071809273 ^ -2071258503,
                ~1182955640 ^ -1183568457,
                895496147 - -289446625 ^ 1185505356,
                287897065 ^ 1317449730 ^ 1604841109,
                743227311 ^ 666609794 ^ 201243845,
                -1016836043 << 4 ^ 910995440,
                -1016836043 << 4 ^ 910995018,
                -2120718946 ^ -2121152288,
                1517244671 ^ 1516699367,
                1773982398 ^ 52587044 ^ 1788286492,
                508452376 ^ 508031174,
                -(1473027299) ^ -1472541605,
                -974133075 << 3 ^ 796322524,
                -422968661 ^ -423382323,
                -2120718946 ^ -2121149106,
                1022965742 - 179889889 ^ 843702357,
                -1109781795 ^ -1110204167,
                -(284787310) ^ -284176606,
                -1486947826 ^ -1487451806,
                1159704665 ^ 1159070615,
                72576890 ^ 73063206,
                -847035292 ^ -846532432,
                -971080990 ^ -971518072,
                -698317766 + 1058282933 ^ 360518679,
                -1368253036 ^ -1367626772,
                -5124947 ^ -1817082588 ^ 1812594519,
                1056741417 - -16311227 ^ 1073531980,
                -281017508 ^ -280380602,
                1832558255 ^ 1832068695,
                -316977477 ^ -317524029,
                72576890 ^ 73061756,
                -1491882322 >> 2 ^ -372420319,
                1259294791 ^ 1258744693,
                -(1559958658) ^ -1559408422,
                -285240509 + -899558249 ^ -1184310226,
                1517244671 ^ 1516694999,
                300919397 ^ 300292077,
                -1526176978 ^ -1526604504,
                72576890 ^ 73060636,
                371440762 - -136770999 ^ 507710703,
                -1855525985 << 2 ^ 1167200590,
                -1163246618 ^ -1163658236,
                -(-645172007) ^ 645745529,
                -501872522 ^ -501233482,
                -(-1962686119) ^ 1962276761,
                -299172577 >> 6 ^ -5150114,
                1399698654 << 3 ^ -1687919398,
                -1053013873 ^ -1053455847,
                -(1559958658) ^ -1559418756,
                -1272061595 ^ -1272700181,
                -1486947826 ^ -1487454648,
                -285240509 + -899558249 ^ -1184324778,
                -1011625895 - 896551993 ^ -1907736366,
                371440762 - -136770999 ^ 507738069,
                1918505750 + -606507771 ^ 1312441949,
                269372262 ^ 268930472,
                -974133075 << 3 ^ 796295768,
                1056741417 - -16311227 ^ 1073527818,
                ~1177932914 ^ -1178344689,
                513344647 ^ 512806349,
                1422428748 >> 5 ^ 45059512,
                1603853965 ^ 1603343415,
                -642250184 ^ -642662030,
                949487361 >> 4 ^ 58739794,
                508452376 ^ 508007018,
                -1602638383 ^ -1603247849,
                -1855561794 << 4 ^ 376190718,
                -1272061595 ^ -1272697641,
                -891697552 ^ -892336030,
                -(-1571194968) ^ 1571767870,
                -698317766 + 1058282933 ^ 360541917,
                -905775694 << 5 ^ 1079474594,
                -(1473027299) ^ -1472547989,
                -670987973 ^ -670541775,
                -1368253036 ^ -1367618528,
                ~1620480378 ^ -1621050151,
                -(2110816786) ^ -2111394008,
                -2051329979 ^ -2051874033,
                ~394360700 ^ -394830661,
                371440762 - -136770999 ^ 507733747,
                -1491882322 >> 2 ^ -372424979,
                -1608170511 ^ -1607690661,
                991768270 >> 2 ^ 248421797,
                -(284787310) ^ -284185820,
                1078471130 + -576990344 ^ 501885480,
                -1823235288 ^ -1822788400,
                1404789961 >> 6 ^ 21444095,
                1832558255 ^ 1832077231,
                490585838 ^ -1173327226 ^ -1490807540
            });
            // Starts empty, so if the key array had no entries the result would be only the four
            // fixed lookups.
            string str = "";
            // Each += copies all the text gathered so far into a new string, so the work grows
            // with the square of the combined length of the pieces.
            foreach (int key in keys)
            {
                // Appends the lookup for this key exactly as returned, with no separator between
                // pieces.
                str += StringTable.c8oT5RCxtcr(key);
            }
            // The + operators first join the two prefix lookups, the accumulated text and one
            // suffix lookup. string.Concat then appends the final lookup, giving prefix1 + prefix2
            // + str + suffix1 + suffix2.
            return string.Concat(
                StringTable.c8oT5RCxtcr(287897065 ^ 1317449730 ^ 1605252067)
                + StringTable.c8oT5RCxtcr(-422968661 ^ -423371913)
                + str
                + StringTable.c8oT5RCxtcr(-(-1962686119) ^ 1962692247),
                StringTable.c8oT5RCxtcr(1918505750 + -606507771 ^ 1312028739));
        }
    }
}
