/*
 * Exports one payment order's list as a file in the layout chosen by the order's payment type. On
 * load, the form reads the order header for the id it was given, shows it, and keeps the type and
 * three codes in fields. Export picks one builder per type from 0 to 10. Each builder opens the
 * shared connection, reads the PayList rows for the same id through ReadPayData, checks every row,
 * and returns the text, or "" after showing a message at the first bad row. Types 3 and 10 fill
 * headerData and valuesData for a workbook instead of returning text.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Payment
{
    /// <summary>
    /// Dialog that turns the rows of one payment order into a file inside a timestamped folder. All
    /// database access goes through the shared TalveBex.Common.SqlHelper.Connection, which each
    /// reading method opens and closes itself.
    /// </summary>
    public class PaymentDisketForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Order id from the constructor, bound to the single placeholder of every query. When it
        /// is 0, Load reads nothing and payType stays 0.
        /// </summary>
        private int _PayID;
        /// <summary>
        /// PaymentType of the loaded order. It chooses the radio-button state in Load and the
        /// builder, encoding and file name in B_Export_Click.
        /// </summary>
        private int payType;
        /// <summary>
        /// CodeOns, CodeOdt and codePeriod are read from the order in Load and used only by payment
        /// type 9, for its file name and its header line. They are parsed with int.Parse there, so
        /// they must hold digits; otherwise the export's catch reports an error.
        /// </summary>
        private string CodeOns;
        private string CodeOdt;
        private string codePeriod;

        /// <summary>
        /// Column titles for the workbook exports; KaravaranBankDipsData and EghtesadDipsData
        /// replace this list on each call before Utils.ExportExcelClassic reads it.
        /// </summary>
        private List<string> headerData;
        /// <summary>
        /// One string array per PayList row, the same length as headerData, filled by the two
        /// workbook builders.
        /// </summary>
        private List<string[]> valuesData;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox GB_Destn;

        private System.Windows.Forms.Button B_Brwss;

        private System.Windows.Forms.Button B_Export;

        private System.Windows.Forms.Button B_Close;

        /// <summary>
        /// Destination folder typed or picked by the user; the designer starts it as "C:\" and
        /// export refuses a folder that does not exist.
        /// </summary>
        private System.Windows.Forms.TextBox T_DirPath;

        private System.Windows.Forms.Label L_DirPath;

        private System.Windows.Forms.FolderBrowserDialog folderBrowderDialog1;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.TextBox Tb_Title;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.TextBox Tb_PayType;

        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Read-only order date shown in Load. Its text is also reused: type 2 puts it into the
        /// file name and type 9 into the header line, so its shape affects those outputs.
        /// </summary>
        private System.Windows.Forms.TextBox Tb_Date;

        private System.Windows.Forms.Label label1;

        /// <summary>
        /// When checked, the builders that consult it read the nazel column instead of the account
        /// number column and apply that column's length rule. The designer creates it disabled and
        /// unchecked.
        /// </summary>
        private System.Windows.Forms.RadioButton Rb_Ns;

        /// <summary>
        /// Checked and disabled at start. Both radios share GB_Destn, so checking one clears the
        /// other. Load only enables them for types 1 and 8.
        /// </summary>
        private System.Windows.Forms.RadioButton Rb_OnSat;
        /// <summary>
        /// Builds the controls first and then keeps the id; nothing is read from the database until
        /// the Load event runs.
        /// </summary>
        public PaymentDisketForm(int id)
        {
            this.InitializeComponent();
            this._PayID = id;
        }

        /// <summary>
        /// Runs a query on the shared connection, which the caller must have opened, and returns
        /// the open reader. OleDb binds parameters by position, so the one added value fills the
        /// single "?" in each query whatever its name. The caller closes both the reader and the
        /// connection.
        /// </summary>
        private OleDbDataReader ReadPayData(string query)
        {
            OleDbCommand command = new OleDbCommand(query, TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@PayID", this._PayID);
            return command.ExecuteReader();
        }

        /// <summary>
        /// Fills the read-only boxes from the PayOrder row and sets payType and the codes before
        /// the user can press Export.
        /// </summary>
        private void PaymentDisketForm_Load(object sender, System.EventArgs e)
        {
            Utils.OpenConnection();
            if (this._PayID != 0)
            {
                // At most one row is read; if none matches, the boxes stay empty and payType stays
                // 0.
                OleDbDataReader oleDbDataReader = this.ReadPayData("select CountPay, DatePay, RecSAccountCode, RecSAccountName, PaymentPeriodCode , PaymentType, CodePeriod from PayOrder where PayID=?");
                if (oleDbDataReader.Read())
                {
                    this.Tb_Title.Text = oleDbDataReader["PaymentPeriodCode"].ToString();
                    // DatePay goes through its string form and DateTime.Parse before conversion
                    // for display, so the parse follows the current culture's date format.
                    this.Tb_Date.Text = Utilities.DateTools.ToPersianDateString(System.DateTime.Parse(oleDbDataReader["DatePay"].ToString()));
                    this.Tb_PayType.Text = Utils.PaymentTypes(int.Parse(oleDbDataReader["PaymentType"].ToString()));
                    // PaymentType is parsed again here to keep it as a number; an empty or
                    // non-numeric value throws out of Load.
                    this.payType = int.Parse(oleDbDataReader["PaymentType"].ToString());
                    this.CodeOns = oleDbDataReader["RecSAccountCode"].ToString();
                    this.CodeOdt = oleDbDataReader["RecSAccountName"].ToString();
                    this.codePeriod = oleDbDataReader["CodePeriod"].ToString();
                }
                oleDbDataReader.Close();
            }
            // The connection is closed right away; every builder reopens it with
            // Utils.OpenConnection.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Types 0 and 10 force the nazel choice and keep both radios disabled. Types 1 and 8
            // let the user choose. Every other type keeps the designer state of account number
            // checked and both radios disabled. For example, type 9 therefore always runs
            // PeriodBankDipsData with the 13-character account rule.
            switch (this.payType)
            {
                case 0:
                case 10:
                    this.Rb_Ns.Checked = true;
                    break;
                case 1:
                case 8:
                    this.Rb_OnSat.Enabled = this.Rb_Ns.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Copies the picked folder into T_DirPath and makes sure it ends with a backslash. For
        /// example, "D:\Out" becomes "D:\Out\", while a drive root such as "D:\" already ends with
        /// one and is left as is.
        /// </summary>
        private void B_Brwss_Click(object sender, System.EventArgs e)
        {
            if (this.folderBrowderDialog1.ShowDialog() == DialogResult.OK)
            {
                this.T_DirPath.Text = this.folderBrowderDialog1.SelectedPath;
                if (this.T_DirPath.Text[this.T_DirPath.Text.Length - 1] != '\\')
                {
                    System.Windows.Forms.TextBox textBox = this.T_DirPath;
                    textBox.Text += "\\";
                }
            }
        }
        /// <summary>
        /// Validates the folder, builds the data for payType, and only then creates the stamped
        /// folder and writes the file.
        /// </summary>
        private void B_Export_Click(object sender, System.EventArgs e)
        {
            // Checked before any database work, so a bad path costs no query and creates nothing.
            if (!Directory.Exists(this.T_DirPath.Text))
            {
                MessageBoxFa.Show("پوشه مقصد قابل دسترسی نیست.", "یادداشت");
                return;
            }
            try
            {
                string text = "";
                // Uses a 24-hour clock to the minute. Two exports in the same minute reuse one
                // folder, and each writes its file with overwrite, so the second file replaces the
                // first.
                string value = System.DateTime.Now.ToString("yyyyMMdd-HHmm");
                string text2 = this.T_DirPath.Text;
                // Added again because the user may type the path without using the browse button.
                if (!text2.EndsWith("\\"))
                {
                    text2 += "\\";
                }
                // The file suffix set below is appended to this folder path with plain string
                // concatenation. The folder path ends with a directory separator, so each file is
                // written inside the stamped folder.
                text2 = System.IO.Path.Combine(text2, "دینا-" + value) + System.IO.Path.DirectorySeparatorChar;
                string text3 = "";
                // Each case follows one pattern: build, stop on "", create the folder, write. A
                // builder that returns "" has already shown its message and closed the connection,
                // so no folder is left behind and the success message is skipped.
                switch (this.payType)
                {
                    case 0:
                        text = this.RegionBenefitData();
                        if (text == "")
                        {
                            return;
                        }
                        Directory.CreateDirectory(text2);
                        // The suffix is joined directly to a path that ends in a separator, so the
                        // file name itself starts with a hyphen, for example "-DINA.txt".
                        text3 = "-DINA.txt";
                        // Encoding.UTF8 writes a byte-order mark at the start of the file; the
                        // other text cases do the same, except type 2.
                        using (StreamWriter streamWriter = new StreamWriter(text2 + text3, false, Encoding.UTF8))
                        {
                            streamWriter.Write(text);
                            streamWriter.Close();
                        }
                        break;
                    case 1:
                        text = this.DipsBankDipsData();
                        if (text == "")
                        {
                            return;
                        }
                        Directory.CreateDirectory(text2);
                        text3 = "-Generalization.txt";
                        using (StreamWriter streamWriter2 = new StreamWriter(text2 + text3, false, Encoding.UTF8))
                        {
                            streamWriter2.Write(text);
                            streamWriter2.Close();
                        }
                        break;
                    case 2:
                        text = this.PoorBankDipsData();
                        if (text == "")
                        {
                            return;
                        }
                        Directory.CreateDirectory(text2);
                        // The order date's text loses its slashes in the name. A date shown as
                        // Y/M/D contributes only its digits.
                        text3 = "-Mellat-" + this.Tb_Date.Text.Replace("/", "") + "-University.txt";
                        // This type alone is written as UTF-16 little-endian (Encoding.Unicode),
                        // with its own byte-order mark.
                        using (StreamWriter streamWriter3 = new StreamWriter(text2 + text3, false, Encoding.Unicode))
                        {
                            streamWriter3.Write(text);
                            streamWriter3.Close();
                        }
                        break;
                    case 3:
                        // For the workbook types the returned "OK" only signals success. The rows
                        // travel through headerData and valuesData, which must be filled before
                        // ExportExcelClassic is called.
                        text = this.KaravaranBankDipsData();
                        if (text == "")
                        {
                            return;
                        }
                        Directory.CreateDirectory(text2);
                        text3 = "-KaravanData.xlsx";
                        Utils.ExportExcelClassic(text2 + text3, this.headerData, this.valuesData);
                        break;
                    case 4:
                        text = this.TejaratBankDipsData();
                        if (text == "")
                        {
                            return;
                        }
                        Directory.CreateDirectory(text2);
                        text3 = "-Tejarat-1.txt";
                        using (StreamWriter streamWriter4 = new StreamWriter(text2 + text3, false, Encoding.UTF8))
                        {
                            streamWriter4.Write(text);
                            streamWriter4.Close();
                        }
                        break;
                    case 5:
                        text = this.SepBankDipsData();
                        if (text == "")
                        {
                            return;
                        }
                        Directory.CreateDirectory(text2);
                        text3 = "-Sepah-University.txt";
                        using (StreamWriter streamWriter5 = new StreamWriter(text2 + text3, false, Encoding.UTF8))
                        {
                            streamWriter5.Write(text);
                            streamWriter5.Close();
                        }
                        break;
                    case 6:
                        text = this.ParsianBankDipsData();
                        if (text == "")
                        {
                            return;
                        }
                        Directory.CreateDirectory(text2);
                        text3 = "-Pasargad-University.txt";
                        using (StreamWriter streamWriter6 = new StreamWriter(text2 + text3, false, Encoding.UTF8))
                        {
                            streamWriter6.Write(text);
                            streamWriter6.Close();
                        }
                        break;
                    case 7:
                        text = this.KeshavarziBankDipsData();
                        if (text == "")
                        {
                            return;
                        }
                        Directory.CreateDirectory(text2);
                        text3 = "-Keshavarzi-Sanabeh.txt";
                        using (StreamWriter streamWriter7 = new StreamWriter(text2 + text3, false, Encoding.UTF8))
                        {
                            streamWriter7.Write(text);
                            streamWriter7.Close();
                        }
                        break;
                    case 8:
                        text = this.MellieBankDipsData();
                        if (text == "")
                        {
                            return;
                        }
                        Directory.CreateDirectory(text2);
                        text3 = "-Melli.txt";
                        using (StreamWriter streamWriter8 = new StreamWriter(text2 + text3, false, Encoding.UTF8))
                        {
                            streamWriter8.Write(text);
                            streamWriter8.Close();
                        }
                        break;
                    case 9:
                        text = this.PeriodBankDipsData();
                        if (text == "")
                        {
                            return;
                        }
                        Directory.CreateDirectory(text2);
                        // Name built from CodeOdt, CodeOns and codePeriod, in that order. For
                        // example, "12", "345" and "7" give "-00120345.07". The header line of
                        // PeriodBankDipsData puts CodeOns before CodeOdt.
                        text3 = "-" + int.Parse(this.CodeOdt).ToString("0000") + int.Parse(this.CodeOns).ToString("0000") + "." + int.Parse(this.codePeriod).ToString("00");
                        using (StreamWriter streamWriter10 = new StreamWriter(text2 + text3, false, Encoding.UTF8))
                        {
                            streamWriter10.Write(text);
                            streamWriter10.Close();
                        }
                        break;
                    case 10:
                        text = this.EghtesadDipsData();
                        if (text == "")
                        {
                            return;
                        }
                        Directory.CreateDirectory(text2);
                        text3 = "-Eghtesad.xlsx";
                        Utils.ExportExcelClassic(text2 + text3, this.headerData, this.valuesData);
                        break;
                }
                // Reached after any case completes without an early return.
                MessageBoxFa.Show("اطلاعات با موفقیت صادر گردیدند.", "صدور اطلاعات حقوقی");
            }
            catch
            {
                // Any exception from parsing, the database, folder creation or writing ends here
                // with one generic message.
                MessageBoxFa.Show("خطایی در صدور اطلاعات حقوقی رخ داده است.", "خطا");
            }
        }
        /// <summary>
        /// Payment type 0. It returns a header line, one line per row and a closing "E". Every row
        /// needs CodPersonal and nazel, each exactly 26 characters. The checks run in that order
        /// and stop at the first failure.
        /// </summary>
        private string RegionBenefitData()
        {
            string text = "";
            int num = 0;
            double num2 = 0.0;
            string text2 = "";
            string text3 = "";
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = this.ReadPayData("select bankaccountname, nazel, CodPersonal, PaymentPeriodCode, TotalAmount, NameBank, YearlyOrderCode, CountAccount from PayList where PayID=?");
            while (oleDbDataReader.Read())
            {
                string text4 = oleDbDataReader["bankaccountname"].ToString();
                string text5 = "";
                string value = oleDbDataReader["nazel"].ToString();
                // text2 and text3 are overwritten on each row, so the header uses the last row's
                // CodPersonal and PaymentPeriodCode. With no rows, both stay empty and the counts
                // are 0.
                text2 = oleDbDataReader["CodPersonal"].ToString();
                text3 = oleDbDataReader["PaymentPeriodCode"].ToString();
                if (text2 == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("کد حسابداری بانک " + text5 + " تعریف نشده است!" + System.Environment.NewLine + System.Environment.NewLine + "لطفاً کد حسابداری بانک را برای این حساب تعریف کنید.", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                if (text2.Length != 26)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("کد حسابداری بانک " + text5 + " به درستی تعریف نشده است!" + System.Environment.NewLine + System.Environment.NewLine + "لطفاً کد حسابداری بانک را برای این حساب به درستی تعریف کنید.", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                if (value == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("نام بانک " + text4 + " برای حساب " + text5 + " تعریف نشده است!" + System.Environment.NewLine + System.Environment.NewLine + "لطفاً نام بانک را برای این حساب تعریف کنید.", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                if (value.Length != 26)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("نام بانک " + text4 + " برای حساب " + text5 + " به درستی تعریف نشده است!" + System.Environment.NewLine + System.Environment.NewLine + "لطفاً نام بانک را برای این حساب به درستی تعریف کنید.", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                // Parsed and re-rendered, so stored text such as "1500000.00" is written as
                // "1500000".
                double num3 = double.Parse(oleDbDataReader["TotalAmount"].ToString());
                // Each row line starts with a comma:
                // ",amount,bankaccountname,NameBank,YearlyOrderCode" followed by CRLF.
                text = text + "," + num3.ToString() + "," + oleDbDataReader["bankaccountname"].ToString() + "," + oleDbDataReader["NameBank"].ToString() + "," + oleDbDataReader["YearlyOrderCode"].ToString() + "\r\n";
                num++;
                // The header's total is the sum of CountAccount, not of TotalAmount. For example,
                // two rows with CountAccount 1 and 2 give num 2 and num2 "3".
                num2 += double.Parse(oleDbDataReader["CountAccount"].ToString());
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // CodPersonal and GenB() are joined without a comma. After them, the count, sum and
            // period code appear twice, around GenA() and GenC().
            string options = string.Concat(new string[]
            {
                "H,",
                text2,
                this.GenB(),
                ",",
                this.GenA(),
                ",",
                num.ToString(),
                ",",
                num2.ToString(),
                ",",
                text3,
                ",",
                num.ToString(),
                ",",
                num2.ToString(),
                ",",
                this.GenC(),
                ",",
                text3,
                ",",
                text2,
                "\r\n"
            });
            // The closing marker has no line ending after it.
            string text6 = "E";
            return options + text + text6;
        }

        /// <summary>
        /// Returns today's Persian-calendar date as "year/MM/dd" followed by the time. The year is
        /// unpadded, and the time uses "hh", the 12-hour clock, so 14:05 is written 02:05.
        /// </summary>
        private string GenA()
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            string text = persianCalendar.GetYear(System.DateTime.Today).ToString();
            string text2 = persianCalendar.GetMonth(System.DateTime.Today).ToString("00");
            string text3 = persianCalendar.GetDayOfMonth(System.DateTime.Today).ToString("00");
            return string.Concat(new object[]
            {
                text,
                "/",
                text2,
                "/",
                text3,
                " ",
                System.DateTime.Now.ToString("hh:mm")
            });
        }

        /// <summary>
        /// Same Persian date as GenA, without the time.
        /// </summary>
        private string GenC()
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            string text = persianCalendar.GetYear(System.DateTime.Today).ToString();
            string text2 = persianCalendar.GetMonth(System.DateTime.Today).ToString("00");
            string text3 = persianCalendar.GetDayOfMonth(System.DateTime.Today).ToString("00");
            return text + "/" + text2 + "/" + text3;
        }

        /// <summary>
        /// Digits only: Persian year, two-digit month and day, then "hhmmss" on the 12-hour clock.
        /// For example, year Y, month 5, day 1 at 14:05:09 gives Y + "0501" + "020509".
        /// </summary>
        private string GenB()
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            string text = persianCalendar.GetYear(System.DateTime.Today).ToString();
            string text2 = persianCalendar.GetMonth(System.DateTime.Today).ToString("00");
            string text3 = persianCalendar.GetDayOfMonth(System.DateTime.Today).ToString("00");
            return text + text2 + text3 + System.DateTime.Now.ToString("hhmmss");
        }
        /// <summary>
        /// Payment type 1. For each row it writes "amount,number,mobile,name" with no header. The
        /// number is BankAccountNo, which must be 13 characters, or nazel under the nazel choice,
        /// which must be 26. TotalAmount is written exactly as stored.
        /// </summary>
        private string DipsBankDipsData()
        {
            string text = "";
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = this.ReadPayData("select bankaccountname, BankAccountNo, nazel, TotalAmount, Mobile from PayList where PayID=?");
            while (oleDbDataReader.Read())
            {
                string text2 = oleDbDataReader["bankaccountname"].ToString();
                string text3 = "";
                string text4 = oleDbDataReader["BankAccountNo"].ToString();
                if (this.Rb_Ns.Checked)
                {
                    text3 = "شبا";
                    text4 = oleDbDataReader["nazel"].ToString();
                }
                if (text4 == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب برای " + text2 + " " + text3 + " تعریف نشده است!" + System.Environment.NewLine + System.Environment.NewLine + "لطفاً شماره حساب را برای این شخص تعریف کنید.", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                if (this.Rb_OnSat.Checked && text4.Length != 13)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب ۱۳ رقمی " + text2 + "  برای شماره حسابداری " + text3 + "  تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                if (this.Rb_Ns.Checked && text4.Length != 26)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("ساتنا ۲۶ رقمی شماره حساب " + text2 + " برای شماره حسابداری  " + text3 + " تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                text = text + oleDbDataReader["TotalAmount"].ToString() + ",";
                text = text + text4 + ",";
                text = text + oleDbDataReader["Mobile"].ToString() + ",";
                text = text + text2 + Environment.NewLine;
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return text;
        }
        /// <summary>
        /// Payment type 2, fixed-position text. The first line holds the row count as 5 digits and
        /// the total as 15 digits. Every row starts with a line break, so the file has no trailing
        /// newline.
        /// </summary>
        private string PoorBankDipsData()
        {
            string text = "";
            int num = 0;
            double num2 = 0.0;
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = this.ReadPayData("select bankaccountname, BankAccountNo, TotalAmount, YearlyOrderCode from PayList where PayID=?");
            while (oleDbDataReader.Read())
            {
                string text2 = oleDbDataReader["bankaccountname"].ToString();
                string text3 = "";
                string value = oleDbDataReader["BankAccountNo"].ToString();
                if (value == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حسابداری برای شماره حساب " + text2 + " " + text3 + " تعریف نشده است!" + System.Environment.NewLine + System.Environment.NewLine + "لطفاً شماره حسابداری را برای این حساب تعریف کنید.", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                // Accepts 6 to 16 characters. PadLeft only fills up to 10 and never cuts, so
                // accounts longer than 10 widen their line.
                if (value.Length < 6 || value.Length > 16)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("حساب 10 رقمی" + text2 + "برای شماره حسابداری " + text3 + "تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                // For example, account "123456", amount 2500 and order code "77" give
                // "0000123456", "000000000002500", "0", then "77" right-aligned in 30 characters.
                // Two such rows make the header "00002000000000005000".
                text = text + Environment.NewLine + value.PadLeft(10, '0');
                // The custom format has no decimal part, so any fraction in the amount is rounded
                // to a whole number.
                text += double.Parse(oleDbDataReader["TotalAmount"].ToString()).ToString("000000000000000");
                text += "0";
                text += oleDbDataReader["YearlyOrderCode"].ToString().PadLeft(30, ' ');
                num++;
                num2 += double.Parse(oleDbDataReader["TotalAmount"].ToString());
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return string.Concat(num.ToString("00000") + num2.ToString("000000000000000"), text);
        }
        /// <summary>
        /// Payment type 3, workbook rows. NationalCode and BankAccountNo are each required to be
        /// exactly 13 characters. With no rows it still returns "OK", and only the header row is
        /// written.
        /// </summary>
        private string KaravaranBankDipsData()
        {
            // The lists are recreated so a repeated export does not keep rows from an earlier one.
            this.headerData = new List<string>();
            this.valuesData = new List<string[]>();
            this.headerData.Add("کد ملی");
            this.headerData.Add("مبلغ");
            this.headerData.Add("توضیحات");
            this.headerData.Add("تلفن همراه");
            this.headerData.Add("شماره حساب");
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = this.ReadPayData("select bankaccountname, BankAccountNo, NationalCode, TotalAmount, YearlyOrderCode, Mobile from PayList where PayID=?");
            while (oleDbDataReader.Read())
            {
                string text = oleDbDataReader["bankaccountname"].ToString();
                string text2 = "";
                string text3 = oleDbDataReader["BankAccountNo"].ToString();
                string text4 = oleDbDataReader["NationalCode"].ToString();
                if (text4 == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("کد ملی برای " + text2 + "تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                if (text4.Length != 13)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("کد ملی " + text2 + "به درستی تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                if (text3 == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب برای " + text + " با کد ملی " + text2 + "تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                if (text3.Length != 13)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب ۱۳ رقمی برای " + text + " با کد ملی " + text2 + "تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                // The row array is sized from the header count (5). The values fill it in the
                // order national code, amount, order code, mobile, account.
                string[] array = new string[this.headerData.Count];
                array[0] = oleDbDataReader["NationalCode"].ToString();
                array[1] = oleDbDataReader["TotalAmount"].ToString();
                array[2] = oleDbDataReader["YearlyOrderCode"].ToString();
                array[3] = oleDbDataReader["Mobile"].ToString();
                array[4] = text3;
                this.valuesData.Add(array);
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Non-empty marker that B_Export_Click treats as success.
            return "OK";
        }
        /// <summary>
        /// Payment type 4. It writes a first line "1", then per row the account and the amount as
        /// 15 digits with nothing between them.
        /// </summary>
        private string TejaratBankDipsData()
        {
            string text = "1" + Environment.NewLine;
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = this.ReadPayData("select bankaccountname, BankAccountNo, TotalAmount from PayList where PayID=?");
            while (oleDbDataReader.Read())
            {
                string text5 = oleDbDataReader["bankaccountname"].ToString();
                string text2 = "";
                string value = oleDbDataReader["BankAccountNo"].ToString();
                if (value == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب " + text5 + " " + text2 + "تعریف نشده است." + System.Environment.NewLine + System.Environment.NewLine + "لطفاً شماره حساب را برای این شخص تعریف نمایید.", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                // Accepts 5 to 13 characters without padding, so rows differ in width. For
                // example, "1234567" with amount 800 gives "1234567000000000000800".
                if (value.Length < 5 || value.Length > 13)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب " + text5 + " " + text2 + "به درستی تعریف نگردیده است.", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                text += value;
                text = text + double.Parse(oleDbDataReader["TotalAmount"].ToString()).ToString("000000000000000") + Environment.NewLine;
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return text;
        }

        /// <summary>
        /// Payment type 5. Per row it writes an optional branch code, the account, the amount as 15
        /// digits and a comma, then a line break; there is no header.
        /// </summary>
        private string SepBankDipsData()
        {
            string text = "";
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = this.ReadPayData("select bankaccountname, BankAccountNo, BranchCode, TotalAmount from PayList where PayID=?");
            while (oleDbDataReader.Read())
            {
                string text2 = oleDbDataReader["bankaccountname"].ToString();
                string text3 = "حساب";
                string value = oleDbDataReader["BankAccountNo"].ToString();
                if (value == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب برای " + text2 + " " + text3 + " تعریف نشده است!" + System.Environment.NewLine + System.Environment.NewLine + "لطفاً شماره حساب را برای این شخص تعریف کنید.", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                // Accepts 11 to 19 characters.
                if (value.Length < 11 || value.Length > 19)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب " + text2 + " برای " + text3 + "  به درستی تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                // An empty BranchCode is skipped. Otherwise it is parsed and padded to 4 digits,
                // so "12" becomes "0012"; non-numeric text throws and is reported by the export's
                // catch.
                if (oleDbDataReader["BranchCode"].ToString() != "")
                {
                    text += int.Parse(oleDbDataReader["BranchCode"].ToString()).ToString("0000");
                }
                text += value;
                text = text + double.Parse(oleDbDataReader["TotalAmount"].ToString()).ToString("000000000000000") + "," + Environment.NewLine;
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return text;
        }
        /// <summary>
        /// Payment type 6, comma-separated lines "account,amount,YearlyOrderCode" with no header.
        /// The account must be 9 to 19 characters, and the amount is written as stored.
        /// </summary>
        private string ParsianBankDipsData()
        {
            string text = "";
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = this.ReadPayData("select bankaccountname, BankAccountNo, TotalAmount, YearlyOrderCode from PayList where PayID=?");
            while (oleDbDataReader.Read())
            {
                string text2 = oleDbDataReader["bankaccountname"].ToString();
                string text4 = "حساب";
                string text3 = oleDbDataReader["BankAccountNo"].ToString();
                if (text3 == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب " + text2 + " " + text4 + " تعریف نشده است!" + System.Environment.NewLine + System.Environment.NewLine + "لطفاً شماره حساب را برای این حساب تعریف کنید.", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                if (text3.Length < 9 || text3.Length > 19)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب " + text2 + " " + text4 + "  به درستی تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                text = text + text3 + ",";
                text = text + oleDbDataReader["TotalAmount"].ToString() + ",";
                text = text + oleDbDataReader["YearlyOrderCode"].ToString() + Environment.NewLine;
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return text;
        }

        /// <summary>
        /// Payment type 7. The header "1,count,sum" is followed by one line per row in the form
        /// "account,amount,", keeping the trailing comma. The account must be 8 to 14 characters.
        /// </summary>
        private string KeshavarziBankDipsData()
        {
            string text = "";
            int num = 0;
            double num2 = 0.0;
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = this.ReadPayData("select bankaccountname, BankAccountNo, TotalAmount from PayList where PayID=?");
            while (oleDbDataReader.Read())
            {
                string text3 = oleDbDataReader["bankaccountname"].ToString();
                string text4 = "حساب";
                string text2 = oleDbDataReader["BankAccountNo"].ToString();
                if (text2 == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show(string.Concat(new string[]
                    {
                        "شماره حساب برای ",
                        text3,
                        " ",
                        text4,
                        " تعریف نشده است!"
                    }), "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                if (text2.Length < 8 || text2.Length > 14)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب " + text3 + " برای " + text4 + "  به درستی تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                // Each row starts with a line break, so the header stays on the first line. For
                // example, amounts 1000 and 2500 give "1,2,3500" and then two row lines.
                text = text + Environment.NewLine + text2 + ",";
                text = text + oleDbDataReader["TotalAmount"].ToString() + ",";
                num++;
                num2 += double.Parse(oleDbDataReader["TotalAmount"].ToString());
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return string.Concat("1," + num.ToString() + "," + num2.ToString(), text);
        }
        /// <summary>
        /// Payment type 8. The first line is the literal "ACCOUNT" or "SHEBA", depending on the
        /// radio choice. The rows follow, each starting with a line break.
        /// </summary>
        private string MellieBankDipsData()
        {
            string text = "ACCOUNT";
            if (this.Rb_Ns.Checked)
            {
                text = "SHEBA";
            }
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = this.ReadPayData("select bankaccountname, BankAccountNo, nazel, TotalAmount, YearlyOrderCode, Mobile from PayList where PayID=?");
            while (oleDbDataReader.Read())
            {
                string text2 = oleDbDataReader["bankaccountname"].ToString();
                string text4 = "حساب";
                string text3 = oleDbDataReader["BankAccountNo"].ToString();
                if (this.Rb_Ns.Checked)
                {
                    text4 = "شبا";
                    text3 = oleDbDataReader["nazel"].ToString();
                }
                if (text3 == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show(string.Concat(new string[]
                    {
                        "شماره برای ",
                        text2,
                        " ",
                        text4,
                        " تعریف نشده است!"
                    }), "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                // The account-number path accepts 8 to 18 characters; the nazel path below
                // requires exactly 26.
                if (this.Rb_OnSat.Checked)
                {
                    if (text3.Length < 8 || text3.Length > 18)
                    {
                        TalveBex.Common.SqlHelper.Connection.Close();
                        MessageBoxFa.Show("شماره حساب " + text2 + " " + text4 + " به درستی تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return "";
                    }
                }
                if (this.Rb_Ns.Checked && text3.Length != 26)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره شبا ۲۶ رقمی " + text2 + " برای " + text4 + "  تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                text = text + Environment.NewLine + text3 + ",";
                // The account name column appears only under the nazel choice, so the two layouts
                // have different field counts: 5 fields with the name, 4 without.
                if (this.Rb_Ns.Checked)
                {
                    text = text + oleDbDataReader["bankaccountname"].ToString() + ",";
                }
                text = text + oleDbDataReader["TotalAmount"].ToString() + ",";
                text = text + oleDbDataReader["YearlyOrderCode"].ToString() + ",";
                text += oleDbDataReader["Mobile"].ToString();
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return text;
        }
        /// <summary>
        /// Payment type 9. It reads AccountNumber, a different column from the other builders, or
        /// nazel under that choice. The header line is built last but placed first, since it needs
        /// the count and total.
        /// </summary>
        private string PeriodBankDipsData()
        {
            string text = "";
            int num = 0;
            double num2 = 0.0;
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = this.ReadPayData("select bankaccountname, AccountNumber, nazel, TotalAmount from PayList where PayID=?");
            while (oleDbDataReader.Read())
            {
                string text2 = oleDbDataReader["bankaccountname"].ToString();
                string text3 = "حساب";
                string text4 = oleDbDataReader["AccountNumber"].ToString();
                if (this.Rb_Ns.Checked)
                {
                    text3 = "شبا";
                    text4 = oleDbDataReader["nazel"].ToString();
                }
                if (text4 == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره برای " + text2 + " " + text3 + " تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                // Only the account-number path has a length rule (13). The nazel path only has to
                // be non-empty.
                if (this.Rb_OnSat.Checked && text4.Length != 13)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب ۱۳ رقمی " + text2 + " برای " + text3 + " تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                // Incremented before use, so rows are numbered 000001, 000002, and so on.
                num++;
                text += num.ToString("000000");
                text += text4;
                // long.Parse accepts only whole-number text, so an amount stored with a fraction
                // throws and the export reports an error.
                text += long.Parse(oleDbDataReader["TotalAmount"].ToString()).ToString("000000000000000");
                text = text + "0" + Environment.NewLine;
                num2 += double.Parse(oleDbDataReader["TotalAmount"].ToString());
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Header: CodeOns and CodeOdt as 4 digits each, codePeriod as 2, the date text from
            // its third character without slashes, the total as 15 digits, the count as 6 digits,
            // "0" and a line break. If the date reads YYYY/MM/DD, that part becomes YYMMDD.
            return string.Concat(int.Parse(this.CodeOns).ToString("0000") + int.Parse(this.CodeOdt).ToString("0000") + int.Parse(this.codePeriod).ToString("00") + this.Tb_Date.Text.Substring(2).Replace("/", "") + num2.ToString("000000000000000") + num.ToString("000000") + "0" + Environment.NewLine, text);
        }
        /// <summary>
        /// Payment type 10, workbook rows. Every row needs nazel of exactly 26 characters. Each row
        /// holds TotalAmount, nazel, the account name and Mobile, in that order, under the four
        /// titles added below.
        /// </summary>
        private string EghtesadDipsData()
        {
            this.headerData = new List<string>();
            this.valuesData = new List<string[]>();
            this.headerData.Add("شماره شعبه");
            this.headerData.Add("شماره حساب");
            this.headerData.Add("مبلغ");
            this.headerData.Add("شماره مشتری");
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = this.ReadPayData("select bankaccountname, nazel, TotalAmount, Mobile from PayList where PayID=?");
            while (oleDbDataReader.Read())
            {
                string text = oleDbDataReader["bankaccountname"].ToString();
                string text2 = "شبا";
                string value = oleDbDataReader["nazel"].ToString();
                if (value == "")
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره حساب برای " + text + " " + text2 + " تعریف نشده است!" + System.Environment.NewLine + System.Environment.NewLine + "لطفاً شماره حساب را برای این حساب تعریف کنید.", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                if (value.Length != 26)
                {
                    TalveBex.Common.SqlHelper.Connection.Close();
                    MessageBoxFa.Show("شماره ۲۶ رقمی برای " + text + " " + text2 + "  تعریف نشده است!", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return "";
                }
                string[] array = new string[this.headerData.Count];
                array[0] = oleDbDataReader["TotalAmount"].ToString();
                array[1] = value;
                array[2] = text;
                array[3] = oleDbDataReader["Mobile"].ToString();
                this.valuesData.Add(array);
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return "OK";
        }

        /// <summary>
        /// Also reached by the Escape key, since the designer sets this button as CancelButton.
        /// </summary>
        private void B_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases the designer container, if any, before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It sets Enter to run export through AcceptButton and hooks the Load
        /// handler. It also sets the starting state that Load adjusts: both radios disabled,
        /// account number checked, and "C:\" as the folder.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentDisketForm));
            this.GB_Destn = new System.Windows.Forms.GroupBox();
            this.Rb_Ns = new System.Windows.Forms.RadioButton();
            this.T_DirPath = new System.Windows.Forms.TextBox();
            this.Rb_OnSat = new System.Windows.Forms.RadioButton();
            this.L_DirPath = new System.Windows.Forms.Label();
            this.B_Brwss = new System.Windows.Forms.Button();
            this.B_Export = new System.Windows.Forms.Button();
            this.B_Close = new System.Windows.Forms.Button();
            this.folderBrowderDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Tb_PayType = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Tb_Date = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Tb_Title = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.GB_Destn.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_Destn
            // 
            this.GB_Destn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GB_Destn.Controls.Add(this.Rb_Ns);
            this.GB_Destn.Controls.Add(this.T_DirPath);
            this.GB_Destn.Controls.Add(this.Rb_OnSat);
            this.GB_Destn.Controls.Add(this.L_DirPath);
            this.GB_Destn.Controls.Add(this.B_Brwss);
            this.GB_Destn.Location = new System.Drawing.Point(12, 119);
            this.GB_Destn.Name = "GB_Destn";
            this.GB_Destn.Size = new System.Drawing.Size(460, 135);
            this.GB_Destn.TabIndex = 1;
            this.GB_Destn.TabStop = false;
            this.GB_Destn.Text = "مقصد";
            // 
            // Rb_Ns
            // 
            this.Rb_Ns.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Rb_Ns.AutoSize = true;
            this.Rb_Ns.Enabled = false;
            this.Rb_Ns.Location = new System.Drawing.Point(121, 37);
            this.Rb_Ns.Name = "Rb_Ns";
            this.Rb_Ns.Size = new System.Drawing.Size(126, 17);
            this.Rb_Ns.TabIndex = 6;
            this.Rb_Ns.Text = "شماره شبا";
            this.Rb_Ns.UseVisualStyleBackColor = true;
            // 
            // T_DirPath
            // 
            this.T_DirPath.AccessibleName = "T_DirPath";
            this.T_DirPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.T_DirPath.Location = new System.Drawing.Point(121, 93);
            this.T_DirPath.Name = "T_DirPath";
            this.T_DirPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.T_DirPath.Size = new System.Drawing.Size(325, 21);
            this.T_DirPath.TabIndex = 2;
            this.T_DirPath.Text = "C:\\";
            // 
            // Rb_OnSat
            // 
            this.Rb_OnSat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Rb_OnSat.AutoSize = true;
            this.Rb_OnSat.Checked = true;
            this.Rb_OnSat.Enabled = false;
            this.Rb_OnSat.Location = new System.Drawing.Point(307, 37);
            this.Rb_OnSat.Name = "Rb_OnSat";
            this.Rb_OnSat.Size = new System.Drawing.Size(139, 17);
            this.Rb_OnSat.TabIndex = 6;
            this.Rb_OnSat.TabStop = true;
            this.Rb_OnSat.Text = "شماره حساب";
            this.Rb_OnSat.UseVisualStyleBackColor = true;
            // 
            // L_DirPath
            // 
            this.L_DirPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.L_DirPath.AutoSize = true;
            this.L_DirPath.Location = new System.Drawing.Point(325, 67);
            this.L_DirPath.Name = "L_DirPath";
            this.L_DirPath.Size = new System.Drawing.Size(124, 13);
            this.L_DirPath.TabIndex = 1;
            this.L_DirPath.Text = "مسیر پوشه مقصد:";
            // 
            // B_Brwss
            // 
            this.B_Brwss.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.B_Brwss.Location = new System.Drawing.Point(15, 91);
            this.B_Brwss.Name = "B_Brwss";
            this.B_Brwss.Size = new System.Drawing.Size(100, 23);
            this.B_Brwss.TabIndex = 3;
            this.B_Brwss.Text = "انتخاب پوشه...";
            this.B_Brwss.UseVisualStyleBackColor = true;
            this.B_Brwss.Click += new System.EventHandler(this.B_Brwss_Click);
            // 
            // B_Export
            // 
            this.B_Export.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.B_Export.Location = new System.Drawing.Point(296, 260);
            this.B_Export.Name = "B_Export";
            this.B_Export.Size = new System.Drawing.Size(85, 23);
            this.B_Export.TabIndex = 2;
            this.B_Export.Text = "صدور";
            this.B_Export.UseVisualStyleBackColor = true;
            this.B_Export.Click += new System.EventHandler(this.B_Export_Click);
            // 
            // B_Close
            // 
            this.B_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.B_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Close.Location = new System.Drawing.Point(387, 260);
            this.B_Close.Name = "B_Close";
            this.B_Close.Size = new System.Drawing.Size(85, 23);
            this.B_Close.TabIndex = 3;
            this.B_Close.Text = "انصراف";
            this.B_Close.UseVisualStyleBackColor = true;
            this.B_Close.Click += new System.EventHandler(this.B_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.Tb_PayType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Tb_Date);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Tb_Title);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات لیست پرداخت";
            // 
            // Tb_PayType
            // 
            this.Tb_PayType.AccessibleName = "Tb_PayType";
            this.Tb_PayType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Tb_PayType.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Tb_PayType.Location = new System.Drawing.Point(15, 57);
            this.Tb_PayType.MaxLength = 255;
            this.Tb_PayType.Name = "Tb_PayType";
            this.Tb_PayType.ReadOnly = true;
            this.Tb_PayType.Size = new System.Drawing.Size(120, 21);
            this.Tb_PayType.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(141, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "نوع پرداخت:";
            // 
            // Tb_Date
            // 
            this.Tb_Date.AccessibleName = "Tb_Date";
            this.Tb_Date.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Tb_Date.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Tb_Date.Location = new System.Drawing.Point(232, 57);
            this.Tb_Date.MaxLength = 255;
            this.Tb_Date.Name = "Tb_Date";
            this.Tb_Date.ReadOnly = true;
            this.Tb_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Tb_Date.Size = new System.Drawing.Size(120, 21);
            this.Tb_Date.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(358, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "تاریخ:";
            // 
            // Tb_Title
            // 
            this.Tb_Title.AccessibleName = "Tb_Title";
            this.Tb_Title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Tb_Title.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Tb_Title.Location = new System.Drawing.Point(15, 30);
            this.Tb_Title.MaxLength = 255;
            this.Tb_Title.Name = "Tb_Title";
            this.Tb_Title.ReadOnly = true;
            this.Tb_Title.Size = new System.Drawing.Size(337, 21);
            this.Tb_Title.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(357, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "عنوان دوره:";
            // 
            // PaymentDisketForm
            // 
            this.AcceptButton = this.B_Export;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.B_Close;
            this.ClientSize = new System.Drawing.Size(484, 295);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.B_Close);
            this.Controls.Add(this.B_Export);
            this.Controls.Add(this.GB_Destn);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 334);
            this.Name = "PaymentDisketForm";
            this.Text = "صدور دیسکت پرداخت";
            this.Load += new System.EventHandler(this.PaymentDisketForm_Load);
            this.GB_Destn.ResumeLayout(false);
            this.GB_Destn.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
