/*
 * Holds, as compile-time constants, what the received-bill form needs apart from its logic: mode
 * values, column and parameter names, the SQL for SellCheckTable and Notes, SMS argument slots and
 * Persian captions. A bill row is written by one of two inserts, with or without the Note and
 * NoteID columns, or by an update that leaves State, Note and NoteID alone. The inserts take @ID
 * first, while the update uses it in its WHERE clause. Under positional binding, the ID value is
 * therefore added first for an insert but last for an update.
 */
namespace Formulas.TalveBex.Evidence
{
    /// <summary>
    /// The names, captions and SQL of the received-bill form (TalveBex.Evidence.SellCheckAddForm):
    /// its SellCheckTable row, the person, rank and bank lookups, the optional linked note and the
    /// texts of its controls. The SQL takes every value as a parameter, in the order the form adds
    /// them (OleDb binds by position).
    /// </summary>
    internal static class SellCheckAddForm
    {
        // modes passed by SellCheckListForm
        public const string EditMode = "Edit";
        /// <summary>
        /// Callers compare against these values, so the copy mode is the text Clone, not Copy.
        /// </summary>
        public const string CopyMode = "Clone";
        public const string FormTag = "PersonListForm";

        // columns
        public const string IdColumn = "PersonID";
        /// <summary>
        /// PersonID and PersonName also appear in LastPersonSql's ordering and in NoteInsertSql's
        /// columns; ItemNameColumn's value is BankName.
        /// </summary>
        public const string NameColumn = "PersonName";
        public const string MobileColumn = "PersonMobile";
        public const string RankIdColumn = "RankID";
        public const string ItemNameColumn = "BankName";
        /// <summary>
        /// Every name from here to LinkColumn is also a SellCheckTable column in InsertSql, so
        /// renaming a database column means changing both the constant and the SQL.
        /// </summary>
        public const string CheckNoColumn = "CheckNo";
        public const string PurchaserIdColumn = "PurchaserID";
        public const string CheckDateColumn = "CheckDate";
        public const string BankColumn = "Bank";
        public const string EnterByColumn = "EnterBy";
        public const string BillNoColumn = "BillNo";
        public const string AmountColumn = "Amount";
        public const string BillByColumn = "BillBy";
        public const string DescColumn = "Description";
        public const string MahaleColumn = "Mahale";
        public const string ValidDateColumn = "ValidDate";
        /// <summary>
        /// NoteID is written only by InsertSql; CheckInsertSql and UpdateSql leave it out.
        /// </summary>
        public const string LinkColumn = "NoteID";

        // duplicate number check
        public const string NumberTable = "SellCheckTable";
        /// <summary>
        /// NumberField is ID, the same key that MaxIdSql reads and UpdateSql filters on.
        /// </summary>
        public const string NumberField = "ID";
        /// <summary>
        /// The text asks whether to save anyway, so it is worded for a yes/no prompt rather than a
        /// refusal; the title repeats the question.
        /// </summary>
        public const string DuplicateMessage = "شماره قبض ثبت شده است. آیا مایل به ذخیره آن هستید؟";
        public const string DuplicateTitle = "شماره قبض تکراری، ادامه ذخیره؟";

        // SQL
        public const string MaxIdSql = "SELECT MAX(ID) FROM SellCheckTable";
        /// <summary>
        /// Takes 19 values: ID first, Note and NoteID sixteenth and seventeenth, Mahale and UserID
        /// last. The parameter list must be built in exactly this order.
        /// </summary>
        public const string InsertSql = "INSERT INTO SellCheckTable (ID, CheckNo, PurchaserID, PurchaserName, RankID, RankName, BillNo, CheckDate, Amount, Bank, EnterBy, State, BillBy, Description, ValidDate, Note, NoteID, Mahale, UserID) VALUES (@ID, @CheckNo, @PurchaserID, @PurchaserName, @RankID, @RankName, @BillNo, @CheckDate, @Amount, @Bank, @EnterBy, @State, @BillBy, @Description, @ValidDate, @Note, @NoteID, @Mahale, @UserID)";
        /// <summary>
        /// This is InsertSql without Note and NoteID, so it takes 17 values. Adding the two note
        /// values here would bind them, by position, to Mahale and UserID.
        /// </summary>
        public const string CheckInsertSql = "INSERT INTO SellCheckTable (ID, CheckNo, PurchaserID, PurchaserName, RankID, RankName, BillNo, CheckDate, Amount, Bank, EnterBy, State, BillBy, Description, ValidDate, Mahale, UserID) VALUES (@ID, @CheckNo, @PurchaserID, @PurchaserName, @RankID, @RankName, @BillNo, @CheckDate, @Amount, @Bank, @EnterBy, @State, @BillBy, @Description, @ValidDate, @Mahale, @UserID)";
        public const string UpdateSql = "UPDATE SellCheckTable SET CheckNo=@CheckNo, PurchaserID=@PurchaserID, PurchaserName=@PurchaserName, RankID=@RankID, RankName=@RankName, BillNo=@BillNo, CheckDate=@CheckDate, Amount=@Amount, Bank=@Bank, EnterBy=@EnterBy, BillBy=@BillBy, Description=@Description, ValidDate=@ValidDate, Mahale=@Mahale, UserID=@UserID WHERE ID=@ID";
        /// <summary>
        /// Both MAX queries, MaxIdSql above and this one, return a single DBNull row on an empty
        /// table rather than no rows, so a caller that derives the next number must handle that
        /// value.
        /// </summary>
        public const string MaxNoteSql = "SELECT MAX(NoteNumber) FROM Notes";
        /// <summary>
        /// Takes six values in the order NoteNumber, NoteDate, PersonID, PersonName, Price, UserID.
        /// Only the number, date and price have note-specific Param constants, and UserIdParam
        /// serves here too.
        /// </summary>
        public const string NoteInsertSql = "INSERT INTO Notes (NoteNumber, NoteDate, PersonID, PersonName, Price, UserID) VALUES (@NoteNumber, @NoteDate, @PersonID, @PersonName, @Price, @UserID)";
        /// <summary>
        /// Returns every column of the one Persons row with the highest PersonID.
        /// </summary>
        public const string LastPersonSql = "SELECT TOP 1 * FROM Persons ORDER BY PersonID DESC";

        // parameters
        public const string IdParam = "@ID";
        public const string CheckNoParam = "@CheckNo";
        public const string PurchaserIdParam = "@PurchaserID";
        public const string PurchaserNameParam = "@PurchaserName";
        public const string RankIdParam = "@RankID";
        public const string RankNameParam = "@RankName";
        public const string BillNoParam = "@BillNo";
        public const string CheckDateParam = "@CheckDate";
        public const string AmountParam = "@Amount";
        public const string BankParam = "@Bank";
        public const string EnterByParam = "@EnterBy";
        public const string StateParam = "@State";
        /// <summary>
        /// A new bill is still with us.
        /// </summary>
        public const int StateValue = 0;
        public const string BillByParam = "@BillBy";
        public const string DescParam = "@Description";
        public const string ValidDateParam = "@ValidDate";
        public const string NoteParam = "@Note";
        public const string NoteIdParam = "@NoteID";
        public const string MahaleParam = "@Mahale";
        public const string UserIdParam = "@UserID";
        public const string NoteNumberParam = "@NoteNumber";
        public const string NoteDateParam = "@NoteDate";
        public const string NotePriceParam = "@Price";

        // SMS: the section's own text is sent; the slots stay empty
        public const string TestSmsArg1 = "";
        public const string TestSmsArg2 = "";
        public const string TestSmsArg3 = "";
        public const string TestSmsArg4 = "";
        public const string TestSmsArg5 = "";
        public const string TestSmsArg6 = "";
        public const string TestSmsArg7 = "";
        public const string TestSmsArg8 = "";
        /// <summary>
        /// Paired with the eight TestSms slots above it; AddSmsIdPrefix plays the same part for the
        /// eleven AddSms slots.
        /// </summary>
        public const string TestSmsIdPrefix = "Note";
        public const string AddSmsArg1 = "";
        public const string AddSmsArg2 = "";
        public const string AddSmsArg3 = "";
        public const string AddSmsArg4 = "";
        public const string AddSmsArg5 = "";
        public const string AddSmsArg6 = "";
        public const string AddSmsArg7 = "";
        public const string AddSmsArg8 = "";
        public const string AddSmsArg9 = "";
        public const string AddSmsArg10 = "";
        public const string AddSmsArg11 = "";
        public const string AddSmsIdPrefix = "SellCheck";

        // amount in words: rials are shown as tomans
        public const string SpecialCurrency = "ریال";
        /// <summary>
        /// The suffix starts with a space, so appending it to text needs no extra separator.
        /// </summary>
        public const string SpecialCurrencySuffix = " تومان";

        // controls
        public const string FormControlName = "SellCheckAddForm";
        /// <summary>
        /// FormText means received bill. Each label text below ends with a colon, while the
        /// matching accessible names do not.
        /// </summary>
        public const string FormText = "قبض دریافتی";
        /// <summary>
        /// $this.Icon is the WinForms .resx key for the form's own icon.
        /// </summary>
        public const string IconResourceKey = "$this.Icon";
        public const string FontName = "Tahoma";
        public const string GroupBox1ControlName = "groupBox1";
        public const string GroupBox1Text = "مشخصات قبض";
        public const string Button1ControlName = "button1";
        /// <summary>
        /// button1 saves; button3 saves and starts a new bill.
        /// </summary>
        public const string Button1Text = "ذخیره";
        public const string Button3ControlName = "button3";
        public const string Button3Text = "ذخیره و جدید";
        /// <summary>
        /// button4, btnRefresh, label5 and label16 have no text constant here.
        /// </summary>
        public const string Button4ControlName = "button4";
        public const string CancelControlName = "cancel";
        public const string CancelText = "انصراف";
        public const string BtnRefreshControlName = "btnRefresh";
        public const string NumberControlName = "Number";
        public const string NumberAccessibleName = "شماره قبض";
        public const string AmountControlName = "Amount";
        public const string AmountAccessibleName = "مبلغ";
        /// <summary>
        /// This .NET custom format groups thousands and drops decimals, rounding halves away from
        /// zero. For example, 1234567 shows as 1,234,567 in a culture that groups with commas, and
        /// 12.5 shows as 13.
        /// </summary>
        public const string AmountFormat = "#,##0";
        public const string AmountText = "";
        public const string PurchaserControlName = "Purchaser";
        public const string PurchaserAccessibleName = "خریدار";
        public const string BillDateControlName = "BillDate";
        public const string BillDateAccessibleName = "تاریخ قبض";
        public const string ValidDateControlName = "validDate";
        public const string ValidDateAccessibleName = "تاریخ اعتبار";
        public const string BillNoControlName = "BillNo";
        public const string BillNoAccessibleName = "شماره حواله";
        public const string MahaleControlName = "txtMahale";
        public const string MahaleAccessibleName = "محل";
        public const string AccountControlName = "Account";
        public const string AccountText = "";
        public const string BankControlName = "Bank";
        public const string BankAccessibleName = "بانک";
        public const string RankControlName = "rank";
        public const string RankAccessibleName = "رده";
        public const string DescControlName = "Desc";
        public const string DescAccessibleName = "توضیحات";
        public const string EnterByControlName = "EnterBy";
        public const string EnterByAccessibleName = "وارد کننده";
        public const string BillByControlName = "BillBy";
        public const string BillByAccessibleName = "صادر کننده";
        public const string ChkAccessControlName = "chkAccess";
        /// <summary>
        /// chkAccess is the checkbox whose caption offers to record a note together with the bill.
        /// </summary>
        public const string ChkAccessAccessibleName = "ثبت یادداشت";
        public const string ChkAccessText = "ثبت یادداشت همراه قبض";
        public const string Label1ControlName = "label1";
        public const string Label1Text = "شماره قبض:";
        public const string Label2ControlName = "label2";
        public const string Label2Text = "تاریخ قبض:";
        public const string Label3ControlName = "label3";
        public const string Label3Text = "توضیحات:";
        public const string Label4ControlName = "label4";
        public const string Label4Text = "تاریخ اعتبار:";
        public const string Label5ControlName = "label5";
        public const string Label6ControlName = "label6";
        public const string Label6Text = "محل:";
        public const string Label7ControlName = "label7";
        /// <summary>
        /// label7 is the caption for the amount in words; label8 captions the amount itself.
        /// </summary>
        public const string Label7Text = "مبلغ به حروف:";
        public const string Label8ControlName = "label8";
        public const string Label8Text = "مبلغ:";
        public const string Label9ControlName = "label9";
        public const string Label9Text = "صادر کننده:";
        public const string Label10ControlName = "label10";
        public const string Label10Text = "بانک:";
        public const string Label11ControlName = "label11";
        public const string Label11Text = "وارد کننده:";
        public const string Label12ControlName = "label12";
        public const string Label12Text = "خریدار:";
        public const string Label13ControlName = "label13";
        public const string Label13Text = "رده:";
        public const string Label14ControlName = "label14";
        public const string Label14Text = "شماره حواله:";
        public const string Label16ControlName = "label16";
    }
}
