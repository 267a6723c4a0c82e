-- TalveBex: the empty database, for the SQLite file that the System.Data.OleDb stand-in opens.
-- SqlHelper.CheckDatabase makes the database file from this script when the file is missing
-- (stubs/Database/EmptyDatabase.cs); the script ships beside the program as db/schema.sql.
-- Tables and columns are those that the program's plain SQL reads and writes; where a reader takes
-- SELECT * by position, the columns stand in that order. Declared types follow the stand-in:
-- INTEGER -> Int32, BIT -> Boolean, DATETIME -> DateTime, DOUBLE -> Double, TEXT -> String.
-- Tables named only by hidden SQL (the start check, the upgrade steps, the licence rows, the
-- statements of SqlHelper) cannot be known and are not here. Later parts add their own tables.

-- Users and access (ValdaLor/Classes/User.cs, UserAccess.cs; Users.ID is read by Log's join)
CREATE TABLE [users] (
  [usr_ID] INTEGER PRIMARY KEY,
  [username] TEXT,
  [password] TEXT,
  [firstname] TEXT,
  [lastname] TEXT,
  [usrdefault] INTEGER,
  [usersavename] BIT,
  [usersavepass] BIT,
  [usernetwork] BIT,
  [LockDateTime] TEXT,
  [IncDec] TEXT,
  [ID] INTEGER
);

CREATE TABLE [Users_AccessList] (
  [ID] INTEGER PRIMARY KEY,
  [UserID] INTEGER,
  [FormID] INTEGER,
  [FormTag] TEXT,
  [Value] INTEGER,
  [RegTime] DATETIME
);

-- Log (ValdaLor/Classes/Log.cs)
CREATE TABLE [Log] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Type] INTEGER,
  [Date & Time] DATETIME,
  [Desc] TEXT,
  [UserID] INTEGER
);

-- Display settings, read by row position: column 1 the value, column 2 a date (ValdaLor/Code/DisplayInfo.cs)
CREATE TABLE [TB_DisplayInfo] (
  [Name] TEXT,
  [Value] TEXT,
  [Date] TEXT
);

-- SMS settings, one row each for panels, config, count and sections (ValdaLor/Code/SMS.cs)
CREATE TABLE [SMS] (
  [ID] INTEGER PRIMARY KEY,
  [Panels] TEXT,
  [Config] TEXT,
  [Enable] TEXT,
  [Count] TEXT,
  [Sections] TEXT
);

-- The four rows that ReadDB reads in turn (panels, config and enable, count, sections), empty and disabled
INSERT INTO [SMS] ([ID], [Panels], [Config], [Enable], [Count], [Sections]) VALUES (1, '', '', 'False', '', '');
INSERT INTO [SMS] ([ID], [Panels], [Config], [Enable], [Count], [Sections]) VALUES (2, '', '', 'False', '', '');
INSERT INTO [SMS] ([ID], [Panels], [Config], [Enable], [Count], [Sections]) VALUES (3, '', '', 'False', '', '');
INSERT INTO [SMS] ([ID], [Panels], [Config], [Enable], [Count], [Sections]) VALUES (4, '', '', 'False', '', '');

-- Settings (ValdaLor/Code/Pattern.cs, Utils.cs, SettingsUC/A4Settings.cs)
CREATE TABLE [Settings] (
  [SettingsName] TEXT,
  [SettingsValue] TEXT,
  [LastCheckUpdate] TEXT,
  [A4Settings] TEXT,
  [ExtraA4Settings] TEXT
);

-- The invoice number patterns that Pattern.ReadDB reads (none saved yet)
INSERT INTO [Settings] ([SettingsName], [SettingsValue]) VALUES ('FactorDesign', '');

-- Key/value settings (TalveBex/Backup/RestoreForm.cs)
CREATE TABLE [EasySettings] (
  [Key] TEXT,
  [Value] TEXT,
  [Value2] TEXT
);

-- Print and display options that Utils.CorrectItemValues checks at start (ValdaLor/Code/Utils.cs)
CREATE TABLE [Des] (
  [ID] INTEGER PRIMARY KEY,
  [SHop] TEXT,
  [CostKey] TEXT,
  [VatKey1] TEXT,
  [VatKey2] TEXT,
  [DateValueKey] TEXT,
  [NamePaperOfTotalKey] TEXT,
  [NamePaperOfSuffixKey] TEXT
);

CREATE TABLE [Logo] (
  [Name1] TEXT,
  [File1] TEXT,
  [File2] TEXT,
  [Tel1] TEXT,
  [Tel2] TEXT,
  [FRowCommentKey] TEXT,
  [BRowCommentKey] TEXT,
  [FARowCommentKey] TEXT,
  [SanadSpot] INTEGER,
  [BuyNumberForSell] INTEGER,
  [NormalBuyCount] INTEGER,
  [RApartmentCount] INTEGER,
  [WelcomeSound] TEXT,
  [ThemeColor] TEXT,
  [MenuStyle] INTEGER,
  [RowLimit] INTEGER,
  [ListRowLimit] INTEGER,
  [FFaktorLimitA] INTEGER,
  [FFaktorLimitB] INTEGER,
  [BFaktorLimitA] INTEGER,
  [BFaktorLimitB] INTEGER,
  [WinItemKey10] TEXT,
  [Entity] INTEGER,
  [FurtherInformation] TEXT
);

CREATE TABLE [Persons] (
  [PersonID] INTEGER PRIMARY KEY,
  [GroupName] TEXT
);

CREATE TABLE [PhotoProperty] (
  [PhotoPropertyKey] TEXT
);

CREATE TABLE [PrinterSettings] (
  [FPrintKey3] TEXT,
  [BPrintKey3] TEXT,
  [FInvoiceTypeKey] TEXT,
  [BInvoiceTypeKey] TEXT
);

-- Settings pages (ValdaLor/SettingsUC/DisplaySettings.cs, A5Settings.cs, PrintSettings.cs)
CREATE TABLE [Show] (
  [ShowName] TEXT,
  [ShowValue] TEXT
);

CREATE TABLE [DisplayInfo] (
  [FontText] TEXT,
  [ExtraFontText] TEXT
);

CREATE TABLE [DisplayInfos] (
  [SignDescList] TEXT
);

-- Version report state (ValdaLor/Classes/Internet.cs)
CREATE TABLE [Info] (
  [SendVersionStatus] TEXT,
  [SendVersionName] TEXT
);

-- System hash rows, on the local connection (ValdaLor/Code/SystemHash.cs)
CREATE TABLE [other] (
  [id] INTEGER PRIMARY KEY,
  [value1] TEXT,
  [hash] TEXT,
  [value2] TEXT,
  [allow_insert] TEXT
);

-- Person groups (ValdaLor/Entities/PersonGroup.cs)
CREATE TABLE [CompanyGroups] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [PersonsGroup] BIT,
  [RegTime] DATETIME,
  [RegUser] INTEGER
);

-- List columns shown per form (ValdaLor/Classes/CustomShow.cs)
CREATE TABLE [PropertyShow] (
  [ID] INTEGER PRIMARY KEY,
  [FormName] TEXT,
  [Name] TEXT,
  [ColumNameEn] TEXT,
  [ColumNameFa] TEXT,
  [RegTime] DATETIME,
  [EditTime] DATETIME,
  [UserID] INTEGER
);

-- List sort per form, joined to PropertyShow by FormName (ValdaLor/Classes/CustomSort.cs, CustomShow.cs)
CREATE TABLE [FormConfig] (
  [ID] INTEGER PRIMARY KEY,
  [FormName] TEXT,
  [Level1Name] TEXT,
  [Level1Asc] BIT,
  [Level2Name] TEXT,
  [Level2Asc] BIT,
  [UseCustomShow] BIT
);

-- Finance rows of invoices (ValdaLor/Classes/Finance.cs)
CREATE TABLE [Finance_Income] (
  [Finance_Income_ID] INTEGER PRIMARY KEY,
  [Finance_Income_Date] DATETIME,
  [Finance_Income_PersonID] INTEGER,
  [Finance_Income_PersonName] TEXT,
  [Finance_Income_Price] DOUBLE,
  [Finance_Income_Desc] TEXT,
  [Finance_Income_Type] TEXT,
  [Finance_Income_BankID] INTEGER,
  [Finance_Income_BankName] TEXT,
  [Finance_Income_FactorType] INTEGER,
  [Finance_Income_FactorID] INTEGER,
  [Finance_Income_UserID] INTEGER,
  [Finance_Income_Peygiri] TEXT
);

CREATE TABLE [Finance_Outcome] (
  [Finance_Outcome_ID] INTEGER PRIMARY KEY,
  [Finance_Outcome_Date] DATETIME,
  [Finance_Outcome_PersonID] INTEGER,
  [Finance_Outcome_PersonName] TEXT,
  [Finance_Outcome_Price] DOUBLE,
  [Finance_Outcome_Desc] TEXT,
  [Finance_Outcome_Type] TEXT,
  [Finance_Outcome_BankID] INTEGER,
  [Finance_Outcome_BankName] TEXT,
  [Finance_Outcome_FactorType] INTEGER,
  [Finance_Outcome_FactorID] INTEGER,
  [Finance_Outcome_UserID] INTEGER,
  [Finance_Outcome_Peygiri] TEXT
);

CREATE TABLE [Finance_Income_Max] (
  [Finance_Income_Max] INTEGER
);

CREATE TABLE [Finance_Outcome_Max] (
  [Finance_Outcome_Max] INTEGER
);

-- Bank accounts and card terminals (TalveBex/Framework/BankListForm.cs)
CREATE TABLE [t_banks] (
  [b_id] INTEGER PRIMARY KEY,
  [project] TEXT,
  [b_title] TEXT,
  [bank_title] TEXT,
  [bank] TEXT,
  [b_price] DOUBLE,
  [date] TEXT,
  [time] TEXT,
  [des] TEXT,
  [evid] TEXT,
  [voice] TEXT,
  [b_true] BIT,
  [true] BIT,
  [b_merchant] TEXT,
  [user_des] TEXT
);

-- Network settings (ValdaLor/SettingsUC/NetworkSettings.cs) and the SMS counter log (ValdaLor/Code/SMS.cs)
CREATE TABLE [SETUPPROPERTIES] (
  [CONNECTIONPATH] TEXT,
  [SETASSERVER] BIT DEFAULT 0
);
INSERT INTO [SETUPPROPERTIES] ([CONNECTIONPATH], [SETASSERVER]) VALUES ('', 0);

CREATE TABLE [SMS_Instance] (
  [ID] INTEGER PRIMARY KEY,
  [Config] TEXT
);
