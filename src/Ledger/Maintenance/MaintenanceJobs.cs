/*
 * Creates product-specific working tables and recalculates ledger balances through static calls.
 * Which tables are created and which balance terms are added depends on
 * SessionState.AppSettings.CurrentSoftware, so the same call does different work for each product.
 * RecalculateBalances loads every ledger account ID and asks CalculateBalance for each balance at
 * a date, then writes it into Mandeh. CalculateBalance joins per-account sum queries into one
 * UNION ALL statement and uses the first row's A value. HasEntriesForDate opens the connection
 * itself and closes it before it returns, so a later call on Connection must open it again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using ValdaLor.Classes;

namespace Ledger.Maintenance
{
    /// <summary>
    /// Runs its SQL through the unqualified ExecuteNonQuery helper and the shared Connection, with
    /// no instances or instance state; every member is static.
    /// </summary>
    class MaintenanceJobs : TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// Despite its name, this method only creates scratch tables. The product sets overlap:
        /// Check gets tables 1–3, Finance gets 1 and Other, and Accounting, AccountingPlus and AS
        /// get all four.
        /// </summary>
        public static void ShowStartupNotices()
        {
            // Created whatever product is running. All four tables created here share the same
            // four-column layout.
            ExecuteNonQuery("CREATE TABLE __tblOutputCheck1(ID INT,CheckScount1 FLOAT,CheckScount2 FLOAT,CheckOrderID INT)");

            if (SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Check ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Accounting ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AccountingPlus ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AS)
            {
                ExecuteNonQuery("CREATE TABLE __tblOutputCheck2(ID INT,CheckScount1 FLOAT,CheckScount2 FLOAT,CheckOrderID INT)");
                ExecuteNonQuery("CREATE TABLE __tblOutputCheck3(ID INT,CheckScount1 FLOAT,CheckScount2 FLOAT,CheckOrderID INT)");
            }
            // This test is separate from the one above, not an else, so a product listed in both
            // gets the tables from both blocks.
            if (SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Finance ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Accounting ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AccountingPlus ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AS)
            {
                ExecuteNonQuery("CREATE TABLE __tblOutputCheckOther(ID INT,CheckScount1 FLOAT,CheckScount2 FLOAT,CheckOrderID INT)");
            }
        }

        /// <summary>
        /// Bourse and Coin get tblOutputOraqCheck. Every other product takes the else branch and
        /// gets the follow-up accounts table, plus the chart and print-design tables unless it is
        /// Check.
        /// </summary>
        public static void ValidateMarketSoftware()
        {
            if (SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Bourse ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Coin)
            {
                ExecuteNonQuery("CREATE TABLE tblOutputOraqCheck([ID] [int] IDENTITY(1,1),[Number] [nvarchar](50) NOT NULL,[Date] [datetime] NOT NULL,[Amount] [money] NOT NULL,[ChangeScount] [float] NOT NULL DEFAULT (0),[CheckType] [int] NOT NULL,[OrderID] [int] NOT NULL,[Sender_Name] [nvarchar](50) NULL,[Sender_Family] [nvarchar](50) NULL,[Sender_CodeMelli] [nvarchar](10) NULL,[Sender_Bank_Branch] [nvarchar](50) NULL,[Sender_Bank_Branch_ID] [int] NOT NULL DEFAULT (0),[Sender_Bank_ID] [int] NOT NULL DEFAULT (0),[Sender_Account_Number] [nvarchar](50) NULL,[Status] [bit] NOT NULL,[Document_ID] [nvarchar](50) NOT NULL DEFAULT (0),[tblLedgerAccountsID] [int] NOT NULL,CONSTRAINT [PK_tblOutputOraqCheck] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, FILLFACTOR = 99) ON [PRIMARY]) ON [PRIMARY]");

                // Only Bourse runs the second stored statement; Coin stops after creating the
                // table.
                if (SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Bourse)
                {
                    ExecuteNonQuery(ResourceLookup.StringDecoder.GetString(90676));
                    return;
                }
            }
            else
            {
                // Column names here match the Bes, Bed and Mandeh pattern that CalculateBalance
                // sums for each account.
                ExecuteNonQuery("CREATE TABLE __tblFollowupAccounts (ID int IDENTITY(1,1) NOT NULL,tblLedgerAccountsID int NOT NULL,PeriodID int NOT NULL,Bes float NOT NULL DEFAULT 0,Bed float NOT NULL DEFAULT 0,Mandeh float NOT NULL DEFAULT 0,LastEntriesBes float NOT NULL DEFAULT 0,LastEntriesBed float NOT NULL DEFAULT 0,LastEntriesMandeh float NOT NULL DEFAULT 0,EntriesBes float NOT NULL DEFAULT 0,EntriesBed float NOT NULL DEFAULT 0,EntriesMandeh float NOT NULL DEFAULT 0,NextLevelBes float NOT NULL DEFAULT 0,NextLevelBed float NOT NULL DEFAULT 0,NextLevelMandeh float NOT NULL DEFAULT 0,NextLevelExplanation1 nvarchar(MAX) DEFAULT '',NextLevelExplanation2 nvarchar(MAX) DEFAULT '',Status bit NOT NULL DEFAULT 0,CONSTRAINT PK_tblLedgerAccounts_1 PRIMARY KEY NONCLUSTERED (ID) ON [PRIMARY]) ON [PRIMARY]");
                ExecuteNonQuery(ResourceLookup.StringDecoder.GetString(90822));

                // Check stops after the follow-up accounts table and the statement above.
                if (SessionState.AppSettings.CurrentSoftware != Constants.Softwares.Check)
                {
                    // The foreign key points at __tblLedgerAccounts, so that table must already
                    // exist when this runs or SQL Server rejects the CREATE.
                    ExecuteNonQuery("CREATE TABLE __BussinesChart(ID int IDENTITY(1,1) NOT NULL,Title nvarchar(max) NULL,tblLedgerAccounts_ID int NOT NULL,Start_Date datetime NOT NULL,End_Date datetime NOT NULL,LedgerAccounts_Status varchar(50) NULL,Projects_Status varchar(50) NULL,Person_Status varchar(50) NULL,Bes_Title nvarchar(50) NULL,Bed_Title nvarchar(50) NULL,SanadFalseID int NOT NULL DEFAULT (0),DontSaveDocs bit NOT NULL DEFAULT (0),Ist_Mah int NOT NULL DEFAULT (1),Akharin_Mah int NOT NULL DEFAULT (12),Ersal_Sanad_be_Almanfaat_File_Addr nvarchar(2000) NULL,Ersal_Sanad_be_Almanfaat_Server_Addr nvarchar(2000) NULL,Ersal_Sanad_be_Almanfaat_Username nvarchar(50) NULL,Ersal_Sanad_be_Almanfaat_Password nvarchar(50) NULL,Active bit NOT NULL DEFAULT (1),CONSTRAINT PK_BussinesChart PRIMARY KEY CLUSTERED (ID ASC)WITH (PAD_INDEX = OFF, FILLFACTOR = 100) ON [PRIMARY],CONSTRAINT FK_BussinesChart_tblLedgerAccounts FOREIGN KEY(tblLedgerAccounts_ID)REFERENCES __tblLedgerAccounts (ID)) ON [PRIMARY]");

                    ExecuteNonQuery("CREATE TABLE __Core_PrintDesign(ID int NOT NULL IDENTITY (1, 1),[Name] nvarchar(50) NOT NULL DEFAULT '',XML_Address nvarchar(MAX) NOT NULL DEFAULT '',XML_File image NULL,Status bit NOT NULL DEFAULT 0,CONSTRAINT PK_Core_PrintDesign PRIMARY KEY CLUSTERED (ID)WITH (PAD_INDEX = OFF, FILLFACTOR = 100) ON [PRIMARY]) ON [PRIMARY]");
                }
            }
        }

        public static void RecordDate(DateTime date)
        {
            OleDbCommand ledgerCommand = new OleDbCommand("SELECT distinct tblLedgerAccountsID from tblSanad where Date<@DATE", Connection);
            ledgerCommand.Parameters.AddWithValue("@DATE", date);
            ledgerCommand.ExecuteNonQuery();

            if (SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Check ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Accounting ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AccountingPlus ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AS)
            {
                OleDbCommand bankAccountCommand = new OleDbCommand("SELECT distinct tblBankAccountID from tblBankTransaction where Date<@DATE and tblBankAccountID>-1", Connection);
                bankAccountCommand.Parameters.AddWithValue("@DATE", date);
                bankAccountCommand.ExecuteNonQuery();

                OleDbCommand withdrawCommand = new OleDbCommand("SELECT distinct AccountNumberID,AccountNumberID2 from tblBankTransaction where Date<@DATE and type='withdraw'", Connection);
                withdrawCommand.Parameters.AddWithValue("@DATE", date);
                withdrawCommand.ExecuteNonQuery();
            }

            if (SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Finance ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Accounting ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AccountingPlus ||
                SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AS)
            {
                OleDbCommand fundboxCommand = new OleDbCommand("SELECT distinct LedgerAccountsIDInExpenses from tblFundbox where Date<@DATE and LedgerAccountsIDInExpenses>-1", Connection);
                fundboxCommand.Parameters.AddWithValue("@DATE", date);
                fundboxCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes each account's balance at the given date into __tblLedgerAccounts.Mandeh, one
        /// UPDATE per account.
        /// </summary>
        public static void RecalculateBalances(DateTime date)   //Moqadir avalie mhasebate mandeh hesab ra sabt mikonad
        {
            List<int> accountIds = new List<int>();

            OleDbDataReader reader = new OleDbCommand(
                "SELECT ID FROM __tblLedgerAccounts", Connection
                ).ExecuteReader();

            while (reader.Read())
            {
                accountIds.Add(int.Parse(reader["ID"].ToString()));
            }
            // The reader is closed, and the IDs are kept in a list, before any UPDATE runs on the
            // same Connection. An open reader would still hold the connection while the updates
            // run.
            reader.Close();


            foreach (var accountId in accountIds)
            {
                // The DateTime argument converts to a non-null DateTime?, so every call from here
                // takes the date-dependent branch in CalculateBalance.
                double balance = CalculateBalance(accountId, date);

                OleDbCommand updateCommand = new OleDbCommand(
                    "UPDATE __tblLedgerAccounts set Mandeh=@Mandeh where ID=@ID",
                    Connection
                    );
                updateCommand.Parameters.AddWithValue("@Mandeh", balance);
                updateCommand.Parameters.AddWithValue("@ID", accountId);
                updateCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns a single number read from the first row of a built UNION ALL query. For Loan and
        /// AS, a second lookup may add a receive-based amount when the column is Bed.
        /// </summary>
        private static double CalculateBalance(int accountId, DateTime? date)
        {
            string column = "Bed";
            // -1 selects the Bes column against index 0 instead of an account's Bed column. For
            // example, 7 gives Bed7 and -1 gives Bes0.
            if (accountId == -1)
            {
                column = "Bes";
                accountId = 0;
            }

            string sanadSum = "";
            string chartSum = "";
            string lastEntries = "";
            string followupSum = "";
            try
            {
                // The column name is built by joining text, not passed as a parameter. For account
                // 7 this gives "SELECT Sum(Bed7) FROM tblSanad".
                sanadSum = "SELECT Sum(" + column + accountId.ToString() + ") FROM tblSanad";

                chartSum = "SELECT Sum(" + column + accountId.ToString() + ") FROM __BussinesChart";

                lastEntries = "SELECT LastEntriesMandeh as A FROM __tblLedgerAccounts where ID=" + column + accountId.ToString() + "";

                followupSum = "SELECT Sum(" + column + accountId.ToString() + ") FROM __tblFollowupAccounts";
            }
            catch { }


            //========================================================================================

            double status = 0;

            // The follow-up sum is always part of the query. The sanad, chart and last-entries
            // parts are added only when a date is given.
            string query = ResourceLookup.StringDecoder.GetString(92166) + followupSum;

            if (date != null)
            {
                query = query + " UNION ALL " + sanadSum + ResourceLookup.StringDecoder.GetString(92638) + chartSum + ResourceLookup.StringDecoder.GetString(92908);

                if (SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Check || SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Accounting ||
                    SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AccountingPlus || SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AS)
                {
                    // Check, Accounting, AccountingPlus and AS get this block. The next block
                    // applies to Accounting, AccountingPlus, Finance, Loan and AS, so several
                    // products get both.
                    query = query + ResourceLookup.StringDecoder.GetString(92994) + lastEntries + ResourceLookup.StringDecoder.GetString(93242) + lastEntries + ResourceLookup.StringDecoder.GetString(93650);
                }
                if (SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Accounting || SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AccountingPlus ||
                    SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Finance || SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Loan || SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AS)
                {
                    query = query + ResourceLookup.StringDecoder.GetString(93870) + lastEntries + ResourceLookup.StringDecoder.GetString(94134) + lastEntries + ResourceLookup.StringDecoder.GetString(94438) + lastEntries + ResourceLookup.StringDecoder.GetString(94754) + lastEntries + ResourceLookup.StringDecoder.GetString(95056);
                }
                if (SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AS)
                {
                    query = query + ResourceLookup.StringDecoder.GetString(95148) + lastEntries + ResourceLookup.StringDecoder.GetString(95416);
                }


            }

            // Appending this constant row means the query always returns at least one row, even
            // when every earlier part is left out.
            query = query + " UNION ALL SELECT 0 as A";


            OleDbCommand command = new OleDbCommand(query, Connection);

            if (date != null)
            {
                // The date parameter is added only when the date-dependent parts, which presumably
                // use it, were added to the query.
                command.Parameters.AddWithValue("@Date", date.Value);
            }

            OleDbDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                // Only the first row is read, so the result is A from the first part of the UNION
                // ALL that returns a row. The trailing 0 row is used only when no earlier part
                // does.
                reader.Read();
                // A NULL sum converts to an empty string, which leaves status at 0 instead of
                // failing double.Parse.
                if (reader["A"].ToString() != "")
                {
                    status = double.Parse(reader["A"].ToString());

                }
            }
            reader.Close();

            // Only positive-side lookups (column Bed) get this extra amount. The -1 case, which
            // switches to Bes, skips it.
            if (SessionState.AppSettings.CurrentSoftware == Constants.Softwares.Loan || SessionState.AppSettings.CurrentSoftware == Constants.Softwares.AS)
            {
                if (column == "Bed")
                {
                    string receiveIds = "";

                    // accountId is passed here as the person ID. In the -1 case it would already
                    // be 0, but that case never reaches this line because its column is Bes.
                    query = "SELECT distinct ResiveID FROM __tblLedgerAccounts WHERE ReferenceID1=@tblPersonID and ResiveID>-1";
                    command = new OleDbCommand(query, Connection);
                    command.Parameters.AddWithValue("@tblPersonID", accountId);
                    reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // Each ID adds one leading comma and the same stored suffix, so the list
                        // has the form ",id<suffix>,id<suffix>…".
                        receiveIds = receiveIds + "," + reader["ResiveID"].ToString() + ResourceLookup.StringDecoder.GetString(96278);
                    }

                    reader.Close();

                    if (receiveIds != "")
                    {
                        // Drops the leading comma and trims the last three characters of the built
                        // list. The lookup text appended after each ID and this count have to change together.
                        receiveIds = receiveIds.Substring(1, receiveIds.Length - 4);


                        // The same ID list is used twice in the query, and ORDER BY ID DESC with
                        // TOP 1 keeps only the highest-ID matching row.
                        query = "SELECT TOP 1 CASE WHEN ID IN (" + receiveIds + ResourceLookup.StringDecoder.GetString(96560) + receiveIds + ")) AND tblPersonID=@tblPersonID ORDER BY ID DESC ";
                        command = new OleDbCommand(query, Connection);
                        command.Parameters.AddWithValue("@tblPersonID", accountId);

                        reader = command.ExecuteReader();
                        if (reader.Read())
                        {
                            if (reader["A"].ToString() != "")
                            {
                                // The amount is added to the first-row result from above rather
                                // than replacing it. An empty A adds nothing.
                                status = status + double.Parse(reader["A"].ToString());
                            }
                        }
                        reader.Close();
                    }
                }
            }


            return status;
        }

        /// <summary>
        /// Returns true when any bank transaction or fundbox row is dated on or before
        /// PeriodEndDate, counting that day itself.
        /// </summary>
        public static bool HasEntriesForDate(DateTime PeriodEndDate)
        {
            ValdaLor.Code.Utils.OpenConnection();

            bool PeriodTransactions = false;
            OleDbCommand bankCommand = new OleDbCommand(
                "SELECT TOP 1 ID FROM tblBankTransaction WHERE [Date]<=@PeriodEndDate",
                Connection);
            bankCommand.Parameters.AddWithValue("@PeriodEndDate", PeriodEndDate);
            OleDbDataReader bankReader = bankCommand.ExecuteReader();
            // Both tables are checked even if the first already has a match; either one is enough
            // to make the result true.
            if (bankReader.HasRows)
            {
                PeriodTransactions = true;
            }
            bankReader.Close();

            OleDbCommand fundboxCommand = new OleDbCommand(
                "SELECT TOP 1 ID FROM tblFundbox WHERE [Date]<=@PeriodEndDate",
                Connection);
            fundboxCommand.Parameters.AddWithValue("@PeriodEndDate", PeriodEndDate);
            OleDbDataReader fundboxReader = fundboxCommand.ExecuteReader();
            if (fundboxReader.HasRows)
            {
                PeriodTransactions = true;
            }
            fundboxReader.Close();
            // The shared connection is closed on return, including after a true result, so callers
            // that keep using Connection must open it again.
            Connection.Close();

            return PeriodTransactions;

        }
    }
}
