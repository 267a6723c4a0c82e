/*
 * Holds process-wide configuration in static fields and fills it in one pass. LoadSettings sets
 * the directories, the current software and group enums, the connection, license and display
 * strings, the icon, the font size and the accent color. It then builds a 151-entry AccessForm
 * array and publishes it to UserAccess.AccessForms. Most text values come from
 * ResourceTable.StringDecoder.HKOaS8HwvWp, called with an integer key written as a constant
 * arithmetic expression, so a value changes only when its key changes. BuildSettingsTabs
 * separately appends settings pages to a caller's TabControl, and
 * AppHelpers.DatabaseHelper.mnWYFkSXWg decides which pages. ErrorMessages, SmsSections and
 * Patterns are filled when the class initializes, while the plain string fields stay null until
 * LoadSettings has run.
 */
using ValdaLor.Code;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;

namespace Session.State
{
    /// <summary>
    /// A static class with no instance state, so every field is shared by the whole process and any
    /// write is seen by every later reader. Nothing here synchronizes access. A thread reading
    /// these fields while LoadSettings runs on another thread can see some fields already assigned
    /// and others still holding their earlier values.
    /// </summary>
    static class AppSettings
    {
        /// <summary>
        /// LoadSettings sets both fields to the folder part of Application.ExecutablePath, so the
        /// two hold equal strings after that call and null before it. Because each is assigned
        /// separately, a later write to one leaves the other unchanged.
        /// </summary>
        public static string AppDirectory, ExecutableDirectory;

        /// <summary>
        /// This field has no initializer, like the other plain string fields here, so it is null
        /// until LoadSettings assigns it from its key. Code that reads it earlier must cope with
        /// null.
        /// </summary>
        public static string ConfigFileName;
        /// <summary>
        /// ServerAddress, ServerInstance, DatabaseName and DatabaseUser are each assigned once per
        /// LoadSettings call, in that order, from separate keys. Nothing in this class combines
        /// them, so any connection text built from them is put together by the code that reads
        /// them.
        /// </summary>
        public static string ServerAddress;
        public static string ServerInstance;
        public static string DatabaseName;
        public static string DatabaseUser;
        /// <summary>
        /// LoadSettings sets this right after DatabaseUser. It is a public field of an internal
        /// class, so any code in the assembly can read or overwrite it between calls.
        /// </summary>
        public static string DatabasePassword;
        /// <summary>
        /// LoadSettings fills LicenseKey and LicenseOwner one after the other. Both are null before
        /// that call and keep their last assigned values afterwards.
        /// </summary>
        public static string LicenseKey;
        public static string LicenseOwner;
        /// <summary>
        /// The string LoadSettings stores here is the same one it returns, so after the call a
        /// caller can use either the return value or this field.
        /// </summary>
        public static string ResultMessage;
        /// <summary>
        /// LoadSettings assigns this from its own key. No code in this class reads it back, so its
        /// meaning depends entirely on the code that reads it elsewhere.
        /// </summary>
        public static string UpdateUrl;
        /// <summary>
        /// As a static bool it starts false. LoadSettings sets it to true unconditionally, and no
        /// code in this class sets it back to false.
        /// </summary>
        public static bool IsFirstRun;
        /// <summary>
        /// LoadSettings assigns this second, straight after ConfigFileName. Its key is built by
        /// XORing three constants, unlike the two-operand keys of its neighbours.
        /// </summary>
        public static string BackupFolder;

        /// <summary>
        /// This is false until LoadSettings runs, which sets it to true with no condition. Nothing
        /// in this class clears it, so only outside code can change it afterwards.
        /// </summary>
        public static bool IsTrialMode;

        /// <summary>
        /// ProxyHost, ProxyUser, ProxyPassword and MailSenderName are set to empty literals rather
        /// than from keys. After LoadSettings they are non-null with length zero, and before it
        /// they are null.
        /// </summary>
        public static string ProxyHost;
        public static string ProxyUser;
        public static string ProxyPassword;
        public static string MailSenderName;
        /// <summary>
        /// LoadSettings sets ReportTitle and ReportFooter last among the plain fields. Everything
        /// after those two assignments builds the access table.
        /// </summary>
        public static string ReportTitle;
        public static string ReportFooter;

        /// <summary>
        /// LoadSettings fills TrialDaysText, ActivationText and ExpiredText one after another,
        /// right after IsFirstRun is set. Each comes from its own key.
        /// </summary>
        public static string TrialDaysText;

        public static string ActivationText;

        public static string ExpiredText;

        /// <summary>
        /// LoadSettings takes this Bitmap from the project's Properties.Resources class. The field
        /// is null before that call.
        /// </summary>
        public static Bitmap AppIcon;

        /// <summary>
        /// LoadSettings sets CurrentSoftware to Softwares.AS and CurrentSoftwareGroup to
        /// SoftwareGroups.AccountingSalary. Before that, both hold their enum's default, which is
        /// the value zero.
        /// </summary>
        public static ValdaLor.Classes.Constants.Softwares CurrentSoftware;
        public static ValdaLor.Classes.Constants.SoftwareGroups CurrentSoftwareGroup;

        /// <summary>
        /// A float field defaults to 0. Until LoadSettings sets it to 16, any code that builds a
        /// size or font from it passes zero.
        /// </summary>
        public static float HeaderFontSize;

        /// <summary>
        /// A Color field defaults to Color.Empty, which it keeps until LoadSettings copies
        /// SoftwareColors.LightPurple into it. Color is a struct, so a later change to that source
        /// does not update this field.
        /// </summary>
        public static Color AccentColor;

        /// <summary>
        /// Assigns every field declared above it, then builds and publishes the access table, and
        /// returns ResultMessage. The body has no branches, so a second call repeats every
        /// assignment and replaces UserAccess.AccessForms with a fresh array. If a lookup throws
        /// partway through, the fields already assigned keep their new values, the later ones keep
        /// their old ones, and UserAccess.AccessForms is left unchanged.
        /// </summary>
        public static string LoadSettings()
        {
            // Application.ExecutablePath is the full path of the running executable, and
            // GetDirectoryName removes its last segment. For example, C:\Apps\Tool.exe gives
            // C:\Apps.
            AppDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            // This value is computed again from the same source instead of being copied from
            // AppDirectory. Both calls see the same executable path, so the two fields end up
            // equal.
            ExecutableDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            // The group and software enums are set before any string lookup runs. They therefore
            // already hold their values even if a later lookup throws.
            CurrentSoftwareGroup = ValdaLor.Classes.Constants.SoftwareGroups.AccountingSalary;
            CurrentSoftware = ValdaLor.Classes.Constants.Softwares.AS;

            // Each lookup passes an int key built only from literal operands, combined with XOR,
            // complement, shifts, addition, subtraction or negation. Only the final value of the
            // expression reaches HKOaS8HwvWp, so editing any operand changes which string comes
            // back.
            ConfigFileName = ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1240262433);
            // XOR is associative and commutative, so reordering the three operands of this key
            // gives the same int. Changing any one operand gives a different int.
            BackupFolder = ResourceTable.StringDecoder.HKOaS8HwvWp((-323517127 ^ -1431748405 ^ 1175940696));
            ServerAddress = ResourceTable.StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721729672);
            ServerInstance = ResourceTable.StringDecoder.HKOaS8HwvWp(-1325735435 ^ -1326232077);
            DatabaseName = ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 826226331);
            DatabaseUser = ResourceTable.StringDecoder.HKOaS8HwvWp(570787628 ^ 571222882);
            // The complement operator ~ on an int yields -x - 1 (for example, ~5 is -6). The key
            // here is that result XORed with the second literal.
            DatabasePassword = ResourceTable.StringDecoder.HKOaS8HwvWp(~1203905020 ^ -1204522389);
            // A shift never raises an overflow error in C#, even in a checked context. The bits
            // pushed past bit 31 by << 6 are simply dropped, which is why this key needs no
            // unchecked.
            LicenseKey = ResourceTable.StringDecoder.HKOaS8HwvWp((239370351 << 6 ^ -1860166640));
            LicenseOwner = ResourceTable.StringDecoder.HKOaS8HwvWp(95321209 ^ 95376275);
            // The string stored here is not touched again in this method. The return statement at
            // the end hands this same value back.
            ResultMessage = ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1390934671);
            UpdateUrl = ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -342028284);
            IsFirstRun = true;

            // Outside an unchecked context, C# rejects a constant expression whose result falls
            // outside the int range. Wrapping the addition keeps the expression valid however its
            // operands are edited, and an overflowing sum wraps around before the XOR.
            TrialDaysText = ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1727886649 + 447214954) ^ -1281151871);
            ActivationText = ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(755232700 + -688670155) ^ 66979135);
            ExpiredText = ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 825668141);
            // Reads a property of the generated Properties.Resources class. If that resource entry
            // is renamed or removed, this line stops compiling instead of failing at run time.
            AppIcon = global::TalveBex.Properties.Resources.TalveBex_64;

            // The literal is already a float, so the cast leaves the value at exactly 16.
            HeaderFontSize = (float)16F;

            AccentColor = ValdaLor.Classes.Constants.SoftwareColors.LightPurple;
            IsTrialMode = true;
            // These four empty literals are the only text assignments in this method that do not
            // use a key. After the call, string.IsNullOrEmpty reports true for them, but reading
            // their Length does not throw.
            ProxyHost = "";
            ProxyUser = "";
            ProxyPassword = "";
            MailSenderName = "";

            // ReportTitle and ReportFooter use separate keys, so either can be changed without
            // affecting the other.
            ReportTitle = ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917706111);
            ReportFooter = ResourceTable.StringDecoder.HKOaS8HwvWp(671275364 ^ 671839336);
            // operation is 15, flag is 1 and op_special is 4. Each entry below receives operation,
            // flag, or flag | op_special, which is 1 | 4 = 5. In binary, 15 is 1111, so it
            // contains both the 1 bit and the 4 bit that make up 5. i starts at 1, so each entry's
            // first argument is one more than its array index. n fixes the array at 151 slots,
            // indexes 0 through 150, and an entry written past index 150 throws
            // IndexOutOfRangeException unless n grows.
            int operation = 15, flag = 1, op_special = 4, i = 1; const int n = 151; AccessForm[] access_form_objects = new AccessForm[n];


            // i++ passes the current value and then increments it, so this first entry gets 1 and
            // i becomes 2. The numbering depends on the order of these lines, so moving a line
            // changes its own number and the number of every line it passes, even though the array
            // indexes stay fixed.
            access_form_objects[0] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239875749), ResourceTable.StringDecoder.HKOaS8HwvWp(-930041975 ^ -929897599), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(495458730 + -794329219) ^ -299015789), operation);
            // Every constructor call takes the running number, three separately looked-up strings
            // and one of the int values. C# evaluates arguments left to right, so i++ is always
            // read before any lookup in the same call.
            access_form_objects[1] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-930041975 ^ -929897567), ResourceTable.StringDecoder.HKOaS8HwvWp(671275364 ^ 671126860), ResourceTable.StringDecoder.HKOaS8HwvWp(-930041975 ^ -929496391), operation);
            access_form_objects[2] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1391205031), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(2047597494 + -1000870021) ^ 1046579043), ResourceTable.StringDecoder.HKOaS8HwvWp(~826280677 ^ -826910638), operation);
            access_form_objects[3] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-194793891 ^ -194911693), ResourceTable.StringDecoder.HKOaS8HwvWp(940525906 ^ 940377404), ResourceTable.StringDecoder.HKOaS8HwvWp(-478606697 ^ -479156275), operation);
            // A left shift keeps only the low 32 bits, and >> on an int copies the sign bit (for
            // example, -16 >> 4 is -1). Keys like these mix both operators with XOR, so any change
            // to a shift count changes the key.
            access_form_objects[4] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-180808160 << 2 ^ -723119094), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1844673610 + -740029663) ^ 1710408285), ResourceTable.StringDecoder.HKOaS8HwvWp(877208672 >> 1 ^ 439172954), operation);
            access_form_objects[5] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1391204957), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(1025946125 - -249567071) ^ 1275364804), ResourceTable.StringDecoder.HKOaS8HwvWp(-1325735435 ^ -1326232439), operation);
            access_form_objects[6] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 148585796), ResourceTable.StringDecoder.HKOaS8HwvWp(211565431 ^ 211711931), ResourceTable.StringDecoder.HKOaS8HwvWp(37177696 << 2 ^ 148146204), operation);
            access_form_objects[7] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1391204865), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(1371878556)) ^ -1372026992), ResourceTable.StringDecoder.HKOaS8HwvWp(239370351 << 6 ^ -1859537286), operation);
            access_form_objects[8] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1414300982), ResourceTable.StringDecoder.HKOaS8HwvWp(-450765353 ^ -450653991), ResourceTable.StringDecoder.HKOaS8HwvWp(702210279 ^ 701713713), operation);
            access_form_objects[9] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-719158779 ^ -719270101), ResourceTable.StringDecoder.HKOaS8HwvWp(-1205745275 ^ -1205631829), ResourceTable.StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188442586), operation);
            access_form_objects[10] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2049915634), ResourceTable.StringDecoder.HKOaS8HwvWp(872672183 ^ 873088437), ResourceTable.StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1413965350), operation);
            access_form_objects[11] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1555969614 ^ 1555856184), ResourceTable.StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1982449345), ResourceTable.StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105897465), operation);
            access_form_objects[12] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691831312), ResourceTable.StringDecoder.HKOaS8HwvWp(-649552140 ^ -649407648), ResourceTable.StringDecoder.HKOaS8HwvWp(570787628 ^ 571222388), operation);
            access_form_objects[13] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -342027528), ResourceTable.StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188442716), ResourceTable.StringDecoder.HKOaS8HwvWp(872672183 ^ 873088303), operation);
            access_form_objects[14] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1834879080 ^ 1834763730), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-2095057594 - -1590118812) ^ -505056424), ResourceTable.StringDecoder.HKOaS8HwvWp(638436014 ^ 637824018), operation);
            access_form_objects[15] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~2030426399 ^ -2030539976), ResourceTable.StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 888587016), ResourceTable.StringDecoder.HKOaS8HwvWp(1490970409 >> 3 ^ 185754155), operation);
            access_form_objects[16] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(1371878556)) ^ -1372027242), ResourceTable.StringDecoder.HKOaS8HwvWp(-930041975 ^ -929897861), ResourceTable.StringDecoder.HKOaS8HwvWp(1208928476 ^ 1208758276), operation);
            access_form_objects[17] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-739517272 ^ -739667268), ResourceTable.StringDecoder.HKOaS8HwvWp(381488497 ^ 381633381), ResourceTable.StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820626352), operation);
            access_form_objects[18] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~1677262240 ^ -1677374359), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(249655073 + -943015329) ^ -693213258), ResourceTable.StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1377027644), operation);
            // This is the first entry that passes flag | op_special, which is 5, instead of 15.
            // The entries at indexes 52, 53, 55 and 70 pass the same combined value.
            access_form_objects[19] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-307476192 >> 3 ^ -38287492), ResourceTable.StringDecoder.HKOaS8HwvWp(~826280677 ^ -826426558), ResourceTable.StringDecoder.HKOaS8HwvWp(-65964305 << 5 ^ -2111343846), flag | op_special);
            access_form_objects[20] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1690353396)) ^ 1690497136), ResourceTable.StringDecoder.HKOaS8HwvWp(419068403 ^ 418920311), ResourceTable.StringDecoder.HKOaS8HwvWp(1629455947 ^ 1628842323), operation);
            access_form_objects[21] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(791263173 ^ 791411047), ResourceTable.StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721001964), ResourceTable.StringDecoder.HKOaS8HwvWp(800353265 ^ 1456707485 ^ 2037273410), operation);
            access_form_objects[22] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(702210279 ^ 702066265), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335583065), ResourceTable.StringDecoder.HKOaS8HwvWp(-194793891 ^ -194379495), operation);
            // Placing unchecked around the whole constructor call applies it to every key
            // expression inside the call. None of the inner sums or negations then needs its own
            // unchecked. It has no effect on the AccessForm object itself.
            access_form_objects[23] = unchecked(new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1629455947 ^ 1629341845), ResourceTable.StringDecoder.HKOaS8HwvWp(-(2007176862) ^ -2007062596), ResourceTable.StringDecoder.HKOaS8HwvWp(1025946125 - -249567071 ^ 1276077582), operation));
            access_form_objects[24] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2049235952), ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1391204853), ResourceTable.StringDecoder.HKOaS8HwvWp(1119574771 ^ -1822633460 ^ -772921473), operation);
            access_form_objects[25] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105135329), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1430948041)) ^ 1430833131), ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 825667959), operation);
            access_form_objects[26] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1886918529 ^ -1887066317), ResourceTable.StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992317777), ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 148589490), operation);
            // This is the first entry to pass flag alone, the value 1. It sits at index 27 and
            // gets number 28, while every entry from index 0 to 18 passes operation.
            access_form_objects[27] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1555969614 ^ 1555855648), ResourceTable.StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1738120590), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(851405128)) ^ -850839182), flag);
            access_form_objects[28] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1886918529 ^ -1887066129), ResourceTable.StringDecoder.HKOaS8HwvWp(-1992088823 ^ -1992201063), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1690353396)) ^ 1690544862), operation);
            access_form_objects[29] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(570787628 ^ 570935430), ResourceTable.StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677332214), ResourceTable.StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1377027902), operation);
            access_form_objects[30] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(310797584 ^ 310651612), ResourceTable.StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649798978), ResourceTable.StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114403025), operation);
            access_form_objects[31] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(980199043 ^ 980347243), ResourceTable.StringDecoder.HKOaS8HwvWp(-488207197 ^ -488324277), ResourceTable.StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1077762346), operation);
            access_form_objects[32] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(671275364 ^ 671123820), ResourceTable.StringDecoder.HKOaS8HwvWp(-156761445 ^ -156609901), ResourceTable.StringDecoder.HKOaS8HwvWp(-1215177017 ^ -1215116693), operation);
            access_form_objects[33] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1176243283 ^ 1176394871), ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917198939), ResourceTable.StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703742612), flag);
            access_form_objects[34] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1527342861 ^ -1527461707), ResourceTable.StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114083179), ResourceTable.StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450416966), flag);
            access_form_objects[35] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(531560027)) ^ -531408433), ResourceTable.StringDecoder.HKOaS8HwvWp(-1518796367 ^ -1518644773), ResourceTable.StringDecoder.HKOaS8HwvWp(2043916421 ^ 2044330205), operation);
            access_form_objects[36] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~1203905020 ^ -1203794297), ResourceTable.StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721006542), ResourceTable.StringDecoder.HKOaS8HwvWp(-207855590 ^ -208285580), operation);
            access_form_objects[37] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -342430674), ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917199065), ResourceTable.StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114402729), operation);
            // This call uses the same wrapping as index 23. Here the key arithmetic includes a
            // negation of a negative literal and a sum of two large constants, and both are
            // evaluated in the unchecked context.
            access_form_objects[38] = unchecked(new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-(-1430948041) ^ 1430837259), ResourceTable.StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501414909), ResourceTable.StringDecoder.HKOaS8HwvWp(2047597494 + -1000870021 ^ 1047165865), operation));
            access_form_objects[39] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(241435350 << 2 ^ 965893050), ResourceTable.StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -93130125), ResourceTable.StringDecoder.HKOaS8HwvWp(1284186864 ^ 1283625562), operation);
            access_form_objects[40] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1215177017 ^ -1215066173), ResourceTable.StringDecoder.HKOaS8HwvWp(1208928476 ^ 1208785368), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(1025946125 - -249567071) ^ 1276082604), operation);
            access_form_objects[41] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1176278226), ResourceTable.StringDecoder.HKOaS8HwvWp(~-833993323 ^ 834136906), ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 826091479), operation);
            access_form_objects[42] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(595879158)) ^ -595998134), ResourceTable.StringDecoder.HKOaS8HwvWp(241435350 << 2 ^ 965892632), ResourceTable.StringDecoder.HKOaS8HwvWp(2043916421 ^ 2043775091), operation);
            // A right shift by 6 on a negative literal keeps the result negative, and that value
            // is then XORed into the key. Because of the sign, these keys need no unchecked.
            access_form_objects[43] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-267632947 ^ -1287520654 ^ 1129288155), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(162289089 + -1626430541) ^ -1464293360), ResourceTable.StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -12219520), operation);
            access_form_objects[44] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-478606697 ^ -478455009), ResourceTable.StringDecoder.HKOaS8HwvWp(-930041975 ^ -929890815), ResourceTable.StringDecoder.HKOaS8HwvWp(872672183 ^ 873093953), operation);
            access_form_objects[45] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1176278108), ResourceTable.StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097156566), ResourceTable.StringDecoder.HKOaS8HwvWp(671275364 ^ 671145998), operation);
            access_form_objects[46] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(627399468 ^ 627510014), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1823685604 + 45748547) ^ -1778088819), ResourceTable.StringDecoder.HKOaS8HwvWp(37177696 << 2 ^ 148839442), operation);
            access_form_objects[47] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-930041975 ^ -929890691), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1690353396)) ^ 1690496768), ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 147898526), flag);
            access_form_objects[48] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691838352), ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 148579228), ResourceTable.StringDecoder.HKOaS8HwvWp(1614355623 ^ 1613802881), operation);
            access_form_objects[49] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74523598), ResourceTable.StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1982454155), ResourceTable.StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13264986), operation);
            access_form_objects[50] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1414306394), ResourceTable.StringDecoder.HKOaS8HwvWp(-125250193 << 3 ^ -1002112742), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1572540752 ^ 1572415187), operation);
            access_form_objects[51] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1176278904), ResourceTable.StringDecoder.HKOaS8HwvWp(-739517272 ^ -739668446), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1572540752 ^ 1572415225), operation);
            access_form_objects[52] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 148579134), ResourceTable.StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649799736), ResourceTable.StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721735194), flag | op_special);
            access_form_objects[53] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1430948041)) ^ 1430837777), ResourceTable.StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1414306528), ResourceTable.StringDecoder.HKOaS8HwvWp(239370351 << 6 ^ -1859540294), flag | op_special);
            access_form_objects[54] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74523404), ResourceTable.StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1529971386), ResourceTable.StringDecoder.HKOaS8HwvWp(-1518796367 ^ -1518650611), operation);
            // Here unchecked covers both the key expressions and flag | op_special. A bitwise OR
            // of 1 and 4 cannot overflow, so only the key arithmetic relies on it.
            access_form_objects[55] = unchecked(new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1025946125 - -249567071 ^ 1275370062), ResourceTable.StringDecoder.HKOaS8HwvWp(-(-1430948041) ^ 1430838251), ResourceTable.StringDecoder.HKOaS8HwvWp(-(-1690353396) ^ 1690898274), flag | op_special));
            access_form_objects[56] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13241492), ResourceTable.StringDecoder.HKOaS8HwvWp(-554021601 ^ -554164651), ResourceTable.StringDecoder.HKOaS8HwvWp(-65964305 << 5 ^ -2110986388), operation);
            access_form_objects[57] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1176243283 ^ 1176395573), ResourceTable.StringDecoder.HKOaS8HwvWp(2043916421 ^ 2043798499), ResourceTable.StringDecoder.HKOaS8HwvWp(241435350 << 2 ^ 966376170), operation);
            access_form_objects[58] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(241435350 << 2 ^ 965892308), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239883553), ResourceTable.StringDecoder.HKOaS8HwvWp(-123297023 ^ -122744101), operation);
            access_form_objects[59] = unchecked(new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-719158779 ^ -719269463), ResourceTable.StringDecoder.HKOaS8HwvWp(-1215587753 + -328862741 ^ -1544299026), ResourceTable.StringDecoder.HKOaS8HwvWp(-820605490 + 52762145 ^ -768470505), operation));
            access_form_objects[60] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1391199533), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(595879158)) ^ -595998510), ResourceTable.StringDecoder.HKOaS8HwvWp(419068403 ^ 418630615), operation);
            access_form_objects[61] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820603052), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239883609), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(1365083000 - -1189207013) ^ -1741230745), operation);
            access_form_objects[62] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1982455727), ResourceTable.StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820604736), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1844673610 + -740029663) ^ 1710832775), operation);
            access_form_objects[63] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1823685604 + 45748547) ^ -1778089623), ResourceTable.StringDecoder.HKOaS8HwvWp(1342075564 >> 2 ^ 335399069), ResourceTable.StringDecoder.HKOaS8HwvWp(791263173 ^ 790627761), operation);
            access_form_objects[64] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917199903), ResourceTable.StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13241278), ResourceTable.StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1377032830), operation);
            access_form_objects[65] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(269810889 ^ 269920329), ResourceTable.StringDecoder.HKOaS8HwvWp(-930041975 ^ -929891575), ResourceTable.StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2049910344), operation);
            access_form_objects[66] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-2140979015 ^ -2141121507), ResourceTable.StringDecoder.HKOaS8HwvWp(800353265 ^ 1456707485 ^ 2036705480), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1430948041)) ^ 1430469161), operation);
            access_form_objects[67] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74523942), ResourceTable.StringDecoder.HKOaS8HwvWp(~-105280452 ^ 105129751), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(162289089 + -1626430541) ^ -1464645020), operation);
            access_form_objects[68] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(595879158)) ^ -595996680), ResourceTable.StringDecoder.HKOaS8HwvWp(1176243283 ^ 1176393889), ResourceTable.StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -12220316), operation);
            access_form_objects[69] = unchecked(new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(269810889 ^ 269771171), ResourceTable.StringDecoder.HKOaS8HwvWp(994229886 + 962912358 ^ 1957102478), ResourceTable.StringDecoder.HKOaS8HwvWp(-(1371878556) ^ -1371908374), flag));
            access_form_objects[70] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 148579484), ResourceTable.StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 91731327), ResourceTable.StringDecoder.HKOaS8HwvWp(-267632947 ^ -1287520654 ^ 1128559585), flag | op_special);
            access_form_objects[71] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-194793891 ^ -194905229), ResourceTable.StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1269229278), ResourceTable.StringDecoder.HKOaS8HwvWp(570787628 ^ 571225262), operation);
            access_form_objects[72] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1614355623 ^ 1614498287), ResourceTable.StringDecoder.HKOaS8HwvWp(-2024075192 ^ -2024192768), ResourceTable.StringDecoder.HKOaS8HwvWp(1490970409 >> 3 ^ 185761607), operation);
            access_form_objects[73] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(894429186 >> 2 ^ 224020926), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1240268563), ResourceTable.StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188442060), operation);
            access_form_objects[74] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~-1572540752 ^ 1571988803), ResourceTable.StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1269630972), ResourceTable.StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450418014), operation);
            // From this entry, index 75 and number 76, through index 136, every entry passes flag.
            // This run contrasts with indexes 0 to 18, which all pass operation.
            access_form_objects[75] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(152194387 - 883693512) ^ -731619099), ResourceTable.StringDecoder.HKOaS8HwvWp(671275364 ^ 671124490), ResourceTable.StringDecoder.HKOaS8HwvWp(671275364 ^ 671096900), flag);
            access_form_objects[76] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820604618), ResourceTable.StringDecoder.HKOaS8HwvWp(-1221519828 ^ -1221377090), ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -342472966), flag);
            access_form_objects[77] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1738114910), ResourceTable.StringDecoder.HKOaS8HwvWp(-65964305 << 5 ^ -2111010722), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(1371878556)) ^ -1372048904), flag);
            access_form_objects[78] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(208808488 + -1187002507) ^ -977779259), ResourceTable.StringDecoder.HKOaS8HwvWp(-123297023 ^ -122742951), ResourceTable.StringDecoder.HKOaS8HwvWp(-1886918529 ^ -1887104473), flag);
            access_form_objects[79] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703340390), ResourceTable.StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1870207727), ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691810602), flag);
            access_form_objects[80] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -93129573), ResourceTable.StringDecoder.HKOaS8HwvWp(269810889 ^ 269920963), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1240266963), flag);
            access_form_objects[81] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188940294), ResourceTable.StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1982455193), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(2007176862)) ^ -2007100508), flag);
            access_form_objects[82] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-207855590 ^ -207735228), ResourceTable.StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1738114238), ResourceTable.StringDecoder.HKOaS8HwvWp(-1992088823 ^ -1992173521), flag);
            access_form_objects[83] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(239370351 << 6 ^ -1860022956), ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -342431204), ResourceTable.StringDecoder.HKOaS8HwvWp(1490970409 >> 3 ^ 186174643), flag);
            // The sum 1709905429 + 1494996705 in the second key exceeds int.MaxValue, 2147483647.
            // Without the surrounding unchecked this constant expression would not compile, and
            // with it the sum wraps to a negative int before the XOR.
            access_form_objects[84] = unchecked(new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(208808488 + -1187002507 ^ -977779393), ResourceTable.StringDecoder.HKOaS8HwvWp(1709905429 + 1494996705 ^ -1089513388), ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917284637), flag));
            access_form_objects[85] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(595879158)) ^ -595997246), ResourceTable.StringDecoder.HKOaS8HwvWp(-975985856 ^ -976095864), ResourceTable.StringDecoder.HKOaS8HwvWp(1208928476 ^ 1208863606), flag);
            access_form_objects[86] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1060613320 ^ 1060502076), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335589139), ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917284745), flag);
            access_form_objects[87] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992316407), ResourceTable.StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -11637060), ResourceTable.StringDecoder.HKOaS8HwvWp(-675668922 << 3 ^ -1110303586), flag);
            access_form_objects[88] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(957431639 ^ 957573239), ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917199711), ResourceTable.StringDecoder.HKOaS8HwvWp(800353265 ^ 1456707485 ^ 2036660630), flag);
            access_form_objects[89] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(627399468 ^ 627510380), ResourceTable.StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097157944), ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691920228), flag);
            access_form_objects[90] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1087936688 ^ -1088081868), ResourceTable.StringDecoder.HKOaS8HwvWp(570787628 ^ 570937416), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(495458730 + -794329219) ^ -299066229), flag);
            access_form_objects[91] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1414074215 + 1696736951) ^ 282804418), ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 826100055), ResourceTable.StringDecoder.HKOaS8HwvWp(-1325735435 ^ -1325799985), flag);
            access_form_objects[92] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450736840), ResourceTable.StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703340860), ResourceTable.StringDecoder.HKOaS8HwvWp(-1958945129 << 5 ^ 1738069580), flag);
            access_form_objects[93] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(994229886 + 962912358) ^ 1957022008), ResourceTable.StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677334144), ResourceTable.StringDecoder.HKOaS8HwvWp(-478606697 ^ -478539893), flag);
            access_form_objects[94] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-207855590 ^ -208284456), ResourceTable.StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992897759), ResourceTable.StringDecoder.HKOaS8HwvWp(239370351 << 6 ^ -1859969512), flag);
            access_form_objects[95] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1783903255 ^ -162297163 ^ 1677334878), ResourceTable.StringDecoder.HKOaS8HwvWp(-478606697 ^ -478457195), ResourceTable.StringDecoder.HKOaS8HwvWp(-1486319907 ^ -215595291 ^ 1413971162), flag);
            access_form_objects[96] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1998035580 - 578640796) ^ 1718178250), ResourceTable.StringDecoder.HKOaS8HwvWp(-1205745275 ^ -1205628505), ResourceTable.StringDecoder.HKOaS8HwvWp(-824886895 ^ 1282152965 ^ -2101616766), flag);
            access_form_objects[97] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1248898907), ResourceTable.StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501412735), ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691811270), flag);
            access_form_objects[98] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-194793891 ^ -194906563), ResourceTable.StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 91731979), ResourceTable.StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820627254), flag);
            access_form_objects[99] = unchecked(new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1998035580 - 578640796 ^ 1718178156), ResourceTable.StringDecoder.HKOaS8HwvWp(755232700 + -688670155 ^ 66449781), ResourceTable.StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114055553), flag));
            access_form_objects[100] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1342075564 >> 2 ^ 335397903), ResourceTable.StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -11639822), ResourceTable.StringDecoder.HKOaS8HwvWp(570787628 ^ 571225046), flag);
            access_form_objects[101] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(419068403 ^ 418914617), ResourceTable.StringDecoder.HKOaS8HwvWp(269810889 ^ 269919235), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(994229886 + 962912358) ^ 1956995444), flag);
            access_form_objects[102] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(980199043 ^ 980352619), ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -342432672), ResourceTable.StringDecoder.HKOaS8HwvWp(-1518796367 ^ -1518600701), flag);
            access_form_objects[103] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-307476192 >> 3 ^ -38285270), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(1523442357 - 605116873) ^ 918475234), ResourceTable.StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -25389794), flag);
            access_form_objects[104] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703339426), ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -342432346), ResourceTable.StringDecoder.HKOaS8HwvWp(627399468 ^ 627464980), flag);
            access_form_objects[105] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450734114), ResourceTable.StringDecoder.HKOaS8HwvWp(-1221519828 ^ -1221374082), ResourceTable.StringDecoder.HKOaS8HwvWp(671275364 ^ 671098544), flag);
            access_form_objects[106] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1555969614 ^ 1555853110), ResourceTable.StringDecoder.HKOaS8HwvWp(663566561 ^ 663708057), ResourceTable.StringDecoder.HKOaS8HwvWp(-1578183633 ^ 1537111742 ^ -93168281), flag);
            access_form_objects[107] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1208928476 ^ 1208450558), ResourceTable.StringDecoder.HKOaS8HwvWp(~2030426399 ^ -2030857278), ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -342029874), flag);
            access_form_objects[108] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1334876813), ResourceTable.StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703741926), ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917700077), flag);
            access_form_objects[109] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1844673610 + -740029663) ^ 1710413647), ResourceTable.StringDecoder.HKOaS8HwvWp(241435350 << 2 ^ 965890752), ResourceTable.StringDecoder.HKOaS8HwvWp(211565431 ^ 211762133), flag);
            access_form_objects[110] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(495458730 + -794329219) ^ -298991385), ResourceTable.StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1529973120), ResourceTable.StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1248983033), flag);
            access_form_objects[111] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820601522), ResourceTable.StringDecoder.HKOaS8HwvWp(1555969614 ^ 1555853220), ResourceTable.StringDecoder.HKOaS8HwvWp(-125250193 << 3 ^ -1002154894), flag);
            access_form_objects[112] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(800353265 ^ 1456707485 ^ 2036704894), ResourceTable.StringDecoder.HKOaS8HwvWp(1629455947 ^ 1629346905), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-820605490 + 52762145) ^ -767992689), flag);
            access_form_objects[113] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 826098941), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1350125894 ^ 1350243197), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1335611609), flag);
            access_form_objects[114] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649801964), ResourceTable.StringDecoder.HKOaS8HwvWp(1284186864 ^ 1284077714), ResourceTable.StringDecoder.HKOaS8HwvWp(-1637515646 ^ -1637383268), flag);
            access_form_objects[115] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1589814297 ^ 1589706389), ResourceTable.StringDecoder.HKOaS8HwvWp(-207855590 ^ -207734122), ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691916302), flag);
            access_form_objects[116] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(800353265 ^ 1456707485 ^ 2036704962), ResourceTable.StringDecoder.HKOaS8HwvWp(~1982565302 ^ -1982451993), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(1371878556)) ^ -1371944248), flag);
            access_form_objects[117] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74525504), ResourceTable.StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721004936), ResourceTable.StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188440466), flag);
            access_form_objects[118] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1490970409 >> 3 ^ 186226199), ResourceTable.StringDecoder.HKOaS8HwvWp(-180808160 << 2 ^ -723123598), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1215587753 + -328862741) ^ -1544012890), flag);
            access_form_objects[119] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -11640754), ResourceTable.StringDecoder.HKOaS8HwvWp(-1992088823 ^ -1992198127), ResourceTable.StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703394690), flag);
            access_form_objects[120] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-649552140 ^ -649411126), ResourceTable.StringDecoder.HKOaS8HwvWp(1917088383 ^ 1917200705), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239829963), flag);
            access_form_objects[121] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1284186864 ^ 1284077980), ResourceTable.StringDecoder.HKOaS8HwvWp(-1450847092 ^ -1450733600), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1823685604 + 45748547) ^ -1777992945), flag);
            access_form_objects[122] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1342075564 >> 2 ^ 335398713), ResourceTable.StringDecoder.HKOaS8HwvWp(~826280677 ^ -826429816), ResourceTable.StringDecoder.HKOaS8HwvWp(1799661016 ^ 1799858158), flag);
            access_form_objects[123] = unchecked(new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(2047597494 + -1000870021 ^ 1046581383), ResourceTable.StringDecoder.HKOaS8HwvWp(-1727886649 + 447214954 ^ -1280779385), ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1391242615), flag));
            access_form_objects[124] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691836002), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(1709905429 + 1494996705) ^ -1090210032), ResourceTable.StringDecoder.HKOaS8HwvWp(872672183 ^ 873094585), flag);
            access_form_objects[125] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(663566561 ^ 663708865), ResourceTable.StringDecoder.HKOaS8HwvWp(957431639 ^ 957571959), ResourceTable.StringDecoder.HKOaS8HwvWp(-156761445 ^ -157174617), flag);
            access_form_objects[126] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1377318034), ResourceTable.StringDecoder.HKOaS8HwvWp(-649552140 ^ -649411912), ResourceTable.StringDecoder.HKOaS8HwvWp(1465779891 >> 4 ^ 92034585), flag);
            access_form_objects[127] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1119574771 ^ -1822633460 ^ -773466999), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(208808488 + -1187002507) ^ -978080277), ResourceTable.StringDecoder.HKOaS8HwvWp(419068403 ^ 418631525), flag);
            access_form_objects[128] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(1799661016 ^ 1799813498), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(495458730 + -794329219) ^ -298990203), ResourceTable.StringDecoder.HKOaS8HwvWp(-754002507 >> 6 ^ -12218902), flag);
            access_form_objects[129] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-156761445 ^ -156606903), ResourceTable.StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1077678466), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1430948041)) ^ 1430470179), flag);
            access_form_objects[130] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-307476192 >> 3 ^ -38284252), ResourceTable.StringDecoder.HKOaS8HwvWp(241435350 << 2 ^ 965891672), ResourceTable.StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -25812450), flag);
            access_form_objects[131] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-65964305 << 5 ^ -2111012664), ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 826098669), ResourceTable.StringDecoder.HKOaS8HwvWp(872672183 ^ 873094397), flag);
            // The enclosing unchecked again covers all three key expressions, including the
            // negation and the addition, and the last argument is flag.
            access_form_objects[132] = unchecked(new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(162289089 + -1626430541 ^ -1464294358), ResourceTable.StringDecoder.HKOaS8HwvWp(-(1371878556) ^ -1372023238), ResourceTable.StringDecoder.HKOaS8HwvWp(-1992088823 ^ -1991601029), flag));
            access_form_objects[133] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(-1690353396)) ^ 1690493820), ResourceTable.StringDecoder.HKOaS8HwvWp(791263173 ^ 791407181), ResourceTable.StringDecoder.HKOaS8HwvWp(877208672 >> 1 ^ 439166368), flag);
            access_form_objects[134] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~-501263168 ^ 501413515), ResourceTable.StringDecoder.HKOaS8HwvWp(239370351 << 6 ^ -1860024716), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(595879158)) ^ -596497222), flag);
            access_form_objects[135] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1248897779), ResourceTable.StringDecoder.HKOaS8HwvWp(1589814297 ^ 1589705201), ResourceTable.StringDecoder.HKOaS8HwvWp(-2140979015 ^ -2140473503), flag);
            access_form_objects[136] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74526716), ResourceTable.StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42367400), ResourceTable.StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1175944692), flag);
            // The entries at indexes 137, 138 and 140 go back to operation in the middle of the
            // flag entries. The value therefore cannot be inferred from an entry's position, and
            // each line's last argument has to be read on its own.
            access_form_objects[137] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-125250193 << 3 ^ -1002113706), ResourceTable.StringDecoder.HKOaS8HwvWp(-1215177017 ^ -1215069975), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1823685604 + 45748547) ^ -1777373847), operation);
            access_form_objects[138] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-207855590 ^ -207733168), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(755232700 + -688670155) ^ 66451387), ResourceTable.StringDecoder.HKOaS8HwvWp(-1637515646 ^ -1637038382), operation);
            access_form_objects[139] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(531560027)) ^ -531408949), ResourceTable.StringDecoder.HKOaS8HwvWp(-125250193 << 3 ^ -1002113770), ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 147900896), flag);
            access_form_objects[140] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1529974474), ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1391200383), ResourceTable.StringDecoder.HKOaS8HwvWp(-1205745275 ^ -1205309177), operation);
            access_form_objects[141] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-245874988 - 2123178141) ^ 1925791899), ResourceTable.StringDecoder.HKOaS8HwvWp(826220229 ^ 826097769), ResourceTable.StringDecoder.HKOaS8HwvWp(-739517272 ^ -740137930), flag);
            // This entry, and those at indexes 145 and 146, pass an empty literal as the second
            // argument instead of a looked-up string. The constructor receives a non-null string
            // of length zero there.
            access_form_objects[142] = new AccessForm(i++, "", ResourceTable.StringDecoder.HKOaS8HwvWp(239370351 << 6 ^ -1860025072), ResourceTable.StringDecoder.HKOaS8HwvWp(1176243283 ^ 1175827691), flag);
            access_form_objects[143] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703338600), ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74526490), ResourceTable.StringDecoder.HKOaS8HwvWp(-1518796367 ^ -1519339167), flag);
            access_form_objects[144] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-975985856 ^ -976094140), ResourceTable.StringDecoder.HKOaS8HwvWp(-1956218360 << 3 ^ 1529974596), ResourceTable.StringDecoder.HKOaS8HwvWp(148468104 ^ 147900554), flag);
            access_form_objects[145] = new AccessForm(i++, "", ResourceTable.StringDecoder.HKOaS8HwvWp(1060613320 ^ 1060500434), ResourceTable.StringDecoder.HKOaS8HwvWp(-1721117002 ^ -1721733208), flag);
            access_form_objects[146] = new AccessForm(i++, "", ResourceTable.StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097160016), ResourceTable.StringDecoder.HKOaS8HwvWp(-1325735435 ^ -1326229341), flag);
            access_form_objects[147] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(851405128)) ^ -851261044), ResourceTable.StringDecoder.HKOaS8HwvWp(-1886918529 ^ -1887062197), ResourceTable.StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2049912214), flag);
            access_form_objects[148] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-180808160 << 2 ^ -723122228), ResourceTable.StringDecoder.HKOaS8HwvWp(-719158779 ^ -719266487), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(208808488 + -1187002507) ^ -977778657), flag);
            access_form_objects[149] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-554021601 ^ -554167687), ResourceTable.StringDecoder.HKOaS8HwvWp(-1221519828 ^ -1221375670), ResourceTable.StringDecoder.HKOaS8HwvWp(-194793891 ^ -194373639), flag);
            // The last slot, index 150, receives number 151, which equals n. After this line, i
            // holds 152.
            access_form_objects[150] = new AccessForm(i++, ResourceTable.StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1248897181), ResourceTable.StringDecoder.HKOaS8HwvWp(702210279 ^ 702070625), ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1823685604 + 45748547) ^ -1777374069), flag);
            // The array is published only after all 151 slots are filled. If any lookup or
            // constructor throws, UserAccess.AccessForms keeps its previous value instead of
            // receiving a partly filled array.
            UserAccess.AccessForms = access_form_objects;

            // Returns the string assigned to ResultMessage earlier in this method, not a status
            // derived from the steps above.
            return ResultMessage;
        }

        /// <summary>
        /// Appends settings pages to MyTbs and never removes any, so a second call on the same
        /// control adds the pages again. The network page is added on every call. When
        /// AppHelpers.DatabaseHelper.mnWYFkSXWg is false, four more pages are added, two before the
        /// network page and two after it, giving TabIndex values 8 through 12. Otherwise only
        /// TabIndex 10 is used. A null MyTbs throws NullReferenceException at the first
        /// Controls.Add.
        /// </summary>
        public static void BuildSettingsTabs(TabControl MyTbs)
        {
            // tabPage14 and tabPage15 hold the pages from the first branch and tabPage18 holds one
            // from the second. tabPage19 is assigned twice: first to the network page, then in the
            // second branch to the barcode page.
            TabPage tabPage14, tabPage15, tabPage18, tabPage19;
            // This variable is declared outside both branches because the network control is
            // created on every call.
            ValdaLor.SettingsUC.NetworkSettings txtSetting3;
            // The value is read again at the second branch rather than stored once. If it is
            // unchanged between the two reads, either both conditional blocks run or neither does.
            if (AppHelpers.DatabaseHelper.mnWYFkSXWg == false)
            {
                // Name and Text come from separate keys, so the page's identifier and its visible
                // caption are independent. TabIndex 8 is the lowest value this method assigns.
                tabPage14 = new TabPage() { Name = ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-1727886649 + 447214954) ^ -1281148365), Size = new System.Drawing.Size(925, 478), TabIndex = 8, Text = ResourceTable.StringDecoder.HKOaS8HwvWp(-1870352133 ^ -1869804819), UseVisualStyleBackColor = true };
                // Each settings control is docked to fill its page, and Init is called before the
                // page joins MyTbs. Whatever Init does therefore runs before the control is part
                // of the tab control.
                ValdaLor.SettingsUC.PatternSettings txtSetting4 = new ValdaLor.SettingsUC.PatternSettings(); txtSetting4.Dock = DockStyle.Fill; txtSetting4.Init();
                // The control is added to its page before the page is added to MyTbs, so the page
                // is complete when it appears. Each page is appended after any pages the tab
                // control already holds.
                tabPage14.Controls.Add(txtSetting4); MyTbs.Controls.Add(tabPage14);
                // This second conditional page, with TabIndex 9, is added right after the pattern
                // page and before the network page.
                tabPage15 = new TabPage() { Name = ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-245874988 - 2123178141) ^ 1925358599), Size = new System.Drawing.Size(925, 478), TabIndex = 9, Text = ResourceTable.StringDecoder.HKOaS8HwvWp(((791263173 ^ 790629761))), UseVisualStyleBackColor = true };
                // This txtSetting2 exists only inside this branch. The second branch declares the
                // same name for a different control type, which C# allows because the two blocks
                // do not overlap.
                ValdaLor.SettingsUC.FactorSettings txtSetting2 = new ValdaLor.SettingsUC.FactorSettings(); txtSetting2.Dock = DockStyle.Fill; txtSetting2.Init();
                tabPage15.Controls.Add(txtSetting2); MyTbs.Controls.Add(tabPage15);
            }
            // This page is built on every call, whatever the value of mnWYFkSXWg. When that value
            // is false, the page lands between the two pairs of conditional pages; when it is
            // true, it is the only page this method adds.
            tabPage19 = new TabPage() { Name = ResourceTable.StringDecoder.HKOaS8HwvWp(-35609845 ^ 1153482975 ^ -1188439672), Size = new System.Drawing.Size(925, 478), TabIndex = 10, Text = ResourceTable.StringDecoder.HKOaS8HwvWp(unchecked(-(595879158)) ^ -596500104), UseVisualStyleBackColor = true };
            // Dock is set and Init is called before the control is placed on its page, the same
            // order this method uses for every settings control.
            txtSetting3 = new ValdaLor.SettingsUC.NetworkSettings(); txtSetting3.Dock = DockStyle.Fill; txtSetting3.Init();
            tabPage19.Controls.Add(txtSetting3); MyTbs.Controls.Add(tabPage19);
            // This is the second check of the same value. The pages added below get TabIndex 11
            // and 12, continuing from the network page's 10.
            if (AppHelpers.DatabaseHelper.mnWYFkSXWg == false)
            {
                tabPage18 = new TabPage() { Name = ResourceTable.StringDecoder.HKOaS8HwvWp(310797584 ^ 311418734), Size = new System.Drawing.Size(925, 478), TabIndex = 11, Text = ResourceTable.StringDecoder.HKOaS8HwvWp(((-1486319907 ^ -215595291 ^ 1413968556))), UseVisualStyleBackColor = true };
                ValdaLor.SettingsUC.MovadianSettings txtSetting5 = new ValdaLor.SettingsUC.MovadianSettings(); txtSetting5.Dock = DockStyle.Fill; txtSetting5.Init();
                tabPage18.Controls.Add(txtSetting5); MyTbs.Controls.Add(tabPage18);
                // Reassigning tabPage19 drops the local reference to the network page, but that
                // page stays in MyTbs because it was already added. The variable now refers to the
                // page with TabIndex 12.
                tabPage19 = new TabPage() { Name = ResourceTable.StringDecoder.HKOaS8HwvWp(-307476192 >> 3 ^ -37997696), Size = new System.Drawing.Size(925, 478), TabIndex = 12, Text = ResourceTable.StringDecoder.HKOaS8HwvWp(1649909902 ^ 1650334260), UseVisualStyleBackColor = true };
                // Like the other settings controls, this one is docked and initialized before it
                // is attached. It is the last control this method creates when the condition is
                // false.
                ValdaLor.SettingsUC.PriceBarcodeSettings txtSetting2 = new ValdaLor.SettingsUC.PriceBarcodeSettings(); txtSetting2.Dock = DockStyle.Fill; txtSetting2.Init();
                tabPage19.Controls.Add(txtSetting2); MyTbs.Controls.Add(tabPage19);
            }
        }

        /// <summary>
        /// These three bools are false when the class initializes. LoadSettings does not assign
        /// them, so calling it leaves in place any value other code has written.
        /// </summary>
        public static bool ShowPatternTab = false, ShowFactorTab = false, ShowMovadianTab = false;

        /// <summary>
        /// Built once when the class initializes, not by LoadSettings, so it is filled even if
        /// LoadSettings never runs. Slots holding empty literals, including the first four, give an
        /// empty string when indexed, and an index past the end throws IndexOutOfRangeException.
        /// Because entries are found by position, inserting one shifts every later entry. Some key
        /// sums here, such as -1844673610 + -740029663, fall below int.MinValue, which is why the
        /// whole expression is unchecked. If any lookup in these static initializers throws, every
        /// later use of AppSettings throws TypeInitializationException.
        /// </summary>
        public static string[] ErrorMessages = unchecked(new string[] { "", "", "", "", ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691955742), ResourceTable.StringDecoder.HKOaS8HwvWp(211565431 ^ 211124645), ResourceTable.StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1249594871), "", "", ResourceTable.StringDecoder.HKOaS8HwvWp(-1194794774 >> 4 ^ -74674098), "", ResourceTable.StringDecoder.HKOaS8HwvWp(755232700 + -688670155 ^ 66982645), ResourceTable.StringDecoder.HKOaS8HwvWp(980199043 ^ 979705251), ResourceTable.StringDecoder.HKOaS8HwvWp(940525906 ^ 939979374), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1240266749), ResourceTable.StringDecoder.HKOaS8HwvWp(1589814297 ^ 1589819949), ResourceTable.StringDecoder.HKOaS8HwvWp(-(2007176862) ^ -2007674362), ResourceTable.StringDecoder.HKOaS8HwvWp(208808488 + -1187002507 ^ -977777945), ResourceTable.StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1249594505), ResourceTable.StringDecoder.HKOaS8HwvWp(-(2007176862) ^ -2007674170), ResourceTable.StringDecoder.HKOaS8HwvWp(1490970409 >> 3 ^ 185759531), ResourceTable.StringDecoder.HKOaS8HwvWp(-1414074215 + 1696736951 ^ 282110806), ResourceTable.StringDecoder.HKOaS8HwvWp(2047597494 + -1000870021 ^ 1046528957), "", "", "", "", ResourceTable.StringDecoder.HKOaS8HwvWp(980199043 ^ 979710363), ResourceTable.StringDecoder.HKOaS8HwvWp(-2046649012 ^ -2046717552), ResourceTable.StringDecoder.HKOaS8HwvWp(1119574771 ^ -1822633460 ^ -772918093), ResourceTable.StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 889008826), ResourceTable.StringDecoder.HKOaS8HwvWp(-1886918529 ^ -1886914633), ResourceTable.StringDecoder.HKOaS8HwvWp(1589814297 ^ 1590368411), ResourceTable.StringDecoder.HKOaS8HwvWp(317059597 - -773223325 ^ 1089853714), "", "", "", "", "", "", "", "", "", "", ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1240264793), ResourceTable.StringDecoder.HKOaS8HwvWp(-1844673610 + -740029663 ^ 1710830555), "", ResourceTable.StringDecoder.HKOaS8HwvWp(980199043 ^ 980311617), ResourceTable.StringDecoder.HKOaS8HwvWp(940525906 ^ 940330740), ResourceTable.StringDecoder.HKOaS8HwvWp(-2046649012 ^ -2046716578), ResourceTable.StringDecoder.HKOaS8HwvWp(-1414074215 + 1696736951 ^ 282730354), ResourceTable.StringDecoder.HKOaS8HwvWp(-538912426 << 1 ^ -1077407864), ResourceTable.StringDecoder.HKOaS8HwvWp(-1886918529 ^ -1886497455), ResourceTable.StringDecoder.HKOaS8HwvWp(1589814297 ^ 1589748641), ResourceTable.StringDecoder.HKOaS8HwvWp(-156761445 ^ -156564149), ResourceTable.StringDecoder.HKOaS8HwvWp(269810889 ^ 270007073), ResourceTable.StringDecoder.HKOaS8HwvWp(-1527342861 ^ -1527411727), ResourceTable.StringDecoder.HKOaS8HwvWp(1649909902 ^ 1649718166), ResourceTable.StringDecoder.HKOaS8HwvWp(2043916421 ^ 2043716559), ResourceTable.StringDecoder.HKOaS8HwvWp(-719158779 ^ -719220379), ResourceTable.StringDecoder.HKOaS8HwvWp(-1727886649 + 447214954 ^ -1280732389), ResourceTable.StringDecoder.HKOaS8HwvWp(~-1239764142 ^ 1239834513), ResourceTable.StringDecoder.HKOaS8HwvWp(-(1371878556) ^ -1372359122), ResourceTable.StringDecoder.HKOaS8HwvWp(1025946125 - -249567071 ^ 1276081162), ResourceTable.StringDecoder.HKOaS8HwvWp(1365083000 - -1189207013 ^ -1741233443), "", "", "", ResourceTable.StringDecoder.HKOaS8HwvWp(-478606697 ^ -479152383), ResourceTable.StringDecoder.HKOaS8HwvWp(1284186864 ^ 1283628862), ResourceTable.StringDecoder.HKOaS8HwvWp(-245874988 - 2123178141 ^ 1925357613), ResourceTable.StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42219824), ResourceTable.StringDecoder.HKOaS8HwvWp(-168861367 >> 2 ^ -42219832), "", "", "", "", "", "", "", ResourceTable.StringDecoder.HKOaS8HwvWp(-(2007176862) ^ -2007673038), ResourceTable.StringDecoder.HKOaS8HwvWp(894429186 >> 2 ^ 224019560), ResourceTable.StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114399129), ResourceTable.StringDecoder.HKOaS8HwvWp(-820605490 + 52762145 ^ -768467729), "", ResourceTable.StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1249593385), ResourceTable.StringDecoder.HKOaS8HwvWp(-(851405128) ^ -850843184), ResourceTable.StringDecoder.HKOaS8HwvWp(-2046649012 ^ -2046090524), "", ResourceTable.StringDecoder.HKOaS8HwvWp(1614355623 ^ 1613800319), "", "", ResourceTable.StringDecoder.HKOaS8HwvWp(570787628 ^ 571230006) });




        /// <summary>
        /// Holds 26 entries, created at class initialization after ErrorMessages because static
        /// initializers run in textual order. Each entry gets an int and two looked-up strings. The
        /// ints are unique but not in order: position 0 holds 3 and position 3 holds 44, so an
        /// entry's array position is not its number.
        /// </summary>
        public static SMSSection[] SmsSections = unchecked(new SMSSection[]{

    new SMSSection(3,ResourceTable.StringDecoder.HKOaS8HwvWp(671275364 ^ 671815982),ResourceTable.StringDecoder.HKOaS8HwvWp(-1727886649 + 447214954 ^ -1281146807)),
    new SMSSection(1,ResourceTable.StringDecoder.HKOaS8HwvWp(1208928476 ^ 1208807494),ResourceTable.StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 889015876)),
    new SMSSection(2,ResourceTable.StringDecoder.HKOaS8HwvWp(-307476192 >> 3 ^ -38293106),ResourceTable.StringDecoder.HKOaS8HwvWp(-307476192 >> 3 ^ -37992016)),
    new SMSSection(44,ResourceTable.StringDecoder.HKOaS8HwvWp(940525906 ^ 940404800),ResourceTable.StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820181988)),
    new SMSSection(43,ResourceTable.StringDecoder.HKOaS8HwvWp(-1637515646 ^ -1637398924),ResourceTable.StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2049922124)),
    new SMSSection(46,ResourceTable.StringDecoder.HKOaS8HwvWp(152194387 - 883693512 ^ -731640483),ResourceTable.StringDecoder.HKOaS8HwvWp(1649909902 ^ 1650352154)),
    new SMSSection(45,ResourceTable.StringDecoder.HKOaS8HwvWp(-1205745275 ^ -1205603997),ResourceTable.StringDecoder.HKOaS8HwvWp(638436014 ^ 637796922)),
    new SMSSection(37,ResourceTable.StringDecoder.HKOaS8HwvWp(1834879080 ^ 1834762140),ResourceTable.StringDecoder.HKOaS8HwvWp(638436014 ^ 637796976)),
    new SMSSection(38,ResourceTable.StringDecoder.HKOaS8HwvWp(249655073 + -943015329 ^ -693357814),ResourceTable.StringDecoder.HKOaS8HwvWp(95321209 ^ 94879103)),
    new SMSSection(39,ResourceTable.StringDecoder.HKOaS8HwvWp(-820605490 + 52762145 ^ -767976575),ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1390908971)),
    new SMSSection(40,ResourceTable.StringDecoder.HKOaS8HwvWp(1614355623 ^ 1613780377),ResourceTable.StringDecoder.HKOaS8HwvWp(1342075564 >> 2 ^ 334912629)),
    new SMSSection(47,ResourceTable.StringDecoder.HKOaS8HwvWp(-207855590 ^ -207726504),ResourceTable.StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -25799208)),
    new SMSSection(48,ResourceTable.StringDecoder.HKOaS8HwvWp(~-833993323 ^ 834110428),ResourceTable.StringDecoder.HKOaS8HwvWp(-820605490 + 52762145 ^ -768449829)),
    new SMSSection(49,ResourceTable.StringDecoder.HKOaS8HwvWp(-1527342861 ^ -1527471811),ResourceTable.StringDecoder.HKOaS8HwvWp(1365083000 - -1189207013 ^ -1741250967)),
    new SMSSection(51,ResourceTable.StringDecoder.HKOaS8HwvWp(1025946125 - -249567071 ^ 1275392138),ResourceTable.StringDecoder.HKOaS8HwvWp(-478606697 ^ -479147101)),
    new SMSSection(52,ResourceTable.StringDecoder.HKOaS8HwvWp(980199043 ^ 980327571),ResourceTable.StringDecoder.HKOaS8HwvWp(-1249048347 ^ -1249588783)),
    new SMSSection(41,ResourceTable.StringDecoder.HKOaS8HwvWp(755232700 + -688670155 ^ 66425035),ResourceTable.StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114381941)),
    new SMSSection(42,ResourceTable.StringDecoder.HKOaS8HwvWp(840431491 >> 6 ^ 13264524),ResourceTable.StringDecoder.HKOaS8HwvWp(957431639 ^ 957939395)),
    new SMSSection(22,ResourceTable.StringDecoder.HKOaS8HwvWp(1025946125 - -249567071 ^ 1275392976),ResourceTable.StringDecoder.HKOaS8HwvWp(-2095057594 - -1590118812 ^ -504430798)),
    new SMSSection(23,ResourceTable.StringDecoder.HKOaS8HwvWp(748087526 ^ -756449824 ^ -25798910),ResourceTable.StringDecoder.HKOaS8HwvWp(-65964305 << 5 ^ -2111365124)),
    new SMSSection(57,ResourceTable.StringDecoder.HKOaS8HwvWp(1799661016 ^ 1800234888),ResourceTable.StringDecoder.HKOaS8HwvWp(-323517127 ^ -1431748405 ^ 1175914368)),
    new SMSSection(58,ResourceTable.StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1269657962),ResourceTable.StringDecoder.HKOaS8HwvWp(-1414074215 + 1696736951 ^ 282121506)),
    new SMSSection(60,ResourceTable.StringDecoder.HKOaS8HwvWp(239370351 << 6 ^ -1860033814),ResourceTable.StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703771164)),
    new SMSSection(25,ResourceTable.StringDecoder.HKOaS8HwvWp(-675668922 << 3 ^ -1109843740),ResourceTable.StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114381765)),
    new SMSSection(26,ResourceTable.StringDecoder.HKOaS8HwvWp(-649552140 ^ -650027546),ResourceTable.StringDecoder.HKOaS8HwvWp(691982212 ^ 691473570)),
    new SMSSection(24,ResourceTable.StringDecoder.HKOaS8HwvWp(-1221519828 ^ -1221383030),ResourceTable.StringDecoder.HKOaS8HwvWp(2097299576 ^ 2097906478))
        });





        /// <summary>
        /// Holds twelve entries, built at class initialization after SmsSections. The first int
        /// runs 0 to 6 and then 8 to 11, with 12 placed first and no entry numbered 7. The last
        /// argument is 1001 for that first entry and 1 for every other entry. The entries numbered
        /// 3 and 6 pass the identical key expression as their third argument.
        /// </summary>
        public static Pattern[] Patterns = unchecked(new Pattern[]{

            new Pattern(12,ResourceTable.StringDecoder.HKOaS8HwvWp(-(2007176862) ^ -2007101024),ResourceTable.StringDecoder.HKOaS8HwvWp(1208928476 ^ 1208942456),ResourceTable.StringDecoder.HKOaS8HwvWp(1342075564 >> 2 ^ 334913325),1001),
            new Pattern(0,ResourceTable.StringDecoder.HKOaS8HwvWp(1119574771 ^ -1822633460 ^ -773472501),ResourceTable.StringDecoder.HKOaS8HwvWp(208808488 + -1187002507 ^ -977784301),ResourceTable.StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114381449),1),
            new Pattern(1,ResourceTable.StringDecoder.HKOaS8HwvWp(1365083000 - -1189207013 ^ -1740683817),ResourceTable.StringDecoder.HKOaS8HwvWp(1041397993 ^ 87402228 ^ 992878001),ResourceTable.StringDecoder.HKOaS8HwvWp(-719158779 ^ -718585439),1),
            new Pattern(2,ResourceTable.StringDecoder.HKOaS8HwvWp(-342573944 ^ -342457114),ResourceTable.StringDecoder.HKOaS8HwvWp(1153059647 << 4 ^ 1269657650),ResourceTable.StringDecoder.HKOaS8HwvWp(1649909902 ^ 1650352938),1),
            new Pattern(3,ResourceTable.StringDecoder.HKOaS8HwvWp(1618860084 ^ 1618993270),ResourceTable.StringDecoder.HKOaS8HwvWp(2047597494 + -1000870021 ^ 1047136491),ResourceTable.StringDecoder.HKOaS8HwvWp(702210279 ^ 701702979),1),
            new Pattern(4,ResourceTable.StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114105499),ResourceTable.StringDecoder.HKOaS8HwvWp(-123297023 ^ -122724109),ResourceTable.StringDecoder.HKOaS8HwvWp(1119574771 ^ -1822633460 ^ -772912293),1),
            new Pattern(5,ResourceTable.StringDecoder.HKOaS8HwvWp(-1113972525 ^ -1114105571),ResourceTable.StringDecoder.HKOaS8HwvWp(-434280597 << 3 ^ 820182864),ResourceTable.StringDecoder.HKOaS8HwvWp(1025946125 - -249567071 ^ 1276054216),1),
            new Pattern(6,ResourceTable.StringDecoder.HKOaS8HwvWp(~1703197839 ^ -1703770258),ResourceTable.StringDecoder.HKOaS8HwvWp(-245874988 - 2123178141 ^ 1925372429),ResourceTable.StringDecoder.HKOaS8HwvWp(702210279 ^ 701702979),1),
            new Pattern(8,ResourceTable.StringDecoder.HKOaS8HwvWp(-1377462494 ^ -1377325372),ResourceTable.StringDecoder.HKOaS8HwvWp(1295852468 << 2 ^ 889014912),ResourceTable.StringDecoder.HKOaS8HwvWp(1060613320 ^ 1061056364),1),
            new Pattern(9,ResourceTable.StringDecoder.HKOaS8HwvWp(-123297023 ^ -123430639),ResourceTable.StringDecoder.HKOaS8HwvWp(1709905429 + 1494996705 ^ -1089525602),ResourceTable.StringDecoder.HKOaS8HwvWp(1391351541 ^ 1390908753),1),
            new Pattern(10,ResourceTable.StringDecoder.HKOaS8HwvWp(-(2007176862) ^ -2007683614),ResourceTable.StringDecoder.HKOaS8HwvWp(-2046649012 ^ -2046076440),ResourceTable.StringDecoder.HKOaS8HwvWp(512337212 << 2 ^ 2049922900),1),
            new Pattern(11,ResourceTable.StringDecoder.HKOaS8HwvWp(994229886 + 962912358 ^ 1957572950),ResourceTable.StringDecoder.HKOaS8HwvWp(~-1335439336 ^ 1334897501),ResourceTable.StringDecoder.HKOaS8HwvWp(980199043 ^ 979723559),1)
        });
    }
}
