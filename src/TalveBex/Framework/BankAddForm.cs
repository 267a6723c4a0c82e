/*
 * A dialog that either creates a new record or edits an existing one, chosen by the integer passed
 * to the constructor. On load it reads the existing row into the text boxes. On confirm, the
 * validator extender must pass before anything is written, and then an insert or update command
 * runs with positional parameters. Both BankAddForm_Load and finish_Click open the shared
 * connection through Utils.OpenConnection and close it through SqlHelper.Connection before
 * returning.
 */
namespace TalveBex.Framework
{
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class BankAddForm : LocalForm
    {
        /// <summary>
        /// Record id the form works on. -1 means a new record is inserted. Any other value is
        /// loaded in BankAddForm_Load and used as the key of the update, and 0 also locks text1
        /// during load.
        /// </summary>
        private int Aisle;
        private IContainer components;
        private GroupBox grouper;
        private ValidatorExtender Messager;
        private Button finish;
        private Button cancel;
        private TextBox text1;
        private Label label1;
        private TextBox text5;
        private TextBox text4;
        private Label label3;
        private Label label2;
        private NumericTextBox money;
        private Label label4;
        private TextBox text2;
        private TextBox text6;
        private Label label6;
        private Label label5;
        private CurrencyLabel moneyLabel;

        public BankAddForm(int id)
        {
            this.InitializeComponent();
            // Under the Bourse software setting the title is replaced and the money box is hidden
            // together with its two labels.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Bourse)
            {
                this.Text = StringTable.Current.Get(1590776606 ^ 1590280306);
                this.label4.Visible = this.money.Visible = this.moneyLabel.Visible = false;
            }
            this.Aisle = id;
        }

        private void BankAddForm_Load(object sender, EventArgs e)
        {
            if (this.Aisle != -1)
            {
                Utils.OpenConnection();
                // The command text is a table string with the id appended as text. The single row
                // read supplies six columns, each copied with ToString, so a database null shows
                // as an empty string.
                OleDbDataReader reader = new OleDbCommand(StringTable.Current.Get(-527679507 ^ -527127427) + this.Aisle.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                this.text1.Text = reader[StringTable.Current.Get(unchecked(-(-2057710072)) ^ 2057650642)].ToString();
                this.text4.Text = reader[StringTable.Current.Get(1057651064 ^ 1058674036)].ToString();
                this.text5.Text = reader[StringTable.Current.Get(unchecked(-(-1899181560)) ^ 1898142180)].ToString();
                this.money.Text = reader[StringTable.Current.Get(-2058712238 ^ -2058217294)].ToString();
                this.text6.Text = reader[StringTable.Current.Get(unchecked(1283519245 - -1186934943) ^ -1823453284)].ToString();
                this.text2.Text = reader[StringTable.Current.Get(-2098359381 ^ -2097283091)].ToString();
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                // Record 0 keeps its text1 value fixed, while its other fields stay editable.
                if (this.Aisle == 0)
                {
                    this.text1.ReadOnly = true;
                }
            }
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            // Closing here returns Cancel to whoever showed the dialog, and no command is run.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void finish_Click(object sender, EventArgs e)
        {
            // Nothing is written and the dialog stays open unless Validate returns true.
            if (this.Messager.Validate())
            {
                Utils.OpenConnection();
                if (this.Aisle == -1)
                {
                    OleDbCommand command = new OleDbCommand(StringTable.Current.Get(-2058712238 ^ -2058215600), TalveBex.Common.SqlHelper.Connection);
                    // The new id defaults to 1. When the scalar query succeeds it becomes the
                    // result plus one, so a result of 7 gives 8. Any exception from the query or
                    // the int cast, such as a database null result, leaves it at 1.
                    int nextID = 1;
                    try
                    {
                        nextID = ((int) command.ExecuteScalar()) + 1;
                    }
                    catch
                    {
                    }
                    command = new OleDbCommand(StringTable.Current.Get(1307431465 ^ 1307919983), TalveBex.Common.SqlHelper.Connection);
                    // OleDb binds parameters by position, not by name, so these eight values must
                    // stay in the order of the placeholders in the insert text. double.Parse
                    // depends on the money check in Messager_ValidatePro having passed.
                    command.Parameters.AddWithValue(StringTable.Current.Get(1178129529 ^ 719633607 ^ 1826484830), nextID);
                    command.Parameters.AddWithValue(StringTable.Current.Get(~-1070040343 ^ 1069656786), this.text1.Text.Trim());
                    command.Parameters.AddWithValue(StringTable.Current.Get(-872298405 ^ -870752669), this.text4.Text.Trim());
                    command.Parameters.AddWithValue(StringTable.Current.Get(-1367278326 ^ -1365742784), this.text5.Text.Trim());
                    command.Parameters.AddWithValue(StringTable.Current.Get(158504609 ^ -149079393 ^ -26331518), double.Parse(this.money.Text));
                    command.Parameters.AddWithValue(StringTable.Current.Get(1088587136 ^ 1090130912), this.text6.Text.Trim());
                    command.Parameters.AddWithValue(StringTable.Current.Get(-1435525781 ^ -1435038957), this.text2.Text.Trim());
                    command.Parameters.AddWithValue(StringTable.Current.Get(~1436077993 ^ -1436482848), User.CurrentUser.ID);
                    command.ExecuteNonQuery();
                }
                else
                {
                    // The update gets the same six fields and the user id in the same order, with
                    // the record id last as the key. Reordering any AddWithValue call would bind
                    // values to the wrong columns.
                    OleDbCommand command2 = new OleDbCommand(StringTable.Current.Get(2077970548 ^ -1550610043 ^ -665823361), TalveBex.Common.SqlHelper.Connection);
                    command2.Parameters.AddWithValue(StringTable.Current.Get(unchecked(1275744235 - 1203576093) ^ 72031498), this.text1.Text.Trim());
                    command2.Parameters.AddWithValue(StringTable.Current.Get(1927249465 ^ 1925703681), this.text4.Text.Trim());
                    command2.Parameters.AddWithValue(StringTable.Current.Get(632507157 ^ 632020319), this.text5.Text.Trim());
                    command2.Parameters.AddWithValue(StringTable.Current.Get(-1444247061 << 5 ^ 1028696028), double.Parse(this.money.Text));
                    command2.Parameters.AddWithValue(StringTable.Current.Get(187141105 ^ 619649569 ^ 802162608), this.text6.Text.Trim());
                    command2.Parameters.AddWithValue(StringTable.Current.Get(632507157 ^ 632020333), this.text2.Text.Trim());
                    command2.Parameters.AddWithValue(StringTable.Current.Get(-1967434004 ^ -1967299494), User.CurrentUser.ID);
                    command2.Parameters.AddWithValue(StringTable.Current.Get(-1681968941 ^ -1682003405), this.Aisle);
                    command2.ExecuteNonQuery();
                }
                // The connection is closed only after the write. The OK result tells the caller
                // that a record was saved.
                TalveBex.Common.SqlHelper.Connection.Close();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Custom checks for two controls, matched by control name, with PerformDefault set false
        /// for both. ValidateOK is only ever set false here, so a control that passes keeps
        /// whatever value the event args started with.
        /// </summary>
        private void Messager_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == StringTable.Current.Get(170044174 ^ 170056814))
            {
                e.PerformDefault = false;
                // An empty or whitespace-only entry fails first. Otherwise SqlHelper.Exists is
                // asked about the trimmed text, with Aisle passed along, and a match fails with a
                // separate message.
                if (this.text1.Text.Trim() == "")
                {
                    e.ErrorString = StringTable.Current.Get(520529216 >> 2 ^ 130698208);
                    e.ValidateOK = false;
                }
                else if (TalveBex.Common.SqlHelper.Exists(StringTable.Current.Get(-1915102089 ^ -1916713949), StringTable.Current.Get(-1722123590 ^ -1722215792), this.text1.Text.Trim(), StringTable.Current.Get(unchecked(-(807976326)) ^ -808003468), this.Aisle))
                {
                    e.ErrorString = StringTable.Current.Get(unchecked(1275744235 - 1203576093) ^ 72723110);
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == StringTable.Current.Get(-2058712238 ^ -2058218614))
            {
                e.PerformDefault = false;
                // The money box fails when empty, and again when double.TryParse rejects it, for
                // example text that is only a minus sign. Both this check and double.Parse in
                // finish_Click use the current culture.
                if (this.money.Text == "")
                {
                    e.ErrorString = StringTable.Current.Get(247937210 ^ 248306186);
                    e.ValidateOK = false;
                }
                else
                {
                    double num;
                    if (!double.TryParse(this.money.Text, out num))
                    {
                        e.ErrorString = StringTable.Current.Get(unchecked(-1561875805 + 929472971) ^ -632406000);
                        e.ValidateOK = false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds and lays out the controls and marks text1 and money as required on the extender.
        /// It sets finish and cancel as the accept and cancel buttons and wires the Load, Click and
        /// ValidatePro handlers. The constructor runs it before touching any control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BankAddForm));
            this.finish = new Button();
            this.cancel = new Button();
            this.grouper = new GroupBox();
            this.moneyLabel = new CurrencyLabel();
            this.money = new NumericTextBox();
            this.label4 = new Label();
            this.text2 = new TextBox();
            this.text6 = new TextBox();
            this.label6 = new Label();
            this.text5 = new TextBox();
            this.label5 = new Label();
            this.text4 = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.text1 = new TextBox();
            this.label1 = new Label();
            this.Messager = new ValidatorExtender(this.components);
            this.grouper.SuspendLayout();
            base.SuspendLayout();
            // finish
            this.finish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.finish.Location = new Point(284, 258);
            this.finish.Name = StringTable.Current.Get(922751694 ^ 922760278);
            this.finish.Size = new Size(75, 23);
            this.finish.TabIndex = 8;
            this.finish.Text = StringTable.Current.Get(1994744645 ^ 1994763809);
            this.finish.UseVisualStyleBackColor = true;
            this.finish.Click += new EventHandler(this.finish_Click);
            // cancel
            this.cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Location = new Point(365, 258);
            this.cancel.Name = StringTable.Current.Get(-415259143 ^ -415274857);
            this.cancel.Size = new Size(75, 23);
            this.cancel.TabIndex = 9;
            this.cancel.Text = StringTable.Current.Get(408332891 >> 2 ^ 102065938);
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new EventHandler(this.cancel_Click);
            // grouper
            this.grouper.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grouper.Controls.Add(this.moneyLabel);
            this.grouper.Controls.Add(this.money);
            this.grouper.Controls.Add(this.label4);
            this.grouper.Controls.Add(this.text2);
            this.grouper.Controls.Add(this.text6);
            this.grouper.Controls.Add(this.label6);
            this.grouper.Controls.Add(this.text5);
            this.grouper.Controls.Add(this.label5);
            this.grouper.Controls.Add(this.text4);
            this.grouper.Controls.Add(this.label3);
            this.grouper.Controls.Add(this.label2);
            this.grouper.Controls.Add(this.text1);
            this.grouper.Controls.Add(this.label1);
            this.grouper.Location = new Point(12, 12);
            this.grouper.Name = StringTable.Current.Get(1462897363 ^ 1462897049);
            this.grouper.Size = new Size(428, 240);
            this.grouper.TabIndex = 0;
            this.grouper.TabStop = false;
            this.grouper.Text = StringTable.Current.Get(~104558742 ^ -103016559);
            // moneyLabel
            this.moneyLabel.Font = new Font(StringTable.Current.Get(-551650198 << 6 ^ -945874682), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.moneyLabel.Location = new Point(97, 60);
            this.moneyLabel.Name = StringTable.Current.Get(520529216 >> 2 ^ 130909326);
            this.moneyLabel.Size = new Size(55, 13);
            this.moneyLabel.TabIndex = 61;
            this.moneyLabel.Text = StringTable.Current.Get(unchecked(-(-1693323376)) ^ 1693413402);
            // money
            this.money.AcceptNegative = true;
            this.money.AccessibleName = StringTable.Current.Get(-1303784569 ^ -1303421055);
            this.money.Format = StringTable.Current.Get(-1444247061 << 5 ^ 1028732960);
            this.money.HasDecimal = true;
            this.money.Location = new Point(158, 57);
            this.money.MaxLength = 17;
            this.money.Name = StringTable.Current.Get(176979950 >> 5 ^ 5045031);
            this.Messager.SetRequired(this.money, true);
            this.money.RightToLeft = RightToLeft.No;
            this.money.Size = new Size(164, 21);
            this.money.TabIndex = 2;
            this.money.Text = StringTable.Current.Get(~-1384077923 ^ 1384078744);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(328, 60);
            this.label4.Name = StringTable.Current.Get(-948475466 ^ -948965212);
            this.label4.Size = new Size(73, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = StringTable.Current.Get(-1800961704 >> 3 ^ -224818189);
            // text2
            this.text2.AccessibleName = StringTable.Current.Get(-1895174612 >> 5 ^ -59017417);
            this.text2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.text2.Location = new Point(25, 165);
            this.text2.Multiline = true;
            this.text2.Name = StringTable.Current.Get(-1548764280 ^ -1549500932);
            this.text2.Size = new Size(297, 53);
            this.text2.TabIndex = 6;
            // text6
            this.text6.AccessibleName = StringTable.Current.Get(1861977500 ^ 1861792298);
            this.text6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.text6.Location = new Point(25, 138);
            this.text6.MaxLength = 255;
            this.text6.Name = StringTable.Current.Get(-2098359381 ^ -2098357073);
            this.text6.RightToLeft = RightToLeft.No;
            this.text6.Size = new Size(297, 21);
            this.text6.TabIndex = 5;
            // label6
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(328, 168);
            this.label6.Name = StringTable.Current.Get(-226477188 << 6 ^ -1609641680);
            this.label6.Size = new Size(51, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = StringTable.Current.Get(270083595 ^ 270082017);
            // text5
            this.text5.AccessibleName = StringTable.Current.Get(~634727282 ^ -634789101);
            this.text5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.text5.Location = new Point(158, 111);
            this.text5.MaxLength = 255;
            this.text5.Name = StringTable.Current.Get(-1681968941 ^ -1683510815);
            this.text5.RightToLeft = RightToLeft.No;
            this.text5.Size = new Size(164, 21);
            this.text5.TabIndex = 4;
            // label5
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(328, 141);
            this.label5.Name = StringTable.Current.Get(~-1613724798 ^ 1613722155);
            this.label5.Size = new Size(62, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = StringTable.Current.Get(-351655097 ^ -351656609);
            // text4
            this.text4.AccessibleName = StringTable.Current.Get(1804126683 ^ 1804336733);
            this.text4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.text4.Location = new Point(158, 84);
            this.text4.MaxLength = 255;
            this.text4.Name = StringTable.Current.Get(1061529284 ^ 1063075732);
            this.text4.RightToLeft = RightToLeft.No;
            this.text4.Size = new Size(164, 21);
            this.text4.TabIndex = 3;
            // label3
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(328, 114);
            this.label3.Name = StringTable.Current.Get(-321626550 ^ -321630982);
            this.label3.Size = new Size(65, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = StringTable.Current.Get(1968068309 ^ 1968623521);
            // label2
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(328, 87);
            this.label2.Name = StringTable.Current.Get(144235526 ^ 144234850);
            this.label2.Size = new Size(75, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = StringTable.Current.Get(unchecked(1988955134 + -1281636557) ^ 707321175);
            // text1
            this.text1.AccessibleName = StringTable.Current.Get(-1548764280 ^ -1548970658);
            this.text1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.text1.Location = new Point(158, 30);
            this.text1.MaxLength = 255;
            this.text1.Name = StringTable.Current.Get(1178129529 ^ 719633607 ^ 1826365406);
            this.Messager.SetRequired(this.text1, true);
            this.text1.Size = new Size(164, 21);
            this.text1.TabIndex = 1;
            // label1
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(328, 33);
            this.label1.Name = StringTable.Current.Get(unchecked(1283519245 - -1186934943) ^ -1824512466);
            this.label1.Size = new Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = StringTable.Current.Get(unchecked(1279388893 + 1142834247) ^ -1871723702);
            // Messager
            this.Messager.ValidatePro += new EventHandler<ValidateProEventArgs>(this.Messager_ValidatePro);
            // BankAddForm
            base.AcceptButton = this.finish;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancel;
            base.ClientSize = new Size(452, 293);
            base.Controls.Add(this.finish);
            base.Controls.Add(this.cancel);
            base.Controls.Add(this.grouper);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject(StringTable.Current.Get(unchecked(1279388893 + 1142834247) ^ -1872718918));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringTable.Current.Get(-1895174612 >> 5 ^ -60762369);
            this.Text = StringTable.Current.Get(~1076683889 ^ -1077181914);
            base.Load += new EventHandler(this.BankAddForm_Load);
            this.grouper.ResumeLayout(false);
            this.grouper.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
