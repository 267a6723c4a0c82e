using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using System.Resources;

namespace ValdaLor.Sources {
    /// <summary>
    ///   Provides access to the MainResource
    /// </summary>
    [GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode()]
    internal class MainResource {

        static MainResource() {
            YSA2hHvEPXjT1QvtCjsr.TVrt0nvElRlGXNKEGD2S.kLjw4iIsCLsZtxc4lksN0j();
        }

        private static ResourceManager resourceMan = null;

        private static CultureInfo resourceCulture = null;

        internal MainResource() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1988955134 - 1281636557 ^ 707317325), typeof(MainResource).Assembly);
                }                
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static Bitmap AddCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632510147 ^ 632507157), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static byte[] B_Koodak {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384073104), resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] B_Yekan {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632401304), resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] B_Yekan_En {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2108210135 - 993256913 ^ 1114949662), resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static Bitmap CancleCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666312767)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap CopyCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415253589)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap DeleteCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270088315 ^ 270083595), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap DownCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26437808), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap EditCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367284806)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap ExcelCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1596581626 ^ -1596586040)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap InfoCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448031135), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap LinkBlueCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804130007 ^ 1804126683)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap LinkGreenCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076689732), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap LinkOrangeCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097146342), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap LinkPurpleCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26233926), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap NotDownCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415253929), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap NotUpCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967437506)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap OkCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948065804), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap PdfCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050984524)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap PrintCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994139257 ^ 994147409), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap PrintGreen_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144243790 ^ 144235526)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap PrintGreenCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307439695 ^ 1307431465)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap PrintOrange_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270075547)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap PrintOrangeCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804134763)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap PrintRollCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437613736)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap SettingsCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26433338), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap SmsCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26243820), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap StarCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141044350)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap UpCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994736161)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap UpOrangeCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312579774), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap WaitCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290239022)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap BirthdayCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877985410)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap CashCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632515325 ^ 632507157)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap FormingCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079154657), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap SansCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861986230), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap PersonCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-1596581626 ^ -1596572850)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap MellatCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590784372), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap MelliCircle_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367285882), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap MarkaziCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435516985)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap ReportCircle_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1988955134 - 1281636557 ^ 707326433)), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap Bimeh_16 {
            get {
                object obj = ResourceManager.GetObject((Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa((-872298405 ^ -872289623))), resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap Taxation_16 {
            get {
                object obj = ResourceManager.GetObject(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079154401), resourceCulture);
                return ((Bitmap)(obj));
            }
        }
    }
}
