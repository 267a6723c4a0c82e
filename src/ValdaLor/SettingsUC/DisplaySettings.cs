/*
 * Lets the user edit invoice and print display settings and shows their effect in an HTML preview.
 * Init must run first: it reads the settings object from the parent MainSettingsForm into the
 * combo boxes and colour buttons, and only then attaches the change handlers. Each later change is
 * written back into displayInfo by OptionChanged, or into a button colour by ColorButton_Click,
 * and then PrintMethod asks the parent form for fresh preview HTML. The Save button copies every
 * choice into Code.Utils.DisplayData and the Show table in one open-connection pass, then calls
 * SaveValues.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.Forms;
using ValdaLor.Classes;

namespace ValdaLor.SettingsUC
{
    public class DisplaySettings : UserControl
    {
        /// <summary>
        /// Settings object taken from the parent in Init; OptionChanged writes the user's choices
        /// into it so the preview can reflect them before saving.
        /// </summary>
        private Code.DisplayInfo displayInfo;
        /// <summary>
        /// Stays null until Init runs, which is why PrintMethod checks it before rendering.
        /// </summary>
        private MainSettingsForm settingsForm;
        private IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.GroupBox grpInvoiceAndPrint;
        private System.Windows.Forms.GroupBox grpPreview;
        private System.Windows.Forms.WebBrowser webPreview;
        private System.Windows.Forms.ComboBox cmbPaperSize;
        private System.Windows.Forms.Label lblPaperSize;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.ComboBox cmbDateLanguage;
        private System.Windows.Forms.Label lblDateLanguage;
        private System.Windows.Forms.Label lblNumberLanguage;
        private System.Windows.Forms.ComboBox cmbNumberLanguage;
        private System.Windows.Forms.Label lblFormatMoney;
        private System.Windows.Forms.Label lblFormatValue;
        private System.Windows.Forms.ComboBox cmbFormatValue;
        private System.Windows.Forms.ComboBox cmbFormatMoney;
        private System.Windows.Forms.GroupBox grpTableColors;
        private System.Windows.Forms.Button btnColorEven;
        private System.Windows.Forms.Button btnColorOdd;
        private System.Windows.Forms.Button btnColorHeader;
        private System.Windows.Forms.Button btnColorTitle;
        private System.Windows.Forms.Label lblColorEven;
        private System.Windows.Forms.Label lblColorHeader;
        private System.Windows.Forms.Label lblColorOdd;
        private System.Windows.Forms.Label lblColorTitle;
        private System.Windows.Forms.GroupBox grpTableLines;
        private System.Windows.Forms.Button btnLineColor;
        private System.Windows.Forms.ComboBox cmbLineWidth;
        private System.Windows.Forms.Label lblLineWidth;
        private System.Windows.Forms.Label lblLineColor;
        private System.Windows.Forms.ComboBox cmbLineStyle;
        private System.Windows.Forms.Label lblLineStyle;
        /// <summary>
        /// One dialog serves all five colour buttons, so it opens on whichever colour was picked
        /// last.
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox cmbEnterDateLanguage;
        private System.Windows.Forms.Label lblEnterDateLanguage;
        private System.Windows.Forms.GroupBox grpSearch;
        private System.Windows.Forms.ComboBox cmbSearchCount;
        private System.Windows.Forms.Label lblSearchCount;
        /// <summary>
        /// Unlike the other combo boxes it is not a drop-down list, so the user can type a currency
        /// that is not in its items.
        /// </summary>
        private ValdaLor.Controls.EasyCompletionComboBox cmbCurrency;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.ComboBox cmbPrintDate;
        private System.Windows.Forms.Label lblPrintDate;
        private System.Windows.Forms.Label lblAutoSizeList;
        private System.Windows.Forms.ComboBox cmbAutoSizeList;
        /// <summary>
        /// Hides or shows options by the running product, after the designer layout exists.
        /// </summary>
        public DisplaySettings()
        {
            this.InitializeComponent();
            if ((((TalveBex.AppConstants.Software == Constants.Softwares.Inventory) || (TalveBex.AppConstants.Software == Constants.Softwares.Rollcall)) || (TalveBex.AppConstants.Software == Constants.Softwares.Guard)))
            {
                this.lblCurrency.Visible = this.cmbCurrency.Visible = false;
            }
            // Tax is hidden first and shown again only for the products listed below, so any
            // product not listed keeps it hidden.
            lblTax.Visible = txtTax.Visible = false;
            if (((((((TalveBex.AppConstants.Software == Constants.Softwares.Factor || TalveBex.AppConstants.Software == Constants.Softwares.Accounting) || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus) || TalveBex.AppConstants.Software == Constants.Softwares.Order) || TalveBex.AppConstants.SoftwareGroup == Constants.SoftwareGroups.Club) || TalveBex.AppConstants.Software == Constants.Softwares.GameClub) || TalveBex.AppConstants.Software == Constants.Softwares.AS))
            {
                lblTax.Visible = txtTax.Visible = true;
            }
            if (((((TalveBex.AppConstants.SoftwareGroup == Constants.SoftwareGroups.Charge) || TalveBex.AppConstants.SoftwareGroup == Constants.SoftwareGroups.Club) || TalveBex.AppConstants.Software == Constants.Softwares.GameClub) || TalveBex.AppConstants.Software == Constants.Softwares.Queue))
            {
                this.grpSearch.Visible = false;
            }

        }
        /// <summary>
        /// Call once: a second call attaches every handler again and appends the currency list
        /// again.
        /// </summary>
        public void Init(MainSettingsForm parent)
        {
            char[] roundSeparator = new char[1] { '#' };
            char[] lineSeparator = new char[] { ' ', '\n' };
            this.settingsForm = parent;
            this.displayInfo = this.settingsForm.Info;
            // Any stored value other than 1 selects index 0, and Save writes index 0 back as 2, so
            // a stored 0 becomes 2 after one save.
            cmbPaperSize.SelectedIndex = (this.displayInfo.PaperSize == 1) ? 1 : 0;
            cmbNumberLanguage.SelectedIndex = (this.displayInfo.NumberLanguage == 1) ? 1 : 0;
            // Three states come from two stored values: PrintDate 1 or less gives index 0;
            // otherwise PrintDateColor 2 gives index 2 and anything else gives index 1. Save
            // reverses this, so index 1 is stored as PrintDate 2 with PrintDateColor 1.
            cmbPrintDate.SelectedIndex = (this.displayInfo.PrintDate <= 1) ? 0 : (this.displayInfo.PrintDateColor == 2) ? 2 : 1;
            cmbAutoSizeList.SelectedIndex = (this.displayInfo.AutoSizeList == 1) ? 1 : 0;
            cmbDateLanguage.SelectedIndex = (this.displayInfo.DateLanguage == 1) ? 1 : 0;
            cmbEnterDateLanguage.SelectedIndex = (this.displayInfo.EnterDateLanguage == 1) ? 1 : 0;
            // RoundText must hold two integers joined by '#'; without a '#' the second element is
            // missing and reading it throws, and a non-number makes int.Parse throw.
            string[] RoundValues = this.displayInfo.RoundText.Split(roundSeparator);
            int formatMoney = (int.Parse(RoundValues[0])), formatValue = (int.Parse(RoundValues[1]));
            // The format lists hold 20 items, so a stored value must lie from -10 to 9; for
            // example "2#-1" selects indices 12 and 9.
            cmbFormatMoney.SelectedIndex = formatMoney + 10;
            cmbFormatValue.SelectedIndex = formatValue + 10;
            cmbCurrency.Text = this.displayInfo.Currency;
            // Split keeps empty entries, so two separators in a row would move the width and
            // colour to later slots.
            string[] lineStyles = this.displayInfo.Line.Split(lineSeparator);
            // An unknown style word matches no case and leaves the style box unselected.
            switch (lineStyles[0])
            {
                case "Dashed":
                    cmbLineStyle.SelectedIndex = 0;
                    break;
                case "Double":
                    cmbLineStyle.SelectedIndex = 1;
                    break;
                case "Solid":
                    cmbLineStyle.SelectedIndex = 2;
                    break;
                case "None":
                    cmbLineStyle.SelectedIndex = 3;
                    break;
            }
            // Line is expected as "<style> <width> <colour>", the words on lines of their own as
            // DisplayInfo.Read joins them (or split on single spaces). The width
            // part may carry a "thin" prefix, which is stripped before parsing, and it maps to
            // index width - 1, so "thin2" gives index 1.
            cmbLineWidth.SelectedIndex = int.Parse(lineStyles[1].Replace("thin", "")) - 1;
            // FromHtml accepts both "#RRGGBB" and colour names, which covers both forms ToHtml
            // writes on save.
            btnLineColor.BackColor = System.Drawing.ColorTranslator.FromHtml(lineStyles[2]);
            btnColorTitle.BackColor = System.Drawing.ColorTranslator.FromHtml(this.displayInfo.BackColorTitle);
            btnColorHeader.BackColor = System.Drawing.ColorTranslator.FromHtml(this.displayInfo.BackColorHeader);
            btnColorOdd.BackColor = System.Drawing.ColorTranslator.FromHtml(this.displayInfo.BackColorOdd);
            btnColorEven.BackColor = System.Drawing.ColorTranslator.FromHtml(this.displayInfo.BackColorEven);
            // Handlers are attached only after the initial selections are made, so loading the
            // values does not trigger OptionChanged or a preview render. Paper size, list
            // auto-size, search count and tax get no handler and take effect only on Save.
            cmbNumberLanguage.SelectedIndexChanged += this.OptionChanged;
            cmbDateLanguage.SelectedIndexChanged += this.OptionChanged;
            cmbEnterDateLanguage.SelectedIndexChanged += this.OptionChanged;
            cmbFormatMoney.SelectedIndexChanged += this.OptionChanged;
            cmbFormatValue.SelectedIndexChanged += this.OptionChanged;
            cmbPrintDate.SelectedIndexChanged += this.OptionChanged;
            foreach (string Currency in ValdaLor.Controls.CurrencyLabel.AllCurrency)
            {
                cmbCurrency.Items.Add(Currency);
            }
            // Once the item list is filled, the text is set again, so the box shows
            // CurrencyLabel.Currency when Init returns.
            cmbCurrency.Text = ValdaLor.Controls.CurrencyLabel.Currency;
            cmbCurrency.SelectedIndexChanged += this.OptionChanged;
            cmbLineStyle.SelectedIndexChanged += this.OptionChanged;
            cmbLineWidth.SelectedIndexChanged += this.OptionChanged;
            // A stored count that is not one of the listed sizes shows as the first item, "none".
            cmbSearchCount.SelectedIndex = this.SearchCountToIndex(this.displayInfo.SearchCount);
            txtTax.Text = this.displayInfo.TaxText;

        }
        /// <summary>
        /// Does nothing until Init has set the parent, so earlier calls from VisibleChanged are
        /// harmless.
        /// </summary>
        public void PrintMethod()
        {
            if (this.settingsForm != null) { this.webPreview.DocumentText = this.settingsForm.PrintMethod(0); }

        }
        /// <summary>
        /// Builds the "&lt;style&gt; &lt;width&gt; &lt;colour&gt;" string; with no style selected
        /// the style word is empty and the result starts with a space.
        /// </summary>
        public string GetLineHtml()
        {
            string line = "";
            switch (cmbLineStyle.SelectedIndex)
            {
                case 0:
                    line = "Dashed";
                    break;
                case 1:
                    line = "Double";
                    break;
                case 2:
                    line = "Solid";
                    break;
                case 3:
                    line = "None";
                    break;
            }
            // The width is written with a space before and after it, for example
            // "Solid 3 #C0C0C0", which is the "<style> <width> <colour>" shape that Init splits on
            // spaces.
            line += " " + (this.cmbLineWidth.SelectedIndex + 1) + " "; ;
            // ToHtml returns a name for named colours, for example "Silver" for the designer
            // default, and "#RRGGBB" for others.
            line += System.Drawing.ColorTranslator.ToHtml(btnLineColor.BackColor);
            return line;
        }
        /// <summary>
        /// The order title, header, odd, even is what btnSave_Click relies on when it reads
        /// elements 0 to 3.
        /// </summary>
        public string[] GetColorsHtml()
        {
            return new string[] { 
            System.Drawing.ColorTranslator.ToHtml(this.btnColorTitle.BackColor),
            System.Drawing.ColorTranslator.ToHtml(this.btnColorHeader.BackColor),
            System.Drawing.ColorTranslator.ToHtml(this.btnColorOdd.BackColor),
            System.Drawing.ColorTranslator.ToHtml(this.btnColorEven.BackColor)
            };

        }
        /// <summary>
        /// Returns the typed text as it stands, even when it is not one of the listed currencies.
        /// </summary>
        public string GetCurrency()
        {
            return cmbCurrency.Text;

        }
        /// <summary>
        /// Uses the same encodings as btnSave_Click: index 1 becomes 1 and anything else becomes 2,
        /// and format index 12 becomes 2. Currency, line and colour choices are not written here.
        /// </summary>
        private void OptionChanged(object sender, EventArgs e)
        {
            displayInfo.NumberLanguage = (cmbNumberLanguage.SelectedIndex == 1) ? 1 : 2;
            displayInfo.PrintDate = (cmbPrintDate.SelectedIndex == 0) ? 1 : 2;
            displayInfo.PrintDateColor = (cmbPrintDate.SelectedIndex == 1) ? 1 : 2;
            displayInfo.DateLanguage = (cmbDateLanguage.SelectedIndex == 1) ? 1 : 2;
            displayInfo.EnterDateLanguage = (cmbEnterDateLanguage.SelectedIndex == 1) ? 1 : 2;
            displayInfo.FormatMoney = cmbFormatMoney.SelectedIndex - 10;
            displayInfo.FormatValue = cmbFormatValue.SelectedIndex - 10;
            PrintMethod();

        }
        /// <summary>
        /// Each button's designer Tag ("0" to "4") picks which colour to replace; cancelling the
        /// dialog changes nothing and skips the redraw.
        /// </summary>
        private void ColorButton_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                switch (int.Parse(((Control)sender).Tag.ToString()))
                {
                    case 0:
                        btnLineColor.BackColor = colorDialog.Color;
                        break;
                    case 1:
                        btnColorTitle.BackColor = colorDialog.Color;
                        break;
                    case 2:
                        btnColorHeader.BackColor = colorDialog.Color;
                        break;
                    case 3:
                        btnColorOdd.BackColor = colorDialog.Color;
                        break;
                    case 4:
                        btnColorEven.BackColor = colorDialog.Color;
                        break;
                }
                this.PrintMethod();
            }
        }
        /// <summary>
        /// Opens the connection before the UPDATE statements run and closes it only after all of
        /// them. If any statement throws, the method exits before the close, SaveValues and the
        /// message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Code.Utils.OpenConnection();
            #region الطباعة
            // Index 0 ("no printing") is stored as 1; both date choices are stored as 2.
            int printDate = (cmbPrintDate.SelectedIndex > 0) ? 2 : 1;
            Code.Utils.DisplayData.PrintDate = printDate;
            // Each setting is written both to its property and to a fixed slot in ShowValues as
            // text.
            Code.Utils.DisplayData.ShowValues[8] = printDate.ToString();
            #endregion
            #region لغة النظام
            int numberLanguage = (cmbNumberLanguage.SelectedIndex == 1) ? 1 : 2;
            Code.Utils.DisplayData.NumberLanguage = numberLanguage;
            Code.Utils.DisplayData.ShowValues[65] = numberLanguage.ToString();
            int autoSizeList = (cmbAutoSizeList.SelectedIndex == 1) ? 1 : 2;
            Code.Utils.DisplayData.AutoSizeList = autoSizeList;
            Code.Utils.DisplayData.ShowValues[90] = autoSizeList.ToString();
            int printDateColor = (cmbPrintDate.SelectedIndex == 1) ? 1 : 2;
            Code.Utils.DisplayData.PrintDateColor = printDateColor;
            Code.Utils.DisplayData.ShowValues[84] = printDateColor.ToString();

            int dateLanguage = (cmbDateLanguage.SelectedIndex == 1) ? 1 : 2;
            Code.Utils.DisplayData.DateLanguage = dateLanguage;
            Code.Utils.DisplayData.ShowValues[66] = dateLanguage.ToString();
            int enterDateLanguage = (cmbEnterDateLanguage.SelectedIndex == 1) ? 1 : 2;
            Code.Utils.DisplayData.EnterDateLanguage = enterDateLanguage;
            Code.Utils.DisplayData.ShowValues[79] = enterDateLanguage.ToString();
            #endregion
            #region شكل الفاتورة
            // Index 0 (A4) is stored as 2 and index 1 as 1, matching the test Init uses when
            // loading.
            int paperSize = (cmbPaperSize.SelectedIndex == 0) ? 2 : 1;
            Code.Utils.DisplayData.PaperSize = paperSize;
            Code.Utils.DisplayData.ShowValues[67] = paperSize.ToString();
            Code.Utils.DisplayData.FormatMoney = cmbFormatMoney.SelectedIndex - 10;
            Code.Utils.DisplayData.FormatValue = cmbFormatValue.SelectedIndex - 10;
            // Produces the same '#'-joined pair Init parses, for example indices 12 and 9 give
            // "2#-1"; the text holds only digits, '-' and '#'.
            string roundText = (cmbFormatMoney.SelectedIndex - 10).ToString() + "#" + (cmbFormatValue.SelectedIndex - 10).ToString();
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Show SET ShowValue='" + roundText + "' WHERE ShowName='FormatName'");
            #endregion
            #region عملة البرنامج
            // Chained assignment gives DisplayData and CurrencyLabel the same typed text.
            Code.Utils.DisplayData.Currency =
            ValdaLor.Controls.CurrencyLabel.Currency =
            cmbCurrency.Text;
            // Single quotes are doubled so a currency name containing one stays inside the SQL
            // literal.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Show SET ShowValue='" + ValdaLor.Controls.CurrencyLabel.Currency.Replace("'", "''") + "' WHERE ShowName='Currency'");
            #endregion
            #region شكل خطوط الجدول
            // DisplayData.Line keeps only the three-word line part, while the stored row adds the
            // four table colours, giving seven space-separated words.
            Code.Utils.DisplayData.Line = GetLineHtml();
            string lineText = Code.Utils.DisplayData.Line;

            string[] colors = GetColorsHtml();
            Code.Utils.DisplayData.BackColorTitle = colors[0];
            Code.Utils.DisplayData.BackColorHeader = colors[1];
            Code.Utils.DisplayData.BackColorOdd = colors[2];
            Code.Utils.DisplayData.BackColorEven = colors[3];
            foreach (string color in colors)
            {
                lineText = lineText + " " + color;
            }
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Show SET ShowValue='" + lineText + "' WHERE ShowName='Line'");
            #endregion
            // The search count goes only to the Show table, through IndexToSearchCount, and is not
            // set on DisplayData.
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Show SET ShowValue='" + IndexToSearchCount(cmbSearchCount.SelectedIndex).ToString() + "' WHERE ShowName='SearchCount'");
            string taxText = txtTax.Text.Trim();
            // An empty or blank tax text is stored as "-" so the row never holds an empty value.
            if (taxText == "")
            {
                taxText = "-";
            }
            TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Show SET ShowValue='" + taxText.Replace("'", "''") + "' WHERE ShowName='TaxText'");
            #region حفظ
            // The connection is closed before SaveValues runs.
            TalveBex.Common.SqlHelper.Connection.Close();
            Code.Utils.DisplayData.SaveValues(); 
            #endregion
            ValdaLor.Controls.MessageBoxFa.Show("تم حفظ الإعدادات بنجاح", "البيانات", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information); 
        }
        /// <summary>
        /// Refreshes the preview each time the control becomes visible. Rendering errors are
        /// swallowed so showing the page never fails because of the preview.
        /// </summary>
        private void DisplaySettings_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Disposing && this.Visible)
            {
                try
                {
                    this.PrintMethod();
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Maps a stored row count to its list position; for example 2000 gives 3, and an unlisted
        /// count gives 0, which Save then stores as 0.
        /// </summary>
        private int SearchCountToIndex(int count)
        {
            switch (count)
            {
                case 0: return 0;
                case 500: return 1;
                case 1000: return 2;
                case 2000: return 3;
                case 5000: return 4;
                case 10000: return 5;
                default: return 0;
            }

        }

        /// <summary>
        /// Reverse of SearchCountToIndex; no selection (-1) or any unknown index saves as 0.
        /// </summary>
        private int IndexToSearchCount(int index)
        {
            switch (index)
            {
                case 0: return 0;
                case 1: return 500;
                case 2: return 1000;
                case 3: return 2000;
                case 4: return 5000;
                case 5: return 10000;
                default: return 0;
            }
        }
        /// <summary>
        /// Disposes the components container when one exists, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The colour buttons' Tag strings drive ColorButton_Click. The format
        /// lists run from "10" down to "- 9" in 20 items, which the index-minus-10 mapping depends
        /// on. The four line widths map to widths 1 to 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.grpTableColors = new System.Windows.Forms.GroupBox();
            this.btnColorEven = new System.Windows.Forms.Button();
            this.btnColorOdd = new System.Windows.Forms.Button();
            this.btnColorHeader = new System.Windows.Forms.Button();
            this.btnColorTitle = new System.Windows.Forms.Button();
            this.lblColorEven = new System.Windows.Forms.Label();
            this.lblColorHeader = new System.Windows.Forms.Label();
            this.lblColorOdd = new System.Windows.Forms.Label();
            this.lblColorTitle = new System.Windows.Forms.Label();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.cmbSearchCount = new System.Windows.Forms.ComboBox();
            this.lblSearchCount = new System.Windows.Forms.Label();
            this.grpTableLines = new System.Windows.Forms.GroupBox();
            this.btnLineColor = new System.Windows.Forms.Button();
            this.cmbLineWidth = new System.Windows.Forms.ComboBox();
            this.lblLineWidth = new System.Windows.Forms.Label();
            this.lblLineColor = new System.Windows.Forms.Label();
            this.cmbLineStyle = new System.Windows.Forms.ComboBox();
            this.lblLineStyle = new System.Windows.Forms.Label();
            this.grpInvoiceAndPrint = new System.Windows.Forms.GroupBox();
            this.lblAutoSizeList = new System.Windows.Forms.Label();
            this.cmbAutoSizeList = new System.Windows.Forms.ComboBox();
            this.lblPrintDate = new System.Windows.Forms.Label();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.cmbCurrency = new ValdaLor.Controls.EasyCompletionComboBox();
            this.cmbPaperSize = new System.Windows.Forms.ComboBox();
            this.lblTax = new System.Windows.Forms.Label();
            this.lblPaperSize = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.cmbPrintDate = new System.Windows.Forms.ComboBox();
            this.cmbEnterDateLanguage = new System.Windows.Forms.ComboBox();
            this.lblEnterDateLanguage = new System.Windows.Forms.Label();
            this.cmbDateLanguage = new System.Windows.Forms.ComboBox();
            this.lblDateLanguage = new System.Windows.Forms.Label();
            this.lblNumberLanguage = new System.Windows.Forms.Label();
            this.cmbNumberLanguage = new System.Windows.Forms.ComboBox();
            this.lblFormatMoney = new System.Windows.Forms.Label();
            this.lblFormatValue = new System.Windows.Forms.Label();
            this.cmbFormatValue = new System.Windows.Forms.ComboBox();
            this.cmbFormatMoney = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.grpPreview = new System.Windows.Forms.GroupBox();
            this.webPreview = new System.Windows.Forms.WebBrowser();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.grpTableColors.SuspendLayout();
            this.grpSearch.SuspendLayout();
            this.grpTableLines.SuspendLayout();
            this.grpInvoiceAndPrint.SuspendLayout();
            this.grpPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.AutoScroll = true;
            this.splitContainer.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer.Panel1.Controls.Add(this.grpTableColors);
            this.splitContainer.Panel1.Controls.Add(this.grpSearch);
            this.splitContainer.Panel1.Controls.Add(this.grpTableLines);
            this.splitContainer.Panel1.Controls.Add(this.grpInvoiceAndPrint);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer.Panel2.Controls.Add(this.btnSave);
            this.splitContainer.Panel2.Controls.Add(this.grpPreview);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(900, 500);
            this.splitContainer.SplitterDistance = 400;
            this.splitContainer.TabIndex = 3;
            // 
            // grpTableColors
            // 
            this.grpTableColors.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grpTableColors.Controls.Add(this.btnColorEven);
            this.grpTableColors.Controls.Add(this.btnColorOdd);
            this.grpTableColors.Controls.Add(this.btnColorHeader);
            this.grpTableColors.Controls.Add(this.btnColorTitle);
            this.grpTableColors.Controls.Add(this.lblColorEven);
            this.grpTableColors.Controls.Add(this.lblColorHeader);
            this.grpTableColors.Controls.Add(this.lblColorOdd);
            this.grpTableColors.Controls.Add(this.lblColorTitle);
            this.grpTableColors.Location = new System.Drawing.Point(29, 294);
            this.grpTableColors.Name = "grpTableColors";
            this.grpTableColors.Size = new System.Drawing.Size(360, 80);
            this.grpTableColors.TabIndex = 14;
            this.grpTableColors.TabStop = false;
            this.grpTableColors.Text = ("ألوان الجدول");
            // 
            // btnColorEven
            // 
            this.btnColorEven.AccessibleName = "btnColorEven";
            this.btnColorEven.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.btnColorEven.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColorEven.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColorEven.Location = new System.Drawing.Point(80, 49);
            this.btnColorEven.Name = "btnColorEven";
            this.btnColorEven.Size = new System.Drawing.Size(21, 21);
            this.btnColorEven.TabIndex = 4;
            this.btnColorEven.Tag = "4";
            this.btnColorEven.UseVisualStyleBackColor = false;
            this.btnColorEven.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // btnColorOdd
            // 
            this.btnColorOdd.AccessibleName = "btnColorOdd";
            this.btnColorOdd.BackColor = System.Drawing.Color.White;
            this.btnColorOdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColorOdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColorOdd.Location = new System.Drawing.Point(246, 50);
            this.btnColorOdd.Name = "btnColorOdd";
            this.btnColorOdd.Size = new System.Drawing.Size(21, 21);
            this.btnColorOdd.TabIndex = 3;
            this.btnColorOdd.Tag = "3";
            this.btnColorOdd.UseVisualStyleBackColor = false;
            this.btnColorOdd.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // btnColorHeader
            // 
            this.btnColorHeader.AccessibleName = "btnColorHeader";
            this.btnColorHeader.BackColor = System.Drawing.Color.FromArgb(174, 227, 255);
            this.btnColorHeader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColorHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColorHeader.Location = new System.Drawing.Point(80, 23);
            this.btnColorHeader.Name = "btnColorHeader";
            this.btnColorHeader.Size = new System.Drawing.Size(21, 21);
            this.btnColorHeader.TabIndex = 2;
            this.btnColorHeader.Tag = "2";
            this.btnColorHeader.UseVisualStyleBackColor = false;
            this.btnColorHeader.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // btnColorTitle
            // 
            this.btnColorTitle.AccessibleName = "btnColorTitle";
            this.btnColorTitle.BackColor = System.Drawing.Color.Yellow;
            this.btnColorTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColorTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColorTitle.Location = new System.Drawing.Point(246, 23);
            this.btnColorTitle.Name = "btnColorTitle";
            this.btnColorTitle.Size = new System.Drawing.Size(21, 21);
            this.btnColorTitle.TabIndex = 1;
            this.btnColorTitle.Tag = "1";
            this.btnColorTitle.UseVisualStyleBackColor = false;
            this.btnColorTitle.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // lblColorEven
            // 
            this.lblColorEven.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblColorEven.AutoSize = true;
            this.lblColorEven.Location = new System.Drawing.Point(107, 53);
            this.lblColorEven.Name = "lblColorEven";
            this.lblColorEven.Size = new System.Drawing.Size(78, 13);
            this.lblColorEven.TabIndex = 11;
            this.lblColorEven.Text = ("السطور الزوجية");
            // 
            // lblColorHeader
            // 
            this.lblColorHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblColorHeader.AutoSize = true;
            this.lblColorHeader.Location = new System.Drawing.Point(107, 27);
            this.lblColorHeader.Name = "lblColorHeader";
            this.lblColorHeader.Size = new System.Drawing.Size(41, 13);
            this.lblColorHeader.TabIndex = 9;
            this.lblColorHeader.Text = ("العنوان");
            // 
            // lblColorOdd
            // 
            this.lblColorOdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblColorOdd.AutoSize = true;
            this.lblColorOdd.Location = new System.Drawing.Point(273, 54);
            this.lblColorOdd.Name = "lblColorOdd";
            this.lblColorOdd.Size = new System.Drawing.Size(74, 13);
            this.lblColorOdd.TabIndex = 9;
            this.lblColorOdd.Text = ("السطور الفردية");
            // 
            // lblColorTitle
            // 
            this.lblColorTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblColorTitle.AutoSize = true;
            this.lblColorTitle.Location = new System.Drawing.Point(273, 27);
            this.lblColorTitle.Name = "lblColorTitle";
            this.lblColorTitle.Size = new System.Drawing.Size(67, 13);
            this.lblColorTitle.TabIndex = 9;
            this.lblColorTitle.Text = ("عنوان الفاتورة");
            // 
            // grpSearch
            // 
            this.grpSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grpSearch.Controls.Add(this.cmbSearchCount);
            this.grpSearch.Controls.Add(this.lblSearchCount);
            this.grpSearch.Location = new System.Drawing.Point(29, 380);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(360, 55);
            this.grpSearch.TabIndex = 15;
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = ("تحميل");
            // 
            // cmbSearchCount
            // 
            this.cmbSearchCount.AccessibleName = "cmbSearchCount";
            this.cmbSearchCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchCount.FormattingEnabled = true;
            this.cmbSearchCount.Items.AddRange(new object[] {
            ("لا يوجد"),
            ("500"),
            ("1000"),
            ("2000"),
            ("5000"),
            ("10000")});
            this.cmbSearchCount.Location = new System.Drawing.Point(80, 20);
            this.cmbSearchCount.Name = "cmbSearchCount";
            this.cmbSearchCount.Size = new System.Drawing.Size(187, 21);
            this.cmbSearchCount.TabIndex = 1;
            // 
            // lblSearchCount
            // 
            this.lblSearchCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblSearchCount.AutoSize = true;
            this.lblSearchCount.Location = new System.Drawing.Point(273, 23);
            this.lblSearchCount.Name = "lblSearchCount";
            this.lblSearchCount.Size = new System.Drawing.Size(67, 13);
            this.lblSearchCount.TabIndex = 9;
            this.lblSearchCount.Text = ("فاتورة التقارير");
            // 
            // grpTableLines
            // 
            this.grpTableLines.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grpTableLines.Controls.Add(this.btnLineColor);
            this.grpTableLines.Controls.Add(this.cmbLineWidth);
            this.grpTableLines.Controls.Add(this.lblLineWidth);
            this.grpTableLines.Controls.Add(this.lblLineColor);
            this.grpTableLines.Controls.Add(this.cmbLineStyle);
            this.grpTableLines.Controls.Add(this.lblLineStyle);
            this.grpTableLines.Location = new System.Drawing.Point(29, 205);
            this.grpTableLines.Name = "grpTableLines";
            this.grpTableLines.Size = new System.Drawing.Size(360, 83);
            this.grpTableLines.TabIndex = 13;
            this.grpTableLines.TabStop = false;
            this.grpTableLines.Text = ("خطوط الجدول");
            // 
            // btnLineColor
            // 
            this.btnLineColor.AccessibleName = "btnLineColor";
            this.btnLineColor.BackColor = System.Drawing.Color.Silver;
            this.btnLineColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLineColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLineColor.Location = new System.Drawing.Point(80, 20);
            this.btnLineColor.Name = "btnLineColor";
            this.btnLineColor.Size = new System.Drawing.Size(21, 21);
            this.btnLineColor.TabIndex = 4;
            this.btnLineColor.Tag = "0";
            this.btnLineColor.UseVisualStyleBackColor = false;
            this.btnLineColor.Click += new System.EventHandler(this.ColorButton_Click);
            // 
            // cmbLineWidth
            // 
            this.cmbLineWidth.AccessibleName = "cmbLineWidth";
            this.cmbLineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineWidth.FormattingEnabled = true;
            this.cmbLineWidth.Items.AddRange(new object[] {
            ("مانع"),
            ("عريض"),
            ("عريض جدا"),
            ("منقط")});
            this.cmbLineWidth.Location = new System.Drawing.Point(177, 47);
            this.cmbLineWidth.Name = "cmbLineWidth";
            this.cmbLineWidth.Size = new System.Drawing.Size(90, 21);
            this.cmbLineWidth.TabIndex = 3;
            // 
            // lblLineWidth
            // 
            this.lblLineWidth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblLineWidth.AutoSize = true;
            this.lblLineWidth.Location = new System.Drawing.Point(273, 51);
            this.lblLineWidth.Name = "lblLineWidth";
            this.lblLineWidth.Size = new System.Drawing.Size(53, 13);
            this.lblLineWidth.TabIndex = 9;
            this.lblLineWidth.Text = ("سمك الخط");
            // 
            // lblLineColor
            // 
            this.lblLineColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblLineColor.AutoSize = true;
            this.lblLineColor.Location = new System.Drawing.Point(107, 23);
            this.lblLineColor.Name = "lblLineColor";
            this.lblLineColor.Size = new System.Drawing.Size(47, 13);
            this.lblLineColor.TabIndex = 9;
            this.lblLineColor.Text = ("شكل الخط");
            // 
            // cmbLineStyle
            // 
            this.cmbLineStyle.AccessibleName = "cmbLineStyle";
            this.cmbLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineStyle.FormattingEnabled = true;
            this.cmbLineStyle.Items.AddRange(new object[] {
            ("كسر"),
            ("مزدوج"),
            ("صلب"),
            ("لا يوجد")});
            this.cmbLineStyle.Location = new System.Drawing.Point(177, 20);
            this.cmbLineStyle.Name = "cmbLineStyle";
            this.cmbLineStyle.Size = new System.Drawing.Size(90, 21);
            this.cmbLineStyle.TabIndex = 1;
            // 
            // lblLineStyle
            // 
            this.lblLineStyle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblLineStyle.AutoSize = true;
            this.lblLineStyle.Location = new System.Drawing.Point(273, 23);
            this.lblLineStyle.Name = "lblLineStyle";
            this.lblLineStyle.Size = new System.Drawing.Size(54, 13);
            this.lblLineStyle.TabIndex = 9;
            this.lblLineStyle.Text = ("لون الخط");
            // 
            // grpInvoiceAndPrint
            // 
            this.grpInvoiceAndPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grpInvoiceAndPrint.Controls.Add(this.lblAutoSizeList);
            this.grpInvoiceAndPrint.Controls.Add(this.cmbAutoSizeList);
            this.grpInvoiceAndPrint.Controls.Add(this.lblPrintDate);
            this.grpInvoiceAndPrint.Controls.Add(this.txtTax);
            this.grpInvoiceAndPrint.Controls.Add(this.cmbCurrency);
            this.grpInvoiceAndPrint.Controls.Add(this.cmbPaperSize);
            this.grpInvoiceAndPrint.Controls.Add(this.lblTax);
            this.grpInvoiceAndPrint.Controls.Add(this.lblPaperSize);
            this.grpInvoiceAndPrint.Controls.Add(this.lblCurrency);
            this.grpInvoiceAndPrint.Controls.Add(this.cmbPrintDate);
            this.grpInvoiceAndPrint.Controls.Add(this.cmbEnterDateLanguage);
            this.grpInvoiceAndPrint.Controls.Add(this.lblEnterDateLanguage);
            this.grpInvoiceAndPrint.Controls.Add(this.cmbDateLanguage);
            this.grpInvoiceAndPrint.Controls.Add(this.lblDateLanguage);
            this.grpInvoiceAndPrint.Controls.Add(this.lblNumberLanguage);
            this.grpInvoiceAndPrint.Controls.Add(this.cmbNumberLanguage);
            this.grpInvoiceAndPrint.Controls.Add(this.lblFormatMoney);
            this.grpInvoiceAndPrint.Controls.Add(this.lblFormatValue);
            this.grpInvoiceAndPrint.Controls.Add(this.cmbFormatValue);
            this.grpInvoiceAndPrint.Controls.Add(this.cmbFormatMoney);
            this.grpInvoiceAndPrint.Location = new System.Drawing.Point(29, 9);
            this.grpInvoiceAndPrint.Name = "grpInvoiceAndPrint";
            this.grpInvoiceAndPrint.Size = new System.Drawing.Size(360, 190);
            this.grpInvoiceAndPrint.TabIndex = 6;
            this.grpInvoiceAndPrint.TabStop = false;
            this.grpInvoiceAndPrint.Text = ("شكل الفاتورة والطباعة");
            // 
            // lblAutoSizeList
            // 
            this.lblAutoSizeList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblAutoSizeList.AutoSize = true;
            this.lblAutoSizeList.Location = new System.Drawing.Point(107, 133);
            this.lblAutoSizeList.Name = "lblAutoSizeList";
            this.lblAutoSizeList.Size = new System.Drawing.Size(216, 13);
            this.lblAutoSizeList.TabIndex = 29;
            this.lblAutoSizeList.Text = ("عدد نتائج البحث الافتراضي في البرنامج");
            // 
            // cmbAutoSizeList
            // 
            this.cmbAutoSizeList.AccessibleName = "cmbAutoSizeList";
            this.cmbAutoSizeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoSizeList.FormattingEnabled = true;
            this.cmbAutoSizeList.Items.AddRange(new object[] {
            ("نعم"),
            ("لا")});
            this.cmbAutoSizeList.Location = new System.Drawing.Point(11, 130);
            this.cmbAutoSizeList.Name = "cmbAutoSizeList";
            this.cmbAutoSizeList.Size = new System.Drawing.Size(90, 21);
            this.cmbAutoSizeList.TabIndex = 28;
            // 
            // lblPrintDate
            // 
            this.lblPrintDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblPrintDate.AutoSize = true;
            this.lblPrintDate.Location = new System.Drawing.Point(107, 108);
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.Size = new System.Drawing.Size(54, 13);
            this.lblPrintDate.TabIndex = 27;
            this.lblPrintDate.Text = ("الرقم الضريبي");
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(11, 157);
            this.txtTax.MaxLength = 40;
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(256, 21);
            this.txtTax.TabIndex = 8;
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.AccessibleName = "cmbCurrency";
            this.cmbCurrency.DropDownHeight = 300;
            this.cmbCurrency.FormattingEnabled = true;
            this.cmbCurrency.HighlightMatches = false;
            this.cmbCurrency.IntegralHeight = false;
            this.cmbCurrency.Location = new System.Drawing.Point(11, 24);
            this.cmbCurrency.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(90, 21);
            this.cmbCurrency.TabIndex = 1;
            // 
            // cmbPaperSize
            // 
            this.cmbPaperSize.AccessibleName = "cmbPaperSize";
            this.cmbPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperSize.FormattingEnabled = true;
            this.cmbPaperSize.Items.AddRange(new object[] {
            ("A4"),
            ("A5")});
            this.cmbPaperSize.Location = new System.Drawing.Point(177, 105);
            this.cmbPaperSize.Name = "cmbPaperSize";
            this.cmbPaperSize.Size = new System.Drawing.Size(90, 21);
            this.cmbPaperSize.TabIndex = 6;
            // 
            // lblTax
            // 
            this.lblTax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new System.Drawing.Point(273, 160);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(68, 13);
            this.lblTax.TabIndex = 20;
            this.lblTax.Text = ("نسبة الضريبة");
            // 
            // lblPaperSize
            // 
            this.lblPaperSize.AutoSize = true;
            this.lblPaperSize.Location = new System.Drawing.Point(273, 108);
            this.lblPaperSize.Name = "lblPaperSize";
            this.lblPaperSize.Size = new System.Drawing.Size(80, 13);
            this.lblPaperSize.TabIndex = 24;
            this.lblPaperSize.Text = ("نوع الورقة");
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(107, 27);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(56, 13);
            this.lblCurrency.TabIndex = 20;
            this.lblCurrency.Text = ("العملة ١");
            // 
            // cmbPrintDate
            // 
            this.cmbPrintDate.AccessibleName = "cmbPrintDate";
            this.cmbPrintDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDate.FormattingEnabled = true;
            this.cmbPrintDate.Items.AddRange(new object[] {
            ("لا يتم الطباعة"),
            ("يتم طباعة تاريخ فقط"),
            ("تاريخ + الساعة")});
            this.cmbPrintDate.Location = new System.Drawing.Point(11, 105);
            this.cmbPrintDate.Name = "cmbPrintDate";
            this.cmbPrintDate.Size = new System.Drawing.Size(90, 21);
            this.cmbPrintDate.TabIndex = 5;
            // 
            // cmbEnterDateLanguage
            // 
            this.cmbEnterDateLanguage.AccessibleName = "cmbEnterDateLanguage";
            this.cmbEnterDateLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnterDateLanguage.FormattingEnabled = true;
            this.cmbEnterDateLanguage.Items.AddRange(new object[] {
            ("إنجليزي"),
            ("عربي")});
            this.cmbEnterDateLanguage.Location = new System.Drawing.Point(11, 78);
            this.cmbEnterDateLanguage.Name = "cmbEnterDateLanguage";
            this.cmbEnterDateLanguage.Size = new System.Drawing.Size(90, 21);
            this.cmbEnterDateLanguage.TabIndex = 5;
            // 
            // lblEnterDateLanguage
            // 
            this.lblEnterDateLanguage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblEnterDateLanguage.AutoSize = true;
            this.lblEnterDateLanguage.Location = new System.Drawing.Point(107, 81);
            this.lblEnterDateLanguage.Name = "lblEnterDateLanguage";
            this.lblEnterDateLanguage.Size = new System.Drawing.Size(52, 13);
            this.lblEnterDateLanguage.TabIndex = 21;
            this.lblEnterDateLanguage.Text = ("نظام التاريخ");
            // 
            // cmbDateLanguage
            // 
            this.cmbDateLanguage.AccessibleName = "cmbDateLanguage";
            this.cmbDateLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateLanguage.FormattingEnabled = true;
            this.cmbDateLanguage.Items.AddRange(new object[] {
            ("إنجليزي"),
            ("عربي")});
            this.cmbDateLanguage.Location = new System.Drawing.Point(177, 78);
            this.cmbDateLanguage.Name = "cmbDateLanguage";
            this.cmbDateLanguage.Size = new System.Drawing.Size(90, 21);
            this.cmbDateLanguage.TabIndex = 4;
            // 
            // lblDateLanguage
            // 
            this.lblDateLanguage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblDateLanguage.AutoSize = true;
            this.lblDateLanguage.Location = new System.Drawing.Point(273, 81);
            this.lblDateLanguage.Name = "lblDateLanguage";
            this.lblDateLanguage.Size = new System.Drawing.Size(65, 13);
            this.lblDateLanguage.TabIndex = 21;
            this.lblDateLanguage.Text = ("نظام التاريخ");
            // 
            // lblNumberLanguage
            // 
            this.lblNumberLanguage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblNumberLanguage.AutoSize = true;
            this.lblNumberLanguage.Location = new System.Drawing.Point(273, 27);
            this.lblNumberLanguage.Name = "lblNumberLanguage";
            this.lblNumberLanguage.Size = new System.Drawing.Size(57, 13);
            this.lblNumberLanguage.TabIndex = 25;
            this.lblNumberLanguage.Text = ("لغة الحروف");
            // 
            // cmbNumberLanguage
            // 
            this.cmbNumberLanguage.AccessibleName = "cmbNumberLanguage";
            this.cmbNumberLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumberLanguage.FormattingEnabled = true;
            this.cmbNumberLanguage.Items.AddRange(new object[] {
            ("إنجليزي"),
            ("عربي")});
            this.cmbNumberLanguage.Location = new System.Drawing.Point(177, 24);
            this.cmbNumberLanguage.Name = "cmbNumberLanguage";
            this.cmbNumberLanguage.Size = new System.Drawing.Size(90, 21);
            this.cmbNumberLanguage.TabIndex = 0;
            // 
            // lblFormatMoney
            // 
            this.lblFormatMoney.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFormatMoney.AutoSize = true;
            this.lblFormatMoney.Location = new System.Drawing.Point(273, 54);
            this.lblFormatMoney.Name = "lblFormatMoney";
            this.lblFormatMoney.Size = new System.Drawing.Size(76, 13);
            this.lblFormatMoney.TabIndex = 22;
            this.lblFormatMoney.Text = ("الطباعة الملونة");
            // 
            // lblFormatValue
            // 
            this.lblFormatValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFormatValue.AutoSize = true;
            this.lblFormatValue.Location = new System.Drawing.Point(107, 54);
            this.lblFormatValue.Name = "lblFormatValue";
            this.lblFormatValue.Size = new System.Drawing.Size(52, 13);
            this.lblFormatValue.TabIndex = 23;
            this.lblFormatValue.Text = ("لغة الطباعة");
            // 
            // cmbFormatValue
            // 
            this.cmbFormatValue.AccessibleName = "cmbFormatValue";
            this.cmbFormatValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormatValue.FormattingEnabled = true;
            this.cmbFormatValue.Items.AddRange(new object[] {
            ("10"),
            ("9"),
            ("8"),
            ("7"),
            ("6"),
            ("5"),
            ("4"),
            ("3"),
            ("2"),
            ("1"),
            ("0"),
            ("- 1"),
            ("- 2"),
            ("- 3"),
            ("- 4"),
            ("- 5"),
            ("- 6"),
            ("- 7"),
            ("- 8"),
            ("- 9")});
            this.cmbFormatValue.Location = new System.Drawing.Point(11, 51);
            this.cmbFormatValue.Name = "cmbFormatValue";
            this.cmbFormatValue.Size = new System.Drawing.Size(90, 21);
            this.cmbFormatValue.TabIndex = 3;
            // 
            // cmbFormatMoney
            // 
            this.cmbFormatMoney.AccessibleName = "cmbFormatMoney";
            this.cmbFormatMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormatMoney.FormattingEnabled = true;
            this.cmbFormatMoney.Items.AddRange(new object[] {
            ("10"),
            ("9"),
            ("8"),
            ("7"),
            ("6"),
            ("5"),
            ("4"),
            ("3"),
            ("2"),
            ("1"),
            ("0"),
            ("- 1"),
            ("- 2"),
            ("- 3"),
            ("- 4"),
            ("- 5"),
            ("- 6"),
            ("- 7"),
            ("- 8"),
            ("- 9")});
            this.cmbFormatMoney.Location = new System.Drawing.Point(177, 51);
            this.cmbFormatMoney.Name = "cmbFormatMoney";
            this.cmbFormatMoney.Size = new System.Drawing.Size(90, 21);
            this.cmbFormatMoney.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnSave.Location = new System.Drawing.Point(3, 460);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 37);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = ("حفظ الإعدادات");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grpPreview
            // 
            this.grpPreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpPreview.Controls.Add(this.webPreview);
            this.grpPreview.Location = new System.Drawing.Point(3, 9);
            this.grpPreview.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.grpPreview.Name = "grpPreview";
            this.grpPreview.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.grpPreview.Size = new System.Drawing.Size(490, 445);
            this.grpPreview.TabIndex = 1;
            this.grpPreview.TabStop = false;
            this.grpPreview.Text = ("المعاينة");
            // 
            // webPreview
            // 
            this.webPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webPreview.Location = new System.Drawing.Point(3, 17);
            this.webPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this.webPreview.Name = "webPreview";
            this.webPreview.Size = new System.Drawing.Size(484, 425);
            this.webPreview.TabIndex = 3;
            // 
            // DisplaySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DisplaySettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(900, 500);
            this.VisibleChanged += new System.EventHandler(this.DisplaySettings_VisibleChanged);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.grpTableColors.ResumeLayout(false);
            this.grpTableColors.PerformLayout();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.grpTableLines.ResumeLayout(false);
            this.grpTableLines.PerformLayout();
            this.grpInvoiceAndPrint.ResumeLayout(false);
            this.grpInvoiceAndPrint.PerformLayout();
            this.grpPreview.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

}
