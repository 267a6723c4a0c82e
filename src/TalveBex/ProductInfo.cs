using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Classes.Constants;

namespace TalveBex
{
    /// <summary>
    /// The program's identity under its obfuscated name: which software this is, its name, its
    /// folder, its SMS sections and the registration key. Where AppConstants holds the same thing
    /// the member reads it from there; the texts and keys the program hides stay hidden (the
    /// stand-in decoder gives them empty).
    /// </summary>
    public static class ProductInfo
    {
        /// <summary>
        /// The kind of the running software.
        /// </summary>
        public static Softwares vsgpPOodvh => TalveBex.AppConstants.Software;

        /// <summary>
        /// The program's short name, as the title line of the printed lists and in the address the
        /// update check asks. Hidden in the program.
        /// </summary>
        public static string ShortName = "";

        /// <summary>
        /// The footer line of the printed reports and receipts. Hidden in the program.
        /// </summary>
        public static string FUFpxhXPVM = "";

        /// <summary>
        /// The image that the prints put beside the company name and in the footer. Hidden in the
        /// program.
        /// </summary>
        public static string CrEpCuCGvm = "";

        /// <summary>
        /// The product number that the activation service and the activation link are given.
        /// </summary>
        public static string wPFprpPLbx => Config.EasyAS.ProductID;
        public static string E3WpKiaCqO => Config.EasyAS.ProductID;

        /// <summary>
        /// The key with which the licence kept in the shared network database is checked. Hidden
        /// in the program.
        /// </summary>
        public static string TrNp0g5PYQ = "";

        /// <summary>
        /// Leave records: with this switch the date and time of an exit cannot be edited and the
        /// over- and under-limit amounts are kept only as the two switches below say, without
        /// asking. These switches start out false and stay false unless other code sets them.
        /// </summary>
        public static bool StrictWorkMode = false;
        public static bool orNpHkSjaM = false;
        public static bool KeepLateTime = false;

        /// <summary>
        /// Sets the program's constants (AppConstants.Initialize) and gives what that returns, a
        /// text the program hides, as the registration key the licence is built with. No key is
        /// made here.
        /// </summary>
        public static string NpdpkiYnqu()
        {
            return TalveBex.AppConstants.Initialize();
        }
    }
}
