/*
 * Builds the filter screen for a report. It fills lookup combo boxes from OleDb tables, restores
 * saved sort levels and hidden columns, and runs ShowReport or LoadReport when the user asks for
 * the report. Two pairs of sort combos, each with its own ascending flags, cover the combined
 * report and the detail report. getSortText and getDetailSortText turn those combos and flags into
 * ORDER BY clauses. A non-zero id passed to the constructor fixes the floor filter, locks several
 * controls and shows the report as soon as the form loads. The print buttons hand the browser's
 * current content to its standard dialogs.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Printing;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Properties;
using static ValdaLor.Code.Utils;

namespace TalveBex.Report
{
    public partial class FullEXReportForm : LocalForm
    {
        private List<string> columnNames;
        private List<string[]> rows;
        /// <summary>
        /// Floor ID supplied by the caller, where 0 means no preset floor. In Load a non-zero value
        /// is matched against Floor_ID, locks the filter controls and triggers the report at once.
        /// </summary>
        int id;
        /// <summary>
        /// Set only when a T_Floor row's Floor_ID equals id, then written into cmbFloor.Text. It
        /// stays null if no row matches.
        /// </summary>
        string floorName;
        /// <summary>
        /// Set in the constructor, before Load reads it both as the suffix of the service list's
        /// first entry and as the key for the detail report's saved sort and column settings.
        /// </summary>
        string defaultServiceName = "";

        private System.ComponentModel.IContainer components;
        private ToolStripButton btnPrint;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPageSetup;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private SaveFileDialog saveFileDialog1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private EasyCompletionToolStripComboBox easyCompletionToolStripComboBox1;
        private EasyCompletionToolStripComboBox cmbFloor;
        private ToolStripButton toolStripButton3;
        private ToolStripLabel lblService;
        private EasyCompletionToolStripComboBox cmbService;
        private ToolStrip toolStrip3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox cmbReportLanguage;
        private ToolStripComboBox cmbReportLayout;
        private EasyCompletionToolStripComboBox cmbCustomType;
        private ToolStripButton toolStripButton4;
        private ToolStripLabel lblPersonSeparation;
        private EasyCompletionToolStripComboBox cmbPersonSeparation;
        private ToolStripLabel lblReportType;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripCheckBox toolStripCheckBox1;
        private ToolStripLabel lblCustomer;
        private EasyCompletionToolStripComboBox cmbCustomer;
        private ToolStripButton toolStripButton5;
        private StatusStrip statusStrip1;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolTip toolTip;
        private GroupBox grpSecondSort;
        private Label label1;
        private Label label2;
        private GroupBox grpFirstSort;
        private Label label3;
        private Label label4;

        /// <summary>
        /// Wires the designer controls, applies the software font and stores the floor id.
        /// Everything data-driven waits for the Load event.
        /// </summary>
        public FullEXReportForm(int id)
        {
            InitializeComponent();

            this.id = id;

            ControlTools.SetFormFont(this);
            showReportButton.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = DisplayData.SoftwareFont;
            tableLayoutPanel2.Font = DisplayData.SoftwareFont;

            if (TalveBex.AppConstants.Software == Constants.Softwares.Inventory)
            {
                // Item 12 must exist for the Inventory build. Removing it shifts later items down,
                // and because Load copies this list into the sort combos afterwards, those combos
                // never contain the removed column.
                columnsCheckedListBox.Items.RemoveAt(12);
            }
            defaultServiceName = "Specialty";
        }

        private void FullEXReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 makes showReportButton_Click take the combined-report branch, which the
            // automatic run for a non-zero id relies on.
            typeComboBox.SelectedIndex = 0;
            cmbReportLayout.SelectedIndex = 0;
            cmbReportLanguage.SelectedIndex = 0;
            // For a paper size other than A5 or A4, printModeComboBox keeps whatever index the
            // designer gave it.
            if (DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                printModeComboBox.SelectedIndex = 1;
            }
            else if (DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                printModeComboBox.SelectedIndex = 0;
            }

            // Defaults to one month back, and AddMonths clamps to the month's last day, so 31
            // March gives the end of February.
            fromDate.Value = DateTime.Today.AddMonths(-1);
            toDate.Value = DateTime.Today;
            // With DateLanguage 1, both pickers switch off the Persian calendar format.
            if (DisplayData.DateLanguage == 1)
            {
                fromDate.UsePersianFormat = false;
                toDate.UsePersianFormat = false;
            }

            // Every column starts checked, and FillFirstSort may later uncheck the ones a saved
            // setting hides.
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
                // The sort combos leave out the first and last columns, so combo index k points at
                // columnsCheckedListBox index k + 1. The defaults in FillFirstSort (levels 1 and 2) therefore
                // need at least four columns, or setting SelectedIndex throws.
                if (i != 0 && i != columnsCheckedListBox.Items.Count - 1)		// Don't fill first and last columns
                {
                    comboBox1A.Items.Add(columnsCheckedListBox.Items[i]);
                    comboBox1B.Items.Add(columnsCheckedListBox.Items[i]);
                }
            }

            for (int i = 0; i < altColumnsCheckedListBox.Items.Count; i++)
            {
                altColumnsCheckedListBox.SetItemChecked(i, true);
                // The detail sort combos follow the same rule: altColumnsCheckedListBox index k + 1 matches
                // combo index k.
                if (i != 0 && i != altColumnsCheckedListBox.Items.Count - 1)		// Don't fill first and last columns
                {
                    comboBox2A.Items.Add(altColumnsCheckedListBox.Items[i]);
                    comboBox2B.Items.Add(altColumnsCheckedListBox.Items[i]);
                }
            }

            // Each filter list gets a fixed text entry at index 0, which the SelectedIndex = 0
            // calls below pick as the starting value. Database rows follow from index 1.
            cmbPersonSeparation.Items.Add("همه موسسات");
            cmbFloor.Items.Add("همه طبقات");
            cmbCustomType.Items.Add("همه انواع");
            cmbService.Items.Add("همه " + defaultServiceName);
            cmbCustomer.Items.Add("همه موارد");

            // The connection stays open across the four readers and the CustomSort and CustomShow
            // lookups, and is closed after them.
            Utils.OpenConnection();
            string cond = "";
            // With PersonSeparation 2, only persons whose Site_ID equals this PC's ID are listed.
            // The condition is appended straight into the SQL text.
            if (DisplayData.PersonSeparation == 2)
                cond = " WHERE Site_ID=" + DisplayData.PCID;

            OleDbDataReader reader = new OleDbCommand("SELECT Personal_ID, Name FROM T_DoctorsInfo" + cond, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                AffiliatedPersonCombo A = new AffiliatedPersonCombo();
                // The unboxing cast needs Personal_ID to come back as Int32; any other column type
                // throws InvalidCastException. The same holds for the other (int) reads below.
                A.ID = (int)reader["Personal_ID"];
                A.Text = reader["Name"].ToString();

                cmbPersonSeparation.Items.Add(A);
            }
            reader.Close();

            reader = new OleDbCommand("SELECT SpecialityName, Special_ID FROM T_SpecialityService", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ComboItem itm = new ComboItem();
                itm.Text = reader["SpecialityName"].ToString();
                itm.Code = (int)reader["Special_ID"];
                cmbService.Items.Add(itm);
            }
            reader.Close();

            // Every floor goes into cmbFloor. Only floors with a non-empty English name are also
            // added to cmbCustomType, so that list can be shorter than the floor list.
            reader = new OleDbCommand("SELECT Floor_Name, Floor_ID, FloorName_EN FROM T_Floor", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ComboItem itm = new ComboItem();
                itm.Text = reader["Floor_Name"].ToString();
                itm.Code = (int)reader["Floor_ID"];
                cmbFloor.Items.Add(itm);
                // Records the display name of the preset floor so it can be selected by text once
                // the list is complete.
                if (id != 0 && id == itm.Code)
                    floorName = itm.Text;

                if (reader["FloorName_EN"].ToString() != "")
                {
                    itm = new ComboItem();
                    itm.Text = reader["FloorName_EN"].ToString();
                    itm.Code = (int)reader["Floor_ID"];
                    cmbCustomType.Items.Add(itm);
                }
            }
            reader.Close();

            reader = new OleDbCommand("SELECT CUSTOMER_NAME, CustomerPoolID FROM T_CustomerPool", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ComboItem itm = new ComboItem();
                itm.Text = reader["CUSTOMER_NAME"].ToString();
                itm.Code = (int)reader["CustomerPoolID"];
                cmbCustomer.Items.Add(itm);
            }
            reader.Close();

            // Combined-report settings are keyed by the form caption, and detail-report settings
            // by defaultServiceName.
            CustomSort sort = CustomSort.Get(this.Text);
            List<CustomShow> cols = CustomShow.GetList(this.Text);
            CustomSort sort2 = CustomSort.Get(defaultServiceName);
            List<CustomShow> cols2 = CustomShow.GetList(defaultServiceName);
            TalveBex.Common.SqlHelper.Connection.Close();

            cmbPersonSeparation.SelectedIndex = 0;
            cmbFloor.SelectedIndex = 0;
            cmbCustomType.SelectedIndex = 0;
            cmbService.SelectedIndex = 0;
            cmbCustomer.SelectedIndex = 0;

            // Must run after the loops above have filled the sort combos, because it selects items
            // in them by index.
            FillFirstSort(sort, cols);
            FillSecondSort(sort2, cols2);

            // For a preset floor, the floor is chosen by name, the layout, group and customer
            // filters are locked, and the report is produced without a click.
            if (id != 0)
            {
                cmbFloor.Text = floorName;
                cmbFloor.Enabled = cmbReportLayout.Enabled = groupComboBox.Enabled = cmbCustomer.Enabled = false;
                groupLabel.Enabled = lblCustomer.Enabled = false;
                // typeComboBox is still at index 0 here, so this call always ends in ShowReport.
                showReportButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Starts from combo indices 1 and 2, both ascending. A saved sort replaces a level only
        /// when its name is found in the combo: a missing Level1Name gives IndexOf -1, so level1
        /// stays 1. The ascending flags are taken from the saved sort either way. When
        /// UseCustomShow is set, each column listed in cols is unchecked by its Persian name.
        /// </summary>
        private void FillFirstSort(CustomSort sort, List<CustomShow> cols)
        {
            int level1 = 1;
            int level2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (sort != null)
            {
                int num = comboBox1A.Items.IndexOf(sort.Level1Name);
                if (num >= 0)
                    level1 = num;
                asc1 = sort.Level1Asc;
                num = comboBox1B.Items.IndexOf(sort.Level2Name);
                if (num >= 0)
                    level2 = num;
                asc2 = sort.Level2Asc;

                if (sort.UseCustomShow)
                {
                    foreach (CustomShow row in cols)
                    {
                        num = columnsCheckedListBox.Items.IndexOf(row.ColumnNameFa);
                        if (num >= 0)
                            columnsCheckedListBox.SetItemChecked(num, false);
                    }
                }
            }

            // Assigning through Asc1 and Asc2 rather than the fields also refreshes the arrow
            // icons and tooltips.
            comboBox1A.SelectedIndex = level1;
            Asc1 = asc1;
            comboBox1B.SelectedIndex = level2;
            Asc2 = asc2;
        }

        /// <summary>
        /// Restores the detail report's sort from the settings saved under defaultServiceName, with
        /// the same defaults of levels 1 and 2 ascending.
        /// </summary>
        private void FillSecondSort(CustomSort sort, List<CustomShow> cols)
        {
            int level1 = 1;
            int level2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (sort != null)
            {
                // Works like FillFirstSort, but against the detail combos and altColumnsCheckedListBox.
                int num = comboBox2A.Items.IndexOf(sort.Level1Name);
                if (num >= 0)
                    level1 = num;
                asc1 = sort.Level1Asc;
                num = comboBox2B.Items.IndexOf(sort.Level2Name);
                if (num >= 0)
                    level2 = num;
                asc2 = sort.Level2Asc;

                if (sort.UseCustomShow)
                {
                    foreach (CustomShow row in cols)
                    {
                        num = altColumnsCheckedListBox.Items.IndexOf(row.ColumnNameFa);
                        if (num >= 0)
                            altColumnsCheckedListBox.SetItemChecked(num, false);
                    }
                }
            }

            comboBox2A.SelectedIndex = level1;
            Asc1Detail = asc1;
            comboBox2B.SelectedIndex = level2;
            Asc2Detail = asc2;
        }

        /// <summary>
        /// Backing field for Asc1. Writing it directly would leave upButton1A showing a stale
        /// arrow.
        /// </summary>
        private bool asc1 = true;
        /// <summary>
        /// The setter keeps the flag, the button image and the tooltip text in step. getSortText
        /// reads the flag to decide on DESC.
        /// </summary>
        protected bool Asc1
        {
            get { return asc1; }
            set
            {
                asc1 = value;
                upButton1A.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(upButton1A, value ? "Ascending" : "Descending");
            }
        }

        private bool asc2 = true;
        /// <summary>
        /// Same pattern as Asc1, for the combined report's second sort level and upButton1B.
        /// </summary>
        protected bool Asc2
        {
            get { return asc2; }
            set
            {
                asc2 = value;
                upButton1B.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(upButton1B, value ? "Ascending" : "Descending");
            }
        }

        private bool asc1Detail = true;
        /// <summary>
        /// Sort direction of the detail report's first level, read by getDetailSortText.
        /// </summary>
        protected bool Asc1Detail
        {
            get { return asc1Detail; }
            set
            {
                asc1Detail = value;
                upButton2A.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(upButton2A, value ? "Ascending" : "Descending");
            }
        }

        private bool asc2Detail = true;
        /// <summary>
        /// Sort direction of the detail report's second level, shown on upButton2B.
        /// </summary>
        protected bool Asc2Detail
        {
            get { return asc2Detail; }
            set
            {
                asc2Detail = value;
                upButton2B.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(upButton2B, value ? "Ascending" : "Descending");
            }
        }

        /// <summary>
        /// Strips any "Ascending" suffix from each combo text, maps the rest through MapColumnName
        /// and joins the non-empty results. For example, t1 = "A" with Asc1 false and t2 = "B"
        /// gives " ORDER BY A DESC ,B". It returns an empty string when neither level maps, so the
        /// caller appends nothing.
        /// </summary>
        private string getSortText()
        {
            string sort1 = comboBox1A.Text, sort2 = comboBox1B.Text;

            int i = sort1.IndexOf("Ascending");
            // The check is i > 0 rather than i >= 0, so text that starts with "Ascending" is kept
            // whole. Otherwise the cut also drops the character just before the word: "Name
            // Ascending" has i = 5 and becomes "Name".
            if (i > 0)
                sort1 = sort1.Substring(0, i - 1);
            i = sort2.IndexOf("Ascending");
            if (i > 0)
                sort2 = sort2.Substring(0, i - 1);

            string t1 = MapColumnName(sort1);
            string t2 = MapColumnName(sort2);

            if (t1 == "" && t2 == "")
                return "";

            string sortText = " ORDER BY ";
            if (t1 != "")
            {
                sortText += t1;
                if (!Asc1)
                    sortText += " DESC ";
            }
            // The comma goes in only when both levels produced a column, so a single level never
            // leaves a stray separator.
            if (t1 != "" && t2 != "")
                sortText += ",";
            if (t2 != "")
            {
                sortText += t2;
                if (!Asc2)
                    sortText += " DESC ";
            }
            return sortText;
        }

        /// <summary>
        /// Same construction as getSortText, but it reads the detail combos and the Asc1Detail and
        /// Asc2Detail flags.
        /// </summary>
        private string getDetailSortText()
        {
            string sort1 = comboBox2A.Text, sort2 = comboBox2B.Text;

            int i = sort1.IndexOf("Ascending");
            if (i > 0)
                sort1 = sort1.Substring(0, i - 1);
            i = sort2.IndexOf("Ascending");
            if (i > 0)
                sort2 = sort2.Substring(0, i - 1);

            string t1 = MapColumnName(sort1);
            string t2 = MapColumnName(sort2);

            if (t1 == "" && t2 == "")
                return "";

            string sortText = " ORDER BY ";
            if (t1 != "")
            {
                sortText += t1;
                if (!Asc1Detail)
                    sortText += " DESC ";
            }
            if (t1 != "" && t2 != "")
                sortText += ",";
            if (t2 != "")
            {
                sortText += t2;
                if (!Asc2Detail)
                    sortText += " DESC ";
            }
            return sortText;
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            // The print, preview and page-setup handlers act on whatever document webBrowser
            // currently holds.
            webBrowser.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }

        private void showReportButton_Click(object sender, EventArgs e)
        {
            // Any index other than 0 counts as the detail report.
            if (typeComboBox.SelectedIndex == 0)		// Combine report
            {
                ShowReport();
            }
            else	// Detail report
            {
                LoadReport();
            }
        }
    }
}
