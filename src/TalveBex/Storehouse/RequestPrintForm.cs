/*
 * Shows one factor's request lines as an HTML report in a WebBrowser, with print, preview, page
 * setup and PDF export acting on it. The constructor sets the mode. Load then picks a combo index
 * from the paper-size setting, and that selection change builds the report: GetForm when the combo
 * box is available, GetThermalForm when mode 2 has hidden it. Both builders read the request rows
 * and the factor header over OleDb, refill the shared m_Headers, m_Rows, m_Fonts and m_Details
 * lists, and pass them to HtmlReport. The resulting DocumentText is what the toolbar and shortcut
 * handlers print or export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Storehouse
{
    public partial class RequestPrintForm : LocalForm
    {
        /// <summary>
        /// Column titles; each row in m_Rows has exactly m_Headers.Count cells, in the same index
        /// order.
        /// </summary>
        private List<string> m_Headers;
        private List<string[]> m_Rows;
        /// <summary>
        /// Font names passed to HtmlReport in preference order; the thermal builder uses the same
        /// names reversed.
        /// </summary>
        private List<string> m_Fonts;
        /// <summary>
        /// Footer values in a fixed order that HtmlReport relies on: factor number, Persian date,
        /// purpose text, user name, then the total count.
        /// </summary>
        private List<string> m_Details;
        /// <summary>
        /// Factors.Id whose requests are printed; both queries bind it as their only parameter.
        /// </summary>
        private int m_Id;

        /// <summary>
        /// Mode 2 selects the thermal layout; any other value keeps the full layout with the
        /// orientation combo box.
        /// </summary>
        public RequestPrintForm(int id, int mode)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            m_Id = id;
            if (mode == 2)
            {
                // Multiplies before dividing so integer math keeps precision: a width of 750
                // becomes 750 * 36 / 75 = 360.
                base.Size = new Size((base.Size.Width * 0x24) / 0x4b, base.Size.Height);
                // Hiding the combo box also decides the layout.
                // OrientationToolStripComboBox_SelectedIndexChanged checks Available to choose
                // between the full form and the thermal form.
                OrientationToolStripComboBox.Visible = false;
                // Relabels the PDF button for mode 2; its click still runs the same PDF export.
                PdfToolStripButton.Text = "با اتیکت";
            }
        }

        /// <summary>
        /// Runs after the constructor, so mode 2 has already hidden the combo box. Setting
        /// SelectedIndex here moves it from -1 and raises SelectedIndexChanged, which builds the
        /// first report. If PaperSize is neither 1 nor 2, nothing is selected and no report is
        /// built yet.
        /// </summary>
        private void RequestPrintForm_Load(object sender, EventArgs e)
        {
            if (Utils.DisplayData.PaperSize == 1)
            {
                this.OrientationToolStripComboBox.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                this.OrientationToolStripComboBox.SelectedIndex = 0;
            }
            // Attached to the browser rather than the form so the shortcuts still work while the
            // browser holds keyboard focus.
            this.ReportBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(this.RequestPrintForm_PreviewKeyDown);
        }

        private void RequestPrintForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            else if (e.Control && (e.KeyCode == Keys.P))
            {
                this.ReportBrowser.ShowPrintDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.Q))
            {
                this.ReportBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.T))
            {
                // Ctrl+T runs the same path as the PDF button, including its empty-document check.
                this.PdfToolStripButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Rebuilds all four lists from scratch on each call, so repeated selection changes replace
        /// the report rather than append to it.
        /// </summary>
        private void GetForm()
        {
            // Index 1 turns direction off; this flag is the only thing the combo selection changes
            // in the HtmlReport.RequestForm output.
            bool direction = true;
            if (this.OrientationToolStripComboBox.SelectedIndex == 1)
            {
                direction = false;
            }
            List<RequestItem> list = new List<RequestItem>();
            this.m_Headers = new List<string>();
            this.m_Rows = new List<string[]>();
            this.m_Headers.Add("ردیف");
            this.m_Headers.Add("شرح");
            this.m_Headers.Add("کد کالا");
            this.m_Headers.Add("مشخصات");
            this.m_Headers.Add("واحد سنجش");
            this.m_Headers.Add("تعداد");
            this.m_Fonts = new List<string>();
            this.m_Details = new List<string>();
            this.m_Fonts.Add("Far");
            this.m_Fonts.Add("Arial");
            this.m_Fonts.Add("Verdana");
            this.m_Fonts.Add("Nazanin");
            this.m_Fonts.Add("B Lotus");
            Utils.OpenConnection();
            // OleDb binds "?" placeholders by position, so the "@Id" name below is ignored. Rows
            // come in Requests.Id order, which becomes the printed row order.
            OleDbCommand command = new OleDbCommand("SELECT *\r\nFROM         Requests INNER JOIN\r\n                      Products ON Requests.ProductId = Products.Id INNER JOIN\r\n                      Groups ON Products.GroupId = Groups.Id INNER JOIN\r\n                      SubGroups ON Products.SubGroupId = SubGroups.Id INNER JOIN\r\n                      Factors ON Requests.FactorId = Factors.Id Where Factors.Id=? order by Requests.Id", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@Id", this.m_Id);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                RequestItem item = new RequestItem();
                item.Name = reader["Name"].ToString();
                item.Count = reader["Tedad"].ToString();
                item.Specifications = reader["Mosahsat"].ToString();
                item.Measure = reader["MeasureText"].ToString();
                string description = "";
                // Each display setting adds its part only when it equals 2. With group "A",
                // subgroup "B" and product "C", the description is "A - B - C".
                if (Utils.DisplayData.FactorGroup == 2)
                {
                    description = description + reader["GroupName"].ToString() + " - ";
                }
                if (Utils.DisplayData.FactorSubGroup == 2)
                {
                    description = description + reader["SubGroupName"].ToString() + " - ";
                }
                description = description + reader["ProductName"].ToString();
                // Serial and table number are added only when the setting is on and the value is
                // not blank after trimming.
                if ((Utils.DisplayData.FactorSerial == 2) && (reader["ProductSerial"].ToString().Trim() != ""))
                {
                    description = description + " - " + reader["ProductSerial"].ToString() + ":شماره سریال";
                }
                if ((Utils.DisplayData.FactorTableNo == 2) && (reader["TableNo"].ToString().Trim() != ""))
                {
                    // Rewrites the "Tbl-" prefix of the table number into the Persian table label,
                    // e.g. "Tbl-4" becomes that label followed by 4.
                    description = description + " - " + reader["TableNo"].ToString().Replace("Tbl-", "میز ");
                }
                item.Description = description;
                list.Add(item);
            }
            reader.Close();
            command = new OleDbCommand("SELECT Factors.ToDetailsText, Factors.FactorNo, Factors.Date, Users.Name + ' ' + Users.Family AS UserName, Factors.FactorStatus,Factors.FactorPurpose FROM Factors INNER JOIN Users ON Factors.UserId = Users.Id where Factors.Id=?", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@Id", this.m_Id);
            reader = command.ExecuteReader();
            // The result of Read is not checked, so m_Id must match a Factors row with a matching
            // user. Otherwise the field reads below throw.
            reader.Read();
            // The PrintTypes.A5 argument tells FactorTexts to build the purpose text for this full
            // layout.
            string purposeText = FactorTexts.FactorPurposeText(reader["ToDetailsText"].ToString(), reader["Date"].ToString(), reader["FactorPurpose"].ToString(), reader["FactorNo"].ToString(), PrintTypes.A5);
            this.m_Details.Add(reader["FactorNo"].ToString());
            // DateTime.Parse uses the current culture to read the stored date before it is
            // converted to the Persian calendar.
            this.m_Details.Add(DateConverter.ToPersianDate(DateTime.Parse(reader["Date"].ToString())));
            this.m_Details.Add(purposeText);
            this.m_Details.Add(reader["UserName"].ToString());
            double total = 0.0;
            bool sameMeasure = true;
            bool isFirst = true;
            string firstMeasure = "";
            for (int i = 0; i < list.Count; i++)
            {
                // Cell indexes line up with m_Headers positions 0 to 5; the row number is 1-based.
                string[] cells = new string[this.m_Headers.Count];
                cells[0] = (i + 1).ToString();
                cells[1] = list[i].Name.ToString();
                cells[2] = list[i].Description.ToString();
                cells[3] = list[i].Specifications.ToString();
                cells[4] = list[i].Measure.ToString();
                // double.Parse throws on a count that is not numeric, which stops the whole
                // report.
                cells[5] = Utils.ToNumberString(double.Parse(list[i].Count), false);
                total += double.Parse(list[i].Count);
                // Records the first row's measure so every later row can be compared with it.
                if (isFirst)
                {
                    firstMeasure = list[i].Measure.ToString();
                    isFirst = false;
                }
                if (firstMeasure != list[i].Measure.ToString())
                {
                    sameMeasure = false;
                }
                // Copies cells into a fresh array in the same order, so each m_Rows entry is its
                // own array.
                int column = 0;
                string[] row = new string[this.m_Headers.Count];
                for (int j = 0; j < this.m_Headers.Count; j++)
                {
                    row[column] = cells[j];
                    column++;
                }
                this.m_Rows.Add(row);
            }
            // A total across different measures is meaningless, so it is zeroed. 2 kg + 3 kg
            // prints 5, but 2 kg + 3 pieces prints 0. With no rows the total stays 0.
            if (!sameMeasure)
            {
                total = 0.0;
            }
            this.m_Details.Add(Utils.ToNumberString(total, false));
            reader.Close();
            // Both readers are closed before SqlHelper.Connection is closed.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Assigning DocumentText reloads the browser, which every print, preview and export
            // then uses.
            this.ReportBrowser.DocumentText = HtmlReport.RequestForm("فرم در خواست کالا", this.m_Headers, this.m_Rows, direction, this.m_Fonts, this.m_Details);
        }

        /// <summary>
        /// Works like GetForm, except for three things: rows are ordered by Requests.ProductId, the
        /// font order is reversed, and HtmlReport.ThermalForm is called without a direction flag.
        /// </summary>
        private void GetThermalForm()
        {
            List<RequestItem> list = new List<RequestItem>();
            this.m_Headers = new List<string>();
            this.m_Rows = new List<string[]>();
            this.m_Headers.Add("ردیف");
            this.m_Headers.Add("شرح");
            this.m_Headers.Add("کد کالا");
            this.m_Headers.Add("مشخصات");
            this.m_Headers.Add("واحد سنجش");
            this.m_Headers.Add("تعداد");
            this.m_Fonts = new List<string>();
            this.m_Details = new List<string>();
            this.m_Fonts.Add("B Lotus");
            this.m_Fonts.Add("Nazanin");
            this.m_Fonts.Add("Verdana");
            this.m_Fonts.Add("Arial");
            this.m_Fonts.Add("Far");
            Utils.OpenConnection();

            OleDbCommand command = new OleDbCommand("SELECT *\r\nFROM         Requests INNER JOIN\r\n                      Products ON Requests.ProductId = Products.Id INNER JOIN\r\n                      Groups ON Products.GroupId = Groups.Id INNER JOIN\r\n                      SubGroups ON Products.SubGroupId = SubGroups.Id INNER JOIN\r\n                      Factors ON Requests.FactorId = Factors.Id Where Factors.Id=? order by Requests.ProductId", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@Id", this.m_Id);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                RequestItem item = new RequestItem();
                item.Name = reader["Name"].ToString();
                item.Count = reader["Tedad"].ToString();
                item.Specifications = reader["Mosahsat"].ToString();
                item.Measure = reader["MeasureText"].ToString();
                string description = "";
                if (Utils.DisplayData.FactorGroup == 2)
                {
                    description = description + reader["GroupName"].ToString() + " - ";
                }
                if (Utils.DisplayData.FactorSubGroup == 2)
                {
                    description = description + reader["SubGroupName"].ToString() + " - ";
                }
                description = description + reader["ProductName"].ToString();
                if ((Utils.DisplayData.FactorSerial == 2) && (reader["ProductSerial"].ToString().Trim() != ""))
                {
                    description = description + " - " + reader["ProductSerial"].ToString() + ":شماره سریال";
                }
                if ((Utils.DisplayData.FactorTableNo == 2) && (reader["TableNo"].ToString().Trim() != ""))
                {
                    description = description + " - " + reader["TableNo"].ToString().Replace("Tbl-", "میز ");
                }
                item.Description = description;
                list.Add(item);
            }
            reader.Close();
            command = new OleDbCommand("SELECT Factors.ToDetailsText, Factors.FactorNo, Factors.Date, Users.Name + ' ' + Users.Family AS UserName, Factors.FactorStatus,Factors.FactorPurpose FROM Factors INNER JOIN Users ON Factors.UserId = Users.Id where Factors.Id=?", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@Id", this.m_Id);
            reader = command.ExecuteReader();
            reader.Read();
            // PrintTypes.Thermal makes FactorTexts build the purpose text for the narrow layout.
            string purposeText = FactorTexts.FactorPurposeText(reader["ToDetailsText"].ToString(), reader["Date"].ToString(), reader["FactorPurpose"].ToString(), reader["FactorNo"].ToString(), PrintTypes.Thermal);
            this.m_Details.Add(reader["FactorNo"].ToString());
            this.m_Details.Add(DateConverter.ToPersianDate(DateTime.Parse(reader["Date"].ToString())));
            this.m_Details.Add(purposeText);
            this.m_Details.Add(reader["UserName"].ToString());
            double total = 0.0;
            bool sameMeasure = true;
            bool isFirst = true;
            string firstMeasure = "";
            for (int i = 0; i < list.Count; i++)
            {
                string[] cells = new string[this.m_Headers.Count];
                cells[0] = (i + 1).ToString();
                cells[1] = list[i].Name.ToString();
                cells[2] = list[i].Description.ToString();
                cells[3] = list[i].Specifications.ToString();
                cells[4] = list[i].Measure.ToString();
                cells[5] = Utils.ToNumberString(double.Parse(list[i].Count), false);
                total += double.Parse(list[i].Count);
                if (isFirst)
                {
                    firstMeasure = list[i].Measure.ToString();
                    isFirst = false;
                }
                if (firstMeasure != list[i].Measure.ToString())
                {
                    sameMeasure = false;
                }
                int column = 0;
                string[] row = new string[this.m_Headers.Count];
                for (int j = 0; j < this.m_Headers.Count; j++)
                {
                    row[column] = cells[j];
                    column++;
                }
                this.m_Rows.Add(row);
            }
            // Same rule as the full form: mixed measures print a total of 0.
            if (!sameMeasure)
            {
                total = 0.0;
            }
            this.m_Details.Add(Utils.ToNumberString(total, false));
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The thermal report has its own title and no orientation argument, since the combo
            // box is hidden in this mode.
            this.ReportBrowser.DocumentText = HtmlReport.ThermalForm("پیش فاکتور", this.m_Headers, this.m_Rows, this.m_Fonts, this.m_Details);
        }

        private void PrintToolStripButton_Click(object sender, EventArgs e)
        {
            // The print, preview and page-setup dialogs all come from the browser and act on its
            // current document.
            ReportBrowser.ShowPrintDialog();
        }

        private void PreviewToolStripButton_Click(object sender, EventArgs e) {
            this.ReportBrowser.ShowPrintPreviewDialog();
        }

        private void PageSetupToolStripButton_Click(object sender, EventArgs e) {
            this.ReportBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Rebuilds the report whenever the selection changes. Available is false only in mode 2,
        /// which selects the thermal layout.
        /// </summary>
        private void OrientationToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.OrientationToolStripComboBox.Available){
                this.GetForm();
            }else {
                this.GetThermalForm();
            }
        }

        private void PdfToolStripButton_Click(object sender, EventArgs e) {
            // Blocks export when the browser holds no document, e.g. when Load selected no
            // orientation and no report was built.
            if (this.ReportBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("هیچ پیش فاکتوری برای ذخیره نماییش وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                // Utils.ExportPdf receives the browser itself, so it exports whichever layout was
                // built last.
                Utils.ExportPdf(this.ReportBrowser);
            }
        }
    }
}
