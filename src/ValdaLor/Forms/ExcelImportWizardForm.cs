/*
 * Runs a five-step wizard that imports rows from a chosen worksheet of an .xlsx file into the data
 * described by an ExcelData object. Leaving each page triggers _BeforeMovingToSplash, which checks
 * that page's input and can cancel the move. It fills the field list, loads the header row and
 * data rows into RawData, and turns the chosen column matches into each field's Index. It then
 * converts raw cells into ExcelRow objects in FieldsData and finally hands FieldsData to AddToDB.
 * _NextStepClick only relabels wizard buttons, and ShowResult draws FieldsData into the preview or
 * result list with counts. All steps share state through the _data object, so they must run in
 * page order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace ValdaLor.Forms
{
    public class ExcelImportWizardForm : LocalForm
    {
        /// <summary>
        /// Shared state for every step: file path, sheet index, date mode, field definitions, raw
        /// rows and converted rows all live here and are read by later steps.
        /// </summary>
        private ExcelData _data;

        public ExcelImportWizardForm(ExcelData data)
        {
            InitializeComponent();
            _data = data;
        }

        /// <summary>
        /// The update checkbox is shown and enabled only when isUpdate is true. When it is hidden
        /// its Checked value is never set here, so UpdateExist is copied from its designer default.
        /// The one-argument constructor leaves the checkbox as the designer built it.
        /// </summary>
        public ExcelImportWizardForm(ExcelData data, bool isUpdate)
        {
            InitializeComponent();
            _data = data;

            chkUpdateExist.Enabled = chkUpdateExist.Visible = isUpdate;
        }

        /// <summary>
        /// Runs after the page has changed. The NewIndex values follow the Pages order in
        /// InitializeComponent: 0 welcome, 1 select file, 2 match, 3 preview, 4 result.
        /// </summary>
        private void _NextStepClick(object sender, ValdaLor.Controls.EasyWizard.AfterSwitchPagesEventArgs e)
        {
            // Any backward move puts the Next button back to its default label, so a label set for
            // a later step does not linger.
            if (e.NewIndex < e.OldIndex)
            {
                wizard.NextText = "مرحله بعد";
                return;
            }

            switch (e.NewIndex)
            {
                case 2:
                    wizard.NextText = "تطبیق داده ها";
                    break;
                case 3:
                    wizard.NextText = "افزودن به بانک داده ها";
                    break;
                // On the result page, Back is disabled because the rows have already been sent to
                // AddToDB. Cancel is relabelled as the way out.
                case 4:
                    wizard.BackEnabled = false;
                    wizard.CancelText = "بازگشت و شروع مجدد";
                    break;
            }
        }

        /// <summary>
        /// Runs before the page changes and validates the page being left, keyed by OldIndex.
        /// Setting e.Cancel keeps the user on the current page. Backward moves return early, so
        /// nothing is validated or reloaded when stepping back.
        /// </summary>
        private void _BeforeMovingToSplash(object sender, ValdaLor.Controls.EasyWizard.BeforeSwitchPagesEventArgs e)
        {
            if (e.NewIndex < e.OldIndex)
                return;

            switch (e.OldIndex)
            {
                // انتقال از مرحله خوش آمد گویی به مرحله انتخاب فایل اکسل و فیلدهای مربوطه
                case 0:
                    // Cleared first so that revisiting the welcome page and moving forward again
                    // does not duplicate the field list.
                    lvwFields.Items.Clear();

                    foreach (ExcelField item in _data.Fields)
                    {
                        ListViewItem li = new ListViewItem(new[] {
                                            item.NameFa,
                                            item.ValueDesc
                                        });
                        lvwFields.Items.Add(li);
                    }
                    break; 
                // انتقال از مرحله انتخاب فایل اکسل و فیلدهای مربوطه به مرحله تطبیق داده ها
                case 1:
                    // These checks run in order, and the first failure shows an error and stops
                    // the move. The order is: a path, then a sheet, then a file that can be opened
                    // exclusively.
                    if (txtFilePath.Text.Trim() == "")
                    {
                        MessageBoxFa.Show("مسیر فایل را انتخاب نمائید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                    if (cmbSheet.SelectedIndex < 0)
                    {
                        MessageBoxFa.Show("شیت را انتخاب نمائید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                    if (IsFileLocked(_data.FilePath))
                    {
                        MessageBoxFa.Show("فایل درحال استفاده می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    _data.UpdateExist = chkUpdateExist.Checked;
                    // The combo box is zero-based and the stored index is one higher.
                    // LoadExcelColumns passes it straight to Worksheets[...], so picking the first
                    // listed sheet stores 1. Sheet names were added in workbook order by
                    // btnBrowse_Click, so positions line up.
                    _data.SheetIndex = cmbSheet.SelectedIndex + 1;
                    // ShamsiDate is true only for the first date-type entry, which the Load
                    // handler selects by default.
                    _data.ShamsiDate = (cmbDateType.SelectedIndex == 0);

                    if (!LoadExcelColumns()) // پر کردن جدول ستونهای اکسل و دریافت اطلاعات خام اکسل
                    {
                        MessageBoxFa.Show("هیچ اطلاعاتی در فایل اکسل یافت نشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                    break;
                // انتقال از مرحله تطبیق داده ها به مرحله پالایش و تعیین حالت نمایش اطلاعات
                case 2:
                    // Grid row i was added for _data.Fields[i] in LoadExcelColumns, so each row's
                    // choice is written back to the field at the same position.
                    for (int i = 0; i < dgvMatching.Rows.Count; i++)
                    {
                        DataGridViewComboBoxCell c2 = (DataGridViewComboBoxCell)dgvMatching[1, i];
                        // Combo item 0 is the blank placeholder and item k (k ≥ 1) is the k-th
                        // kept header, which is column k-1 of every RawData row. For example, the
                        // second kept header gives max(2,0)-1 = 1. The blank gives 0-1 = -1. An
                        // unmatched empty value has IndexOf -1, which max turns into 0 and then
                        // -1, meaning "not in the file".
                        _data.Fields[i].Index = Math.Max(c2.Items.IndexOf(c2.Value), 0) - 1;

                        // Only non-nullable fields must be matched. A nullable field left at -1
                        // later receives its DefaultValue in ValidateRawData.
                        if (_data.Fields[i].Nullable == false && _data.Fields[i].Index == -1)
                        {
                            MessageBoxFa.Show(_data.Fields[i].NameFa + " را باید تطبیق بدهید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                            e.Cancel = true;
                            return;
                        }
                    }
                    // ValidateRawData rebuilds FieldsData from RawData each time. It fails only
                    // when no row is valid, and in that case the wizard stays on the matching
                    // page.
                    if (!ValidateRawData()) // پالایش داده های ورودی
                    {
                        MessageBoxFa.Show("هیچ اطلاعاتی برای تبدیل یافت نشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                    ShowResult(lvwPreview);
                    break;
                // انتقال از مرحله پالایش و تعیین حالت نمایش اطلاعات به مرحله درج اطلاعات در پایگاه داده
                case 3:
                    // The import is logged before AddToDB runs. ShowResult then reads each row's
                    // AddResult to colour the rows and count them on the result page.
                    ActivityLog.Register(ActivityType.ExcelImport, true);
                    _data.AddToDB(_data.FieldsData, _data.UpdateExist);
                    ShowResult(lvwResult);
                    break;
            }
        }

        private void _NagaStatic_Load(object sender, EventArgs e)
        {
            // Selects the first date type, so ShamsiDate defaults to true unless the user changes
            // it.
            cmbDateType.SelectedIndex = 0;
            webBrowserHelp.Location = new Point(0, 40);
            string helpText = @"{""VersaID"":""Template"",""NS"":""ExcelImport"",""RtlCss"":true,""HasTitle"":false,""Name"":""ExcelImport"",""Caption"":""دستورالعمل وارد کردن اطلاعات از طریق فایل Excel"",""Width"":800,""Height"":600,""DockStyle"":5,""Margin"":""0px"",""IsInnerPage"":false,""Items"":[{""ItemType"":""LABEL"",""Id"":""LBL_1"",""Caption"":""١ شروع به وارد کردن اطلاعات از طریق فایل Excel "",""DataField"":""Label_Key"",""IsPageHeader"":true,""FormResourceName"":""StaticPages.staticpage"",""DataSourceId"":""Label"",""Visible"":true,""CssClass"":""group_header"",""IsErrorMessage"":false,""Ctrl"":{""PnlHeaderClass"":""""},""Validator"":[]},{""ItemType"":""RICH_EDITOR"",""Id"":""RE_1"",""AllowSubmitContents"":false,""Description"":"""",""DataField"":""Contents"",""FormResourceName"":""StaticPages.staticpage"",""DataSourceId"":""RichEditor"",""Visible"":true,""DataSource"":"""",""CssClass"":""filter_table"",""SubFilterCollection"":[],""FilterCollection"":[],""IsErrorMessage"":false,""Validator"":[],""IsChanged"":false}],""Page_Load"":[],""ResultFields"":[],""HasValidator"":false}";
            string json = @"{""VersaID"":""Template"",""NS"":""ExcelImport"",""RtlCss"":true,""HasTitle"":false,""Name"":""ExcelImport"",""Caption"":""دستورالعمل وارد کردن اطلاعات از طریق فایل Excel"","
                   + @"""Width"":800,""Height"":600,""DockStyle"":5,""Margin"":""0px"",""IsInnerPage"":false,""Items"":"
                   + @"[{""ItemType"":""LABEL"",""Id"":""LBL_1"",""Caption"":""١ شروع به وارد کردن اطلاعات از طریق فایل Excel "","
                   + @"""DataField"":""Label_Key"",""IsPageHeader"":true,""FormResourceName"":""StaticPages.staticpage"",""DataSourceId"":""Label"","
                   + @"""Visible"":true,""CssClass"":""group_header"",""IsErrorMessage"":false,""Ctrl"":{""PnlHeaderClass"":""""},""Validator"":[]},"
                   + @"{""ItemType"":""RICH_EDITOR"",""Id"":""RE_1"",""AllowSubmitContents"":false,""Description"":"""",""DataField"":""Contents"","
                   + @"""FormResourceName"":""StaticPages.staticpage"",""DataSourceId"":""RichEditor"",""Visible"":true,""DataSource"":"""",""CssClass"":""filter_table"","
                   + @"""SubFilterCollection"":[],""FilterCollection"":[],""IsErrorMessage"":false,""Validator"":[],""IsChanged"":false}],""Page_Load"":[],""ResultFields"":[],""HasValidator"":false}";
            // The browser text is the json string, then helpText wrapped in a span, then closing
            // body and html tags, joined in that order.
            json = json + @"<span style=""font-family:tahoma; font-size:13px;"">" + helpText + "</span>";
            json += "</body></html>";
            webBrowserHelp.DocumentText = json;
        }

        private void btnSampleExcel_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The sample file is built from _data.SampleData. SampleExcel reports its own
                // failure with a message box, so its return value is not needed here.
                SampleExcel(saveFileDialog.FileName, _data.SampleData);
            }
        }

        /// <summary>
        /// Returns true when the file cannot be opened exclusively for read and write, for example
        /// while another process has it open. Only IOException counts as locked; denied write
        /// access counts as not locked. Other exceptions propagate to the caller.
        /// </summary>
        private bool IsFileLocked(string path)
        {
            FileInfo fi = new FileInfo(path);
            FileStream stream = null;

            try
            {
                stream = fi.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (System.IO.IOException)
            {
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            finally
            {
                // Closing in finally releases the exclusive handle whether or not the open
                // succeeded. Otherwise the later ExcelPackage read would find the file held by
                // this check.
                if (stream != null)
                    stream.Close();
            }
            return false;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The lock is checked before anything is stored, so a file held elsewhere leaves
                // the previous path and sheet list untouched.
                if (IsFileLocked(openFileDialog.FileName))
                {
                    MessageBoxFa.Show("فایل درحال استفاده می باشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                }

                // Path and sheet list are reset together. Clearing cmbSheet sets SelectedIndex
                // back to -1, so step 1 blocks until a sheet of the new file is chosen. An
                // unreadable file still leaves its path stored, with an empty sheet list.
                _data.FilePath = txtFilePath.Text = openFileDialog.FileName;
                cmbSheet.Items.Clear();
                try
                {
                    using (ExcelPackage p = new ExcelPackage(new FileInfo(_data.FilePath)))
                    {
                        ExcelWorkbook wb = p.Workbook;

                        if (wb != null)
                        {
                            if (wb.Worksheets.Count > 0)
                            {
                                foreach (ExcelWorksheet ws in wb.Worksheets)
                                {
                                    cmbSheet.Items.Add(ws.Name);
                                }
                            }
                            else
                                MessageBoxFa.Show("هیچ شیتی در فایل یافت نشد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        }
                    }
                }
                catch
                {
                    // Any failure while opening or reading the workbook is reported as an invalid
                    // Excel file, and the sheet list stays empty.
                    MessageBoxFa.Show("فایل اکسل معتبر نیست.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }

                // A workbook with a single sheet gets that sheet selected automatically. With
                // several sheets, the user must pick one.
                if (cmbSheet.Items.Count == 1)
                {
                    cmbSheet.SelectedIndex = 0;
                }
            }
        }

        // پر کردن جدول ستونهای اکسل و دریافت اطلاعات خام اکسل
        private bool LoadExcelColumns()
        {
            // Loads the header row into the matching grid's combo list and the data rows into
            // RawData and the preview list. It returns false when the sheet has no used range or
            // no data rows below the header.
            using (ExcelPackage p = new ExcelPackage(new FileInfo(_data.FilePath)))
            {
                ExcelWorksheet ws = p.Workbook.Worksheets[_data.SheetIndex];

                // Dimension is null for a sheet with no used cells, so nothing is loaded and the
                // caller reports an empty file.
                if (ws.Dimension == null)
                    return false;
                int rowCount = ws.Dimension.Rows;
                int colCount = ws.Dimension.Columns;

                // Every collection is rebuilt on each call, so going back and choosing another
                // sheet or file replaces the earlier data instead of appending to it.
                _data.RawData = new List<string[]>();
                lvwExcelData.Columns.Clear();
                colExcelColumn.Items.Clear();
                // Item 0 is a blank placeholder meaning "no column". Step 2 subtracts one from
                // combo positions to undo this offset.
                colExcelColumn.Items.Add(" ");

                List<int> columnsIndex = new List<int>();
                for (int col = 0; col < colCount; col++)
                {
                    try
                    {
                        // Row 1 is the header. EPPlus cells are 1-based, hence col + 1. A column
                        // with a blank header is skipped entirely: its data is never read, and it
                        // is not offered for matching.
                        string name = ws.Cells[1, col + 1].Text.Trim();

                        if (name != "")
                        {
                            // columnsIndex maps each kept header to its 1-based sheet column. For
                            // example, headers in A and C with B blank give [1, 3].
                            columnsIndex.Add(col + 1);

                            ColumnHeader ch = new ColumnHeader
                            {
                                Text = name,
                                Width = 80
                            };

                            lvwExcelData.Columns.Add(ch);
                            colExcelColumn.Items.Add(name);
                        }
                    }
                    catch
                    {
                    }
                }

                // Clearing is needed because the grid rows must stay aligned one-to-one with
                // _data.Fields. Leftover rows from an earlier visit would shift every index read
                // in step 2.
                if (dgvMatching.Rows.Count > 0) // For refreshing
                    dgvMatching.Rows.Clear();

                foreach (ExcelField item in _data.Fields)
                {
                    dgvMatching.Rows.Add(new object[] {
                        item.NameFa,
                        ""
                    });
                    bool isOk = false;
                    // Pre-selection first tries an exact header match. If none is found, it takes
                    // the first item, in header order, where either text starts with the other.
                    // For example, a field named "Date" matches a header "Date of birth". A field
                    // with no match keeps the empty value and reads as unmatched.
                    foreach (object v in colExcelColumn.Items)
                    {
                        if (item.NameFa == v.ToString())
                        {
                            dgvMatching.Rows[dgvMatching.Rows.Count - 1].Cells[1].Value = v.ToString();
                            isOk = true;
                            break;
                        }
                    }
                    if (!isOk)
                        foreach (object v in colExcelColumn.Items)
                        {
                            if (item.NameFa.StartsWith(v.ToString()) || v.ToString().StartsWith(item.NameFa))
                            {
                                dgvMatching.Rows[dgvMatching.Rows.Count - 1].Cells[1].Value = v.ToString();
                                break;
                            }
                        }
                }

                lvwExcelData.Items.Clear();
                // Data starts at sheet row 2. If Dimension reports 5 rows, the loop runs row =
                // 0..3 and reads sheet rows 2..5, giving four RawData rows.
                for (int row = 0; row < rowCount - 1; row++)
                {
                    // Each array has one slot per kept header, in columnsIndex order. The
                    // positions therefore equal the combo positions minus one.
                    string[] items = new string[columnsIndex.Count];

                    for (int c = 0; c < columnsIndex.Count; c++)
                    {
                        try
                        {
                            items[c] = ws.Cells[row + 2, columnsIndex[c]].Text.Trim();
                        }
                        catch
                        {
                            // A cell that cannot be read becomes an empty string, so the array
                            // keeps its fixed width.
                            items[c] = "";
                        }
                    }

                    _data.RawData.Add(items);
                    ListViewItem li = new ListViewItem(items);
                    lvwExcelData.Items.Add(li);
                }
            }
            // Only data rows are counted, so a sheet holding just the header row returns false.
            return _data.RawData.Count > 0;
        }

        // اعتبار سنجی اولیه داده هائی که از اکسل گرفته شده
        private bool ValidateRawData()
        {
            int invalidRows = 0;
            _data.FieldsData.Clear();

            // fills _data.FieldsData
            foreach (string[] item in _data.RawData) // ردیف هائی که در فایل اکسل موجود است
            {
                ExcelRow erow = new ExcelRow
                {
                    Desc = "کامل است"   // default
                };
                string miss = "";
                foreach (ExcelField efield in _data.Fields) // فیلدهای موجود در پایگاه داده
                {
                    object val = null;

                    // A field with no matched column gets its DefaultValue and an empty raw text.
                    // It never marks the row invalid.
                    if (efield.Index == -1) // فیلدی که در فایل اکسل موجود نیست
                    {
                        erow.Values.Add(efield.DefaultValue);
                        erow.RawValues.Add("");
                    }
                    else // فیلدی که در فایل اکسل موجود است
                    {
                        // efield.Index is a position in the row array, set in step 2, not a sheet
                        // column number.
                        string tmp = item[efield.Index].Trim();
                        // مقادیر ورودی در فایل اکسل با مقادیر موردانتظار مطابقت داده شده است
                        if (efield.Converter != null)
                        {
                            val = efield.Converter(tmp);
                        }
                        else
                        {
                            bool exception = false;
                            // تبدیل نوع داده های ورودی اکسل به نوع داده های فیلدهای پایگاه داده
                            switch (efield.DataType)
                            {
                                case ExcelDataType.String:
                                    // An empty string counts as a failure, but the empty text is
                                    // still stored as the value.
                                    if (tmp == "") // Zero string not supported
                                        exception = true;
                                    val = tmp;
                                    break;
                                case ExcelDataType.Integer:
                                    int res1;
                                    // On a failed parse, TryParse leaves 0, and that 0 is what
                                    // gets stored.
                                    exception = !Int32.TryParse(tmp, out res1);
                                    val = res1;
                                    break;
                                case ExcelDataType.Double:
                                    double res2;
                                    // The parse uses the current culture, so the decimal separator
                                    // follows the machine's regional settings.
                                    exception = !System.Double.TryParse(tmp, out res2);
                                    val = res2;
                                    break;
                                case ExcelDataType.Date:
                                    DateTime res3 = DateTime.Today;
                                    // In Shamsi mode, any exception from ToMiladi counts as a
                                    // failure, and the value stays at today's date. In the other
                                    // mode, a failed DateTime.TryParse leaves DateTime.MinValue as
                                    // the stored value.
                                    if (_data.ShamsiDate)
                                    {
                                        try
                                        {
                                            res3 = tmp.ToMiladi();
                                        }
                                        catch
                                        {
                                            exception = true;
                                        }
                                    }
                                    else
                                        exception = !System.DateTime.TryParse(tmp, out res3);

                                        val = res3;
                                    break;
                                case ExcelDataType.Time:
                                    int res4 = 0;
                                    // A time is converted with Zaman.SetTime only after
                                    // Zaman.ValidTime accepts the text. Otherwise the stored value
                                    // is 0.
                                    exception = !Zaman.ValidTime(tmp);
                                    if (!exception)
                                        res4 = Zaman.SetTime(tmp);
                                    val = res4;
                                    break;
                            }
                            // بررسی تکمیل بودن مقادیر
                            if (exception && efield.Nullable == false)
                            {
                                erow.IsValid = false;
                                if (miss == "")
                                    miss = miss + "فیلد های ناقص است : " + efield.NameFa;
                                else
                                    miss = miss + " و " + efield.NameFa;
                            }
                        }

                        erow.Values.Add(val);
                        erow.RawValues.Add(tmp);
                    }
                }
                // A row with no failures keeps its default "complete" status text.
                if (miss != "")
                    erow.Desc = miss;
                if (!erow.IsValid)
                    invalidRows++;

                _data.FieldsData.Add(erow);
            }
            return _data.FieldsData.Count > invalidRows;
        }

        // مشخص کردن حالت نمایش هر ردیف
        private void ShowResult(ListView lvw)
        {
            int invalidCounter = 0;
            lvw.Columns.Clear();
            ColumnHeader c1 = new ColumnHeader
            {
                Text = "وضعیت",
                Width = 100
            };
            lvw.Columns.Add(c1);

            foreach (ExcelField item in _data.Fields)
            {
                ColumnHeader c = new ColumnHeader
                {
                    Text = item.NameFa,
                    Width = 80
                };

                lvw.Columns.Add(c);
            }

            lvw.Items.Clear();
            foreach (ExcelRow item in _data.FieldsData)
            {
                ListViewItem li = new ListViewItem();

                // A row that failed validation is counted as invalid whatever its AddResult is.
                // For valid rows, Fail and Ignored also count as invalid, while Insert and Update
                // count as valid. On the preview pass, the colour of a valid row depends on
                // whatever AddResult already holds.
                if (item.IsValid == false)
                {
                    li.BackColor = Color.Pink;
                    invalidCounter++;
                }
                else
                    switch (item.AddResult)
                    {
                        case AddDBResult.Fail:
                            li.BackColor = Color.Pink;
                            invalidCounter++;
                            break;
                        case AddDBResult.Insert:
                            item.Desc = "افزوده شد";
                            break;
                        case AddDBResult.Update:
                            li.BackColor = Color.LightBlue;
                            item.Desc = "بروزرسانی شد";
                            break;
                        case AddDBResult.Ignored:
                            li.BackColor = Color.Yellow;
                            invalidCounter++;
                            item.Desc = "نادیده گرفته شد";
                            break;
                    }

                // The first sub-item is the item's own text, so the status fills the first column.
                // RawValues has one entry per field, which lines it up under the field columns.
                li.SubItems[0].Text = item.Desc;
                li.SubItems.AddRange(item.RawValues.ToArray());

                lvw.Items.Add(li);
            }

            lblTotalCount.Text = _data.FieldsData.Count.ToString();
            lblInvalidCount.Text = invalidCounter.ToString();
            // The valid count is derived rather than counted. For example, 10 rows with 3 invalid
            // show 7.
            lblValidCount.Text = (_data.FieldsData.Count - invalidCounter).ToString();
        }

        /// <summary>
        /// Writes a one-sheet workbook from a 2-D array whose row 0 is the header and whose other
        /// rows are data, then opens it with the shell. Any existing file at the path is deleted
        /// first. Any exception shows an error and returns false.
        /// </summary>
        public static bool SampleExcel(string path, string[,] data)
        {
            try
            {
                FileInfo xlsInfo = new FileInfo(path);
                if (xlsInfo.Exists) // Delete old file exists
                {
                    xlsInfo.Delete();
                    xlsInfo = new FileInfo(path);
                }

                // Creating new excel file with data

                using (ExcelPackage package = new ExcelPackage(xlsInfo))
                {
                    ExcelWorksheet ws = package.Workbook.Worksheets.Add("Sample"); //Worksheet name

                    // filling header

                    for (int i = 0; i < data.GetLength(1); i++) // columns
                        ws.Cells[1, i + 1].Value = data[0, i];

                    // Array row r goes to sheet row r + 1. A 3×2 array fills A1:B3: the header in
                    // row 1 and the data in rows 2–3.
                    for (int row = 1; row < data.GetLength(0); row++)
                    {
                        for (int col = 0; col < data.GetLength(1); col++)
                            ws.Cells[row + 1, col + 1].Value = data[row, col];
                    }

                    // All cells in the filled block share the same style: text number format
                    // ("@"), centred, thin borders and a white fill.
                    using (var range = ws.Cells[1, 1, data.GetLength(0), data.GetLength(1)])
                    {
                        range.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        range.Style.Fill.BackgroundColor.SetColor(Color.White);
                        range.Style.Font.Color.SetColor(Color.Black);

                        range.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        range.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        range.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        range.Style.Border.Left.Style = ExcelBorderStyle.Thin;

                        range.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        range.Style.Numberformat.Format = "@";
                        range.Style.Font.Name = "B Titr";
                        range.Style.Font.Size = 12;
                    }

                    // Applied after the block style, so these settings override the fill and font
                    // colour for the header row only.
                    using (var range = ws.Cells[1, 1, 1, data.GetLength(1)])
                    {
                        range.Style.Font.Bold = true;
                        range.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        range.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0, 162, 232));
                        range.Style.Font.Color.SetColor(Color.White);
                    }

                    ws.Cells.AutoFitColumns(0);
                    package.Workbook.Properties.Title = "کیفسیر";
                    package.Workbook.Properties.Author = "شرکت نمونه";
                    package.Workbook.Properties.Comments = "";
                    package.Workbook.Properties.Company = "شرکت نمونه";

                    package.Save();
                    // Process.Start opens the saved file with whatever application the shell
                    // associates with .xlsx. A failure here also lands in the catch, so false is
                    // returned even though the file was saved.
                    Process.Start(package.File.FullName);
                }
            }
            catch
            {
                MessageBoxFa.Show("فایل اکسل نمونه نمیتواند ایجاد شود.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The wizard's Pages array sets the page order (welcome,
        /// select file, match, preview, result) that the index numbers in both switch handlers rely
        /// on. It also wires those handlers to the wizard's before and after page-switch events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelImportWizardForm));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.wizard = new ValdaLor.Controls.EasyWizard();
            this.pageSelectFile = new ValdaLor.Controls.EasyWizardPage();
            this.splitSelectFile = new System.Windows.Forms.SplitContainer();
            this.lvwFields = new System.Windows.Forms.ListView();
            this.colFieldName = new System.Windows.Forms.ColumnHeader();
            this.colFieldDesc = new System.Windows.Forms.ColumnHeader();
            this.chkUpdateExist = new System.Windows.Forms.CheckBox();
            this.cmbDateType = new System.Windows.Forms.ComboBox();
            this.lblDateType = new System.Windows.Forms.Label();
            this.cmbSheet = new System.Windows.Forms.ComboBox();
            this.lblSheet = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.btnSampleExcel = new System.Windows.Forms.Button();
            this.lblSampleExcel = new System.Windows.Forms.Label();
            this.pageWelcome = new ValdaLor.Controls.EasyWizardPage();
            this.webBrowserHelp = new System.Windows.Forms.WebBrowser();
            this.pageResult = new ValdaLor.Controls.EasyWizardPage();
            this.lvwResult = new System.Windows.Forms.ListView();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblTotalCaption = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTotalCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblValidCaption = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblValidCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInvalidCaption = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblInvalidCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.pagePreview = new ValdaLor.Controls.EasyWizardPage();
            this.lvwPreview = new System.Windows.Forms.ListView();
            this.pageMatch = new ValdaLor.Controls.EasyWizardPage();
            this.splitMatch = new System.Windows.Forms.SplitContainer();
            this.grpExcelData = new System.Windows.Forms.GroupBox();
            this.lvwExcelData = new System.Windows.Forms.ListView();
            this.grpMatching = new System.Windows.Forms.GroupBox();
            this.dgvMatching = new System.Windows.Forms.DataGridView();
            this.colDbField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExcelColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.wizard.SuspendLayout();
            this.pageSelectFile.SuspendLayout();
            this.splitSelectFile.Panel1.SuspendLayout();
            this.splitSelectFile.Panel2.SuspendLayout();
            this.splitSelectFile.SuspendLayout();
            this.pageWelcome.SuspendLayout();
            this.pageResult.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.pagePreview.SuspendLayout();
            this.pageMatch.SuspendLayout();
            this.splitMatch.Panel1.SuspendLayout();
            this.splitMatch.Panel2.SuspendLayout();
            this.splitMatch.SuspendLayout();
            this.grpExcelData.SuspendLayout();
            this.grpMatching.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMatching)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "";
            this.openFileDialog.Filter = "Excel Files|*.xlsx";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "Sample.xlsx";
            this.saveFileDialog.Filter = "Excel Files|*.xlsx";
            // 
            // wizard
            // 
            this.wizard.AutoScroll = true;
            this.wizard.BackVisible = true;
            this.wizard.CancelVisible = true;
            this.wizard.Controls.Add(this.pageSelectFile);
            this.wizard.Controls.Add(this.pageWelcome);
            this.wizard.Controls.Add(this.pageResult);
            this.wizard.Controls.Add(this.pagePreview);
            this.wizard.Controls.Add(this.pageMatch);
            this.wizard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizard.HeaderFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizard.HeaderImage = TalveBex.Properties.Resources.ValdaLor_64;
            this.wizard.HeaderTitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizard.Location = new System.Drawing.Point(0, 0);
            this.wizard.Name = "wizard";
            this.wizard.NextVisible = true;
            this.wizard.Pages.AddRange(new ValdaLor.Controls.EasyWizardPage[] {
            this.pageWelcome,
            this.pageSelectFile,
            this.pageMatch,
            this.pagePreview,
            this.pageResult});
            this.wizard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wizard.Size = new System.Drawing.Size(834, 396);
            this.wizard.TabIndex = 0;
            this.wizard.WelcomeTitleFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wizard.BeforeSwitchPages += new ValdaLor.Controls.EasyWizard.BeforeSwitchPagesEventHandler(this._BeforeMovingToSplash);
            this.wizard.AfterSwitchPages += new ValdaLor.Controls.EasyWizard.AfterSwitchPagesEventHandler(this._NextStepClick);
            // 
            // pageSelectFile
            // 
            this.pageSelectFile.Controls.Add(this.splitSelectFile);
            this.pageSelectFile.Description = "فایل اکسل و شیت مورد نظر را انتخاب نمائید.";
            this.pageSelectFile.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageSelectFile.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageSelectFile.Location = new System.Drawing.Point(0, 0);
            this.pageSelectFile.Name = "pageSelectFile";
            this.pageSelectFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageSelectFile.Size = new System.Drawing.Size(834, 348);
            this.pageSelectFile.TabIndex = 11;
            this.pageSelectFile.Title = "انتخاب فایل اکسل";
            this.pageSelectFile.TitleForeColor = System.Drawing.Color.Black;
            // 
            // splitSelectFile
            // 
            this.splitSelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitSelectFile.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitSelectFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitSelectFile.IsSplitterFixed = true;
            this.splitSelectFile.Location = new System.Drawing.Point(0, 63);
            this.splitSelectFile.Name = "splitSelectFile";
            // 
            // splitSelectFile.Panel1
            // 
            this.splitSelectFile.Panel1.Controls.Add(this.lvwFields);
            this.splitSelectFile.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitSelectFile.Panel2
            // 
            this.splitSelectFile.Panel2.Controls.Add(this.chkUpdateExist);
            this.splitSelectFile.Panel2.Controls.Add(this.cmbDateType);
            this.splitSelectFile.Panel2.Controls.Add(this.lblDateType);
            this.splitSelectFile.Panel2.Controls.Add(this.cmbSheet);
            this.splitSelectFile.Panel2.Controls.Add(this.lblSheet);
            this.splitSelectFile.Panel2.Controls.Add(this.txtFilePath);
            this.splitSelectFile.Panel2.Controls.Add(this.btnBrowse);
            this.splitSelectFile.Panel2.Controls.Add(this.lblFilePath);
            this.splitSelectFile.Panel2.Controls.Add(this.btnSampleExcel);
            this.splitSelectFile.Panel2.Controls.Add(this.lblSampleExcel);
            this.splitSelectFile.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitSelectFile.Size = new System.Drawing.Size(834, 285);
            this.splitSelectFile.SplitterDistance = 509;
            this.splitSelectFile.SplitterWidth = 1;
            this.splitSelectFile.TabIndex = 0;
            // 
            // lvwFields
            // 
            this.lvwFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFieldName,
            this.colFieldDesc});
            this.lvwFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwFields.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwFields.FullRowSelect = true;
            this.lvwFields.GridLines = true;
            this.lvwFields.HideSelection = false;
            this.lvwFields.LabelWrap = false;
            this.lvwFields.Location = new System.Drawing.Point(0, 0);
            this.lvwFields.Name = "lvwFields";
            this.lvwFields.RightToLeftLayout = true;
            this.lvwFields.Size = new System.Drawing.Size(509, 285);
            this.lvwFields.TabIndex = 4;
            this.lvwFields.UseCompatibleStateImageBehavior = false;
            this.lvwFields.View = System.Windows.Forms.View.Details;
            // 
            // colFieldName
            // 
            this.colFieldName.Text = "فیلد";
            this.colFieldName.Width = 100;
            // 
            // colFieldDesc
            // 
            this.colFieldDesc.Text = "توضیحات";
            this.colFieldDesc.Width = 356;
            // 
            // chkUpdateExist
            // 
            this.chkUpdateExist.AutoSize = true;
            this.chkUpdateExist.Location = new System.Drawing.Point(20, 42);
            this.chkUpdateExist.Name = "chkUpdateExist";
            this.chkUpdateExist.Size = new System.Drawing.Size(154, 17);
            this.chkUpdateExist.TabIndex = 22;
            this.chkUpdateExist.Text = "بروزرسانی موارد موجود";
            this.chkUpdateExist.UseVisualStyleBackColor = true;
            // 
            // cmbDateType
            // 
            this.cmbDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateType.FormattingEnabled = true;
            this.cmbDateType.Items.AddRange(new object[] {
            "شمسی",
            "میلادی"});
            this.cmbDateType.Location = new System.Drawing.Point(12, 15);
            this.cmbDateType.Name = "cmbDateType";
            this.cmbDateType.Size = new System.Drawing.Size(162, 21);
            this.cmbDateType.TabIndex = 21;
            // 
            // lblDateType
            // 
            this.lblDateType.AutoSize = true;
            this.lblDateType.Location = new System.Drawing.Point(180, 18);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Size = new System.Drawing.Size(50, 13);
            this.lblDateType.TabIndex = 20;
            this.lblDateType.Text = "نوع تاریخ :";
            // 
            // cmbSheet
            // 
            this.cmbSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSheet.FormattingEnabled = true;
            this.cmbSheet.Location = new System.Drawing.Point(12, 161);
            this.cmbSheet.Name = "cmbSheet";
            this.cmbSheet.Size = new System.Drawing.Size(162, 21);
            this.cmbSheet.TabIndex = 19;
            // 
            // lblSheet
            // 
            this.lblSheet.AutoSize = true;
            this.lblSheet.Location = new System.Drawing.Point(180, 164);
            this.lblSheet.Name = "lblSheet";
            this.lblSheet.Size = new System.Drawing.Size(81, 13);
            this.lblSheet.TabIndex = 18;
            this.lblSheet.Text = "انتخاب شیت :";
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.SystemColors.Info;
            this.txtFilePath.Location = new System.Drawing.Point(12, 123);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFilePath.Size = new System.Drawing.Size(286, 21);
            this.txtFilePath.TabIndex = 16;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(12, 94);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(162, 23);
            this.btnBrowse.TabIndex = 15;
            this.btnBrowse.Text = "انتخاب فایل ...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblFilePath
            // 
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.Location = new System.Drawing.Point(180, 99);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(91, 13);
            this.lblFilePath.TabIndex = 17;
            this.lblFilePath.Text = "مسیر فایل اکسل :";
            // 
            // btnSampleExcel
            // 
            this.btnSampleExcel.Location = new System.Drawing.Point(12, 65);
            this.btnSampleExcel.Name = "btnSampleExcel";
            this.btnSampleExcel.Size = new System.Drawing.Size(162, 23);
            this.btnSampleExcel.TabIndex = 13;
            this.btnSampleExcel.Text = "ایجاد فایل نمونه";
            this.btnSampleExcel.UseVisualStyleBackColor = true;
            this.btnSampleExcel.Click += new System.EventHandler(this.btnSampleExcel_Click);
            // 
            // lblSampleExcel
            // 
            this.lblSampleExcel.AutoSize = true;
            this.lblSampleExcel.Location = new System.Drawing.Point(180, 70);
            this.lblSampleExcel.Name = "lblSampleExcel";
            this.lblSampleExcel.Size = new System.Drawing.Size(121, 13);
            this.lblSampleExcel.TabIndex = 14;
            this.lblSampleExcel.Text = "فایل اکسل نمونه :";
            // 
            // pageWelcome
            // 
            this.pageWelcome.Controls.Add(this.webBrowserHelp);
            this.pageWelcome.Description = "دستورالعمل وارد کردن اطلاعات از طریق فایل Excel";
            this.pageWelcome.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageWelcome.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pageWelcome.Location = new System.Drawing.Point(0, 0);
            this.pageWelcome.Name = "pageWelcome";
            this.pageWelcome.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageWelcome.Size = new System.Drawing.Size(834, 348);
            this.pageWelcome.TabIndex = 10;
            this.pageWelcome.Title = "وارد کردن اطلاعات از فایل اکسل";
            this.pageWelcome.TitleForeColor = System.Drawing.Color.Black;
            // 
            // webBrowserHelp
            // 
            this.webBrowserHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webBrowserHelp.Location = new System.Drawing.Point(0, 65);
            this.webBrowserHelp.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserHelp.Name = "webBrowserHelp";
            this.webBrowserHelp.Size = new System.Drawing.Size(834, 283);
            this.webBrowserHelp.TabIndex = 2;
            // 
            // pageResult
            // 
            this.pageResult.Controls.Add(this.lvwResult);
            this.pageResult.Controls.Add(this.statusStrip);
            this.pageResult.Description = "نتیجه افزودن اطلاعات به بانک داده ها";
            this.pageResult.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageResult.Location = new System.Drawing.Point(0, 0);
            this.pageResult.Name = "pageResult";
            this.pageResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageResult.Size = new System.Drawing.Size(834, 348);
            this.pageResult.TabIndex = 14;
            this.pageResult.Title = "نتیجه";
            this.pageResult.TitleForeColor = System.Drawing.Color.Black;
            // 
            // lvwResult
            // 
            this.lvwResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwResult.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwResult.FullRowSelect = true;
            this.lvwResult.GridLines = true;
            this.lvwResult.HideSelection = false;
            this.lvwResult.Location = new System.Drawing.Point(0, 63);
            this.lvwResult.MultiSelect = false;
            this.lvwResult.Name = "lvwResult";
            this.lvwResult.RightToLeftLayout = true;
            this.lvwResult.ShowItemToolTips = true;
            this.lvwResult.Size = new System.Drawing.Size(834, 263);
            this.lvwResult.TabIndex = 10;
            this.lvwResult.UseCompatibleStateImageBehavior = false;
            this.lvwResult.View = System.Windows.Forms.View.Details;
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTotalCaption,
            this.lblTotalCount,
            this.lblValidCaption,
            this.lblValidCount,
            this.lblInvalidCaption,
            this.lblInvalidCount});
            this.statusStrip.Location = new System.Drawing.Point(0, 326);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(834, 22);
            this.statusStrip.TabIndex = 9;
            this.statusStrip.Text = "statusStrip";
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(96, 17);
            this.lblTotalCaption.Text = "تعداد کل ردیف ها :";
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(32, 17);
            this.lblTotalCount.Text = "0";
            // 
            // lblValidCaption
            // 
            this.lblValidCaption.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblValidCaption.Name = "lblValidCaption";
            this.lblValidCaption.Size = new System.Drawing.Size(120, 17);
            this.lblValidCaption.Text = "تعداد ردیف های معتبر :";
            // 
            // lblValidCount
            // 
            this.lblValidCount.Name = "lblValidCount";
            this.lblValidCount.Size = new System.Drawing.Size(32, 17);
            this.lblValidCount.Text = "0";
            // 
            // lblInvalidCaption
            // 
            this.lblInvalidCaption.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.lblInvalidCaption.Name = "lblInvalidCaption";
            this.lblInvalidCaption.Size = new System.Drawing.Size(145, 17);
            this.lblInvalidCaption.Text = "تعداد ردیف های نامعتبر :";
            // 
            // lblInvalidCount
            // 
            this.lblInvalidCount.Name = "lblInvalidCount";
            this.lblInvalidCount.Size = new System.Drawing.Size(32, 17);
            this.lblInvalidCount.Text = "0";
            // 
            // pagePreview
            // 
            this.pagePreview.Controls.Add(this.lvwPreview);
            this.pagePreview.Description = "وضعیت ردیف های فایل اکسل پیش از افزودن به بانک داده ها";
            this.pagePreview.DescriptionForeColor = System.Drawing.Color.Black;
            this.pagePreview.Location = new System.Drawing.Point(0, 0);
            this.pagePreview.Name = "pagePreview";
            this.pagePreview.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pagePreview.Size = new System.Drawing.Size(430, 208);
            this.pagePreview.TabIndex = 13;
            this.pagePreview.Title = "پالایش داده ها";
            this.pagePreview.TitleForeColor = System.Drawing.Color.Black;
            // 
            // lvwPreview
            // 
            this.lvwPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwPreview.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwPreview.FullRowSelect = true;
            this.lvwPreview.GridLines = true;
            this.lvwPreview.HideSelection = false;
            this.lvwPreview.Location = new System.Drawing.Point(0, 63);
            this.lvwPreview.MultiSelect = false;
            this.lvwPreview.Name = "lvwPreview";
            this.lvwPreview.RightToLeftLayout = true;
            this.lvwPreview.ShowItemToolTips = true;
            this.lvwPreview.Size = new System.Drawing.Size(430, 145);
            this.lvwPreview.TabIndex = 11;
            this.lvwPreview.UseCompatibleStateImageBehavior = false;
            this.lvwPreview.View = System.Windows.Forms.View.Details;
            // 
            // pageMatch
            // 
            this.pageMatch.Controls.Add(this.splitMatch);
            this.pageMatch.Description = "ستون های فایل اکسل را با فیلدهای بانک داده ها تطبیق دهید.";
            this.pageMatch.DescriptionForeColor = System.Drawing.Color.Black;
            this.pageMatch.Location = new System.Drawing.Point(0, 0);
            this.pageMatch.Name = "pageMatch";
            this.pageMatch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageMatch.Size = new System.Drawing.Size(430, 208);
            this.pageMatch.TabIndex = 12;
            this.pageMatch.Title = "تطبیق داده ها";
            this.pageMatch.TitleForeColor = System.Drawing.Color.Black;
            // 
            // splitMatch
            // 
            this.splitMatch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitMatch.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitMatch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitMatch.IsSplitterFixed = true;
            this.splitMatch.Location = new System.Drawing.Point(0, 63);
            this.splitMatch.Name = "splitMatch";
            // 
            // splitMatch.Panel1
            // 
            this.splitMatch.Panel1.Controls.Add(this.grpExcelData);
            this.splitMatch.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitMatch.Panel2
            // 
            this.splitMatch.Panel2.Controls.Add(this.grpMatching);
            this.splitMatch.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitMatch.Size = new System.Drawing.Size(430, 145);
            this.splitMatch.SplitterDistance = 155;
            this.splitMatch.SplitterWidth = 1;
            this.splitMatch.TabIndex = 1;
            // 
            // grpExcelData
            // 
            this.grpExcelData.Controls.Add(this.lvwExcelData);
            this.grpExcelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpExcelData.Location = new System.Drawing.Point(0, 0);
            this.grpExcelData.Name = "grpExcelData";
            this.grpExcelData.Size = new System.Drawing.Size(155, 145);
            this.grpExcelData.TabIndex = 0;
            this.grpExcelData.TabStop = false;
            this.grpExcelData.Text = "اطلاعات فایل اکسل";
            // 
            // lvwExcelData
            // 
            this.lvwExcelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwExcelData.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwExcelData.FullRowSelect = true;
            this.lvwExcelData.GridLines = true;
            this.lvwExcelData.HideSelection = false;
            this.lvwExcelData.Location = new System.Drawing.Point(3, 17);
            this.lvwExcelData.MultiSelect = false;
            this.lvwExcelData.Name = "lvwExcelData";
            this.lvwExcelData.RightToLeftLayout = true;
            this.lvwExcelData.Size = new System.Drawing.Size(149, 125);
            this.lvwExcelData.TabIndex = 5;
            this.lvwExcelData.UseCompatibleStateImageBehavior = false;
            this.lvwExcelData.View = System.Windows.Forms.View.Details;
            // 
            // grpMatching
            // 
            this.grpMatching.Controls.Add(this.dgvMatching);
            this.grpMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMatching.Location = new System.Drawing.Point(0, 0);
            this.grpMatching.Name = "grpMatching";
            this.grpMatching.Size = new System.Drawing.Size(274, 145);
            this.grpMatching.TabIndex = 0;
            this.grpMatching.TabStop = false;
            this.grpMatching.Text = "تطبیق ستون ها";
            // 
            // dgvMatching
            // 
            this.dgvMatching.AllowUserToAddRows = false;
            this.dgvMatching.AllowUserToDeleteRows = false;
            this.dgvMatching.AllowUserToResizeRows = false;
            this.dgvMatching.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMatching.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDbField,
            this.colExcelColumn});
            this.dgvMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMatching.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMatching.Location = new System.Drawing.Point(3, 17);
            this.dgvMatching.MultiSelect = false;
            this.dgvMatching.Name = "dgvMatching";
            this.dgvMatching.RowHeadersVisible = false;
            this.dgvMatching.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMatching.ShowCellErrors = false;
            this.dgvMatching.ShowEditingIcon = false;
            this.dgvMatching.Size = new System.Drawing.Size(268, 125);
            this.dgvMatching.TabIndex = 3;
            // 
            // colDbField
            // 
            this.colDbField.HeaderText = "فیلد";
            this.colDbField.Name = "colDbField";
            this.colDbField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colExcelColumn
            // 
            this.colExcelColumn.HeaderText = "ستون اکسل";
            this.colExcelColumn.Name = "colExcelColumn";
            this.colExcelColumn.Width = 140;
            // 
            // ExcelImportWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 396);
            this.Controls.Add(this.wizard);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(850, 434);
            this.Name = "ExcelImportWizardForm";
            this.Text = "وارد کردن اطلاعات از فایل اکسل";
            this.Load += new System.EventHandler(this._NagaStatic_Load);
            this.wizard.ResumeLayout(false);
            this.pageSelectFile.ResumeLayout(false);
            this.splitSelectFile.Panel1.ResumeLayout(false);
            this.splitSelectFile.Panel2.ResumeLayout(false);
            this.splitSelectFile.Panel2.PerformLayout();
            this.splitSelectFile.ResumeLayout(false);
            this.pageWelcome.ResumeLayout(false);
            this.pageResult.ResumeLayout(false);
            this.pageResult.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pagePreview.ResumeLayout(false);
            this.pageMatch.ResumeLayout(false);
            this.splitMatch.Panel1.ResumeLayout(false);
            this.splitMatch.Panel2.ResumeLayout(false);
            this.splitMatch.ResumeLayout(false);
            this.grpExcelData.ResumeLayout(false);
            this.grpMatching.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMatching)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private ValdaLor.Controls.EasyWizard wizard;
        private ValdaLor.Controls.EasyWizardPage pageSelectFile;
        private ValdaLor.Controls.EasyWizardPage pageWelcome;
        private ValdaLor.Controls.EasyWizardPage pageMatch;
        private System.Windows.Forms.SplitContainer splitSelectFile;
        private System.Windows.Forms.ListView lvwFields;
        private System.Windows.Forms.ColumnHeader colFieldName;
        private System.Windows.Forms.ColumnHeader colFieldDesc;
        private System.Windows.Forms.Button btnSampleExcel;
        private System.Windows.Forms.Label lblSampleExcel;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.Label lblSheet;
        private System.Windows.Forms.ComboBox cmbSheet;
        private System.Windows.Forms.ComboBox cmbDateType;
        private System.Windows.Forms.Label lblDateType;
        private System.Windows.Forms.SplitContainer splitMatch;
        private System.Windows.Forms.GroupBox grpExcelData;
        private System.Windows.Forms.ListView lvwExcelData;
        private ValdaLor.Controls.EasyWizardPage pagePreview;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.GroupBox grpMatching;
        /// <summary>
        /// Row i edits the column choice for _data.Fields[i]; column 1 is the combo cell read in
        /// step 2.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvMatching;
        private System.Windows.Forms.CheckBox chkUpdateExist;
        private ValdaLor.Controls.EasyWizardPage pageResult;
        private System.Windows.Forms.ListView lvwResult;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblTotalCaption;
        private System.Windows.Forms.ToolStripStatusLabel lblTotalCount;
        private System.Windows.Forms.ToolStripStatusLabel lblValidCaption;
        private System.Windows.Forms.ToolStripStatusLabel lblValidCount;
        private System.Windows.Forms.ToolStripStatusLabel lblInvalidCaption;
        private System.Windows.Forms.ToolStripStatusLabel lblInvalidCount;
        private System.Windows.Forms.ListView lvwPreview;
        private System.Windows.Forms.WebBrowser webBrowserHelp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDbField;
        /// <summary>
        /// The item list is rebuilt by LoadExcelColumns: the blank placeholder first, then the kept
        /// header names in sheet order.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colExcelColumn;
    }
}
