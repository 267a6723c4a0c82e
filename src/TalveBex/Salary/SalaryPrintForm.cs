/*
 * Builds a printable salary slip for one Salaries record and shows it in an embedded browser, with
 * print, preview, page setup and PDF export. FillPrintBrowser reads several things over the shared
 * SqlHelper connection: the record's detail lines, unpaid shop debts, a month total and the header
 * row. It gathers labels into two index-paired name/value lists, closes the connection and passes
 * everything to SalarySlip.Html. The paper-size combo drives rendering: the constructor picks an
 * index from DisplayData.PaperSize, which raises SelectedIndexChanged and so the first fill, and
 * every later change refills. Keyboard shortcuts are attached to the browser when the form loads.
 */
using TalveBex.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace TalveBex.Salary
{
    /// <summary>
    /// Form bound to one salary id for its whole life; every query below filters on it.
    /// </summary>
    public class SalaryPrintForm : LocalForm
    {
        /// <summary>
        /// PropertyName and PropertyValue are parallel lists: entry i of one labels entry i of the
        /// other, so both are recreated at the start of each fill and every Add must stay matched
        /// in count.
        /// </summary>
        List<string> PropertyName;
        List<string> PropertyValue;
        int SalaryId;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser WbBrowser;
        private System.Windows.Forms.SaveFileDialog sDialog;
        private System.Windows.Forms.ToolStrip EasyToolStrip;
        private System.Windows.Forms.ToolStripButton PrintToolStripButton;
        private System.Windows.Forms.ToolStripButton PrintViewToolStripButton;
        private System.Windows.Forms.ToolStripButton PrintSetupToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox CmbSize;
        private System.Windows.Forms.ToolStripButton MnuPdf;
        /// <summary>
        /// SalaryId is assigned before CmbSize.SelectedIndex because changing the index raises
        /// SelectedIndexChanged, which runs FillPrintBrowser with that id. PaperSize 1 selects
        /// index 1 and 2 selects index 0; any other value leaves the combo unselected and nothing
        /// is rendered until the user picks a size.
        /// </summary>
        public SalaryPrintForm(int sid)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            SalaryId = sid;
            if(DisplayData.PaperSize == 1)
            {
                CmbSize.SelectedIndex = 1;
            }
            else if(DisplayData.PaperSize == 2)
            {
                CmbSize.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Shortcuts are attached to the browser control, not the form.
        /// </summary>
        private void FrmPrint_Load(object a,EventArgs c)
        {
            WbBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(FrmPrint_PreviewKeyDown);
        }
        /// <summary>
        /// Esc closes, Ctrl+P prints, Ctrl+Q previews, Ctrl+T exports PDF through the same handler
        /// as the toolbar button; other keys are ignored.
        /// </summary>
        private void FrmPrint_PreviewKeyDown(object a, PreviewKeyDownEventArgs c)
        {
            if(c.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if(c.Control && c.KeyCode == Keys.P)
            {
                WbBrowser.ShowPrintDialog();
            }
            else if(c.Control && c.KeyCode == Keys.Q)
            {
                WbBrowser.ShowPrintPreviewDialog();
            }
            else if(c.Control && c.KeyCode == Keys.T)
            {
                MnuPdf_Click(a, c);
            }
        }
        private void FillPrintBrowser()
        {
            PropertyName = new List<string>();
            PropertyValue = new List<string>();
            // Combo index 1 passes false as the paper flag to SalarySlip.Html; index 0 passes
            // true.
            bool paperSize = true;
            if(CmbSize.SelectedIndex == 1)
            {
                paperSize = false;
            }
            OpenConnection();
            List<string> employeeCredits = new List<string>();
            List<double> employeeCreditValues = new List<double>();
            List<string> employeeDebts = new List<string>();
            List<double> employeeDebtValues = new List<double>();
            // Only detail rows whose column 6 parses above zero are kept. Column 4, parsed as a
            // boolean, picks the credit or debt list, column 3 gives the label and column 5 the
            // amount, so each label list stays as long as its value list.
            OleDbDataReader rs = new OleDbCommand("SELECT * FROM Salaries_Det WHERE SalaryID=" + SalaryId.ToString(),TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while(rs.Read())
            {
                if(double.Parse(rs[6].ToString()) > 0)
                {
                    if(bool.Parse(rs[4].ToString()))
                    {
                        employeeCredits.Add(rs[3].ToString());
                        employeeCreditValues.Add(double.Parse(rs[5].ToString()));
                    }
                    else
                    {
                        employeeDebts.Add(rs[3].ToString());
                        employeeDebtValues.Add(double.Parse(rs[5].ToString()));
                    }
                }
            }
            // Each reader is closed before the next command runs on the same shared connection.
            rs.Close();
            List<string> shopDebts = new List<string>();
            List<double> shopDebtValues = new List<double>();
            rs = new OleDbCommand("SELECT * FROM Salaries WHERE SalaryID=" + SalaryId.ToString(),TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            rs.Read();
            // yearMonth combines columns 11 and 13, e.g. 2 and 5 give 2*12+5 = 29.
            int year = int.Parse(rs[9].ToString());
            int yen = int.Parse(rs[11].ToString());
            int mon = int.Parse(rs[13].ToString());
            int yearMonth = yen * 12 + mon;
            string totalText = "";
            // Column 20 is optional; when empty, totalText stays "" and DatesText gets no amount
            // suffix.
            if(rs[20].ToString() != "")
            {
                totalText = "  $" + ToNumberString(double.Parse(rs[20].ToString()),false) + "  $";
            }
            rs.Close();
            double totalValue;
            double stillValue;
            string recorder;
            DateTime date;
            // Unpaid shop debts are chosen in one of two ways. When not English, the filter is
            // YEAR equal to year and MONTH up to yearMonth. Otherwise it takes every unpaid row
            // dated before the first day returned by GetPersianMonthFirstDay, passed as a
            // positional OleDb parameter. Both keep column 0 as the label and column 2 as the
            // amount, in ascending date order.
            if(!TalveBex.AppConstants.IsEnglish)
            {
                rs = new OleDbCommand("SELECT * FROM ShopDebts WHERE IfPaid=false And YEAR(DateTimes)=" + year.ToString() + " And MONTH(DateTimes)<=" + yearMonth.ToString() + " ORDER BY DateTimes ASC",TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while(rs.Read())
                {
                    shopDebts.Add(rs[0].ToString());
                    shopDebtValues.Add(double.Parse(rs[2].ToString()));
                }
                rs.Close();
            }
            else
            {
                date = Utilities.DateTools.GetPersianMonthFirstDay(yen,mon);
                OleDbCommand c = new OleDbCommand("SELECT * FROM ShopDebts WHERE IfPaid=false And DateTimes<CDate(?) ORDER BY DateTimes ASC",TalveBex.Common.SqlHelper.Connection);
                c.Parameters.AddWithValue("?",date);
                rs = c.ExecuteReader();
                while(rs.Read())
                {
                    shopDebts.Add(rs[0].ToString());
                    shopDebtValues.Add(double.Parse(rs[2].ToString()));
                }
                rs.Close();
            }
            // SUM yields DBNull when no row matches, so totalValue then stays 0.
            totalValue = 0;
            rs = new OleDbCommand("SELECT Sum(Value) FROM Salaries_Det WHERE CreditOrDebt=true And Months=" + yen.ToString() + " And Years=" + year.ToString(),TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            rs.Read();
            if(rs[0] != DBNull.Value)
            {
                totalValue = double.Parse(rs[0].ToString());
            }
            rs.Close();
            // The Salaries row is read again and kept open until all header columns are copied.
            rs = new OleDbCommand("SELECT * FROM Salaries WHERE SalaryID=" + SalaryId.ToString(),TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            rs.Read();
            stillValue = double.Parse(rs[16].ToString());
            recorder = "";
            // Uses the photo named by column 10 plus ".jpg" in FilesFolder, falling back to
            // nullimage.png there; the path goes to Html as its own argument, not as a property.
            if(File.Exists(TalveBex.AppConstants.FilesFolder + @"\" + rs[10].ToString() + ".jpg"))
            {
                recorder = TalveBex.AppConstants.FilesFolder + @"\" + rs[10].ToString() + ".jpg";
            }
            else
            {
                recorder = TalveBex.AppConstants.FilesFolder + @"\nullimage.png";
            }
            // Names and values are added in blocks of differing order, and pairing holds only by
            // position: after each block the two lists have equal counts (11, 19, 23, 24).
            PropertyName.Add("DatesText");
            PropertyValue.Add(DateConvertor.MiladiToShamsi(rs[13].ToString()) + " " + ToNumberString(double.Parse(rs[11].ToString()),false) + totalText);
            PropertyName.Add("SalaryDateText");
            PropertyName.Add("TotalText");
            PropertyName.Add("PersonName");
            PropertyName.Add("PersonCode");
            PropertyName.Add("PersonGuild");
            PropertyName.Add("PersonWorkPlace");
            PropertyName.Add("PersonWorkType");
            PropertyName.Add("PersonWorkTime");
            PropertyName.Add("PersonImage");
            PropertyName.Add("PersonCreditPrefix");
            // These ten values line up with SalaryDateText through PersonCreditPrefix, so
            // SalaryDateText gets column 0, PersonImage column 8 and PersonCreditPrefix column 14.
            PropertyValue.Add(rs[0].ToString());
            PropertyValue.Add(rs[1].ToString());
            PropertyValue.Add(rs[2].ToString());
            PropertyValue.Add(rs[3].ToString());
            PropertyValue.Add(rs[4].ToString());
            PropertyValue.Add(rs[5].ToString());
            PropertyValue.Add(rs[6].ToString());
            PropertyValue.Add(rs[7].ToString());
            PropertyValue.Add(rs[8].ToString());
            PropertyValue.Add(rs[14].ToString());
            PropertyName.Add("PersonDebtPrefix");
            PropertyName.Add("PersonTotalPrefix");
            PropertyName.Add("HShopDebt");
            PropertyName.Add("PrefixCreditPerson");
            PropertyName.Add("PrefixDept");
            PropertyName.Add("PrefixTotal");
            PropertyName.Add("HCredit");
            PropertyName.Add("HDebt");
            // HCredit gets the month sum and HDebt gets column 16 minus it, e.g. 1000 - 300 = 700.
            PropertyValue.Add(rs[15].ToString());
            PropertyValue.Add(rs[17].ToString());
            PropertyValue.Add(rs[18].ToString());
            PropertyValue.Add(rs[19].ToString());
            PropertyValue.Add(rs[22].ToString());
            PropertyValue.Add(rs[23].ToString());
            PropertyValue.Add(totalValue.ToString());
            PropertyValue.Add((stillValue - totalValue).ToString());
            // Appending the currency label makes these keys distinct from the base names added
            // above; TotalHText is paired with debtsText.
            PropertyName.Add("PrefixCreditPerson" + "  " + CurrencyLabel.Currency);
            PropertyName.Add("PrefixDept" + "  " + CurrencyLabel.Currency);
            PropertyName.Add("PrefixTotal" + "  " + CurrencyLabel.Currency);
            PropertyName.Add("TotalHText");
            PropertyValue.Add(rs[24].ToString());
            PropertyValue.Add(rs[25].ToString());
            PropertyValue.Add(rs[26].ToString());
            // Column 26 is written in words from its absolute value with the sign prefixed, e.g.
            // -1500 becomes "-" followed by the words for 1500.
            double debts = double.Parse(rs[26].ToString());
            string debtsText = "";
            if(debts < 0)
            {
                debts *= -1;
                debtsText = "-";
            }
            debtsText += DateConvertor.DoubleToWords(debts);
            PropertyValue.Add(debtsText);
            PropertyName.Add("HDebts");
            PropertyValue.Add(rs[21].ToString());
            rs.Close();
            // Applies only for the AS software, and must run before the connection closes because
            // ToPersonTotal queries it. A negative total adds TotalDebt entries with its absolute
            // value; zero or positive adds TotalCredit. FactorDebtor 2 adds the number and
            // FactorDebtorLetter 2 adds the words plus currency.
            if(TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                long total = ToPersonTotal();
                if(total < 0)
                {
                    total *= -1;
                    if(DisplayData.FactorDebtor == 2)
                    {
                        PropertyName.Add("TotalDebt" + "  " + CurrencyLabel.Currency);
                        PropertyValue.Add(ToNumberString(total,true));
                    }
                    if(DisplayData.FactorDebtorLetter == 2)
                    {
                        string totalDescr = DateConvertor.DoubleToWords(total);
                        PropertyName.Add("TotalDebtLetterPrefix");
                        PropertyValue.Add(totalDescr + " " + CurrencyLabel.Currency);
                    }
                }
                else if(total >= 0)
                {
                    if(DisplayData.FactorDebtor == 2)
                    {
                        PropertyName.Add("TotalCredit" + "  " + CurrencyLabel.Currency);
                        PropertyValue.Add(ToNumberString(total,true));
                    }
                    if(DisplayData.FactorDebtorLetter == 2)
                    {
                        string totalDescr = DateConvertor.DoubleToWords(total);
                        PropertyName.Add("TotalCreditLetterPrefix");
                        PropertyValue.Add(totalDescr + " " + CurrencyLabel.Currency);
                    }
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            // Setting DocumentText replaces the displayed page, so each refill redraws the whole
            // slip.
            WbBrowser.DocumentText = SalarySlip.Html("SalaryPrint",PropertyName,PropertyValue,paperSize,recorder,employeeCredits,employeeCreditValues,employeeDebts,employeeDebtValues,shopDebts,shopDebtValues);
        }
        private void PrintToolStripButton_Click(object a,EventArgs c)
        {
            WbBrowser.ShowPrintDialog();
        }
        private void PrintViewToolStripButton_Click(object a,EventArgs c)
        {
            WbBrowser.ShowPrintPreviewDialog();
        }
        private void PrintSetupToolStripButton_Click(object a,EventArgs c)
        {
            WbBrowser.ShowPageSetupDialog();
        }
        private void RefreshToolStripButton_Click(object a,EventArgs c)
        {
            FillPrintBrowser();
        }
        private void MnuPdf_Click(object a,EventArgs c)
        {
            // Refuses export while the browser holds no document text.
            if(WbBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("No document to export.","Error",MessageBoxFaButtons.OK,MessageBoxFaIcon.Error);
                return;
            }
            ExportPdf(WbBrowser);
        }
        private void CmbSize_SelectedIndexChanged(object a,EventArgs c)
        {
            // Each paper-size change rebuilds the slip, re-running every query.
            FillPrintBrowser();
        }
        /// <summary>
        /// Returns 0 without querying unless either display flag is 2. Otherwise it reads column 12
        /// of the Salaries row, parses it as int and widens it to long, so non-integer text throws.
        /// It needs the shared connection already open.
        /// </summary>
        private long ToPersonTotal()
        {
            long c = 0;
            if(DisplayData.FactorDebtor == 2 || DisplayData.FactorDebtorLetter == 2)
            {
                string d = "";
                OleDbDataReader r = new OleDbCommand("SELECT * FROM Salaries WHERE SalaryID=" + SalaryId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                r.Read();
                d = r[12].ToString();
                r.Close();
                c = (long)int.Parse(d);
            }
            return c;
        }
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the toolbar and a browser filling the space below it. Only the buttons, the
        /// combo change and Load are wired here; browser keys are attached in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager
    resources = new System.ComponentModel.ComponentResourceManager(typeof(TalveBex.Salary.SalaryPrintForm));
            this.WbBrowser = new System.Windows.Forms.WebBrowser();
            this.sDialog = new System.Windows.Forms.SaveFileDialog();
            this.EasyToolStrip = new System.Windows.Forms.ToolStrip();
            this.PrintToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PrintViewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PrintSetupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CmbSize = new System.Windows.Forms.ToolStripComboBox();
            this.MnuPdf = new System.Windows.Forms.ToolStripButton();
            this.EasyToolStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // WbBrowser
            //
            this.WbBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WbBrowser.Location = new System.Drawing.Point(0,25);
            this.WbBrowser.MinimumSize = new System.Drawing.Size(20,20);
            this.WbBrowser.Name = "WbBrowser";
            this.WbBrowser.Size = new System.Drawing.Size(684,369);
            this.WbBrowser.TabIndex = 4;
            //
            // sDialog
            //
            this.sDialog.Filter =
    "Rtf File(*.rtf)|*.rtf|Ms-Word File(*.doc)|*.doc|Text File(*.txt)|*.txt";
            //
            // EasyToolStrip
            //
            this.EasyToolStrip.Font = new System.Drawing.Font("tahoma",
    9F,System.Drawing.FontStyle.Regular,
    System.Drawing.GraphicsUnit.Point,0);
            this.EasyToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripButton,
            this.PrintViewToolStripButton,
            this.PrintSetupToolStripButton,
            this.toolStripSeparator1,
            this.CmbSize,
            this.MnuPdf});
            this.EasyToolStrip.Location = new System.Drawing.Point(0,0);
            this.EasyToolStrip.Name = "EasyToolStrip";
            this.EasyToolStrip.Size = new System.Drawing.Size(684,25);
            this.EasyToolStrip.TabIndex = 5;
            this.EasyToolStrip.Text = "ToolStrip1";
            //
            // PrintToolStripButton
            //
            this.PrintToolStripButton.Image = global::TalveBex.Properties.Resources.Print_16;
            this.PrintToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintToolStripButton.Name = "PrintToolStripButton";
            this.PrintToolStripButton.Size = new System.Drawing.Size(49,22);
            this.PrintToolStripButton.Text = "Print";
            this.PrintToolStripButton.ToolTipText = "Print";
            this.PrintToolStripButton.Click += new
    System.EventHandler(this.PrintToolStripButton_Click);
            //
            // PrintViewToolStripButton
            //
            this.PrintViewToolStripButton.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.PrintViewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintViewToolStripButton.Name = "PrintViewToolStripButton";
            this.PrintViewToolStripButton.Size = new System.Drawing.Size(87,22);
            this.PrintViewToolStripButton.Text = "PrintPreview";
            this.PrintViewToolStripButton.ToolTipText = "PrintPreview";
            this.PrintViewToolStripButton.Click += new
    System.EventHandler(this.PrintViewToolStripButton_Click);
            //
            // PrintSetupToolStripButton
            //
            this.PrintSetupToolStripButton.Image =
    global::TalveBex.Properties.Resources.PrintSetup_16;
            this.PrintSetupToolStripButton.ImageTransparentColor =
    System.Drawing.Color.Magenta;
            this.PrintSetupToolStripButton.Name = "PrintSetupToolStripButton";
            this.PrintSetupToolStripButton.Size = new System.Drawing.Size(101,22);
            this.PrintSetupToolStripButton.Text = "PrintSetup";
            this.PrintSetupToolStripButton.Click += new
    System.EventHandler(this.PrintSetupToolStripButton_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6,25);
            //
            // CmbSize
            //
            this.CmbSize.DropDownStyle =
    System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.CmbSize.Font = new System.Drawing.Font("tahoma",
    9F,System.Drawing.FontStyle.Regular,
    System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.CmbSize.Items.AddRange(new object[] {
    "پایین شماره 80 ترمال",
    "پایین شماره 5؟ لیزری"});
            this.CmbSize.Name = "CmbSize";
            this.CmbSize.Size = new System.Drawing.Size(90,25);
            this.CmbSize.SelectedIndexChanged += new
    System.EventHandler(this.CmbSize_SelectedIndexChanged);
            //
            // MnuPdf
            //
            this.MnuPdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.MnuPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MnuPdf.Name = "MnuPdf";
            this.MnuPdf.Size = new System.Drawing.Size(92,22);
            this.MnuPdf.Text = "ایجاد سند PDF";
            this.MnuPdf.ToolTipText = "MnuPdf";
            this.MnuPdf.Click += new System.EventHandler(this.MnuPdf_Click);
            //
            // SalaryPrintForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684,394);
            this.Controls.Add(this.WbBrowser);
            this.Controls.Add(this.EasyToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SalaryPrintForm";
            this.Text = "فرم پیش نمایش فاکتور";
            this.Load += new System.EventHandler(this.FrmPrint_Load);
            this.EasyToolStrip.ResumeLayout(false);
            this.EasyToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
