-- TalveBex: the empty database, for the SQLite file that the System.Data.OleDb stand-in opens.
-- SqlHelper.CheckDatabase makes the database file from this script when the file is missing
-- (stubs/Database/EmptyDatabase.cs); the script ships beside the program as db/schema.sql.
-- Tables and columns are those that the program's plain SQL reads and writes; where a reader takes
-- SELECT * by position, the columns stand in that order. Declared types follow the stand-in:
-- INTEGER -> Int32, BIT -> Boolean, DATETIME -> DateTime, DOUBLE -> Double, TEXT -> String.
-- Tables named only by hidden SQL (the start check, the upgrade steps, the licence rows, the
-- statements of SqlHelper) cannot be known and are not here. Later parts add their own tables.
-- First records: INSERT INTO gives a table of settings its rows; INSERT OR IGNORE INTO gives a table of data the
-- row that the installer puts there (the cash box, the default group …), which the database reset's data level
-- empties with the rest of the data and gives back (src/TalveBex/Code/DatabaseReset.cs).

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
  [RegTime] DATETIME DEFAULT CURRENT_TIMESTAMP
);

-- The installer's first user: user 1, the manager, whom the reset keeps and MainForm's menu gates let through;
-- name Admin and password DEFAULT_ADMIN_PASSWORD, the untouched credentials that RestoreForm knows. Its access
-- rows give every right (15: view, add, edit, delete) on each tag that the forms check in plain code: the
-- literal tags and the Name of each list that checks its own; tags held in hidden strings cannot be known.
INSERT INTO [users] ([usr_ID], [username], [password], [firstname], [lastname], [usrdefault], [usersavename], [usersavepass], [usernetwork], [ID]) VALUES (1, 'Admin', 'DEFAULT_ADMIN_PASSWORD', 'Admin', '', 1, 0, 0, 0, 1);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (1, 1, 0, '42', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (2, 1, 0, 'AssetAlloc', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (3, 1, 0, 'AssetCodeDetailForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (4, 1, 0, 'AssetOutputListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (5, 1, 0, 'BankAddForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (6, 1, 0, 'BuyFactors', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (7, 1, 0, 'COLOR', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (8, 1, 0, 'CheckPrintForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (9, 1, 0, 'Checkbook', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (10, 1, 0, 'CheckbookListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (11, 1, 0, 'CommodityGroup', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (12, 1, 0, 'Content Develop', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (13, 1, 0, 'Creditor', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (14, 1, 0, 'DEBimeh', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (15, 1, 0, 'EABuyChecks', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (16, 1, 0, 'ExpensesFee', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (17, 1, 0, 'Financial.CostAdd', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (18, 1, 0, 'FinancialListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (19, 1, 0, 'FullEX', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (20, 1, 0, 'HarvestForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (21, 1, 0, 'IncListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (22, 1, 0, 'LoanReportForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (23, 1, 0, 'PaymentListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (24, 1, 0, 'PersonAdd', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (25, 1, 0, 'PersonListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (26, 1, 0, 'PriceFactor', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (27, 1, 0, 'Prices', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (28, 1, 0, 'PrintSetting', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (29, 1, 0, 'ProductAdd', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (30, 1, 0, 'ProductPrint', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (31, 1, 0, 'Products', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (32, 1, 0, 'RFC', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (33, 1, 0, 'RFE', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (34, 1, 0, 'RFI', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (35, 1, 0, 'SaleFactors', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (36, 1, 0, 'ServiceList', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (37, 1, 0, 'Storehouse.InBackAddForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (38, 1, 0, 'StuffList', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (39, 1, 0, 'Taxation.Detail', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (40, 1, 0, 'UserAssistant', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (41, 1, 0, 'WageAddForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (42, 1, 0, 'pccode', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (43, 1, 0, 'pcsFrm24', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (44, 1, 0, 'product_units', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (45, 1, 0, 'product_ware', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (46, 1, 0, 'tablo_procedure', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (47, 1, 0, '{37D9C976-6C9C-4E50-A689-B45CC20A47C7}', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (48, 1, 0, '{6E01AD93-BEAC-4461-9861-F44AE933C7F5}', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (49, 1, 0, '{8BD03457-739A-41FC-BFB0-39C15F1D6C2E}', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (50, 1, 0, 'آ3', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (51, 1, 0, 'EnterDoc.Settings', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (52, 1, 0, 'ExitDoc.Settings', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (53, 1, 0, 'InBack.Settings', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (54, 1, 0, 'OutBack.Settings', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (55, 1, 0, 'TaxationDetailListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (56, 1, 0, 'LoanPersonListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (57, 1, 0, 'VEUaUiAEPMS', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (58, 1, 0, 'InsuranceListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (59, 1, 0, 'SanavatListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (60, 1, 0, 'HolidayListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (61, 1, 0, 'BimehListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (62, 1, 0, 'TransitListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (63, 1, 0, 'StoreProductListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (64, 1, 0, 'RequestListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (65, 1, 0, 'StoreListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (66, 1, 0, 'SubListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (67, 1, 0, 'GroupList', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (68, 1, 0, 'ProductListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (69, 1, 0, 'TellListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (70, 1, 0, 'ReminderListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (71, 1, 0, 'TransferListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (72, 1, 0, 'DealingListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (73, 1, 0, 'IncomeTypeListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (74, 1, 0, 'FeeListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (75, 1, 0, 'BankListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (76, 1, 0, 'LoanListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (77, 1, 0, 'ShiftListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (78, 1, 0, 'SalaryDetailListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (79, 1, 0, 'SalaryListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (80, 1, 0, 'AssetEntryListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (81, 1, 0, 'WorkDailyListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (82, 1, 0, 'TaxationListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (83, 1, 0, 'sLdcdQZLoiu', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (84, 1, 0, 'WorkshopListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (85, 1, 0, 'SellCheckList', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (86, 1, 0, 'PosListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (87, 1, 0, 'StuffListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (88, 1, 0, 'AssetAllocListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (89, 1, 0, 'AssetExitListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (90, 1, 0, 'BimehDetailListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (91, 1, 0, 'BuyCheckListForm', 15);
INSERT INTO [Users_AccessList] ([ID], [UserID], [FormID], [FormTag], [Value]) VALUES (92, 1, 0, 'UnitListForm', 15);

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

-- The installer's display settings, the rows that DisplayInfo.Read reads in this order (each named after what it
-- fills; Backup, Background and Values are the names that the code updates). The values are DisplayInfo's own
-- defaults in the layout that Read parses: no company details, the fonts that Read falls back to (B Nazanin 10,
-- Vazir 10) and the logo sizes, no automatic backup into Backup, no rounding, the currency that the lists' texts are written
-- in, a plain black table line with the default colours, 2 (shown) for every display flag, the last update check
-- of 1 January 2010, five empty signature rows, and the price barcode, web backup (port 587) and bill defaults.
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Name', '', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Tel', '', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Address', '', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Font', 'B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#B Nazanin, 10pt#25#25#25#32', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Backup', 'False#1#Backup', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Round', '0#0', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Currency', 'تومان', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Line', 'Solid 1 #000000 Lavender LightSteelBlue Honeydew Beige', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Values', '2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('TaxInfo', '|*#|*#|*#', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Background', '0#0#0#0#0', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('LastCheckUpdate', '1388/10/11', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('SoftwareFont', '0', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('SearchCount', '0', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('TaxText', '', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('ExtraFont', 'Vazir, 10pt#Vazir, 10pt#Vazir, 10pt', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('ManualBackupPath', '', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('PrivateKey', '', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('SignDesc', 'False%$&0%$&%$&%$&%$&%$&False%$&False%$&|*#False%$&0%$&%$&%$&%$&%$&False%$&False%$&|*#False%$&0%$&%$&%$&%$&%$&False%$&False%$&|*#False%$&0%$&%$&%$&%$&%$&False%$&False%$&|*#False%$&0%$&%$&%$&%$&%$&False%$&False%$&', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('PriceBarcode', 'False|*#0|*#0|*#0|*#0|*#0', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('BackupWeb', 'False|*#1|*#0|*#|*#|*#|*#|*#587|*#False|*#|*#|*#|*#', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Bill', '0|*#0|*#False|*#0|*#0', NULL);
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('SendVersion', '', 'False');
INSERT INTO [TB_DisplayInfo] ([Name], [Value], [Date]) VALUES ('Contract', '', NULL);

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
  [LastCheckUpdate] INTEGER,
  [A4Settings] TEXT,
  [ExtraA4Settings] TEXT
);

-- The invoice number patterns that Pattern.ReadDB reads (none saved yet)
INSERT INTO [Settings] ([SettingsName], [SettingsValue], [LastCheckUpdate]) VALUES ('FactorDesign', '', 1);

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
  [CostKey] INTEGER,
  [VatKey1] INTEGER,
  [VatKey2] INTEGER,
  [DateValueKey] INTEGER,
  [NamePaperOfTotalKey] INTEGER,
  [NamePaperOfSuffixKey] INTEGER
);

CREATE TABLE [Logo] (
  [Name1] INTEGER,
  [File1] TEXT,
  [File2] TEXT,
  [Tel1] TEXT,
  [Tel2] TEXT,
  [FRowCommentKey] INTEGER,
  [BRowCommentKey] INTEGER,
  [FARowCommentKey] INTEGER,
  [SanadSpot] INTEGER,
  [BuyNumberForSell] INTEGER,
  [NormalBuyCount] INTEGER,
  [RApartmentCount] INTEGER,
  [WelcomeSound] INTEGER,
  [ThemeColor] INTEGER,
  [MenuStyle] INTEGER,
  [RowLimit] INTEGER,
  [ListRowLimit] INTEGER,
  [FFaktorLimitA] INTEGER,
  [FFaktorLimitB] INTEGER,
  [BFaktorLimitA] INTEGER,
  [BFaktorLimitB] INTEGER,
  [WinItemKey10] INTEGER,
  [Entity] INTEGER,
  [FurtherInformation] TEXT
);

CREATE TABLE [Persons] (
  [PersonID] INTEGER PRIMARY KEY,
  [GroupName] INTEGER,
  [PersonName] TEXT,
  [PersonMobile] TEXT,
  [PersonCode] TEXT
);

CREATE TABLE [PhotoProperty] (
  [PhotoPropertyKey] INTEGER
);

CREATE TABLE [PrinterSettings] (
  [FPrintKey3] INTEGER,
  [BPrintKey3] INTEGER,
  [FInvoiceTypeKey] INTEGER,
  [BInvoiceTypeKey] INTEGER
);

-- The rows that Utils.CorrectItemValues reads at every start: it takes the first value of each column as a number
-- and rewrites it when that is 0, with values that no number column holds (RW, R, F0, RO, names, dates), so the
-- installer's rows hold numbers other than 0 there (1), and the counts and limits that it writes itself. The Des
-- row is the default that it inserts, under an ID other than 0 so that its SELECT finds it.
INSERT INTO [Des] ([ID], [SHop], [CostKey], [VatKey1], [VatKey2], [DateValueKey], [NamePaperOfTotalKey], [NamePaperOfSuffixKey]) VALUES (1, 'F0#F0#F0#R#F0#F0#F0#F0#R#R#ROF0#F0#F0#1393/10/16#RW#R#F0#R#R#R#R#R#R#R#R#R#R#R#R#R#R#R#R', 1, 1, 1, 1, 1, 1);
INSERT INTO [Logo] ([Name1], [FRowCommentKey], [BRowCommentKey], [FARowCommentKey], [SanadSpot], [BuyNumberForSell], [NormalBuyCount], [RApartmentCount], [WelcomeSound], [ThemeColor], [MenuStyle], [RowLimit], [ListRowLimit], [FFaktorLimitA], [FFaktorLimitB], [BFaktorLimitA], [BFaktorLimitB], [WinItemKey10], [Entity], [FurtherInformation]) VALUES (1, 1, 1, 1, 1, 0, 20, 5, 1, 1, 1, 10, 5, 10, 10, 10, 10, 1, 0, '');
INSERT OR IGNORE INTO [Persons] ([PersonID], [GroupName]) VALUES (0, 1);
INSERT INTO [PhotoProperty] ([PhotoPropertyKey]) VALUES (1);
INSERT INTO [PrinterSettings] ([FPrintKey3], [BPrintKey3], [FInvoiceTypeKey], [BInvoiceTypeKey]) VALUES (1, 1, 1, 1);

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

-- store: StoreProductListForm, StoreProductAddForm, AssetExitListForm, AssetExitAddForm
CREATE TABLE [FolderList] (
  [FolderID] INTEGER PRIMARY KEY,
  [FolderID1] INTEGER,
  [Title] TEXT
);

CREATE TABLE [Product] (
  [ProductID] INTEGER PRIMARY KEY,
  [ListID] INTEGER,
  [Barcode] TEXT,
  [Title] TEXT,
  [Standard] TEXT,
  [UnitName] TEXT,
  [Place] TEXT,
  [Supper] TEXT,
  [CashPrice] DOUBLE,
  [BMAmount] DOUBLE,
  [OnWayAmount] DOUBLE,
  [ApplyAmount] DOUBLE,
  [FolderID2] INTEGER,
  [FolderID3] INTEGER
);

CREATE TABLE [Detail] (
  [ID] INTEGER PRIMARY KEY,
  [StorehouseID] INTEGER,
  [ProductID] INTEGER,
  [Amount] DOUBLE,
  [BMAmount] DOUBLE
);

CREATE TABLE [AS_AssetExit] (
  [ID] INTEGER PRIMARY KEY,
  [PersonID] INTEGER,
  [AS_OSerial] TEXT,
  [AS_OName] TEXT,
  [AS_ExDate] DATETIME,
  [AS_ERef] TEXT,
  [AS_Price] DOUBLE,
  [AS_Count] DOUBLE,
  [AS_Amount] DOUBLE,
  [Detail] TEXT,
  [AS_Checked] BIT,
  [Akey] INTEGER
);

-- Invoices: tables and columns that the plain SQL of src/TalveBex/Factor/* and
-- src/TalveBex/Financial/PAddForm.cs (and the new RAddForm) names. Only columns the statements
-- name are here; where a reader takes SELECT * by position, that order is unknown and noted.
-- The invoice pieces come from several versions and name the same data under several tables:
-- a purchase invoice is written to deliver/deliverrows (BuyAddForm.Saving) and to
-- BuyFactorInv/BuyFactorInvData (BuyAddForm.InventoryEntryAndAmounts); a sell invoice to Factor/DocSell
-- (SellAddFastForm.Saving), Fct_InitialSales/Fct_InitialSaleItems (SellAddForm.RowOrderAndStoreDocument) and the
-- hidden-string tables of SellAddForm.Saving; FactorPrintForm reads Factors.F0..F28 while
-- BackAddForm.Saving writes Factors by named columns (see the note at [Factors]).

-- Purchase invoice header and rows (BuyAddForm.Saving)
CREATE TABLE [deliver] (
  [DelID] INTEGER PRIMARY KEY,
  [StoreCode] INTEGER,
  [Describe] TEXT,
  [DelCode] TEXT,
  [DelName] TEXT,
  [DelDate] DATETIME,
  [PriceAll] DOUBLE,
  [PriceOff] DOUBLE,
  [Tottal] DOUBLE,
  [PayBy] TEXT,
  [IsReturn] BIT,
  [MrkzPayID] INTEGER,
  [MrkzPayName] TEXT,
  [UserFinal] INTEGER
);

CREATE TABLE [deliverrows] (
  [ID] INTEGER PRIMARY KEY,
  [DelID] INTEGER,
  [FID] INTEGER,
  [Describe] TEXT,
  [Count] DOUBLE,
  [Price] DOUBLE,
  [Service] BIT,
  [RealPrice] DOUBLE,
  [CFID] INTEGER
);

-- Purchase invoice as an inventory document (BuyAddForm.InventoryEntryAndAmounts)
CREATE TABLE [BuyFactorInv] (
  [ID] INTEGER,
  [UniqueID] TEXT,
  [DebtorAccountID] TEXT,
  [CreditorAccountID] TEXT,
  [Date] DATETIME,
  [FiscalYearID] INTEGER,
  [UserID] INTEGER,
  [InventoryID] INTEGER,
  [Credit] DOUBLE
);

CREATE TABLE [BuyFactorInvData] (
  [ID] INTEGER,
  [Code] INTEGER,
  [InventoryID] INTEGER,
  [InventoryName] TEXT,
  [PriceEntry] DOUBLE,
  [AmountEntry] DOUBLE,
  [TotalPriceEntry] DOUBLE,
  [TotalPrice] DOUBLE,
  [Credit] DOUBLE,
  [SubCredit] DOUBLE,
  [FiscalYearID] INTEGER
);

CREATE TABLE [Inventory] (
  [ID] INTEGER PRIMARY KEY,
  [PriceEntry] DOUBLE,
  [PriceSales] DOUBLE
);

-- Purchase-return invoice (BackAddForm.Saving, .AmountsAndPayments). FactorPrintForm reads a table of the same name
-- by the columns F0..F28 (Factors.F0 = FactorsList.F0, F25, F28 = currency); the two uses cannot
-- share one table, and this script follows the named columns that BackAddForm writes.
CREATE TABLE [Factors] (
  [FactorID] INTEGER PRIMARY KEY,
  [CustomerCode] TEXT,
  [FactorType] INTEGER,
  [CustomerName] TEXT,
  [Type] INTEGER,
  [FactorDate] DATETIME,
  [NTax] DOUBLE,
  [NDeduction] DOUBLE,
  [Tax_] DOUBLE,
  [Comments] TEXT,
  [BackNumber] TEXT,
  [FinanceType] INTEGER,
  [FinanceDescription] TEXT,
  [Employee] TEXT,
  [ID] INTEGER,
  [HasBijac] BIT,
  [DeleteUser] INTEGER,
  [ParID] INTEGER,
  [DocDate] DATETIME,
  [Price] DOUBLE,
  [Discount] DOUBLE,
  [Tax] DOUBLE
);

CREATE TABLE [FactorValue] (
  [ID] INTEGER PRIMARY KEY,
  [FactorID] INTEGER,
  [GoodCode] TEXT,
  [GoodName] TEXT,
  [Number] DOUBLE,
  [Capacity] DOUBLE,
  [Weight] DOUBLE,
  [Price] DOUBLE,
  [GoodType] INTEGER
);

CREATE TABLE [Relations] (
  [RelationID] INTEGER,
  [RelationDate] DATETIME,
  [Credit] DOUBLE
);

-- BackAddForm.Loading: people, banks and the saved invoice (Factor/FactorItem are read by SELECT *;
-- only the named columns are known)
CREATE TABLE [Person] (
  [PersonID] INTEGER PRIMARY KEY,
  [PersonCode] INTEGER,
  [PersonName] TEXT,
  [PersonFamily] TEXT,
  [PersonMobile] TEXT,
  [PersonShahrestan] TEXT,
  [PersonTel] TEXT,
  [PersonPhone] TEXT,
  [PersonBedehkar] DOUBLE,
  [PersonBestankar] DOUBLE,
  [PersonGroupID] INTEGER,
  [PersonAddress] TEXT,
  [PersonEmail] TEXT,
  [PersonCredit] DOUBLE,
  [PersonDescription] TEXT,
  [PersonActive] BIT,
  [ID] INTEGER,
  [Title] TEXT
);

CREATE TABLE [Bank] (
  [BankID] INTEGER PRIMARY KEY,
  [BankName] TEXT
);

CREATE TABLE [FactorItem] (
  [FactorItemID] INTEGER PRIMARY KEY,
  [FactorID] INTEGER,
  [ServiceID] INTEGER,
  [FactorItemNumber] DOUBLE,
  [FactorItemPrice] DOUBLE,
  [FactorItemDiscount] DOUBLE,
  [FactorItemAdd] DOUBLE,
  [FactorItemBuyPrice] DOUBLE,
  [FactorItemService] TEXT,
  [FactorItemServiceType] TEXT
);

CREATE TABLE [Service] (
  [ServiceID] INTEGER PRIMARY KEY,
  [ServiceName] TEXT,
  [ServiceFamily] TEXT,
  [ServiceExtra] TEXT,
  [ServiceCode] TEXT
);

-- Sell invoice of the fast-sale window (SellAddFastForm.Saving); Factor is also read by BackAddForm.Loading
CREATE TABLE [Factor] (
  [FactorID] INTEGER PRIMARY KEY,
  [Number] INTEGER,
  [FactorNumber] TEXT,
  [PersonID] INTEGER,
  [PerTypeID] INTEGER,
  [Date] DATETIME,
  [FundsThV] DOUBLE,
  [Cash] DOUBLE,
  [Funds] DOUBLE,
  [Discribe] TEXT,
  [ORuser] INTEGER,
  [Credit] INTEGER,
  [CostPurType] INTEGER,
  [CostTypeIndex] INTEGER,
  [check_type] INTEGER,
  [check_language] INTEGER,
  [Type] INTEGER,
  [cost_pay] DOUBLE,
  [cost_pos] DOUBLE,
  [BillStatus] INTEGER,
  [PersonCode] INTEGER,
  [FactorDate] DATETIME,
  [FactorDiscount] DOUBLE,
  [FactorAdd] DOUBLE,
  [FactorDescription] TEXT,
  [FactorPrice] DOUBLE,
  [FactorSaveFileDate] DATETIME,
  [FactorPriceType] INTEGER,
  [FactorLastSell] INTEGER,
  [FactorType] INTEGER
);

CREATE TABLE [DocSell] (
  [Number] INTEGER,
  [RepasyNumber] INTEGER,
  [Date] DATETIME,
  [ServiceGroupNumber] INTEGER,
  [ServiceName] TEXT,
  [UnitValue] DOUBLE,
  [FundsThV] DOUBLE,
  [Discribe] TEXT,
  [ORuser] INTEGER,
  [Quantity] DOUBLE,
  [rate] DOUBLE,
  [cost] DOUBLE,
  [currency_index] INTEGER,
  [currency_rate] DOUBLE,
  [currency_unit_value] DOUBLE,
  [currency_cost] DOUBLE
);

-- Sell invoice (SellAddForm.RowOrderAndStoreDocument)
CREATE TABLE [Fct_InitialSales] (
  [ID] INTEGER PRIMARY KEY,
  [BillNo] INTEGER,
  [TypeFlag] INTEGER,
  [VoucherNo] TEXT,
  [InvoiceNo] TEXT,
  [CustomerNo] TEXT,
  [ShopNo] TEXT,
  [BillDate] DATETIME,
  [TotalPrice] DOUBLE,
  [Narration] TEXT,
  [UserID] INTEGER
);

CREATE TABLE [Fct_InitialSaleItems] (
  [ID] INTEGER PRIMARY KEY,
  [T_No] INTEGER,
  [wNo] INTEGER,
  [wName] TEXT,
  [wQnt] DOUBLE,
  [wPrice] DOUBLE,
  [wSumPrice] DOUBLE,
  [VatPerc] DOUBLE,
  [VatPrice] DOUBLE,
  [SumVatPrice] DOUBLE
);

CREATE TABLE [Stk_InitialProducts] (
  [wNo] INTEGER PRIMARY KEY,
  [wPrice] DOUBLE,
  [wPurchase] DOUBLE,
  [wTax] DOUBLE
);

-- Pre-invoice (PreSellAddForm.Saving, .ItemEntryAndRowOrder)
CREATE TABLE [PreSellFactor] (
  [FactorPreID] INTEGER PRIMARY KEY,
  [FactorNumber] TEXT,
  [CustomerID] INTEGER,
  [FactorDatePrise] DATETIME,
  [FactorPreInformation] TEXT,
  [FactorPreCost] DOUBLE,
  [VAT] DOUBLE,
  [FactorPrice] DOUBLE,
  [FactorCustomCode] TEXT,
  [FactorPreBack] DOUBLE,
  [FactorForwarder] TEXT,
  [FactorFAddress] TEXT,
  [FactorByHand] TEXT,
  [UserID] INTEGER,
  [BillType] INTEGER,
  [OtherCost] DOUBLE,
  [OtherProfit] DOUBLE,
  [Pattern] TEXT
);

CREATE TABLE [PreSellFactorDetail] (
  [FZId] INTEGER PRIMARY KEY,
  [FactorPreId] INTEGER,
  [CommodityID] INTEGER,
  [CommodityCode] TEXT,
  [CommodityName] TEXT,
  [Tedad] DOUBLE,
  [Value] DOUBLE,
  [Price] DOUBLE,
  [ScrapValue] DOUBLE,
  [TedadIN] DOUBLE
);

CREATE TABLE [Framework_Person] (
  [pId] INTEGER PRIMARY KEY,
  [pName] TEXT,
  [pPHS] TEXT,
  [pTel] TEXT
);

CREATE TABLE [Products_Product] (
  [pId] INTEGER PRIMARY KEY,
  [pSpell] TEXT,
  [pGroup] TEXT,
  [pNo] TEXT,
  [pName] TEXT,
  [pRetailSellPrice] DOUBLE,
  [pFactor] DOUBLE,
  [pInStockTimes] DOUBLE,
  [pNumericEditOut] INTEGER,
  [pNumericPriceOut] INTEGER,
  [pMemo] TEXT,
  [pModel] TEXT,
  [pUnit] TEXT
);

-- Sales-return invoice (ReturnAddForm.Loading, .Saving, .Payments); Returns and ReturnItems are read by SELECT *
-- with named columns, ProBank by ProBank.* with named columns
CREATE TABLE [ProBank] (
  [ProBankID] INTEGER PRIMARY KEY,
  [ProBankName] TEXT,
  [ProBankBranch] TEXT,
  [ProBankOwner] TEXT,
  [ProBankUnDef] TEXT,
  [ProBankBalance] DOUBLE,
  [ProBankCardNumber] TEXT,
  [ProBankNumber] TEXT,
  [ProBankCredit] DOUBLE,
  [ProBankType] INTEGER,
  [ProBankSheba] TEXT,
  [ProBankTerminal] TEXT,
  [ProBankFee] DOUBLE,
  [ProBankDescription] TEXT,
  [ProBankAccount] TEXT,
  [ProBankAccountName] TEXT,
  [ProBankActive] BIT,
  [ProBankOrder] INTEGER
);

CREATE TABLE [ProCategory] (
  [ProCategoryID] INTEGER PRIMARY KEY,
  [ProCategoryCode] TEXT,
  [ProCategoryTitle] TEXT
);

CREATE TABLE [Returns] (
  [ReturnID] INTEGER PRIMARY KEY,
  [ReturnFPNumber] TEXT,
  [ReturnLock] BIT,
  [PersonID] INTEGER,
  [ReturnDate] DATETIME,
  [ReturnPrice] DOUBLE,
  [ReturnDue] DOUBLE,
  [ReturnDescription] TEXT,
  [InFactorID] INTEGER,
  [InFactorPrice] DOUBLE,
  [InFactorDate] DATETIME,
  [InFactorPR] INTEGER,
  [InFactorPCode] INTEGER
);

CREATE TABLE [ReturnItems] (
  [ReturnID] INTEGER,
  [ReturnItemID] INTEGER PRIMARY KEY,
  [ProID] INTEGER,
  [ProductName] TEXT,
  [ProductBrand] TEXT,
  [ProductModel] TEXT,
  [ProductIRID] TEXT,
  [Price] DOUBLE,
  [Number] DOUBLE,
  [Discount] DOUBLE,
  [Profit] DOUBLE,
  [ShowProduct] TEXT,
  [ReturnedNumber] DOUBLE
);

CREATE TABLE [BuyBack] (
  [ID] INTEGER PRIMARY KEY,
  [Number] INTEGER,
  [SellerBuyerName] TEXT,
  [SellerBuyerID] INTEGER,
  [CloseDate] DATETIME,
  [Price] DOUBLE,
  [Marja] DOUBLE,
  [ReturnValue] DOUBLE,
  [Description] TEXT,
  [SellerBuyerType] INTEGER,
  [CustomerKind] INTEGER,
  [ModifyUserID] INTEGER,
  [ModifyDateTime] DATETIME,
  [Sangan] TEXT,
  [SanganRequired] INTEGER
);

CREATE TABLE [BuyBackSend] (
  [ID] INTEGER PRIMARY KEY,
  [BuyBackID] INTEGER,
  [ProductID] INTEGER,
  [Price] DOUBLE,
  [Amount] DOUBLE,
  [Marja] DOUBLE,
  [Description] TEXT,
  [ApplyWH] BIT
);

CREATE TABLE [NFactor] (
  [FactorID] INTEGER PRIMARY KEY,
  [FactorDatePay] DATETIME,
  [FactorDateTimePay] DATETIME,
  [FactorPricePay] DOUBLE
);

-- Payment / receipt inside an invoice (PAddForm, RAddForm): SELECT * with named columns
CREATE TABLE [tblBanks] (
  [BankID] INTEGER PRIMARY KEY,
  [BankName] TEXT,
  [BankCurrID] INTEGER,
  [BankIsActive] BIT
);

CREATE TABLE [tblCurrency] (
  [CurrID] INTEGER PRIMARY KEY
);

-- FactorListForm.QuickMenu/.StoreExitFilterAndActions: warehouse documents made from an invoice, and the invoice's party
CREATE TABLE [Partners] (
  [ID] INTEGER PRIMARY KEY,
  [PName] TEXT,
  [Mobile] TEXT
);

-- payroll (Salary, Work, Insurance, Taxation, Setting): SalaryAddForm/ListForm/DetailForms, Work entry/exit/absence/vacation/mission forms, Bimeh*/Workshop*, Master*/Taxation*, Insurance/Tax/Inc/Holiday/Sanavat settings; tables their plain SQL names. "(exact)" = columns from readers and writers; others carry the columns the code reads

CREATE TABLE [AS_MF_Factor] (
  [FS_SalaryID] INTEGER
);
CREATE TABLE [AS_SD_Personnel] (
  [PerName] TEXT
);
CREATE TABLE [AS_SD_Salary] (
  [s_ID] INTEGER
);
-- AS_SD_SalaryGroup: named only, no column is read by name
CREATE TABLE [AS_SD_SalaryGroup] (
  [ID] INTEGER PRIMARY KEY
);
CREATE TABLE [AS_SD_SalarySheetPush] (
  [PS_SalaryID] INTEGER
);
-- Be_Insurance (exact)
CREATE TABLE [Be_Insurance] (
  [Serial] INTEGER PRIMARY KEY,
  [Year] TEXT,
  [Basic] DOUBLE,
  [Wage] DOUBLE,
  [Manage] DOUBLE,
  [Profit] DOUBLE,
  [Tax] DOUBLE,
  [Lucre] DOUBLE,
  [Hazard] DOUBLE,
  [Total] DOUBLE,
  [Benefit] DOUBLE
);
CREATE TABLE [Bimeh] (
  [ID] INTEGER PRIMARY KEY,
  [IDPerson] TEXT,
  [Radif] TEXT,
  [IDBimeType] TEXT,
  [BimehYear] INTEGER,
  [BimehMonth] TEXT,
  [NextBimehMazaya] TEXT,
  [NextBimehBimeh] TEXT,
  [NextBimehTamin] TEXT,
  [NextBimehTakmily] TEXT
);
CREATE TABLE [BimehBuy] (
  [ID] INTEGER PRIMARY KEY,
  [BKom] TEXT,
  [Sal] TEXT,
  [Mah] TEXT,
  [Ins] TEXT,
  [IsDeleted] TEXT,
  [Mablagh] DOUBLE,
  [Coment] TEXT,
  [Code] TEXT
);
CREATE TABLE [BimehDetailTBL] (
  [BimehId] INTEGER
);
CREATE TABLE [BimehGonit] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT
);
CREATE TABLE [BimehGonitSharh] (
  [AshakhasHoghoghi] TEXT,
  [AshakhasHoghigi] TEXT,
  [Foreigners] TEXT,
  [PoreshyariType] TEXT,
  [Name] TEXT
);
CREATE TABLE [BimehIns] (
  [ID] INTEGER PRIMARY KEY,
  [IsDeleted] TEXT,
  [Code] TEXT,
  [FBodyID] INTEGER,
  [MelliID] INTEGER,
  [Salary] DOUBLE,
  [BimeFardi] TEXT,
  [Bimehkari] TEXT,
  [BimeOmr] TEXT,
  [BimeTakmili] TEXT,
  [BimeDolati] TEXT,
  [BimeTasadofi] TEXT,
  [BimeKhastegi] TEXT,
  [FromDateMonth] DATETIME,
  [ToDateMonth] DATETIME,
  [Hf] TEXT,
  [BimeTadil] TEXT,
  [Bharjane] TEXT
);
CREATE TABLE [BimehList] (
  [IsDeleted] TEXT,
  [BName] TEXT
);
CREATE TABLE [BimehPrivateGroupie] (
  [ID] INTEGER PRIMARY KEY
);
CREATE TABLE [BimehPrivateSpecific] (
  [ID] INTEGER PRIMARY KEY
);
CREATE TABLE [BimehTBL] (
  [Id] INTEGER PRIMARY KEY,
  [BimehNumber] TEXT,
  [BimehYear] INTEGER,
  [BimehDate] DATETIME,
  [BimehArea] TEXT,
  [BimehType] TEXT,
  [BimehLocation] TEXT,
  [FirstDate] DATETIME,
  [FirstTime] INTEGER,
  [FirstBimang] TEXT,
  [FirstWeight] TEXT,
  [SecondDate] DATETIME,
  [SecondTime] INTEGER,
  [SecondBimang] TEXT,
  [SecondWeight] TEXT,
  [PureWeight] TEXT,
  [Mablagh] DOUBLE,
  [UserId] INTEGER,
  [CustomerId] INTEGER,
  [BimehMonth] TEXT
);
CREATE TABLE [BimehType] (
  [Name] TEXT,
  [Kind] TEXT,
  [Code] TEXT,
  [IDBimeGroup] TEXT
);
CREATE TABLE [BimehTypeDaramad] (
  [IDBimeType] TEXT,
  [Shomare] TEXT
);
CREATE TABLE [Bimeh_Companies] (
  [ID] INTEGER PRIMARY KEY,
  [Name08] TEXT,
  [Name01] TEXT,
  [Name02] TEXT,
  [Name03] TEXT
);
CREATE TABLE [CalismaSakliTutulacak] (
  [CalisanID] INTEGER,
  [Yil] INTEGER,
  [Ay] INTEGER
);
CREATE TABLE [Contractor] (
  [Name] TEXT,
  [ContractorId] INTEGER
);
CREATE TABLE [Cost_Form] (
  [Cost_Desk] TEXT,
  [Cost_Owner] TEXT,
  [Cost_No] TEXT
);
CREATE TABLE [CustomersTBL] (
  [Id] INTEGER PRIMARY KEY,
  [Name] TEXT
);
CREATE TABLE [DayAmount] (
  [DayOfWeek] INTEGER
);
CREATE TABLE [Dev] (
  [WorkWith] TEXT,
  [Id] INTEGER,
  [Name] TEXT,
  [Ip] INTEGER,
  [Port] INTEGER,
  [CommPort] INTEGER,
  [Secondary] INTEGER
);
-- DocumentCompleted: named only, no column is read by name
CREATE TABLE [DocumentCompleted] (
  [ID] INTEGER PRIMARY KEY
);
CREATE TABLE [EasyAS_Emps] (
  [Emp_Code] TEXT,
  [EmpEndDate] DATETIME,
  [EmpStartDate] DATETIME,
  [Emp_Name] TEXT,
  [GroupName] TEXT,
  [Emp_ShiftGroup] TEXT,
  [EmpSen] TEXT
);
-- EasyCMProductGroup (exact)
CREATE TABLE [EasyCMProductGroup] (
  [iID] INTEGER PRIMARY KEY,
  [vcName] TEXT
);
-- EasyCMProductType (exact)
CREATE TABLE [EasyCMProductType] (
  [iID] INTEGER PRIMARY KEY,
  [vcName] TEXT
);
-- EasyCMProductVariety (exact)
CREATE TABLE [EasyCMProductVariety] (
  [iID] INTEGER PRIMARY KEY,
  [vcName] TEXT,
  [vcAccCode] TEXT,
  [iProductGroupID] INTEGER,
  [fPrice] DOUBLE,
  [fNonOrgPrice] DOUBLE,
  [fHosbitalPrice] DOUBLE,
  [iSendToTempTime] DOUBLE,
  [fMax] DOUBLE,
  [fMin] DOUBLE,
  [fReOrder] DOUBLE,
  [vcProductTypes] TEXT,
  [dtMDate] DATETIME
);
CREATE TABLE [Emp] (
  [ID] INTEGER PRIMARY KEY,
  [Field] TEXT,
  [Active] BIT
);
CREATE TABLE [Employer] (
  [ID] INTEGER PRIMARY KEY,
  [Employer] TEXT,
  [CodeM] TEXT,
  [Name] TEXT
);
CREATE TABLE [Emps_PersonalDetail] (
  [zdP4970Ek] TEXT,
  [Emp_Code] TEXT
);
CREATE TABLE [Engade] (
  [ID] INTEGER PRIMARY KEY,
  [Value] DOUBLE,
  [Em] TEXT,
  [Worker] TEXT,
  [WorkNumber] TEXT,
  [Off] TEXT,
  [OffS] TEXT,
  [Maj] TEXT,
  [OffMaj] TEXT,
  [OffMaM] TEXT,
  [Absen] TEXT,
  [STOf] TEXT,
  [STAbs] TEXT,
  [BonPer] TEXT,
  [RiZam] TEXT,
  [RiZamOff] TEXT,
  [TazMen] TEXT,
  [IdeMen] TEXT,
  [Jobay] TEXT,
  [SanMen] TEXT,
  [FmoMen] TEXT,
  [BimMen] TEXT,
  [Pensi] TEXT
);
CREATE TABLE [GeneralInfo] (
  [Taminkonande] TEXT,
  [Vaziat] TEXT
);
CREATE TABLE [HR_Bimeh] (
  [ID] INTEGER PRIMARY KEY,
  [fYear] INTEGER,
  [fMonth] TEXT,
  [BimehSpecID] INTEGER,
  [BimehPayMonth] DOUBLE,
  [PayAmount] DOUBLE,
  [BesAmount] DOUBLE,
  [fDate] DATETIME,
  [ekrDate] DATETIME,
  [xHasCont] TEXT,
  [BimehID] INTEGER,
  [PersonID] INTEGER,
  [p] TEXT
);
CREATE TABLE [HR_BimehSpec] (
  [ID] INTEGER PRIMARY KEY,
  [SpecName] TEXT
);
CREATE TABLE [HourSalaryName] (
  [ID] INTEGER PRIMARY KEY,
  [Hour1Name] TEXT,
  [Hour2Name] TEXT
);
CREATE TABLE [HrCardCaption] (
  [Caption] TEXT,
  [fCardCaption] TEXT
);
CREATE TABLE [HrKarkard] (
  [fPersonnel] TEXT
);
CREATE TABLE [HrShiftWork] (
  [fPersonnel] TEXT
);
CREATE TABLE [InsuranceData] (
  [InsuranceCompanyID] INTEGER
);
CREATE TABLE [Jobs] (
  [JID] INTEGER
);
-- Mission (exact)
CREATE TABLE [Mission] (
  [ID] INTEGER PRIMARY KEY,
  [MID] INTEGER,
  [ManagerID] INTEGER,
  [Date] DATETIME,
  [ToDoerID] INTEGER,
  [StarTime] TEXT,
  [Action] TEXT,
  [OUA] INTEGER
);
CREATE TABLE [OtherItems] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT,
  [Cnt] INTEGER,
  [ID1] INTEGER,
  [AccountID] INTEGER
);
CREATE TABLE [PCGRUP_TAXT_LST] (
  [ID] INTEGER PRIMARY KEY,
  [NAME] TEXT
);
CREATE TABLE [Payable] (
  [Name] TEXT,
  [PayableID] INTEGER
);
CREATE TABLE [Payperiod] (
  [PayPeriodId] INTEGER
);
CREATE TABLE [Personnel] (
  [PersonnelID] INTEGER,
  [Code] TEXT,
  [PersonnelName] TEXT,
  [Mobile] TEXT,
  [sPhone] TEXT,
  [sName] TEXT,
  [fPersonnel] TEXT,
  [fCardCaption] TEXT
);
CREATE TABLE [Projects] (
  [ID] INTEGER PRIMARY KEY
);
-- SalOfficialHolidays (exact)
CREATE TABLE [SalOfficialHolidays] (
  [HolidayDate] DATETIME
);
CREATE TABLE [Salaries] (
  [SalaryID] INTEGER
);
CREATE TABLE [Salaries_Det] (
  [SalaryID] INTEGER,
  [Value] DOUBLE,
  [CreditOrDebt] DOUBLE,
  [Months] TEXT,
  [Years] TEXT
);
CREATE TABLE [Salary] (
  [ID] INTEGER PRIMARY KEY,
  [PersonnelID] INTEGER,
  [PayPeriodId] INTEGER,
  [PayableID] INTEGER,
  [leave_hours] DOUBLE,
  [attignation_ID] INTEGER,
  [Description] TEXT,
  [SalaryID] INTEGER,
  [overtime_hours] DOUBLE,
  [deduction_hours] DOUBLE,
  [extra_hours] DOUBLE,
  [leave_total] DOUBLE,
  [insurance_worker] DOUBLE,
  [pay_total] DOUBLE,
  [deduction_total] DOUBLE,
  [net_amount] DOUBLE,
  [holiday_days] TEXT,
  [absence_days] TEXT,
  [work_days] TEXT,
  [insurance_type] DOUBLE,
  [salary_date] DATETIME,
  [no_tax] DOUBLE,
  [insurance_employer] DOUBLE,
  [user_ID] INTEGER,
  [insurance_unemployment] DOUBLE,
  [UserID] INTEGER,
  [UserCode] TEXT,
  [Year] INTEGER,
  [MyMonth] TEXT,
  [MonthOnTime] INTEGER,
  [MonthOffTime] INTEGER,
  [MonthOverTime] INTEGER,
  [MonthLeaveTime] INTEGER,
  [MonthLackTime] INTEGER,
  [IsAdjust] BIT,
  [PersonsCount] INTEGER,
  [SpecialOverTime] INTEGER,
  [DailySalaryCount] INTEGER,
  [CheckingWageCount] INTEGER,
  [FoodWageCount] INTEGER,
  [ReplacementWageCount] INTEGER,
  [OffShiftsCount] INTEGER,
  [CoolingWageCount] INTEGER,
  [HighLocationWageCount] INTEGER,
  [SumEmplAddi] DOUBLE,
  [HourAdditionWageWage] DOUBLE,
  [IsErkappipcode] TEXT
);
CREATE TABLE [SalaryValues] (
  [SalaryID] INTEGER,
  [ID] INTEGER,
  [ValueTitle] DOUBLE,
  [ValueCount] INTEGER,
  [AddOrSub] BIT
);
CREATE TABLE [Salary_BCH_MD] (
  [years] TEXT
);
CREATE TABLE [Salary_BCH_prose] (
  [attignation_ID] INTEGER,
  [is_BCH] BIT
);
CREATE TABLE [ShopDebts] (
  [DateTimes] DATETIME,
  [IfPaid] INTEGER
);
CREATE TABLE [TAXATION_DETAIL_LST] (
  [ID] INTEGER PRIMARY KEY,
  [USED_TAXT_TABLE_TYPE] DOUBLE,
  [GRUP_TAXT_ID] INTEGER,
  [BASE_ID] INTEGER
);
CREATE TABLE [TAXTMPLT_LST] (
  [ID] INTEGER PRIMARY KEY,
  [NAME] TEXT
);
CREATE TABLE [T_Log] (
  [Id] INTEGER PRIMARY KEY,
  [Rl_NoEffect] TEXT,
  [TRlL_Date] DATETIME,
  [UserId] INTEGER,
  [L_Time] INTEGER,
  [RlTOut] TEXT,
  [RlTSec] TEXT,
  [DeviceId] INTEGER,
  [TypeId] INTEGER,
  [L_Date] DATETIME,
  [O_Time] INTEGER,
  [O_DeviceId] INTEGER,
  [RlOOut] TEXT,
  [RlOSec] TEXT
);
-- TaqsimList (exact)
CREATE TABLE [TaqsimList] (
  [TaqsimID] INTEGER PRIMARY KEY,
  [Tax] DOUBLE,
  [TaxYear] INTEGER
);
-- TaxRate (exact)
CREATE TABLE [TaxRate] (
  [ID] INTEGER PRIMARY KEY,
  [minPrice] DOUBLE,
  [maxPrice] DOUBLE,
  [taxRate] DOUBLE,
  [sal] TEXT
);
-- TaxSet (exact)
CREATE TABLE [TaxSet] (
  [CompNo] INTEGER,
  [IOFlag] INTEGER,
  [BusTypeNo] INTEGER,
  [BusTypeCount] INTEGER,
  [CountDecPlace] INTEGER
);
CREATE TABLE [Taxation] (
  [ID] INTEGER PRIMARY KEY,
  [NameEm] TEXT,
  [Condation] TEXT,
  [Code] TEXT,
  [User] TEXT,
  [IDEmployer] TEXT,
  [Branch] TEXT,
  [ContractorId] INTEGER,
  [TaxationId] INTEGER,
  [BussNo] TEXT
);
CREATE TABLE [TaxationDetail] (
  [TaxationId] INTEGER
);
CREATE TABLE [TaxationGroup] (
  [TID] INTEGER,
  [JID] INTEGER,
  [Year] INTEGER,
  [Month] INTEGER
);
CREATE TABLE [TaxationInfo] (
  [ID] INTEGER PRIMARY KEY,
  [TID] INTEGER,
  [EmpID] INTEGER,
  [TaxPer] DOUBLE,
  [G12] TEXT,
  [InsMostamar] TEXT,
  [Omrani] TEXT,
  [Car] TEXT,
  [Year] TEXT,
  [TaxMosamaneh] DOUBLE,
  [Infin2] TEXT,
  [NightG] TEXT,
  [G13] TEXT,
  [Taj] TEXT,
  [SumD] DOUBLE,
  [Morakhasi] TEXT,
  [Rotbei] TEXT,
  [MoavaZarba2] TEXT,
  [MoavaMorakhasi] TEXT,
  [MoavaTax] DOUBLE,
  [MoavaIns] TEXT,
  [YearPayHoliday] DOUBLE,
  [PreTax] DOUBLE,
  [FoodStuffs] TEXT
);
CREATE TABLE [TaxationShow] (
  [EmpID] INTEGER
);
CREATE TABLE [Taxation_Detail] (
  [Id] INTEGER PRIMARY KEY
);
CREATE TABLE [Taxation_Group] (
  [Id] INTEGER PRIMARY KEY,
  [TaxRate] DOUBLE
);
CREATE TABLE [TblPerson] (
  [ID] INTEGER PRIMARY KEY,
  [PR_Type] TEXT,
  [PR_Family] TEXT,
  [PerCode] TEXT,
  [PTypeID] INTEGER,
  [PTitle] TEXT,
  [code] TEXT,
  [Nid] INTEGER,
  [EmployID] INTEGER,
  [Ename] TEXT,
  [Fname] TEXT
);
CREATE TABLE [TblWorkEntry] (
  [Id] INTEGER PRIMARY KEY,
  [WorkId] INTEGER,
  [workdate] DATETIME,
  [worktime] INTEGER,
  [overtime] INTEGER,
  [latetime] INTEGER,
  [LockStatus] TEXT,
  [IsEntery] TEXT,
  [Description] TEXT,
  [UserId] INTEGER
);
CREATE TABLE [Tbl_Bag] (
  [TanTarkhID] INTEGER
);
CREATE TABLE [ToolYearEnd] (
  [bMonthSalary] BIT,
  [fMonthSalary] DOUBLE,
  [aMonthSalary] DOUBLE,
  [fYear] INTEGER
);
CREATE TABLE [UcretOran] (
  [Yil] INTEGER
);
CREATE TABLE [Vendor] (
  [Id] INTEGER PRIMARY KEY,
  [SwiftyAccount] BIT,
  [Name] TEXT,
  [Code] TEXT,
  [Address] TEXT,
  [Phone] TEXT,
  [Fax] TEXT,
  [Email] TEXT,
  [Contact] TEXT,
  [Mobile] TEXT,
  [AccountCode] TEXT,
  [City] TEXT,
  [Description] TEXT,
  [Manager] TEXT,
  [Vendor] TEXT
);
CREATE TABLE [WorkSheet] (
  [Em] TEXT,
  [Worker] TEXT,
  [WorkNumber] TEXT,
  [Off] TEXT,
  [OffS] TEXT,
  [Maj] TEXT,
  [OffMaj] TEXT,
  [OffMaM] TEXT,
  [Absen] TEXT,
  [STOf] TEXT,
  [STAbs] TEXT,
  [BonPer] TEXT,
  [RiZam] TEXT,
  [RiZamOff] TEXT,
  [TazMen] TEXT,
  [IdeMen] TEXT,
  [Jobay] TEXT,
  [SanMen] TEXT,
  [FmoMen] TEXT,
  [BimMen] TEXT,
  [Pensi] TEXT,
  [Taxation] DOUBLE
);
CREATE TABLE [Work_EmpReports] (
  [ID] INTEGER PRIMARY KEY
);
CREATE TABLE [Work_Ghatee] (
  [ID] INTEGER PRIMARY KEY,
  [Emp] TEXT,
  [Job_DateP] DATETIME,
  [ExitTime] INTEGER,
  [GhateeID] INTEGER,
  [ResonDaghighe] TEXT,
  [GetCharge] TEXT,
  [Penalty] TEXT,
  [UserID] INTEGER
);
CREATE TABLE [Work_PermitRecord] (
  [ID] INTEGER PRIMARY KEY
);
CREATE TABLE [Workshop] (
  [ID] INTEGER PRIMARY KEY,
  [Code] TEXT,
  [NationalId] INTEGER,
  [Name] TEXT,
  [NCard] TEXT,
  [Address] TEXT,
  [Phone] TEXT,
  [Description] TEXT,
  [PostalCode] TEXT,
  [PursuitIdCard] TEXT,
  [Email] TEXT,
  [PursuitName] TEXT,
  [ActivityType] TEXT
);
CREATE TABLE [attignation_ServiceHistory] (
  [add_to_workflow_date] DATETIME,
  [attignation_ID] INTEGER
);
CREATE TABLE [attignation_attendance] (
  [attignation_id] INTEGER,
  [date] DATETIME,
  [shiftStart] INTEGER,
  [shiftEnd] INTEGER,
  [enterTime] INTEGER,
  [exitTime] INTEGER,
  [earlyEnter] INTEGER,
  [lateExit] INTEGER,
  [lateEnter] INTEGER,
  [earlyExit] INTEGER,
  [extraOvertime] INTEGER,
  [manualOvertime] INTEGER,
  [extraDeduction] INTEGER,
  [manualDeduction] INTEGER,
  [isPresent] BIT,
  [isHoliday] BIT DEFAULT 0,
  [absence] INTEGER,
  [extraWork] INTEGER,
  [leaveMinutes] INTEGER
);
CREATE TABLE [advance_payment] (
  [attignation_ID] INTEGER
);
-- general_setting (exact)
CREATE TABLE [general_setting] (
  [table_name] TEXT,
  [holidayweek] TEXT
);
-- leaveTypes: named only, no column is read by name
CREATE TABLE [leaveTypes] (
  [ID] INTEGER PRIMARY KEY
);
CREATE TABLE [loan_installment] (
  [attignation_ID] INTEGER,
  [paid] INTEGER
);
CREATE TABLE [posit_group] (
  [ID] INTEGER PRIMARY KEY
);
CREATE TABLE [posit_tbl] (
  [ID] INTEGER PRIMARY KEY
);
CREATE TABLE [salaryDetail] (
  [IsCash] TEXT,
  [detSalaryID] INTEGER,
  [ColumnDateString] DATETIME,
  [SalaryID] INTEGER,
  [PersonnelId] INTEGER
);
CREATE TABLE [salaryPersonnel] (
  [SalaryID] INTEGER,
  [PersonnelID] INTEGER
);
CREATE TABLE [salary_BCH_SDate] (
  [attignation_ID] INTEGER
);
CREATE TABLE [salary_BCH_SDateMinos] (
  [Period] TEXT
);
CREATE TABLE [salary_amount_setting] (
  [attignation_ID] INTEGER
);
CREATE TABLE [salary_items] (
  [ID] INTEGER PRIMARY KEY,
  [salary_ID] INTEGER,
  [title] TEXT,
  [amount] DOUBLE,
  [is_pay] BIT
);
CREATE TABLE [salary_setting] (
  [id] INTEGER PRIMARY KEY
);
CREATE TABLE [salary_year] (
  [ID] INTEGER PRIMARY KEY
);
CREATE TABLE [sys_taxationmaster] (
  [em_id] INTEGER,
  [em_type] TEXT,
  [em_name] TEXT,
  [em_number] TEXT,
  [em_telephone] TEXT,
  [em_phone] TEXT,
  [em_address] TEXT
);
-- tblDailyWorkings (exact)
CREATE TABLE [tblDailyWorkings] (
  [ID] INTEGER PRIMARY KEY,
  [StaffID] INTEGER,
  [DateEntering] DATETIME,
  [Unit] INTEGER,
  [EnteringTime] INTEGER,
  [ExitingTime] INTEGER,
  [EnteringSaeta] INTEGER,
  [ExitingSaeta] INTEGER,
  [Banned] INTEGER,
  [EntryEnd] INTEGER,
  [HBMissions] INTEGER,
  [Locom] INTEGER,
  [Vacation] INTEGER,
  [Duty] INTEGER,
  [UnjustifiedOvertime] INTEGER,
  [UnjustifiedLate] INTEGER,
  [FiscalOutPersonnel] INTEGER,
  [FiscalOutDuty] INTEGER,
  [PointEarning] INTEGER,
  [PointLess] INTEGER,
  [OvertimeShiftWork] INTEGER,
  [DelayLate] INTEGER,
  [IsConfirmed] BIT,
  [Description] TEXT,
  [RecorderDaily] INTEGER
);
CREATE TABLE [tblIO] (
  [ID] INTEGER PRIMARY KEY,
  [PerID] INTEGER,
  [IOTime] INTEGER,
  [IOType] TEXT,
  [ShamsiDate] DATETIME,
  [Description] TEXT,
  [PKey] TEXT,
  [AccLate] TEXT,
  [AccOut] TEXT,
  [ResponsibleID] INTEGER,
  [SMSID] INTEGER
);
CREATE TABLE [tblPersonType] (
  [ID] INTEGER PRIMARY KEY,
  [PTypeName] TEXT,
  [PerType] TEXT
);
CREATE TABLE [tblSalesMan] (
  [id] INTEGER PRIMARY KEY
);
-- tblStaffs (exact)
CREATE TABLE [tblStaffs] (
  [ID] INTEGER PRIMARY KEY,
  [FullName] TEXT,
  [StaffCode] TEXT,
  [PersonnelsCode] TEXT,
  [Mobile] TEXT,
  [Units] TEXT
);
-- tblWFSanavatList (exact)
CREATE TABLE [tblWFSanavatList] (
  [Id] INTEGER PRIMARY KEY,
  [Month] TEXT,
  [Year] TEXT,
  [EmployeeCodePR] TEXT,
  [FullName] TEXT,
  [TotalLoad] TEXT
);
-- tblWorkshops (exact)
CREATE TABLE [tblWorkshops] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT,
  [StartTime] INTEGER,
  [FinishTime] INTEGER,
  [SortOrder] INTEGER
);
-- tbllock: named only, no column is read by name
CREATE TABLE [tbllock] (
  [ID] INTEGER PRIMARY KEY
);
-- tblwork: named only, no column is read by name
CREATE TABLE [tblwork] (
  [ID] INTEGER PRIMARY KEY
);

-- money: LoanListForm/LoanAddForm, IncomeTypeListForm/IncomeTypeAddForm, CostTypeAddForm, CheckbookAddForm, CheckbookListForm, ShiftAddForm, ShiftListForm, TransferAddForm
CREATE TABLE [Loans] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Amount] DOUBLE,
  [InstallmentAmount] DOUBLE,
  [InstallmentCount] INTEGER,
  [PaidInstallment] INTEGER,
  [ConfiscateAmount] DOUBLE,
  [PaidAmount] DOUBLE,
  [RemainAmount] DOUBLE,
  [InsertDate] DATETIME,
  [IsActive] BIT
);

CREATE TABLE [MonCommissionType] (
  [MonCommissionID] INTEGER PRIMARY KEY,
  [Title] TEXT
);

CREATE TABLE [CostType] (
  [ID] INTEGER PRIMARY KEY,
  [Desc] TEXT
);

CREATE TABLE [TBSYSCheckbook] (
  [ID] INTEGER PRIMARY KEY,
  [Zt] INTEGER,
  [Number] TEXT,
  [Owner] TEXT,
  [Bank] TEXT,
  [No] TEXT,
  [BankNo] TEXT,
  [Note] TEXT,
  [ModifyID] INTEGER
);

CREATE TABLE [Checkbook] (
  [id] INTEGER PRIMARY KEY,
  [BankName] TEXT,
  [BranchName] TEXT,
  [AccurateRange] TEXT,
  [CreateDate] TEXT,
  [ModiDate] TEXT,
  [SheetCount] INTEGER,
  [Description] TEXT,
  [Status] TEXT
);

CREATE TABLE [Checksheet] (
  [id] INTEGER PRIMARY KEY,
  [checkbookId] INTEGER,
  [Serial] TEXT,
  [Sayad] TEXT
);

CREATE TABLE [Shift] (
  [ShiftID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Start] INTEGER,
  [Finish] INTEGER
);

CREATE TABLE [MessageCodes] (
  [MessageCodeID] INTEGER PRIMARY KEY,
  [Value] INTEGER
);

CREATE TABLE [Timel] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [BeginTime] INTEGER,
  [FinishTime] INTEGER,
  [Active] BIT
);

CREATE TABLE [Single_Transfer_Tbl] (
  [Idx] INTEGER PRIMARY KEY,
  [Col15] INTEGER,
  [mdate] DATETIME,
  [mcode] INTEGER,
  [mtitle] TEXT,
  [bcode] INTEGER,
  [btitle] TEXT,
  [mamount] DOUBLE,
  [Remarks] TEXT,
  [ent_by] INTEGER,
  [RefNo] TEXT
);

-- tools: TellListForm, TellAddForm, ReminderListForm, ReminderAddForm
-- Phone book list: six shown columns first, in the order of its captions; companies filter it.
-- (TellAddForm saves into TX_TELNUMBER, whose column names are hidden in SQLStringTX; a view can join the two.)
CREATE TABLE [Company] (
  [CompanyName] TEXT
);

CREATE TABLE [Tell] (
  [Week] TEXT,
  [PhoneNumber] TEXT,
  [TellName] TEXT,
  [UnitPrice] TEXT,
  [Description] TEXT,
  [Status] TEXT,
  [Code] INTEGER PRIMARY KEY,
  [CompanyName] TEXT
);

CREATE TABLE [TX_TELNUMBER] (
  [TX_PKID] INTEGER PRIMARY KEY
);

-- Reminders: the add form writes REMINDER, the list reads Task_Reminder (a view can join the two).
CREATE TABLE [REMINDER] (
  [ID_REMINDER] INTEGER PRIMARY KEY,
  [ACTION_DATE] DATETIME,
  [CONTENT] TEXT,
  [IS_TIME] TEXT,
  [USER_ID] INTEGER
);

CREATE TABLE [Task_Reminder] (
  [ReminderId] INTEGER PRIMARY KEY,
  [ReminderName] TEXT,
  [RemindDate] DATETIME,
  [Title] TEXT,
  [UserName] TEXT,
  [IsSeen] BIT,
  [EndReminder] BIT
);

-- money: FinancialListForm (kept in /tmp/areas/money until its add forms compile) and its add forms, PaymentDetailListForm/PaymentDetailAddForm
CREATE TABLE [receive] (
  [r_id] INTEGER PRIMARY KEY,
  [r_date] DATETIME,
  [r_person] INTEGER,
  [r_personName] TEXT,
  [r_price] DOUBLE,
  [r_desc] TEXT,
  [r_type] INTEGER,
  [r_posTag] TEXT,
  [r_posName] TEXT,
  [r_user] INTEGER,
  [r_no] TEXT,
  [r_changeOriginal] TEXT
);

CREATE TABLE [payment] (
  [nid] INTEGER PRIMARY KEY,
  [dPayDate] DATETIME,
  [nPersonID] INTEGER,
  [sPersonName] TEXT,
  [fPrice] DOUBLE,
  [sDesc] TEXT,
  [nPayType] INTEGER,
  [nSalaryID] INTEGER,
  [sSalaryName] TEXT,
  [nUserID] INTEGER,
  [nBuyTankhah] TEXT
);

CREATE TABLE [tblTopics] (
  [Topics_ID] INTEGER PRIMARY KEY,
  [Topics_No] INTEGER,
  [Topics_CostCatID] INTEGER,
  [Topics_Date] DATETIME,
  [Topics_Price] DOUBLE,
  [Topics_Desc] TEXT,
  [Topics_Type] INTEGER,
  [Topics_PayFrom_ID] INTEGER,
  [Topics_Guy] TEXT,
  [Topics_AddUserID] INTEGER,
  [Topics_AddDesc] TEXT
);

CREATE TABLE [AS_Debtor] (
  [ID] INTEGER PRIMARY KEY,
  [PersonID] INTEGER,
  [DebtorDate] DATETIME,
  [Debtorprice] DOUBLE,
  [Description] TEXT,
  [UserID] INTEGER
);

CREATE TABLE [Depositors] (
  [DepositorID] INTEGER PRIMARY KEY,
  [DocNo] INTEGER,
  [PersonID] INTEGER,
  [Dat] DATETIME,
  [Price] DOUBLE,
  [Description] TEXT,
  [User] INTEGER,
  [Odate] DATETIME
);

CREATE TABLE [Buy] (
  [ID] INTEGER PRIMARY KEY,
  [Date] DATETIME,
  [BuyID] INTEGER,
  [Weight] DOUBLE,
  [Number] INTEGER,
  [Description] TEXT,
  [Type] INTEGER,
  [PuyendeganID] INTEGER,
  [Settled] INTEGER,
  [AddUserID] INTEGER
);

CREATE TABLE [Wage] (
  [ID] INTEGER PRIMARY KEY,
  [PayDate] DATETIME,
  [PersonID] INTEGER,
  [Price] DOUBLE,
  [Description] TEXT,
  [ForMonth] TEXT,
  [ProjectID] INTEGER,
  [UserID] INTEGER,
  [PriceText] TEXT
);

CREATE TABLE [PaymentDetail] (
  [PaymentDetail_ID] INTEGER PRIMARY KEY,
  [PaymentDetail_PaymentID] INTEGER,
  [PaymentDetail_BankAccountID] INTEGER,
  [PaymentDetail_Amount] DOUBLE,
  [PaymentDetail_Card] TEXT,
  [PaymentDetail_Account] TEXT,
  [PaymentDetail_Payer] TEXT
);

CREATE TABLE [BankAccount] (
  [BankAccount_ID] INTEGER PRIMARY KEY,
  [BankAccount_Name] TEXT,
  [BankAccount_Number] TEXT
);

-- People and products area (helper "people"). Tables and columns that the area's plain SQL names.
-- Several forms of one job name the same data under other tables; those are listed at the end.

-- Product groups: GroupListForm (list, delete) and GroupAddForm (add, edit)
CREATE TABLE [PGROUP] (
  [CODE] INTEGER PRIMARY KEY,
  [DESC] TEXT
);
-- The default group, group 1, which GroupListForm never deletes and the group combos offer first; named as the code
-- names a default group (Utils.CorrectItemValues).
INSERT OR IGNORE INTO [PGROUP] ([CODE], [DESC]) VALUES (1, 'گروه پیشفرض');

-- Product sub-groups: SubAddForm (the Order edition's [Subgroup] is the same table)
CREATE TABLE [SubGroup] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [GroupID] INTEGER
);

-- Product list tree (ProductListForm) and products
CREATE TABLE [Categories] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT
);

CREATE TABLE [SubCategories] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT,
  [CategoryID] INTEGER
);

-- Products: ProductListForm reads these by name; ProductPriceForm changes Price, Sell, PieceSell
CREATE TABLE [Products] (
  [ID] INTEGER PRIMARY KEY,
  [ProductCode] TEXT,
  [Barcodes] TEXT,
  [Title] TEXT,
  [Unit] TEXT,
  [Price] DOUBLE,
  [Sell] DOUBLE,
  [PieceSell] DOUBLE,
  [CurrentPrice] DOUBLE,
  [InclusiveMaliat] DOUBLE,
  [MinimumExist] DOUBLE,
  [MaximumExist] DOUBLE,
  [TotalExist] DOUBLE,
  [OrderReminder] TEXT,
  [CPPurchase] DOUBLE,
  [CPSells] DOUBLE,
  [CPRetPurchase] DOUBLE,
  [CPZero] DOUBLE,
  [SubCategoryID] INTEGER,
  [OrderCategoryID] INTEGER,
  [Active] BIT
);

-- Services: ServiceListForm (list, delete); ServiceAddForm's insert parameters in their order
CREATE TABLE [Services] (
  [Number] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Code] TEXT,
  [Extract] DOUBLE,
  [Sale] DOUBLE,
  [Description] TEXT,
  [Unit] INTEGER,
  [ProductCode] TEXT,
  [SadadCode] TEXT,
  [UnitSadad] TEXT,
  [ImposedExtract] DOUBLE,
  [ImposedFarsi] DOUBLE,
  [ProviderCodeType] INTEGER,
  [ProviderCode] DOUBLE,
  [UserID] INTEGER,
  [BillIdentity] TEXT,
  [BillPayment] DOUBLE
);

-- Items / assets by department: ItemListForm, ItemAddForm
CREATE TABLE [Departments] (
  [DepID] INTEGER PRIMARY KEY,
  [DepName] TEXT,
  [AssetList] BIT
);

CREATE TABLE [Entry] (
  [EntryID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Price] DOUBLE,
  [EntryCategory] INTEGER,
  [IsAsset] BIT
);

CREATE TABLE [EntryInputs] (
  [EntryID] INTEGER,
  [EntryCategory] INTEGER
);

CREATE TABLE [EntryDeleted] (
  [RowID] INTEGER PRIMARY KEY,
  [EntryID] INTEGER,
  [EntryCategory] INTEGER
);

-- Units of measure: UnitLoadForm (load the default list)
CREATE TABLE [UnitTbl] (
  [Radif] INTEGER PRIMARY KEY,
  [Code] TEXT,
  [Name] TEXT
);

-- Units: UnitListForm
CREATE TABLE [Server_Unit] (
  [UnitIndex] INTEGER PRIMARY KEY,
  [UnitName] TEXT,
  [HostName] TEXT,
  [IsShow] BIT
);

-- Units: UnitAddForm
CREATE TABLE [Dw] (
  [DWDM] INTEGER PRIMARY KEY,
  [DWMC] TEXT,
  [SWBM] TEXT
);

-- People: PersonListForm (the list also shows ~50 columns whose names come from the headers
-- through the QSubStr extension, which is not written yet; they are not known here)
CREATE TABLE [PersonTable] (
  [PersonId] INTEGER PRIMARY KEY,
  [BLId] INTEGER,
  [BirthDate] DATETIME,
  [IDDate] DATETIME,
  [CreateDateTime] DATETIME,
  [InFuzzyCenter] BIT
);

CREATE TABLE [PersonTypeTable] (
  [BLId] INTEGER PRIMARY KEY,
  [BLNameFa] TEXT
);

CREATE TABLE [PersonnelWorkTable] (
  [PersonnelId] INTEGER
);

-- Person group members: PersonGroupAddForm
CREATE TABLE [GroupMember_Table] (
  [Hid_Int] INTEGER PRIMARY KEY,
  [Sort_Int] INTEGER,
  [Name_Chr] TEXT,
  [Necessary_Chr] TEXT
);

-- Payment items of a person: PersonAddForm.OtherVersionPayItems.cs
CREATE TABLE [Fin_PaySystem] (
  [Code] TEXT,
  [SubTitle] TEXT,
  [Type] TEXT,
  [Bedehkar] DOUBLE
);

CREATE TABLE [Fin_PayPersonItem] (
  [Code] INTEGER PRIMARY KEY,
  [PaySystemCode] TEXT,
  [PersonCode] INTEGER,
  [Value] DOUBLE
);

-- Product sub-groups as SubListForm lists them (SubAddForm writes [SubGroup]: the same data under
-- another table name)
CREATE TABLE [Store_SerCats] (
  [SerCatId] INTEGER PRIMARY KEY,
  [SerCatName] TEXT,
  [SerCatPCatId] INTEGER,
  [SerCatCode] TEXT,
  [SerCatAVFD1] TEXT,
  [SerCatAVFD2] TEXT,
  [SerCatAVFD3] TEXT,
  [SerCatAVFD4] TEXT,
  [SerCatAVFD5] TEXT,
  [SerCatFlag1] TEXT,
  [SctRefrenceCode] TEXT,
  [SerCatActive] BIT,
  [SerCatIsLeaf] BIT
);

-- Last and average prices of a product: ShowPriceForm
CREATE TABLE [asStuffTable] (
  [ID] INTEGER PRIMARY KEY,
  [Curr1] TEXT,
  [Curr2] TEXT,
  [Curr3] TEXT,
  [Curr4] TEXT
);

CREATE TABLE [asInvoicesTable] (
  [ID] INTEGER PRIMARY KEY,
  [Stuff_ID] INTEGER,
  [WorkType] INTEGER,
  [NO] TEXT,
  [Curr1] TEXT,
  [Curr2] TEXT,
  [Curr4] TEXT
);

CREATE TABLE [asBonTable] (
  [Stuff_ID] INTEGER,
  [Work_Type] INTEGER,
  [Curr1] DOUBLE,
  [Curr2] DOUBLE,
  [Curr4] DOUBLE
);

-- The same data under other names (for views, or for the lead to choose one):
-- * product groups: PGROUP(CODE,[DESC]) = [Group2](ID,Name,Support) read by SubAddForm and
--   ProductAddForm after GroupAddForm returns = CATEGORY_TABLE(CATEGORY_CODE,CATEGORY) read by
--   ProductAddForm's Load = Categories(ID,Title) of ProductListForm's tree = [Groups] (Order edition);
-- * product sub-groups: SubGroup (SubAddForm) = SubCategories (ProductListForm) = Store_SerCats /
--   SubCat_Services (SubListForm);
-- * units of measure: UnitTbl (UnitLoadForm) = Server_Unit (UnitListForm) = Dw (UnitAddForm);
-- * persons: PersonTable (PersonListForm) and the existing [Persons] of db/schema.sql; the add forms
--   read the new person back from PERSONS / Person / person (p_id, p_name, p_mobile).

-- Rows that use a product group: GroupListForm refuses to delete a group that PUSER names
CREATE TABLE [PUSER] (
  [PGROUP] INTEGER
);

-- store (not yet in db/schema.sql; the first four tables of this area already are):
-- AssetAllocAddForm, AssetUnallocListForm, AssetSerialForm, EnterAddForm, TransitAddForm,
-- ManufactureEditForm/ManufactureAddForm, FormulaAddForm
CREATE TABLE [AssetAlloc] (
  [asal_id] INTEGER PRIMARY KEY,
  [asal_con] INTEGER,
  [asal_date] DATETIME,
  [asal_accept] TEXT,
  [asal_reference] TEXT,
  [asal_quantity] DOUBLE,
  [asal_ref] TEXT,
  [asal_fav] BIT
);

CREATE TABLE [AssetUnalloc] (
  [asun_id] INTEGER PRIMARY KEY,
  [asun_asal] INTEGER,
  [asun_date] DATETIME,
  [asun_quantity] DOUBLE,
  [asun_desc] TEXT
);

CREATE TABLE [AssetEntry] (
  [No] INTEGER PRIMARY KEY,
  [EntryNo] TEXT,
  [Serial] TEXT,
  [IsDelete] BIT,
  [IsActive] BIT,
  [Favorite] BIT
);

-- The warehouses that StoreListForm keeps in FolderList (FolderID1 = 0), under the names that the
-- goods-in form and the warehouse document list read.
CREATE VIEW [Main_Storehouse] AS SELECT FolderID AS ID, Title AS Storehouse_name FROM FolderList WHERE FolderID1 = 0;

CREATE TABLE [EnterDoc] (
  [ID] INTEGER PRIMARY KEY,
  [OID] INTEGER,
  [DocCode] TEXT,
  [DocDate] DATETIME,
  [StoreID] INTEGER,
  [Comments] TEXT,
  [ProductType] INTEGER,
  [SendStatus] BIT,
  [CstID] INTEGER
);

CREATE TABLE [Main_Storehouse_StuffUnity] (
  [ID] INTEGER PRIMARY KEY,
  [DocID] INTEGER,
  [DocType] TEXT,
  [ProductID] INTEGER,
  [ProductName] TEXT,
  [Amount] DOUBLE,
  [Description] TEXT
);

CREATE TABLE [tblProduct] (
  [ID] INTEGER PRIMARY KEY,
  [PRD_Name] TEXT,
  [PRD_SubName] TEXT,
  [PRD_GroupName] TEXT,
  [PRD_BarCode] TEXT,
  [PRD_Code] TEXT,
  [PRD_PicCode] TEXT,
  [PRD_Unit] TEXT,
  [PRD_Desc] TEXT
);

CREATE TABLE [Transit] (
  [ID] INTEGER PRIMARY KEY,
  [TransitDate] DATETIME,
  [FromStoreID] INTEGER,
  [ToStoreID] INTEGER,
  [ProductID] INTEGER,
  [Amount] DOUBLE,
  [Description] TEXT
);

CREATE TABLE [CONS_Units] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT
);

CREATE TABLE [Formulate] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [ProdID] INTEGER,
  [Method] TEXT,
  [UserID] INTEGER
);

CREATE TABLE [FormulateItem] (
  [ID] INTEGER PRIMARY KEY,
  [FormulateID] INTEGER,
  [ProdID] INTEGER,
  [Count] DOUBLE,
  [Unit] TEXT
);

-- store: ManufactureAddForm; warehouse documents read by the stock calculator
-- (TalveBex.Storehouse.ProductTools) and WarehouseListForm: ExitDoc, InBack, OutBack as EnterDoc.
-- CONS_Combination: one row per ingredient of a formula; its ID is the chemical's ID (CONS_Chemicals.ID).
-- REC_Manufactures.RecentName/ChemicalName and REC_Manufactures_Welvafen_Plus.TCasName are read by the form
-- but never written by it.
CREATE TABLE [CONS_Chemicals] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Code0] TEXT,
  [UnitID] INTEGER,
  [Unit] TEXT
);

CREATE TABLE [CONS_Combination] (
  [ID] INTEGER,
  [Code0] TEXT,
  [UnitID] INTEGER,
  [Unit] TEXT,
  [Value] DOUBLE,
  [Hazards] TEXT
);

CREATE TABLE [REC_Manufactures] (
  [ID] INTEGER PRIMARY KEY,
  [R_Number] TEXT,
  [DateTime] DATETIME,
  [ChemicalID] INTEGER,
  [UnitID] INTEGER,
  [Count] DOUBLE,
  [RecentID] INTEGER,
  [Manager] TEXT,
  [SaveUserID] INTEGER,
  [RecentName] TEXT,
  [ChemicalName] TEXT
);

CREATE TABLE [REC_Manufactures_Welvafen_Plus] (
  [ID] INTEGER PRIMARY KEY,
  [M_ID] INTEGER,
  [TCasID] INTEGER,
  [TValue] DOUBLE,
  [TUnit] INTEGER,
  [TCasName] TEXT
);

CREATE TABLE [ExitDoc] (
  [ID] INTEGER PRIMARY KEY,
  [OID] INTEGER,
  [DocCode] TEXT,
  [DocDate] DATETIME,
  [StoreID] INTEGER,
  [Comments] TEXT,
  [ProductType] INTEGER,
  [SendStatus] BIT,
  [CstID] INTEGER
);

CREATE TABLE [InBack] (
  [ID] INTEGER PRIMARY KEY,
  [OID] INTEGER,
  [DocCode] TEXT,
  [DocDate] DATETIME,
  [StoreID] INTEGER,
  [Comments] TEXT,
  [ProductType] INTEGER,
  [SendStatus] BIT,
  [CstID] INTEGER
);

CREATE TABLE [OutBack] (
  [ID] INTEGER PRIMARY KEY,
  [OID] INTEGER,
  [DocCode] TEXT,
  [DocDate] DATETIME,
  [StoreID] INTEGER,
  [Comments] TEXT,
  [ProductType] INTEGER,
  [SendStatus] BIT,
  [CstID] INTEGER
);

-- people: CreateBarcodeForm (producers and product kinds; the Order build reads Producer_Type/Product_Type)
CREATE TABLE [T_Product_Producer] (
  [Producer_ID] INTEGER PRIMARY KEY,
  [Producer_Name] TEXT
);

CREATE TABLE [Producer_Type] (
  [Producer_ID] INTEGER PRIMARY KEY,
  [Producer_Name] TEXT
);

CREATE TABLE [T_Product_Type] (
  [Type_ID] INTEGER PRIMARY KEY,
  [Type_Name] TEXT,
  [Producer_ID] INTEGER
);

CREATE TABLE [Product_Type] (
  [Type_ID] INTEGER PRIMARY KEY,
  [Type_Name] TEXT,
  [Producer_ID] INTEGER
);

CREATE TABLE [T_Barcode] (
  [barcode] INTEGER,
  [pro_id] TEXT,
  [pt_id] INTEGER,
  [sign] TEXT,
  [code] TEXT,
  [pro_class] INTEGER,
  [ap_class] INTEGER
);
-- payroll (payroll3): DeviceFileForm
CREATE TABLE [PS] (
  [Id] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [PersonalID] TEXT,
  [ToPrd] TEXT,
  [Grps] TEXT,
  [OrderIndex] INTEGER
);

-- money: PaymentDisketForm
CREATE TABLE [PayOrder] (
  [PayID] INTEGER PRIMARY KEY,
  [CountPay] INTEGER,
  [DatePay] DATETIME,
  [RecSAccountCode] TEXT,
  [RecSAccountName] TEXT,
  [PaymentPeriodCode] TEXT,
  [PaymentType] INTEGER,
  [CodePeriod] TEXT
);

CREATE TABLE [PayList] (
  [ID] INTEGER PRIMARY KEY,
  [PayID] INTEGER,
  [bankaccountname] TEXT,
  [BankAccountNo] TEXT,
  [AccountNumber] TEXT,
  [BranchCode] TEXT,
  [NameBank] TEXT,
  [CountAccount] TEXT,
  [CodPersonal] TEXT,
  [NationalCode] TEXT,
  [Mobile] TEXT,
  [nazel] TEXT,
  [PaymentPeriodCode] TEXT,
  [YearlyOrderCode] TEXT,
  [TotalAmount] DOUBLE
);
-- payroll (payroll3): EntryWorkForm, EntryGroupForm, ExitGroupForm (weekly days off, read through ContractWorkGroupData.IsHoliday; one setup row, Saturday first, '1' = day off)
CREATE TABLE [SalSetup] (
  [WorkDayHolidays] TEXT
);
INSERT INTO [SalSetup] ([WorkDayHolidays]) VALUES ('0000001');
-- fast: SellAddFastForm (the product read back after a product is added from the fast-sale window)
CREATE TABLE [PRODUCT_GROUPS] (
  [ID] INTEGER PRIMARY KEY
);

CREATE TABLE [PRODUCT_UNITS] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT
);

-- reports: PaymentReportForm, AllFinanceReportForm (Harvest, Fund), BimehReportForm, FinancialReportForm
-- Clients of the payment orders (PaymentReportForm joins Payment.ClientId to them)
CREATE TABLE [Clients] (
  [Id] INTEGER PRIMARY KEY,
  [Title] TEXT
);

-- Withdrawals and cash-box documents (HarvestAddGroupForm writes them; AllFinanceReportForm
-- (Harvest, Fund) reads them) and the subscribers they belong to
CREATE TABLE [Harvest] (
  [Key] INTEGER PRIMARY KEY,
  [No] INTEGER,
  [Date] DATETIME,
  [SubID] INTEGER,
  [Price] DOUBLE,
  [Description] TEXT,
  [DocType] INTEGER,
  [GroupID] INTEGER,
  [UserID] INTEGER
);

CREATE TABLE [Subscriptions] (
  [ID] INTEGER PRIMARY KEY,
  [FullName] TEXT,
  [Mobile] TEXT
);

-- Insurance/terminal history (BimehReportForm reads these columns by their Persian titles)
CREATE TABLE [TblTrueHistory] (
  [id] INTEGER PRIMARY KEY,
  [شماره] INTEGER,
  [تاریخ] DOUBLE,
  [تاریخ ثبت] DATETIME,
  [زمان ثبت] TEXT,
  [واریزی] DOUBLE,
  [پرداختی] DOUBLE,
  [کارمزد دستگاه] DOUBLE,
  [کارمزد انتقال از دست] DOUBLE,
  [کارمزد واریز به بانک] DOUBLE,
  [کارمزد بانک مرکزی] DOUBLE,
  [کارمزد پارسیان] DOUBLE,
  [کارمزد بانک انتقال] DOUBLE,
  [کارمزد بانک واریز] DOUBLE,
  [کارمزد خدمات] DOUBLE,
  [مقدار مانده] DOUBLE,
  [تراز] TEXT,
  [DateColumn1] DATETIME,
  [DateColumn2] DATETIME
);

-- Cash-desk accounts that FinancialReportForm lists in its account filter (FileNo, Aktion)
CREATE TABLE [dtAccounts] (
  [FileNo] INTEGER PRIMARY KEY,
  [Aktion] TEXT
);

-- UserLogReportForm reads the log written to [Log] and the users of [users] under the names
-- CheckList and People; the views join them (People.Name is the first name, so CheckList
-- leaves the log's Name out and the report's unqualified Name stays unambiguous).
CREATE VIEW [People] AS SELECT [ID], [lastname] AS [Surname], [firstname] AS [Name], [username] AS [UserName], 1 AS [IsActiveUser] FROM [users];
CREATE VIEW [CheckList] AS SELECT [ID], [Type], [Date & Time] AS [DateAndTime], [Desc], [UserID] FROM [Log];

-- quick: SellAddQuickForm (.5: the product edit reads GoodsAndService; the automatic store exit writes Transactions)
CREATE TABLE [GoodsAndService] (
  [ID] INTEGER PRIMARY KEY,
  [Number] DOUBLE,
  [Tax] DOUBLE,
  [SellPrice] DOUBLE,
  [BuyPrice] DOUBLE,
  [Discount] DOUBLE
);
CREATE TABLE [Transactions] (
  [Number] INTEGER,
  [FactorNumber] INTEGER,
  [FactorUidNumber] TEXT,
  [ProductID] INTEGER,
  [ProductName] TEXT,
  [Qty] DOUBLE,
  [Price] INTEGER,
  [Tax] TEXT,
  [SrlNumber] TEXT,
  [Description] TEXT,
  [StoreID] INTEGER
);

-- sell: SellAddForm (the goods, customers and cash desks its load lists, the stored sell invoice
-- and its lines that it reloads, and the default invoice comment, CommentType 7)
CREATE TABLE [Stores] (
  [StoreID] INTEGER PRIMARY KEY,
  [StoreName] TEXT,
  [StoreName2] TEXT,
  [StoreName3] TEXT,
  [StoreUnit] TEXT,
  [StorePrice] DOUBLE,
  [StoreEnterDate] TEXT,
  [StoreEnterHoor] TEXT,
  [StoreMin] DOUBLE,
  [StoreCount] INTEGER,
  [StoreDescription] TEXT,
  [StoreCode] TEXT,
  [StorePrice2] DOUBLE,
  [StoreNumber] TEXT,
  [StoreNumber2] TEXT,
  [StoreBarCode] TEXT
);

CREATE TABLE [Customers] (
  [CustomerID] INTEGER PRIMARY KEY,
  [CustomerName] TEXT,
  [CustomerPhoneNumber] TEXT,
  [RoutPar] INTEGER
);

CREATE TABLE [CashDesks] (
  [CashDeskID] INTEGER PRIMARY KEY,
  [CashDeskName] TEXT
);

CREATE TABLE [SellFactors] (
  [SellFactorID] INTEGER PRIMARY KEY,
  [Checked] BIT,
  [SellFactorComment] TEXT,
  [CustomerID] INTEGER,
  [SellFactorEnterDate] DATETIME,
  [SellFactorNumber] TEXT,
  [CustomerFactorNumber] TEXT,
  [SellFactorExStr] TEXT,
  [TransferID] INTEGER,
  [FactorPrice] DOUBLE,
  [FactorDate] DATETIME,
  [pyc5cMbSsN] INTEGER,
  [StartPointID] INTEGER
);

CREATE TABLE [SellItemsFactor] (
  [SellItemsFactorID] INTEGER PRIMARY KEY,
  [SellFactorID] INTEGER,
  [Checked] BIT,
  [StoreID] INTEGER,
  [StoreName] TEXT,
  [StoreName2] TEXT,
  [StoreName3] TEXT,
  [SellItemsFactorCount] DOUBLE,
  [SellItemsFactorPrice] DOUBLE,
  [SellItemsFactorDiscount] DOUBLE,
  [SellItemsFactorAdd] DOUBLE,
  [SellItemsFactorDescription] TEXT,
  [SellItemsFactorNumber] TEXT
);

CREATE TABLE [Comments] (
  [CommentType] TEXT,
  [CommentDescription] TEXT
);

-- return: BackAddForm (the save asks whether the invoice number already has related documents)
CREATE TABLE [SellBack] (
  [Factors] TEXT,
  [Sabt] INTEGER
);

-- buylist: BuyAddForm (.5: the person just added is read back from Subjects, newest Id first)
CREATE TABLE [Subjects] (
  [Id] INTEGER PRIMARY KEY,
  [Title] TEXT,
  [Mobile] TEXT
);

-- people: RequestAddForm, RequestListForm (goods requests; the warehouses come from [Stores])
CREATE TABLE [RequestInvoice] (
  [invno] INTEGER PRIMARY KEY,
  [invno_format] TEXT,
  [reqtype] INTEGER,
  [cusname] TEXT,
  [invdate] DATETIME,
  [invdesc] TEXT,
  [user_id] INTEGER
);

CREATE TABLE [RequestDetail] (
  [dtlid] INTEGER PRIMARY KEY,
  [invid] INTEGER,
  [catid] INTEGER,
  [catname] TEXT,
  [quantity] DOUBLE,
  [store_id] INTEGER,
  [storename] TEXT,
  [storedesc] TEXT
);

-- The goods as RequestAddForm names them (category) are the products of [Products].
CREATE VIEW [category] AS SELECT [ID] AS [catid], [Title] AS [catname], '' AS [subname], '' AS [groupname], '' AS [shortname], [ProductCode] AS [catcode], [Barcodes] AS [barcode], [Unit] AS [unitname] FROM [Products];

-- money (session 2): DealingListForm, LoanDetailListForm/LoanDetailAddForm/LoanDetailPayForm, WorkDailyListForm,
-- ExitWorkForm, SellCheckAddForm, FundAddGroupForm, ShiftListForm, FeeAddForm/FeeLoadForm, BuyCheckAddForm
CREATE TABLE [EvidenceDealing] (
  [ID] INTEGER PRIMARY KEY,
  [MyDate] DATETIME,
  [Sub1] INTEGER,
  [Sub2] INTEGER,
  [Amount] DOUBLE,
  [Descr] TEXT,
  [ShomareHesab] TEXT,
  [UserID] INTEGER
);
CREATE TABLE [fn_Sub] (
  [SubID] INTEGER PRIMARY KEY,
  [SubName] TEXT
);
CREATE TABLE [LoanType] (
  [TypeID] INTEGER PRIMARY KEY,
  [LoanType] TEXT
);
CREATE TABLE [LoanPerson] (
  [LPID] INTEGER PRIMARY KEY,
  [LoanNo] TEXT,
  [PersonID] INTEGER,
  [LoanTypeID] INTEGER
);
CREATE TABLE [LoanDetail] (
  [LDID] INTEGER PRIMARY KEY,
  [LPID] INTEGER,
  [LoanDate] DATETIME,
  [Debtor] DOUBLE,
  [MRate] DOUBLE,
  [PayDate] DATETIME,
  [Amount] DOUBLE,
  [Paid] DOUBLE,
  [Judgment] DOUBLE,
  [ManDoc] TEXT,
  [YesNo] BIT DEFAULT 0,
  [DelayDate] DATETIME,
  [LoanNote] TEXT,
  [UID] INTEGER
);
-- the loan lists name the person by first and last name
ALTER TABLE [Person] ADD COLUMN [FirstName] TEXT;
ALTER TABLE [Person] ADD COLUMN [LastName] TEXT;
CREATE TABLE [tblWorkDaily] (
  [ID] INTEGER PRIMARY KEY,
  [StaffID] INTEGER,
  [DateEntering] DATETIME,
  [EnteringTime] INTEGER,
  [ExitingTime] INTEGER,
  [OvertimeShiftWork] INTEGER,
  [DelayLate] INTEGER,
  [Unit] INTEGER,
  [OvertimeMore] BIT,
  [RecorderDaily] INTEGER,
  [Banned] INTEGER,
  [EntryEnd] INTEGER,
  [EnteringSaeta] INTEGER,
  [ExitingSaeta] INTEGER,
  [UnjustifiedLate] INTEGER,
  [UnjustifiedOvertime] INTEGER,
  [Vacation] INTEGER,
  [Duty] INTEGER,
  [HBMissions] INTEGER,
  [Locom] INTEGER,
  [PointEarning] INTEGER,
  [PointLess] INTEGER,
  [FiscalOutDuty] INTEGER,
  [FiscalOutPersonnel] INTEGER,
  [IsConfirmed] BIT DEFAULT 0,
  [Description] TEXT
);
CREATE TABLE [tblUsers] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [StandCodes] TEXT,
  [StandNotInTrafic] TEXT,
  [ChildList] TEXT,
  [Barcodes] TEXT
);
CREATE TABLE [tblEmpDuty] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [RowsPerDay] INTEGER,
  [MaxMin] INTEGER
);
CREATE TABLE [tblExitWork] (
  [ID] INTEGER PRIMARY KEY,
  [ADDUserID] INTEGER,
  [ExitDate] DATETIME,
  [EnterTime] INTEGER,
  [ExitTime] INTEGER,
  [EmpDutyID] INTEGER,
  [ExtraMin] INTEGER,
  [LateMin] INTEGER,
  [Manyadi] BIT DEFAULT 0,
  [Notes] TEXT,
  [UserID] INTEGER
);
-- the received bills of SellCheckAddForm; NoteID -1 is a bill with no linked note
CREATE TABLE [SellCheckTable] (
  [ID] INTEGER PRIMARY KEY,
  [CheckNo] TEXT,
  [Sell] TEXT,
  [PurchaserID] INTEGER,
  [PurchaserName] TEXT,
  [RankID] INTEGER,
  [RankName] TEXT,
  [BillNo] TEXT,
  [CheckDate] DATETIME,
  [Amount] DOUBLE,
  [Bank] TEXT,
  [EnterBy] TEXT,
  [State] INTEGER,
  [BillBy] TEXT,
  [Description] TEXT,
  [ValidDate] DATETIME,
  [Note] INTEGER,
  [NoteID] INTEGER DEFAULT -1,
  [Mahale] TEXT,
  [UserID] INTEGER
);
-- the ranks share the name column that the form reads for the banks
CREATE TABLE [Rank] (
  [RankID] INTEGER PRIMARY KEY,
  [BankName] TEXT
);
CREATE TABLE [Notes] (
  [NoteNumber] INTEGER PRIMARY KEY,
  [NoteDate] DATETIME,
  [PersonID] INTEGER,
  [PersonName] TEXT,
  [Price] DOUBLE,
  [UserID] INTEGER
);
CREATE TABLE [AccGroups] (
  [AutoID] INTEGER PRIMARY KEY,
  [SubGr] TEXT
);
CREATE TABLE [Custs] (
  [AutoIDGr] INTEGER PRIMARY KEY,
  [SpIDacc] TEXT,
  [MobileNo] TEXT,
  [AutoID] INTEGER
);
CREATE TABLE [CustTitles] (
  [CTID] INTEGER PRIMARY KEY,
  [CTName] TEXT
);
INSERT OR IGNORE INTO [CustTitles] ([CTID], [CTName]) VALUES (0, '');
CREATE TABLE [Fints] (
  [Finno] INTEGER PRIMARY KEY,
  [AcceptDate] DATETIME,
  [AccID] INTEGER,
  [Amount] DOUBLE,
  [Description] TEXT,
  [ISDC] INTEGER,
  [CustTitleId] INTEGER,
  [UserId] INTEGER,
  [CreateDate] DATETIME DEFAULT CURRENT_TIMESTAMP
);
CREATE TABLE [ShiftList] (
  [ID] INTEGER PRIMARY KEY,
  [ShiftID] INTEGER
);
CREATE TABLE [feeinfo] (
  [fee_id] INTEGER PRIMARY KEY,
  [fee_type] TEXT,
  [fee_amount] DOUBLE,
  [fee_enter_type] BIT,
  [intercome] BIT,
  [is_normal_fee] BIT,
  [fee_clear_type] INTEGER
);
CREATE TABLE [BankOpTb] (
  [DocNo] INTEGER PRIMARY KEY,
  [DatePos] DATETIME,
  [PersonID] INTEGER,
  [PayTo] TEXT,
  [Amount] DOUBLE,
  [LeaderSignID] INTEGER
);
-- reports2: AllFactorReportForm (its load lists the followed-up persons, the items, the banks and the filters)
CREATE TABLE [Ref_Person] (
  [R_PersonID] INTEGER PRIMARY KEY,
  [Title] TEXT,
  [IsFollowUp] BIT
);
CREATE TABLE [Ref_Item] (
  [R_ItemID] INTEGER PRIMARY KEY,
  [Code] TEXT,
  [Title] TEXT,
  [BriefUnitID] INTEGER,
  [DetailUnitID] TEXT
);
CREATE TABLE [Ref_Bank] (
  [R_BankID] INTEGER PRIMARY KEY,
  [Title] TEXT
);
CREATE TABLE [AS_CFG_Filter] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT
);
-- list: FactorListForm (the quick menu counts the warehouse rows already made from an invoice;
-- the archive buttons flag the invoice row)
CREATE TABLE [Enters] (
  [ID] INTEGER PRIMARY KEY,
  [EntersID] INTEGER
);
CREATE TABLE [Exits] (
  [ID] INTEGER PRIMARY KEY,
  [ExitsID] INTEGER
);
CREATE TABLE [InBacks] (
  [ID] INTEGER PRIMARY KEY,
  [InBacksID] INTEGER
);
CREATE TABLE [OutBacks] (
  [ID] INTEGER PRIMARY KEY,
  [OutBacksID] INTEGER
);
ALTER TABLE [Factors] ADD COLUMN [Archive] BIT;

-- person: PersonAddForm (its save writes the person row of [Persons]; the card checks read it through vnOrgJobDesc)
ALTER TABLE [Persons] ADD COLUMN [DutyNumber] TEXT;
ALTER TABLE [Persons] ADD COLUMN [NationalID] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Wife] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Badge] TEXT;
ALTER TABLE [Persons] ADD COLUMN [WokeState] INTEGER;
ALTER TABLE [Persons] ADD COLUMN [WorkDomain] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Major] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Jobs] TEXT;
ALTER TABLE [Persons] ADD COLUMN [EducationLevel] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Education] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn1] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn2] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn3] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn4] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn5] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn6] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn7] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn8] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn9] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn10] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn11] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn12] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn13] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn14] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn15] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn16] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn17] TEXT;
ALTER TABLE [Persons] ADD COLUMN [Zn18] TEXT;
ALTER TABLE [Persons] ADD COLUMN [UserID] INTEGER;
ALTER TABLE [Persons] ADD COLUMN [Typ1] TEXT;
ALTER TABLE [Persons] ADD COLUMN [StfSName] TEXT;
ALTER TABLE [Persons] ADD COLUMN [StfNoU] TEXT;
ALTER TABLE [Persons] ADD COLUMN [StfNo] TEXT;
ALTER TABLE [Persons] ADD COLUMN [StfGender] TEXT;
ALTER TABLE [Persons] ADD COLUMN [StfPilot] TEXT;
ALTER TABLE [Persons] ADD COLUMN [StfStat] TEXT;
ALTER TABLE [Persons] ADD COLUMN [StfAp] TEXT;
ALTER TABLE [Persons] ADD COLUMN [StfCity] DATETIME;
ALTER TABLE [Persons] ADD COLUMN [B3] TEXT;
ALTER TABLE [Persons] ADD COLUMN [B4] TEXT;
ALTER TABLE [Persons] ADD COLUMN [B5] TEXT;
ALTER TABLE [Persons] ADD COLUMN [B6] TEXT;
ALTER TABLE [Persons] ADD COLUMN [B7] TEXT;
ALTER TABLE [Persons] ADD COLUMN [B8] TEXT;
ALTER TABLE [Persons] ADD COLUMN [B9] TEXT;
ALTER TABLE [Persons] ADD COLUMN [B10] TEXT;
ALTER TABLE [Persons] ADD COLUMN [B11] TEXT;
ALTER TABLE [Persons] ADD COLUMN [B12] DATETIME;
ALTER TABLE [Persons] ADD COLUMN [B13] DATETIME;
ALTER TABLE [Persons] ADD COLUMN [B14] TEXT;
ALTER TABLE [Persons] ADD COLUMN [B15] TEXT;
ALTER TABLE [Persons] ADD COLUMN [B16] TEXT;
ALTER TABLE [Persons] ADD COLUMN [JobDescription] TEXT;
ALTER TABLE [Persons] ADD COLUMN [JobCode] TEXT;
CREATE VIEW [vnOrgJobDesc] AS SELECT * FROM [Persons];

-- product: ProductListForm (the AS edition lists and deletes its products as Capital, the same rows as Products)
CREATE VIEW [Capital] AS SELECT * FROM [Products];
CREATE TRIGGER [Capital_Delete] INSTEAD OF DELETE ON [Capital] BEGIN DELETE FROM [Products] WHERE [ID] = OLD.[ID]; END;

-- salary: SalaryAddForm (the .cs version). Its staff list is the attendance staff (tblStaffs), whose IDs
-- tblWorkDaily rows carry. LoadStaff reads two HourSalaryName rows of ID 0 (the names of the overtime and
-- out-of-shift items), so that table is made again without a key on ID and given its two rows.
CREATE VIEW [AllActiveStaff] AS SELECT [ID] AS [UserId], [FullName] AS [UserName], [StaffCode] AS [UserCode] FROM [tblStaffs];
DROP TABLE [HourSalaryName];
CREATE TABLE [HourSalaryName] (
  [ID] INTEGER,
  [Hour1Name] TEXT,
  [Hour2Name] TEXT
);
INSERT INTO [HourSalaryName] ([ID], [Hour1Name], [Hour2Name]) VALUES (0, 'اضافه کاری', 'کار خارج از شیفت');
INSERT INTO [HourSalaryName] ([ID], [Hour1Name], [Hour2Name]) VALUES (0, 'اضافه کاری', 'کار خارج از شیفت');
-- SalaryListForm lists, prints and deletes the same cards as vw_SD_MF_Salary and AS_SD_Salary (s_ID is the
-- card's ID, s_Month its pay month); the totals are the card's SalaryValues rows (AddOrSub true, stored as Jet's -1: an addition).
DROP TABLE [AS_SD_Salary];
CREATE VIEW [AS_SD_Salary] AS SELECT [ID] AS [s_ID], [UserID] AS [s_PID], [Year] AS [s_Year], [MyMonth] AS [s_Month], NULL AS [s_SignatureOn] FROM [Salary];
CREATE TRIGGER [AS_SD_Salary_Delete] INSTEAD OF DELETE ON [AS_SD_Salary] BEGIN DELETE FROM [SalaryValues] WHERE [SalaryID] = OLD.[s_ID]; DELETE FROM [Salary] WHERE [ID] = OLD.[s_ID]; END;
CREATE VIEW [vw_SD_MF_Salary] AS SELECT s.[ID] AS [s_ID], s.[ID] AS [ss_ID], s.[UserID] AS [s_PID], t.[StaffCode] AS [PerCode], t.[FullName] AS [PerName], t.[Mobile] AS [PerCellPhone], 0 AS [s_Group], '' AS [s_MaritType], s.[Year] AS [s_Year], s.[MyMonth] AS [s_Month], IFNULL(s.[DailySalaryCount], 0) AS [s_GoldenPay],
  IFNULL((SELECT SUM(v.[ValueCount]) FROM [SalaryValues] v WHERE v.[SalaryID] = s.[ID] AND v.[AddOrSub] <> 0), 0) AS [s_Pay],
  IFNULL((SELECT SUM(v.[ValueCount]) FROM [SalaryValues] v WHERE v.[SalaryID] = s.[ID] AND v.[AddOrSub] <> 0), 0) AS [s_OverPay],
  IFNULL((SELECT SUM(v.[ValueCount]) FROM [SalaryValues] v WHERE v.[SalaryID] = s.[ID] AND v.[AddOrSub] = 0), 0) AS [s_Debit],
  IFNULL((SELECT SUM(CASE WHEN v.[AddOrSub] <> 0 THEN v.[ValueCount] ELSE -v.[ValueCount] END) FROM [SalaryValues] v WHERE v.[SalaryID] = s.[ID]), 0) AS [s_Total],
  NULL AS [s_WorkDay]
  FROM [Salary] s LEFT JOIN [tblStaffs] t ON t.[ID] = s.[UserID];

-- product2: ProductAddForm (its Load names the sibling program's tables: groups as CATEGORY_TABLE = PGROUP,
-- products as PRODUCT_TABLE keyed by PRODUCT_CODE = Products.ID; its supplier list CUSTOMERS_TABLE has no
-- counterpart here and stays empty)
CREATE VIEW [CATEGORY_TABLE] AS SELECT [CODE] AS [CATEGORY_CODE], [DESC] AS [CATEGORY] FROM [PGROUP];
CREATE VIEW [PRODUCT_TABLE] AS SELECT [ID] AS [PRODUCT_CODE] FROM [Products];
CREATE TABLE [CUSTOMERS_TABLE] (
  [NAME] TEXT
);

-- tstore tests: the warehouse document list counts a goods-in document's rows in EnterStuffUnity,
-- the rows that the goods-in form keeps in Main_Storehouse_StuffUnity.
CREATE VIEW [EnterStuffUnity] AS SELECT * FROM [Main_Storehouse_StuffUnity] WHERE [DocType] = 'EnterDoc';

-- money jobs (tmoney) tests:
CREATE TABLE [AS_Person] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Mobile] TEXT,
  [Code] TEXT
);
ALTER TABLE [Person] ADD COLUMN [Info] TEXT;
ALTER TABLE [Person] ADD COLUMN [Mobile] TEXT;
ALTER TABLE [Person] ADD COLUMN [Kind] INTEGER;
CREATE VIEW [tblCostCat] AS SELECT [ID] AS [CostCat_ID], [Desc] AS [CostCat_Name] FROM [CostType];
CREATE TABLE [tblPeopleNom] (
  [PeopleNom_ID] INTEGER PRIMARY KEY,
  [PeopleNom_Family] TEXT
);
CREATE TABLE [Project] (
  [ID] INTEGER PRIMARY KEY,
  [ProjectNumber] TEXT,
  [Project_ID] INTEGER,
  [Project_Name] TEXT
);
ALTER TABLE [Person] ADD COLUMN [FullName] TEXT;
ALTER TABLE [Person] ADD COLUMN [SmsNumber] TEXT;
ALTER TABLE [Person] ADD COLUMN [PersonTypeID] INTEGER;
-- tpay tests: payroll, attendance, insurance and taxation jobs.
-- TaxationAddForm writes a month's list with its year, month and description (Condation) and ID; TaxationListForm
-- reads the same row with its description as Description and its key as TaxationId.
ALTER TABLE [Taxation] ADD COLUMN [Year] INTEGER;
ALTER TABLE [Taxation] ADD COLUMN [Month] INTEGER;
ALTER TABLE [Taxation] ADD COLUMN [ProcessSTS] TEXT;
ALTER TABLE [Taxation] ADD COLUMN [Description] TEXT GENERATED ALWAYS AS ([Condation]) VIRTUAL;
CREATE TRIGGER [Taxation_TaxationId] AFTER INSERT ON [Taxation] WHEN NEW.[TaxationId] IS NULL BEGIN UPDATE [Taxation] SET [TaxationId] = NEW.[ID] WHERE [ID] = NEW.[ID]; END;
-- TaxationAddForm's employers (Employer, the key kept in Taxation.NameEm) are the taxpayer masters of MasterAddForm.
DROP TABLE [Employer];
CREATE VIEW [Employer] AS SELECT [em_id] AS [ID], [em_id] AS [Employer], [em_number] AS [CodeM], [em_name] AS [Name] FROM [sys_taxationmaster];
-- The day's attendance rows are one table: WorkDailyListForm lists and writes them in tblWorkDaily and deletes them
-- under the name tblDailyWorkings.
DROP TABLE [tblDailyWorkings];
CREATE VIEW [tblDailyWorkings] AS SELECT * FROM [tblWorkDaily];
CREATE TRIGGER [tblDailyWorkings_Delete] INSTEAD OF DELETE ON [tblDailyWorkings] BEGIN DELETE FROM [tblWorkDaily] WHERE [ID] = OLD.[ID]; END;
-- HolidayWeekForm reads and writes the weekly holidays in the settings row 'testcode' of general_setting.
INSERT INTO [general_setting] ([table_name], [holidayweek]) VALUES ('testcode', NULL);
-- Columns and tables that the plain SQL of forms of other programs' data names when they open (EntryWorkForm_II,
-- MissionWorkForm, TaxationDetailGroupForm, BimehListForm, SalaryDetailListForm); nothing in the program fills them,
-- so their lists open empty.
ALTER TABLE [tblPerson] ADD COLUMN [PType] INTEGER;
ALTER TABLE [users] ADD COLUMN [FamilyName] TEXT;
ALTER TABLE [users] ADD COLUMN [IsDelete] BIT DEFAULT 0;
ALTER TABLE [users] ADD COLUMN [OUA] INTEGER;
ALTER TABLE [users] ADD COLUMN [ProjectID] TEXT;
ALTER TABLE [users] ADD COLUMN [RPR] INTEGER;
ALTER TABLE [Emp] ADD COLUMN [DoE] DATETIME;
ALTER TABLE [Emp] ADD COLUMN [Name] TEXT;
ALTER TABLE [Emp] ADD COLUMN [Famil] TEXT;
ALTER TABLE [Emp] ADD COLUMN [PersonelNum] TEXT;
CREATE TABLE [UsersTBL] (
  [Id] INTEGER PRIMARY KEY,
  [Name] TEXT
);
ALTER TABLE [salaryDetail] ADD COLUMN [PersonnelName] TEXT;
ALTER TABLE [salaryDetail] ADD COLUMN [NationalCode] TEXT;
ALTER TABLE [Salary] ADD COLUMN [Month] INTEGER;
ALTER TABLE [Payperiod] ADD COLUMN [PeriodName] TEXT;
ALTER TABLE [salaryDetail] ADD COLUMN [Sum] DOUBLE;
-- (end of tpay tests)
-- AssetAllocListForm lists the allocations that AssetAllocAddForm keeps in AssetAlloc; asal_allow_quantity is
-- what their un-allocations (AssetUnalloc) gave back. The party, section and unit columns name tables that no
-- plain SQL of the program writes; they stay empty.
CREATE VIEW [AssetAllocView] AS SELECT a.*, IFNULL((SELECT SUM(u.[asun_quantity]) FROM [AssetUnalloc] u WHERE u.[asun_asal] = a.[asal_id]), 0) AS [asal_allow_quantity],
  '' AS [con_code], '' AS [con_name], '' AS [con_bran], '' AS [sect_name], '' AS [P_Val], '' AS [P_Unit], '' AS [W_Unit] FROM [AssetAlloc] a;

-- tinv tests: the payment and receipt inside an invoice (PAddForm, RAddForm) list tblBanks with the cash box as
-- BankID 0 (shown as cash, never as a bank, and read as cfgList[0]); the purchase return (BackAddForm) selects the
-- first row of Bank. Both are first records of the empty database.
INSERT OR IGNORE INTO [tblBanks] ([BankID], [BankName], [BankCurrID], [BankIsActive]) VALUES (0, 'صندوق', 0, 1);
INSERT OR IGNORE INTO [Bank] ([BankID], [BankName]) VALUES (0, 'صندوق');

-- money jobs (tmoney) tests: PayerAddForm keeps the payers in A42_PayPayer under their code number.
CREATE TABLE [A42_PayPayer] (
  [Pay_Payer_CodeNo] INTEGER PRIMARY KEY,
  [Pay_Payer_Name] TEXT,
  [Pay_Payer_ManagerName] TEXT,
  [Pay_Payer_ManagerFamily] TEXT,
  [Pay_Payer_ManagerTel] TEXT
);

-- money jobs (tmoney) tests: HarvestAddForm lists the buyers (Purchasers) and the collectors (Collectors) with their
-- types; collector 0 is the reserved first row that the form leaves out of its list.
CREATE TABLE [PurchasersTypes] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT
);
CREATE TABLE [Purchasers] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Type] INTEGER,
  [Telephone] TEXT,
  [Mobile] TEXT
);
CREATE TABLE [CollectorsTypes] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT
);
CREATE TABLE [Collectors] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Type] INTEGER
);
INSERT OR IGNORE INTO [CollectorsTypes] ([ID], [Name]) VALUES (0, '');
INSERT OR IGNORE INTO [Collectors] ([ID], [Name], [Type]) VALUES (0, '', 0);
-- PosPriceForm charges an amount on a card terminal chosen from POS.
CREATE TABLE [POS] (
  [POS_ID] INTEGER PRIMARY KEY,
  [POS_NAME] TEXT,
  [DEVICEID] INTEGER,
  [METHODID] INTEGER,
  [CON_TYPE] INTEGER,
  [IP] TEXT,
  [COM] TEXT,
  [TERMINAL] TEXT
);
-- The reminder list reads Task_Reminder, the saved query over the reminders that ReminderAddForm keeps in
-- REMINDER (a reminder's text as its name and title, its date, its user); the list marks one done
-- (EndReminder) and deletes through it.
ALTER TABLE [REMINDER] ADD COLUMN [IsSeen] BIT DEFAULT 0;
ALTER TABLE [REMINDER] ADD COLUMN [EndReminder] BIT DEFAULT 0;
DROP TABLE [Task_Reminder];
CREATE VIEW [Task_Reminder] AS SELECT r.[ID_REMINDER] AS [ReminderId], r.[CONTENT] AS [ReminderName], r.[ACTION_DATE] AS [RemindDate], r.[CONTENT] AS [Title],
  u.[username] AS [UserName], r.[IsSeen] AS [IsSeen], r.[EndReminder] AS [EndReminder] FROM [REMINDER] r LEFT JOIN [users] u ON u.[usr_ID] = r.[USER_ID];
CREATE TRIGGER [Task_Reminder_Delete] INSTEAD OF DELETE ON [Task_Reminder] BEGIN DELETE FROM [REMINDER] WHERE [ID_REMINDER] = OLD.[ReminderId]; END;
CREATE TRIGGER [Task_Reminder_Update] INSTEAD OF UPDATE ON [Task_Reminder] BEGIN UPDATE [REMINDER] SET [IsSeen] = NEW.[IsSeen], [EndReminder] = NEW.[EndReminder] WHERE [ID_REMINDER] = OLD.[ReminderId]; END;
-- reports2: the lists that ProductStoreReportForm, DaftarMoeenReportForm, BuyCheckReportForm, CostReportForm and
-- CreditorDebtorReportForm load (the store's line names, the detail-account groups, the routes and person types,
-- the detail accounts and accounting items, the accounts and their phones)
CREATE TABLE [SettingTable] (
  [ID] INTEGER PRIMARY KEY,
  [AttrTable] TEXT,
  [AttrValue] TEXT,
  [Group_ID] INTEGER
);
CREATE TABLE [TafsiliGroup] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT
);
CREATE TABLE [ROUTE_BASE_INFORMATION] (
  [ROUTE_CODE] INTEGER PRIMARY KEY,
  [NAME_FA] TEXT,
  [RECORD_STATUS] INTEGER
);
CREATE TABLE [PERSON_TYPE_INFORMATION] (
  [PERSON_TYPE_CODE] INTEGER PRIMARY KEY,
  [NAME_FA] TEXT,
  [RECORD_STATUS] INTEGER
);
CREATE TABLE [TafsiliTable] (
  [TafsiliTableID] INTEGER PRIMARY KEY,
  [TafsiliName] TEXT
);
CREATE TABLE [AccountingItem] (
  [AccItemID] INTEGER PRIMARY KEY,
  [AccItemName] TEXT
);
CREATE TABLE [AS_H00] (
  [H00FAcc] INTEGER PRIMARY KEY,
  [H03FAccName] TEXT,
  [H00FIsActive] BIT
);
CREATE TABLE [AS_H06] (
  [H06AccID] INTEGER,
  [H06FTel] TEXT
);

-- tpeople tests: the product list sorts by its saved sort (CustomSort.Get reads FormConfig by the
-- form's title and has no row on a fresh database); the list's first column, ردیف (ID), ascending.
INSERT INTO [FormConfig] ([ID], [FormName], [Level1Name], [Level1Asc], [Level2Name], [Level2Asc], [UseCustomShow]) VALUES (1, 'ProductListForm', 'ردیف', 1, '', 1, 0);

-- The first sorts of the person list and the asset entries (CustomSort.Get by the form's title, used unchecked):
-- the persons by their ID (PersonListForm orders by the column after the last dot of each level); the asset
-- entries by their number alone (no level names, so GetAssetGroupSortQuery adds nothing).
INSERT INTO [FormConfig] ([ID], [FormName], [Level1Name], [Level1Asc], [Level2Name], [Level2Asc], [UseCustomShow]) VALUES (2, 'لیست اشخاص', 'PersonTable.PersonId', 1, 'PersonTable.PersonId', 1, 0);
INSERT INTO [FormConfig] ([ID], [FormName], [Level1Name], [Level1Asc], [Level2Name], [Level2Asc], [UseCustomShow]) VALUES (3, 'لیست ثبت‌ها', '', 1, '', 1, 0);

-- part A: money and cheque lists
-- (tables and views that the money and cheque lists read)
-- TransferListForm lists the transfers that TransferAddForm keeps in Single_Transfer_Tbl, under the saved
-- query's name Transfer: its number, the source and destination subjects, date, amount, remarks and the user
-- who entered it; the list deletes through it, and the add form's edit stamps edt_by.
ALTER TABLE [Single_Transfer_Tbl] ADD COLUMN [edt_by] INTEGER;
CREATE VIEW [Transfer] AS SELECT t.[Idx] AS [ID], t.[Col15] AS [Code], t.[mtitle] AS [Type], t.[btitle] AS [Title], t.[mdate] AS [Date],
  t.[mamount] AS [Price], t.[Remarks] AS [Text], u.[username] AS [RetailLogin] FROM [Single_Transfer_Tbl] t LEFT JOIN [users] u ON u.[usr_ID] = t.[ent_by];
CREATE TRIGGER [Transfer_Delete] INSTEAD OF DELETE ON [Transfer] BEGIN DELETE FROM [Single_Transfer_Tbl] WHERE [Idx] = OLD.[ID]; END;
-- PosListForm lists the card terminals of POS (PosPriceForm's table; PosAddForm's SQL is hidden) by the
-- names it reads: ID and Name are the terminal's key and name; it marks the default and the active ones.
ALTER TABLE [POS] ADD COLUMN [ID] INTEGER GENERATED ALWAYS AS ([POS_ID]) VIRTUAL;
ALTER TABLE [POS] ADD COLUMN [Name] TEXT GENERATED ALWAYS AS ([POS_NAME]) VIRTUAL;
ALTER TABLE [POS] ADD COLUMN [Portname] TEXT;
ALTER TABLE [POS] ADD COLUMN [IsSadadPos] BIT DEFAULT 0;
ALTER TABLE [POS] ADD COLUMN [Sadad2Type] INTEGER DEFAULT 0;
ALTER TABLE [POS] ADD COLUMN [BankName] TEXT;
ALTER TABLE [POS] ADD COLUMN [MerchantCode] TEXT;
ALTER TABLE [POS] ADD COLUMN [TerminalCode] TEXT;
ALTER TABLE [POS] ADD COLUMN [IsDefault] BIT DEFAULT 0;
ALTER TABLE [POS] ADD COLUMN [IsActive] BIT DEFAULT 0;
-- FeeListForm lists, deletes and switches off as fee the fees that FeeAddForm and FeeLoadForm write in feeinfo
-- (fee_enter_type the list's kind, intercome and is_normal_fee the income list's two flags, fee_clear_type its
-- reminder), through sp_FeeGetList, the saved query that it runs with True for the income fees and False for the
-- expense ones. Whether a fee is in use (is_enabled, until the list switches it off) is kept beside it in fee_state,
-- since the add forms write feeinfo's seven columns by position.
CREATE TABLE [fee_state] (
  [fee_id] INTEGER PRIMARY KEY,
  [is_enabled] BIT DEFAULT -1
);
CREATE TRIGGER [feeinfo_state] AFTER INSERT ON [feeinfo] BEGIN INSERT OR IGNORE INTO [fee_state] ([fee_id]) VALUES (NEW.[fee_id]); END;
CREATE VIEW [fee] AS SELECT f.[fee_id] AS [id], f.[fee_type] AS [title], f.[fee_amount] AS [amount], f.[fee_enter_type] AS [fee_enter_type],
  f.[intercome] AS [is_for_all_readers], f.[is_normal_fee] AS [important], f.[fee_clear_type] AS [sms_before_expire], s.[is_enabled] AS [is_enabled]
  FROM [feeinfo] f LEFT JOIN [fee_state] s ON s.[fee_id] = f.[fee_id];
CREATE TRIGGER [fee_Update] INSTEAD OF UPDATE ON [fee] BEGIN UPDATE [fee_state] SET [is_enabled] = NEW.[is_enabled] WHERE [fee_id] = OLD.[id]; END;
CREATE TRIGGER [fee_Delete] INSTEAD OF DELETE ON [fee] BEGIN DELETE FROM [feeinfo] WHERE [fee_id] = OLD.[id]; DELETE FROM [fee_state] WHERE [fee_id] = OLD.[id]; END;
CREATE VIEW [sp_FeeGetList] AS SELECT * FROM [fee] WHERE ([fee_enter_type] <> 0) = (JET_PARAMETER(1) <> 0);
-- SellCheckListForm lists the received cheques as checkTB: the ones that SellCheckAddForm keeps in SellCheckTable
-- (its number as the cheque's serial, the purchaser, bank, issuer, date, amount and the one who entered it) and
-- the ones its Excel import adds through it; the list keeps each cheque's status (a new one is in hand, در دست
-- اقدام, as the import writes it) and deletes through it. The purchaser's mobile is the person's. All of them are
-- received cheques (Type 1), not deposited and not tied to a money document.
ALTER TABLE [SellCheckTable] ADD COLUMN [Status] TEXT DEFAULT 'در دست اقدام';
ALTER TABLE [SellCheckTable] ADD COLUMN [TransDate] DATETIME;
ALTER TABLE [SellCheckTable] ADD COLUMN [Owner] TEXT;
ALTER TABLE [SellCheckTable] ADD COLUMN [OwnerName] TEXT;
ALTER TABLE [SellCheckTable] ADD COLUMN [Desc1] TEXT;
ALTER TABLE [SellCheckTable] ADD COLUMN [BankID] INTEGER;
CREATE VIEW [checkTB] AS SELECT s.[ID] AS [FID], s.[ID] AS [CheckID], s.[CheckNo] AS [Serial], s.[CheckNo] AS [CheckNumber], s.[PurchaserID] AS [PersonID],
  s.[PurchaserName] AS [FullNameP], s.[PurchaserName] AS [FullName], p.[PersonMobile] AS [PhoneNumber], s.[BankID] AS [BankID], s.[Bank] AS [BankName], s.[Bank] AS [Bank],
  s.[BillBy] AS [Issuer], s.[CheckDate] AS [ExpDate], s.[Amount] AS [Price], s.[Description] AS [Desc], s.[EnterBy] AS [ReceiveFrom], s.[TransDate] AS [TransDate],
  NULL AS [ReturnDesc], s.[Status] AS [Status], s.[Owner] AS [Owner], s.[OwnerName] AS [OwnerName], s.[Desc1] AS [Desc1], s.[UserID] AS [UserID],
  1 AS [Type], 0 AS [DepustInput], 0 AS [FinanceType], 0 AS [FinanceID]
  FROM [SellCheckTable] s LEFT JOIN [Persons] p ON p.[PersonID] = s.[PurchaserID];
CREATE TRIGGER [checkTB_Insert] INSTEAD OF INSERT ON [checkTB] BEGIN INSERT INTO [SellCheckTable] ([ID], [CheckNo], [PurchaserID], [PurchaserName], [BankID], [Bank], [BillBy],
  [CheckDate], [Amount], [Description], [EnterBy], [Status], [Owner], [Desc1], [TransDate], [OwnerName], [UserID]) VALUES (NEW.[CheckID], NEW.[Serial], NEW.[PersonID],
  NEW.[FullNameP], NEW.[BankID], NEW.[BankName], NEW.[Issuer], NEW.[ExpDate], NEW.[Price], NEW.[Desc], NEW.[ReceiveFrom], IFNULL(NEW.[Status], 'در دست اقدام'), NEW.[Owner],
  NEW.[Desc1], NEW.[TransDate], NEW.[OwnerName], NEW.[UserID]); END;
CREATE TRIGGER [checkTB_Update] INSTEAD OF UPDATE ON [checkTB] BEGIN UPDATE [SellCheckTable] SET [CheckNo] = NEW.[Serial], [PurchaserID] = NEW.[PersonID], [PurchaserName] = NEW.[FullNameP],
  [BankID] = NEW.[BankID], [Bank] = NEW.[BankName], [BillBy] = NEW.[Issuer], [CheckDate] = NEW.[ExpDate], [Amount] = NEW.[Price], [Description] = NEW.[Desc],
  [EnterBy] = NEW.[ReceiveFrom], [Status] = NEW.[Status], [Owner] = NEW.[Owner], [Desc1] = NEW.[Desc1], [TransDate] = NEW.[TransDate], [OwnerName] = NEW.[OwnerName],
  [UserID] = NEW.[UserID] WHERE [ID] = OLD.[FID]; END;
CREATE TRIGGER [checkTB_Delete] INSTEAD OF DELETE ON [checkTB] BEGIN DELETE FROM [SellCheckTable] WHERE [ID] = OLD.[FID]; END;
-- BuyCheckListForm lists the paid cheques as BuyChecks: the ones that BuyCheckAddForm keeps in FaCheckCyp (its code,
-- number, account bank, accountant as the owner, payee as the holder, due date (DatePos, the reminder's date) and
-- pass date as the issue date) and the ones its Excel import adds through it; the list keeps each cheque's status
-- (CheckStatus, 1 for a new one as the import writes it, named in FinancialStates), its branch, prefix and the
-- rejected, bank state and owner state flags, and deletes through it. BuyCheckAddForm reads its accountants and
-- banks from PersonTb and BankTb, the account's cheque leaves from CheckSheetTb and writes its reminders in
-- ReminderTb; the sell-cheque import reads the same PersonTb and BankTb by code. The bank accounts of its filter
-- are Banks; the money documents that a cheque belongs to are Financials (their persons ClPer) and its images
-- BuyCheckImages. Nothing in the program writes these, nor the names of the states.
CREATE TABLE [FaCheckCyp] (
  [id] INTEGER PRIMARY KEY,
  [CheckCode] INTEGER,
  [Number] TEXT,
  [AccountantID] INTEGER,
  [AccountantTitle] TEXT,
  [KeepFundID] INTEGER,
  [KeepFundTitle] TEXT,
  [PayTo] TEXT,
  [DatePos] DATETIME,
  [Amount] DOUBLE,
  [Method] TEXT,
  [Description] TEXT,
  [PassDate] DATETIME,
  [DocNo] TEXT,
  [DocSourceID] INTEGER,
  [DocSourceTitle] INTEGER,
  [cderc827] TEXT,
  [DocSenderID] INTEGER,
  [AccountID] INTEGER,
  [LeaderSignID] INTEGER,
  [Branch] TEXT,
  [Prefix] TEXT,
  [CheckStatus] INTEGER DEFAULT 1,
  [Rejected] BIT DEFAULT 0,
  [BankState] TEXT,
  [OwnerState] INTEGER DEFAULT 0
);
CREATE VIEW [BuyChecks] AS SELECT [id] AS [ID], [CheckCode] AS [Num], [Number] AS [Number], [KeepFundID] AS [BankNum], [KeepFundTitle] AS [Bank], [AccountantID] AS [Owner],
  [AccountantTitle] AS [OwnerName], [Branch] AS [Branch], [PassDate] AS [IssueDate], [Amount] AS [Amount], [CheckStatus] AS [CheckStatus], [Prefix] AS [Prefix],
  [DatePos] AS [DueDate], [Description] AS [Description], [PayTo] AS [Holder], [DocSenderID] AS [Author], [Rejected] AS [Rejected], [BankState] AS [BankState],
  [OwnerState] AS [OwnerState] FROM [FaCheckCyp];
CREATE TRIGGER [BuyChecks_Insert] INSTEAD OF INSERT ON [BuyChecks] BEGIN INSERT INTO [FaCheckCyp] ([CheckCode], [Number], [KeepFundID], [KeepFundTitle], [AccountantID],
  [AccountantTitle], [Branch], [PassDate], [Amount], [CheckStatus], [Prefix], [DatePos], [Description], [PayTo], [DocSenderID]) VALUES (NEW.[Num], NEW.[Number],
  NEW.[BankNum], NEW.[Bank], NEW.[Owner], NEW.[OwnerName], NEW.[Branch], NEW.[IssueDate], NEW.[Amount], IFNULL(NEW.[CheckStatus], 1), NEW.[Prefix], NEW.[DueDate],
  NEW.[Description], NEW.[Holder], NEW.[Author]); END;
CREATE TRIGGER [BuyChecks_Update] INSTEAD OF UPDATE ON [BuyChecks] BEGIN UPDATE [FaCheckCyp] SET [Number] = NEW.[Number], [KeepFundID] = NEW.[BankNum], [KeepFundTitle] = NEW.[Bank],
  [AccountantID] = NEW.[Owner], [AccountantTitle] = NEW.[OwnerName], [Branch] = NEW.[Branch], [PassDate] = NEW.[IssueDate], [Amount] = NEW.[Amount],
  [CheckStatus] = NEW.[CheckStatus], [Prefix] = NEW.[Prefix], [DatePos] = NEW.[DueDate], [Description] = NEW.[Description], [PayTo] = NEW.[Holder],
  [DocSenderID] = NEW.[Author] WHERE [id] = OLD.[ID]; END;
CREATE TRIGGER [BuyChecks_Delete] INSTEAD OF DELETE ON [BuyChecks] BEGIN DELETE FROM [FaCheckCyp] WHERE [id] = OLD.[ID]; END;
CREATE TABLE [FinancialStates] (
  [Num] INTEGER PRIMARY KEY,
  [Name] TEXT
);
CREATE TABLE [Banks] (
  [Num] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Number] TEXT
);
CREATE TABLE [Financials] (
  [BuyCheck] INTEGER,
  [Related] INTEGER,
  [Type] INTEGER,
  [Person] INTEGER,
  [Code] TEXT
);
CREATE TABLE [ClPer] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Tel] TEXT,
  [Mobile] TEXT,
  [Email] TEXT
);
CREATE TABLE [BuyCheckImages] (
  [BuyCheck] INTEGER
);
CREATE TABLE [PersonTb] (
  [ID] INTEGER PRIMARY KEY,
  [persName] TEXT,
  [mobileKey] TEXT,
  [flagPers] BIT DEFAULT 0,
  [PersonID] INTEGER,
  [FullNameP] TEXT,
  [PersonCode] TEXT
);
CREATE TABLE [BankTb] (
  [ID] INTEGER PRIMARY KEY,
  [branchName] TEXT,
  [flagBBank] BIT DEFAULT 0,
  [flagTBank] BIT DEFAULT 0,
  [BankID] INTEGER,
  [BankTitle] TEXT,
  [BankCode] TEXT
);
CREATE TABLE [CheckSheetTb] (
  [ID] INTEGER PRIMARY KEY,
  [Number] TEXT,
  [Serial] TEXT,
  [flagUsed] BIT DEFAULT 0,
  [AccountID] INTEGER
);
CREATE TABLE [ReminderTb] (
  [ID] INTEGER PRIMARY KEY,
  [RemindDate] DATETIME,
  [Subject] TEXT,
  [DaysBefore] INTEGER,
  [RefID] INTEGER,
  [UserID] INTEGER
);
-- HarvestAddGroupForm (the harvest list's group entry) offers the subscribers of Debtors by their group
-- (ComCreditors) and the groups of Creditors; the creditor of ID 0 is the one it keeps but never offers, and the
-- form reads the first creditor as it opens. Nothing in the program writes these.
CREATE TABLE [ComCreditors] (
  [ID] INTEGER PRIMARY KEY,
  [FullName] TEXT
);
CREATE TABLE [Debtors] (
  [ID] INTEGER PRIMARY KEY,
  [FullName] TEXT,
  [Mobile] TEXT,
  [GroupID] INTEGER
);
CREATE TABLE [Creditors] (
  [ID] INTEGER PRIMARY KEY,
  [FullName] TEXT,
  [GroupID] INTEGER
);
INSERT OR IGNORE INTO [Creditors] ([ID], [FullName], [GroupID]) VALUES (0, '', 0);
-- ReceiveAddGroupForm (the received list's group entry) offers the account groups of DOCACC1 (type 3), the persons
-- of DOCUSER and the banks of DOCBANK (type 1); nothing in the program writes these (its save is hidden SQL).
CREATE TABLE [DOCACC1] (
  [ACCOUNTCODE] INTEGER PRIMARY KEY,
  [ACCOUNTLNAME] TEXT,
  [ACCOUNTTYPE] INTEGER
);
CREATE TABLE [DOCUSER] (
  [USERNEWNO] INTEGER PRIMARY KEY,
  [USERNAME] TEXT,
  [USERMOBILE] TEXT,
  [REFERTOTYPE] INTEGER,
  [ACCOUNTTYPE] INTEGER
);
CREATE TABLE [DOCBANK] (
  [BANKNEWNO] INTEGER PRIMARY KEY,
  [BANKNAME] TEXT,
  [ACCOUNTTYPE] INTEGER
);
-- PayAddForm reads the persons of Person by number, name and mobile (nid, sname, smobile: the person's own
-- PersonID, PersonName and PersonMobile), those who take payments (nlevel bit 2) and the fund holders (bit 4).
ALTER TABLE [Person] ADD COLUMN [nid] INTEGER GENERATED ALWAYS AS ([PersonID]) VIRTUAL;
ALTER TABLE [Person] ADD COLUMN [sname] TEXT GENERATED ALWAYS AS ([PersonName]) VIRTUAL;
ALTER TABLE [Person] ADD COLUMN [smobile] TEXT GENERATED ALWAYS AS ([PersonMobile]) VIRTUAL;
ALTER TABLE [Person] ADD COLUMN [nlevel] INTEGER;
-- PayAddGroupForm (the pay list's group entry) filters by the users (CN, their usr_ID) of no branch station
-- (BrnStation 0), lists the branch stations of BrnStations and the payment sources of SecondOwners (the one of CN 0
-- it keeps but never offers; it reads the first as it opens), and writes one PayAddGroupMessage a checked branch,
-- which its SMS reads back.
ALTER TABLE [users] ADD COLUMN [CN] INTEGER GENERATED ALWAYS AS ([usr_ID]) VIRTUAL;
ALTER TABLE [users] ADD COLUMN [BrnStation] INTEGER;
CREATE TABLE [BrnStations] (
  [CN] INTEGER PRIMARY KEY,
  [BrnTitle] TEXT,
  [BrnMobile] TEXT,
  [UserCN] INTEGER
);
CREATE TABLE [SecondOwners] (
  [CN] INTEGER PRIMARY KEY,
  [Name] TEXT
);
INSERT OR IGNORE INTO [SecondOwners] ([CN], [Name]) VALUES (0, '');
-- CostAddForm reads the first payer of tblPeopleNom as it opens; the one of ID 0 is "paid by myself", which
-- its save writes as payFrom 0 and which it never offers.
INSERT OR IGNORE INTO [tblPeopleNom] ([PeopleNom_ID], [PeopleNom_Family]) VALUES (0, '');
CREATE TABLE [PayAddGroupMessage] (
  [CN] INTEGER PRIMARY KEY,
  [VDate] DATETIME,
  [AdrOwner] INTEGER,
  [AdrTitle] TEXT,
  [Ammount] DOUBLE,
  [PayNo] TEXT,
  [AdrType] INTEGER,
  [TargetCN] INTEGER,
  [TargetTitle] TEXT,
  [UserCN] INTEGER,
  [SmsNo] TEXT,
  [BillNo] TEXT,
  [PayDate] TEXT
);

-- part B1: taxation, payroll, insurance, loans
-- (tables and views that the taxation, payroll, insurance and loan lists read)
-- TaxationDetailListForm lists the tax details with their month, year and amounts and reads its templates' group,
-- percentage and table type; TaxationDetailAddForm writes them with hidden SQL, so nothing fills them.
ALTER TABLE [TAXATION_DETAIL_LST] ADD COLUMN [MONTH] INTEGER;
ALTER TABLE [TAXATION_DETAIL_LST] ADD COLUMN [YEAR] INTEGER;
ALTER TABLE [TAXATION_DETAIL_LST] ADD COLUMN [TAXT_TMPLT_ID] INTEGER;
ALTER TABLE [TAXATION_DETAIL_LST] ADD COLUMN [WAGE_TO_INSURE] DOUBLE;
ALTER TABLE [TAXATION_DETAIL_LST] ADD COLUMN [INSURANCE] DOUBLE;
ALTER TABLE [TAXATION_DETAIL_LST] ADD COLUMN [TO_FIN_PLAN_FUND] DOUBLE;
ALTER TABLE [TAXATION_DETAIL_LST] ADD COLUMN [TO_TXATN_FUND] DOUBLE;
ALTER TABLE [TAXATION_DETAIL_LST] ADD COLUMN [NET_INSURANCE] DOUBLE;
ALTER TABLE [TAXATION_DETAIL_LST] ADD COLUMN [NET_FOLOW] DOUBLE;
ALTER TABLE [TAXATION_DETAIL_LST] ADD COLUMN [TAXABLE_INCOME] DOUBLE;
ALTER TABLE [TAXTMPLT_LST] ADD COLUMN [GRUP_TAXT_ID] INTEGER;
ALTER TABLE [TAXTMPLT_LST] ADD COLUMN [ENHSNS_PERCNTG] INTEGER;
ALTER TABLE [TAXTMPLT_LST] ADD COLUMN [EXTRA_TABLE_TYPE] INTEGER;
-- PaymentListForm offers the clients (TblClients) that its list joins as Clients: one table.
CREATE VIEW [TblClients] AS SELECT [Id], [Title] FROM [Clients];
-- PaymentListForm lists the tax payments from Payment, the table that PayAddForm writes as payment with its own
-- columns and a column-less insert; PaymentAddForm writes the tax payments with hidden SQL, so the columns that the
-- list names hold nothing (computed columns, so that PayAddForm's insert keeps its count).
ALTER TABLE [payment] ADD COLUMN [Id] INTEGER GENERATED ALWAYS AS (NULL) VIRTUAL;
ALTER TABLE [payment] ADD COLUMN [PaymentDate] DATETIME GENERATED ALWAYS AS (NULL) VIRTUAL;
ALTER TABLE [payment] ADD COLUMN [RefId] TEXT GENERATED ALWAYS AS (NULL) VIRTUAL;
ALTER TABLE [payment] ADD COLUMN [PaymentType] INTEGER GENERATED ALWAYS AS (NULL) VIRTUAL;
ALTER TABLE [payment] ADD COLUMN [Amount] DOUBLE GENERATED ALWAYS AS (NULL) VIRTUAL;
ALTER TABLE [payment] ADD COLUMN [Description] TEXT GENERATED ALWAYS AS (NULL) VIRTUAL;
ALTER TABLE [payment] ADD COLUMN [ClientId] INTEGER GENERATED ALWAYS AS (NULL) VIRTUAL;
-- LoanDetailListForm offers the loan persons of a job type (when persons are separated) with their mobile, and the
-- loan types other than 0; LoanPersonAddForm writes the loan persons and types with hidden SQL.
ALTER TABLE [Person] ADD COLUMN [JobTypeID] INTEGER;
ALTER TABLE [Person] ADD COLUMN [MobileNo] TEXT;
ALTER TABLE [LoanType] ADD COLUMN [LoanTypeID] INTEGER;
-- WageAddGroupForm (the wage list's group entry) offers the staff types, the staff and the counter-accounts and
-- writes one Doc row a staff member; nothing else writes these. The counter-accounts' first row is the 0 entry
-- that the form keeps out of its list and reads first.
CREATE TABLE [EmpTypes] (
  [EmpTypeNo] INTEGER PRIMARY KEY,
  [EmpTypeName] TEXT
);
CREATE TABLE [EmpInfo] (
  [EmpNo] INTEGER PRIMARY KEY,
  [EmpFirstname] TEXT,
  [EmpMobile] TEXT,
  [EmpPhone] TEXT,
  [EmpType] INTEGER
);
CREATE TABLE [Buyers] (
  [BuyersNo] INTEGER PRIMARY KEY,
  [BuyersName] TEXT,
  [BuyersMobile] TEXT,
  [BuyersPhone] TEXT
);
INSERT OR IGNORE INTO [Buyers] ([BuyersNo], [BuyersName]) VALUES (0, '');
CREATE TABLE [Doc] (
  [SanadNumber] INTEGER,
  [SanadDate] DATETIME,
  [DebtorNo] INTEGER,
  [CreditNo] INTEGER,
  [Price] DOUBLE,
  [Details] TEXT,
  [DocType] INTEGER,
  [DocTypeNo] INTEGER,
  [UserNo] INTEGER,
  [SanadInfo] TEXT
);
-- SalaryAddGroupForm reads two salary settings rows: the attendance work mode, then the service-year mode, each
-- with the form's own default (no day counted); it offers the posts of the post groups and the day amounts.
ALTER TABLE [salary_setting] ADD COLUMN [workmode] TEXT;
INSERT INTO [salary_setting] ([id], [workmode]) VALUES (1, '0000000');
INSERT INTO [salary_setting] ([id], [workmode]) VALUES (2, '0000000');
ALTER TABLE [posit_group] ADD COLUMN [title] TEXT;
ALTER TABLE [posit_tbl] ADD COLUMN [title] TEXT;
ALTER TABLE [posit_tbl] ADD COLUMN [groupID] INTEGER;
ALTER TABLE [DayAmount] ADD COLUMN [DayName] TEXT;
ALTER TABLE [DayAmount] ADD COLUMN [StartMinute] INTEGER;
ALTER TABLE [DayAmount] ADD COLUMN [EndMinute] INTEGER;
-- BimehDetailGroupForm reads two GeneralInfo rows: the insurance provider flags, then the status, each with the
-- form's own default; it offers the insured of BimehGonitSharh with their income and status.
ALTER TABLE [BimehGonitSharh] ADD COLUMN [ID] INTEGER;
ALTER TABLE [BimehGonitSharh] ADD COLUMN [Daramad] TEXT;
ALTER TABLE [BimehGonitSharh] ADD COLUMN [VasiatName] TEXT;
ALTER TABLE [BimehGonitSharh] ADD COLUMN [BimeType] INTEGER;
INSERT INTO [GeneralInfo] ([Taminkonande], [Vaziat]) VALUES ('011100', '11');
INSERT INTO [GeneralInfo] ([Taminkonande], [Vaziat]) VALUES ('011100', '11');

-- part B2: assets, products, requests, phone book
-- (tables and views that the asset, product, request and phone book lists read)
-- The asset list (AssetListForm) reads V_Assets, the saved query over the assets that the list itself hides and
-- shows again in Assets (Visible); the add form's SQL is hidden, so Assets holds the columns the list reads.
CREATE TABLE [Assets] (
  [AssetID] INTEGER PRIMARY KEY,
  [Barcode] TEXT,
  [CategoryName] TEXT,
  [AssetName] TEXT,
  [ReceiptCount] DOUBLE,
  [StuffName] TEXT,
  [StuffTypeName] TEXT,
  [Price] DOUBLE,
  [Price2] DOUBLE,
  [Description] TEXT,
  [Visible] BIT
);
CREATE VIEW [V_Assets] AS SELECT * FROM [Assets];
-- The asset list's Excel import looks up and adds the goods' kinds (StuffTypes) and sub-categories (StuffCategory).
CREATE TABLE [StuffTypes] (
  [StuffTypeID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Code] TEXT,
  [StuffCategory] INTEGER
);
CREATE TABLE [StuffCategory] (
  [CategoryID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Code] TEXT,
  [CategoryType] TEXT,
  [ParentID] TEXT,
  [StuffCategory] INTEGER,
  [StuffTypeID] INTEGER,
  [LogoPath] TEXT,
  [Visible] BIT,
  [UseID] INTEGER,
  [HaveChild] BIT
);
-- The asset entries list (AssetEntryListForm) reads vwAssetEntryList, the saved query over the entries that it
-- deletes, activates and stars in AssetEntry (the add form's SQL is hidden): AssetEntry gains the columns it reads.
-- Kind 0 is the entries it lists; a number column of the Access table starts at 0.
ALTER TABLE [AssetEntry] ADD COLUMN [Kind] INTEGER DEFAULT 0;
ALTER TABLE [AssetEntry] ADD COLUMN [EntryCode] TEXT;
ALTER TABLE [AssetEntry] ADD COLUMN [EntryDate] DATETIME;
ALTER TABLE [AssetEntry] ADD COLUMN [InsertDate] DATETIME;
ALTER TABLE [AssetEntry] ADD COLUMN [AssetCode] TEXT;
ALTER TABLE [AssetEntry] ADD COLUMN [ArticleCode] TEXT;
ALTER TABLE [AssetEntry] ADD COLUMN [AssetTitle1] TEXT;
ALTER TABLE [AssetEntry] ADD COLUMN [AssetTitle2] TEXT;
ALTER TABLE [AssetEntry] ADD COLUMN [Quantity] DOUBLE;
ALTER TABLE [AssetEntry] ADD COLUMN [Price] DOUBLE;
ALTER TABLE [AssetEntry] ADD COLUMN [TaxValue] DOUBLE;
ALTER TABLE [AssetEntry] ADD COLUMN [RevaluationValue] DOUBLE;
ALTER TABLE [AssetEntry] ADD COLUMN [Explanation] TEXT;
ALTER TABLE [AssetEntry] ADD COLUMN [PersonelCode] TEXT;
ALTER TABLE [AssetEntry] ADD COLUMN [PersonelName] TEXT;
ALTER TABLE [AssetEntry] ADD COLUMN [Description] TEXT;
ALTER TABLE [AssetEntry] ADD COLUMN [To_TaxValue] DOUBLE;
ALTER TABLE [AssetEntry] ADD COLUMN [AllocationCount] DOUBLE;
ALTER TABLE [AssetEntry] ADD COLUMN [TaxCost] DOUBLE;
ALTER TABLE [AssetEntry] ADD COLUMN [NoTaxCost] DOUBLE;
ALTER TABLE [AssetEntry] ADD COLUMN [CareDate] DATETIME;
CREATE VIEW [vwAssetEntryList] AS SELECT * FROM [AssetEntry];
-- The goods request (RequestAddForm) offers the warehouses as stores (storeid, storename): the warehouses that
-- StoreListForm keeps in FolderList (FolderID1 = 0). SellAddForm names its goods Stores too; nothing writes that
-- table, and its load (after Pos.GetList, hidden SQL) is not reached.
DROP TABLE [Stores];
CREATE VIEW [Stores] AS SELECT [FolderID] AS [StoreID], [Title] AS [StoreName] FROM [FolderList] WHERE [FolderID1] = 0;
-- SubAddForm offers the product groups that GroupAddForm keeps in PGROUP as Group2 (none is a support group).
CREATE VIEW [Group2] AS SELECT [CODE] AS [ID], [DESC] AS [Name], 0 AS [Support] FROM [PGROUP];
-- The product list's serial form (CreateSerialForm) lists the major categories and the terminals' categories;
-- nothing in the program writes them.
CREATE TABLE [tblMajorCategory] (
  [category_id] INTEGER PRIMARY KEY,
  [category_name] TEXT
);
CREATE TABLE [tblCategory] (
  [id] INTEGER PRIMARY KEY,
  [category_id] INTEGER,
  [category_name] TEXT,
  [major_id] INTEGER,
  [status] TEXT,
  [cancel] INTEGER
);
-- The phone book's report (TellReportForm) lists the chat rooms and their messages; nothing in the program writes them.
CREATE TABLE [Chat_Rooms] (
  [RoomID] INTEGER PRIMARY KEY,
  [RoomName] TEXT,
  [Inactive] BIT
);
CREATE TABLE [Chat_Messages] (
  [MessageID] INTEGER PRIMARY KEY,
  [RoomID] INTEGER,
  [SenderUserID] INTEGER,
  [SenderUserName] TEXT,
  [ReceiverUserName] TEXT,
  [Message] TEXT,
  [MessageTime] DATETIME
);

-- part C: invoice, stock, people and money reports
-- (tables and views that these reports read)
-- Invoice reports (AllFactorReportForm): the followed-up persons list narrows itself to the document
-- types 7, 3, 4 and 10 (sd.DocType) when persons are shown apart; nothing in the program writes Ref_Person.
ALTER TABLE [Ref_Person] ADD COLUMN [DocType] INTEGER;

-- Invoice profit report (ProfitFactorReportForm): the groups (with the invoice they belong to), the general and
-- detail accounts of another program's ledger; nothing in the program writes them, so the report opens empty.
CREATE TABLE [Groups] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [FactorID] INTEGER
);
CREATE TABLE [Kol] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT
);
CREATE TABLE [Moeen] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [KolID] INTEGER,
  [FactorID] INTEGER
);

-- Person report (PersonReportForm): the card holders, their photos and branches, and the branch members of
-- another program's card system (the report shows them on opening); nothing in the program writes them.
CREATE TABLE [BankCust] (
  [ID] INTEGER PRIMARY KEY,
  [Soheading] TEXT
);
CREATE TABLE [bankemp] (
  [customid] INTEGER,
  [persid] INTEGER
);
CREATE TABLE [SPerson] (
  [PersID] INTEGER PRIMARY KEY,
  [PersCode] TEXT,
  [FirstName] TEXT,
  [LastName] TEXT,
  [FatherName] TEXT,
  [IssuCode] TEXT,
  [PersEducLvl] TEXT,
  [Marital] TEXT,
  [Sex] TEXT,
  [Occupat] TEXT,
  [PersPhone] TEXT,
  [Country] TEXT,
  [Nationality] TEXT,
  [Province] TEXT,
  [StateID] TEXT,
  [PersTel1] TEXT,
  [PersTel2] TEXT,
  [PersTel3] TEXT,
  [Poult] TEXT,
  [SpecialPost] TEXT,
  [Address] TEXT,
  [BankPost] TEXT,
  [BankAddr] TEXT,
  [BirthDate] DATETIME,
  [NationalCode] TEXT,
  [Kind] TEXT,
  [ExpireDate] DATETIME,
  [Qualified] BIT,
  [AddDateTime] DATETIME,
  [CardType] TEXT
);
CREATE TABLE [SPhoto] (
  [PersCode] TEXT,
  [PersPhoto] IMAGE,
  [Signature] IMAGE,
  [RightFinger] IMAGE,
  [FaceFeature] IMAGE,
  [PalmPrint] IMAGE,
  [LeftFinger] IMAGE,
  [Iris] IMAGE
);

-- Service report (ServiceReportForm): the customers and the bills of another program's billing; nothing in
-- the program writes them.
CREATE TABLE [Regcus] (
  [Rowid] INTEGER PRIMARY KEY,
  [Rcode] TEXT
);
CREATE TABLE [BillView] (
  [BillNumber] TEXT,
  [BillDateTime] DATETIME,
  [UserName] TEXT,
  [SEV] TEXT,
  [Rcode] TEXT,
  [CityNumber] TEXT,
  [Rtaxid] TEXT,
  [TaxNumber] TEXT,
  [Rprintid] TEXT,
  [Void] BIT,
  [Tariffs] TEXT,
  [sValue] DOUBLE,
  [tValue] DOUBLE,
  [sDesc] TEXT,
  [Desc] TEXT,
  [SData] DATETIME
);

-- Product price and stock report (ProductPriceInvReportForm): the stores, item groups, items, their prices and
-- units, the stock movements (tabe, InOut 1 in and -1 out) with their invoices and parties of another program's
-- stock; nothing in the program writes them.
CREATE TABLE [anb] (
  [anb_AnbID] INTEGER PRIMARY KEY,
  [anb_Name] TEXT
);
CREATE TABLE [tsGroup] (
  [tsGrp_Code] INTEGER PRIMARY KEY,
  [tsGrp_Name] TEXT,
  [tsGrp_Parent] INTEGER
);
CREATE TABLE [tsItem] (
  [tsItem_tsItemID] INTEGER PRIMARY KEY,
  [tsName] TEXT,
  [tsItem_Code] TEXT,
  [tsItemNo] TEXT,
  [tsItem_tsdMsrID] INTEGER,
  [tsItem_MainGroupCode] INTEGER,
  [tsItem_TSGroupCode] INTEGER,
  [tsItem_Status] INTEGER
);
CREATE TABLE [tsPrice] (
  [tsItem_tsItemID] INTEGER,
  [InvPriceNumber] TEXT,
  [InPriceAmount] DOUBLE,
  [tsItemincomeItem_Value] DOUBLE,
  [SalePrice] DOUBLE,
  [BuyPrice] DOUBLE,
  [SalePriceIncreased] DOUBLE,
  [BuyPriceIncreased] DOUBLE,
  [InStock] DOUBLE
);
CREATE TABLE [tsdMsr] (
  [tsdMsr_tsdMsrID] INTEGER PRIMARY KEY,
  [tsdMsr_Sign] TEXT
);
CREATE TABLE [tabe] (
  [tabeID] INTEGER PRIMARY KEY,
  [item] INTEGER,
  [anb_AnbID] INTEGER,
  [inv_InvID] INTEGER,
  [InvDate] DATETIME,
  [Count] DOUBLE,
  [InOut] INTEGER,
  [IsStart] INTEGER,
  [UnitPrice] DOUBLE,
  [UnitPriceIncreased] DOUBLE
);
CREATE TABLE [inv] (
  [inv_InvID] INTEGER PRIMARY KEY,
  [inv_PrsID] INTEGER,
  [inv_InvDate] DATETIME,
  [inv_CurrencyPriceVariable] TEXT
);
CREATE TABLE [prs] (
  [prs_PrsID] INTEGER PRIMARY KEY,
  [prs_Name] TEXT
);

-- Product stock report (ProductInvReportForm): the main headings and their values, the storages and their
-- periods, the headings' nodes, the national codes and the end-of-period stock of another program's products,
-- which it keeps in product: the columns it reads are added to the warehouse's Product table (Jet, like SQLite,
-- takes product and Product for one table); nothing in the program writes them.
ALTER TABLE [Product] ADD COLUMN [ID] INTEGER;
ALTER TABLE [Product] ADD COLUMN [product_code] TEXT;
ALTER TABLE [Product] ADD COLUMN [product_name] TEXT;
ALTER TABLE [Product] ADD COLUMN [short_name] TEXT;
ALTER TABLE [Product] ADD COLUMN [reg_date] DATETIME;
ALTER TABLE [Product] ADD COLUMN [shelf] TEXT;
ALTER TABLE [Product] ADD COLUMN [description] TEXT;
ALTER TABLE [Product] ADD COLUMN [min_inv] DOUBLE;
ALTER TABLE [Product] ADD COLUMN [max_inv] DOUBLE;
ALTER TABLE [Product] ADD COLUMN [active] BIT;
ALTER TABLE [Product] ADD COLUMN [buy_price] DOUBLE;
ALTER TABLE [Product] ADD COLUMN [sale_price] DOUBLE;
ALTER TABLE [Product] ADD COLUMN [unit_name] TEXT;
ALTER TABLE [Product] ADD COLUMN [node_id] INTEGER;
CREATE TABLE [main_nodes] (
  [ID] INTEGER PRIMARY KEY,
  [main_node_name] TEXT
);
CREATE TABLE [main_node_values] (
  [main_node_id] INTEGER,
  [product_id] INTEGER,
  [node_value] TEXT
);
CREATE TABLE [nodes] (
  [ID] INTEGER PRIMARY KEY,
  [node_name] TEXT,
  [main_node_id] INTEGER
);
CREATE TABLE [storage] (
  [ID] INTEGER PRIMARY KEY,
  [storage_name] TEXT
);
CREATE TABLE [TimeScope] (
  [ID] INTEGER PRIMARY KEY,
  [TimeScope_Name] TEXT,
  [storage_id] INTEGER
);
CREATE TABLE [nats] (
  [product_code] TEXT,
  [code] TEXT
);
CREATE TABLE [product_inv] (
  [product_id] INTEGER,
  [storage_id] INTEGER,
  [TimeScope_id] INTEGER,
  [end_inv_count] DOUBLE,
  [end_inv_count_n] DOUBLE,
  [end_inv_buy] DOUBLE,
  [end_inv_buy_n] DOUBLE,
  [end_inv_sale] DOUBLE,
  [end_inv_sale_n] DOUBLE,
  [end_inv_value] DOUBLE,
  [end_inv_value_n] DOUBLE
);

-- Transit report (TransitReportForm): the customs transits of another program, with their reasons, regions,
-- transiters and routes; nothing in the program writes them (the warehouse transfers of TransitAddForm are in
-- [Transit]).
CREATE TABLE [Transit_Reason] (
  [Transit_Reason_ID] INTEGER PRIMARY KEY,
  [Code] TEXT,
  [Transit_Reason_Title] TEXT
);
CREATE TABLE [Transit_Region] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT,
  [Parent_ID] INTEGER
);
CREATE TABLE [Members] (
  [MemberID] INTEGER PRIMARY KEY,
  [MemberCode] TEXT
);
CREATE TABLE [Masir_Region] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT,
  [Parent_ID] INTEGER
);
CREATE TABLE [InfoView1_Data] (
  [Transit_Number] TEXT,
  [Transit_Date] DATETIME,
  [Transit_Reason_ID] INTEGER,
  [Transit_Reason_Title] TEXT,
  [Source_Region_ID] INTEGER,
  [Source_Region_Code] TEXT,
  [Source_Region_Title] TEXT,
  [Source_Region_Child_ID] INTEGER,
  [Source_Region_Child_Code] TEXT,
  [Source_Region_Child_Title] TEXT,
  [Target_Region_ID] INTEGER,
  [Target_Region_Code] TEXT,
  [Target_Region_Title] TEXT,
  [Target_Region_Child_ID] INTEGER,
  [Target_Region_Child_Code] TEXT,
  [Transiter_ID] INTEGER,
  [Stamp_Date] DATETIME,
  [Last_Transit_Date] DATETIME,
  [Last_Commodity_Code] TEXT,
  [Last_Commodity_Name] TEXT,
  [Owner_Name] TEXT,
  [Owner_NationalCode] TEXT,
  [Owner_Shenasname] TEXT,
  [Owner_FatherName] TEXT,
  [Owner_Address] TEXT,
  [Owner_PostalCode] TEXT,
  [Owner_Phone] TEXT,
  [Owner_Mobile] TEXT,
  [AmountType_Code] TEXT,
  [Transit_Amount] DOUBLE
);

-- Stores' stock report (ProductStoreReportForm): the shops and the product groups and divisions of another
-- program's shops (its store columns are the SettingTable rows of RPLineNameTable); nothing in the program
-- writes them.
CREATE TABLE [ShopNameTable] (
  [ID] INTEGER PRIMARY KEY,
  [ShopName] TEXT,
  [ShopNameTable] TEXT,
  [Division] TEXT
);
CREATE TABLE [GroupTable] (
  [ID] INTEGER PRIMARY KEY,
  [_Group] TEXT,
  [Division] TEXT,
  [GroupDivision] TEXT
);

-- Receipts and payments reports (AllFinanceReportForm): the persons of Person as ReceiveAddForm (p_id, p_name) and
-- PayAddForm (nid, sname, above) read them, by the person's own PersonID and PersonName; the forms keep that number in
-- receive.r_person and payment.nPersonID.
ALTER TABLE [Person] ADD COLUMN [p_id] INTEGER GENERATED ALWAYS AS ([PersonID]) VIRTUAL;
ALTER TABLE [Person] ADD COLUMN [p_name] TEXT GENERATED ALWAYS AS ([PersonName]) VIRTUAL;

-- Income report (IncomeReportForm): the units and titles of income and the income items and their amounts of
-- another program's income register; nothing in the program writes them.
CREATE TABLE [Units] (
  [ID] INTEGER PRIMARY KEY,
  [Unit] TEXT
);
CREATE TABLE [Titles] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT
);
CREATE TABLE [RepertoryStructure] (
  [ID] INTEGER PRIMARY KEY,
  [Unit] INTEGER,
  [Title] INTEGER,
  [SubjectCode] TEXT,
  [SubjectTitle] TEXT,
  [BeforeDec] TEXT,
  [AfterDec] TEXT
);
CREATE TABLE [Repertory] (
  [ReferenceNumber] INTEGER,
  [CodingDate] DATETIME,
  [FactorCode] TEXT,
  [CodingNumber] DATETIME,
  [DateNumber] TEXT,
  [Status] TEXT,
  [Amount] DOUBLE
);

-- Received cheques report (SellCheckReportForm): the paying customers (cus1 > 0) and the cash customers and
-- receivers (cus1 < 0) of another program; nothing in the program writes them.
CREATE TABLE [365_Customers] (
  [cus1] INTEGER PRIMARY KEY,
  [name] TEXT,
  [mobile] TEXT
);

-- Paid cheques report (BuyCheckReportForm): the operators, stops and tickets of another program's bus-ticket
-- sales (its routes and person types are in ROUTE_BASE_INFORMATION and PERSON_TYPE_INFORMATION); nothing in the
-- program writes them.
ALTER TABLE [PERSON_TYPE_INFORMATION] ADD COLUMN [NAME] TEXT;
CREATE TABLE [USER_INFORMATION] (
  [USER_CODE] INTEGER PRIMARY KEY,
  [NAME_FA] TEXT,
  [LOGIN_ID] TEXT,
  [RECORD_STATUS] INTEGER,
  [STATION_CHECK] INTEGER,
  [USER_GROUP_CODE] INTEGER,
  [ROUTE_CODE] INTEGER
);
CREATE TABLE [BUSHALTE_INFORMATION] (
  [BUSHALTE_CODE] INTEGER PRIMARY KEY,
  [NAME] TEXT
);
CREATE TABLE [TICKET_INFORMATION] (
  [RECORD_CODE] INTEGER PRIMARY KEY,
  [START_BUSHALTE_CODE] INTEGER,
  [END_BUSHALTE_CODE] INTEGER,
  [PERSON_TYPE_CODE] INTEGER,
  [ROUTE_CODE] INTEGER,
  [SMSUSER_CODE] INTEGER,
  [LINE_TYPE_CODE] INTEGER,
  [TICKET_DATE] DATETIME,
  [SALE_DATETIME] DATETIME,
  [SALE_UPDATE_DATETIME] DATETIME,
  [LINE_UPDATE_DATETIME] DATETIME,
  [PRINT_UPDATE_DATETIME] DATETIME,
  [DELETE_UPDATE_DATETIME] DATETIME,
  [LINE_DESCR] TEXT,
  [ROUTE_DESCR] TEXT,
  [MOBILE] TEXT,
  [PRICE] DOUBLE,
  [RACE_STATUS] INTEGER,
  [TECHNICAL_STATUS] INTEGER,
  [INTERNET_STATUS] INTEGER,
  [BLACK_LIST_PASSENGER] INTEGER,
  [BLACK_LIST_ANNOUNCEMENT] INTEGER
);

-- Warehouse reports (WarehouseReportForm): the persons, goods groups and stores of another program's stock, and
-- the active persons with their names that its person filter lists from Person; nothing in the program writes
-- them.
CREATE TABLE [IDFS] (
  [IDFSEQ] INTEGER PRIMARY KEY,
  [PERSNAME] TEXT,
  [PERSTYPE] INTEGER
);
CREATE TABLE [GOOD] (
  [SN] INTEGER PRIMARY KEY,
  [GNAME] TEXT,
  [SGNAME] TEXT
);
CREATE TABLE [STORE] (
  [SSN] INTEGER PRIMARY KEY,
  [ST] TEXT
);
ALTER TABLE [Person] ADD COLUMN [Name] TEXT;
ALTER TABLE [Person] ADD COLUMN [IsActive] BIT;

-- part D1: bank, dealing, loan, payroll, tax and manufacturing reports
-- (tables and views that these reports read)
-- Work report (WorkReportForm): the car parks, their work timings and the work rows of another program's
-- attendance; nothing in the program writes them, so the report opens empty.
CREATE TABLE [tblCarPark] (
  [CarParkDSCode] INTEGER PRIMARY KEY,
  [Fname] TEXT
);
CREATE TABLE [tblCarParkTiming] (
  [CarParkTimingDSCode] INTEGER PRIMARY KEY,
  [CarParkDSCode] INTEGER,
  [Value] TEXT,
  [Mobile] TEXT,
  [WYF] INTEGER,
  [WOJ] INTEGER,
  [WRF] INTEGER,
  [WF] INTEGER
);
CREATE TABLE [V_CarParkWork] (
  [Date] DATETIME,
  [FDate] DATETIME,
  [CarParkDSCode] INTEGER,
  [CarParkTimingDSCode] INTEGER,
  [PersonelNumber] TEXT,
  [TBL_KARKARD_SHOW_MODE] TEXT,
  [Destination] TEXT,
  [Description] TEXT,
  [InTime] INTEGER,
  [OutTime] INTEGER,
  [ContinuousIN] INTEGER,
  [ContinuousInTime] INTEGER,
  [ContinuousOutTime] INTEGER,
  [PassTime] INTEGER,
  [TransitTime] INTEGER,
  [ContinuousTransferTime] INTEGER,
  [ContinuousMissionTime] INTEGER,
  [OverTime] INTEGER,
  [MissionTime] INTEGER,
  [ContinuousOverTime] INTEGER,
  [ContinuousTransferOverTime] INTEGER,
  [IsWorking] BIT,
  [OvertimeType] INTEGER,
  [InvolveDay] INTEGER,
  [InvolveWH] INTEGER
);

-- Salary amounts report (SalaryReportForm): the people by family, name and father's name (Other), the amount
-- types (Add) and the amounts, leave balances and payroll items per person and month (Person_Add) of another
-- payroll program; nothing in the program writes Add or Person_Add.
ALTER TABLE [Person] ADD COLUMN [Family] TEXT;
ALTER TABLE [Person] ADD COLUMN [Other] TEXT;
ALTER TABLE [Person] ADD COLUMN [Cancel] BIT DEFAULT 0;
CREATE TABLE [Add] (
  [Description] TEXT,
  [Reference] TEXT,
  [Other] TEXT
);
CREATE TABLE [Person_Add] (
  [ID] INTEGER PRIMARY KEY,
  [Number] INTEGER,
  [Date] DATETIME,
  [Year] INTEGER,
  [Month] INTEGER,
  [Name] TEXT,
  [Type] TEXT,
  [Value] DOUBLE,
  [Balance] DOUBLE,
  [YBalance] DOUBLE,
  [TLastLeave] DOUBLE,
  [Selected] BIT,
  [Count] BIT,
  [ماهانه حالت غیر روزانه] BIT,
  [نوبت کاری] DOUBLE,
  [اضافه کاری] DOUBLE,
  [حضور غیر مجاز] DOUBLE,
  [غیبت و تاخیر] DOUBLE,
  [ماموریت] DOUBLE,
  [مرخصی] DOUBLE,
  [تعطیل کاری] DOUBLE,
  [مابه التفاوت] DOUBLE,
  [در فاصله موعد] DOUBLE,
  [تعدیل نوع استخدام] DOUBLE,
  [کسر حق بیمه] DOUBLE,
  [کارکرد شغل دیگر] DOUBLE,
  [عیدی] DOUBLE,
  [پاداش] DOUBLE,
  [تسویه فوت] DOUBLE,
  [تسویه بازخرید] DOUBLE,
  [سنوات پایان خدمت] DOUBLE,
  [سای مبالغ] DOUBLE,
  [سایر مانده] DOUBLE,
  [مابه التفاوت نوع بیمه] DOUBLE,
  [حق بیمه سهم کارمند] DOUBLE,
  [حق بیمه سهم کارفرما] DOUBLE,
  [بیمه بیکاری سهم کارمند] DOUBLE,
  [بیمه بیکاری سهم دولت] DOUBLE,
  [نرخ ارز] DOUBLE,
  [حالت روزانه] BIT,
  [همسر] DOUBLE,
  [فرزند] DOUBLE,
  [داراییها] DOUBLE
);

-- Payroll table report (SalaryTableReportForm): the places of service (Sex), the service columns (Tarakdad), the
-- deduction columns, the pay periods and the per-person payroll rows of another payroll program; nothing in the
-- program writes them.
CREATE TABLE [Sex] (
  [SexID] INTEGER PRIMARY KEY,
  [SexName] TEXT
);
CREATE TABLE [Tarakdad] (
  [TarakdadName] TEXT
);
CREATE TABLE [ColumnsDeductionMain] (
  [ColumnsDeductionMainName] TEXT,
  [ColumnsDeductionMainOrder] INTEGER
);
CREATE TABLE [viewFishYear] (
  [SalaryYearId] INTEGER PRIMARY KEY,
  [SalaryYear] INTEGER,
  [SalaryMonth] INTEGER,
  [ShowMonthFlag] TEXT
);
CREATE TABLE [ViewColumnsSud] (
  [PersonID] INTEGER,
  [OhdatTolooId] INTEGER,
  [TolydMode] BIT,
  [ColumnsName] TEXT,
  [ColumnsSudValue] DOUBLE,
  [SalaryYear] INTEGER,
  [SalaryMonth] INTEGER,
  [TarakdadId] INTEGER,
  [SalaryYearId] INTEGER
);
CREATE TABLE [ViewPersonReport] (
  [PersonID] INTEGER,
  [PersonName] TEXT,
  [FirstCardexDate] DATETIME,
  [StartWorkDate] DATETIME,
  [BirthDate] DATETIME,
  [MargDate] DATETIME,
  [DateBaznesatde] DATETIME,
  [TarakdadName] TEXT,
  [PostName] TEXT,
  [SallaryPayOrder] TEXT,
  [IsResponsePerson] TEXT,
  [IsSarparastKhanevar] TEXT,
  [UserK] TEXT,
  [PersonCodeM] TEXT,
  [PersonCardMeliSh] TEXT,
  [PersonSerialSh] TEXT,
  [AdressName] TEXT,
  [PersonPershnaliAcountSh] TEXT,
  [PersonBankAcountName] TEXT,
  [PersonBimehSh] TEXT,
  [MoeinCode] TEXT,
  [PersonPishkhWari] TEXT,
  [LastRecord] TEXT,
  [Omrkhedmat] TEXT,
  [YearInsSabeghe] DOUBLE,
  [YearSabegheBime] DOUBLE,
  [KartKhanValue] DOUBLE,
  [EstehqaqiValue] DOUBLE,
  [MaxEstehqaqiValue] DOUBLE,
  [MaxBaseValue] DOUBLE,
  [EstehqaqiBaseMaxValue] DOUBLE,
  [EstehqaqiMaxValue] DOUBLE,
  [EstfadeValue] DOUBLE,
  [PayAftrCardex] DOUBLE,
  [InsDarsadKarkonan] DOUBLE,
  [InsDarsadKarfarma] DOUBLE,
  [DarsadBimehBикar] DOUBLE,
  [AvarezValue] DOUBLE,
  [SumMandeh] DOUBLE,
  [SumMande] DOUBLE,
  [SumTolyd] DOUBLE,
  [JemKosurat] DOUBLE,
  [NalePasAndaz] DOUBLE,
  [PersonNalePasAndaz] DOUBLE,
  [SalaryYear] INTEGER,
  [SalaryMonth] INTEGER,
  [TarakdadId] INTEGER,
  [SalaryYearId] INTEGER
);

-- Taxation report (TaxationReportForm): the card readers (pos, the POS table, whose key is ID there), their cash
-- desks, payment methods and currency sales of another program (EasyExcel), joined to the person who sold them
-- (person.username); nothing in the program writes them but the card readers.
ALTER TABLE [POS] ADD COLUMN [Competitor] TEXT;
ALTER TABLE [POS] ADD COLUMN [RialPaymentTypeID] INTEGER;
ALTER TABLE [Person] ADD COLUMN [username] TEXT;
CREATE TABLE [pos_accounting] (
  [ID] INTEGER PRIMARY KEY,
  [PersonName] TEXT,
  [Mobile] TEXT
);
CREATE TABLE [RialPaymentMethod] (
  [RialPaymentMethodID] INTEGER PRIMARY KEY
);
CREATE TABLE [EasyExcel] (
  [eposId] INTEGER,
  [registerId] INTEGER,
  [registerType] TEXT,
  [RialPaymentMethodID] INTEGER,
  [eYear] INTEGER,
  [eMonth] INTEGER,
  [eDate] DATETIME,
  [eTime] TEXT,
  [sadadTransactionId] TEXT,
  [clientName] TEXT,
  [eAmir] TEXT,
  [computer_name] TEXT,
  [arzAmount] DOUBLE,
  [tabdel] DOUBLE,
  [RialPaymentID] TEXT,
  [BudgetSourceName] TEXT,
  [ReceivableItemsName] TEXT,
  [طلبکاری] DOUBLE,
  [خالص درآمد] DOUBLE,
  [کمیسیون فورش] DOUBLE,
  [تعدادتراکنش] INTEGER,
  [میانگینگم] DOUBLE,
  [eurosfed] DATETIME,
  [dollarsaderat] DATETIME,
  [TotalProfit] DOUBLE,
  [ArbitrageProfit] DOUBLE,
  [ConfidenceCommissionExpense] DOUBLE,
  [realcost] DOUBLE
);

-- Loan report (LoanReportForm, the loan list's report button): bank loans with their bank, account, deposit, rate
-- and term; the loan list's own loans (Loans) have none of these, and nothing in the program writes Loan.
CREATE TABLE [Loan] (
  [NationalCodeOrSignature] TEXT,
  [Amount] DOUBLE,
  [BankName] TEXT,
  [AccountNo] TEXT,
  [Deposit] DOUBLE,
  [Installment] DOUBLE,
  [Rate] DOUBLE,
  [PayTerm] TEXT,
  [Comment] TEXT,
  [Definite] BIT
);

-- Loan recipients report (LoanPersonReportForm): people, loans, people's balances and people's loan entries of
-- another program, under their Persian names; nothing in the program writes them.
CREATE TABLE [اشخاص] (
  [شماره] INTEGER PRIMARY KEY,
  [نام] TEXT,
  [نام_خانوادگی] TEXT,
  [همراه] TEXT,
  [نوع] INTEGER,
  [نام_نوع] TEXT
);
CREATE TABLE [وام] (
  [کد] INTEGER PRIMARY KEY,
  [عنوان] TEXT
);
CREATE TABLE [مانده_اشخاص] (
  [کد_شخص] INTEGER,
  [جمع_بستانکار] DOUBLE,
  [جمع_بدهکار] DOUBLE,
  [جمع_مانده] DOUBLE
);
CREATE TABLE [وام_اشخاص] (
  [کد] INTEGER,
  [نام] TEXT,
  [نوع] INTEGER,
  [کد_وام] INTEGER,
  [تاریخ] DATETIME,
  [ساعت] DATETIME,
  [نام_شخص] TEXT,
  [نوع_شخص] TEXT,
  [شماره_وام] TEXT,
  [عنوان_وام] TEXT,
  [شماره_سند] TEXT,
  [شرح] TEXT,
  [مبلغ_وام] DOUBLE,
  [مبلغ_قسط] DOUBLE,
  [تعداد_اقساط] DOUBLE,
  [تاریخ_سررسید] DATETIME,
  [توضیحات] TEXT,
  [بدهکار] DOUBLE,
  [بستانکار] DOUBLE,
  [مانده] DOUBLE
);

-- Loan instalments report (LoanDetailReportForm): the instalments (LoanDetail, whose key is ID there) with the
-- companies, loan kinds, people, activities, shares, statuses, documents and salaries of another program; nothing
-- in the program writes those, nor the LoanDetail columns below, so the instalments that LoanDetailAddForm writes
-- come with them empty.
ALTER TABLE [LoanDetail] ADD COLUMN [ID] INTEGER GENERATED ALWAYS AS ([LDID]) VIRTUAL;
ALTER TABLE [LoanDetail] ADD COLUMN [PersonID] INTEGER;
ALTER TABLE [LoanDetail] ADD COLUMN [CompanyID] INTEGER;
ALTER TABLE [LoanDetail] ADD COLUMN [BaseLoanID] INTEGER;
ALTER TABLE [LoanDetail] ADD COLUMN [IDSor] INTEGER;
ALTER TABLE [LoanDetail] ADD COLUMN [NUM] DOUBLE;
ALTER TABLE [LoanDetail] ADD COLUMN [SaveDate] DATETIME;
ALTER TABLE [LoanDetail] ADD COLUMN [Closing_arrears_date] DATETIME;
ALTER TABLE [LoanDetail] ADD COLUMN [Span1Amount] DOUBLE;
ALTER TABLE [LoanDetail] ADD COLUMN [Comment] TEXT;
ALTER TABLE [Company] ADD COLUMN [ID] INTEGER;
ALTER TABLE [Company] ADD COLUMN [State] INTEGER;
CREATE TABLE [BaseLoan] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT,
  [CompanyID] INTEGER,
  [ID_add] INTEGER,
  [State] INTEGER,
  [Mobile] TEXT
);
CREATE TABLE [BaseActivity] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT,
  [Activity] TEXT,
  [AppUserID] INTEGER,
  [KindShare] INTEGER
);
CREATE TABLE [BasePerson] (
  [ID] INTEGER PRIMARY KEY,
  [ID_STR] TEXT,
  [PERSON] TEXT,
  [Name] TEXT,
  [Family] TEXT,
  [Title] TEXT,
  [ActivityCode] INTEGER,
  [ActivitState] INTEGER,
  [State] INTEGER
);
CREATE TABLE [AccountingDoc] (
  [LoanDetailID] INTEGER,
  [CompanyID] INTEGER,
  [Span1Amount] DOUBLE,
  [Span1Date] TEXT,
  [Span2Amount] TEXT,
  [CHEQUENUMBER] BIT
);
CREATE TABLE [AccountingDocSpan] (
  [LoanDetailID] INTEGER
);
CREATE TABLE [SumSalaryView] (
  [PersonID] INTEGER,
  [SumSalary] DOUBLE,
  [Amount] DOUBLE,
  [Closing_arrears_date] DATETIME,
  [ID_BANK] TEXT,
  [SaveUserID] INTEGER,
  [SaveKindPayID] INTEGER
);
CREATE TABLE [Status] (
  [ID] INTEGER PRIMARY KEY,
  [TITLE_STATUS] TEXT
);
CREATE TABLE [Share] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT
);

-- Production report (ManufactureReportForm): the production receipts, their rows and stances, the operators and
-- the customers' and products' codes of another program; nothing in the program writes them.
CREATE TABLE [Employees] (
  [EmployeeCode] INTEGER PRIMARY KEY,
  [EmployeeName] TEXT
);
ALTER TABLE [Customers] ADD COLUMN [CustomerCode] INTEGER;
ALTER TABLE [Products] ADD COLUMN [ProductName] TEXT;
ALTER TABLE [Products] ADD COLUMN [ProductType] TEXT;
ALTER TABLE [Products] ADD COLUMN [ManufacturingCompany] TEXT;
CREATE TABLE [Stances] (
  [id] INTEGER PRIMARY KEY,
  [RowNo] INTEGER,
  [MaxRow] INTEGER
);
CREATE TABLE [Receipts] (
  [ReceiptNo] INTEGER PRIMARY KEY,
  [Date1] DATETIME,
  [CustomerCode] INTEGER,
  [EmployeeCode] INTEGER,
  [ProformaInvoiceRef] TEXT
);
CREATE TABLE [FirstProductions] (
  [id] INTEGER PRIMARY KEY,
  [ReceiptNo] INTEGER,
  [ProductCode] INTEGER,
  [EmployeeCode] INTEGER,
  [GetFinalPrice] DOUBLE,
  [ProduceDate] DATETIME,
  [ExpiryDate] DATETIME,
  [LotNo] TEXT,
  [Amount] DOUBLE,
  [RowNo] INTEGER,
  [MaxRow] INTEGER,
  [Description] TEXT,
  [Active] BIT
);

-- Manufactured goods' profit report (ProfitManuProductReportForm): partners, goods types and the goods' totals
-- (DBT_1, and DBT_3 grouped) of another program; nothing in the program writes them.
CREATE TABLE [Customer] (
  [ID] INTEGER PRIMARY KEY,
  [Name1] TEXT,
  [CustMoeen1] INTEGER,
  [KalaTypeID] INTEGER
);
CREATE TABLE [Typeproduct] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [GroupType] INTEGER
);
CREATE TABLE [DBT_1] (
  [KalaCode] TEXT,
  [KalaName] TEXT,
  [KalaTypeID] INTEGER,
  [KalaTypeName] TEXT,
  [KClassTable] DATETIME,
  [AmountInput] DOUBLE,
  [AmountOutput] DOUBLE,
  [Amount] DOUBLE,
  [IG0] DOUBLE,
  [IG1] DOUBLE,
  [IG2] DOUBLE,
  [IG3] DOUBLE,
  [IG4] DOUBLE,
  [IG5] DOUBLE,
  [IG6] DOUBLE,
  [IG7] DOUBLE,
  [IG8] DOUBLE,
  [IG9] DOUBLE
);
CREATE TABLE [DBT_3] (
  [KalaCode] TEXT,
  [KalaName] TEXT,
  [KalaTypeID] INTEGER,
  [KalaTypeName] TEXT,
  [KClassTable] DATETIME,
  [AmountInput] DOUBLE,
  [AmountOutput] DOUBLE,
  [Amount] DOUBLE,
  [IG0] DOUBLE,
  [IG1] DOUBLE,
  [IG2] DOUBLE,
  [IG3] DOUBLE,
  [IG4] DOUBLE,
  [IG5] DOUBLE,
  [IG6] DOUBLE,
  [IG7] DOUBLE,
  [IG8] DOUBLE,
  [IG9] DOUBLE
);

-- part D2: asset reports, ledgers and chart
-- (tables and views that these reports read)
-- Assets report (AssetReportForm, the detailed stock of goods it titles): the document parts of another
-- program's stock; nothing in the program writes them, so the report opens empty.
CREATE TABLE [qrDocumentPart] (
  [TarikhDate] DATETIME,
  [DocumentNo] TEXT,
  [KalaName] TEXT,
  [MasrafName] TEXT,
  [VahedName] TEXT,
  [MadarekNo] TEXT,
  [TarifEksterakName] TEXT,
  [IsXTag] BIT,
  [EDebitor] TEXT,
  [Meqdar] DOUBLE,
  [Bedehkar] DOUBLE,
  [Bestankar] DOUBLE,
  [DocumentFlag1] INTEGER
);

-- Asset allocation report (AssetAllocReportForm): another program's cost centres (Categories by Name), its
-- personnel among the users (Type 4, by PrsnlCode), its assets (the columns it reads, on the asset list's Assets)
-- and its allocation query Query2, read by name and by position (the tenth column a date); nothing in the program
-- writes them, so the report opens empty.
ALTER TABLE [Categories] ADD COLUMN [Name] TEXT;
ALTER TABLE [users] ADD COLUMN [Type] INTEGER;
ALTER TABLE [users] ADD COLUMN [PrsnlCode] INTEGER;
ALTER TABLE [users] ADD COLUMN [Name] TEXT;
ALTER TABLE [users] ADD COLUMN [LName] TEXT;
ALTER TABLE [users] ADD COLUMN [FName] TEXT;
ALTER TABLE [users] ADD COLUMN [Mobile] TEXT;
ALTER TABLE [users] ADD COLUMN [PPOS] INTEGER;
ALTER TABLE [users] ADD COLUMN [PPPOS] INTEGER;
ALTER TABLE [Assets] ADD COLUMN [Code] INTEGER;
ALTER TABLE [Assets] ADD COLUMN [Name] TEXT;
ALTER TABLE [Assets] ADD COLUMN [Statuse] INTEGER;
ALTER TABLE [Assets] ADD COLUMN [AssetManager] TEXT;
CREATE TABLE [Query2] (
  [TheYear] INTEGER,
  [Code] INTEGER,
  [RequestCode] TEXT,
  [Name] TEXT,
  [Responsible] INTEGER,
  [Barcode] TEXT,
  [Size] TEXT,
  [Color] TEXT,
  [Material] TEXT,
  [Date] DATETIME,
  [Struct] TEXT,
  [OwnershipCode] TEXT,
  [Owner] TEXT,
  [VENDOR_NAME] TEXT,
  [Barcode_fkt] TEXT,
  [SupplierName] TEXT,
  [TotalPrice] DOUBLE,
  [Price] DOUBLE,
  [Installment] DOUBLE,
  [Count] DOUBLE,
  [Floor] TEXT,
  [Location] TEXT,
  [OrgName] TEXT,
  [SORG_NAME] TEXT,
  [StatusString] TEXT,
  [CreateUser] TEXT,
  [OtherCode] TEXT,
  [Excess] DOUBLE,
  [CountCode] TEXT,
  [FaktorCode] TEXT,
  [DateS] DATETIME,
  [TotalCount] DOUBLE,
  [LastPrice] DOUBLE,
  [LastGrade] DOUBLE,
  [Department] INTEGER,
  [Category] INTEGER,
  [AssetCode] INTEGER
);

-- Unallocated assets report (AssetUnallocReportForm): the units, fields, properties, assets, acceptance and
-- purchase factors of another program's asset register, and its people by type (PersonType 1 is left out);
-- nothing in the program writes them, so the report opens empty.
ALTER TABLE [Person] ADD COLUMN [PersonType] INTEGER;
CREATE TABLE [TblUnit] (
  [UnitID] INTEGER PRIMARY KEY,
  [UnitName] TEXT,
  [UnitTypeID] INTEGER
);
CREATE TABLE [TblUnitIdentity] (
  [UnitID] INTEGER,
  [PersonID] INTEGER
);
CREATE TABLE [TblField] (
  [FieldID] INTEGER PRIMARY KEY,
  [FieldName] TEXT,
  [FieldCode] TEXT,
  [PropertyID] INTEGER
);
CREATE TABLE [TblProperty] (
  [PropertyID] INTEGER PRIMARY KEY,
  [PropertyName] TEXT
);
CREATE TABLE [TblAsset] (
  [ID] INTEGER PRIMARY KEY,
  [Title] TEXT,
  [SerialNumber] TEXT,
  [AssurancePolicyNo] TEXT,
  [RequestFactorNo] TEXT,
  [ImportCustomNo] TEXT,
  [Code] TEXT,
  [FieldID] INTEGER,
  [OwnerID] INTEGER,
  [PersonID] INTEGER
);
CREATE TABLE [TblAcceptance] (
  [AcceptanceRequestFactorID] INTEGER,
  [AcceptanceAmount] DOUBLE
);
CREATE TABLE [TblAcceptanceRequestFactor] (
  [AcceptanceRequestFactorID] INTEGER PRIMARY KEY,
  [AcceptanceRequestFactorTitle] TEXT,
  [AcceptanceRequestFactorCode] TEXT,
  [Date] DATETIME
);
CREATE TABLE [AcceptanceRequestFactorItem] (
  [AcceptanceRequestFactorItemID] INTEGER PRIMARY KEY,
  [AcceptanceRequestFactorID] INTEGER,
  [ArticleNumber] TEXT,
  [Price] DOUBLE,
  [Quantity] DOUBLE
);
CREATE TABLE [AcceptanceRequestFactorItemDetailAsset] (
  [AcceptanceRequestFactorItemID] INTEGER,
  [AssetID] INTEGER
);
CREATE TABLE [PurchaseFactorAsset] (
  [PurchaseFactorAssetID] INTEGER PRIMARY KEY
);
CREATE TABLE [PurchaseFactorItemAsset] (
  [PurchaseFactorAssetID] INTEGER,
  [AssetID] INTEGER
);
CREATE TABLE [PurchaseFactorItem] (
  [PurchaseFactorAssetID] INTEGER
);

-- Financial chart (FinanceChartForm): another program's people (buyers, sellers, stores by Kind), documents,
-- their rows by account and their bills; nothing in the program writes them, so the chart opens empty.
CREATE TABLE [tb_Person] (
  [personCode] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Mobile] TEXT,
  [Kind] INTEGER,
  [RowState] INTEGER,
  [BranchCode] INTEGER
);
CREATE TABLE [tb_Document] (
  [DocumentCode] INTEGER PRIMARY KEY,
  [Date] DATETIME,
  [BillCode] INTEGER,
  [RowState] INTEGER
);
CREATE TABLE [tb_DocumentRow] (
  [DocumentCode] INTEGER,
  [AccountCode] INTEGER,
  [ParentCode] INTEGER,
  [TopCode] INTEGER,
  [GroupCode] INTEGER,
  [PersonCode] INTEGER,
  [Debit] DOUBLE,
  [Credit] DOUBLE
);
CREATE TABLE [tb_Bill] (
  [BillCode] INTEGER PRIMARY KEY,
  [PayerPersonCode] INTEGER,
  [CustomerPersonCode] INTEGER,
  [SellerPersonCode] INTEGER,
  [StorePersonCode] INTEGER
);

-- Debtors and creditors report (CreditorDebtorReportForm): another accounting program's accounts (AS_A00), its
-- vouchers (AS_A01) and their rows (AS_A02), and its funds (AS_E00); nothing in the program writes them, so the
-- report opens empty. The report joins the accounts' phones (AS_H06) by H06FAccID, the owner list by H06AccID.
CREATE TABLE [AS_A00] (
  [A00FAccID] INTEGER PRIMARY KEY,
  [A00FAccName] TEXT,
  [A00FAccType] INTEGER,
  [A00FFond] INTEGER
);
CREATE TABLE [AS_A01] (
  [A01FID] INTEGER PRIMARY KEY,
  [A01FVchrNumber] TEXT,
  [A01FDscr] TEXT,
  [A01FTime] TEXT,
  [A01FExt] TEXT,
  [A01FStatus] INTEGER
);
CREATE TABLE [AS_A02] (
  [A02FVchrID] INTEGER,
  [A02FAccID] INTEGER,
  [A02FAccName] TEXT,
  [A02FRemarks] TEXT,
  [A02FRemarks2] TEXT,
  [A02FDebit] DOUBLE,
  [A02FCredit] DOUBLE,
  [A02FFileID] TEXT,
  [A02FSMS] TEXT,
  [A02P51Key] TEXT,
  [A02FRef] TEXT,
  [A02FCurrency] TEXT,
  [A02FCost] DOUBLE,
  [A02FAmount] DOUBLE
);
CREATE TABLE [AS_E00] (
  [E00FAccID] INTEGER PRIMARY KEY,
  [E00FAccName] TEXT
);
ALTER TABLE [AS_H06] ADD COLUMN [H06FAccID] INTEGER GENERATED ALWAYS AS ([H06AccID]) VIRTUAL;

-- Cost report (CostReportForm): another program's charges (received 6, paid 9, debts 14), its incomes by
-- accounting item and detail account, and the users who wrote them; nothing in the program writes them, so the
-- report opens empty.
ALTER TABLE [TafsiliTable] ADD COLUMN [TafsiliID] INTEGER;
CREATE TABLE [Charge] (
  [ChargeID] INTEGER PRIMARY KEY,
  [TransactionType] INTEGER,
  [ObjectCode] INTEGER,
  [ObjectCode2] INTEGER,
  [TafsiliTableID] INTEGER,
  [BankTableID] INTEGER,
  [UserID] INTEGER,
  [IncomingDate] DATETIME,
  [DocumentNo] TEXT,
  [CreatingDate] DATETIME,
  [CreatingTime] DATETIME,
  [Comment] TEXT,
  [ChequeNo] TEXT,
  [Amount] DOUBLE,
  [Residual] DOUBLE
);
CREATE TABLE [User] (
  [UserID] INTEGER PRIMARY KEY
);
CREATE TABLE [Income] (
  [AccountingItemID] INTEGER,
  [TafsiliID] INTEGER,
  [TafsiliTableID] INTEGER,
  [DaramadType] INTEGER,
  [IncomingDate] DATETIME,
  [Amount] DOUBLE,
  [Comment] TEXT
);
CREATE TABLE [Tafsili] (
  [ID] INTEGER PRIMARY KEY,
  [TafsiliID] INTEGER,
  [TafsiliType] INTEGER
);

-- Subsidiary ledger (DaftarMoeenReportForm): another accounting program's accounts (Moein), detail accounts
-- (TafsiliDetail, by group), documents and their rows (DocumentComplex); nothing in the program writes them, so
-- the ledger opens empty.
CREATE TABLE [Moein] (
  [ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Mobile] TEXT
);
CREATE TABLE [TafsiliDetail] (
  [ID] INTEGER PRIMARY KEY,
  [Moein] INTEGER,
  [TafsiliGroup] INTEGER,
  [TafsiliID] INTEGER
);
CREATE TABLE [Document] (
  [ID] INTEGER PRIMARY KEY,
  [State] TEXT
);
CREATE TABLE [DocumentComplex] (
  [DocID] INTEGER,
  [DetailID] INTEGER,
  [MoeinTafsiliID] INTEGER,
  [Date] DATETIME,
  [IsDaily] INTEGER,
  [DocumentNumber] INTEGER,
  [Explanation] TEXT,
  [AddToMoien] DOUBLE
);

-- General ledger (DaftarKolReportForm): another accounting program's ledger rows (Dafater), its account groups
-- (Kols), the rows its work and invoice documents hold (SanadKarkard, Factors.DafterID) and its staff (Stuffs);
-- nothing in the program writes them, so the ledger opens empty.
CREATE TABLE [Dafater] (
  [ID] INTEGER PRIMARY KEY,
  [Number] INTEGER,
  [KolCode] INTEGER,
  [MoeinCode] INTEGER,
  [MoeinName] TEXT,
  [Date] DATETIME,
  [Drj] TEXT,
  [Kind] INTEGER,
  [Kind2] INTEGER,
  [Debit] DOUBLE,
  [SupportCode] TEXT,
  [SupportDate] TEXT,
  [Users] INTEGER,
  [movaghat] INTEGER,
  [ESFC] INTEGER
);
CREATE TABLE [Kols] (
  [Code] INTEGER PRIMARY KEY,
  [Name] TEXT
);
CREATE TABLE [SanadKarkard] (
  [DafteruId] INTEGER
);
ALTER TABLE [Factors] ADD COLUMN [DafterID] INTEGER;
CREATE TABLE [Stuffs] (
  [ID] INTEGER PRIMARY KEY,
  [UserName] TEXT
);

-- Balance sheet (TaraznamehReportForm): another accounting program's account rows by type code; nothing in the
-- program writes them, so the balance sheet opens empty.
CREATE TABLE [tblAccountDetail] (
  [TypeCode] TEXT,
  [Ref] INTEGER,
  [Date] DATETIME,
  [OldCredit] DOUBLE,
  [OldDebtor] DOUBLE
);

-- Tax payments report (PaymentReportForm): the payment orders that PaymentAddForm writes with hidden SQL share
-- the name Payment with PayAddForm's payments; their columns are the empty ones that the tax payment list reads
-- (part B1 above), so the report opens empty.

-- Full report (FullReportForm): another program's currencies by name (tblCurrency's key CurrID is their Id),
-- departments, invoices, purchases, customers, journal vouchers, instalments, wages and bank events; nothing in
-- the program writes them, so the report shows zeros.
ALTER TABLE [tblCurrency] ADD COLUMN [Id] INTEGER GENERATED ALWAYS AS ([CurrID]) VIRTUAL;
ALTER TABLE [tblCurrency] ADD COLUMN [Name] TEXT;
CREATE TABLE [tblDepartmentInfo] (
  [Id] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Mobile] TEXT,
  [Currency] INTEGER
);
CREATE TABLE [tblCustomer] (
  [Code] TEXT,
  [Currency] INTEGER
);
CREATE TABLE [tblInvoice] (
  [CustomerCode] TEXT,
  [DeptCode] INTEGER,
  [ClosingDate] DATETIME,
  [Cancel] BIT,
  [VisitNumber] INTEGER,
  [Total] DOUBLE,
  [TotalSales] DOUBLE,
  [TotalPaid] DOUBLE,
  [Discount] DOUBLE,
  [Commission] DOUBLE
);
CREATE TABLE [tblPurchase] (
  [BillDate] DATETIME,
  [Cancel] BIT,
  [Total] DOUBLE
);
CREATE TABLE [tblJV] (
  [FvNumber] INTEGER PRIMARY KEY,
  [FvDate] DATETIME,
  [FinalClosing] BIT,
  [CloseId] INTEGER
);
CREATE TABLE [tblJVDetails] (
  [FvNumber] INTEGER,
  [AccountCode] TEXT,
  [Amount] DOUBLE,
  [Debit] DOUBLE,
  [Credit] DOUBLE
);
CREATE TABLE [tblInstallments] (
  [InstallmentDate] DATETIME,
  [InstallmentAmount] DOUBLE,
  [PaymentDate] DATETIME,
  [Amount] DOUBLE,
  [Payed] BIT
);
CREATE TABLE [tblParameterValues] (
  [Id] INTEGER PRIMARY KEY,
  [ParameterNumber] INTEGER
);
CREATE TABLE [tblWages] (
  [Code] INTEGER,
  [Department] INTEGER,
  [PaymentDate] DATETIME,
  [WagesAmount] DOUBLE
);
CREATE TABLE [tblBankEvents] (
  [Department] INTEGER,
  [BankEvent] TEXT,
  [PaymentDate] DATETIME,
  [Amount] DOUBLE
);

-- Full Excel report (FullEXReportForm): another program's practitioners, specialities, floors and customer pools
-- that its filters list; nothing in the program writes them, so the lists hold only their "all" entries.
CREATE TABLE [T_DoctorsInfo] (
  [Personal_ID] INTEGER PRIMARY KEY,
  [Name] TEXT,
  [Site_ID] INTEGER
);
CREATE TABLE [T_SpecialityService] (
  [Special_ID] INTEGER PRIMARY KEY,
  [SpecialityName] TEXT
);
CREATE TABLE [T_Floor] (
  [Floor_ID] INTEGER PRIMARY KEY,
  [Floor_Name] TEXT,
  [FloorName_EN] TEXT
);
CREATE TABLE [T_CustomerPool] (
  [CustomerPoolID] INTEGER PRIMARY KEY,
  [CUSTOMER_NAME] TEXT
);

-- asset barcodes (AssetBarcodeForm, the asset entries list's barcodes button)
-- Another program's device types (AT004_Type, kind D) and device codes: nothing in the program writes them.
-- The form writes each device's new code as Prefix in ZI09_AssetManageHelper by TypeID and reads the devices
-- back, to skip the coded ones, as AT016_DeviceCodeType: one table under two names.
CREATE TABLE [AT004_Type] (
  [TypeID] INTEGER PRIMARY KEY,
  [TypeName] TEXT,
  [ParentID] INTEGER,
  [Prefix] TEXT,
  [Suffix] TEXT,
  [HandleType] TEXT,
  [OrderID] INTEGER
);
CREATE TABLE [ZI09_AssetManageHelper] (
  [TypeID] INTEGER PRIMARY KEY,
  [Prefix] TEXT,
  [Context] TEXT,
  [Suffix] TEXT,
  [TypeCode] INTEGER,
  [OrderID] INTEGER,
  [Archive] BIT,
  [UpdateOper] INTEGER
);
CREATE VIEW [AT016_DeviceCodeType] AS SELECT [Prefix], [Context], [Suffix], [TypeCode], [TypeID], [OrderID] FROM [ZI09_AssetManageHelper];

-- ExitAddForm (the goods exit list's New, Edit and Copy)
-- It offers the warehouses that StoreListForm keeps in FolderList (FolderID1 = 0) as tblStore, all of type 1, in the
-- list's order; its recipients are tblPerson's, another program's people (the people form writes Persons, which holds
-- no type or separation flag), with their mobile and the flag that person separation filters on; its vouchers and
-- their lines are its own tblTransaction and tblTransactionDetail, one warehouse a line (the invoice path reads
-- FactorDate).
CREATE VIEW [tblStore] AS SELECT [FolderID] AS [ID], [Title] AS [ST_Name], 1 AS [ST_Type], [FolderID] AS [ST_Order] FROM [FolderList] WHERE [FolderID1] = 0;
ALTER TABLE [tblPerson] ADD COLUMN [PR_Mobile] TEXT;
ALTER TABLE [tblPerson] ADD COLUMN [PR_Reserv2] INTEGER;
CREATE TABLE [tblTransaction] (
  [ID] INTEGER PRIMARY KEY,
  [InventoryID] TEXT,
  [SubjectID] INTEGER,
  [SubjectName] TEXT,
  [InventoryDate] DATETIME,
  [Description] TEXT,
  [SellFactorID] INTEGER,
  [UserID] INTEGER,
  [FactorDate] DATETIME
);
CREATE TABLE [tblTransactionDetail] (
  [ID] INTEGER PRIMARY KEY,
  [TransactionID] INTEGER,
  [ProductCode] INTEGER,
  [ProductDescription] TEXT,
  [ProductAmount] DOUBLE,
  [StoreID] INTEGER,
  [StoreName] TEXT,
  [ProductDesc] TEXT
);

-- AssetPrintForm
-- Asset print (AssetPrintForm): another program's payments (c, whose amount and value it reads as dates) by person
-- (d: Company, named by CompanyName, as its person filter reads it), by kind (f) and sub-category; nothing writes them.
ALTER TABLE [Company] ADD COLUMN [نام] TEXT GENERATED ALWAYS AS ([CompanyName]) VIRTUAL;
ALTER TABLE [Company] ADD COLUMN [نام خانوادگی] TEXT;
ALTER TABLE [Company] ADD COLUMN [کد ملی] TEXT;
ALTER TABLE [Company] ADD COLUMN [تلفن] TEXT;
CREATE VIEW [d] AS SELECT [ID], [نام], [نام خانوادگی], [کد ملی], [تلفن] FROM [Company];
CREATE TABLE [c] (
  [ID] INTEGER PRIMARY KEY,
  [FreezingID] INTEGER,
  [FreezingKindID] INTEGER,
  [تاریخ] DATETIME,
  [مبلغ] DATETIME,
  [مقدار] DATETIME,
  [توضیحات] TEXT,
  [شماره] DOUBLE,
  [SerialNumber] TEXT
);
CREATE TABLE [f] (
  [ID] INTEGER PRIMARY KEY,
  [کد] INTEGER,
  [نام] TEXT,
  [SubCategory1] INTEGER,
  [SubCategory2] INTEGER
);
CREATE TABLE [SubCategory] (
  [ID] INTEGER PRIMARY KEY,
  [کد] INTEGER,
  [نام] TEXT,
  [GroupID] INTEGER
);

-- InBackAddForm
-- The returned-goods form reads another program's names: its people and the parties it takes goods back from are the
-- people that PersonAddForm keeps in Persons (not row 0, which holds a setting; none is the system's own), its warehouses
-- those of FolderList, its goods Products, its documents and lines those of the returned-goods list (InBack, its party in
-- CstID, its lines in Main_Storehouse_StuffUnity); what those lack is empty. Nothing in the program writes the owners.
CREATE VIEW [EasyAS_Person_Full] AS SELECT [PersonID] AS [ID], [PersonName] AS [Name], '' AS [Family], '' AS [Cname], '' AS [CityName], '' AS [Code1], '' AS [Code2], [PersonCode] FROM [Persons] WHERE [PersonID] <> 0;
CREATE VIEW [EasyAS_Persons] AS SELECT [PersonID] AS [ID], [PersonName] AS [Name], '' AS [Family], '' AS [CName] FROM [Persons] WHERE [PersonID] <> 0;
CREATE VIEW [EasyAS_StoreFactors] AS SELECT [PersonID] AS [ID], [PersonName] AS [StoreFactorName], NULL AS [StorePersonType], NULL AS [ProjectName], 0 AS [System], [PersonMobile] AS [Mobile] FROM [Persons] WHERE [PersonID] <> 0;
CREATE VIEW [EasyAS_Stores] AS SELECT [FolderID] AS [ID], [Title] AS [Name] FROM [FolderList] WHERE [FolderID1] = 0;
CREATE VIEW [EasyAS_Products] AS SELECT [ID], [Title] AS [Name], [Unit] AS [Mark], '' AS [Desc], '' AS [GroupName], '' AS [SubName] FROM [Products];
CREATE VIEW [EasyAS_OutBackFactors] AS SELECT [ID], [DocCode] AS [Code], [CstID] AS [OutFactorID], [DocDate] AS [Date], [Comments] AS [Desc] FROM [InBack];
CREATE VIEW [EasyAS_OutBackFactorDetails] AS SELECT s.[ID], s.[DocID] AS [OutBackFactorID], s.[ProductID], s.[ProductName], s.[Amount], d.[StoreID], s.[Description] AS [Desc]
  FROM [Main_Storehouse_StuffUnity] s LEFT JOIN [InBack] d ON d.[ID] = s.[DocID] WHERE s.[DocType] = 'InBack';
CREATE TABLE [EasyAS_OutBackFactorOwners] (
  [OutBackFactorID] INTEGER,
  [CName] TEXT
);
