/*
 * Builds a tabular report from the qrDocumentPart query and shows it as HTML in an embedded
 * browser, with printing and Excel/PDF export. On load, every column in the checklist is checked
 * and the two sort combos are filled from it. The saved sort and hidden columns for this form's
 * title are then applied, and the report is built. CreateReport reads the filter, the column
 * checks and the sort combos (through GetDetailSql and GetOrderByField). It fills HeaderList and
 * BodyList, which the Excel export reuses, so export reflects the last built report rather than
 * the current checkbox state. SaveSortShowBtn_Click stores the current sort and unchecked columns
 * under the form's Text, which is the key the load step reads back.
 */
using ValdaLor;
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Code = ValdaLor.Code;

namespace TalveBex.Report
{
    public class AssetReportForm : LocalForm
    {
        /// <summary>
        /// Column titles of the last built report, in checklist order; stays null until
        /// CreateReport passes its column check.
        /// </summary>
        List<string> HeaderList = null;
        /// <summary>
        /// One string array per result row, each aligned index by index with HeaderList.
        /// </summary>
        List<string[]> BodyList = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser ReportWebView;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ToolStripButton ShowPrintDialogBtn;
        private System.Windows.Forms.ToolStripButton ShowPrintPreviewBtn;
        private System.Windows.Forms.ToolStripButton ShowPageSetupBtn;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ShowRepBtn;
        private System.Windows.Forms.ToolStripButton ExportToExcelBtn;
        private System.Windows.Forms.ToolStripComboBox PaperWidthCbo;
        private System.Windows.Forms.SplitContainer SplitContainer;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.ToolStripButton ExportToPDFBtn;
        private System.Windows.Forms.ToolStrip SearchPanel;
        private System.Windows.Forms.ToolStripLabel OrderByLbl;
        private System.Windows.Forms.ToolStripComboBox OrderByCbo;
        private System.Windows.Forms.CheckedListBox SelColumnsChklst;
        private System.Windows.Forms.ToolStripButton ShowSearchBoxBtn;
        private System.Windows.Forms.Button SettingBtn;
        private System.Windows.Forms.StatusStrip ColumnsStatusStrip;
        private System.Windows.Forms.ToolStripButton CheckAllBtn;
        private System.Windows.Forms.ToolStripButton UnCheckAllBtn;
        private System.Windows.Forms.ToolStripButton SelectDefaultBtn;
        private System.Windows.Forms.ToolStripButton ViewSearchBoxBtn;
        private System.Windows.Forms.ToolStripButton SaveSortShowBtn;
        private System.Windows.Forms.GroupBox SortGroupBox;
        private System.Windows.Forms.TableLayoutPanel Panel;
        private System.Windows.Forms.Button CustomSortBtn2;
        private System.Windows.Forms.ComboBox CustomSort1Cbo;
        private System.Windows.Forms.ComboBox CustomSort2Cbo;
        private System.Windows.Forms.Button CustomSortBtn;
        private System.Windows.Forms.Label SortFieldLbl;
        private System.Windows.Forms.Label SortDirectionLbl;
        private System.Windows.Forms.ToolTip ToolTip;

        /// <summary>
        /// Setting this through the property, not the backing field, keeps the first sort button's
        /// arrow image and tooltip in step with the direction GetDetailSql uses.
        /// </summary>
        protected bool Asc1
        {
            get => Asc1Value;
            set
            {
                Asc1Value = value;
                CustomSortBtn.Image = value
                    ? Properties.Resources.up_1_16
                    : Properties.Resources.down_1_16;
                ToolTip.SetToolTip(CustomSortBtn, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی");
            }
        }
        /// <summary>
        /// Same as Asc1 but for the second sort level and its button.
        /// </summary>
        protected bool Asc2
        {
            get => Asc2Value;
            set
            {
                Asc2Value = value;
                CustomSortBtn2.Image = value
                    ? Properties.Resources.up_1_16
                    : Properties.Resources.down_1_16;
                ToolTip.SetToolTip(CustomSortBtn2, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی");
            }
        }

        string[] NearLessProductName = { "ئیک دگرگون فرضی", "شسیپ دیبقفهقفه", "شهفیببیهخپ", "هغءگنهغ", "مبهگین ئیب کهغهصغهصغهصث", "ئوآثقف", "شقفشفشثعفقشفیبثسیب", "نمئطهغ دسقشهقفهقفهقف", "هخیب ", "ئیه ",
            "هغثقعهص غیث هفقهف صقفهقف", "هقخیث هقفهقف هقفهقفهقفه" };
        bool Asc1Value = true;
        bool Asc2Value = true;

        /// <summary>
        /// Font setup must follow InitializeComponent because it touches controls that method
        /// creates.
        /// </summary>
        public AssetReportForm()
        {
            this.InitializeComponent();
            ControlTools.SetFormFont(this);
            SettingBtn.Font = ControlTools.GetSoftwareFont();
            Panel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref SelColumnsChklst);
        }

        /// <summary>
        /// Maps the stored paper setting onto PaperWidthCbo: 1 selects index 1 and 2 selects index
        /// 0; any other value leaves the combo unselected, which CreateReport treats as
        /// right-to-left.
        /// </summary>
        void Param1ReportForm_Load(object sender, EventArgs e)
        {
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                PaperWidthCbo.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                PaperWidthCbo.SelectedIndex = 0;
            }

            // Checks every column first so that only the columns named in the saved hidden list
            // end up unchecked. The row-number column at index 0 is left out of both sort combos,
            // so combo index k names checklist item k+1.
            for (int n = 0; n < SelColumnsChklst.Items.Count; n++)
            {
                SelColumnsChklst.SetItemChecked(n, true);
                if (n != 0)
                {
                    CustomSort1Cbo.Items.Add(SelColumnsChklst.Items[n]);
                    CustomSort2Cbo.Items.Add(SelColumnsChklst.Items[n]);
                }
            }
            OrderByCbo.SelectedIndex = 0;

            CustomSort cs = CustomSort.Get(this.Text);
            List<CustomShow> csList = CustomShow.GetList(this.Text);

            SetCurrentConfigForm(cs, csList);

            // Runs after the saved settings are applied so the first report already uses them.
            CreateReport();
        }

        /// <summary>
        /// Restores saved sort levels by matching the stored combo text against the combo items,
        /// keeping the defaults when a name is not found. Example: with no saved record, level 1 is
        /// combo index 1 and level 2 is combo index 2, both ascending.
        /// </summary>
        void SetCurrentConfigForm(CustomSort cs, List<CustomShow> csList)
        {
            int custom1 = 1;
            int custom2 = 2;
            bool Custom1Asc = true;
            bool Custom2Asc = true;
            if (cs != null)
            {
                int n = this.CustomSort1Cbo.Items.IndexOf(cs.Level1Name);
                if (n >= 0)
                {
                    custom1 = n;
                }
                Custom1Asc = cs.Level1Asc;

                n = this.CustomSort2Cbo.Items.IndexOf(cs.Level2Name);
                if (n >= 0)
                {
                    custom2 = n;
                }
                Custom2Asc = cs.Level2Asc;

                // The stored list holds the columns to hide, so each match is unchecked; names
                // that no longer exist in the checklist are ignored.
                if (cs.UseCustomShow)
                {
                    foreach (CustomShow cslist in csList)
                    {
                        n = this.SelColumnsChklst.Items.IndexOf(cslist.ColumnNameFa);
                        if (n >= 0)
                        {
                            SelColumnsChklst.SetItemChecked(n, false);
                        }
                    }
                }
            }

            CustomSort1Cbo.SelectedIndex = custom1;
            Asc1 = Custom1Asc;

            CustomSort2Cbo.SelectedIndex = custom2;
            Asc2 = Custom2Asc;
        }
        /// <summary>
        /// Turns the two sort combos into an ORDER BY clause, or returns an empty string when
        /// neither maps to a field.
        /// </summary>
        string GetDetailSql()
        {
            string col1 = CustomSort1Cbo.Text;
            string col2 = CustomSort2Cbo.Text;

            // Cuts a parenthesised suffix and the character just before it. Example: "Name (x)"
            // gives n = 5 and Substring(0, 4) yields "Name". A "(" at position 0 is left alone
            // because of the n > 0 test.
            int n = col1.IndexOf("(");
            if (n > 0)
            {
                col1 = col1.Substring(0, n - 1);
            }
            n = col2.IndexOf("(");
            if (n > 0)
            {
                col2 = col2.Substring(0, n - 1);
            }

            string sql1 = GetOrderByField(col1);
            string sql2 = GetOrderByField(col2);
            if (sql1 == "" && sql2 == "")
            {
                return "";
            }
            // Fields from GetOrderByField carry a leading space. Example: both levels set, level 1
            // descending, gives " ORDER BY  DV.TarikhDate DESC,  DV.DocumentNo". The comma is
            // added only when both levels produced a field.
            string str = " ORDER BY ";
            if (sql1 != "")
            {
                str += sql1;
                if (!Asc1)
                {
                    str += " DESC";
                }

                if (sql2 != "")
                {
                    str += ", ";
                }
            }
            if (sql2 != "")
            {
                str += sql2;
                if (!Asc2)
                {
                    str += " DESC";
                }
            }
            return str;
        }
        /// <summary>
        /// With no column checked, the method shows a message and returns before touching the
        /// database, so HeaderList, BodyList and the browser keep their previous contents.
        /// </summary>
        void CreateReport()
        {
            if (SelColumnsChklst.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("ستون واجد شرایط برای نمایش به جدول اضافه نشده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            HeaderList = new List<string>();
            BodyList = new List<string[]>();

            // Only the second paper entry (index 1) switches the HTML builder to left-to-right;
            // every other selection keeps right-to-left.
            bool IsRightToLeftPaper = true;
            if (PaperWidthCbo.SelectedIndex == 1)
            {
                IsRightToLeftPaper = false;
            }

            string[] footer = { "جمع", "" };
            string Condition = "";
            // Filter index 0 adds no condition. Indexes 1 and 2 restrict DocumentFlag1 to 1 or 2,
            // appended after the always-true "1 = 1" so the clause can simply start with AND.
            if (OrderByCbo.SelectedIndex == 1)
            {
                Condition = " AND DV.DocumentFlag1 = 1 ";
            }
            else if (OrderByCbo.SelectedIndex == 2)
            {
                Condition = " AND DV.DocumentFlag1 = 2 ";
            }

            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT Distinct DV.* FROM qrDocumentPart AS DV WHERE 1 = 1" + Condition + GetDetailSql(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            foreach (var a in SelColumnsChklst.CheckedItems)
            {
                HeaderList.Add(a.ToString());
            }
            double Sum = 0;
            int itemNo = 0;
            while (dr.Read())
            {
                itemNo++;
                // items0 is filled in checklist order, one value per checklist item. Its
                // assignments must stay in the same sequence as the checklist entries, or values
                // will land under the wrong headers.
                int i = 0; string[] items0 = new string[SelColumnsChklst.Items.Count];
                items0[i++] = itemNo.ToString();
                // TarikhDate is parsed from its string form and shown as a Persian calendar date;
                // a null or unparsable value throws here.
                items0[i++] = DateTools.ToPersianDateString(DateTime.Parse(dr["TarikhDate"].ToString()));
                items0[i++] = dr["DocumentNo"].ToString();
                
                items0[i++] = dr["KalaName"].ToString();
                items0[i++] = dr["MasrafName"].ToString();
                items0[i++] = dr["VahedName"].ToString();
                items0[i++] = StringTools.AddHiddenChar(dr["MadarekNo"].ToString());
                items0[i++] = dr["TarifEksterakName"].ToString();
                // IsXTag must parse as a boolean string; it becomes a yes/no text rather than the
                // raw value.
                string IsXTag = dr["IsXTag"].ToString();
                if (bool.Parse(IsXTag))
                {
                    items0[i++] = "بله";
                }
                else
                {
                    items0[i++] = "خیر";
                }
                items0[i++] = dr["EDebitor"].ToString();
                items0[i++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr["Meqdar"].ToString()), false);
                items0[i++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr["Bedehkar"].ToString()), true);
                items0[i++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr["Bestankar"].ToString()), true);

                // Copies only the checked positions, in order, so each row has exactly
                // HeaderList.Count cells matching the headers.
                int j = 0; string[] items = new string[HeaderList.Count];
                for (int n = 0; n < SelColumnsChklst.Items.Count; n++)
                {
                    if (SelColumnsChklst.GetItemChecked(n))
                    {
                        items[j] = items0[n];
                        j++;
                    }
                }
                BodyList.Add(items);
                // The running total always uses Bestankar, which is the source of the last
                // checklist column, whether or not that column is shown.
                Sum += double.Parse(dr["Bestankar"].ToString());
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The total row appears only when the last checklist column is checked; otherwise a
            // null footer is passed and the builder receives no total row.
            if (SelColumnsChklst.GetItemChecked(SelColumnsChklst.Items.Count - 1))
            {
                footer[1] = ValdaLor.Code.Utils.ToNumberString(Sum, true);
            }
            else
            {
                footer = null;
            }
            ReportWebView.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport("گزارش موجودی تفصیلی کالا", HeaderList, BodyList, footer, IsRightToLeftPaper, null);
        }

        void ShowPrintDialogBtn_Click(object sender, EventArgs e)
        {
            ReportWebView.ShowPrintDialog();
        }

        void ShowPrintPreviewBtn_Click(object sender, EventArgs e)
        {
            ReportWebView.ShowPrintPreviewDialog();
        }

        void ShowPageSetupBtn_Click(object sender, EventArgs e)
        {
            ReportWebView.ShowPageSetupDialog();
        }

        void ShowRepBtn_Click(object sender, EventArgs e)
        {
            CreateReport();
        }

        /// <summary>
        /// Export uses the cached HeaderList and BodyList, so column changes made after the last
        /// build are not reflected until the report is rebuilt.
        /// </summary>
        void ExportToExcelBtn_Click(object sender, EventArgs e)
        {
            if (ReportWebView.DocumentText == "" || HeaderList.Count == 0)
            {
                MessageBoxFa.Show("گزارش موجودی تفصیلی کالا خالی است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (SaveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ValdaLor.Code.Utils.ExportExcel(SaveFileDialog.FileName, HeaderList, BodyList);
        }

        /// <summary>
        /// PDF export works from the browser control itself, so it needs only rendered content, not
        /// the cached lists.
        /// </summary>
        void ExportToPDFBtn_Click(object sender, EventArgs e)
        {
            if (ReportWebView.DocumentText == "")
            {
                MessageBoxFa.Show("گزارش موجودی تفصیلی کالا خالی است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(ReportWebView);
        }

        /// <summary>
        /// Collapsing Panel1 hides the column checklist, sort controls and save strip together; the
        /// arrow image shows which way the next click moves the panel.
        /// </summary>
        void ShowSearchBoxBtn_Click(object sender, EventArgs e)
        {
            if (SplitContainer.Panel1Collapsed)
            {
                SplitContainer.Panel1Collapsed = false;
                SplitContainer.Panel1.Show();
                ShowSearchBoxBtn.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                SplitContainer.Panel1Collapsed = true;
                SplitContainer.Panel1.Hide();
                ShowSearchBoxBtn.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is set in
        /// InitializeComponent. Ctrl+R, Ctrl+X and Ctrl+T reuse the button handlers, so they follow
        /// the same checks.
        /// </summary>
        void Param1ReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowRepBtn_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                ReportWebView.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                ReportWebView.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                ExportToExcelBtn_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                ExportToPDFBtn_Click(sender, e);
            }
        }

        void ViewSearchBoxBtn_Click(object sender, EventArgs e)
        {
            if (SearchPanel.Visible)
            {
                SearchPanel.Visible = false;
                ViewSearchBoxBtn.Image = Properties.Resources.down_1_16;
            }
            else
            {
                SearchPanel.Visible = true;
                ViewSearchBoxBtn.Image = Properties.Resources.up_1_16;
            }
        }

        void CheckAllBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < SelColumnsChklst.Items.Count; i++)
            {
                SelColumnsChklst.SetItemChecked(i, true);
            }
        }

        void UnCheckAllBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < SelColumnsChklst.Items.Count; i++)
            {
                SelColumnsChklst.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Default layout unchecks items 1, 2, 5, 6, 7 and 8 and checks the rest, including the row
        /// number at 0 and the last column, so the total footer stays visible.
        /// </summary>
        void SelectDefaultBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < SelColumnsChklst.Items.Count; i++)
            {
                if (i != 1 && i != 2 && i != 5 && i != 6 && i != 7 && i != 8)
                {
                    SelColumnsChklst.SetItemChecked(i, true);
                }
                else
                {
                    SelColumnsChklst.SetItemChecked(i, false);
                }
            }
        }

        void CustomSortBtn_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }
        void CustomSortBtn2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Inserts the sort record for this form's title when none exists, or otherwise updates it
        /// under the existing ID. UseCustomShow is always saved as true, so the hidden-column list
        /// below is honoured on the next load.
        /// </summary>
        void SaveSortShowBtn_Click(object sender, EventArgs e)
        {
            CustomSort myCS = CustomSort.Get(this.Text);
            CustomSort cs = new CustomSort(0, this.Text)
            {
                Level1Name = CustomSort1Cbo.Text,
                Level1Asc = Asc1,
                Level2Name = CustomSort2Cbo.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };

            if (myCS == null)
            {
                cs.ID = CustomSort.Insert(cs);
            }
            else
            {
                cs.ID = myCS.ID;
                CustomSort.Update(cs);
            }

            // Only unchecked columns are recorded, matching how SetCurrentConfigForm reads the
            // list back as columns to hide.
            List<CustomShow> csList = new List<CustomShow>();
            for (int i = 0; i < SelColumnsChklst.Items.Count; i++)
            {
                if (SelColumnsChklst.GetItemChecked(i) == false)
                {
                    CustomShow csplus = new CustomShow { FormName = this.Text, ColumnNameFa = (string)SelColumnsChklst.Items[i] };
                    csList.Add(csplus);
                }
            }
            CustomShow.InsertGroup(this.Text, csList);

            MessageBoxFa.Show("ترتیب نمایش با موفقیت ذخیره شد", "بازخورد", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a sort-combo caption, after GetDetailSql strips any parenthesised suffix, to a
        /// qualified qrDocumentPart column; an unknown caption gives an empty string, which drops
        /// that sort level.
        /// </summary>
        string GetOrderByField(string ord)
        {
            switch (ord)
            {
                case "تاریخ": return " DV.TarikhDate";
                case "شماره سند": return " DV.DocumentNo";
                case "نام کالا": return " DV.KalaName";
                case "نوع مصرف": return " DV.MasrafName";
                case "واحد": return " DV.VahedName";
                case "شماره مدرک": return " DV.MadarekNo";
                case "توضیحات": return " DV.TarifEksterakName";
                case "موجودی بازرسی شده": return " DV.IsXTag";
                case "پرداخت کننده": return " DV.EDebitor";
                case "بدهکار": return " DV.Meqdar";
                case "بستانکار": return " DV.Bedehkar";
                case "موجودی": return " DV.Bestankar";
            }
            return "";
        }

        /// <summary>
        /// Disposes the designer container, which owns the ToolTip, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires their events. SettingBtn shares ShowRepBtn's
        /// click handler, KeyPreview is enabled for the shortcut keys, and the form Text set here
        /// is the key used for saved sort and column settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetReportForm));
            this.ReportWebView = new System.Windows.Forms.WebBrowser();
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.ShowPrintDialogBtn = new System.Windows.Forms.ToolStripButton();
            this.ShowPrintPreviewBtn = new System.Windows.Forms.ToolStripButton();
            this.ShowPageSetupBtn = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PaperWidthCbo = new System.Windows.Forms.ToolStripComboBox();
            this.ShowRepBtn = new System.Windows.Forms.ToolStripButton();
            this.ExportToExcelBtn = new System.Windows.Forms.ToolStripButton();
            this.ExportToPDFBtn = new System.Windows.Forms.ToolStripButton();
            this.ViewSearchBoxBtn = new System.Windows.Forms.ToolStripButton();
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.SelColumnsChklst = new System.Windows.Forms.CheckedListBox();
            this.SortGroupBox = new System.Windows.Forms.GroupBox();
            this.Panel = new System.Windows.Forms.TableLayoutPanel();
            this.CustomSortBtn2 = new System.Windows.Forms.Button();
            this.CustomSort1Cbo = new System.Windows.Forms.ComboBox();
            this.CustomSort2Cbo = new System.Windows.Forms.ComboBox();
            this.CustomSortBtn = new System.Windows.Forms.Button();
            this.SortFieldLbl = new System.Windows.Forms.Label();
            this.SortDirectionLbl = new System.Windows.Forms.Label();
            this.ColumnsStatusStrip = new System.Windows.Forms.StatusStrip();
            this.CheckAllBtn = new System.Windows.Forms.ToolStripButton();
            this.UnCheckAllBtn = new System.Windows.Forms.ToolStripButton();
            this.SelectDefaultBtn = new System.Windows.Forms.ToolStripButton();
            this.SaveSortShowBtn = new System.Windows.Forms.ToolStripButton();
            this.SettingBtn = new System.Windows.Forms.Button();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SearchPanel = new System.Windows.Forms.ToolStrip();
            this.ShowSearchBoxBtn = new System.Windows.Forms.ToolStripButton();
            this.OrderByLbl = new System.Windows.Forms.ToolStripLabel();
            this.OrderByCbo = new System.Windows.Forms.ToolStripComboBox();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MainToolStrip.SuspendLayout();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.SortGroupBox.SuspendLayout();
            this.Panel.SuspendLayout();
            this.ColumnsStatusStrip.SuspendLayout();
            this.SearchPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportWebView
            // 
            this.ReportWebView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportWebView.Location = new System.Drawing.Point(0, 0);
            this.ReportWebView.MinimumSize = new System.Drawing.Size(20, 20);
            this.ReportWebView.Name = "ReportWebView";
            this.ReportWebView.Size = new System.Drawing.Size(680, 361);
            this.ReportWebView.TabIndex = 0;
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowPrintDialogBtn,
            this.ShowPrintPreviewBtn,
            this.ShowPageSetupBtn,
            this.ToolStripSeparator1,
            this.PaperWidthCbo,
            this.ShowRepBtn,
            this.ExportToExcelBtn,
            this.ExportToPDFBtn,
            this.ViewSearchBoxBtn});
            this.MainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(884, 25);
            this.MainToolStrip.TabIndex = 2;
            this.MainToolStrip.Text = "MainToolStrip";
            // 
            // ShowPrintDialogBtn
            // 
            this.ShowPrintDialogBtn.Image = Properties.Resources.Print_16;
            this.ShowPrintDialogBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowPrintDialogBtn.Name = "ShowPrintDialogBtn";
            this.ShowPrintDialogBtn.Size = new System.Drawing.Size(49, 22);
            this.ShowPrintDialogBtn.Text = "Print";
            this.ShowPrintDialogBtn.ToolTipText = "Print (Ctrl+P)";
            this.ShowPrintDialogBtn.Click += new System.EventHandler(this.ShowPrintDialogBtn_Click);
            // 
            // ShowPrintPreviewBtn
            // 
            this.ShowPrintPreviewBtn.Image = Properties.Resources.PrintPreview_16;
            this.ShowPrintPreviewBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowPrintPreviewBtn.Name = "ShowPrintPreviewBtn";
            this.ShowPrintPreviewBtn.Size = new System.Drawing.Size(87, 22);
            this.ShowPrintPreviewBtn.Text = "Print preview";
            this.ShowPrintPreviewBtn.ToolTipText = "Print preview (Ctrl+Q)";
            this.ShowPrintPreviewBtn.Click += new System.EventHandler(this.ShowPrintPreviewBtn_Click);
            // 
            // ShowPageSetupBtn
            // 
            this.ShowPageSetupBtn.Image = Properties.Resources.PrintSetup_16;
            this.ShowPageSetupBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowPageSetupBtn.Name = "ShowPageSetupBtn";
            this.ShowPageSetupBtn.Size = new System.Drawing.Size(101, 22);
            this.ShowPageSetupBtn.Text = "Page setup";
            this.ShowPageSetupBtn.Click += new System.EventHandler(this.ShowPageSetupBtn_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // PaperWidthCbo
            // 
            this.PaperWidthCbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaperWidthCbo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PaperWidthCbo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PaperWidthCbo.Items.AddRange(new object[] {
            "Portrait",
            "Landscape"});
            this.PaperWidthCbo.Name = "PaperWidthCbo";
            this.PaperWidthCbo.Size = new System.Drawing.Size(100, 25);
            // 
            // ShowRepBtn
            // 
            this.ShowRepBtn.Image = Properties.Resources.Report_16;
            this.ShowRepBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowRepBtn.Name = "ShowRepBtn";
            this.ShowRepBtn.Size = new System.Drawing.Size(60, 22);
            this.ShowRepBtn.Text = "Report";
            this.ShowRepBtn.ToolTipText = "Report (Ctrl+R)";
            this.ShowRepBtn.Click += new System.EventHandler(this.ShowRepBtn_Click);
            // 
            // ExportToExcelBtn
            // 
            this.ExportToExcelBtn.Image = Properties.Resources.Excel_16;
            this.ExportToExcelBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportToExcelBtn.Name = "ExportToExcelBtn";
            this.ExportToExcelBtn.Size = new System.Drawing.Size(102, 22);
            this.ExportToExcelBtn.Text = "Export to Excel";
            this.ExportToExcelBtn.ToolTipText = "Export to Excel (Ctrl+X)";
            this.ExportToExcelBtn.Click += new System.EventHandler(this.ExportToExcelBtn_Click);
            // 
            // ExportToPDFBtn
            // 
            this.ExportToPDFBtn.Image = Properties.Resources.Pdf_16;
            this.ExportToPDFBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportToPDFBtn.Name = "ExportToPDFBtn";
            this.ExportToPDFBtn.Size = new System.Drawing.Size(92, 22);
            this.ExportToPDFBtn.Text = "Export to PDF";
            this.ExportToPDFBtn.ToolTipText = "Export to PDF (Ctrl+T)";
            this.ExportToPDFBtn.Click += new System.EventHandler(this.ExportToPDFBtn_Click);
            // 
            // ViewSearchBoxBtn
            // 
            this.ViewSearchBoxBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ViewSearchBoxBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ViewSearchBoxBtn.Image = Properties.Resources.up_1_16;
            this.ViewSearchBoxBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ViewSearchBoxBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ViewSearchBoxBtn.Name = "ViewSearchBoxBtn";
            this.ViewSearchBoxBtn.Size = new System.Drawing.Size(23, 22);
            this.ViewSearchBoxBtn.Click += new System.EventHandler(this.ViewSearchBoxBtn_Click);
            // 
            // SplitContainer
            // 
            this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainer.Location = new System.Drawing.Point(0, 50);
            this.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.Controls.Add(this.SelColumnsChklst);
            this.SplitContainer.Panel1.Controls.Add(this.SortGroupBox);
            this.SplitContainer.Panel1.Controls.Add(this.ColumnsStatusStrip);
            this.SplitContainer.Panel1.Controls.Add(this.SettingBtn);
            this.SplitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // SplitContainer.Panel2
            // 
            this.SplitContainer.Panel2.Controls.Add(this.ReportWebView);
            this.SplitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SplitContainer.Size = new System.Drawing.Size(884, 361);
            this.SplitContainer.SplitterDistance = 200;
            this.SplitContainer.TabIndex = 4;
            // 
            // SelColumnsChklst
            // 
            this.SelColumnsChklst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelColumnsChklst.FormattingEnabled = true;
            this.SelColumnsChklst.Items.AddRange(new object[] {
            "ردیف",
            "تاریخ",
            "شماره سند",
            "نام کالا",
            "نوع مصرف",
            "واحد",
            "شماره مدرک",
            "توضیحات",
            "موجودی بازرسی شده",
            "پرداخت کننده",
            "بدهکار",
            "بستانکار",
            "موجودی"});
            this.SelColumnsChklst.Location = new System.Drawing.Point(0, 171);
            this.SelColumnsChklst.Name = "SelColumnsChklst";
            this.SelColumnsChklst.Size = new System.Drawing.Size(200, 168);
            this.SelColumnsChklst.TabIndex = 3;
            // 
            // SortGroupBox
            // 
            this.SortGroupBox.AutoSize = true;
            this.SortGroupBox.Controls.Add(this.Panel);
            this.SortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.SortGroupBox.Location = new System.Drawing.Point(0, 60);
            this.SortGroupBox.Name = "SortGroupBox";
            this.SortGroupBox.Size = new System.Drawing.Size(200, 111);
            this.SortGroupBox.TabIndex = 35;
            this.SortGroupBox.TabStop = false;
            this.SortGroupBox.Text = "Sort";
            // 
            // Panel
            // 
            this.Panel.AutoSize = true;
            this.Panel.ColumnCount = 2;
            this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel.Controls.Add(this.CustomSortBtn2, 1, 2);
            this.Panel.Controls.Add(this.CustomSort1Cbo, 0, 1);
            this.Panel.Controls.Add(this.CustomSort2Cbo, 0, 2);
            this.Panel.Controls.Add(this.CustomSortBtn, 1, 1);
            this.Panel.Controls.Add(this.SortFieldLbl, 0, 0);
            this.Panel.Controls.Add(this.SortDirectionLbl, 1, 0);
            this.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Panel.Location = new System.Drawing.Point(3, 17);
            this.Panel.Margin = new System.Windows.Forms.Padding(1);
            this.Panel.Name = "Panel";
            this.Panel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Panel.RowCount = 3;
            this.Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Panel.Size = new System.Drawing.Size(194, 91);
            this.Panel.TabIndex = 23;
            // 
            // CustomSortBtn2
            // 
            this.CustomSortBtn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomSortBtn2.Image = Properties.Resources.up_1_16;
            this.CustomSortBtn2.Location = new System.Drawing.Point(1, 59);
            this.CustomSortBtn2.Margin = new System.Windows.Forms.Padding(1);
            this.CustomSortBtn2.Name = "CustomSortBtn2";
            this.CustomSortBtn2.Size = new System.Drawing.Size(48, 28);
            this.CustomSortBtn2.TabIndex = 32;
            this.CustomSortBtn2.UseVisualStyleBackColor = true;
            this.CustomSortBtn2.Click += new System.EventHandler(this.CustomSortBtn2_Click);
            // 
            // CustomSort1Cbo
            // 
            this.CustomSort1Cbo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomSort1Cbo.DropDownHeight = 300;
            this.CustomSort1Cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomSort1Cbo.DropDownWidth = 142;
            this.CustomSort1Cbo.FormattingEnabled = true;
            this.CustomSort1Cbo.IntegralHeight = false;
            this.CustomSort1Cbo.Location = new System.Drawing.Point(51, 29);
            this.CustomSort1Cbo.Margin = new System.Windows.Forms.Padding(1);
            this.CustomSort1Cbo.Name = "CustomSort1Cbo";
            this.CustomSort1Cbo.Size = new System.Drawing.Size(142, 22);
            this.CustomSort1Cbo.TabIndex = 30;
            // 
            // CustomSort2Cbo
            // 
            this.CustomSort2Cbo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomSort2Cbo.DropDownHeight = 300;
            this.CustomSort2Cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomSort2Cbo.FormattingEnabled = true;
            this.CustomSort2Cbo.IntegralHeight = false;
            this.CustomSort2Cbo.Location = new System.Drawing.Point(51, 59);
            this.CustomSort2Cbo.Margin = new System.Windows.Forms.Padding(1);
            this.CustomSort2Cbo.Name = "CustomSort2Cbo";
            this.CustomSort2Cbo.Size = new System.Drawing.Size(142, 22);
            this.CustomSort2Cbo.TabIndex = 29;
            // 
            // CustomSortBtn
            // 
            this.CustomSortBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomSortBtn.Image = Properties.Resources.up_1_16;
            this.CustomSortBtn.Location = new System.Drawing.Point(1, 29);
            this.CustomSortBtn.Margin = new System.Windows.Forms.Padding(1);
            this.CustomSortBtn.Name = "CustomSortBtn";
            this.CustomSortBtn.Size = new System.Drawing.Size(48, 28);
            this.CustomSortBtn.TabIndex = 31;
            this.CustomSortBtn.UseVisualStyleBackColor = true;
            this.CustomSortBtn.Click += new System.EventHandler(this.CustomSortBtn_Click);
            // 
            // SortFieldLbl
            // 
            this.SortFieldLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SortFieldLbl.Location = new System.Drawing.Point(53, 3);
            this.SortFieldLbl.Name = "SortFieldLbl";
            this.SortFieldLbl.Size = new System.Drawing.Size(138, 25);
            this.SortFieldLbl.TabIndex = 34;
            this.SortFieldLbl.Text = "Field";
            this.SortFieldLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SortDirectionLbl
            // 
            this.SortDirectionLbl.AutoSize = true;
            this.SortDirectionLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SortDirectionLbl.Location = new System.Drawing.Point(1, 4);
            this.SortDirectionLbl.Margin = new System.Windows.Forms.Padding(1);
            this.SortDirectionLbl.Name = "SortDirectionLbl";
            this.SortDirectionLbl.Size = new System.Drawing.Size(48, 23);
            this.SortDirectionLbl.TabIndex = 35;
            this.SortDirectionLbl.Text = "Order";
            this.SortDirectionLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ColumnsStatusStrip
            // 
            this.ColumnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CheckAllBtn,
            this.UnCheckAllBtn,
            this.SelectDefaultBtn,
            this.SaveSortShowBtn});
            this.ColumnsStatusStrip.Location = new System.Drawing.Point(0, 339);
            this.ColumnsStatusStrip.Name = "ColumnsStatusStrip";
            this.ColumnsStatusStrip.ShowItemToolTips = true;
            this.ColumnsStatusStrip.Size = new System.Drawing.Size(200, 22);
            this.ColumnsStatusStrip.TabIndex = 27;
            this.ColumnsStatusStrip.Text = "ColumnsStatusStrip";
            // 
            // CheckAllBtn
            // 
            this.CheckAllBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CheckAllBtn.Image = Properties.Resources.SelectAll_16;
            this.CheckAllBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CheckAllBtn.Name = "CheckAllBtn";
            this.CheckAllBtn.Size = new System.Drawing.Size(23, 20);
            this.CheckAllBtn.ToolTipText = "Select all";
            this.CheckAllBtn.Click += new System.EventHandler(this.CheckAllBtn_Click);
            // 
            // UnCheckAllBtn
            // 
            this.UnCheckAllBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UnCheckAllBtn.Image = Properties.Resources.DeselectAll_16;
            this.UnCheckAllBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UnCheckAllBtn.Name = "UnCheckAllBtn";
            this.UnCheckAllBtn.Size = new System.Drawing.Size(23, 20);
            this.UnCheckAllBtn.ToolTipText = "Deselect all";
            this.UnCheckAllBtn.Click += new System.EventHandler(this.UnCheckAllBtn_Click);
            // 
            // SelectDefaultBtn
            // 
            this.SelectDefaultBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectDefaultBtn.Image = Properties.Resources.SelectDefault_16;
            this.SelectDefaultBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectDefaultBtn.Name = "SelectDefaultBtn";
            this.SelectDefaultBtn.Size = new System.Drawing.Size(23, 20);
            this.SelectDefaultBtn.ToolTipText = "Default columns";
            this.SelectDefaultBtn.Click += new System.EventHandler(this.SelectDefaultBtn_Click);
            // 
            // SaveSortShowBtn
            // 
            this.SaveSortShowBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SaveSortShowBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveSortShowBtn.Image = Properties.Resources.Save_16;
            this.SaveSortShowBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveSortShowBtn.Name = "SaveSortShowBtn";
            this.SaveSortShowBtn.Size = new System.Drawing.Size(23, 20);
            this.SaveSortShowBtn.ToolTipText = "Save sort and columns";
            this.SaveSortShowBtn.Click += new System.EventHandler(this.SaveSortShowBtn_Click);
            // 
            // SettingBtn
            // 
            this.SettingBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.SettingBtn.Image = Properties.Resources.Report_48;
            this.SettingBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SettingBtn.Location = new System.Drawing.Point(0, 0);
            this.SettingBtn.Name = "SettingBtn";
            this.SettingBtn.Size = new System.Drawing.Size(200, 60);
            this.SettingBtn.TabIndex = 25;
            this.SettingBtn.Text = "Show report";
            this.SettingBtn.UseVisualStyleBackColor = true;
            this.SettingBtn.Click += new System.EventHandler(this.ShowRepBtn_Click);
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.FileName = "Report";
            this.SaveFileDialog.Filter = "Excel files|*.xlsx";
            // 
            // SearchPanel
            // 
            this.SearchPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowSearchBoxBtn,
            this.OrderByLbl,
            this.OrderByCbo});
            this.SearchPanel.Location = new System.Drawing.Point(0, 25);
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(884, 25);
            this.SearchPanel.TabIndex = 5;
            this.SearchPanel.Text = "SearchPanel";
            // 
            // ShowSearchBoxBtn
            // 
            this.ShowSearchBoxBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowSearchBoxBtn.Image = Properties.Resources.Right_1_16;
            this.ShowSearchBoxBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowSearchBoxBtn.Name = "ShowSearchBoxBtn";
            this.ShowSearchBoxBtn.Size = new System.Drawing.Size(23, 22);
            this.ShowSearchBoxBtn.Click += new System.EventHandler(this.ShowSearchBoxBtn_Click);
            // 
            // OrderByLbl
            // 
            this.OrderByLbl.Name = "OrderByLbl";
            this.OrderByLbl.Size = new System.Drawing.Size(46, 22);
            this.OrderByLbl.Text = "Filter";
            // 
            // OrderByCbo
            // 
            this.OrderByCbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrderByCbo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.OrderByCbo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.OrderByCbo.Items.AddRange(new object[] {
            "All",
            "Type 1",
            "Type 2"});
            this.OrderByCbo.Name = "OrderByCbo";
            this.OrderByCbo.Size = new System.Drawing.Size(121, 25);
            // 
            // AssetReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 411);
            this.Controls.Add(this.SplitContainer);
            this.Controls.Add(this.SearchPanel);
            this.Controls.Add(this.MainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "AssetReportForm";
            this.Text = "گزارش موجودی تفصیلی کالا";
            this.Load += new System.EventHandler(this.Param1ReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Param1ReportForm_KeyDown);
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel1.PerformLayout();
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.SortGroupBox.ResumeLayout(false);
            this.SortGroupBox.PerformLayout();
            this.Panel.ResumeLayout(false);
            this.Panel.PerformLayout();
            this.ColumnsStatusStrip.ResumeLayout(false);
            this.ColumnsStatusStrip.PerformLayout();
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
