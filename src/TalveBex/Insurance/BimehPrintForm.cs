/*
 * Shows one insurance policy record as an HTML page in an embedded browser, from which the user
 * can print, preview, set up the page or export to PDF. The constructor stores the record ID and
 * the mode, then picks the paper-size entry. That selection raises SelectedIndexChanged, which
 * reads one row from the personnel table (mode 1) or the group table (any other mode). The handler
 * fills two parallel title/value lists and hands them to BimehHtml, whose output becomes the
 * browser's DocumentText. Every later change of the paper-size entry rebuilds the lists and the
 * page from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Insurance {
    /// <summary>
    /// Opened with a record ID and a mode; it owns no data beyond the lists rebuilt on each render,
    /// and the shared connection is opened and closed inside every render.
    /// </summary>
    public class BimehPrintForm : LocalForm {

        /// <summary>
        /// Row titles and their values, kept in lockstep: every title added is followed by exactly
        /// one value, because BimehHtml pairs them by index.
        /// </summary>
        List<string> item;
        List<string> value;
        /// <summary>
        /// Primary key of the row to load, put straight into the SELECT text.
        /// </summary>
        int id;
        /// <summary>
        /// 1 selects the personnel table and title; any other value selects the group table.
        /// </summary>
        int modul;

        private IContainer components = null;
        private WebBrowser webBrowser;
        private SaveFileDialog saveFileDialog;
        private ToolStrip toolStrip;
        private ToolStripButton btnPrint;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnSetup;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox iCmbPaperSize;
        private ToolStripButton btnExportPdf;

        /// <summary>
        /// id and modul must be assigned before SelectedIndex is set, because setting it fires the
        /// handler that renders the page using both.
        /// </summary>
        public BimehPrintForm(int id,int m) {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            this.id = id;
            this.modul = m;
            if (this.modul == 1) {
                this.Text = "چاپ بیمه نامه پرسنلی";
            } else {
                this.Text = "چاپ بیمه نامه گروهی";
            }
            // SelectedIndex is -1 after InitializeComponent, so either assignment changes it and
            // triggers the first render. A PaperSize of 1 picks entry 1 (right-aligned), and 2
            // picks entry 0 (centred). Any other PaperSize leaves nothing selected and the browser
            // empty until the user picks an entry.
            if (Utils.DisplayData.PaperSize == 1) {
                iCmbPaperSize.SelectedIndex = 1;
            } else if (Utils.DisplayData.PaperSize == 2) {
                iCmbPaperSize.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The shortcut handler is attached to the browser rather than the form, since the docked
        /// browser holds the keyboard focus.
        /// </summary>
        private void FrPrintView_Load(object sender, EventArgs e) {
            webBrowser.PreviewKeyDown += FrPrintView_PreviewKeyDown;
        }

        /// <summary>
        /// Escape closes the form; Ctrl+P prints, Ctrl+Q previews and Ctrl+T exports through the
        /// same handler as the PDF button.
        /// </summary>
        private void FrPrintView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.Close();
            } else if (e.Control && e.KeyCode == Keys.P) {
                webBrowser.ShowPrintDialog();
            } else if (e.Control && e.KeyCode == Keys.Q) {
                webBrowser.ShowPrintPreviewDialog();
            } else if (e.Control && e.KeyCode == Keys.T) {
                btnExportPdf_Click(sender, e);
            }
        }

        /// <summary>
        /// Builds the personnel policy page from BimehPrivateSpecific. Only the first row the
        /// reader returns is used, and a row with this.id is expected to exist.
        /// </summary>
        private void shPrivateSpecific() {
            item = new List<string>();
            value = new List<string>();
            bool isCenter = true;
            // Entry 1 right-aligns the table; entry 0 or no selection centres it.
            if (iCmbPaperSize.SelectedIndex == 1) isCenter = false;
            string clause1 = "";
            Utils.OpenConnection();
            OleDbDataReader dr1 = new OleDbCommand("SELECT * FROM BimehPrivateSpecific WHERE ID=" + this.id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            dr1.Read();
            item.Add("شماره بیمه نامه");
            value.Add(dr1["BimehNumber"].ToString());
            item.Add("نام بهسازفن ارائه دهنده خدمت");
            value.Add(dr1["ServiceGiver"].ToString());
            item.Add("تاریخ شروع قرارداد");
            value.Add(dr1["StartDate"].ToString());
            item.Add("تاریخ پایان قرارداد");
            value.Add(dr1["EndDate"].ToString());
            item.Add("نام و نام خانوادگی بیمه شده");
            value.Add(dr1["Petitioner"].ToString());
            item.Add("نام شرکت");
            value.Add(dr1["CompanyName"].ToString());
            item.Add("شماره شناسنامه");
            value.Add(dr1["IDNumber"].ToString());
            item.Add("نام پدر");
            value.Add(dr1["FatherName"].ToString());
            item.Add("محل صدور");
            value.Add(dr1["IssueLocation"].ToString());
            item.Add("کد ملی");
            value.Add(dr1["NationalCode"].ToString());
            item.Add("تاریخ تولد");
            value.Add(dr1["BirthDate"].ToString());
            item.Add("شماره قرارداد ارائه خدمت به پرسنل");
            value.Add(dr1["ContractNumber"].ToString());
            item.Add("تاریخ صدور بیمه نامه");
            value.Add(PersianDate.Format(dr1["BimehDate"].ToString()));
            item.Add("تاریخ صدور");
            // IssueDate is stored as a number and shaped by a custom numeric format where "/" is
            // literal, e.g. 14020315 becomes "1402/03/15" and 20315 becomes "0002/03/15".
            value.Add(int.Parse(dr1["IssueDate"].ToString()).ToString("0000/00/00"));
            item.Add("مبلغ خدمت پرداخت شده");
            value.Add(Utils.ToNumberString(double.Parse(dr1["PaidAmount"].ToString()), false));
            item.Add("مرد");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsMale"].ToString()), false));
            item.Add("بشرط حیات");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsBasharteHayat"].ToString()), true));
            item.Add("مجرد");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsMojarad"].ToString()), true));
            item.Add("حق بیمه سهم کمپانی");
            value.Add(Utils.ToNumberString(double.Parse(dr1["InsuranceAmount"].ToString()), true));
            item.Add("مزد ساوانت");
            value.Add(Utils.ToNumberString(double.Parse(dr1["Averageـpopulation"].ToString()), true));
            item.Add("مبلغ کارمزد ارائه خدمت");
            value.Add(Utils.ToNumberString(double.Parse(dr1["Servicewages"].ToString()), true));
            item.Add("مبلغ خدمت");
            // A derived row, the sum of two stored columns, e.g. 1000 + 250 gives 1250 before
            // formatting.
            value.Add(Utils.ToNumberString(Double.Parse(dr1["Averageـpopulation"].ToString()) + Double.Parse(dr1["Servicewages"].ToString()), true));
            item.Add("خانم متاهل");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsMatahelFemale"].ToString()), true));
            item.Add("مرد متاهل");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsMatahelMale"].ToString()), true));
            item.Add("خانم مجرد");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsMojaradFemale"].ToString()), true));
            item.Add("متوفی");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsMotevafi"].ToString()), true));
            item.Add("طلاق");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsTalagh"].ToString()), true));
            item.Add("خسارت پرداخت نشده از جمع کل قرارداد");
            value.Add(Utils.ToNumberString(double.Parse(dr1["UnPaidDamage"].ToString()), true));
            item.Add("بیمار صعب العلاج");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsBeymar"].ToString()), true));
            item.Add("مزد لاشه نفر اضافی");
            value.Add(Utils.ToNumberString(double.Parse(dr1["ExtraBodyFee"].ToString()), true));
            item.Add("وضعیت چتر تسویه");
            value.Add(dr1["ShoppingUmbrella"].ToString());
            // Heading line above the table: provider, formatted policy date and contract number,
            // each followed by a slash, e.g. "A/<date>/12/".
            clause1 = dr1["ServiceGiver"].ToString() + "/" + PersianDate.Format(dr1["BimehDate"].ToString()) + "/" + dr1["ContractNumber"].ToString() + "/";
            // The reader is closed before the connection, so the connection is free for the next
            // render.
            dr1.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The page is rebuilt as a whole and replaces whatever the browser showed before.
            webBrowser.DocumentText = BimehHtml("report", clause1, item, value, isCenter, 16);
        }

        /// <summary>
        /// Builds the group policy page from BimehPrivateGroupie, in the same way and with the same
        /// single-row expectation as shPrivateSpecific, but with its own rows and a font size of
        /// 17.
        /// </summary>
        private void shPrivateGroupie() {
            item = new List<string>();
            value = new List<string>();
            bool isCenter = true;
            if (iCmbPaperSize.SelectedIndex == 1) isCenter = false;
            string clause1 = "";
            Utils.OpenConnection();
            OleDbDataReader dr1 = new OleDbCommand("SELECT * FROM BimehPrivateGroupie WHERE ID=" + this.id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            dr1.Read();
            item.Add("شماره بیمه نامه");
            value.Add(dr1["BimehNumber"].ToString());
            item.Add("نام بهسازفن ارائه دهنده خدمت");
            value.Add(dr1["ServiceGiver"].ToString());
            item.Add("شماره قرارداد ارایه خدمات بیمه گروه وبیمه گر");
            value.Add(dr1["ContractNumber"].ToString());
            item.Add("تاریخ صدور بیمه نامه");
            value.Add(PersianDate.Format(dr1["BimehDate"].ToString()));
            item.Add("عنوان کارگاه");
            value.Add(dr1["CompanyNumber"].ToString());
            item.Add("تاریخ شروع قرارداد");
            value.Add(dr1["StartDate"].ToString());
            item.Add("تاریخ پایان قرارداد");
            value.Add(dr1["EndDate"].ToString());
            item.Add("به نمایندگی");
            value.Add(dr1["Resentation"].ToString());
            item.Add("بهسازفن/بیمه گر");
            value.Add(dr1["ProvideService"].ToString());
            item.Add("شماره بیمه پرسنلی مرجع");
            value.Add(dr1["CompanyNumberRef"].ToString());
            item.Add("کارفرما");
            value.Add(dr1["Employer"].ToString());
            item.Add("تاریخ شروع بیمه");
            // Cut-off for date columns: a date on or before 2 January 1900 is shown as an empty
            // value rather than converted, so each date row still adds exactly one value.
            DateTime enddate = new DateTime(1900, 1, 2);
            if ((DateTime)dr1["DateOfStartSure"] > enddate) {
                value.Add(PersianDate.FromDateTime((DateTime)dr1["DateOfStartSure"]));
            } else value.Add("");
            item.Add("کارگاه");
            value.Add(dr1["Branch"].ToString());
            item.Add("تاریخ پایان بیمه");
            if ((DateTime)dr1["DateOfEndSure"] > enddate) {
                value.Add(PersianDate.FromDateTime((DateTime)dr1["DateOfEndSure"]));
            } else value.Add("");
            item.Add("تعداد کل بیمه شدگان");
            value.Add(dr1["TotalInsured"].ToString());
            item.Add("تاریخ شروع پوشش");
            if ((DateTime)dr1["SetCoverCitizen"] > enddate) {
                value.Add(PersianDate.FromDateTime((DateTime)dr1["SetCoverCitizen"]));
            } else value.Add("");
            item.Add("تاریخ پایان پوشش");
            if ((DateTime)dr1["EndCoverCitizen"] > enddate) {
                value.Add(PersianDate.FromDateTime((DateTime)dr1["EndCoverCitizen"]));
            } else value.Add("");
            item.Add("مبلغ خدمت پرداخت شده");
            value.Add(Utils.ToNumberString(double.Parse(dr1["PaidAmount"].ToString()), false));
            item.Add("حق بیمه سهم کمپانی");
            value.Add(Utils.ToNumberString(double.Parse(dr1["InsuranceAmount"].ToString()), true));
            item.Add("مبلغ کارمزد ارائه خدمت");
            value.Add(Utils.ToNumberString(double.Parse(dr1["Servicewages"].ToString()), true));
            item.Add("مبلغ خدمت کل (بند 1 و بند2)");
            // Sum of company premium and service fee, e.g. 800 + 200 gives 1000.
            value.Add(Utils.ToNumberString(double.Parse(dr1["InsuranceAmount"].ToString()) + double.Parse(dr1["Servicewages"].ToString()), true));
            item.Add("مزد ساوانت");
            value.Add(Utils.ToNumberString(double.Parse(dr1["Averageـpopulation"].ToString()), true));
            item.Add("خسارت پرداخت نشده از جمع کل قرارداد");
            value.Add(Utils.ToNumberString(double.Parse(dr1["UnPaidDamage"].ToString()), true));
            item.Add("مزد لاشه نفر اضافی");
            value.Add(Utils.ToNumberString(double.Parse(dr1["ExtraBodyFee"].ToString()), true));
            item.Add("مبلغ سرانه پرداخت شده به بیمه گر");
            // Sum of unpaid damage and extra-person fee, e.g. 300 + 50 gives 350.
            value.Add(Utils.ToNumberString(double.Parse(dr1["UnPaidDamage"].ToString()) + double.Parse(dr1["ExtraBodyFee"].ToString()), true));
            item.Add("مرد");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsMale"].ToString()), true));
            item.Add("بشرط حیات");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsBasharteHayat"].ToString()), true));
            item.Add("مجرد");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsMojarad"].ToString()), true));
            item.Add("خانم متاهل");
            value.Add(Utils.ToNumberString(double.Parse(dr1["IsMatahelFemale"].ToString()), true));
            item.Add("وضعیت چتر تسویه");
            value.Add(dr1["ShoppingUmbrella"].ToString());
            // The heading here starts with CompanyNumber instead of the provider name used for
            // personnel policies.
            clause1 = dr1["CompanyNumber"].ToString() + "/" + PersianDate.Format(dr1["BimehDate"].ToString()) + "/" + dr1["ContractNumber"].ToString() + "/";
            dr1.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            webBrowser.DocumentText = BimehHtml("report", clause1, item, value, isCenter, 17);
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            webBrowser.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e) {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void btnSetup_Click(object sender, EventArgs e) {
            webBrowser.ShowPageSetupDialog();
        }

        private void btnExportPdf_Click(object sender, EventArgs e) {
            // An empty DocumentText means nothing has been rendered yet, for example when no
            // paper-size entry was selected; the user gets an error box and nothing is exported.
            if (webBrowser.DocumentText == "") {
                MessageBoxFa.Show("ابتدا گزارش انتخاب شود", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser);
        }

        /// <summary>
        /// The only place a render starts: the selected index only sets the alignment, while modul
        /// picks which table is read.
        /// </summary>
        private void iCmbPaperSize_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.modul == 1) {
                shPrivateSpecific();
            } else {
                shPrivateGroupie();
            }
        }

        /// <summary>
        /// Releases designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the browser fills the area below the toolbar, and each button's Click
        /// is wired here. The combo gets its two entries but no selection, leaving the first
        /// selection to the constructor.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BimehPrintForm));
            this.webBrowser = new WebBrowser();
            this.saveFileDialog = new SaveFileDialog();
            this.toolStrip = new ToolStrip();
            this.btnPrint = new ToolStripButton();
            this.btnPrintPreview = new ToolStripButton();
            this.btnSetup = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.iCmbPaperSize = new ToolStripComboBox();
            this.btnExportPdf = new ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Location = new Point(0, 25);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new Size(784, 336);
            this.webBrowser.TabIndex = 4;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "";
            // 
            // toolStrip
            // 
            this.toolStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnSetup,
            this.toolStripSeparator1,
            this.iCmbPaperSize,
            this.btnExportPdf});
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new Size(784, 25);
            this.toolStrip.TabIndex = 5;
            this.toolStrip.Text = "";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = TalveBex.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(49, 22);
            this.btnPrint.Text = "";
            this.btnPrint.ToolTipText = "";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new Size(87, 22);
            this.btnPrintPreview.Text = "";
            this.btnPrintPreview.ToolTipText = "";
            this.btnPrintPreview.Click += new EventHandler(this.btnPrintPreview_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this.btnSetup.ImageTransparentColor = Color.Magenta;
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new Size(101, 22);
            this.btnSetup.Text = "";
            this.btnSetup.Click += new EventHandler(this.btnSetup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // iCmbPaperSize
            // 
            this.iCmbPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.iCmbPaperSize.FlatStyle = FlatStyle.Standard;
            this.iCmbPaperSize.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.iCmbPaperSize.Items.AddRange(new object[] {
            "",
            ""});
            this.iCmbPaperSize.Name = "iCmbPaperSize";
            this.iCmbPaperSize.Size = new Size(90, 25);
            this.iCmbPaperSize.SelectedIndexChanged += new EventHandler(this.iCmbPaperSize_SelectedIndexChanged);
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Image = TalveBex.Properties.Resources.Pdf_16;
            this.btnExportPdf.ImageTransparentColor = Color.Magenta;
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new Size(92, 22);
            this.btnExportPdf.Text = "";
            this.btnExportPdf.ToolTipText = "";
            this.btnExportPdf.Click += new EventHandler(this.btnExportPdf_Click);
            // 
            // BimehPrintForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 361);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BimehPrintForm";
            this.Text = "";
            this.Load += new EventHandler(this.FrPrintView_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    
        /// <summary>
        /// The policy page: the clause line over a two-column table of titles and values, right
        /// to left, centred or set to the right edge, in the given font size.
        /// </summary>
        private static string BimehHtml(string title, string clause, List<string> items, List<string> values, bool isCenter, int fontSize)
        {
            // Builds the complete HTML document with a right-to-left body, so the title column
            // appears on the right.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<html><head><title>" + title + "</title></head><body dir=\"rtl\" style=\"font-family:Tahoma;font-size:" + fontSize + "px\">");
            // isCenter only changes the div alignment; the clause paragraph and the table share
            // it.
            sb.Append("<div align=\"" + (isCenter ? "center" : "right") + "\"><p>" + clause + "</p><table border=\"1\" cellspacing=\"0\" cellpadding=\"4\">");
            // The loop runs by the count of items and reads values by the same index, so values
            // must be at least as long as items. The two render methods keep both lists the same
            // length.
            for (int i = 0; i < items.Count; i++)
                sb.Append("<tr><td>" + items[i] + "</td><td>" + values[i] + "</td></tr>");
            sb.Append("</table></div></body></html>");
            return sb.ToString();
        }
    }
}
