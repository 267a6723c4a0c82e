/*
 * Shows a tax invoice for one tblSalesMan row as an HTML page in an embedded browser, and lets the
 * user print it, preview it, set up the page or export it to PDF. The constructor stores the row
 * id and a mode flag. On load, the saved paper-size setting selects an item in the paper-size box,
 * and that selection change builds the page. Building reads the row, fills two parallel lists of
 * labels and values, and passes them to OriginalInvoice, which returns the HTML. Mode 1 builds a
 * sale invoice and any other value a return invoice; every paper-size change rebuilds the page
 * from the database.
 */
namespace TalveBex.Taxation {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;

    public class TaxationPrintForm : LocalForm {
        /// <summary>
        /// Row labels of the invoice table. Index i pairs with ReSettingLineValues[i], so both
        /// lists are recreated together on each rebuild and must stay the same length.
        /// </summary>
        private List<string> LineDescriptions;
        private List<string> ReSettingLineValues;
        /// <summary>
        /// Id of the tblSalesMan row that both builders read.
        /// </summary>
        private int _SalesID;
        /// <summary>
        /// 1 selects the sale invoice and any other value the return invoice, both for the window
        /// title and for which builder runs.
        /// </summary>
        private int _Type;
        private IContainer components;
        private WebBrowser webBrowser1;
        private SaveFileDialog saveFileDialog1;
        private ToolStrip toolStrip1;
        private ToolStripButton btPrint;
        private ToolStripButton btPrintPreview;
        private ToolStripButton btPrintSetup;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox cboPaperSize;
        private ToolStripButton btSavePdf;

        /// <summary>
        /// The page is not built here; it is built once the paper-size box gets a selection.
        /// </summary>
        public TaxationPrintForm(int id, int m) {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            _SalesID = id;
            _Type = m;
            if (_Type == 1) {
                Text = @"فاتورة البيع ضريبية";
            }
            else {
                Text = @"فاتورة المرتجع ضريبية";
            }
        }

        /// <summary>
        /// Setting SelectedIndex raises cboPaperSize_SelectedIndexChanged, which builds the page.
        /// Setting 1 maps to index 1 (A5) and setting 2 to index 0 (A4); any other setting leaves
        /// no selection and no page until the user picks a size.
        /// </summary>
        private void TaxationPrintForm_Load(object sender, EventArgs e) {
            if (Utils.DisplayData.PaperSize == 1) {
                cboPaperSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2) {
                cboPaperSize.SelectedIndex = 0;
            }
            // Keyboard shortcuts on the browser match the toolbar tooltips: Escape closes, Ctrl+P
            // prints, Ctrl+Q previews and Ctrl+T exports to PDF.
            webBrowser1.PreviewKeyDown += delegate(object s, PreviewKeyDownEventArgs args) {
                if (args.KeyCode == Keys.Escape) {
                    Close();
                }
                else if (args.Control && args.KeyCode == Keys.P) {
                    webBrowser1.ShowPrintDialog();
                }
                else if (args.Control && args.KeyCode == Keys.Q) {
                    webBrowser1.ShowPrintPreviewDialog();
                }
                else if (args.Control && args.KeyCode == Keys.T) {
                    btSavePdf_Click(s, args);
                }
            };
        }

        /// <summary>
        /// Builds the sale invoice as nine label/value pairs: seller, tax number, taxable and tax
        /// totals, customer, amount in words, bill total, a blank row and commission.
        /// </summary>
        private void SaleInvoice() {
            LineDescriptions = new List<string>();
            ReSettingLineValues = new List<string>();
            bool paperSizeA5 = false;
            // Only index 1 (A5) turns paperSizeA5 on; index 0 (A4), or no selection, leaves it off.
            if (cboPaperSize.SelectedIndex == 1) {
                paperSizeA5 = true;
            }
            string amount = "";
            Utils.OpenConnection();
            // Only the first row of the reader is read, and the lists are filled straight from its
            // columns.
            var sr = new OleDbCommand("select * from tblSalesMan where id=" + _SalesID, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            sr.Read();
            LineDescriptions.Add("اسم البائع");
            LineDescriptions.Add("سجل ضريبى");
            LineDescriptions.Add("المبلغ شامل الضريبة");
            LineDescriptions.Add("ضريبة القيمة المضافة");
            ReSettingLineValues.Add(sr["SalesManName"].ToString());
            ReSettingLineValues.Add(sr["TaxRegistrationNo"].ToString());
            ReSettingLineValues.Add(sr["TaxableAmountTotal"].ToString());
            ReSettingLineValues.Add(sr["TaxAmountTotal"].ToString());
            LineDescriptions.Add("اسم العميل");
            LineDescriptions.Add("المبلغ كتابة");
            LineDescriptions.Add("اجمالى الفاتورة");
            ReSettingLineValues.Add(sr["CustomerName"].ToString());
            // NetTotal and BillTotal are turned into text and back with double.Parse, so they must
            // be numbers in a form the current culture accepts.
            ReSettingLineValues.Add(Utils.ToNumberStringList(double.Parse(sr["NetTotal"].ToString()), true, true));
            ReSettingLineValues.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(sr["BillTotal"].ToString()), false));
            // An empty label and an empty value give a blank table row between the totals and the
            // commission.
            LineDescriptions.Add("");
            ReSettingLineValues.Add("");
            LineDescriptions.Add("عمــولة البائع ");
            ReSettingLineValues.Add(sr["SalesManRate"].ToString());
            // Text shown under the table: the tax number, NetTotal in the same format as its row,
            // and the customer name, each followed by a send-key marker, e.g. "X<send
            // key='tab'/>Y<send key='tab'/>Z<send key='tab'/>".
            amount = sr["TaxRegistrationNo"].ToString() + "<send key='tab'/>" + Utils.ToNumberStringList(double.Parse(sr["NetTotal"].ToString()), true, true) + "<send key='tab'/>" + sr["CustomerName"].ToString() + "<send key='tab'/>";
            // The reader is closed and then the connection, before rendering, so nothing stays
            // open while the page is shown.
            sr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            webBrowser1.DocumentText = OriginalInvoice("تقديم فاتورة البيع ضريبية", amount, LineDescriptions, ReSettingLineValues, paperSizeA5);
        }

        /// <summary>
        /// Builds the return invoice from the same table and id as eighteen label/value pairs:
        /// seller, customer, the original bill's details, notes, permission number, two dates,
        /// return totals and commission.
        /// </summary>
        private void SalesReturnInvoice() {
            LineDescriptions = new List<string>();
            ReSettingLineValues = new List<string>();
            bool paperSizeA5 = false;
            if (cboPaperSize.SelectedIndex == 1) {
                paperSizeA5 = true;
            }
            string amount = "";
            // Cut-off for the two date rows. A date not after 2 January 1900 prints as an empty
            // cell, e.g. 1 January 1900 gives "". Any later date goes through
            // DateTools.ToPersianDateString and then Utils.ToDateUK.
            var date3 = new DateTime(1900, 1, 2);
            Utils.OpenConnection();
            var dr = new OleDbCommand("select * from tblSalesMan where id=" + _SalesID, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            dr.Read();
            LineDescriptions.Add("اسم البائع");
            LineDescriptions.Add("سجل ضريبى");
            ReSettingLineValues.Add(dr["SalesManName"].ToString());
            ReSettingLineValues.Add(dr["TaxRegistrationNo"].ToString());
            LineDescriptions.Add("اسم العميل");
            LineDescriptions.Add("المبلغ بالحروف");
            ReSettingLineValues.Add(dr["CustomerName"].ToString());
            ReSettingLineValues.Add(Utils.ToNumberStringList(double.Parse(dr["NetTotal"].ToString()), true, true));

            LineDescriptions.Add("الفاتورة الاصلية");
            LineDescriptions.Add("حسابه");
            LineDescriptions.Add("نوع  الفاتورة الاصلية");
            LineDescriptions.Add("العملة");
            LineDescriptions.Add("رقم فاتورة البيع الأصلية");
            LineDescriptions.Add("المورد");

            ReSettingLineValues.Add(dr["OriginalBill"].ToString());
            ReSettingLineValues.Add(dr["AccountName"].ToString());
            ReSettingLineValues.Add(dr["OriginalBillType"].ToString());
            ReSettingLineValues.Add(dr["CurrencyName"].ToString());
            ReSettingLineValues.Add(dr["OriginalBillNo"].ToString());
            ReSettingLineValues.Add(dr["SupplierName"].ToString());
            LineDescriptions.Add("البيان");
            ReSettingLineValues.Add(dr["Notes"].ToString());
            // Both labels are added before both values, so OriginalTaxRegistrationNo lines up with
            // the first label and PermissionNo with the second.
            LineDescriptions.Add("سجله ");
            LineDescriptions.Add("رقم الاذن");
            ReSettingLineValues.Add(dr["OriginalTaxRegistrationNo"].ToString());
            ReSettingLineValues.Add(dr["PermissionNo"].ToString());
            LineDescriptions.Add("تاريخ  الفاتورة الاصلية");
            if ((DateTime) dr["OriginalBillDate"] > date3) {
                ReSettingLineValues.Add(Utils.ToDateUK(Utilities.DateTools.ToPersianDateString((DateTime) dr["OriginalBillDate"])));
            }
            else {
                ReSettingLineValues.Add("");
            }
            LineDescriptions.Add("تاريخ المرتجع");
            if ((DateTime) dr["ReturnDate"] > date3) {
                ReSettingLineValues.Add(Utils.ToDateUK(Utilities.DateTools.ToPersianDateString((DateTime) dr["ReturnDate"])));
            }
            else {
                ReSettingLineValues.Add("");
            }
            LineDescriptions.Add("اجمالى المرتجع شامل الضريبة");
            LineDescriptions.Add("ضريبة المرتجع");
            // Unlike BillTotal on the sale invoice, both return totals call ToNumberString with
            // true as the second argument.
            ReSettingLineValues.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(dr["ReturnAmountTotal"].ToString()), true));
            ReSettingLineValues.Add(ValdaLor.Code.Utils.ToNumberString(double.Parse(dr["ReturnTaxTotal"].ToString()), true));
            LineDescriptions.Add("عمــولة البائع ");
            ReSettingLineValues.Add(dr["ReturnSalesManRate"].ToString());
            // Same marker-separated text as the sale invoice, but it starts with OriginalBill
            // instead of the tax number.
            amount = dr["OriginalBill"].ToString() + "<send key='tab'/>" + Utils.ToNumberStringList(double.Parse(dr["NetTotal"].ToString()), true, true) + "<send key='tab'/>" + dr["CustomerName"].ToString() + "<send key='tab'/>";

            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            webBrowser1.DocumentText = OriginalInvoice("تقديم فاتورة المرتجع ضريبية", amount, LineDescriptions, ReSettingLineValues, paperSizeA5);
        }

        /// <summary>
        /// The toolbar print, preview and page-setup buttons call the browser's own dialogs for the
        /// current page.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e) {
            webBrowser1.ShowPrintDialog();
        }

        private void btPrintPreview_Click(object sender, EventArgs e) {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void btPrintSetup_Click(object sender, EventArgs e) {
            webBrowser1.ShowPageSetupDialog();
        }

        /// <summary>
        /// If DocumentText is an empty string, an error box is shown and nothing is exported.
        /// Ctrl+T also reaches here, passing its key arguments as the EventArgs.
        /// </summary>
        private void btSavePdf_Click(object sender, EventArgs e) {
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("لا يوجد بيانات لتصدير ملف Pdf", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser1);
        }

        /// <summary>
        /// The whole page is rebuilt from the database on each paper-size change, because the font
        /// size is written into the HTML.
        /// </summary>
        private void cboPaperSize_SelectedIndexChanged(object sender, EventArgs e) {
            if (_Type == 1) {
                SaleInvoice();
            }
            else {
                SalesReturnInvoice();
            }
        }

        /// <summary>
        /// Frees the designer container's components when disposing managed resources, then lets
        /// the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the browser fills the area under the toolstrip, the paper-size box lists
        /// A4 at index 0 and A5 at index 1, and the buttons and the Load event are wired to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(TaxationPrintForm));
            this.webBrowser1 = new WebBrowser();
            this.saveFileDialog1 = new SaveFileDialog();
            this.toolStrip1 = new ToolStrip();
            this.btPrint = new ToolStripButton();
            this.btPrintPreview = new ToolStripButton();
            this.btPrintSetup = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cboPaperSize = new ToolStripComboBox();
            this.btSavePdf = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0x19);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(0x310, 0x150);
            this.webBrowser1.TabIndex = 4;
            this.saveFileDialog1.Filter = "ملفات xls|*.xls|ملفات xlsx|*.xlsx|ملفات pdf|*.pdf";
            this.toolStrip1.Font = new Font("PT Sans", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btPrint, this.btPrintPreview, this.btPrintSetup, this.toolStripSeparator1, this.cboPaperSize, this.btSavePdf });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x310, 0x19);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            this.btPrint.Image = global::TalveBex.Properties.Resources.Print_16;
            this.btPrint.ImageTransparentColor = Color.Magenta;
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new Size(0x31, 0x16);
            this.btPrint.Text = "طباعة";
            this.btPrint.ToolTipText = "طباعة الفاتورة (Ctrl+P)";
            this.btPrint.Click += new EventHandler(this.btPrint_Click);
            this.btPrintPreview.Image = global::TalveBex.Properties.Resources.PrintPreview_16;
            this.btPrintPreview.ImageTransparentColor = Color.Magenta;
            this.btPrintPreview.Name = "btPrintPreview";
            this.btPrintPreview.Size = new Size(0x57, 0x16);
            this.btPrintPreview.Text = "معاينة طباعة";
            this.btPrintPreview.ToolTipText = "معاينة طباعة الفاتورة (Ctrl+Q)";
            this.btPrintPreview.Click += new EventHandler(this.btPrintPreview_Click);
            this.btPrintSetup.Image = global::TalveBex.Properties.Resources.PrintSetup_16;
            this.btPrintSetup.ImageTransparentColor = Color.Magenta;
            this.btPrintSetup.Name = "btPrintSetup";
            this.btPrintSetup.Size = new Size(0x65, 0x16);
            this.btPrintSetup.Text = "اعداد الطباعة";
            this.btPrintSetup.Click += new EventHandler(this.btPrintSetup_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.cboPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPaperSize.FlatStyle = FlatStyle.Flat;
            this.cboPaperSize.Font = new Font("PT Sans", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboPaperSize.Items.AddRange(new object[] { "A4", "A5" });
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.Size = new Size(90, 0x19);
            this.cboPaperSize.SelectedIndexChanged += new EventHandler(this.cboPaperSize_SelectedIndexChanged);
            this.btSavePdf.Image = global::TalveBex.Properties.Resources.Pdf_16;
            this.btSavePdf.ImageTransparentColor = Color.Magenta;
            this.btSavePdf.Name = "btSavePdf";
            this.btSavePdf.Size = new Size(0x5c, 0x16);
            this.btSavePdf.Text = "حفظ ملف Pdf";
            this.btSavePdf.ToolTipText = "حفظ الفاتورة في ملف Pdf(Ctrl+T)";
            this.btSavePdf.Click += new EventHandler(this.btSavePdf_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x310, 0x169);
            base.Controls.Add(this.webBrowser1);
            base.Controls.Add(this.toolStrip1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.IsMdiContainer = true;
            base.Name = "TaxationPrintForm";
            this.Text = "تقديم الفواتير الضريبية";
            base.Load += new EventHandler(this.TaxationPrintForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    
        /// <summary>
        /// The invoice page: the title, the table of descriptions and values, and the text for the
        /// tax portal under it; A5 uses the smaller font.
        /// </summary>
        private static string OriginalInvoice(string title, string amount, List<string> descriptions, List<string> values, bool a5)
        {
            // Only the font size depends on paper size: 11px for A5 and 14px otherwise. The body
            // is laid out right to left.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<html><body dir=\"rtl\" style=\"font-family:Tahoma;font-size:" + (a5 ? "11" : "14") + "px\"><h3 align=\"center\">" + title + "</h3>");
            sb.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"4\" width=\"100%\">");
            // One row is written per description, and values[i] is read at each index, so a values
            // list shorter than descriptions throws ArgumentOutOfRangeException.
            for (int i = 0; i < descriptions.Count; i++)
                sb.Append("<tr><td>" + descriptions[i] + "</td><td>" + values[i] + "</td></tr>");
            // The amount text is placed in a paragraph as given, so its send-key markers stay in
            // the page as markup.
            sb.Append("</table><p>" + amount + "</p></body></html>");
            return sb.ToString();
        }
    }
}
