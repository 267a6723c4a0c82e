/*
 * Runs a five-page wizard that imports worksheet rows into the database, with every step reading
 * and writing one shared ExcelData2 object. Leaving the settings page reads the header row and
 * data rows into RawData and proposes a sheet column for each field. Leaving the mapping page
 * turns each raw row into a typed ExcelRow in FieldsData, and leaving the preview page passes
 * those rows to AddToDB2 and shows the outcome for each row. All checks run in
 * Wizard_BeforeSwitchPages on forward moves only, so the steps must run in page order: the mapping
 * indexes depend on the column list ExcelRead builds, and conversion depends on those indexes.
 * SampleExcel separately writes a template workbook from the sample data and opens it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

using OfficeOpenXml;
using OfficeOpenXml.Style;

using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace ValdaLor.Forms
{
    public partial class ExcelImportRollcallForm : LocalForm
    {
        /// <summary>
        /// Shared import state supplied by the caller; the wizard fills its file path, sheet index,
        /// options, raw rows and converted rows step by step.
        /// </summary>
        private ExcelData2 data;
        public ExcelImportRollcallForm(ExcelData2 data)
        {
            InitializeComponent();
            this.data = data;
        }
      

        /// <summary>
        /// wizard page is switching ...
        /// </summary>
        private void Wizard_AfterSwitchPages(object sender, EasyWizard.AfterSwitchPagesEventArgs e)
        {
            // Going back only resets the Next caption, so captions set for later pages do not stay
            // when the user returns.
            if (e.NewIndex < e.OldIndex)
            {
                wizard.NextText = "بعدي";
                return;
            }
            // Page order is welcome 0, settings 1, fields 2, preview 3, result 4, matching the
            // order given to wizard.Pages.
            switch (e.NewIndex)
            {
                case 2:
                    wizard.NextText = "اجراء";
                    break;
                case 3:
                    wizard.NextText = "ذخيره";
                    break;
                case 4:
                    // On the result page the import is already written, so Back is disabled and
                    // only the Cancel button, recaptioned, remains to close.
                    wizard.BackEnabled = false;
                    wizard.CancelText = "تمام";
                    break;
            }
        }

        /// <summary>
        /// wizard page is changing ...
        /// </summary>
        private void Wizard_BeforeSwitchPages(object sender, EasyWizard.BeforeSwitchPagesEventArgs e)
        {
            // Backward moves skip every check; setting e.Cancel in the cases below keeps the user
            // on the current page.
            if (e.NewIndex < e.OldIndex)
                return;
            switch (e.OldIndex)
            {
                case 0: //import
                    // Cleared first so passing the welcome page again does not list the fields
                    // twice.
                    this.lstFields.Items.Clear();
                    foreach (var item in data.Fields)
                    {
                        ListViewItem listItem = new ListViewItem(new string[] { item.NameFa, item.ValueDesc });
                        lstFields.Items.Add(listItem);
                    }
                    break;

                case 1://settings
                    if (txtFile.Text.Trim() == "")
                    {
                        MessageBoxFa.Show("اول فايل مورد را وارد کنيد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                    // An empty sheet list, for example after a file that could not be read, also
                    // stops here.
                    if (cmbSheetName.SelectedIndex < 0)
                    {
                        MessageBoxFa.Show("اول صفحه مورد را انتخاب کنيد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                    // The file is checked again because it may have been opened elsewhere after it
                    // was chosen.
                    if (IsFileLocked(data.FilePath))
                    {
                        MessageBoxFa.Show("صفحه انتخابي براي فرآخوان کنترل مي باشد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                    data.test.IncTimeWizard1 = chkIncTime1.Checked;
                    data.test.IncTimeWizard2 = chkIncTime2.Checked;
                    data.test.DecTimeWizard1 = chkDecTime1.Checked;
                    data.test.DecTimeWizard2 = chkDecTime2.Checked;
                    data.UpdateExist = chkUpdate.Checked;
                    // The combo position is stored plus one, and ExcelRead passes SheetIndex
                    // straight to Worksheets[...], so the collection is addressed from 1 here.
                    data.SheetIndex = cmbSheetName.SelectedIndex + 1;
                    // The date type combo is set to its first entry on load, so ShamsiDate is true
                    // unless the user picks the second one.
                    data.ShamsiDate = (cmbDateType.SelectedIndex == 0);
                    // ExcelRead fails for an empty sheet or one with only a header row.
                    if (!ExcelRead())
                    {
                        MessageBoxFa.Show("هيچ رکوردکاربردي وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                    }
                    break;

                case 2: //fields
                    // Row i of dgvFields matches data.Fields[i] because ExcelRead adds exactly one
                    // grid row per field in the same order.
                    for (int i = 0; i < dgvFields.Rows.Count; i++)
                    {
                        DataGridViewComboBoxCell cel = (DataGridViewComboBoxCell)dgvFields[1, i];
                        // Combo items are the placeholder followed by the non-blank headers, so
                        // subtracting one turns the position into a RawData column or -1 for no
                        // choice; for items [placeholder, A, B] and value B, IndexOf gives 2 and
                        // Index becomes 1.
                        data.Fields[i].Index = cel.Items.IndexOf(cel.Value) - 1;
                        if (!data.Fields[i].Nullable && data.Fields[i].Index == -1)
                        {
                            MessageBoxFa.Show(data.Fields[i].NameFa + " بايد داشته باشد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                            e.Cancel = true;
                            return;
                        }
                    }
                    if (!Fill_Raw_to_Fields())
                    {
                        MessageBoxFa.Show("هيچ فيلدي بصورت صحيح وارد نشده", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                    // The preview uses the same list builder as the result page, before anything
                    // is written.
                    FillListView(lstFiledsData);
                    break;

                case 3://save
                    // The activity is logged before rows are written.
                    ActivityLog.Register(ActivityType.ExcelImport, true);
                    // AddToDB2 stores a result per row, which FillListView then reads to color and
                    // describe each row.
                    data.AddToDB2(data.FieldsData, data.test);
                    FillListView(lstDB);
                    break;
            }
        }

        private void frmImportExcel_Load(object sender, EventArgs e)
        {
            // The first entry makes Fill_Raw_to_Fields read dates through ShamsiConverter.
            cmbDateType.SelectedIndex = 0;

            this.webBrowser.Location = new System.Drawing.Point(0, 40);

            string txtNoteLate = "تاخيرصبح:";

            // The help text is built as one HTML string and given to DocumentText, so the browser
            // shows it without any file.
            string _note1 = @"<body style=""background-image: linear-gradient(to top, #a8edea 0%, #fed6e3 100%);""> <head> <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8""> <meta http-equiv=""Content-Script-Type"" content=""text/javascript""> <meta http-equiv=""Content-Style-Type"" content=""text/css""> <style type=""text/css"">h1, h2, h3, h4, h5, h6 {font-weight: bold;font-size: 10pt;font-family: ""Tahoma"",monospace;}a {color: blue;}head{font-family: Tahoma,monospace;font-size:8pt;color:blue;}h1, h2, h3 {color: #2215F8;} </style></head><center><h2>تعریف فرمول امتیاز رکورد حضور غیاب</h2></center><hr /> <h3>نحوه محاسبه نسخه 1</h3>";
            _note1 = _note1 + "<ul>" + txtNoteLate + @"<br /> <li> &rlm;<FONT color =""red"">جمع امتيازحضورصبح</FONT> - ((<<FONT color =""red"">تاخيرصبح</FONT>>*دقيقه تاخيرصبح + جمع زمان تاخير صبح )/ (مجموع زمان حضور صبح )) </li>";
            _note1 += @"</ul></body>";

            this.webBrowser.DocumentText = _note1;
        }
        

        /// <summary>
        /// show save file dialog and save a sample excel data with data param
        /// </summary>
        private void btnSample_Click(object sender, EventArgs e)
        {
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // The returned success flag is not used; SampleExcel shows its own message on
                // failure.
                SampleExcel(dlgSave.FileName, data.SampleData);
            }
        }

        /// <summary>
        /// check if file is locked by another user
        /// </summary>
        private bool IsFileLocked(string path)
        {
            // A file counts as locked only when an exclusive read/write open throws IOException.
            // Denied write access counts as not locked. Other exceptions, such as a missing file,
            // are not caught here.
            FileInfo file = new FileInfo(path);
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            // Reaching this line means the exclusive open succeeded, and the finally block has
            // already closed the handle.
            return false;
        }

        /// <summary>
        /// show openfile dialog and load excel sheet index in cmbSheetName
        /// </summary>
        private void btnFileSelect_Click(object sender, EventArgs e)
        {
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                // A locked file is rejected before anything is recorded, so the previous path and
                // sheet list stay as they were.
                if (IsFileLocked(dlgOpen.FileName))
                {
                    MessageBoxFa.Show("!فايل مورد نظر با نرم افزاري ديگر باز است", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                }
                // The path is stored even if reading it fails below; the sheet combo is then left
                // empty and the settings check on sheet selection stops the wizard.
                data.FilePath = txtFile.Text = dlgOpen.FileName;
                // Cleared before reading so names from an earlier file never remain.
                cmbSheetName.Items.Clear();
                try
                {
                    using (ExcelPackage pck = new ExcelPackage(new System.IO.FileInfo(data.FilePath)))
                    {
                        ExcelWorkbook book = pck.Workbook;
                        if (book != null)
                        {
                            if (book.Worksheets.Count > 0)
                                foreach (var item in book.Worksheets)
                                    cmbSheetName.Items.Add(item.Name);
                            else
                                MessageBoxFa.Show("براي اين فايل، هيچ صفحه کاري موجود نمي باشد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        }
                    }
                }
                catch
                {
                    // Any failure while opening the package or listing sheets ends here, leaving
                    // the combo empty.
                    MessageBoxFa.Show("هيچ صفحه کاري در اين فايل وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
                // With exactly one sheet it is selected automatically; with several the user must
                // choose.
                if (cmbSheetName.Items.Count == 1)
                    cmbSheetName.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// read data from sheet and show in craeted dgv columns
        /// </summary>
        private bool ExcelRead()
        {
            using (ExcelPackage pck = new ExcelPackage(new System.IO.FileInfo(data.FilePath)))
            {
                ExcelWorksheet sheet = pck.Workbook.Worksheets[data.SheetIndex];
             
                // Dimension is null when the sheet has no used cells, and the caller reports that
                // as having no rows.
                if (sheet.Dimension == null)
                    return false;
                int num_rows = sheet.Dimension.Rows;
                int num_columns = sheet.Dimension.Columns;
                data.RawData = new List<string[]>();
                lstRaw.Columns.Clear();
                
                //header of raw data columns
                cmbColumnName.Items.Clear();
                cmbColumnName.Items.Add("انتخاب نشده");
                // Holds the 1-based sheet column numbers whose header text is not blank; headers
                // A, blank, C give [1, 3], so lstRaw, the combo items and each raw row all use the
                // same two columns in this order.
                List<int> columns_ignoreblank = new List<int>(); //ignore blank columns
                for (int c = 0; c < num_columns; c++)
                {
                    // A cell whose text cannot be read is skipped as if its header were blank.
                    try
                    {
                        string field = sheet.Cells[1, c + 1].Text.Trim();
                        if (field != "")
                        {
                            columns_ignoreblank.Add(c + 1);
                            ColumnHeader clm = new ColumnHeader() { Text = field, Width = 80 };
                            lstRaw.Columns.Add(clm);
                            cmbColumnName.Items.Add(field);
                        }
                    }
                    catch { }
                }

                //auto fill  dgvFields and ignore zero index
                if (dgvFields.Rows.Count > 0)
                    dgvFields.Rows.Clear();
                foreach (var field in data.Fields)
                {
                    // Each field row starts on the placeholder, which maps to Index -1 if left
                    // unchanged.
                    dgvFields.Rows.Add(new object[] { field.NameFa, "انتخاب نشده" });
                    bool found_full = false;
                    // An exact header match is tried first across all items.
                    foreach (var col in cmbColumnName.Items)
                    {
                        if (field.NameFa == col.ToString())
                        {
                            dgvFields.Rows[dgvFields.Rows.Count - 1].Cells[1].Value = col.ToString();
                            found_full = true;
                            break;
                        }
                    }
                    if (!found_full)
                        foreach (var col in cmbColumnName.Items)
                        {
                            // Failing that, the first header where either name starts with the
                            // other is used, so a header that is a shortened or extended form of
                            // the field name still matches.
                            if (field.NameFa.StartsWith(col.ToString()) || col.ToString().StartsWith(field.NameFa))
                            {
                                dgvFields.Rows[dgvFields.Rows.Count - 1].Cells[1].Value = col.ToString();
                                break;
                            }
                        }
                }
                
                //data table 
                lstRaw.Items.Clear();
                // Row 1 holds the headers, so data runs from sheet row 2 to num_rows; a sheet with
                // only a header row adds nothing.
                for (int i = 0; i < num_rows - 1; i++)
                {
                    string[] item = new string[columns_ignoreblank.Count];
                    for (int j = 0; j < columns_ignoreblank.Count; j++)
                        try
                        {
                            item[j] = sheet.Cells[i + 2, columns_ignoreblank[j]].Text.Trim();
                        }
                        catch
                        {
                            // A cell that fails to read becomes an empty string, which later
                            // counts as a fault for non-nullable string fields.
                            item[j] = "";
                        }
                    data.RawData.Add(item);
                    ListViewItem list_item = new ListViewItem(item);
                    lstRaw.Items.Add(list_item);
                }
            }
            // Blank data rows are kept as rows of empty strings and count toward this total.
            return data.RawData.Count > 0;
        }

        /// <summary>
        /// read data with choosed field and  value from dgvFields, Check data faults .....
        /// </summary>
        private bool Fill_Raw_to_Fields()
        {
            int fault_counter = 0;
            // Cleared so that passing the mapping page again rebuilds the rows rather than
            // appending.
            data.FieldsData.Clear();

            foreach (var row in data.RawData)
            {
                // Each row starts as complete; its description is replaced only when a required
                // field fails.
                ExcelRow col = new ExcelRow() { Desc = "کامل" };
                string faults = "";

                //add rec data to col info
                foreach (ExcelField field in data.Fields)
                {
                    object obj = null;
                    if (field.Index == -1)//not selected 
                    {
                        // A field with no mapped column gets its default value and an empty raw
                        // text, so Values and RawValues always hold one entry per field in field
                        // order.
                        col.Values.Add(field.DefaultValue);
                        col.RawValues.Add("");
                    }
                    else
                    {
                        // Index stays below the row length because both are built from the same
                        // non-blank header list.
                        string rec = row[field.Index].Trim();
                        if (field.Converter != null)
                        {
                            // When a converter is set, its result is used as is and no fault is
                            // recorded for the field.
                            obj = field.Converter(rec);
                        }
                        else
                        {
                            bool fault = false;
                            //selected cell
                            switch (field.DataType)
                            {
                                case ExcelDataType.String:
                                    if (rec == "")
                                        fault = true;
                                    obj = rec;
                                    break;
                                case ExcelDataType.Integer:
                                    int i;
                                    fault = !int.TryParse(rec, out i);
                                    // A failed integer parse leaves i at 0, so 0 is stored; for a
                                    // nullable field that 0 is kept without a fault.
                                    obj = i;
                                    break;
                                case ExcelDataType.Double:
                                    double d;
                                    fault = !double.TryParse(rec, out d);
                                    obj = d;
                                    break;
                                case ExcelDataType.Date:
                                    DateTime date = DateTime.Today;
                                    if (data.ShamsiDate)
                                    {
                                        try
                                        {
                                            date = ShamsiConverter.ToMiladi(rec);
                                        }
                                        catch
                                        {
                                            // On a failed Shamsi conversion date keeps its
                                            // starting value of today.
                                            fault = true;
                                        }
                                    }
                                    else
                                    {
                                        // A failed TryParse sets date to DateTime.MinValue, which
                                        // is stored for nullable fields.
                                        fault = !DateTime.TryParse(rec, out date);
                                    }
                                    obj = date;
                                    break;
                                case ExcelDataType.Time:
                                    int time = 0;
                                    // An invalid time stores 0; a valid one is converted by
                                    // Zaman.SetTime.
                                    fault = !Zaman.ValidTime(rec);
                                    if (!fault)
                                        time = Zaman.SetTime(rec);
                                    obj = time;
                                    break;
                            }
                            // Only non-nullable fields mark the row invalid; each failing name is
                            // appended to one message for the row.
                            if (fault && !field.Nullable)
                            {
                                col.IsValid = false;
                                if (faults == "")
                                    faults = faults + "وجود ندارد" + " " + field.NameFa;
                                else
                                    faults = faults + "، همچنين وجود ندارد" + " " + field.NameFa;
                            }
                        }
                        col.Values.Add(obj);
                        col.RawValues.Add(rec);
                    }
                }
                if (faults != "")
                    col.Desc = faults;
                
                if (!col.IsValid)
                    fault_counter++;

                data.FieldsData.Add(col);
            }
            // True when at least one row is valid; three rows with three faults, or no rows at
            // all, give false.
            return data.FieldsData.Count > fault_counter;
        }

        private void FillListView(ListView list)
        {
            int fault_counter = 0;
            // Columns are rebuilt on each call: one status column, then one per field, lining up
            // with each row's RawValues.
            list.Columns.Clear();
            
            //headers
            ColumnHeader clm = new ColumnHeader() { Text = "وضعيت", Width = 100 };
            list.Columns.Add(clm);
            foreach (ExcelField field in data.Fields)
            {
                clm = new ColumnHeader() { Text = field.NameFa, Width = 80 };
                list.Columns.Add(clm);
            }

            list.Items.Clear();
            //rows
            foreach (ExcelRow field in data.FieldsData)
            {
                ListViewItem item = new ListViewItem();
                // A row that failed conversion is shown as a fault whatever its AddResult holds.
                if (!field.IsValid)
                {
                    item.BackColor = Color.Pink;
                    fault_counter++;
                }
                else
                    switch (field.AddResult)
                    {
                        // Failed and ignored rows are counted as faults; inserted and updated rows
                        // are counted as correct.
                        case AddDBResult.Fail:
                            item.BackColor = Color.Pink;
                            fault_counter++;
                            break;
                        case AddDBResult.Insert:
                            field.Desc = "به پايگاه اضافه شد";
                            break;
                        case AddDBResult.Update:
                            item.BackColor = Color.LightBlue;
                            field.Desc = "اصلاح شد";
                            break;
                        case AddDBResult.Ignored:
                            item.BackColor = Color.Yellow;
                            fault_counter++;
                            field.Desc = "ازقلم انداخته شده";
                            break;
                    }
                // A new item has a single subitem, which becomes the status column text.
                item.SubItems[0].Text = field.Desc;
                item.SubItems.AddRange(field.RawValues.ToArray());
                list.Items.Add(item);
            }
            // These labels sit on the result page and are overwritten by every call; 12 rows with
            // 3 faults show 12, 3 and 9.
            lblAll.Text = data.FieldsData.Count.ToString();
            lblFaults.Text = fault_counter.ToString();
            lblCorrect.Text = (data.FieldsData.Count - fault_counter).ToString();
        }

        /// <summary>
        /// write a sample excel file with the given header and rows and open it
        /// </summary>
        public static bool SampleExcel(string path, string[,] data)
        {
            try
            {
                FileInfo file = new FileInfo(path);
                // An existing file is deleted first so the package is built as a new workbook
                // rather than opened from the old one.
                if (file.Exists)
                {
                    file.Delete();
                    file = new FileInfo(path);
                }
                using (ExcelPackage pck = new ExcelPackage(file))
                {
                    ExcelWorksheet sheet = pck.Workbook.Worksheets.Add("Sample");
                    // Row 0 of the array is the header and goes to sheet row 1; array row r goes
                    // to sheet row r + 1.
                    for (int c = 0; c < data.GetLength(1); c++)
                        sheet.Cells[1, c + 1].Value = data[0, c];
                    for (int r = 1; r < data.GetLength(0); r++)
                        for (int c = 0; c < data.GetLength(1); c++)
                            sheet.Cells[r + 1, c + 1].Value = data[r, c];

                    // For a 3 by 4 array the range covers A1:D3, the header plus two data rows.
                    using (ExcelRange range = sheet.Cells[1, 1, data.GetLength(0), data.GetLength(1)])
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
                        // The text number format is applied to every written cell.
                        range.Style.Numberformat.Format = "@";
                        range.Style.Font.Name = "Tahoma";
                        range.Style.Font.Size = 12f;
                    }

                    //header row
                    using (ExcelRange header = sheet.Cells[1, 1, 1, data.GetLength(1)])
                    {
                        header.Style.Font.Bold = true;
                        header.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        header.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0, 162, 232));
                        header.Style.Font.Color.SetColor(Color.White);
                    }
                    sheet.Cells.AutoFitColumns(0);

                    pck.Workbook.Properties.Title = "Sample";
                    pck.Workbook.Properties.Author = "Example Author";
                    pck.Workbook.Properties.Comments = "";
                    pck.Workbook.Properties.Company = "Example Company";
                    pck.Save();
                    // Opens the saved file with the shell's default handler; an exception here is
                    // also caught below and reported as a failure.
                    System.Diagnostics.Process.Start(pck.File.FullName);
                }
            }
            catch
            {
                MessageBoxFa.Show("خطا در ايجاد فايل نمونه", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }
    }
}
