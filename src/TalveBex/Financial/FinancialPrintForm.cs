/*
 * Shows one stored financial record as a printable HTML page inside an embedded browser, with
 * print, preview, page setup and PDF export. The constructor fixes the paper mode and record kind,
 * then sets the title, the column labels and the option captions for that kind. Load hooks up the
 * paper-size list and the key shortcuts, then builds the page for the first time. GetValues reads
 * the record with one OleDb query, fills two parallel lists of labels and values plus an optional
 * cheque table, and passes them to SimplePage, which writes the HTML. Each option checkbox change
 * and each paper-size change runs GetValues again, so the page follows the current choices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Resources = TalveBex.Properties.Resources;

namespace TalveBex.Financial
{
    public partial class FinancialPrintForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Parallel lists that each GetValues call rebuilds: HeaderText[i] labels PrintValues[i].
        /// Every step adds to both lists in step, so the label row and the value row of the page
        /// line up cell for cell.
        /// </summary>
        List<string> HeaderText, PrintValues;
        int _PayId;
        FinanceTypes _FinanceTypes;
        PrintTypes _PrintMode;
        /// <summary>
        /// Labels chosen per record kind in the constructor. Column3 is printed as a label, while
        /// Column1 and Column2 also act as prefixes of reader column names in GetValues. Column5 is
        /// set only for the two cheque kinds.
        /// </summary>
        string Title, Column1, Column2, Column3, Column4, Column5;

        public FinancialPrintForm(int id, PrintTypes mode, FinanceTypes type)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);

            _PayId = id;
            _FinanceTypes = type;
            _PrintMode = mode;

            // SelectedIndex is set here, before Load subscribes SelectedIndexChanged, so this
            // assignment does not rebuild the page. Receipt mode leaves the index at -1; GetValues
            // then still computes A4 as true, but the receipt layout ignores that flag.
            switch (_PrintMode)
            {
                case PrintTypes.A4:
                    OptionsComboBox.SelectedIndex = 0;
                    break;

                case PrintTypes.A5:
                    OptionsComboBox.SelectedIndex = 1;
                    break;

                // Receipt mode hides the paper-size list, uses a 550 by 500 window, and takes the
                // save button caption from index 2 of PrintCommand.
                case PrintTypes.Thermal:
                    Size = new Size(550, 500);
                    OptionsComboBox.Visible = false;
                    SaveToolStripButton.Text = Resources.PrintCommand[2];
                    break;
            }

            // Each kind sets the page title, up to five column labels and the option captions.
            // Only the two cheque kinds leave the date and receiver boxes visible, and only the
            // cheque branch of GetValues reads those two boxes.
            switch (type)
            {
                case FinanceTypes.Pay:
                case FinanceTypes.PayLoan:
                    Title = Resources.Payment;
                    Column1 = Resources.Id;
                    Column2 = Resources.Referrer;
                    Column3 = Resources.Relevant;
                    Column4 = Resources.Amount;
                    TransferPrintCheckBox.Text = Resources.OuterCode;
                    MiscCheckBox.Text = Resources.Miscellaneous;
                    SaveCheckBox.Visible = ReceiverPrintCheckBox.Visible = false;
                    Text = Resources.Invoice + Title;
                    break;

                case FinanceTypes.Received:
                case FinanceTypes.ReceivedLoan:
                    Title = Resources.Receive;
                    Column1 = Resources.Id;
                    Column2 = Resources.Referrer;
                    Column3 = Resources.Relevant;
                    Column4 = Resources.Amount;
                    TransferPrintCheckBox.Text = Resources.OuterCode;
                    MiscCheckBox.Text = Resources.Miscellaneous;
                    SaveCheckBox.Visible = ReceiverPrintCheckBox.Visible = false;
                    Text = Resources.Invoice + Title;
                    break;

                case FinanceTypes.Cost:
                    Title = Resources.Expens;
                    Column1 = Resources.Id;
                    Column2 = Resources.Description;
                    Column3 = Resources.Date;
                    Column4 = Resources.Amount;
                    TransferPrintCheckBox.Text = Resources.OuterCode;
                    MiscCheckBox.Text = Resources.Miscellaneous;
                    SaveCheckBox.Visible = ReceiverPrintCheckBox.Visible = false;
                    Text = Resources.Invoice + Title;
                    break;

                case FinanceTypes.Income:
                    Title = Resources.Income;
                    Column1 = Resources.Id;
                    Column2 = Resources.Description;
                    Column3 = Resources.Date;
                    Column4 = Resources.Amount;
                    TransferPrintCheckBox.Text = Resources.OuterCode;
                    MiscCheckBox.Text = Resources.Miscellaneous;
                    SaveCheckBox.Visible = ReceiverPrintCheckBox.Visible = false;
                    Text = Resources.Invoice + Title;
                    break;

                // Transfer and Dealing also hide the misc box, because GetValues fills their
                // fourth and fifth values from ItemTo and ItemFrom without checking it.
                case FinanceTypes.Transfer:
                    Title = Resources.Transfer;
                    Column1 = Resources.Id;
                    Column2 = Resources.Amount;
                    Column3 = "";
                    Column4 = Resources.Description;
                    TransferPrintCheckBox.Text = Resources.Sender;
                    MiscCheckBox.Text = Resources.Receiver;
                    MiscCheckBox.Visible = SaveCheckBox.Visible = ReceiverPrintCheckBox.Visible = false;
                    Text = Resources.Invoice + Title;
                    break;

                case FinanceTypes.Dealing:
                    Title = Resources.Dealing;
                    Column1 = Resources.Id;
                    Column2 = Resources.Description;
                    Column3 = "";
                    Column4 = Resources.Amount;
                    TransferPrintCheckBox.Text = Resources.Type;
                    MiscCheckBox.Text = Resources.Receiver;
                    MiscCheckBox.Visible = SaveCheckBox.Visible = ReceiverPrintCheckBox.Visible = false;
                    Text = Resources.Invoice + Title;
                    break;

                case FinanceTypes.BuyCheck:
                    Title = Resources.Buy + " " + Resources.Cheque;
                    Column1 = Resources.Id;
                    Column2 = Resources.Description;
                    Column3 = Resources.CheckNumber;
                    Column4 = Resources.CheckDate;
                    Column5 = Resources.CheckTo;
                    TransferPrintCheckBox.Text = Resources.Amount;
                    MiscCheckBox.Text = Resources.CheckStatus;
                    Text = Resources.Invoice + Title;
                    break;

                case FinanceTypes.SellCheck:
                    Title = Resources.Sell + " " + Resources.Cheque;
                    Column1 = Resources.Id;
                    Column2 = Resources.Description;
                    Column3 = Resources.CheckNumber;
                    Column4 = Resources.CheckFrom;
                    Column5 = Resources.CheckDate;
                    SaveCheckBox.Text = Resources.GetDate;
                    TransferPrintCheckBox.Text = Resources.Amount;
                    MiscCheckBox.Text = Resources.CheckStatus;
                    Text = Resources.Invoice + Title;
                    break;

                case FinanceTypes.Harvest:
                    Title = Resources.AccountsReceivable;
                    Column1 = Resources.Id;
                    Column2 = Resources.Description;
                    Column3 = Resources.Date;
                    Column4 = Resources.Amount;
                    TransferPrintCheckBox.Text = Resources.Account;
                    MiscCheckBox.Text = Resources.Miscellaneous;
                    SaveCheckBox.Visible = ReceiverPrintCheckBox.Visible = false;
                    Text = Resources.Invoice + Title;
                    break;

                case FinanceTypes.Fund:
                    Title = Resources.AccountsPayable;
                    Column1 = Resources.Id;
                    Column2 = Resources.Description;
                    Column3 = Resources.Date;
                    Column4 = Resources.Amount;
                    TransferPrintCheckBox.Text = Resources.Account;
                    MiscCheckBox.Text = Resources.Miscellaneous;
                    SaveCheckBox.Visible = ReceiverPrintCheckBox.Visible = false;
                    Text = Resources.Invoice + Title;
                    break;

                case FinanceTypes.Wage:
                    Title = Resources.Personel + " " + Resources.Costs;
                    Column1 = Resources.Id;
                    Column2 = Resources.Personel;
                    Column3 = Resources.Date;
                    Column4 = Resources.Amount;
                    TransferPrintCheckBox.Text = Resources.OuterCode;
                    MiscCheckBox.Text = Resources.Miscellaneous;
                    SaveCheckBox.Visible = ReceiverPrintCheckBox.Visible = false;
                    Text = Resources.Invoice + Title;
                    break;
            }
        }

        /// <summary>
        /// The subscription is made after the constructor has set SelectedIndex, so the first page
        /// build happens once, here.
        /// </summary>
        void FinancialPrintForm_Load(object sender, EventArgs e)
        {
            OptionsComboBox.SelectedIndexChanged += OptionsComboBox_SelectedIndexChanged;
            PrintPreviewControl.PreviewKeyDown += PrintPreview_KeyDown;
            GetValues();
        }

        /// <summary>
        /// These shortcuts match the button tooltips. Ctrl+T goes through the save handler, so it
        /// gets the same empty-page check. They fire only while the browser control has focus.
        /// </summary>
        void PrintPreview_KeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.Control && e.KeyCode == Keys.P)
                PrintPreviewControl.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                PrintPreviewControl.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.T)
                SaveToolStripButton_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds the labels, the values and the cheque table from scratch, then replaces the
        /// browser page. It depends on the constructor having set Title and the column labels.
        /// </summary>
        void GetValues()
        {
            // Index 1 is A5. Index 0, and the -1 left in receipt mode, both count as A4.
            var A4 = OptionsComboBox.SelectedIndex != 1;
            HeaderText = new List<string>();
            PrintValues = new List<string>();
            HeaderText.Add(Resources.HeaderRow[1] + Title);
            HeaderText.Add(Resources.HeaderRow[2] + Title);
            // In receipt mode a suffix is added to Column3. For Transfer and Dealing, Column3 is
            // empty, so in page mode this label cell is blank.
            HeaderText.Add(_PrintMode == PrintTypes.Thermal ? Column3 + Resources.HeaderRowTitle[0] : Column3);
            // The fourth and fifth labels depend on the kind. Kinds without a case here use
            // Column4 and a fixed label.
            switch (_FinanceTypes)
            {
                case FinanceTypes.Transfer:
                    HeaderText.Add(Resources.HeaderRowTitle[5]);
                    HeaderText.Add(Resources.SumPostRow[3]);
                    break;
                case FinanceTypes.Dealing:
                    HeaderText.Add(Resources.HeaderRowTitle[10]);
                    HeaderText.Add(Resources.HeaderRowTitle[11]);
                    break;
                default:
                    HeaderText.Add(Column4);
                    HeaderText.Add(Resources.HeaderRowTitle[3]);
                    break;
            }
            // Coin software prints each record's own currency next to the amount further down, so
            // its label carries no currency. The other software kinds put CurrencyLabel.Currency
            // into the label.
            if (Constants.Softwares.Coin == TalveBex.AppConstants.Software)
                HeaderText.Add(Resources.HeaderRowTitle[12]);
            else
                HeaderText.Add(Resources.HeaderRowTitle[4] + CurrencyLabel.Currency + Resources.HeaderRowTitle[9]);
            // In receipt mode this label is blank but still added, which keeps the label count
            // equal to the value count.
            HeaderText.Add(_PrintMode == PrintTypes.Thermal ? "" : Resources.HeaderRowTitle[7]);
            HeaderText.Add(Resources.SumPostRow[1]);
            // This connection stays open through the record read and the cheque lookup. It is
            // closed after both, before the HTML is built.
            Utils.OpenConnection();
            string query = "";
            // The person title column is Sydafen_Clubs.NameEn by default. The software kinds
            // listed next switch it to Sydafen_Chargs.Code, and several queries below use this
            // name.
            string ColumnPersonnelTitle = "Sydafen_Clubs.NameEn";
            // For these software kinds the person title column is Sydafen_Chargs.Code instead of
            // Sydafen_Clubs.NameEn. The same name is inserted into several queries below.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Club || TalveBex.AppConstants.Software == Constants.Softwares.GameClub || TalveBex.AppConstants.Software == Constants.Softwares.Charge || TalveBex.AppConstants.Software == Constants.Softwares.Queue ||
                TalveBex.AppConstants.Software == Constants.Softwares.Apartment || TalveBex.AppConstants.Software == Constants.Softwares.Building || TalveBex.AppConstants.Software == Constants.Softwares.Academy)
                ColumnPersonnelTitle = "Sydafen_Chargs.Code";
            string ColumnTypeTitle = "Sydafen_Dealings.Type";
            var ColumnCurrency = "";
            // The currency title column is added only for Coin. The Pay, Received and Wage queries
            // include it, and the Coin branch below reads it as Title.
            if (Constants.Softwares.Coin == TalveBex.AppConstants.Software)
                ColumnCurrency = ", SydafenCurrency.Title";
            // Each query selects one record by _PayId, which is an int, so the concatenation gives
            // a numeric literal. Where a query has cdTitle, it is the alias that the person-info
            // builder reads.
            switch (_FinanceTypes)
            {
                case FinanceTypes.Pay:
                    query = "select Sydafen_Pays.*, "
                        + ColumnPersonnelTitle + ", Sydafen_Desktops.Title As cdTitle"
                        + ColumnCurrency + " from Sydafen_Pays "
                        + "inner join Sydafen_Chargs on Sydafen_Pays.ChargId = Sydafen_Chargs.Id "
                        + "left outer join Sydafen_Desktops on Sydafen_Pays.DesktopId = Sydafen_Desktops.id "
                        + "left outer join SydafenCurrency On Sydafen_Pays.CurrencyId = SydafenCurrency.Id "
                        + "where Sydafen_Pays.PayId =" + _PayId;
                    break;
                case FinanceTypes.Received:
                    query = "select Sydafen_Desktops.Title As cdTitle, " + ColumnPersonnelTitle + ", Sydafen_Receives.*"
                        + ColumnCurrency + " from Sydafen_Receives "
                        + "inner join Sydafen_Chargs on Sydafen_Receives.ChargId = Sydafen_Chargs.Id "
                        + "left outer join  Sydafen_Desktops on Sydafen_Receives.DesktopId = Sydafen_Desktops.id "
                        + "left outer join SydafenCurrency On Sydafen_Receives.CurrencyId = SydafenCurrency.Id "
                        + "where Sydafen_Receives.Id =" + _PayId;
                    break;
                // Cost and Income read the same table; the kind changes only the labels.
                case FinanceTypes.Cost:
                    query = "select * from Sydafen_Incomes where Id =" + _PayId;
                    break;
                case FinanceTypes.Income:
                    query = "select * from Sydafen_Incomes where Id =" + _PayId;
                    break;
                case FinanceTypes.Transfer:
                    query = "select * from Sydafen_Transfers "
                        + "where Id =" + _PayId;
                    break;
                case FinanceTypes.Dealing:
                    query = "select Sydafen_Dealings.*, "
                        + ColumnPersonnelTitle + ", "
                        + ColumnTypeTitle + " from Sydafen_Dealings "
                        + "inner join Sydafen_Chargs on Sydafen_Dealings.ChargId = Sydafen_Chargs.Id "
                        + "where Sydafen_Dealings.Id =" + _PayId;
                    break;
                case FinanceTypes.BuyCheck:
                    query = "select Sydafen_Checks.*, "
                        + ColumnPersonnelTitle + " AS cdTitle from Sydafen_Checks "
                        + "inner join Sydafen_Chargs on Sydafen_Checks.BuyerId = Sydafen_Chargs.Id "
                        + "inner join Sydafen_Chargs As SellerTable on Sydafen_Checks.SellerId = SellerTable.Id "
                        + "where Sydafen_Checks.Id =" + _PayId;
                    break;
                case FinanceTypes.SellCheck:
                    query = "select Sydafen_Checks.*, "
                        + "SellerTable." + ColumnPersonnelTitle + " AS cdTitle from Sydafen_Checks "
                        + "inner join Sydafen_Chargs on Sydafen_Checks.BuyerId = Sydafen_Chargs.Id "
                        + "inner join Sydafen_Chargs As SellerTable on Sydafen_Checks.SellerId = SellerTable.Id "
                        + "where Sydafen_Checks.Id =" + _PayId;
                    break;
                case FinanceTypes.PayLoan:
                    query = "select Sydafen_PayLoans.*, "
                        + "Sydafen_Desktops.Title As cdTitle from Sydafen_PayLoans "
                        + "inner join Sydafen_Chargs on Sydafen_PayLoans.ChargId = Sydafen_Chargs.Id "
                        + "inner join Sydafen_Desktops on Sydafen_PayLoans.DesktopId = Sydafen_Desktops.id "
                        + "left outer join SydafenCurrency On Sydafen_PayLoans.CurrencyId = SydafenCurrency.Id "
                        + "where Sydafen_PayLoans.PayId =" + _PayId;
                    break;
                case FinanceTypes.ReceivedLoan:
                    query = "select SydafenCurrency.Title, Sydafen_ReceiveLoans.*, "
                        + "Sydafen_Desktops.Title As cdTitle from Sydafen_ReceiveLoans "
                        + "inner join Sydafen_Chargs on Sydafen_ReceiveLoans.ChargId = Sydafen_Chargs.Id "
                        + "left outer join Sydafen_Desktops on Sydafen_ReceiveLoans.DesktopId = Sydafen_Desktops.id "
                        + "left outer join SydafenCurrency On Sydafen_ReceiveLoans.CurrencyId = SydafenCurrency.Id "
                        + "where Sydafen_ReceiveLoans.Id =" + _PayId;
                    break;
                case FinanceTypes.Harvest:
                    query = "select Sydafen_Debitors.*, Sydafen_Chargs." + ColumnPersonnelTitle + ","
                        + "Sydafen_Desktops.Title As cdTitle from Sydafen_Debitors "
                        + "inner join Sydafen_Chargs on Sydafen_Debitors.ChargId = Sydafen_Chargs.Id "
                        + "left outer join Sydafen_Desktops on Sydafen_Debitors.DesktopId = Sydafen_Desktops.id "
                        + "where Sydafen_Debitors.Id =" + _PayId;
                    break;
                case FinanceTypes.Fund:
                    query = "select Sydafen_Creditors.*,  Sydafen_Chargs." + ColumnPersonnelTitle + ","
                        + "Sydafen_Desktops.Title As cdTitle from Sydafen_Creditors "
                        + "inner join Sydafen_Chargs on Sydafen_Creditors.ChargId = Sydafen_Chargs.Id "
                        + "left outer join Sydafen_Desktops on Sydafen_Creditors.DesktopId = Sydafen_Desktops.id "
                        + "where Sydafen_Creditors.Id = " + _PayId;
                    break;
                case FinanceTypes.Wage:
                    query = "select Sydafen_Wages.*, "
                        + "" + ColumnPersonnelTitle + ", Sydafen_Desktops.Title As cdTitle "
                        + ColumnCurrency + " from Sydafen_Wages "
                        + "inner join Sydafen_Chargs on Sydafen_Wages.ChargId = Sydafen_Chargs.Id "
                        + "inner join Sydafen_Desktops on Sydafen_Wages.DesktopId = Sydafen_Desktops.id "
                        + "left outer join SydafenCurrency On Sydafen_Wages.CurrencyId = SydafenCurrency.Id "
                        + "where Sydafen_Wages.Id = " + _PayId;
                    break;
            }
            // Only the first row is read, and every value below comes from it.
            OleDbDataReader dr = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            dr.Read();

            string StrHeader = "";
            // StrHeader fills the third value cell. Person-based kinds get a block built from the
            // counterpart, the desktop title, the charge id and the description, with A5 passed as
            // A4. Cost and Income show the user id, and Transfer and Dealing leave the cell empty.
            switch (_FinanceTypes)
            {
                case FinanceTypes.Pay:
                case FinanceTypes.Received:
                case FinanceTypes.BuyCheck:
                case FinanceTypes.SellCheck:
                case FinanceTypes.Fund:
                case FinanceTypes.Harvest:
                case FinanceTypes.Wage:
                    StrHeader = TalveBex.Printing.HtmlPrintBuilder.BuildPersonInfo(dr["ItemFrom"].ToString(), dr["cdTitle"].ToString(), dr["ChargId"].ToString(), dr["Description"].ToString(),
                        _PrintMode == PrintTypes.Thermal ? PrintTypes.Thermal : PrintTypes.A4);
                    break;
                case FinanceTypes.Cost:
                    StrHeader = dr["Userid"].ToString();
                    break;
                case FinanceTypes.Income:
                    StrHeader = dr["Userid"].ToString();
                    break;
                // The loan tables supply the counterpart from ItemhId instead of ItemFrom.
                case FinanceTypes.PayLoan:
                case FinanceTypes.ReceivedLoan:
                    StrHeader = TalveBex.Printing.HtmlPrintBuilder.BuildPersonInfo(dr["ItemhId"].ToString(), dr["cdTitle"].ToString(), dr["ChargId"].ToString(), dr["Description"].ToString(),
                        _PrintMode == PrintTypes.Thermal ? PrintTypes.Thermal : PrintTypes.A4);
                    break;
                case FinanceTypes.Transfer:
                    break;
                case FinanceTypes.Dealing:
                    break;
            }

            // For kinds other than Transfer, Dealing and the cheques, the column named by
            // Column1's text followed by 3 holds a code: 1 gives Creditor, 2 Debtor and 3 Other,
            // while any other value leaves the text empty. The unboxing cast needs that column to
            // hold an Int32.
            string type_incomedebt = "";
            if (_FinanceTypes != FinanceTypes.Transfer && _FinanceTypes != FinanceTypes.Dealing && _FinanceTypes != FinanceTypes.SellCheck && _FinanceTypes != FinanceTypes.BuyCheck)
            {
                if ((int)dr[Column1 + 3] == 1)
                    type_incomedebt = Resources.Creditor;
                else if ((int)dr[Column1 + 3] == 2)
                    type_incomedebt = Resources.Debtor;
                else if ((int)dr[Column1 + 3] == 3)
                    type_incomedebt = Resources.Other;
            }
            // Both cheque kinds show the Check text in this cell.
            if (_FinanceTypes == FinanceTypes.SellCheck || _FinanceTypes == FinanceTypes.BuyCheck)
                type_incomedebt = Resources.Check;
            // The column named by Column1's text followed by 5 is parsed as a double and spelled
            // out in words for the amount-in-words cell.
            string eMoney = Utilities.DateTools.MoneyToWords(double.Parse(dr[Column1 + 5].ToString()));
            // An unchecked option adds an empty string instead of being skipped, so every later
            // value stays under its own label.
            PrintValues.Add(TransferPrintCheckBox.Checked ? dr[Column2 + "Title"].ToString() : "");
            // The date comes from the column named by Column1's text followed by 2 and is
            // formatted for display.
            PrintValues.Add(Utilities.DateTools.ToDisplayDateTime(DateTime.Parse(dr[Column1 + 2].ToString())));
            PrintValues.Add(StrHeader);
            // The fourth and fifth values: Transfer prints ItemTo then ItemFrom, and Dealing
            // prints the reverse. Harvest, Fund and Wage always show the type and the payment
            // means. The remaining kinds show the type and misc only when the misc box is checked,
            // and otherwise add two blanks.
            if (_FinanceTypes == FinanceTypes.Transfer)
            {
                PrintValues.Add(dr["ItemTo"].ToString());
                PrintValues.Add(dr["ItemFrom"].ToString());
            }
            else if (_FinanceTypes == FinanceTypes.Dealing)
            {
                PrintValues.Add(dr["ItemFrom"].ToString());
                PrintValues.Add(dr["ItemTo"].ToString());
            }
            else if (_FinanceTypes == FinanceTypes.Harvest || _FinanceTypes == FinanceTypes.Fund || _FinanceTypes == FinanceTypes.Wage)
            {
                PrintValues.Add(type_incomedebt);
                PrintValues.Add(dr["MeansPayment"].ToString());
            }
            else if (MiscCheckBox.Checked)
            {
                PrintValues.Add(type_incomedebt);
                // For the Charge and Club groups and for GameClub, the ConsumerType column takes
                // the place of misc.
                if (TalveBex.AppConstants.SoftwareGroup == Constants.SoftwareGroups.Charge || TalveBex.AppConstants.SoftwareGroup == Constants.SoftwareGroups.Club || TalveBex.AppConstants.Software == Constants.Softwares.GameClub)
                    PrintValues.Add(dr["ConsumerType"].ToString());
                else
                    PrintValues.Add(dr["misc"].ToString());
            }
            else
            {
                PrintValues.Add("");
                PrintValues.Add("");
            }
            // For Coin, the amount cell is the number followed by the record's currency title, and
            // the words cell stays bare. Otherwise the number stands alone and
            // CurrencyLabel.Currency follows the words.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Coin)
            {
                PrintValues.Add(Utils.ToNumberString((double)dr[Column1 + 4], true) + " " + dr["Title"]?.ToString());
                PrintValues.Add(eMoney);
            }
            else
            {
                PrintValues.Add(Utils.ToNumberString((double)dr[Column1 + 4], true));
                PrintValues.Add(eMoney + " " + CurrencyLabel.Currency);
            }
            // The reference comes from the column named by Column1's text followed by 1, and is
            // shown only when its box is checked.
            PrintValues.Add(ReferenceCheckBox.Checked ? dr[Column1 + 1].ToString() : "");
            // The cheque kinds add three more label/value pairs, for 11 of each: the counterpart
            // charge id, a date shown only when SaveCheckBox is checked, and the Misc column shown
            // only when ReceiverPrintCheckBox is checked.
            if (_FinanceTypes == FinanceTypes.SellCheck || _FinanceTypes == FinanceTypes.BuyCheck)
            {
                HeaderText.Add(Resources.HeaderRowTitle[5] + Title);
                PrintValues.Add(dr[Column2 + "ChargId_Re"].ToString());
                HeaderText.Add(Column5);
                PrintValues.Add(SaveCheckBox.Checked ? Utilities.DateTools.ToDisplayDateTime(DateTime.Parse(dr[Column1 + 4].ToString())) : "");
                HeaderText.Add(Resources.HeaderRowTitle[3]);
                PrintValues.Add(ReceiverPrintCheckBox.Checked ? dr["Misc"].ToString() : "");
            }
            // A description pair is added for every kind except the loans and the cheques. Those
            // pages end with 9 cells, while loan pages have 8.
            if (_FinanceTypes == FinanceTypes.Pay || _FinanceTypes == FinanceTypes.Received || _FinanceTypes == FinanceTypes.Harvest || _FinanceTypes == FinanceTypes.Fund || _FinanceTypes == FinanceTypes.Cost ||
                _FinanceTypes == FinanceTypes.Income || _FinanceTypes == FinanceTypes.Wage || _FinanceTypes == FinanceTypes.Transfer || _FinanceTypes == FinanceTypes.Dealing)
            {
                HeaderText.Add(Resources.HeaderRowTitle[8]);
                PrintValues.Add(dr[Column1 + "Description"].ToString());
            }
            // The reader is closed before the cheque lookup, while the connection is still open.
            dr.Close();
            List<string> CheckHeader = null;
            List<string[]> CheckValues = null;
            // Only the six cash kinds list attached cheques. When none are found, both cheque
            // lists stay null and SimplePage leaves out the table.
            if (_FinanceTypes == FinanceTypes.Pay || _FinanceTypes == FinanceTypes.Harvest || _FinanceTypes == FinanceTypes.Cost ||
                _FinanceTypes == FinanceTypes.Received || _FinanceTypes == FinanceTypes.Fund || _FinanceTypes == FinanceTypes.Income)
            {
                List<Check> CheckList = new List<Check>();
                CheckList = Check.CheckFill(Column1, _PayId);
                if (CheckList.Count > 0)
                {
                    CheckHeader = new List<string>();
                    CheckHeader.Add(Resources.Id);
                    CheckHeader.Add(Resources.CheckNumber);
                    CheckHeader.Add(Resources.CheckTo);
                    CheckHeader.Add(Resources.Date);
                    CheckHeader.Add(Resources.CheckStatus);
                    CheckHeader.Add(Resources.Amount + CurrencyLabel.Currency + Resources.HeaderRowTitle[9]);
                    CheckValues = new List<string[]>();
                    // Each row has as many cells as CheckHeader, which is six, and its first cell
                    // is a 1-based counter: three cheques are numbered 1, 2 and 3.
                    for (int count = 0; count < CheckList.Count; count++)
                    {
                        string[] CheckRows = new string[CheckHeader.Count];
                        CheckRows[0] = (count + 1).ToString();
                        CheckRows[1] = CheckList[count].CheckID.ToString();
                        CheckRows[2] = CheckList[count].CheckNumber;
                        CheckRows[3] = CheckList[count].CheckTo;
                        CheckRows[4] = Utilities.DateTools.ToDisplayDateTime(CheckList[count].CheckDate);
                        CheckRows[5] = Utils.ToNumberString(CheckList[count].CheckPrice, true);
                        CheckValues.Add(CheckRows);
                    }
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();

            // The receipt layout is chosen with isA4 forced to false. The page layouts use the A4
            // flag taken from the paper-size list.
            string htm = _PrintMode == PrintTypes.Thermal ? SimplePage(true, Resources.Invoice + Title, false, HeaderText, PrintValues, CheckHeader, CheckValues)
                : SimplePage(false, Resources.Invoice + Title, A4, HeaderText, PrintValues, CheckHeader, CheckValues);
            // For the Exchange group, Utils.TextReplace rewrites captions on the form, and string
            // replacement rewrites the HTML. The HTML replacement matches the label text anywhere
            // in the page, values included. These steps run again on every rebuild.
            if (TalveBex.AppConstants.SoftwareGroup == Constants.SoftwareGroups.Exchange)
            {
                Utils.TextReplace(this, "پرداخت و دریافت وجه نقد", "");
                htm = htm.Replace(Resources.Id, Resources.Code);
                // For Pay, the HTML gets Referrer changed to Sender and Relevant changed to
                // Receiver. For Received, both Sender and Referrer become Receiver.
                if (_FinanceTypes == FinanceTypes.Pay)
                {
                    Utils.TextReplace(this, Resources.Amount, Resources.Relevant);
                    Utils.TextReplace(this, Resources.Receiver, Resources.Sender);
                    htm = htm.Replace(Resources.Referrer, Resources.Sender);
                    htm = htm.Replace(Resources.Relevant, Resources.Receiver);
                }
                else if (_FinanceTypes == FinanceTypes.Received)
                {
                    Utils.TextReplace(this, Resources.HeaderRow[6], Resources.Invoice + Resources.Receive);
                    Utils.TextReplace(this, "پرداخت", Resources.Receive);
                    htm = htm.Replace(Resources.Sender, Resources.Receiver);
                    htm = htm.Replace(Resources.Referrer, Resources.Receiver);
                }
            }
            // Assigning DocumentText replaces the page shown in the browser, and the print,
            // preview and save actions all work on this page.
            PrintPreviewControl.DocumentText = htm;
        }

        void PrintToolStripButton_Click(object sender, EventArgs e)
        {
            PrintPreviewControl.ShowPrintDialog();
        }

        private void PrintPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            PrintPreviewControl.ShowPrintPreviewDialog();
        }

        private void PageSetupToolStripButton_Click(object sender, EventArgs e)
        {
            PrintPreviewControl.ShowPageSetupDialog();
        }

        /// <summary>
        /// A paper-size change rebuilds the page, so the A4 or A5 header and style take effect.
        /// </summary>
        void OptionsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetValues();
        }

        /// <summary>
        /// Export is refused with an error box while no page text has been loaded; otherwise the
        /// browser control goes to Utils.ExportPdf.
        /// </summary>
        void SaveToolStripButton_Click(object sender, EventArgs e)
        {
            if (PrintPreviewControl.DocumentText == "")
            {
                MessageBoxFa.Show(Resources.EmptyValue, "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(PrintPreviewControl);
        }

        /// <summary>
        /// One handler serves all five option checkboxes, and any toggle rebuilds the whole page.
        /// </summary>
        private void Change(object sender, EventArgs e)
        {
            GetValues();
        }
    
        /// <summary>
        /// One document page: its title, a row of labels over a row of values, then the attached
        /// cheques as a table when there are any. The receipt layout (thermal) uses the receipt
        /// header and fonts, the page layouts the A4 or A5 ones.
        /// </summary>
        static string SimplePage(bool thermal, string title, bool isA4, List<string> header, List<string> values, List<string> checkHeader, List<string[]> checkValues)
        {
            // The chosen header builder supplies fonts and pageStyle. Indexes 0, 3 and 4 of fonts
            // are used below, so the array needs at least five entries.
            Font[] fonts;
            string pageStyle;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(thermal ? TalveBex.Printing.HtmlPrintBuilder.BuildSimpleReceiptHeader(out fonts, out pageStyle)
                : TalveBex.Printing.HtmlPrintBuilder.BuildSimpleHeader(isA4, out fonts, out pageStyle));
            // The title cell spans header.Count columns; with 9 labels, for example, colspan is 9,
            // so the title sits across the full label row.
            sb.Append("<table dir=\"rtl\" width=\"100%\"><tr><td colspan=\"" + header.Count + "\">" + TalveBex.Printing.HtmlPrintBuilder.FormatText(fonts[0], title) + "</td></tr><tr>");
            foreach (string h in header)
                sb.Append("<th>" + TalveBex.Printing.HtmlPrintBuilder.FormatText(fonts[3], h) + "</th>");
            sb.Append("</tr><tr>");
            foreach (string v in values)
                sb.Append("<td>" + TalveBex.Printing.HtmlPrintBuilder.FormatText(fonts[4], v) + "</td>");
            sb.Append("</tr></table>");
            // The cheque table is written only when both lists are non-null; GetValues leaves them
            // null when there are no cheques.
            if (checkHeader != null && checkValues != null)
            {
                sb.Append("<table dir=\"rtl\" width=\"100%\"><tr>");
                foreach (string h in checkHeader)
                    sb.Append("<th>" + TalveBex.Printing.HtmlPrintBuilder.FormatText(fonts[3], h) + "</th>");
                sb.Append("</tr>");
                foreach (string[] row in checkValues)
                {
                    sb.Append("<tr>");
                    foreach (string c in row)
                        sb.Append("<td>" + TalveBex.Printing.HtmlPrintBuilder.FormatText(fonts[4], c) + "</td>");
                    sb.Append("</tr>");
                }
                sb.Append("</table>");
            }
            // The pageStyle returned by the header builder is passed to the footer, which closes
            // the page.
            sb.Append(TalveBex.Printing.HtmlPrintBuilder.BuildFooter(pageStyle));
            return sb.ToString();
        }
    }
}
