/*
 * Builds a per-person report form. On load it fills a branch picker from BankCust, restores the
 * saved sort levels and hidden columns, then runs the report. ViewReport queries SPerson joined
 * with SPhoto and branch data, filters by the chosen branch and card type, and orders the rows
 * through OtherFields. Each row becomes strings for the checked columns, kept in ExportHeader and
 * ExportData. Those lists feed the HTML shown in the browser control and the Excel export, while
 * printing and PDF export work from the browser control. Sort and column choices are saved and
 * reloaded keyed by the form's Text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TalveBex.Report
{
    public class PersonReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Holds the components that need disposal, such as the tooltip; everything below is
        /// created and wired in InitializeComponent.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.WebBrowser wbr;
        private System.Windows.Forms.ToolStrip tls1;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.CheckedListBox clb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnView2;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripComboBox cboPaperSize;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SaveFileDialog dlg;
        private System.Windows.Forms.ToolStripButton btnExportPdf;
        private System.Windows.Forms.ToolStrip tls0;
        private System.Windows.Forms.ToolStripLabel lblPrv;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox prv;
        private System.Windows.Forms.ToolStripLabel lblDevices;
        private System.Windows.Forms.ToolStripComboBox cboDevices;
        private System.Windows.Forms.ToolStripButton btnHideShow;
        private System.Windows.Forms.ToolStripButton btnTop;
        private System.Windows.Forms.StatusStrip stp;
        private System.Windows.Forms.ToolStripButton btnSelectAll;
        private System.Windows.Forms.ToolStripButton btnDeSelectAll;
        private System.Windows.Forms.ToolStripButton btnSelectDefault;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.ToolStripButton btnSortDefault;
        private System.Windows.Forms.GroupBox grpSort;
        private System.Windows.Forms.TableLayoutPanel tls;
        private System.Windows.Forms.Button btnAsc2;
        private System.Windows.Forms.ComboBox cboLevel1;
        private System.Windows.Forms.ComboBox cboLevel2;
        private System.Windows.Forms.Button btnAsc1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip ttp;
        /// <summary>
        /// The setter also swaps the button icon and tooltip, so assign through this property
        /// rather than m_Asc1 to keep the button in step with the flag OtherFields reads.
        /// </summary>
        protected bool Asc1
        {
            get
            {
                return this.m_Asc1;
            }
            set
            {
                this.m_Asc1 = value;
                this.btnAsc1.Image = (Image)(value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
                this.ttp.SetToolTip((Control)this.btnAsc1, value ? "صعودی" : "نزولی");
            }
        }
        protected bool Asc2
        {
            get
            {
                return this.m_Asc2;
            }
            set
            {
                this.m_Asc2 = value;
                this.btnAsc2.Image = (Image)(value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16);
                this.ttp.SetToolTip((Control)this.btnAsc2, value ? "صعودی" : "نزولی");
            }
        }
        /// <summary>
        /// Filled on load with one entry per BankCust row, in the same order the entries are added
        /// to prv after its placeholder item.
        /// </summary>
        private List<PersonReportForm.BranchItem> branches = new List<PersonReportForm.BranchItem>();
        /// <summary>
        /// Null until the first ViewReport call, then rebuilt on each call; its count matches the
        /// checked columns at that time.
        /// </summary>
        private List<string> ExportHeader;
        /// <summary>
        /// One string array per result row, aligned column by column with ExportHeader.
        /// </summary>
        private List<string[]> ExportData;
        /// <summary>
        /// Both sort directions start ascending and are overwritten by LoadCustomSort on load.
        /// </summary>
        private bool m_Asc1 = true;
        private bool m_Asc2 = true;

        public PersonReportForm()
        {
            this.InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont((Form)this);
            // For direction "R" only the first 31 column entries are kept, so with 35 items
            // indices 34 down to 31 are removed.
            if (Data.Settings.Direction == "R")
            {
                // Removes from the end so earlier indexes do not shift while removing.
                for (int index = this.clb.Items.Count - 1; index >= 31; --index)
                    this.clb.Items.RemoveAt(index);
            }
            this.btnView.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            this.tls.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }

        private void PersonReport_Load(object sender, EventArgs e)
        {
            // PaperSize 1 selects the second entry and 2 selects the first; any other value leaves
            // no selection, and ViewReport then treats the report as "all".
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
                this.cboPaperSize.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
                this.cboPaperSize.SelectedIndex = 0;
            // Starts with every column checked. Index 0 is the row-number column and is kept out
            // of both sort combos, so combo index k is column item k+1.
            for (int index = 0; index < this.clb.Items.Count; ++index)
            {
                this.clb.SetItemChecked(index, true);
                if (index != 0)
                {
                    this.cboLevel1.Items.Add(this.clb.Items[index]);
                    this.cboLevel2.Items.Add(this.clb.Items[index]);
                }
            }
            // Placeholder at index 0 meaning no branch filter; every later item is a BranchItem,
            // which ViewReport relies on when it casts the selection.
            this.prv.Items.Add((object)"بدون ردیف");
            // The saved sort and column settings are read while the connection is still open, and
            // it is closed only after both reads.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT ID,Soheading FROM BankCust ORDER BY Soheading", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                // The struct is used without new; C# accepts this because both fields are assigned
                // before the value is copied into the lists.
                PersonReportForm.BranchItem branch;
                branch.ID = (int)oleDbDataReader[0];
                branch.Soheading = oleDbDataReader[1].ToString();
                this.branches.Add(branch);
                this.prv.Items.Add((object)branch);
            }
            oleDbDataReader.Close();
            ValdaLor.Classes.CustomSort customSort = ValdaLor.Classes.CustomSort.Get(this.Text);
            List<ValdaLor.Classes.CustomShow> list = ValdaLor.Classes.CustomShow.GetList(this.Text);
            TalveBex.Common.SqlHelper.Connection.Close();
            // Selections are set before LoadCustomSort and ViewReport because the query reads both
            // combo indexes.
            this.cboDevices.SelectedIndex = 0;
            this.prv.SelectedIndex = 0;
            this.LoadCustomSort(customSort, list);
            this.ViewReport();
        }

        /// <summary>
        /// Defaults are combo index 1 for level 1 and 2 for level 2, both ascending. A saved name
        /// not found in a combo keeps its default. Saved hidden columns are unchecked only when
        /// UseCustomShow is set and the name exists in the list.
        /// </summary>
        private void LoadCustomSort(ValdaLor.Classes.CustomSort cs, List<ValdaLor.Classes.CustomShow> cshls)
        {
            int num1 = 1;
            int num2 = 2;
            bool flag1 = true;
            bool flag2 = true;
            if (cs != null)
            {
                int index = this.cboLevel1.Items.IndexOf((object)cs.Level1Name);
                if (index >= 0)
                    num1 = index;
                flag1 = cs.Level1Asc;
                int num3 = this.cboLevel2.Items.IndexOf((object)cs.Level2Name);
                if (num3 >= 0)
                    num2 = num3;
                flag2 = cs.Level2Asc;
                if (cs.UseCustomShow)
                {
                    foreach (ValdaLor.Classes.CustomShow cshl in cshls)
                    {
                        int num4 = this.clb.Items.IndexOf((object)cshl.ColumnNameFa);
                        if (num4 >= 0)
                            this.clb.SetItemChecked(num4, false);
                    }
                }
            }
            this.cboLevel1.SelectedIndex = num1;
            this.Asc1 = flag1;
            this.cboLevel2.SelectedIndex = num2;
            this.Asc2 = flag2;
        }

        /// <summary>
        /// Builds " ORDER BY a[ DESC] , b[ DESC]" from the SearchFaCell result for each combo's
        /// text. For example, Asc1 true and Asc2 false gives " ORDER BY a , b DESC".
        /// </summary>
        private string OtherFields()
        {
            string str = " ORDER BY ";
            string
                      cboLevel1Text = this.cboLevel1.Text;
            var Database_LEFAL = cboLevel1Text.SearchFaCell();
            str += Database_LEFAL;
            if (!this.Asc1)
                str += " DESC";
            string str1 = str + " , ";
            string
                      cboLevel2Text = this.cboLevel2.Text;
            var Database_LEFAL1 = cboLevel2Text.SearchFaCell();
            var s = Database_LEFAL1;
            string str2 = str1 + s;
            if (!this.Asc2)
                str2 += " DESC";
            return str2;
        }

        private void ViewReport()
        {
            // With no checked columns it only shows a message; the previous report and export
            // lists stay as they were.
            if (this.clb.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("هیچ ستونی انتخاب نشده است", "خطا در انتخاب ستون", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
            }
            else
            {
                this.ExportHeader = new List<string>();
                this.ExportData = new List<string[]>();
                bool all = true;
                // The second paper-size entry sets all to false for BuildTableReport; any other
                // selection keeps true.
                if (this.cboPaperSize.SelectedIndex == 1)
                    all = false;
                var cd2 = "";
                // Index 0 is the placeholder, so only a real branch adds an ID filter. A failed
                // cast leaves cd2 empty and the report unfiltered.
                if (this.prv.SelectedIndex > 0)
                {
                    try
                    {
                        var selectedIndex = (PersonReportForm.BranchItem)this.prv.SelectedItem;
                        cd2 = " WHERE ID=" + selectedIndex.ID.ToString();
                    }
                    catch { }
                }

                string cdType = "";
                // Device index 1 or 2 appends a CardType condition to cd2; index 0 adds none.
                if (this.cboDevices.SelectedIndex == 1)
                {
                    cdType = " and CardType='کارتخوان'";
                    if (cd2 != "")
                        cdType = " AND CardType='کارتخوان'";
                }
                else if (this.cboDevices.SelectedIndex == 2)
                {
                    cdType = " and CardType='دستگاه'";
                    if (cd2 != "")
                        cdType = " and CardType='دستگاه'";
                }
                ValdaLor.Code.Utils.OpenConnection();
                // The inner query gathers person, photo and branch columns into T so the outer
                // WHERE and ORDER BY can use their plain names. The LEFT OUTER JOIN keeps people
                // who have no branch link.
                var odr = new OleDbCommand(
                    $@"SELECT * FROM (SELECT SPerson.PersID, SPerson.FirstName, SPerson.LastName, SPerson.FatherName, SPerson.IssuCode, SPerson.PersEducLvl, 
                         SPerson.Marital, SPerson.Sex, SPerson.Occupat, SPerson.PersPhone, SPerson.Country, SPerson.Nationality, 
                         SPerson.Province, SPerson.StateID, SPerson.PersTel1, SPerson.PersTel2, SPerson.PersTel3, SPerson.Poult, SPerson.SpecialPost, SPerson.Address, SPerson.BankPost, SPerson.BankAddr, SPerson.BirthDate, 
                         SPhoto.PersPhoto, SPhoto.Signature, SPhoto.RightFinger, SPhoto.FaceFeature, SPhoto.PalmPrint, SPhoto.LeftFinger, SPhoto.Iris,bank.Soheading,SPerson.PersCode,SPerson.NationalCode,SPerson.Kind, SPerson.ExpireDate, SPerson.Qualified,bank.ID, SPerson.AddDateTime
                         FROM SPhoto INNER JOIN SPerson ON SPhoto.PersCode = SPerson.PersCode
                         LEFT OUTER JOIN(select Bankcust.ID,BankCust.Soheading,persid as pid from bankcust , bankemp where bankcust.id=bankemp.customid) bank on SPerson.PersID=bank.pid
)T {cd2}{cdType} {this.OtherFields()} ", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                // Header order follows the checked order, which is also the order in which each
                // row's cells are filled below.
                foreach (object checkedItem in this.clb.CheckedItems)
                    this.ExportHeader.Add(checkedItem.ToString());
                // Date values on or before this threshold are shown as empty text rather than
                // converted.
                DateTime time = new DateTime(1900, 1, 2);
                int num1 = 0;
                // num1 counts rows read so far and supplies the row-number column, starting at 1.
                while (((DbDataReader)odr).Read())
                {
                    ++num1;
                    int num2 = 0;
                    // Each matching branch writes exactly one cell and advances num2, so src ends
                    // up with one value per checked column.
                    string[] src = new string[this.clb.CheckedItems.Count];
                    foreach (object checkedItem in this.clb.CheckedItems)
                    {
                        // Columns with special handling are matched by their display text. Birth
                        // date goes through DateTime.Parse and then a Persian date string, and the
                        // national number is built from PersCode, NationalCode and Kind. All other
                        // columns are read by the name SearchFaCell returns.
                        if (checkedItem.ToString() == "ردیف")
                            src[num2++] = num1.ToString();
                        else if (checkedItem.ToString() == "تاریخ تولد")
                            src[num2++] = PersianDate.ToDateString(DateTime.Parse(odr["BirthDate"].ToString()));
                        else if (checkedItem.ToString() == "شماره ملی")
                            src[num2++] = ValdaLor.Classes.StringTools.GetShenasnamehSerial(odr["PersCode"].ToString(), odr["NationalCode"].ToString(), odr["Kind"].ToString());
                        else if (checkedItem.ToString() == "تاریخ انقضا")
                        {
                            // ExpireDate is cast straight to DateTime, then compared against the
                            // threshold above.
                            DateTime dt = (DateTime)odr["ExpireDate"];
                            if (dt > time)
                                src[num2++] = PersianDate.ToDateTimeString(dt);
                            else
                                src[num2++] = "";
                        }
                        else if (checkedItem.ToString() == "تاریخ اصلاح")
                        {
                            // The modification column reads AddDateTime with the same threshold
                            // rule.
                            DateTime bt = (DateTime)odr["AddDateTime"];
                            if (bt > time)
                                src[num2++] = PersianDate.ToDateTimeString(bt);
                            else
                                src[num2++] = "";
                        }
                        else if (checkedItem.ToString() == "تاریخ اصلاح")
                        {
                            DateTime by = (DateTime)odr["AddDateTime"];
                            if (by > time)
                                src[num2++] = PersianDate.ToDateTimeString(by);
                            else
                                src[num2++] = "";
                        }
                        else if (checkedItem.ToString() == "واجد شرایط")
                        {
                            // Qualified is parsed from its text form into one of two fixed words.
                            if (bool.Parse(odr["Qualified"].ToString()))
                                src[num2++] = "بلی";
                            else
                                src[num2++] = "خیر";
                        }
                        else
                            src[num2++] = odr[checkedItem.ToString().SearchFaCell()].ToString();
                    }
                    // Copies src into a new array sized by ExportHeader; both sizes come from
                    // CheckedItems, so the loop fills every slot.
                    int num3 = 0;
                    string[] strArray = new string[this.ExportHeader.Count];
                    for (int index = 0; index < this.clb.CheckedItems.Count; ++index)
                    {
                        strArray[num3] = src[index];
                        ++num3;
                    }
                    this.ExportData.Add(strArray);
                }
                // The reader and the connection are closed only when the loop finishes without an
                // exception.
                odr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                // The browser shows the HTML built from the same header and data that the Excel
                // export writes.
                this.wbr.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport("موجودی سر خط", this.ExportHeader, this.ExportData, null, all, null);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.wbr.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            this.wbr.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            this.wbr.ShowPageSetupDialog();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            this.ViewReport();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export needs both a rendered document and a header. A changed column selection is
            // not exported until the report is viewed again.
            if (this.wbr.DocumentText == "" || this.ExportHeader.Count == 0)
            {
                int num = (int)ValdaLor.Controls.MessageBoxFa.Show("گزارشی جهت صدور وجود ندارد", "خطا در صدور خروجی", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
            }
            else
            {
                if (this.dlg.ShowDialog() != DialogResult.OK)
                    return;
                // Writes the lists from the last ViewReport run, not the current state of the
                // checkboxes.
                ValdaLor.Code.Utils.ExportExcel(this.dlg.FileName, this.ExportHeader, this.ExportData);
            }
        }

        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            // PDF export hands the browser control itself to ExportPdf, so it prints whatever HTML
            // is currently shown.
            if (this.wbr.DocumentText == "")
            {
                int num = (int)ValdaLor.Controls.MessageBoxFa.Show("گزارشی جهت صدور وجود ندارد", "خطا در صدور خروجی", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
            }
            else
                ValdaLor.Code.Utils.ExportPdf(this.wbr);
        }

        private void btnHideShow_Click(object sender, EventArgs e)
        {
            // Toggles the options panel and switches the arrow icon to show which way the next
            // click moves it.
            if (this.scMain.Panel1Collapsed)
            {
                this.scMain.Panel1Collapsed = false;
                this.scMain.Panel1.Show();
                this.btnHideShow.Image = (Image)Properties.Resources.Right_1_16;
            }
            else
            {
                this.scMain.Panel1Collapsed = true;
                this.scMain.Panel1.Hide();
                this.btnHideShow.Image = (Image)Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even while a
        /// child control has focus. Ctrl+X and Ctrl+T reuse the export handlers and their checks.
        /// </summary>
        private void PersonReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                this.ViewReport();
            else if (e.Control && e.KeyCode == Keys.P)
                this.wbr.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                this.wbr.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
            {
                this.btnExport_Click(sender, (EventArgs)e);
            }
            else
            {
                if (!e.Control || e.KeyCode != Keys.T)
                    return;
                this.btnExportPdf_Click(sender, (EventArgs)e);
            }
        }

        private void btnTop_Click(object sender, EventArgs e)
        {
            // Toggles the filter toolbar, with the icon pointing the way the next click will move
            // it.
            if (this.tls0.Visible)
            {
                this.tls0.Visible = false;
                this.btnTop.Image = (Image)Properties.Resources.down_1_16;
            }
            else
            {
                this.tls0.Visible = true;
                this.btnTop.Image = (Image)Properties.Resources.up_1_16;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < this.clb.Items.Count; ++index)
                this.clb.SetItemChecked(index, true);
        }

        private void btnDeSelectAll_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < this.clb.Items.Count; ++index)
                this.clb.SetItemChecked(index, false);
        }

        private void btnSelectDefault_Click(object sender, EventArgs e)
        {
            // Checks every column first and then unchecks each saved hidden column that still
            // exists in the list.
            List<ValdaLor.Classes.CustomShow> list = ValdaLor.Classes.CustomShow.GetList(this.Text);
            for (int index = 0; index < this.clb.Items.Count; ++index)
                this.clb.SetItemChecked(index, true);
            foreach (ValdaLor.Classes.CustomShow customShow in list)
            {
                int num = this.clb.Items.IndexOf((object)customShow.ColumnNameFa);
                if (num >= 0)
                    this.clb.SetItemChecked(num, false);
            }
        }

        private void btnAsc1_Click(object sender, EventArgs e)
        {
            this.Asc1 = !this.Asc1;
        }

        private void btnAsc2_Click(object sender, EventArgs e)
        {
            this.Asc2 = !this.Asc2;
        }

        /// <summary>
        /// Saves the current sort levels and directions under the form's Text, updating the
        /// existing record's ID when one exists and inserting otherwise. UseCustomShow is saved as
        /// true, and every unchecked column is stored as a hidden column through InsertGroup.
        /// </summary>
        private void btnSortDefault_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.CustomSort customSort1 = ValdaLor.Classes.CustomSort.Get(this.Text);
            ValdaLor.Classes.CustomSort customSort2 = new ValdaLor.Classes.CustomSort(0, this.Text)
            {
                Level1Name = this.cboLevel1.Text,
                Level1Asc = this.Asc1,
                Level2Name = this.cboLevel2.Text,
                Level2Asc = this.Asc2,
                UseCustomShow = true
            };
            if (customSort1 == null)
                customSort2.ID = ValdaLor.Classes.CustomSort.Insert(customSort2);
            else
            {
                customSort2.ID = customSort1.ID;
                ValdaLor.Classes.CustomSort.Update(customSort2);
            }
            List<ValdaLor.Classes.CustomShow> cstLists = new List<ValdaLor.Classes.CustomShow>();
            for (int index = 0; index < this.clb.Items.Count; ++index)
            {
                if (!this.clb.GetItemChecked(index))
                {
                    ValdaLor.Classes.CustomShow customShow = new ValdaLor.Classes.CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)this.clb.Items[index]
                    };
                    cstLists.Add(customShow);
                }
            }
            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, cstLists);
            int num = (int)ValdaLor.Controls.MessageBoxFa.Show("ذخیره سفارشی سازی انجام شد", "عملیات موفق", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Disposes the designer container, which holds the tooltip, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, fills the column list, sort and device options, wires the click,
        /// load and key handlers, and lays out the toolbars and split panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PersonReportForm));
            this.dlg = new SaveFileDialog();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.clb = new System.Windows.Forms.CheckedListBox();
            this.grpSort = new System.Windows.Forms.GroupBox();
            this.tls = new System.Windows.Forms.TableLayoutPanel();
            this.btnAsc2 = new System.Windows.Forms.Button();
            this.cboLevel2 = new System.Windows.Forms.ComboBox();
            this.cboLevel1 = new System.Windows.Forms.ComboBox();
            this.btnAsc1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnView = new System.Windows.Forms.Button();
            this.stp = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnDeSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnSelectDefault = new System.Windows.Forms.ToolStripButton();
            this.btnSortDefault = new System.Windows.Forms.ToolStripButton();
            this.wbr = new System.Windows.Forms.WebBrowser();
            this.tls0 = new System.Windows.Forms.ToolStrip();
            this.btnHideShow = new System.Windows.Forms.ToolStripButton();
            this.lblPrv = new System.Windows.Forms.ToolStripLabel();
            this.prv = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblDevices = new System.Windows.Forms.ToolStripLabel();
            this.cboDevices = new System.Windows.Forms.ToolStripComboBox();
            this.tls1 = new System.Windows.Forms.ToolStrip();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cboPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnView2 = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnExportPdf = new System.Windows.Forms.ToolStripButton();
            this.btnTop = new System.Windows.Forms.ToolStripButton();
            this.ttp = new System.Windows.Forms.ToolTip(this.components);
            ((Control)this.scMain.Panel1).SuspendLayout();
            ((Control)this.scMain.Panel2).SuspendLayout();
            ((Control)this.scMain).SuspendLayout();
            ((Control)this.grpSort).SuspendLayout();
            ((Control)this.tls).SuspendLayout();
            ((Control)this.stp).SuspendLayout();
            ((Control)this.tls0).SuspendLayout();
            ((Control)this.tls1).SuspendLayout();
            this.SuspendLayout();
            this.dlg.FileName = "Report1";
            this.dlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            ((Control)this.scMain).Dock = DockStyle.Fill;
            this.scMain.FixedPanel = FixedPanel.Panel1;
            ((Control)this.scMain).Location = new Point(0, 50);
            ((Control)this.scMain).Name = "scMain";
            ((Control)this.scMain.Panel1).Controls.Add((Control)this.clb);
            ((Control)this.scMain.Panel1).Controls.Add((Control)this.grpSort);
            ((Control)this.scMain.Panel1).Controls.Add((Control)this.btnView);
            ((Control)this.scMain.Panel1).Controls.Add((Control)this.stp);
            ((Control)this.scMain.Panel1).RightToLeft = RightToLeft.Yes;
            ((Control)this.scMain.Panel2).Controls.Add((Control)this.wbr);
            ((Control)this.scMain.Panel2).RightToLeft = RightToLeft.Yes;
            ((Control)this.scMain).Size = new Size(1184, 361);
            this.scMain.SplitterDistance = 200;
            ((Control)this.scMain).TabIndex = 4;
            ((Control)this.clb).Dock = DockStyle.Fill;
            this.clb.FormattingEnabled = true;
            this.clb.Items.AddRange(new object[35]
            {
        (object) "ردیف",
        (object) "نام",
        (object) "نام خانوادگی",
        (object) "نام پدر",
        (object) "شماره شناسنامه",
        (object) "جنسیت",
        (object) "تحصیلات",
        (object) "تأهل",
        (object) "شغل",
        (object) "کشور متولد شده",
        (object) "ملیت",
        (object) "استان متولد شده",
        (object) "محل صدور",
        (object) "تلفن منزل",
        (object) "موبایل",
        (object) "تلگرام",
        (object) "جریان درآمد",
        (object) "پست بانکی تکمیلی",
        (object) "آدرس",
        (object) "تاریخ تولد",
        (object) "سر خط",
        (object) "شماره پرسنلی",
        (object) "کد ملی",
        (object) "شماره شاعبا",
        (object) "تاریخ انقضا",
        (object) "واجد شرایط",
        (object) "تعداد واجد شرایط",
        (object) "تاریخ ثبت",
        (object) "ایمیل",
        (object) "مستند ایرانیت",
        (object) "محل اخذ",
        (object) "نام صاحبکار",
        (object) "تاریخ اصلاح",
        (object) "عنوان اصلی",
        (object) "شماره همراه عنوان اصلی"
            });
            ((Control)this.clb).Location = new Point(0, 171);
            ((Control)this.clb).Name = "clb";
            ((Control)this.clb).Size = new Size(200, 168);
            ((Control)this.clb).TabIndex = 3;
            ((Control)this.grpSort).AutoSize = true;
            ((Control)this.grpSort).Controls.Add((Control)this.tls);
            ((Control)this.grpSort).Dock = DockStyle.Top;
            ((Control)this.grpSort).Location = new Point(0, 60);
            ((Control)this.grpSort).Name = "grpSort";
            ((Control)this.grpSort).Size = new Size(200, 111);
            ((Control)this.grpSort).TabIndex = 30;
            this.grpSort.TabStop = false;
            ((Control)this.grpSort).Text = "مرتب سازی گزارش";
            ((Control)this.tls).AutoSize = true;
            this.tls.ColumnCount = 2;
            this.tls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            this.tls.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tls.Controls.Add((Control)this.btnAsc2, 1, 2);
            this.tls.Controls.Add((Control)this.cboLevel1, 0, 1);
            this.tls.Controls.Add((Control)this.cboLevel2, 0, 2);
            this.tls.Controls.Add((Control)this.btnAsc1, 1, 1);
            this.tls.Controls.Add((Control)this.label1, 0, 0);
            this.tls.Controls.Add((Control)this.label2, 1, 0);
            ((Control)this.tls).Dock = DockStyle.Fill;
            ((Control)this.tls).Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            ((Control)this.tls).Location = new Point(3, 17);
            ((Control)this.tls).Margin = new Padding(1);
            ((Control)this.tls).Name = "tls";
            ((Control)this.tls).Padding = new Padding(0, 3, 0, 3);
            this.tls.RowCount = 3;
            this.tls.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tls.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tls.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            ((Control)this.tls).Size = new Size(194, 91);
            ((Control)this.tls).TabIndex = 23;
            ((Control)this.btnAsc2).Dock = DockStyle.Fill;
            this.btnAsc2.Image = (Image)Properties.Resources.up_1_16;
            ((Control)this.btnAsc2).Location = new Point(1, 59);
            ((Control)this.btnAsc2).Margin = new Padding(1);
            ((Control)this.btnAsc2).Name = "btnAsc2";
            ((Control)this.btnAsc2).Size = new Size(48, 28);
            ((Control)this.btnAsc2).TabIndex = 32;
            this.btnAsc2.UseVisualStyleBackColor = true;
            this.btnAsc2.Click += new EventHandler(this.btnAsc2_Click);
            ((Control)this.cboLevel2).Dock = DockStyle.Fill;
            this.cboLevel2.DropDownHeight = 300;
            this.cboLevel2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLevel2.FormattingEnabled = true;
            this.cboLevel2.IntegralHeight = false;
            ((Control)this.cboLevel2).Location = new Point(51, 59);
            ((Control)this.cboLevel2).Margin = new Padding(1);
            ((Control)this.cboLevel2).Name = "cboLevel2";
            ((Control)this.cboLevel2).Size = new Size(142, 22);
            ((Control)this.cboLevel2).TabIndex = 29;
            ((Control)this.cboLevel1).Dock = DockStyle.Fill;
            this.cboLevel1.DropDownHeight = 300;
            this.cboLevel1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLevel1.DropDownWidth = 142;
            this.cboLevel1.FormattingEnabled = true;
            this.cboLevel1.IntegralHeight = false;
            ((Control)this.cboLevel1).Location = new Point(51, 29);
            ((Control)this.cboLevel1).Margin = new Padding(1);
            ((Control)this.cboLevel1).Name = "cboLevel1";
            ((Control)this.cboLevel1).Size = new Size(142, 22);
            ((Control)this.cboLevel1).TabIndex = 30;
            ((Control)this.btnAsc1).Dock = DockStyle.Fill;
            this.btnAsc1.Image = (Image)Properties.Resources.up_1_16;
            ((Control)this.btnAsc1).Location = new Point(1, 29);
            ((Control)this.btnAsc1).Margin = new Padding(1);
            ((Control)this.btnAsc1).Name = "btnAsc1";
            ((Control)this.btnAsc1).Size = new Size(48, 28);
            ((Control)this.btnAsc1).TabIndex = 31;
            this.btnAsc1.UseVisualStyleBackColor = true;
            this.btnAsc1.Click += new EventHandler(this.btnAsc1_Click);
            ((Control)this.label1).Dock = DockStyle.Fill;
            this.label1.Location = new Point(53, 3);
            this.label1.Name = "label1";
            ((Control)this.label1).Size = new Size(138, 25);
            ((Control)this.label1).TabIndex = 34;
            ((Control)this.label1).Text = "انتخاب مترجم مورد نظر:";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            ((Control)this.label2).AutoSize = true;
            ((Control)this.label2).Dock = DockStyle.Fill;
            ((Control)this.label2).Location = new Point(1, 4);
            ((Control)this.label2).Margin = new Padding(1);
            ((Control)this.label2).Name = "label2";
            ((Control)this.label2).Size = new Size(48, 23);
            ((Control)this.label2).TabIndex = 35;
            ((Control)this.label2).Text = "صعودی";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            ((Control)this.btnView).Dock = DockStyle.Top;
            this.btnView.Image = (Image)Properties.Resources.Report_48;
            this.btnView.ImageAlign = ContentAlignment.MiddleLeft;
            ((Control)this.btnView).Location = new Point(0, 0);
            ((Control)this.btnView).Name = "btnView";
            ((Control)this.btnView).Size = new Size(200, 60);
            ((Control)this.btnView).TabIndex = 23;
            ((Control)this.btnView).Text = "مشاهده گزارش";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            this.stp.Items.AddRange(new ToolStripItem[4]
            {
         (ToolStripItem) this.btnSelectAll,
         (ToolStripItem) this.btnDeSelectAll,
         (ToolStripItem) this.btnSelectDefault,
         (ToolStripItem) this.btnSortDefault
            });
            ((Control)this.stp).Location = new Point(0, 339);
            ((Control)this.stp).Name = "stp";
            this.stp.ShowItemToolTips = true;
            ((Control)this.stp).Size = new Size(200, 22);
            ((Control)this.stp).TabIndex = 19;
            ((Control)this.stp).Text = "statusStrip1";
            this.btnSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = (Image)Properties.Resources.SelectAll_16;
            this.btnSelectAll.ImageTransparentColor = Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            ((ToolStripItem)this.btnSelectAll).Size = new Size(23, 20);
            this.btnSelectAll.ToolTipText = "انتخاب همه";
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            this.btnDeSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDeSelectAll.Image = (Image)Properties.Resources.DeselectAll_16;
            this.btnDeSelectAll.ImageTransparentColor = Color.Magenta;
            this.btnDeSelectAll.Name = "btnDeSelectAll";
            ((ToolStripItem)this.btnDeSelectAll).Size = new Size(23, 20);
            this.btnDeSelectAll.ToolTipText = "حذف انتخاب همه";
            this.btnDeSelectAll.Click += new EventHandler(this.btnDeSelectAll_Click);
            this.btnSelectDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSelectDefault.Image = (Image)Properties.Resources.SelectDefault_16;
            this.btnSelectDefault.ImageTransparentColor = Color.Magenta;
            this.btnSelectDefault.Name = "btnSelectDefault";
            ((ToolStripItem)this.btnSelectDefault).Size = new Size(23, 20);
            this.btnSelectDefault.ToolTipText = "انتخاب پیشفرض";
            this.btnSelectDefault.Click += new EventHandler(this.btnSelectDefault_Click);
            this.btnSortDefault.Alignment = ToolStripItemAlignment.Right;
            this.btnSortDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSortDefault.Image = (Image)Properties.Resources.Save_16;
            this.btnSortDefault.ImageTransparentColor = Color.Magenta;
            this.btnSortDefault.Name = "btnSortDefault";
            ((ToolStripItem)this.btnSortDefault).Size = new Size(23, 20);
            this.btnSortDefault.ToolTipText = "ذخیره سفارشی سازی";
            this.btnSortDefault.Click += new EventHandler(this.btnSortDefault_Click);
            ((Control)this.wbr).Dock = DockStyle.Fill;
            ((Control)this.wbr).Location = new Point(0, 0);
            ((Control)this.wbr).MinimumSize = new Size(20, 20);
            ((Control)this.wbr).Name = "wbr";
            ((Control)this.wbr).Size = new Size(980, 361);
            ((Control)this.wbr).TabIndex = 0;
            this.tls0.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tls0.Items.AddRange(new ToolStripItem[5]
            {
         (ToolStripItem) this.btnHideShow,
         (ToolStripItem) this.lblPrv,
         (ToolStripItem) this.prv,
         (ToolStripItem) this.lblDevices,
         (ToolStripItem) this.cboDevices
            });
            ((Control)this.tls0).Location = new Point(0, 25);
            ((Control)this.tls0).Name = "tls0";
            ((Control)this.tls0).Size = new Size(1184, 25);
            ((Control)this.tls0).TabIndex = 5;
            ((Control)this.tls0).Text = "toolStrip1";
            this.btnHideShow.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnHideShow.Image = (Image)Properties.Resources.Right_1_16;
            this.btnHideShow.ImageTransparentColor = Color.Magenta;
            this.btnHideShow.Name = "btnHideShow";
            ((ToolStripItem)this.btnHideShow).Size = new Size(23, 22);
            this.btnHideShow.Click += new EventHandler(this.btnHideShow_Click);
            this.lblPrv.Name = "lblPrv";
            ((ToolStripItem)this.lblPrv).Size = new Size(71, 22);
            this.lblPrv.Text = "شعبه مبدا:";
            this.prv.DropDownHeight = 300;
            this.prv.FlatStyle = FlatStyle.Standard;
            ((ToolStripItem)this.prv).Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.prv.HighlightMatches = false;
            this.prv.IntegralHeight = false;
            this.prv.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.prv.Name = "prv";
            ((ToolStripItem)this.prv).Size = new Size(150, 25);
            this.lblDevices.Name = "lblDevices";
            ((ToolStripItem)this.lblDevices).Size = new Size(46, 22);
            this.lblDevices.Text = "سخت افزار:";
            this.cboDevices.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDevices.FlatStyle = FlatStyle.Standard;
            this.cboDevices.Font = new Font(this.Font.Name, 8.25f);
            this.cboDevices.Items.AddRange(new object[3]
            {
        (object) "همه",
        (object) "کارتخوان",
        (object) "دستگاه"
            });
            this.cboDevices.Name = "cboDevices";
            ((ToolStripItem)this.cboDevices).Size = new Size(75, 25);
            ((Control)this.tls1).Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tls1.Items.AddRange(new ToolStripItem[9]
            {
         (ToolStripItem) this.btnPrint,
         (ToolStripItem) this.btnPrintPreview,
         (ToolStripItem) this.btnPageSetup,
         (ToolStripItem) this.toolStripSeparator1,
         (ToolStripItem) this.cboPaperSize,
         (ToolStripItem) this.btnView2,
         (ToolStripItem) this.btnExport,
         (ToolStripItem) this.btnExportPdf,
         (ToolStripItem) this.btnTop
            });
            ((Control)this.tls1).Location = new Point(0, 0);
            ((Control)this.tls1).Name = "tls1";
            ((Control)this.tls1).Size = new Size(1184, 25);
            ((Control)this.tls1).TabIndex = 2;
            ((Control)this.tls1).Text = "toolStrip1";
            this.btnPrint.Image = (Image)Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            ((ToolStripItem)this.btnPrint).Size = new Size(49, 22);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTipText = "Ctrl + P";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnPrintPreview.Image = (Image)Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            ((ToolStripItem)this.btnPrintPreview).Size = new Size(87, 22);
            this.btnPrintPreview.Text = "پیش نمایش";
            this.btnPrintPreview.ToolTipText = "Ctrl + Q";
            this.btnPrintPreview.Click += new EventHandler(this.btnPrintPreview_Click);
            this.btnPageSetup.Image = (Image)Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            ((ToolStripItem)this.btnPageSetup).Size = new Size(101, 22);
            this.btnPageSetup.Text = "صفحه آرایی";
            this.btnPageSetup.Click += new EventHandler(this.btnPageSetup_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            ((ToolStripItem)this.toolStripSeparator1).Size = new Size(6, 25);
            this.cboPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPaperSize.FlatStyle = FlatStyle.Standard;
            this.cboPaperSize.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cboPaperSize.Items.AddRange(new object[2]
            {
        (object) "عرضی",
        (object) "طولی"
            });
            this.cboPaperSize.Name = "cboPaperSize";
            ((ToolStripItem)this.cboPaperSize).Size = new Size(100, 25);
            this.btnView2.Image = (Image)Properties.Resources.Report_16;
            this.btnView2.ImageTransparentColor = Color.Magenta;
            this.btnView2.Name = "btnView2";
            ((ToolStripItem)this.btnView2).Size = new Size(60, 22);
            this.btnView2.Text = "مشاهده";
            this.btnView2.ToolTipText = "Ctrl + R";
            this.btnView2.Click += new EventHandler(this.btnView_Click);
            this.btnExport.Image = (Image)Properties.Resources.Excel_16;
            this.btnExport.ImageTransparentColor = Color.Magenta;
            this.btnExport.Name = "btnExport";
            ((ToolStripItem)this.btnExport).Size = new Size(102, 22);
            this.btnExport.Text = "خروجی اکسل";
            this.btnExport.ToolTipText = "Ctrl + X";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExportPdf.Image = (Image)Properties.Resources.Pdf_16;
            this.btnExportPdf.ImageTransparentColor = Color.Magenta;
            this.btnExportPdf.Name = "btnExportPdf";
            ((ToolStripItem)this.btnExportPdf).Size = new Size(92, 22);
            this.btnExportPdf.Text = "خروجی PDF";
            this.btnExportPdf.ToolTipText = "Ctrl + T";
            this.btnExportPdf.Click += new EventHandler(this.btnExportPdf_Click);
            this.btnTop.Alignment = ToolStripItemAlignment.Right;
            this.btnTop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnTop.Image = (Image)Properties.Resources.up_1_16;
            this.btnTop.ImageScaling = ToolStripItemImageScaling.None;
            this.btnTop.ImageTransparentColor = Color.Magenta;
            this.btnTop.Name = "btnTop";
            ((ToolStripItem)this.btnTop).Size = new Size(23, 22);
            this.btnTop.Click += new EventHandler(this.btnTop_Click);
            ((ContainerControl)this).AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            ((Control)this).ClientSize = new Size(1184, 411);
            ((Control)this).Controls.Add((Control)this.scMain);
            ((Control)this).Controls.Add((Control)this.tls0);
            ((Control)this).Controls.Add((Control)this.tls1);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = nameof(PersonReportForm);
            this.Text = "گزارش جامع";
            this.Load += new EventHandler(this.PersonReport_Load);
            this.KeyDown += new KeyEventHandler(this.PersonReport_KeyDown);
            ((Control)this.scMain.Panel1).ResumeLayout(false);
            ((Control)this.scMain.Panel1).PerformLayout();
            ((Control)this.scMain.Panel2).ResumeLayout(false);
            ((Control)this.scMain).ResumeLayout(false);
            ((Control)this.grpSort).ResumeLayout(false);
            ((Control)this.grpSort).PerformLayout();
            ((Control)this.tls).ResumeLayout(false);
            ((Control)this.tls).PerformLayout();
            ((Control)this.stp).ResumeLayout(false);
            ((Control)this.stp).PerformLayout();
            ((Control)this.tls0).ResumeLayout(false);
            ((Control)this.tls0).PerformLayout();
            ((Control)this.tls1).ResumeLayout(false);
            ((Control)this.tls1).PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Branch entry placed in prv; ToString returns Soheading so the combo shows the branch
        /// heading, while ViewReport uses ID for the filter.
        /// </summary>
        private struct BranchItem
        {
            public int ID;
            public string Soheading;

            public override string ToString()
            {
                return this.Soheading;
            }
        }
    }
}
