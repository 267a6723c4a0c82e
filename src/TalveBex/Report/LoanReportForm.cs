#region

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

#endregion

namespace TalveBex.Report
{
    public partial class LoanReportForm : ValdaLor.Forms.LocalForm
    {
        #region Private Fields

        private List<string> _columnName;
        private List<string[]> _columnValue;
        private bool _Asc1 = true;
        private bool _Asc2 = true;

        #endregion Private Fields

        #region Protected Properties

        /// <summary>
        /// The setter also swaps the arrow image and tooltip, so assign through the property rather
        /// than the field to keep the button in step.
        /// </summary>
        protected bool Asc1
        {
            set
            {
                _Asc1 = value;
                btnSort1.Image = value
                    ? Properties.Resources.up_1_16
                    : Properties.Resources.down_1_16;
                _Toltip.SetToolTip(btnSort1, value ? "صعودی" : "نزولی");
            }
            get { return _Asc1; }
        }

        protected bool Asc2
        {
            set
            {
                _Asc2 = value;
                btnSort2.Image = value
                    ? Properties.Resources.up_1_16
                    : Properties.Resources.down_1_16;
                _Toltip.SetToolTip(btnSort2, value ? "صعودی" : "نزولی");
            }
            get { return _Asc2; }
        }

        #endregion Protected Properties

        #region Public Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="LoanReportForm" /> class.
        /// </summary>
        public LoanReportForm()
        {
            InitializeComponent();

            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref listColumnsName);
            btnDisplayReport.Font = ControlTools.GetSoftwareFont();
            pnlTable.Font = Utils.DisplayData.SoftwareFont;
        }

        #endregion Public Constructors

        #region Private Methods

        private void LoanReportForm_Load(object sender, EventArgs e)
        {
            #region check image view in report

            // The preview layout is preselected from the stored paper size; any other size leaves
            // the combo as the designer set it.
            if (Utils.DisplayData.PaperSize == (int) PrintTypes.A5)
                toolStripComboBox1.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == (int) PrintTypes.A4)
                toolStripComboBox1.SelectedIndex = 0;

            #endregion check image view in report

            // Every column starts checked. Item 0, the row number, is left out of both sort
            // combos, so combo index k stands for list item k+1.
            for (int i = 0; i < listColumnsName.Items.Count; i++)
            {
                listColumnsName.SetItemChecked(i, true);
                if (i == 0)
                    continue;
                comboLevel1.Items.Add(listColumnsName.Items[i]);
                comboLevel2.Items.Add(listColumnsName.Items[i]);
            }

            var sort = CustomSort.Get(Text);
            List<CustomShow> groupAgPersonShow = CustomShow.GetList(Text);
            SetSort(sort, groupAgPersonShow);

            DisplayReport();
        }

        /// <summary>
        ///     Sets the sort.
        /// </summary>
        /// <param name="sort">The sort.</param>
        private void SetSort(CustomSort sort, List<CustomShow> groupAgPersonShow)
        {
            // The defaults pick the second and third list entries, since the combos skip the row
            // number. They are used when nothing is saved or a saved name no longer matches an
            // item.
            int level1 = 1;
            int level2 = 2;

            bool history1 = true;
            bool history2 = true;

            if (sort != null)
            {
                int index = comboLevel1.Items.IndexOf(sort.Level1Name);
                if (index >= 0)
                    level1 = index;
                history1 = sort.Level1Asc;

                index = comboLevel2.Items.IndexOf(sort.Level2Name);
                if (index >= 0)
                    level2 = index;

                history2 = sort.Level2Asc;

                // The saved CustomShow rows list the hidden columns, so matching names are
                // unchecked; names that are no longer present are ignored.
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow g in groupAgPersonShow)
                    {
                        index = listColumnsName.Items.IndexOf(g.ColumnNameFa);
                        if (index >= 0)
                        {
                            listColumnsName.SetItemChecked(index, false);
                        }
                    }
                }
            }

            // SelectedIndex is set after the saved lookup, so a stale saved name falls back to the
            // default rather than throwing.
            comboLevel1.SelectedIndex = level1;
            Asc1 = history1;

            comboLevel2.SelectedIndex = level2;
            Asc2 = history2;
        }

        private string SetOrderText()
        {
            string level1 = comboLevel1.Text;
            string level2 = comboLevel2.Text;

            // Strips a trailing " (...)" suffix and the space before it, so "X (Y)" becomes "X"
            // before lookup. The index > 0 check leaves a name that starts with "(" untouched.
            int index = level1.IndexOf("(");
            if (index > 0)
                level1 = level1.Substring(0, index - 1);
            index = level2.IndexOf("(");
            if (index > 0)
                level2 = level2.Substring(0, index - 1);

            // An unmapped name, such as the row-number column, maps to "" and is dropped from the
            // ORDER BY.
            string level1Name = FieldNameByPersianName(level1);
            string level2Name = FieldNameByPersianName(level2);

            // With neither level mapped to a field, no ORDER BY is added and the rows come back in
            // the database's own order.
            if (level1Name == "" && level2Name == "")
                return "";

            string result = " ORDER BY ";
            if (!string.IsNullOrEmpty(level1Name))
            {
                result += level1Name;
                if (!Asc1)
                    result += " DESC ";
            }

            // The comma goes in only when both levels are present, so a single level never leaves
            // a dangling separator.
            if (!string.IsNullOrEmpty(level1Name) && !string.IsNullOrEmpty(level2Name))
                result += ",";

            if (!string.IsNullOrEmpty(level2Name))
            {
                result += level2Name;
                if (!Asc2)
                    result += " DESC ";
            }

            return result;
        }

        /// <summary>
        ///     Displays the report.
        /// </summary>
        private void DisplayReport()
        {
            // Stop when no columns are checked, since the HTML and export would otherwise get an
            // empty header list.
            if (listColumnsName.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("تعداد ستون های انتخابی باید حداقل یک باشد", "خطا", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
                return;
            }
            _columnName = new List<string>();
            _columnValue = new List<string[]>();

            // The second paper option turns off the firstRow flag passed to CreateHtmlReport.
            bool firstRow = true;
            if (toolStripComboBox1.SelectedIndex == 1)
                firstRow = false;
            // The reader and connection are closed at the end. An exception while reading skips
            // that step.
            Utils.OpenConnection();
            var cmd = new OleDbCommand("SELECT * FROM [Loan]" + SetOrderText(), TalveBex.Common.SqlHelper.Connection);

            OleDbDataReader ter = cmd.ExecuteReader();

            foreach (var item in listColumnsName.CheckedItems)
            {
                _columnName.Add(item.ToString());
            }

            int radif = 0;
            while (ter.Read())
            {
                radif++;

                int i = 0;
                // info is sized to the whole column list and filled in the same order as
                // listColumnsName items: row number, ID or signature, amount, bank, account,
                // deposit, instalment, rate, term, comment, final flag. Adding a column means
                // adding it here, in the designer list and in FieldNameByPersianName, at the same
                // position.
                var info = new string[listColumnsName.Items.Count];
                // The row number is counted after sorting, so it follows the ORDER BY order rather
                // than any stored key.
                info[i++] = radif.ToString();
                info[i++] = ter["NationalCodeOrSignature"].ToString();
                // A DBNull value gives an empty string from ToString, which Parse rejects, so it
                // is shown as empty for Amount, Deposit, Installment and Rate, and as not final
                // for Definite.
                info[i++] = ter["Amount"] is DBNull ? "" : Utils.ToNumberString(Double.Parse(ter["Amount"].ToString()), true);
                info[i++] = ter["BankName"].ToString();
                info[i++] = ter["AccountNo"].ToString();
                info[i++] = ter["Deposit"] is DBNull ? "" : Utils.ToNumberString(Double.Parse(ter["Deposit"].ToString()), true);
                info[i++] = ter["Installment"] is DBNull ? "" : Utils.ToNumberString(Double.Parse(ter["Installment"].ToString()), true);
                info[i++] = ter["Rate"] is DBNull ? "" : Utils.ToNumberString(Double.Parse(ter["Rate"].ToString()), true);
                info[i++] = ter["PayTerm"].ToString();
                info[i++] = ter["Comment"].ToString();
                if (!(ter["Definite"] is DBNull) && Boolean.Parse(ter["Definite"].ToString()))
                    info[i++] = "قطعی";
                else
                    info[i++] = "غیر قطعی";

                //replace value of columns name by value
                int j = 0;
                // value holds only the checked columns, in list order, so it lines up with
                // _columnName; info is indexed by list position, which only works while the fill
                // order above matches the designer's item order.
                var value = new string[_columnName.Count];
                for (int k = 0; k < listColumnsName.Items.Count; k++)
                {
                    if (listColumnsName.GetItemChecked(k))
                    {
                        value[j] = info[k];
                        ++j;
                    }
                }

                _columnValue.Add(value);
            }

            ter.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // _columnName and _columnValue are kept for the spreadsheet export, so it writes
            // exactly what is on screen.
            wbBill.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport("LoanReport", _columnName, _columnValue, null, firstRow);
        }

        #endregion private method

        #region Private Methods header Tool Bar

        /// <summary>
        ///     PrintDialog
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            wbBill.ShowPrintDialog();
        }

        /// <summary>
        ///     Shows the print preview dialog.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            wbBill.ShowPrintPreviewDialog();
        }

        /// <summary>
        ///     Shows the page setup dialog.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            wbBill.ShowPageSetupDialog();
        }

        /// <summary>
        ///     Displays the report.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DisplayRepot(object sender, EventArgs e)
        {
            DisplayReport();
        }

        /// <summary>
        ///     Handles the Click event of the toolStripButton5 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // _columnName is null until the first DisplayReport, and DisplayReport returns before
            // setting it when no columns are checked.
            if (wbBill.DocumentText == "" || _columnName.Count == 0)
            {
                MessageBoxFa.Show("ابتدا گزارش را مشاهده نمایید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog1.FileName, _columnName, _columnValue);
            }
        }

        /// <summary>
        ///     Handles the Click event of the toolStripButton7 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (wbBill.DocumentText == "")
            {
                MessageBoxFa.Show("ابتدا گزارش را مشاهده نمایید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(wbBill);
        }

        /// <summary>
        ///     Handles the KeyDown event of the LoanReportForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs" /> instance containing the event data.</param>
        private void LoanReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so these shortcuts work whichever child control
            // has focus.
            if (e.Control && e.KeyCode == Keys.R)
                DisplayReport();
            else if (e.Control && e.KeyCode == Keys.P)
                wbBill.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                wbBill.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                toolStripButton5_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                toolStripButton7_Click(sender, e);
        }

        #endregion Private Methods header Tool Bar

        #region Private Methods - Query form 2009

        /// <summary>
        ///     Btns the select all1_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnSelectAll1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listColumnsName.Items.Count; i++)
            {
                listColumnsName.SetItemChecked(i, true);
            }
        }

        /// <summary>
        ///     Handles the Click event of the btnDeselectAll1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        void QueryForm2009_btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listColumnsName.Items.Count; i++)
            {
                listColumnsName.SetItemChecked(i, false);
            }
        }

        /// <summary>
        ///     Handles the Click event of the btnSelectDefault1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        void btnSelectDefault1_Click(object sender, EventArgs e)
        {
            // Default means the saved layout: show everything, then hide what was saved as hidden.
            // With nothing saved, every column is shown.
            var list = CustomShow.GetList(Text);

            //select all item
            for (int i = 0; i < listColumnsName.Items.Count; i++)
            {
                listColumnsName.SetItemChecked(i, true);
            }

            //deselect saved hidden items
            foreach (CustomShow g in list)
            {
                int index = listColumnsName.Items.IndexOf(g.ColumnNameFa);
                if (index >= 0)
                {
                    listColumnsName.SetItemChecked(index, false);
                }
            }
        }

        /// <summary>
        ///     Handles the Click event of the btnSort1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnSort1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        /// <summary>
        ///     Handles the Click event of the btnSort2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnSort2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        ///     Handles the Click event of the btnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // There is one CustomSort per form, keyed by the form Text: it is updated when it
            // exists and inserted otherwise, so repeated saves never duplicate it.
            var sort = CustomSort.Get(Text);

            // UseCustomShow is always true on save, so the hidden-column list is applied on the
            // next load.
            var newSort = new CustomSort(0, Text)
            {
                Level1Name = comboLevel1.Text,
                Level1Asc = Asc1,

                Level2Name = comboLevel2.Text,
                Level2Asc = Asc2,

                UseCustomShow = true,
            };

            if (sort == null)
                newSort.ID = CustomSort.Insert(newSort);
            else
            {
                newSort.ID = sort.ID;
                CustomSort.Update(newSort);
            }

            // Only unchecked columns are stored, and the list is passed to InsertGroup keyed by
            // the form Text. An empty list is sent when every column is shown.
            List<CustomShow> lines = new List<CustomShow>();
            for (int i = 0; i < listColumnsName.Items.Count; i++)
            {
                if (!listColumnsName.GetItemChecked(i))
                {
                    CustomShow line = new CustomShow
                    {
                        FormName = Text,
                        ColumnNameFa = (string)listColumnsName.Items[i],
                    };
                    lines.Add(line);
                }
            }
            CustomShow.InsertGroup(Text, lines);

            MessageBoxFa.Show("صفحه نمایش گزارش زیر ذخیره سازی شد", "پیام", MessageBoxFaButtons.OK,
                MessageBoxFaIcon.Information);
        }

        #endregion private Methods - Query form 2009

        #region Private - Data dictionary

        /// <summary>
        ///     Fields the name of the name by persian.
        /// </summary>
        /// <param name="persianName">Name of the persian.</param>
        /// <returns></returns>
        private string FieldNameByPersianName(string persianName)
        {
            // Anything not listed returns "", which SetOrderText reads as "do not sort on this
            // level". The row-number column is deliberately absent, since it does not exist in the
            // table.
            string fieldName = "";

            switch (persianName)
            {
                case "NationalCodeOrSignature":
                    fieldName = "NationalCodeOrSignature";
                    break;
                case "مبلغ":
                    fieldName = "Amount";
                    break;
                case "BankName":
                    fieldName = "BankName";
                    break;
                case "AccountNo":
                    fieldName = "AccountNo";
                    break;
                case "Deposit":
                    fieldName = "Deposit";
                    break;
                case "Installment":
                    fieldName = "Installment";
                    break;
                case "Rate":
                    fieldName = "Rate";
                    break;
                case "PayTerm":
                    fieldName = "PayTerm";
                    break;
                case "Comment":
                    fieldName = "Comment";
                    break;
                case "قطعی":
                    fieldName = "Definite";
                    break;
            }
            return fieldName;
        }

        #endregion Private - Data dictionary
    }
}
