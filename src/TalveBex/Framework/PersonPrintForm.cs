/*
 * Shows one person's record as a printable HTML page inside a WebBrowser, with toolbar buttons and
 * keyboard shortcuts for print, preview, page setup and PDF export. The paper-size combo box
 * drives everything: each change of its selection rebuilds the page through LoadDocument.
 * LoadDocument reads one PPersonDefine row, fills two parallel lists of labels and values, and
 * hands them to ListPrint.BuildItemsHtml, which produces the browser's DocumentText. The print and
 * export actions all work on whatever document the browser currently holds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalveBex.Framework
{
    public partial class PersonPrintForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Row labels; entry i here captions entry i of d, so both lists must always be appended in
        /// the same order and in equal numbers.
        /// </summary>
        private List<string> columns;
        /// <summary>
        /// Display values matching columns one for one; rebuilt from scratch on every LoadDocument
        /// call.
        /// </summary>
        private List<string> d;
        /// <summary>
        /// Key used in the PersonId query; set once in the constructor.
        /// </summary>
        private int id;

        public PersonPrintForm(int id)
        {
            this.InitializeComponent();
            // id must be set before SelectedIndex below, because changing the selection raises
            // SelectedIndexChanged, which runs LoadDocument and queries with id straight away.
            this.id = id;
            // The combo holds "A5" at index 0 and "A4" at index 1, so PaperSize 1 selects A4 and 2
            // selects A5; any other value leaves nothing selected and no page shown until the user
            // picks a size.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                this.comboBox1.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                this.comboBox1.SelectedIndex = 0;
            }
        }

        private void LocalFormCardPrint_Load(object sender, EventArgs e)
        {
            // The handler is attached to the browser because it receives the keystrokes while it
            // has focus, so the shortcuts still work while the user is looking at the page.
            this.webBrowser1.PreviewKeyDown += WebBrowser1_PreviewKeyDown;
        }

        private void WebBrowser1_PreviewKeyDown(object sender,
            PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                this.webBrowser1.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                this.webBrowser1.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                // Reuses the toolbar handler so Ctrl+T runs exactly the same empty-document check
                // and PDF export as the button.
                this.toolStripButton3_Click(sender, e);
            }
        }

        private void LoadDocument()
        {
            columns = new List<string>();
            d = new List<string>();
            // The logo is requested only for the A5 choice (index 0); A4 (index 1) builds the page
            // without it.
            bool getLogo = true;
            if (comboBox1.SelectedIndex == 1)
            {
                getLogo = false;
            }
            // The connection is opened here and closed after the reader at the end, so every field
            // must be read between these two points.
            ValdaLor.Code.Utils.OpenConnection();
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand("SELECT * FROM PPersonDefine WHERE PersonId=?",
                TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@PersonId", id);
            System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
            reader.Read();
            string logo = "";
            // A logo file named after the row's DefineId is preferred, e.g. DefineId 7 looks for
            // logo\7.bmp under the application path; otherwise the shared Default.png is used.
            if (System.IO.File.Exists(ValdaLor.Forms.UiHelper.AppPath + @"\logo\" + reader["DefineId"].ToString() + ".bmp"))
            {
                logo = ValdaLor.Forms.UiHelper.AppPath + @"\logo\" + reader["DefineId"].ToString() + ".bmp";
            }
            else
            {
                logo = ValdaLor.Forms.UiHelper.AppPath + @"\Default.png";
            }

            columns.Add("شناسایی");
            columns.Add("نام و نام خانوادگی");
            columns.Add("نام پدر");
            columns.Add("شماره ملی");
            columns.Add("تصویر");
            d.Add(reader["PCode"].ToString());
            d.Add(reader["PFirstName"].ToString() + " " + reader["PLastName"].ToString());
            d.Add(reader["PFatherName"].ToString());
            d.Add(reader["PNationalId"].ToString());
            // Placeholder value for the image row, so the label and value lists stay aligned one
            // for one.
            d.Add("");

            columns.Add("تاریخ تولد");
            columns.Add("شماره شناسنامه");
            columns.Add("صادره از");
            columns.Add("جنسیت");
            d.Add(reader["PBirthDate"].ToString());
            d.Add(reader["PIdCard"].ToString());
            d.Add(reader["PIdCardPlace"].ToString());
            d.Add(reader["PGender"].ToString());

            columns.Add("Column10");
            columns.Add("Column11");
            columns.Add("Column12");
            columns.Add("Column13");
            d.Add(reader["Field10"].ToString());
            d.Add(reader["Field11"].ToString());
            d.Add(reader["Field12"].ToString());
            d.Add(reader["Field13"].ToString());

            columns.Add("Column14");
            columns.Add("Column15");
            columns.Add("Column16");
            columns.Add("Column17");
            d.Add(reader["Field14"].ToString());
            d.Add(reader["Field15"].ToString());
            d.Add(reader["Field16"].ToString());
            d.Add(reader["Field17"].ToString());

            columns.Add("Column18");
            columns.Add("Column19");
            columns.Add("Column20");
            columns.Add("Column21");
            d.Add(reader["Field18"].ToString());
            d.Add(reader["Field19"].ToString());
            d.Add(reader["Field20"].ToString());
            d.Add(reader["Field21"].ToString());

            columns.Add("شناسه شبکه");
            columns.Add("نام سازمان");
            columns.Add("بخش سازمانی");
            columns.Add("سمت سازمانی");
            // This row's value is built by StringTools.GetShenasnamehSerial from three columns:
            // NetworkId, EmployerName and EmployerPlace.
            string e1 = ValdaLor.Classes.StringTools.GetShenasnamehSerial(reader["NetworkId"].ToString(),
                reader["EmployerName"].ToString(), reader["EmployerPlace"].ToString());
            d.Add(e1);
            d.Add(reader["EmperLocation"].ToString());
            d.Add(reader["EmperSection"].ToString());
            d.Add(reader["EmperPost"].ToString());

            columns.Add("Column26");
            columns.Add("Column27");
            columns.Add("Column28");
            columns.Add("Column29");
            d.Add(reader["Field26"].ToString());
            d.Add(reader["Field27"].ToString());
            d.Add(reader["Field28"].ToString());
            d.Add(reader["Field29"].ToString());

            columns.Add("تاریخ استخدام");
            columns.Add("تاریخ انتقال");

            // Dates on or before 2 January 1900 are treated as unset and shown as blank; later
            // dates are converted with DateTools.ToPersianDate. The casts below expect each date
            // column to hold a DateTime value.
            DateTime oldDate = new DateTime(1900, 1, 2);

            if ((DateTime)reader["StartCard"] > oldDate)
            {
                d.Add(DateTools.ToPersianDate((DateTime)reader["StartCard"]));
            }
            else
            {
                d.Add("");
            }

            // Second value for the pair of labels added at 289, which keeps both lists the same
            // length.
            d.Add(reader["RoleTitle"].ToString());

            columns.Add("شماره قرارداد");
            columns.Add("نوع قرارداد");
            columns.Add("نوع شماره");
            columns.Add("نوع آماده به کار");
            d.Add(reader["ContractNumber"].ToString());
            d.Add(reader["ContractType"].ToString());
            d.Add(reader["ContType"].ToString());
            d.Add(reader["ContLogic"].ToString());

            columns.Add("شماره بازنشسته");
            columns.Add("منبین شماره بازنشسته");
            columns.Add("کد پستی");
            columns.Add("تلفن ضروری");

            d.Add(reader["PRetiredNumber"].ToString());
            d.Add(reader["PMrn"].ToString());
            d.Add(reader["PPostalCode"].ToString());
            d.Add(reader["PEmergencyPhone"].ToString());

            columns.Add("گروه اسمی");
            columns.Add("قالب کارت");
            columns.Add("ستاد آماده به کار");
            columns.Add("مرکز نظامی");
            d.Add(reader["NamedGroup"].ToString());
            d.Add(reader["CardTemp"].ToString());
            d.Add(reader["ManoeuverStaffTitle"].ToString());
            d.Add(reader["MilitaryCenter"].ToString());

            columns.Add("وضعیت متاهل");
            columns.Add("Column45");
            // MarriageDate and FaceDate fill the two labels added just above, in that order, and
            // use the same cutoff rule as StartCard.
            if ((DateTime)reader["MarriageDate"] > oldDate)
            {
                d.Add(DateTools.ToPersianDate((DateTime)reader["MarriageDate"]));
            }
            else
            {
                d.Add("");
            }
            if ((DateTime)reader["FaceDate"] > oldDate)
            {
                d.Add(DateTools.ToPersianDate((DateTime)reader["FaceDate"]));
            }
            else
            {
                d.Add("");
            }

            columns.Add("وضعیت بررسی");
            columns.Add("مهارت");

            d.Add(reader["PExamStatus"].ToString());
            d.Add(reader["PSkill"].ToString());

            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Assigning DocumentText replaces the whole page, so switching paper size redraws it
            // with the new logo choice.
            this.webBrowser1.DocumentText = PrintDocuments.ListPrint.BuildItemsHtml(
                "مشخصات شخص", columns, d, getLogo, logo);
        }

        private void printToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintDialog();
        }

        private void printPreviewToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintPreviewDialog();
        }

        private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPageSetupDialog();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs both for user changes and for the SelectedIndex set in the constructor, which
            // is how the first page gets loaded.
            this.LoadDocument();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // An empty DocumentText means LoadDocument has not run yet, for example when no paper
            // size was preselected, so there is nothing to export and an error message is shown
            // instead.
            if (this.webBrowser1.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("متنی جهت نمایش وجود ندارد",
                    "ارسال به اکسل!",
                    ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
            }
            else
            {
                ValdaLor.Code.Utils.ExportPdf(this.webBrowser1);
            }
        }
    }
}
