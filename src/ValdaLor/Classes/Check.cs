/*
 * Holds one check's data and moves lists of checks between the database and memory for a finance
 * record identified by a type string and an ID. Every static method works through the shared
 * TalveBex.Common.SqlHelper.Connection. Command text is built from Protection.StringDecoder.Decode
 * results, with the numeric finance type and ID appended or passed as parameters. CheckAdd,
 * CheckFill and CheckDelete first ask GetCheckEvidence which of two schemes the type belongs to:
 * the first also handles reminder rows, checkbook and checksheet data, and the second stores bank,
 * branch and account number instead. GetFinanceType turns the type string into the number stored
 * with each check, so adding, filling and deleting must be given the same type string and ID to
 * reach the same rows.
 */
using System;
using System.Collections.Generic;

namespace ValdaLor.Classes
{
    /// <summary>
    /// کلاس چک
    /// </summary>
    public class Check
    {
        /// <summary>
        /// ID
        /// </summary>
        private int checkID;
        /// <summary>
        /// ID
        /// </summary>
        public int CheckID
        {
            // Assigned by CheckAdd after each row is inserted, and read back by CheckFill; in the
            // first scheme CheckFill also uses it to look up the check's reminder row.
            get { return checkID; }
            set { checkID = value; }
        }
        /// <summary>
        /// شماره چک
        /// </summary>
        private string checkNumber;
        /// <summary>
        /// شماره چک
        /// </summary>
        public string CheckNumber
        {
            get { return checkNumber; }
            set { checkNumber = value; }
        }
        /// <summary>
        /// ID فرد
        /// </summary>
        private int personID;
        /// <summary>
        /// ID فرد
        /// </summary>
        public int PersonID
        {
            // Stored by CheckAdd only when its personID argument is 0; any other argument replaces
            // this value for every check in the list.
            get { return personID; }
            set { personID = value; }
        }
        /// <summary>
        /// نام فرد
        /// </summary>
        private string personName;
        /// <summary>
        /// نام فرد
        /// </summary>
        public string PersonName
        {
            get { return personName; }
            set { personName = value; }
        }
        /// <summary>
        /// تاریخ
        /// </summary>
        private DateTime checkDate;
        /// <summary>
        /// تاریخ
        /// </summary>
        public DateTime CheckDate
        {
            // Written by both insert schemes and, in the first scheme, also copied into the
            // check's reminder row; CheckFill reads CheckDate2 from a separate column.
            get { return checkDate; }
            set { checkDate = value; }
        }
        /// <summary>
        /// مبلغ
        /// </summary>
        private double checkPrice;
        /// <summary>
        /// مبلغ
        /// </summary>
        public double CheckPrice
        {
            // Kept as a double and parsed back with double.Parse on the column's string form, so
            // reading depends on the current culture's number format.
            get { return checkPrice; }
            set { checkPrice = value; }
        }
        /// <summary>
        /// وضعیت چک
        /// </summary>
        private string checkStatus;
        /// <summary>
        /// وضعیت چک
        /// </summary>
        public string CheckStatus
        {
            get { return checkStatus; }
            set { checkStatus = value; }
        }
        /// <summary>
        /// توضیحات
        /// </summary>
        private string checkDesc;
        /// <summary>
        /// توضیحات
        /// </summary>
        public string CheckDesc
        {
            get { return checkDesc; }
            set { checkDesc = value; }
        }
        /// <summary>
        /// ID ‌بانک
        /// </summary>
        private int bankID;
        /// <summary>
        /// ID ‌بانک
        /// </summary>
        public int BankID
        {
            get { return bankID; }
            set { bankID = value; }
        }
        /// <summary>
        /// نام بانک
        /// </summary>
        private string bankName;
        /// <summary>
        /// نام بانک
        /// </summary>
        public string BankName
        {
            get { return bankName; }
            set { bankName = value; }
        }
        /// <summary>
        /// در وجه
        /// </summary>
        private string checkTo;
        /// <summary>
        /// در وجه
        /// </summary>
        public string CheckTo
        {
            get { return checkTo; }
            set { checkTo = value; }
        }
        /// <summary>
        /// تاریخ چک
        /// </summary>
        private DateTime checkDate2;
        /// <summary>
        /// تاریخ چک
        /// </summary>
        public DateTime CheckDate2
        {
            get { return checkDate2; }
            set { checkDate2 = value; }
        }
        /// <summary>
        /// نوع چک
        /// </summary>
        private string checkType;
        /// <summary>
        /// نوع چک
        /// </summary>
        public string CheckType
        {
            get { return checkType; }
            set { checkType = value; }
        }
        /// <summary>
        /// بانک چک
        /// </summary>
        private string checkBank;
        /// <summary>
        /// بانک چک
        /// </summary>
        public string CheckBank
        {
            // CheckBank, CheckBranch and CheckAccountNumber are written and read only by the
            // second scheme; checks filled by the first scheme leave them null.
            get { return checkBank; }
            set { checkBank = value; }
        }
        /// <summary>
        /// شعبه بانک
        /// </summary>
        private string checkBranch;
        /// <summary>
        /// شعبه بانک
        /// </summary>
        public string CheckBranch
        {
            get { return checkBranch; }
            set { checkBranch = value; }
        }
        /// <summary>
        /// شماره حساب
        /// </summary>
        private string checkAccountNumber;
        /// <summary>
        /// شماره حساب
        /// </summary>
        public string CheckAccountNumber
        {
            get { return checkAccountNumber; }
            set { checkAccountNumber = value; }
        }
        /// <summary>
        /// صیاد
        /// </summary>
        private string checkSayyad;
        /// <summary>
        /// صیاد
        /// </summary>
        public string CheckSayyad
        {
            get { return checkSayyad; }
            set { checkSayyad = value; }
        }
        /// <summary>
        /// تگ
        /// </summary>
        private int checkTag;
        /// <summary>
        /// تگ
        /// </summary>
        public int CheckTag
        {
            get { return checkTag; }
            set { checkTag = value; }
        }
        /// <summary>
        /// یادآور
        /// </summary>
        private bool hasReminder;
        /// <summary>
        /// یادآور
        /// </summary>
        public bool HasReminder
        {
            // CheckAdd creates a reminder row only when this is true; CheckFill sets it true only
            // when a reminder row exists for the check's ID, and only in the first scheme.
            get { return hasReminder; }
            set { hasReminder = value; }
        }
        /// <summary>
        /// تعداد روز باقی مانده تا یادآوری
        /// </summary>
        private int reminderNumber;
        /// <summary>
        /// تعداد روز باقی مانده تا یادآوری
        /// </summary>
        public int ReminderNumber
        {
            // Copied into the reminder row by CheckAdd and parsed back from it by CheckFill; it is
            // not stored when HasReminder is false.
            get { return reminderNumber; }
            set { reminderNumber = value; }
        }
        /// <summary>
        /// ID دسته چک
        /// </summary>
        private int checkbookID;
        /// <summary>
        /// ID دسته چک
        /// </summary>
        public int CheckbookID
        {
            // Passed to the database only by the first insert scheme; CheckFill does not set it,
            // so filled checks keep the default 0.
            get { return checkbookID; }
            set { checkbookID = value; }
        }

        /// <summary>
        /// ID برگه چک
        /// </summary>
        private int checksheetID;
        /// <summary>
        /// ID برگه چک
        /// </summary>
        public int ChecksheetID
        {
            // A value above 0 makes CheckAdd run one extra command with this ID appended, after
            // the check itself is inserted; 0 or less skips that command.
            get { return checksheetID; }
            set { checksheetID = value; }
        }

        /// <summary>
        /// حذف چک ها
        /// </summary>
        /// <param name="financeType"></param>
        /// <param name="financeID"></param>
        public static void CheckDelete(string financeType, int financeID)
        {
            // The first scheme reads the matching rows before deleting, because two ID lists are
            // built from them and appended to the delete commands; the other scheme deletes with
            // one command in the else branch.
            if (GetCheckEvidence(financeType) == Protection.StringDecoder.Decode(unchecked(-1408756045 + -752578939) ^ 2133710706))
            {
                // Both accumulators start from a decoded value and grow by a decoded prefix, a
                // column value and a decoded suffix for each row read.
                string sheetIDList = Protection.StringDecoder.Decode(75937559 ^ 76301105);
                string checksheetIDList = Protection.StringDecoder.Decode(-1150421054 ^ -1150876700);
                // Rows are selected by the numeric finance type and the finance ID; for a type
                // string GetFinanceType does not know, the text carries -1.
                System.Data.OleDb.OleDbDataReader dR = new System.Data.OleDb.OleDbCommand(Protection.StringDecoder.Decode(unchecked(2108210135 - 993256913) ^ 1115562544) + GetFinanceType(financeType).ToString() + Protection.StringDecoder.Decode(unchecked(-1239677399 + -1004297193) ^ 2050318040) + financeID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (dR.Read())
                {
                    // Each row adds one entry to each list, taken from two different columns of
                    // the same row.
                    sheetIDList = sheetIDList + Protection.StringDecoder.Decode(unchecked(1546810757 + 1155095977) ^ -1593759856) + dR[Protection.StringDecoder.Decode(1290231178 ^ 1290643796)].ToString() + Protection.StringDecoder.Decode(-527679507 ^ -527592341);
                    checksheetIDList = checksheetIDList + Protection.StringDecoder.Decode(-102519951 ^ -102146169) + dR[Protection.StringDecoder.Decode(-226477188 << 6 ^ -1610339814)].ToString() + Protection.StringDecoder.Decode(unchecked(-(-1693323376)) ^ 1693432822);
                }
                // The reader is closed before the ExecuteNonQuery calls below, so no reader is
                // open on the shared connection while they run.
                dR.Close();
                // The delete commands run only when the list differs from the decoded comparison
                // value; otherwise nothing is deleted for this list.
                if (sheetIDList != Protection.StringDecoder.Decode(176979950 >> 5 ^ 6199257))
                {
                    // Drops the final four characters so the appended text does not end with them;
                    // a list shorter than four characters would make Substring throw
                    // ArgumentOutOfRangeException.
                    sheetIDList = sheetIDList.Substring(0, sheetIDList.Length - 4);
                    // Two separate commands receive the same ID list and run in this order.
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(Protection.StringDecoder.Decode(-253919207 ^ -254315217) + sheetIDList);
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(Protection.StringDecoder.Decode(~1494061677 ^ -1493657346) + sheetIDList);
                }
                if (checksheetIDList != Protection.StringDecoder.Decode(-1450206819 ^ -1450873413))
                {
                    // Trimmed the same way as the first list, then used by a single command.
                    checksheetIDList = checksheetIDList.Substring(0, checksheetIDList.Length - 4);
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(Protection.StringDecoder.Decode(408332891 >> 2 ^ 102719284) + checksheetIDList);
                }
            }
            else
            {
                // The second scheme removes rows in one command, matched directly by finance type
                // number and finance ID, without building ID lists.
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Protection.StringDecoder.Decode(-1812476915 ^ -1812121081) + GetFinanceType(financeType).ToString() + Protection.StringDecoder.Decode(-1217072273 ^ -1216477193) + financeID.ToString());
            }
        }
        /// <summary>
        /// اضافه کردن چک ها
        /// </summary>
        /// <param name="financeType"></param>
        /// <param name="financeID"></param>
        /// <param name="checkList"></param>
        /// <param name="personID"></param>
        /// <param name="personName"></param>
        /// <param name="dateTime"></param>
        public static void CheckAdd(string financeType, int financeID, List<ValdaLor.Classes.Check> checkList, int personID, string personName, DateTime dateTime)
        {
            // Chooses between the two insert schemes; only the first writes checkbook, checksheet
            // and reminder data.
            if (GetCheckEvidence(financeType) == Protection.StringDecoder.Decode(-1800961704 >> 3 ^ -225082783))
            {
                // Fetches the seed for new check IDs; the IDs are produced here by counting up
                // from it.
                System.Data.OleDb.OleDbCommand cMD = new System.Data.OleDb.OleDbCommand(Protection.StringDecoder.Decode(unchecked(1275744235 - 1203576093) ^ 71812260), TalveBex.Common.SqlHelper.Connection);

                int checkID = 0;
                try
                {
                    // A null or DBNull result makes this unboxing cast throw, the empty catch
                    // swallows it, and numbering starts from 0, so the first check gets ID 1.
                    // Example: a result of 41 gives the checks IDs 42, 43 and so on. Any other
                    // exception from the query is swallowed the same way.
                    checkID = (int)cMD.ExecuteScalar();
                }
                catch { }


                // The reminder ID counter is seeded the same way and advances only for checks that
                // have a reminder.
                cMD = new System.Data.OleDb.OleDbCommand(Protection.StringDecoder.Decode(-253919207 ^ -254314841), TalveBex.Common.SqlHelper.Connection);

                int reminderID = 0;
                try
                {
                    reminderID = (int)cMD.ExecuteScalar();
                }
                catch { }


                foreach (Check check in checkList)
                {
                    // Incremented before the insert, so every check in list order receives the
                    // next number whether or not it has a reminder.
                    checkID++;

                    // A new command for each check, so parameters from the previous check do not
                    // carry over.
                    cMD = new System.Data.OleDb.OleDbCommand(Protection.StringDecoder.Decode(346546972 ^ 346887182), TalveBex.Common.SqlHelper.Connection);

                    // OleDbCommand binds parameters by position, so the order of these
                    // AddWithValue calls must match the placeholder order in the command text; the
                    // names given here do not decide binding.
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-877601422 ^ -876992636), checkID);
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(993018747 >> 4 ^ 62521127), check.CheckNumber);
                    // A personID of 0 means each check keeps its own person; any other value puts
                    // the caller's person ID and name on every check in the list.
                    if (personID == 0)
                    {
                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(unchecked(-1702711823 - -1384621116) ^ -318225533), check.PersonID);

                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-793172157 ^ -792783611), check.PersonName);
                    }
                    else
                    {
                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-2058712238 ^ -2058839300), personID);

                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-102519951 ^ -102393545), personName);
                    }
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-1320466367 ^ -1320496479), check.BankID);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(~1436077993 ^ -1436475502), check.BankName);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-1416365556 ^ -1416036034), check.CheckTo);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(unchecked(-(345825113)) ^ -345383967), check.CheckDate);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(unchecked(1185986605 + -1007712080) ^ 178961283), check.CheckPrice);
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(unchecked(-1702711823 - -1384621116) ^ -318723755), check.CheckStatus);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(unchecked(1283519245 - -1186934943) ^ -1823811528), check.CheckDesc);

                    // The same dateTime argument is stored for every check in the list, separate
                    // from each check's own CheckDate.
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(875061464 ^ 874683252), dateTime);
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-2065875670 ^ -2066233620), check.CheckType);
                    // The numeric finance type and financeID tie each check to its finance record;
                    // CheckFill and CheckDelete select rows by these two values.
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(993018747 >> 4 ^ 62207661), GetFinanceType(financeType));
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(~-1613724798 ^ 1613319791), financeID);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-954350404 ^ -954777758), check.CheckSayyad);
                    // The current user's ID is stored with each inserted check.
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(~-1544833299 ^ 1544715172), User.CurrentUser.ID);
                    //////checkbook/////////////
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-793172157 ^ -793519293), check.CheckbookID);
                    //////checksheet/////////////
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-925280436 ^ -925652144), check.ChecksheetID);

                    // No transaction wraps the loop: if this throws, checks inserted earlier
                    // remain and later checks keep their previous CheckID.
                    cMD.ExecuteNonQuery();

                    // Writes the new ID back into the caller's Check object; the reminder
                    // parameters below read it, so this assignment must stay ahead of them.
                    check.CheckID = checkID;

                    if (check.HasReminder)
                    {
                        // Example: with a reminder seed of 10 and three checks of which only the
                        // first and third have reminders, their reminder rows get IDs 11 and 12.
                        reminderID++;

                        cMD = new System.Data.OleDb.OleDbCommand(Protection.StringDecoder.Decode(-1367278326 ^ -1366687440), TalveBex.Common.SqlHelper.Connection);

                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-351655097 ^ -352266501), reminderID);

                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(483668412 ^ 484363370), check.CheckDate);

                        // The reminder text is a decoded prefix followed by the check number.
                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(346546972 ^ 346889960), Protection.StringDecoder.Decode(unchecked(-(-1852959844)) ^ 1853559414) + check.CheckNumber);
                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(1307431465 ^ 1306995735), check.ReminderNumber);

                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(1804126683 ^ 1803694893), check.CheckID);

                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-226477188 << 6 ^ -1610027594), User.CurrentUser.ID);

                        cMD.ExecuteNonQuery();
                    }

                    /////////////////checksheet////////////
                    if (check.ChecksheetID > 0)
                    {
                        // The checksheet ID is appended to the command text as a number string;
                        // this runs once per check, after that check's insert.
                        TalveBex.Common.SqlHelper.ExecuteNonQuery(Protection.StringDecoder.Decode(2012715298 ^ 2013095746) + check.ChecksheetID.ToString());
                    }
                }
            }
            else
            {
                // The second scheme seeds its check ID counter the same way but keeps no reminder
                // counter.
                System.Data.OleDb.OleDbCommand cMD = new System.Data.OleDb.OleDbCommand(Protection.StringDecoder.Decode(-2065875670 ^ -2066234402), TalveBex.Common.SqlHelper.Connection);

                int checkID = 0;
                try
                {
                    checkID = (int)cMD.ExecuteScalar();
                }
                catch { }


                foreach (Check check in checkList)
                {
                    // Numbering works as in the first scheme: the seed plus one for each check, in
                    // list order.
                    checkID++;

                    cMD = new System.Data.OleDb.OleDbCommand(Protection.StringDecoder.Decode(170044174 ^ 170415170), TalveBex.Common.SqlHelper.Connection);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(unchecked(856544959 - -899942162) ^ 1757077121), checkID);
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(~1436077993 ^ -1435749574), check.CheckNumber);
                    if (personID == 0)
                    {
                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-1884560593 ^ -1884687743), check.PersonID);

                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(~-1384077923 ^ 1383688228), check.PersonName);
                    }
                    else
                    {
                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(1475742669 ^ 1475615331), personID);

                        cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-1450206819 ^ -1450595365), personName);
                    }

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(unchecked(-1704178505 - 1243417761) ^ 1347345142), check.BankID);
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-954350404 ^ -954471560), check.BankName);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(346546972 ^ 346888238), check.CheckTo);
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(1088587136 ^ 1088978630), check.CheckDate);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(1345605820 >> 5 ^ 42686939), check.CheckPrice);

                    // Unlike the first scheme, this one stores the check's own bank, branch and
                    // account number strings.
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(unchecked(-1408756045 + -752578939) ^ 2133305000), check.CheckBank);
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-1459781741 ^ -1460241349), check.CheckBranch);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(541223761 ^ 541626409), check.CheckStatus);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(491565248 ^ 491146068), check.CheckDesc);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(unchecked(1185986605 + -1007712080) ^ 178707829), check.CheckAccountNumber);

                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(unchecked(1279388893 + 1142834247) ^ -1872049528), dateTime);
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(1462897363 ^ 1463349525), check.CheckType);
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-2058712238 ^ -2058569272), GetFinanceType(financeType));
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-1150421054 ^ -1150564912), financeID);
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-1681968941 ^ -1682689257), check.CheckSayyad);
                    cMD.Parameters.AddWithValue(Protection.StringDecoder.Decode(-785065101 ^ -785192507), User.CurrentUser.ID);

                    cMD.ExecuteNonQuery();

                    // The new ID is written back into the caller's object here as well.
                    check.CheckID = checkID;
                }
            }
        }
        /// <summary>
        /// پر کردن چک ها
        /// </summary>
        /// <param name="financeType"></param>
        /// <param name="financeID"></param>
        /// <returns></returns>
        public static List<Check> CheckFill(string financeType, int financeID)
        {
            // Returned empty rather than null when no rows match.
            List<Check> checkList = new List<Check>();

            // Both schemes select by numeric finance type and financeID, the same values CheckAdd
            // stored.
            if (GetCheckEvidence(financeType) == Protection.StringDecoder.Decode(-415259143 ^ -415311949))
            {
                System.Data.OleDb.OleDbDataReader dR = new System.Data.OleDb.OleDbCommand(Protection.StringDecoder.Decode(unchecked(1275744235 - 1203576093) ^ 71708966) + GetFinanceType(financeType).ToString() + Protection.StringDecoder.Decode(~1037563468 ^ -1037894357) + financeID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (dR.Read())
                {
                    Check check = new Check();
                    // Numbers go through ToString and Parse, so a DBNull column becomes an empty
                    // string and int.Parse throws FormatException.
                    check.CheckID = int.Parse(dR[Protection.StringDecoder.Decode(170044174 ^ 170418128)].ToString());

                    check.CheckNumber = dR[Protection.StringDecoder.Decode(unchecked(1185986605 + -1007712080) ^ 178996821)].ToString();
                    check.PersonID = int.Parse(dR[Protection.StringDecoder.Decode(unchecked(-1408756045 + -752578939) ^ 2133766940)].ToString());
                    check.PersonName = dR[Protection.StringDecoder.Decode(unchecked(-(-1898077380)) ^ 1898003156)].ToString();

                    // The direct cast throws InvalidCastException if the column holds DBNull.
                    check.CheckDate = (System.DateTime)dR[Protection.StringDecoder.Decode(-1367278326 ^ -1366557790)];

                    check.CheckPrice = double.Parse(dR[Protection.StringDecoder.Decode(-1967434004 ^ -1968156590)].ToString());
                    check.CheckStatus = dR[Protection.StringDecoder.Decode(1804126683 ^ 1803800333)].ToString();

                    check.CheckDesc = dR[Protection.StringDecoder.Decode(-321626550 ^ -320907078)].ToString();

                    check.BankID = int.Parse(dR[Protection.StringDecoder.Decode(-1450206819 ^ -1450310765)].ToString());

                    check.BankName = dR[Protection.StringDecoder.Decode(-253919207 ^ -254376161)].ToString();

                    check.CheckTo = dR[Protection.StringDecoder.Decode(491565248 ^ 491239404)].ToString();

                    // Read from its own column, separate from CheckDate above.
                    check.CheckDate2 = (System.DateTime)dR[Protection.StringDecoder.Decode(unchecked(856544959 - -899942162) ^ 1757076207)];
                    check.CheckType = dR[Protection.StringDecoder.Decode(-351655097 ^ -352244719)].ToString();

                    check.CheckSayyad = dR[Protection.StringDecoder.Decode(unchecked(-(1596581626)) ^ -1596121494)].ToString();

                    // Reminder fields start cleared here and are filled by the second pass below.
                    check.HasReminder = false;
                    check.ReminderNumber = 0;

                    checkList.Add(check);
                }
                // Closing this reader before the loop means only one reader is open on the shared
                // connection at a time.
                dR.Close();

                foreach (Check check in checkList)
                {
                    // One query per check, selected by its ID, so a list of n checks runs n more
                    // queries.
                    dR = new System.Data.OleDb.OleDbCommand(Protection.StringDecoder.Decode(1745344209 ^ 1745670493) + check.CheckID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                    // Only the first returned row is used; any further reminder rows for the same
                    // check are ignored.
                    if (dR.Read())
                    {
                        check.HasReminder = true;
                        check.ReminderNumber = int.Parse(dR[Protection.StringDecoder.Decode(unchecked(1185986605 + -1007712080) ^ 178997041)].ToString());
                    }
                    dR.Close();
                }
            }
            else
            {
                // The second scheme reads bank, branch and account number, and leaves reminder,
                // checkbook and checksheet fields at their defaults of false and 0.
                System.Data.OleDb.OleDbDataReader dR = new System.Data.OleDb.OleDbCommand(Protection.StringDecoder.Decode(~1037563468 ^ -1037893185) + GetFinanceType(financeType).ToString() + Protection.StringDecoder.Decode(1927249465 ^ 1926597281) + financeID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (dR.Read())
                {
                    Check check = new Check();
                    check.CheckID = int.Parse(dR[Protection.StringDecoder.Decode(unchecked(-(-2057710072)) ^ 2058167116)].ToString());

                    check.CheckNumber = dR[Protection.StringDecoder.Decode(-954350404 ^ -954806670)].ToString();
                    check.PersonID = int.Parse(dR[Protection.StringDecoder.Decode(346546972 ^ 346420536)].ToString());
                    check.PersonName = dR[Protection.StringDecoder.Decode(-1435525781 ^ -1435698309)].ToString();

                    check.CheckDate = (System.DateTime)dR[Protection.StringDecoder.Decode(1804126683 ^ 1803800435)];

                    check.CheckPrice = double.Parse(dR[Protection.StringDecoder.Decode(-102519951 ^ -102191665)].ToString());
                    check.CheckStatus = dR[Protection.StringDecoder.Decode(~1494061677 ^ -1493603516)].ToString();

                    check.CheckDesc = dR[Protection.StringDecoder.Decode(1590776606 ^ 1591367150)].ToString();

                    check.BankID = int.Parse(dR[Protection.StringDecoder.Decode(423162119 << 6 ^ 1312676814)].ToString());

                    check.BankName = dR[Protection.StringDecoder.Decode(158504609 ^ -149079393 ^ -26957000)].ToString();

                    check.CheckTo = dR[Protection.StringDecoder.Decode(1745344209 ^ 1745670653)].ToString();

                    check.CheckDate2 = (System.DateTime)dR[Protection.StringDecoder.Decode(-321626550 ^ -320906892)];

                    check.CheckType = dR[Protection.StringDecoder.Decode(1968068309 ^ 1967477123)].ToString();
                    check.CheckBank = dR[Protection.StringDecoder.Decode(-1895174612 >> 5 ^ -59554431)].ToString();
                    check.CheckBranch = dR[Protection.StringDecoder.Decode(-1548764280 ^ -1549487986)].ToString();
                    check.CheckAccountNumber = dR[Protection.StringDecoder.Decode(unchecked(-(-1899181560)) ^ 1899343230)].ToString();

                    check.CheckSayyad = dR[Protection.StringDecoder.Decode(~634727282 ^ -635314259)].ToString();


                    checkList.Add(check);
                }
                dR.Close();
            }

            return checkList;
        }
        /// <summary>
        /// بدست آوردن مدرک چک
        /// </summary>
        /// <param name="financeType"></param>
        /// <returns></returns>
        public static string GetCheckEvidence(string financeType)
        {
            // C# string equality is ordinal and case-sensitive, so type strings must match
            // exactly. Four type strings lead to the first result and three to the second.
            if (financeType == Protection.StringDecoder.Decode(875061464 ^ 875106242)
                || financeType == Protection.StringDecoder.Decode(-1450206819 ^ -1450307235)
                || financeType == Protection.StringDecoder.Decode(1448029553 ^ 1447975975)
                || financeType == Protection.StringDecoder.Decode(-1450206819 ^ -1450254273))
            {
                return Protection.StringDecoder.Decode(~-967980411 ^ 968050480);
            }
            if (financeType == Protection.StringDecoder.Decode(unchecked(-1561875805 + 929472971) ^ -632347672)
                || financeType == Protection.StringDecoder.Decode(~1076683889 ^ -1076730926)
                || financeType == Protection.StringDecoder.Decode(unchecked(-1239677399 + -1004297193) ^ 2050939560))
            {
                return Protection.StringDecoder.Decode(2012715298 ^ 2012670184);
            }
            // Any other type string, including null, gets an empty string, which callers compare
            // against their decoded value to pick a branch.
            return "";
        }
        /// <summary>
        /// بدست آوردن نوع مالی
        /// </summary>
        /// <param name="financeType"></param>
        /// <returns></returns>
        public static int GetFinanceType(string financeType)
        {
            // Tests run in order and the first match returns; seven type strings map to 1 through
            // 7.
            if (financeType == Protection.StringDecoder.Decode(-793172157 ^ -793229223))
            {
                return 1;
            }
            if (financeType == Protection.StringDecoder.Decode(520529216 >> 2 ^ 130074326))
            {
                return 2;
            }
            if (financeType == Protection.StringDecoder.Decode(-2058712238 ^ -2058681454))
            {
                return 3;
            }
            if (financeType == Protection.StringDecoder.Decode(-877601422 ^ -877550290))
            {
                return 4;
            }
            if (financeType == Protection.StringDecoder.Decode(unchecked(-(1099524981)) ^ -1099438627))
            {
                return 5;
            }
            if (financeType == Protection.StringDecoder.Decode(unchecked(1546810757 + 1155095977) ^ -1593138234))
            {
                return 6;
            }
            if (financeType == Protection.StringDecoder.Decode(unchecked(1546810757 + 1155095977) ^ -1593136500))
            {
                return 7;
            }
            // An unknown or null type gives -1 rather than an exception; callers place it
            // unchanged in command text and parameters.
            return -1;
        }
        /// <summary>
        /// بدست آوردن نام مالی
        /// </summary>
        /// <param name="financeType"></param>
        /// <returns></returns>
        public static string GetFinanceName(string financeType)
        {
            // Each of seven pairs of type strings maps to one decoded name; the comparisons are
            // exact and ordinal.
            if (financeType == Protection.StringDecoder.Decode(993018747 >> 4 ^ 62024493)
                || financeType == Protection.StringDecoder.Decode(-872298405 ^ -872293879))
            {
                return Protection.StringDecoder.Decode(unchecked(1275744235 - 1203576093) ^ 72308022);
            }
            if (financeType == Protection.StringDecoder.Decode(unchecked(-1894780959 + 349886058) ^ -1544836659)
                || financeType == Protection.StringDecoder.Decode(~1436077993 ^ -1436079068))
            {
                return Protection.StringDecoder.Decode(1475742669 ^ 1475634117);
            }
            if (financeType == Protection.StringDecoder.Decode(-872298405 ^ -872398693)
                || financeType == Protection.StringDecoder.Decode(-872298405 ^ -872295215))
            {
                return Protection.StringDecoder.Decode(1968068309 ^ 1967931085);
            }
            if (financeType == Protection.StringDecoder.Decode(1462897363 ^ 1462989455)
                || financeType == Protection.StringDecoder.Decode(-1933739638 >> 3 ^ -241716329))
            {
                return Protection.StringDecoder.Decode(1968068309 ^ 1967931123);
            }
            if (financeType == Protection.StringDecoder.Decode(270083595 ^ 270030685)
                || financeType == Protection.StringDecoder.Decode(483668412 ^ 483667326))
            {
                return Protection.StringDecoder.Decode(-785065101 ^ -784944313);
            }
            if (financeType == Protection.StringDecoder.Decode(unchecked(-(1099524981)) ^ -1099439005)
                || financeType == Protection.StringDecoder.Decode(~-1613724798 ^ 1613717667))
            {
                return Protection.StringDecoder.Decode(170044174 ^ 169919306);
            }
            if (financeType == Protection.StringDecoder.Decode(-785065101 ^ -785014063)
                || financeType == Protection.StringDecoder.Decode(1448029553 ^ 1448030603))
            {
                return Protection.StringDecoder.Decode(-415259143 ^ -415380111);
            }
            // Unmatched or null input returns an empty string rather than throwing.
            return "";
        }
    }
}
