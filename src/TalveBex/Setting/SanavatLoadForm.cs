/*
 * Lets the user pick a Persian-calendar month and year, load matching records from an XML file
 * into a list view, and save that list to tblWFSanavatList. The Load handler fills the year combo
 * and selects defaults, and changing the year enables the refresh button only for years from 1391
 * through the current one. Refresh clears the list and calls read on the Update folder's file,
 * falling back to the working-directory file if that throws. OK replaces any rows already stored
 * for the chosen month and year, asking first when some exist, and inserts one row per list item.
 */
namespace TalveBex.Setting
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Xml;
    using ValdaLor.Controls;
    using ValdaLor.Code;
    using ValdaLor.Forms;

    public class SanavatLoadForm : LocalForm
    {
        private System.ComponentModel.IContainer components;
        private Button BtnOk;
        private Button BtnCancel;
        private GroupBox GrpFilter;
        private Label CalYear;
        private ComboBox PersianYear;
        private Button BtnRefresh;
        /// <summary>
        /// Holds four columns; read fills them by index and BtnOk_Click reads SubItems 0 to 3 back
        /// by the same positions.
        /// </summary>
        private ListView LstChequeBookList;
        private ColumnHeader chOrder;
        private ColumnHeader chCode;
        private ColumnHeader chSerial;
        private ColumnHeader chValue;
        /// <summary>
        /// Its Text, the month name rather than the index, is what read compares against and what
        /// BtnOk_Click stores.
        /// </summary>
        private ComboBox PersianMonth;
        private Label PersianMonthList;

        #region Functions
        public SanavatLoadForm()
        {
            InitializeComponent();
            Utils.EditListViewCurrency(ref LstChequeBookList);
        }

        private void SanavatLoadForm_Load(object sender, EventArgs e)
        {
            // The year list spans 20 years back to 10 years ahead of today's Persian year, 31
            // entries; if today is in 1402, that is 1382 to 1412.
            PersianCalendar pccalendar = new PersianCalendar();
            int myear = pccalendar.GetYear(DateTime.Today);

            for (int year = myear - 20; year < myear + 11; year++ )
            {
                PersianYear.Items.Add(year.ToString());
            }

            // With DropDownList style, setting Text selects the matching entry, which raises
            // SelectedIndexChanged and sets the refresh button's state for the default year.
            PersianYear.Text = myear.ToString();
            PersianMonth.SelectedIndex = 0;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // An empty list stops here, so saving can never delete a period's stored rows without
            // inserting replacements.
            if (LstChequeBookList.Items.Count == 0)
            {
                MessageBoxFa.Show("دسته چکی به منظور درج انتخاب نشده است", "عدم انتخاب دسته چک", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Utils.OpenConnection();
            // OleDb binds ? placeholders by position, so the order of the AddWithValue calls
            // decides the binding and the parameter names do not.
            OleDbCommand cmd = new OleDbCommand("select * from tblWFSanavatList where month=? and year=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@month", PersianMonth.Text);
            cmd.Parameters.AddWithValue("@year", PersianYear.Text);
            OleDbDataReader objReader = cmd.ExecuteReader();
            // The user is asked only when rows already exist for this month and year; answering No
            // releases the reader and the connection before returning.
            if (objReader.HasRows == true && MessageBoxFa.Show("برای این بازه زمانی سنوات ثبت شده است . آیا ادامه عملیات و ثبت مجدد لیست سنوات می باشید ؟",
                 "اخطار !!", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
            {
                objReader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                return;
            }
            objReader.Close();
            // Existing rows for the period are deleted before inserting, so saving the same period
            // twice replaces its rows instead of duplicating them.
            cmd = new OleDbCommand("delete from tblWFSanavatList where month=? and year=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@month", PersianMonth.Text);
            cmd.Parameters.AddWithValue("@year", PersianYear.Text);
            cmd.ExecuteNonQuery();
            cmd = new OleDbCommand("select max(id) from tblWFSanavatList", TalveBex.Common.SqlHelper.Connection);
            int id = 0;
            try
            {
                // On an empty table max(id) yields DBNull, the cast throws, and id stays 0, so new
                // rows are numbered from 1.
                id = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }
            for (int i = 0; i < LstChequeBookList.Items.Count; i++)
            {                
                // Ids continue from the table's current maximum: with a maximum of 40 and three
                // list items the new rows get 41, 42 and 43.
                id++;
                cmd = new OleDbCommand("INSERT INTO tblWFSanavatList (Id,  [Month], [Year], EmployeeCodePR, FullName, TotalLoad) VALUES ( ?, ? , ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@employeecodepr", LstChequeBookList.Items[i].SubItems[0].Text);
                cmd.Parameters.AddWithValue("@FullName", LstChequeBookList.Items[i].SubItems[1].Text);
                cmd.Parameters.AddWithValue("@TotaslLoad", LstChequeBookList.Items[i].SubItems[2].Text);
                cmd.Parameters.AddWithValue("@Year", LstChequeBookList.Items[i].SubItems[3].Text);
                cmd.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // Any exception from the first read, not only a missing file, leads to the second file
            // being tried.
            LstChequeBookList.Items.Clear();
            try
            {
                read(1);
            }
            catch
            {
                try
                {
                    read(2);
                }
                catch
                {
                    MessageBoxFa.Show("خطا در دسترسی به لیست بارگیری.\n " + "فایل یافت نشد.", "خطا در دسترسی به لیست بارگیری.", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
            }
        }

        private void read(int filenumber)
        {

            // Both paths are relative, so they resolve against the process's current working
            // directory.
            string filename = "Update\\SanavatLoad.XML";
            if (filenumber == 2)
                filename = "SanavatLoad.XML";
            XmlTextReader textReader = new XmlTextReader(filename);
            // With XmlResolver set to null on the reader and the document, external DTDs and
            // entities are not fetched while loading.
            textReader.XmlResolver = null;
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(textReader);
            // Index 1 takes the second top-level node, which is the root element only when exactly
            // one node, such as the XML declaration, comes before it.
            XmlNode node = document.ChildNodes[1];
            for (int child = 0; child < node.ChildNodes.Count; ++child)
            {
                if (node.ChildNodes[child].Name == "Code")
                {
                    // Each Code element's first four children are read by position, so their order
                    // in the file matters and fewer than four children throws.
                    string customer = node.ChildNodes[child].ChildNodes[0].InnerText;
                    string month = node.ChildNodes[child].ChildNodes[1].InnerText;
                    string year = node.ChildNodes[child].ChildNodes[2].InnerText;
                    string firstserial = node.ChildNodes[child].ChildNodes[3].InnerText;
                    // The first child must equal the selected month's text and the second the
                    // selected year's text; the variable names are used as they stand.
                    if (month == PersianYear.Text && customer == PersianMonth.Text)
                    {
                        String[] row = new String[LstChequeBookList.Columns.Count];
                        row[0] = customer.ToString();
                        row[1] = month.ToString();
                        row[2] = year.ToString();
                        // The fourth value is parsed and reformatted with group separators and no
                        // decimals in the current culture: 1234567.6 becomes 1,234,568 under an
                        // English culture.
                        row[3] = double.Parse(firstserial).ToString("n0");
                        ListViewItem lvi = new ListViewItem(row);
                        LstChequeBookList.Items.Add(lvi);
                    }
                }
            }
            // This message appears even when no Code element matched and the list stays empty.
            MessageBoxFa.Show("بارگیری با موفقیت انجام شد", "بارگیری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void PersianYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            BtnRefresh.Enabled = true;
            int syear = int.Parse(PersianYear.Text);
            PersianCalendar pccalendar = new PersianCalendar();
            int myear = pccalendar.GetYear(DateTime.Today);
            // Only years from 1391 through the current Persian year allow loading; with the
            // current year 1402, picking 1385 or 1405 disables the refresh button.
            if (syear < 1391 || syear > myear)
            {
                BtnRefresh.Enabled = false;
            }
        }

        private void LstFileExportList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created on the first column click and reused after that, with only
            // its column changed.
            if (LstChequeBookList.ListViewItemSorter == null) LstChequeBookList.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else ((ListViewItemComparer) LstChequeBookList.ListViewItemSorter).UpdateComparer(e.Column);
            LstChequeBookList.Sort();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SanavatLoadForm));
            this.BtnOk = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.GrpFilter = new System.Windows.Forms.GroupBox();
            this.BtnRefresh = new System.Windows.Forms.Button();
            this.PersianYear = new System.Windows.Forms.ComboBox();
            this.CalYear = new System.Windows.Forms.Label();
            this.LstChequeBookList = new System.Windows.Forms.ListView();
            this.chOrder = new System.Windows.Forms.ColumnHeader();
            this.chCode = new System.Windows.Forms.ColumnHeader();
            this.chSerial = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.PersianMonth = new System.Windows.Forms.ComboBox();
            this.PersianMonthList = new System.Windows.Forms.Label();
            this.GrpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnOk
            // 
            this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOk.Location = new System.Drawing.Point(299, 278);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(75, 23);
            this.BtnOk.TabIndex = 1;
            this.BtnOk.Text = "&تایید";
            this.BtnOk.UseVisualStyleBackColor = true;
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(380, 278);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "&انصراف";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // GrpFilter
            // 
            this.GrpFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpFilter.Controls.Add(this.PersianMonth);
            this.GrpFilter.Controls.Add(this.PersianMonthList);
            this.GrpFilter.Controls.Add(this.LstChequeBookList);
            this.GrpFilter.Controls.Add(this.BtnRefresh);
            this.GrpFilter.Controls.Add(this.PersianYear);
            this.GrpFilter.Controls.Add(this.CalYear);
            this.GrpFilter.Location = new System.Drawing.Point(12, 12);
            this.GrpFilter.Name = "GrpFilter";
            this.GrpFilter.Size = new System.Drawing.Size(443, 260);
            this.GrpFilter.TabIndex = 0;
            this.GrpFilter.TabStop = false;
            this.GrpFilter.Text = "فیلتر لیست";
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Location = new System.Drawing.Point(20, 24);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(120, 23);
            this.BtnRefresh.TabIndex = 2;
            this.BtnRefresh.Text = "بارگیری مجدد";
            this.BtnRefresh.UseVisualStyleBackColor = true;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // PersianYear
            // 
            this.PersianYear.AccessibleName = "سال";
            this.PersianYear.DropDownHeight = 300;
            this.PersianYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PersianYear.FormattingEnabled = true;
            this.PersianYear.IntegralHeight = false;
            this.PersianYear.Location = new System.Drawing.Point(146, 26);
            this.PersianYear.Name = "PersianYear";
            this.PersianYear.Size = new System.Drawing.Size(80, 21);
            this.PersianYear.TabIndex = 1;
            this.PersianYear.SelectedIndexChanged += new System.EventHandler(this.PersianYear_SelectedIndexChanged);
            // 
            // CalYear
            // 
            this.CalYear.AutoSize = true;
            this.CalYear.Location = new System.Drawing.Point(232, 29);
            this.CalYear.Name = "CalYear";
            this.CalYear.Size = new System.Drawing.Size(32, 13);
            this.CalYear.TabIndex = 0;
            this.CalYear.Text = "سال:";
            // 
            // LstChequeBookList
            // 
            this.LstChequeBookList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chOrder,
            this.chCode,
            this.chSerial,
            this.chValue});
            this.LstChequeBookList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LstChequeBookList.FullRowSelect = true;
            this.LstChequeBookList.GridLines = true;
            this.LstChequeBookList.HideSelection = false;
            this.LstChequeBookList.Location = new System.Drawing.Point(3, 60);
            this.LstChequeBookList.Name = "LstChequeBookList";
            this.LstChequeBookList.RightToLeftLayout = true;
            this.LstChequeBookList.Size = new System.Drawing.Size(437, 197);
            this.LstChequeBookList.TabIndex = 8;
            this.LstChequeBookList.UseCompatibleStateImageBehavior = false;
            this.LstChequeBookList.View = System.Windows.Forms.View.Details;
            // 
            // chOrder
            // 
            this.chOrder.Text = "کد پرسنلی";
            this.chOrder.Width = 80;
            // 
            // chCode
            // 
            this.chCode.Text = "نام و نام خانوادگی";
            this.chCode.Width = 80;
            // 
            // chSerial
            // 
            this.chSerial.Text = "ماه";
            this.chSerial.Width = 80;
            // 
            // chValue
            // 
            this.chValue.Text = "مبلغ مانده مرخصی";
            this.chValue.Width = 130;
            // 
            // PersianMonth
            // 
            this.PersianMonth.AccessibleName = "ماه";
            this.PersianMonth.DropDownHeight = 300;
            this.PersianMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PersianMonth.FormattingEnabled = true;
            this.PersianMonth.IntegralHeight = false;
            this.PersianMonth.Items.AddRange(new object[] {
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند",
            "Item13",
            "Item14",
            "Item15",
            "Item16",
            "Item17",
            "Item18",
            "Item19",
            "Item20"});
            this.PersianMonth.Location = new System.Drawing.Point(270, 26);
            this.PersianMonth.Name = "PersianMonth";
            this.PersianMonth.Size = new System.Drawing.Size(80, 21);
            this.PersianMonth.TabIndex = 0;
            // 
            // PersianMonthList
            // 
            this.PersianMonthList.AutoSize = true;
            this.PersianMonthList.Location = new System.Drawing.Point(356, 29);
            this.PersianMonthList.Name = "PersianMonthList";
            this.PersianMonthList.Size = new System.Drawing.Size(66, 13);
            this.PersianMonthList.TabIndex = 10;
            this.PersianMonthList.Text = "ماه :";
            // 
            // SanavatLoadForm
            // 
            this.AcceptButton = this.BtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(467, 313);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.GrpFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SanavatLoadForm";
            this.Text = "فرم بارگیری لیست سنوات";
            this.Load += new System.EventHandler(this.SanavatLoadForm_Load);
            this.GrpFilter.ResumeLayout(false);
            this.GrpFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
