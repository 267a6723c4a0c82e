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
        int id;
        string floorName;
        string defaultServiceName = "";

        private System.ComponentModel.IContainer components;
        private ToolStripButton btnPrint;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPageSetup;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox cmbPaperSize;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private SplitContainer splitContainer1;
        private CheckedListBox showFields;
        private WebBrowser webBrowser1;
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
        private ValdaLor.ToolStripEasyDateTime edtFromDate;
        private ValdaLor.ToolStripEasyDateTime edtToDate;
        private ToolStripButton toolStripButton4;
        private ToolStripLabel lblPersonSeparation;
        private EasyCompletionToolStripComboBox cmbPersonSeparation;
        private ToolStripLabel lblReportType;
        private ToolStripComboBox cmbReportType;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripCheckBox toolStripCheckBox1;
        private ToolStripLabel lblCustomer;
        private EasyCompletionToolStripComboBox cmbCustomer;
        private ToolStripLabel lblGroup;
        private EasyCompletionToolStripComboBox cmbGroup;
        private ToolStripButton toolStripButton5;
        private Button btnReport;
        private StatusStrip statusStrip1;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolTip toolTip;
        private GroupBox grpSecondSort;
        private TableLayoutPanel pnlSecondField;
        private Button lnkAsc2Detail;
        private ComboBox cmbFirstSecondLevel;
        private ComboBox cmbSecondSecondLevel;
        private Button lnkAsc1Detail;
        private Label label1;
        private Label label2;
        private GroupBox grpFirstSort;
        private TableLayoutPanel pnlFirstField;
        private Button lnkAsc2;
        private ComboBox cmbFirstLevel;
        private ComboBox cmbSecondLevel;
        private Button lnkAsc1;
        private Label label3;
        private Label label4;
        private CheckedListBox secondFields;

        public FullEXReportForm(int id)
        {
            InitializeComponent();

            this.id = id;

            ControlTools.SetFormFont(this);
            btnReport.Font = ControlTools.GetSoftwareFont();
            pnlFirstField.Font = DisplayData.SoftwareFont;
            pnlSecondField.Font = DisplayData.SoftwareFont;

            // Removing item 12 shifts every later column up by one. It happens before Load fills
            // the sort combos, so those combos never list it either.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Inventory)
            {
                showFields.Items.RemoveAt(12);
            }
            defaultServiceName = "Specialty";
        }

        private void FullEXReportForm_Load(object sender, EventArgs e)
        {
            cmbReportType.SelectedIndex = 0;
            cmbReportLayout.SelectedIndex = 0;
            cmbReportLanguage.SelectedIndex = 0;
            // Any other paper size leaves the designer's selection unchanged.
            if (DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                cmbPaperSize.SelectedIndex = 1;
            }
            else if (DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                cmbPaperSize.SelectedIndex = 0;
            }

            // The default range runs from one month ago up to today.
            edtFromDate.Value = DateTime.Today.AddMonths(-1);
            edtToDate.Value = DateTime.Today;
            // DateLanguage 1 turns off the Persian date format on both date pickers.
            if (DisplayData.DateLanguage == 1)
            {
                edtFromDate.UsePersianFormat = false;
                edtToDate.UsePersianFormat = false;
            }

            for (int i = 0; i < showFields.Items.Count; i++)
            {
                showFields.SetItemChecked(i, true);
                // The sort combos leave out the first and last columns, so combo index k points at
                // showFields index k + 1. The defaults in FillFirstSort (levels 1 and 2) therefore
                // need at least four columns, or setting SelectedIndex throws.
                if (i != 0 && i != showFields.Items.Count - 1)		// Don't fill first and last columns
                {
                    cmbFirstLevel.Items.Add(showFields.Items[i]);
                    cmbSecondLevel.Items.Add(showFields.Items[i]);
                }
            }

            for (int i = 0; i < secondFields.Items.Count; i++)
            {
                secondFields.SetItemChecked(i, true);
                // The detail sort combos follow the same rule: secondFields index k + 1 matches
                // combo index k.
                if (i != 0 && i != secondFields.Items.Count - 1)		// Don't fill first and last columns
                {
                    cmbFirstSecondLevel.Items.Add(secondFields.Items[i]);
                    cmbSecondSecondLevel.Items.Add(secondFields.Items[i]);
                }
            }

            // These entries go in before any database rows so that they sit at index 0. Setting
            // SelectedIndex = 0 further down relies on that.
            cmbPersonSeparation.Items.Add("همه موسسات");
            cmbFloor.Items.Add("همه طبقات");
            cmbCustomType.Items.Add("همه انواع");
            cmbService.Items.Add("همه " + defaultServiceName);
            cmbCustomer.Items.Add("همه موارد");

            Utils.OpenConnection();
            string cond = "";
            // When PersonSeparation is 2, only practitioners whose Site_ID equals this PC's id are
            // listed.
            if (DisplayData.PersonSeparation == 2)
                cond = " WHERE Site_ID=" + DisplayData.PCID;

            OleDbDataReader reader = new OleDbCommand("SELECT Personal_ID, Name FROM T_DoctorsInfo" + cond, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                AffiliatedPersonCombo A = new AffiliatedPersonCombo();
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

            reader = new OleDbCommand("SELECT Floor_Name, Floor_ID, FloorName_EN FROM T_Floor", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                ComboItem itm = new ComboItem();
                itm.Text = reader["Floor_Name"].ToString();
                itm.Code = (int)reader["Floor_ID"];
                cmbFloor.Items.Add(itm);
                // An id of 0 means no floor is fixed. If no floor row matches the id, floorName
                // stays null.
                if (id != 0 && id == itm.Code)
                    floorName = itm.Text;

                // Only floors that have a non-empty English name are added to cmbCustomType. Their
                // Code is the same Floor_ID that cmbFloor uses.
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

            // Saved settings are read while the connection is still open. The first sort is keyed
            // by the form's Text and the detail sort by defaultServiceName, so renaming either one
            // loses the settings already saved.
            CustomSort sort = CustomSort.Get(this.Text);
            List<CustomShow> cols = CustomShow.GetList(this.Text);
            CustomSort sort2 = CustomSort.Get(defaultServiceName);
            List<CustomShow> cols2 = CustomShow.GetList(defaultServiceName);
            TalveBex.Common.SqlHelper.Connection.Close();

            // Selections are set only after every combo has been filled. Setting them earlier
            // would be out of range.
            cmbPersonSeparation.SelectedIndex = 0;
            cmbFloor.SelectedIndex = 0;
            cmbCustomType.SelectedIndex = 0;
            cmbService.SelectedIndex = 0;
            cmbCustomer.SelectedIndex = 0;

            // These calls need the sort combos already filled, because saved level names are
            // looked up by IndexOf.
            FillFirstSort(sort, cols);
            FillSecondSort(sort2, cols2);

            // A fixed floor locks the floor, layout, group and customer filters, then builds the
            // report straight away without waiting for a user action.
            if (id != 0)
            {
                cmbFloor.Text = floorName;
                cmbFloor.Enabled = cmbReportLayout.Enabled = cmbGroup.Enabled = cmbCustomer.Enabled = false;
                lblGroup.Enabled = lblCustomer.Enabled = false;
                showReportButton_Click(sender, e);
            }
        }

        private void FillFirstSort(CustomSort sort, List<CustomShow> cols)
        {
            int level1 = 1;
            int level2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (sort != null)
            {
                // If a saved level name is no longer listed, the default level is kept. The saved
                // direction is still applied.
                int num = cmbFirstLevel.Items.IndexOf(sort.Level1Name);
                if (num >= 0)
                    level1 = num;
                asc1 = sort.Level1Asc;
                num = cmbSecondLevel.Items.IndexOf(sort.Level2Name);
                if (num >= 0)
                    level2 = num;
                asc2 = sort.Level2Asc;

                // Saved custom-show rows name the columns to hide. Columns not named stay checked
                // from Load.
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow row in cols)
                    {
                        num = showFields.Items.IndexOf(row.ColumnNameFa);
                        if (num >= 0)
                            showFields.SetItemChecked(num, false);
                    }
                }
            }

            // Direction is set through the properties so that the arrow icon and tooltip match the
            // flag.
            cmbFirstLevel.SelectedIndex = level1;
            Asc1 = asc1;
            cmbSecondLevel.SelectedIndex = level2;
            Asc2 = asc2;
        }

        private void FillSecondSort(CustomSort sort, List<CustomShow> cols)
        {
            int level1 = 1;
            int level2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (sort != null)
            {
                // Works like FillFirstSort, but against the detail combos and secondFields.
                int num = cmbFirstSecondLevel.Items.IndexOf(sort.Level1Name);
                if (num >= 0)
                    level1 = num;
                asc1 = sort.Level1Asc;
                num = cmbSecondSecondLevel.Items.IndexOf(sort.Level2Name);
                if (num >= 0)
                    level2 = num;
                asc2 = sort.Level2Asc;

                if (sort.UseCustomShow)
                {
                    foreach (CustomShow row in cols)
                    {
                        num = secondFields.Items.IndexOf(row.ColumnNameFa);
                        if (num >= 0)
                            secondFields.SetItemChecked(num, false);
                    }
                }
            }

            cmbFirstSecondLevel.SelectedIndex = level1;
            Asc1Detail = asc1;
            cmbSecondSecondLevel.SelectedIndex = level2;
            Asc2Detail = asc2;
        }

        private bool asc1 = true;
        /// <summary>
        /// The setter keeps the button image and tooltip in step with the flag. Always assign
        /// through the property, not the field.
        /// </summary>
        protected bool Asc1
        {
            get { return asc1; }
            set
            {
                asc1 = value;
                lnkAsc1.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(lnkAsc1, value ? "Ascending" : "Descending");
            }
        }

        private bool asc2 = true;
        protected bool Asc2
        {
            get { return asc2; }
            set
            {
                asc2 = value;
                lnkAsc2.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(lnkAsc2, value ? "Ascending" : "Descending");
            }
        }

        private bool asc1Detail = true;
        protected bool Asc1Detail
        {
            get { return asc1Detail; }
            set
            {
                asc1Detail = value;
                lnkAsc1Detail.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(lnkAsc1Detail, value ? "Ascending" : "Descending");
            }
        }

        private bool asc2Detail = true;
        protected bool Asc2Detail
        {
            get { return asc2Detail; }
            set
            {
                asc2Detail = value;
                lnkAsc2Detail.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(lnkAsc2Detail, value ? "Ascending" : "Descending");
            }
        }

        private string getSortText()
        {
            string sort1 = cmbFirstLevel.Text, sort2 = cmbSecondLevel.Text;

            // A match is stripped only when i > 0, and the character just before "Ascending" is
            // dropped as well. Example: "Date Ascending" gives i = 5, so Substring(0, 4) = "Date".
            // Text that starts with "Ascending" is left whole.
            int i = sort1.IndexOf("Ascending");
            if (i > 0)
                sort1 = sort1.Substring(0, i - 1);
            i = sort2.IndexOf("Ascending");
            if (i > 0)
                sort2 = sort2.Substring(0, i - 1);

            string t1 = getColumnName(sort1);
            string t2 = getColumnName(sort2);

            // If neither level maps to a column, no ORDER BY is produced.
            if (t1 == "" && t2 == "")
                return "";

            // Example result: " ORDER BY colA DESC ,colB" when level 1 is descending and level 2
            // is ascending. If only one level maps, no comma is added.
            string sortText = " ORDER BY ";
            if (t1 != "")
            {
                sortText += t1;
                if (!Asc1)
                    sortText += " DESC ";
            }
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

        private string getDetailSortText()
        {
            string sort1 = cmbFirstSecondLevel.Text, sort2 = cmbSecondSecondLevel.Text;

            // Same stripping as getSortText, but using the detail combos and getColumnNameSecond.
            int i = sort1.IndexOf("Ascending");
            if (i > 0)
                sort1 = sort1.Substring(0, i - 1);
            i = sort2.IndexOf("Ascending");
            if (i > 0)
                sort2 = sort2.Substring(0, i - 1);

            string t1 = getColumnNameSecond(sort1);
            string t2 = getColumnNameSecond(sort2);

            if (t1 == "" && t2 == "")
                return "";

            string sortText = " ORDER BY ";
            if (t1 != "")
            {
                sortText += t1;
                // Descending is taken from the detail flags, not from Asc1/Asc2.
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
            webBrowser1.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        private void showReportButton_Click(object sender, EventArgs e)
        {
            // Index 0 is the combined report. Every other index builds the detail report.
            if (cmbReportType.SelectedIndex == 0)		// Combine report
            {
                BuildHTMLReportForCombine();
            }
            else	// Detail report
            {
                BuildHTMLReportForDetail();
            }
        }
    }
}
