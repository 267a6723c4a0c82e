using System.Collections.Generic;
using System.Web;
using System.Drawing;

namespace ValdaLor.Classes
{
    /// <summary>
    /// Shared colours and fixed numbers for product groups, products and invoice types.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// A connection string is Part1 + file + Part2 + password. The provider and password text
        /// are hidden; the stand-in names only the file.
        /// </summary>
        public const string ConnectionStringPart1 = "Data Source=";
        public const string ConnectionStringPart2 = ";";
        /// <summary>
        /// The keys of the EasySettings rows that the payroll program keeps its company details under.
        /// </summary>
        public static class EasySettings_Base
        {
            public const string Title = "Title";
            public const string Subtitle = "Subtitle";
            public const string CompanyInfo = "CompanyInfo";
            public const string CompanyAddress = "CompanyAddress";
            public const string PasswordEncryptionKey = "PasswordEncryptionKey";
        }
        public static class SoftwareColors
        {
            /// <summary>
            /// These are public static fields, not constants, so assigning one changes the colour
            /// for every reader from then on.
            /// </summary>
            public static Color Red = Color.FromArgb(224, 64, 6);
            public static Color Blue = Color.FromArgb(65, 105, 225);
            public static Color Orange = Color.FromArgb(247, 147, 26);
            public static Color Green = Color.FromArgb(52, 168, 83);
            public static Color Purple = Color.FromArgb(200, 100, 255);
            public static Color LightRed = Color.FromArgb(234, 67, 53);
            public static Color LightBlue = Color.FromArgb(66, 192, 251);
            public static Color LightOrange = Color.FromArgb(255, 165, 0);
            public static Color LightGreen = Color.FromArgb(  0, 128,   0);
            public static Color LightPurple = Color.FromArgb(224,  33, 138);
        }

        /// <summary>
        /// Numbering starts at 1, so a default zero value matches no group.
        /// </summary>
        public enum SoftwareGroups
        {
            Accounting = 1,			// حسابداری
            Salary     = 2,			// حقوق و دستمزد
            Club       = 3,			// باشگاه
            Charge     = 4,			// پرداخت
            Exchange   = 5,			// صرافی
            Guard      = 6,			// نگهبانی
            AccountingSalary = 7,	// حسابداری و حقوق
            Game       = 8,			// بازی
            Tools      = 9,			// ابزار
        }
        /// <summary>
        /// Leading zeros are only padding because C# has no octal literals, so 008 and 009 are the
        /// decimals 8 and 9. The number, not the padding, is the enum value.
        /// </summary>
        public enum Softwares
        {
            Accounting  = 001,	// حسابداری
            Transfer	= 002,	// ارسال و دریافت
            Rollcall    = 003,	// تردد
            Formula     = 004,	// فرمول
            Salary      = 005,	// حقوق و دستمزد
            Inventory   = 006,	// انبار
            AccountingPlus = 007,// حسابداری پیشرفته
            Order       = 008,  // سفارش محصول
            Ers         = 009,  // قبض برق
            SalaryPlus  = 010,	// حقوق و دستمزد پیشرفته
            Check       = 011,	// چک
            Loan        = 012,	// وام
            Club        = 013,	// مدیریت باشگاه
            Queue       = 014,	// صف انتظار
            Charge      = 015,	// پرداخت
            Factor      = 016,	// جدول فاکتور
            GameClub    = 017,	// باشگاه بازی
            Bourse      = 018,	// بورس
            Finance     = 019,	// مالی
            Coin        = 020,	// سکه
            Guard       = 021,	// نگهبانی
            Apartment   = 022,	// آپارتمان
            Building    = 023,	// ساختمان
            Academy     = 024,	// آموزشگاه
            AS          = 025,  // سرور حسابداری
            Fitness     = 026,	// ورزشگاه
            Password    = 027,	// رمز عبور
            Diskette    = 028,	// بایگانی داده ها
            Shift       = 029,	// شیفت های کاری
            Taxpayer    = 030,	// مودی مالیاتی
            Asset       = 031,	// سند اموال
        }
        /// <summary>
        /// Unlike the other enums, numbering starts at 0, so an unset default value reads as Buy.
        /// </summary>
        public enum FactorPatterns
        {
            Buy			= 0,		// خرید
            Sell		= 01,		// فروش
            SellBack	= 02,		// برگشت از فروش
            BuyBack		= 03,		// برگشت از خرید
            Entry		= 04,		// ورودی
            Exit		= 05,		// خروجی
            Transfer	= 06,		// حواله داخلی
            Order		= 07,		// درخواست خرید
            InBack		= 08,		// برگشت از خروجی
            OutBack		= 09,		// برگشت از ورودی
            InvRequest	= 10,		// درخواست انبار
            Manufacture	= 11,		// تولید
            Member		= 12,		// رزرو ثبت نام
            Coach		= 13,		// تخصیص مربی
            Asset		= 14,		// سند اموال
        }
        /// <summary>
        /// The stored paper size (DisplayInfo.PaperSize): 1 is A5, 2 is A4.
        /// </summary>
        public static class PaperSize
        {
            public const int A5 = 1;
            public const int A4 = 2;
        }
        /// <summary>
        /// The date language (DisplayInfo.DateLanguage, EnterDateLanguage): 1 is English, any other
        /// value is Persian.
        /// </summary>
        public static class DateLanguage
        {
            public const int English = 1;
        }
        /// <summary>
        /// DisplayInfo.PersonSeparation: 2 keeps each site's people apart.
        /// </summary>
        public static class PersonSeparationModes
        {
            public const int Specified = 2;
        }
        /// <summary>
        /// DisplayInfo.ShowMobile: 2 shows the mobile number beside the name.
        /// </summary>
        public static class ShowMobileState
        {
            public const int Yes = 2;
        }
        public static class ReportPatterns
        {
            /// <summary>
            /// The stored bill pattern (DisplayInfo.BillPattern), 0 to 3.
            /// </summary>
            public enum BillPattern
            {
                ELEMENTARY   = 0,
                INTERMEDIATE = 1,
                SUPERIOR     = 2,
                SHOPPING     = 3,
            }
        }
        /// <summary>
        /// The automatic SMS kinds, the section types of the SMS settings: 2 for a document's
        /// payment and 42 for each of its cheques.
        /// </summary>
        public static class SMSType
        {
            public const int FinanceSMS = 2;
            public const int CheckSMS   = 42;
        }
        /// <summary>
        /// Column titles of the cheque lists and of their Excel import.
        /// </summary>
        public static class AA
        {
            public const string Sum              = "جمع : ";
            public const string CheckNumber      = "شماره چک";
            public const string BankAccountInfo  = "اطلاعات حساب بانکی";
            public const string CheckBranch      = "شعبه";
            public const string CheckDueDate     = "تاریخ سررسید";
            public const string CheckOwner       = "صاحب حساب";
            public const string CheckIssueDate   = "تاریخ صدور";
            public const string CheckAmountPrice = "مبلغ چک";
            public const string CheckHolder      = "دارنده چک";
            public const string DesPrefix        = "شرح";
        }

        /// <summary>
        /// Words of the report headers and footers.
        /// </summary>
        public static class Translate
        {
            public const string Date                    = "تاریخ";
            public const string From                    = "از";
            public const string To                      = "تا";
            public const string Code                    = "کد";
            public const string Debtor                  = "بدهکار";
            public const string Creditor                = "بستانکار";
            public const string RemainedMoney           = "مانده";
            public const string Error                   = "خطا";
            public const string NoReportExistsForExport = "گزارشی برای خروجی وجود ندارد";
        }
        public static class Messages
        {
            public const string Question_CheckSalaryGreaterThanToday = "تاریخ پرداخت بعد از امروز است. آیا ادامه می دهید؟";
        }
        public static class Search
        {
            /// <summary>
            /// Goes before the document's kind and number in the filter label of a list.
            /// </summary>
            public const string FinancialSearchText = "چک های مربوط به ";
        }

        // ثبت تردد روزانه
        public const string Yes                          = "بله";
        public const string Attention                    = "توجه";
        public const string DeletingRecord               = "آیا رکورد انتخاب شده حذف شود؟";
        public const string EnterPersonelCode            = "کد پرسنلی را وارد کنید";
        public const string SelectGroupExit              = "گروه تردد را انتخاب کنید";
        public const string CodeOfThisGroupNonExist      = "این کد در گروه انتخاب شده وجود ندارد";
        public const string OtherOperationsArePerforming = "عملیات دیگری در حال انجام است، لطفا صبر کنید";
        public const string EntryStaffSuccessfully       = "ورود پرسنل با موفقیت ثبت شد";
        public const string ExitStaffSuccessfully        = "خروج پرسنل با موفقیت ثبت شد";
        public const string ScanningNonValid             = "این تردد معتبر نیست";
        public const string YouHaveAlreadyRecorded       = "تردد شما قبلا ثبت شده است";
        /// <summary>
        /// Hours and minutes, the form that Zaman.SetTime reads.
        /// </summary>
        public const string TimeFormat                   = "HH:mm";
        // Columns of the person card view (vnOrgJobDesc) that PersonAddForm checks for repeats.
        public const string NameKeyString     = "PersonName";
        public const string EmpNoKeyString    = "PersonCode";
        public const string CardNoKeyString   = "Badge";
        public const string PersonIdKeyString = "PersonID";
        public const string JobDescription    = "JobDescription";
        public const string JobCode           = "JobCode";
    }
}
