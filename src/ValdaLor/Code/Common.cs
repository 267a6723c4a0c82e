/*
 * Declares shared callback signatures, result structs and code enumerations used across the
 * program, with no logic or state of its own. The update check and installer download callbacks
 * take the two structs by value, so each handler works on its own copy. The other types pair
 * integer codes with Persian display text, or give enum codes whose numeric values matter when
 * they are compared or combined.
 */
using System;
using System.Drawing;
using System.IO;
namespace ValdaLor.Code
{
    /// <summary>
    /// This callback passes no arguments, so it carries no progress data to its handler.
    /// </summary>
    public delegate void DelegateDownloadingInstallerFile();
    /// <summary>
    /// The handler gets a copy of DownloadInstallerInfo, so any change it makes to Error or Path
    /// stays local to it.
    /// </summary>
    public delegate void DelegateDownloadInstallerFinished(DownloadInstallerInfo info);
    /// <summary>
    /// Unlike the other two callbacks, this one hands a bool back to the code that invokes it.
    /// </summary>
    public delegate bool DelegateCheckForUpdateFinished(DownloadedVersionInfo versionInfo);
    /// <summary>
    /// A default instance has Error false and Path null.
    /// </summary>
    public struct DownloadInstallerInfo
    {
        public bool Error;
        public string Path;
    }
    /// <summary>
    /// A default instance has Error false, null LatestVersion, InstallerUrl and HomeUrl, zero Size
    /// and DateTime.MinValue as Date.
    /// </summary>
    public struct DownloadedVersionInfo
    {
        public bool Error;
        public Version LatestVersion;        
        public string InstallerUrl;
        public string HomeUrl;
        public int Size;
        public DateTime Date;
    }
    /// <summary>
    /// Members take implicit values from 0 in declaration order, so String is 0 and Ignore is 8;
    /// reordering them changes those values.
    /// </summary>
    public enum DBDataType
    {
        String,
        StringTrim,
        Integer,        
        Double,
        Date,
        DateTime,
        Now,
        Boolean,
        Ignore
    }
    public enum Languages
    {
        Fa,
        En
    }
    public enum SMSDataType
    {
        String,
        Number,
        Money,
        Date,
        Time
    }
    /// <summary>
    /// Each value is a distinct power of two, so values combine with bitwise OR; for example A4 |
    /// Thermal gives 5, and (5 &amp; 4) != 0 finds Thermal in it.
    /// </summary>
    public enum PrintTypes
    {
        A4 = 1,
        A5 = 2,
        Thermal = 4,
        Purch = 8
    }
    /// <summary>
    /// How a built command is to be run.
    /// </summary>
    public enum CommandExecuteType
    {
        DataReader
    }
    #region انواع و اعداد معادل مالی

    /// <summary>
    /// Each member has its own bit, from 1 for Pay up to 4096 for Dealing, so a set of types fits
    /// in one int; Pay | Cost is 5.
    /// </summary>
    public enum FinanceTypes
    {
        Pay = 1,
        Received = 2,
        Cost = 4,        
        Transfer = 8,
        BuyCheck = 16,
        SellCheck = 32,
        Income = 64,
        PayLoan = 128,
        ReceivedLoan = 256,
        Fund = 512,
        Harvest = 1024,
        Wage = 2048,
        Dealing = 4096
    }
    #endregion
    #region DataBase Code..............................................................
    /// <summary>
    /// Implicit values run from 0 for Received to 28 for Dealing, with Salary at 17; inserting a
    /// member anywhere but the end shifts every later value.
    /// </summary>
    public enum DocTypes
    {
        Received,
        Pay,
        Fund,
        Harvest,
        Income,
        Cost,
        Creditor,
        Debtor,
        BuyCheck,
        SellCheck,
        Transfer,
        BuyFactor,
        SellFactor,
        BackFactor,
        ReturnFactor,
        Loan,
        LoanDetail,
        Salary,
        PreSellFactor,
        Factor,
        Enter,
        Exit,
        InBack,
        OutBack,
        Request,
        Transit,
        Manufacture,
        Wage,
        Dealing
    }
    #endregion
    #region Person Data....................................................

    public struct PersonSex
    {
        public const string Unknown = "";
        public const string Man = "مرد";
        public const string Woman = "زن";
    }

    #endregion
    #region Date Intervals & Deal Types
    /// <summary>
    /// Each interval has an int code, from 0 for None to 7 for EveryDay, and a matching Text
    /// constant for display.
    /// </summary>
    public struct DateInterval
    {
        public const int None = 0;
        public const string NoneText = "دلخواه";

        public const int Today = 1;
        public const string TodayText = "روز جاری";

        public const int ThisWeek = 2;
        public const string ThisWeekText = "هفته جاری";

        public const int ThisMonth =3;
        public const string ThisMonthText = "ماه جاری";

        public const int ThisYear = 4;
        public const string ThisYearText = "سال جاری";

        public const int From = 5;
        public const string FromText = "از تاریخ";

        public const int To = 6;
        public const string ToText = "تا تاریخ";

        public const int EveryDay = 7;
        public const string EveryDayText = "بدون تاریخ";
    }

    public struct DealTypes
    {
        public const int Cash = 1;
        public const string CashText = "نقدی";

        public const int Account = 2;
        public const string AccountText = "حساب";

        public const int Check = 3;
        public const string CheckText = "چک";

        public const int Debtor = 0;
        public const string DebtorText = "بدهکار";

        public const int Creditor = 0;
        public const string CreditorText = "بستانکار";

        public const int CostFinance = 4;
        public const string CostFinanceText = "امور مالی";

        public const int IncomeFinance = 4;
        public const string IncomeFinanceText = "امور مالی";
    }
    #endregion
}
