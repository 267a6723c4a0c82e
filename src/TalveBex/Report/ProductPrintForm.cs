/*
 * Builds a printable product list. On load it fills the category, product and sort pickers from
 * the database through OleDb readers, restores the saved sort and hidden columns, and renders a
 * first report. _Print checks the toolbar inputs and builds a query from Strings.Get fragments,
 * the chosen filters and GetOrderBy. It reads each row into an array whose slots match lsbField's
 * items one-to-one, keeps only the checked slots, and passes titles and rows to HtmlReport for the
 * WebBrowser preview. _Titles and _Values hold the result of the last _Print that got past
 * validation, and the Excel export reuses them. Each method that reads data calls OpenConnection
 * first and closes SqlHelper.Connection when it is done.
 */
namespace TalveBex.Report
{
    using TalveBex.Properties;
    using ValdaLor.Classes;
    using static ValdaLor.Code.Utils;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class ProductPrintForm : LocalForm
    {
        /// <summary>
        /// Column headers of the current report, taken from the checked lsbField items in list
        /// order. It stays null until _Print first passes validation.
        /// </summary>
        private List<string> _Titles;
        /// <summary>
        /// One string array per report row, each the same length as _Titles. _Print rebuilds it on
        /// every run, and the Excel export reads it.
        /// </summary>
        private List<string[]> _Values;
        /// <summary>
        /// Category id passed to the constructor. When it is not zero, _Initialize preselects the
        /// matching txtName entry through IsFirst.
        /// </summary>
        private int _First;
        /// <summary>
        /// The same ProductClassify items added to txtName, kept so that _Initialize can search
        /// them by CategoryID.
        /// </summary>
        private List<ProductClassify> _Groups = new List<ProductClassify>();
        /// <summary>
        /// Backing fields for the sort directions. Both start ascending, so GetOrderBy adds no
        /// descending suffix until a toggle or a saved CustomSort changes them.
        /// </summary>
        private bool _Asc1 = true;
        private bool _Asc2 = true;
        private IContainer components;
        private ToolStripButton BtnOption;
        private ToolStripButton btnPageSetup;
        private ToolStripButton btnPrintPreview;
        private ToolStrip ConditionToolStrip;
        private ToolStripSeparator ConditionToolStripSeparator;
        private ToolStripButton DocumentToolStripButton;
        private ToolStripComboBox FilterToolStripComboBox;
        private SplitContainer Frame;
        private CheckedListBox lsbField;
        private WebBrowser PreviewWebBrowser;
        private SaveFileDialog SaveFileDialog1;
        private ToolStrip ToolStrip1;
        private ToolStripLabel SortToolStripLabel1;
        private ToolStripComboBox SortToolStripComboBox1;
        private ToolStripLabel SortToolStripLabel2;
        private ToolStripComboBox SortToolStripComboBox2;
        private EasyCompletionToolStripComboBox txtName;
        private ToolStripButton btnExcel;
        private ToolStripButton btnSecurityProfile;
        private ToolStripComboBox TypeToolStripComboBox1;
        private EasyCompletionToolStripComboBox txtName2;
        private ToolStrip stSettings;
        private ToolStripCheckBox tscPaging;
        private ToolStripSeparator ToolStripSeparator1;
        private ToolStripLabel ToolStripLabel10;
        private ToolStripComboBox cmbLangueDetail;
        private ToolStripLabel ToolStripLabel11;
        private ToolStripComboBox tcbFontSize;
        private ToolStripLabel ToolStripLabel1;
        private ToolStripComboBox cmbFontName;
        private ToolStripLabel ToolStripLabel12;
        private ToolStripComboBox cmbPagingType;
        private ToolStripButton btnClose;
        private ToolStripButton btnSelectAll;
        private ToolStripButton btnClear;
        private ToolStripButton btnSetDefault;
        private StatusStrip ButtonToolStrip;
        private Button EasyPrintButton;
        private ToolStripButton btnSet;
        private ToolStripLabel ToolStripLabel13;
        private ToolStripTextBox txtCopies;
        private ToolStripCheckBox tscChange;
        private ToolStripSeparator ToolStripSeparator2;
        private ToolStripTextBox ToolStripLabel14;
        private ToolStripTextBox txtSelWidth;
        private ToolStripLabel ToolStripLabel2;
        private ToolStripTextBox txtTopWidth;
        private ToolStripLabel ToolStripLabel3;
        private ToolStripLabel ToolStripLabel4;
        private ToolStripTextBox txtLeftWidth;
        private ToolStripButton btnLock;
        private ToolTip ToolTip1;
        private GroupBox GroupBoxSort;
        private TableLayoutPanel tblSorts;
        private Button btnASC1;
        private ComboBox cmbSort1;
        private ComboBox cmbSort2;
        private Button btnASC2;
        private Label Label1;
        private Label Label2;

        /// <summary>
        /// Direction of the first sort level. The setter also updates btnASC2, which the designer
        /// places in row 1 beside cmbSort1. That button's Click runs btnASC1_Click, which flips
        /// this property, so the icon and tooltip always match the value GetOrderBy reads.
        /// </summary>
        protected bool Asc1
        {
            get
            {
                return this._Asc1;
            }
            set
            {
                this._Asc1 = value;
                this.btnASC2.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                this.ToolTip1.SetToolTip(this.btnASC2, value ? Strings.Get(-925280436 ^ -925263114) : Strings.Get(-2058712238 ^ -2058729830));
            }
        }

        /// <summary>
        /// Direction of the second sort level. The setter updates btnASC1, which sits in row 2
        /// beside cmbSort2. Its Click is wired to btnASC2_Click, which flips this property.
        /// </summary>
        protected bool Asc2
        {
            get
            {
                return this._Asc2;
            }
            set
            {
                this._Asc2 = value;
                this.btnASC1.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                this.ToolTip1.SetToolTip(this.btnASC1, value ? Strings.Get(270083595 ^ 270134193) : Strings.Get(-1812476915 ^ -1812528699));
            }
        }

        /// <summary>
        /// The id is only stored here, because all data loading waits for the Load event
        /// (_Initialize), after the controls exist.
        /// </summary>
        public ProductPrintForm(int id)
        {
            this.InitializeComponent();
            this._First = id;
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            this.EasyPrintButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            this.tblSorts.Font = DisplayData.SoftwareFont;
            // lsbField is passed by ref so that the helper works on the form's own field.
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref this.lsbField);
            // In the Inventory build the 20 designer columns are replaced by 14. _Print fills
            // exactly 14 slots for Inventory (it skips the six currency slots), so item positions
            // and row slots stay aligned.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                this.lsbField.Items.Clear();
                this.lsbField.Items.AddRange(new object[]{ 
                Strings.Get(-1719753468 ^ -1719820680), 
                Strings.Get(1590776606 ^ 1589712412), 
                Strings.Get(1926140698 + -1047873306 ^ 878277750), 
                Strings.Get(170044174 ^ 169968210), 
                Strings.Get(-(345825113) ^ -346023121), 
                Strings.Get(-351655097 ^ -351661299), 
                Strings.Get(-1416365556 ^ -1416379750), 
                Strings.Get(-1884560593 ^ -1884759709), 
                Strings.Get(1927249465 ^ 1927038051), 
                Strings.Get(-777899477 ^ -777975741), 
                Strings.Get(-1416365556 ^ -1416576438), 
                Strings.Get(-(-1852959844) ^ 1852958890), 
                Strings.Get(187141105 ^ 619649569 ^ 802055720), 
                Strings.Get(464622313 ^ 465005287) }
                    );
            }
            // Item 1's header gets DisplayData.CompanyType appended in both builds. The row value
            // _Print writes into slot 1 is DisplayData.NameText.
            this.lsbField.Items[1] = Strings.Get(unchecked(-1704178505 - 1243417761) ^ 1348434604) + DisplayData.CompanyType;
        }

        /// <summary>
        /// Load handler. The order matters: the lookups are filled first, the saved settings are
        /// applied to the filled lists, and only then is the first report rendered.
        /// </summary>
        private void _Initialize(object sender, EventArgs e)
        {
            this.FilterToolStripComboBox.SelectedIndex = 0;
            // Only PaperSize 1 and 2 choose a layout. Any other value leaves cmbLangueDetail
            // unselected, so _Print uses HtmlReport.Create with the first flag left true.
            if (DisplayData.PaperSize == 1)
            {
                this.cmbLangueDetail.SelectedIndex = 1;
            }
            else if (DisplayData.PaperSize == 2)
            {
                this.cmbLangueDetail.SelectedIndex = 0;
            }
            // Every column starts checked. Only data columns are offered for sorting: slots 0, 1
            // and 11 are filled by _Print from constants and today's date, and the last two reader
            // slots are left out too (12 and 13 for Inventory, 18 and 19 otherwise).
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                for (int i = 0; i < this.lsbField.Items.Count; i++)
                {
                    this.lsbField.SetItemChecked(i, true);
                    if (((((i != 0) && (i != 1)) && ((i != 11) && (i != 12))) && (i != 13)))
                    {
                        this.cmbSort1.Items.Add(this.lsbField.Items[i]);
                        this.cmbSort2.Items.Add(this.lsbField.Items[i]);
                    }
                }
            }
            else
            {
                for (int j = 0; j < this.lsbField.Items.Count; j++)
                {
                    this.lsbField.SetItemChecked(j, true);
                    if (((((j != 0) && (j != 1)) && ((j != 11) && (j != 18))) && (j != 19)))
                    {
                        this.cmbSort1.Items.Add(this.lsbField.Items[j]);
                        this.cmbSort2.Items.Add(this.lsbField.Items[j]);
                    }
                }
            }
            this.TypeToolStripComboBox1.SelectedIndex = 1;
            this.tcbFontSize.SelectedIndex = 2;
            this.cmbFontName.SelectedIndex = 1;
            this.cmbPagingType.SelectedIndex = 1;
            // The leading entry has CategoryID 0, which _Print treats as "no category filter".
            ProductClassify item = new ProductClassify();
            item.Name = Strings.Get(960989332 ^ 961172268);
            item.CategoryID = 0;
            this.SortToolStripComboBox1.Items.Add(item);
            ValdaLor.Code.Utils.OpenConnection();
            string str = Strings.Get(unchecked(856544959 - -899942162) ^ 1757192585);
            // Column 0 must come back as an int for the cast below to work. Column 1 becomes the
            // display name.
            OleDbDataReader reader = new OleDbCommand(str, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new ProductClassify();
                item.Name = reader[1].ToString();
                item.CategoryID = (int) reader[0];
                this.SortToolStripComboBox1.Items.Add(item);
            }
            reader.Close();
            // Each name list starts with a plain string at index 0. Filter logic only reads an
            // item when SelectedIndex is above 0, so this first entry means "no product filter".
            this.txtName.Items.Add(Strings.Get(1178129529 ^ 719633607 ^ 1825707404));
            this.txtName2.Items.Add(Strings.Get(491565248 ^ 490917362));
            str = Strings.Get(1061529284 ^ 1061835822);
            // The Order build reads its products with a different query, but both are read by the
            // same named columns below.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                str = Strings.Get(1168003964 ^ 1166679790);
            }
            reader = new OleDbCommand(str, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new ProductClassify();
                item.Name = reader[Strings.Get(unchecked(856544959 - -899942162) ^ 1756463421)].ToString();
                item.CategoryID = (int) reader[Strings.Get(491565248 ^ 491580438)];
                this._Groups.Add(item);
                this.txtName.Items.Add(item);
                // A txtName2 entry is added only when that column is not empty, so txtName2 can
                // hold fewer items than txtName.
                if (reader[Strings.Get(-351655097 ^ -351489233)].ToString() != "")
                {
                    item = new ProductClassify();
                    item.Name = reader[Strings.Get(1994744645 ^ 1994652461)].ToString();
                    item.CategoryID = (int) reader[Strings.Get(-1320466367 ^ -1320479593)];
                    this.txtName2.Items.Add(item);
                }
            }
            reader.Close();
            // Saved sort and hidden columns are looked up by the form's caption, and are loaded
            // before the shared connection is closed.
            CustomSort s = CustomSort.Get(this.Text);
            List<CustomShow> list = CustomShow.GetList(this.Text);
            TalveBex.Common.SqlHelper.Connection.Close();
            // Setting index 0 on an empty selection already raises SelectedIndexChanged. The
            // explicit call after it fills SortToolStripComboBox2 again with the same data.
            this.SortToolStripComboBox1.SelectedIndex = 0;
            this.txtName.SelectedIndex = 0;
            this.txtName2.SelectedIndex = 0;
            this.SortToolStripComboBox1_SelectedIndexChanged(sender, e);
            if (this._First != 0)
            {
                // Find returns null when no group has CategoryID equal to _First, and that leaves
                // txtName with no selection.
                this.txtName.SelectedItem = this._Groups.Find(new Predicate<ProductClassify>(this.IsFirst));
            }
            this.ApplySettings(s, list);
            this._Print(sender, e);
        }

        /// <summary>
        /// Applies a saved CustomSort, or the defaults when a is null: first level at item 1,
        /// second at item 2, both ascending. Names are matched by display text, so a saved name
        /// that is no longer in the list keeps the default index. Hidden columns are unchecked only
        /// when UseCustomShow is set. Earlier code has checked every item, so the result is
        /// everything except the saved list.
        /// </summary>
        private void ApplySettings(CustomSort a, List<CustomShow> c)
        {
            int num = 1;
            int num2 = 2;
            bool asc = true;
            bool flag2 = true;
            if (a != null)
            {
                int index = this.cmbSort1.Items.IndexOf(a.Level1Name);
                if (index >= 0)
                {
                    num = index;
                }
                asc = a.Level1Asc;
                index = this.cmbSort2.Items.IndexOf(a.Level2Name);
                if (index >= 0)
                {
                    num2 = index;
                }
                flag2 = a.Level2Asc;
                if (a.UseCustomShow)
                {
                    foreach (CustomShow show in c)
                    {
                        index = this.lsbField.Items.IndexOf(show.ColumnNameFa);
                        if (index >= 0)
                        {
                            this.lsbField.SetItemChecked(index, false);
                        }
                    }
                }
            }
            // Going through Asc1 and Asc2, not the fields, keeps the button icons and tooltips in
            // step with the loaded directions.
            this.cmbSort1.SelectedIndex = num;
            this.Asc1 = asc;
            this.cmbSort2.SelectedIndex = num2;
            this.Asc2 = flag2;
        }

        /// <summary>
        /// Builds the ordering clause from both sort combo boxes. If neither text maps through
        /// GetColumnName, it returns an empty string and the query gets no ordering.
        /// </summary>
        private string GetOrderBy(){
            string str = this.cmbSort1.Text;
            string str2 = this.cmbSort2.Text;
            // When the marker string is found after position 0, the text is cut just before the
            // character in front of it. For example, a marker at index 6 keeps characters 0 to 4.
            // So a trailing part of the display text is dropped before the GetColumnName lookup.
            int index = str.IndexOf(Strings.Get(unchecked(-(-1693323376)) ^ 1693374394));
            if (index > 0)
            {
                str = str.Substring(0, index - 1);
            }
            index = str2.IndexOf(Strings.Get(275406766 ^ 275421284));
            if (index > 0)
            {
                str2 = str2.Substring(0, index - 1);
            }
            string str3 = this.GetColumnName(str);
            string str4 = this.GetColumnName(str2);
            if ((str3 == "") && (str4 == ""))
            {
                return "";
            }
            // Worked case: with only the second level known and Asc2 false, the result is the
            // prefix, then column 2, then the descending suffix. The separator is added only when
            // both columns are present.
            string str5 = Strings.Get(-1719753468 ^ -1719811276);
            if (str3 != "")
            {
                str5 = str5 + str3;
                if (!this.Asc1)
                {
                    str5 = str5 + Strings.Get(-1635851588 ^ -1635941132);
                }
            }
            if ((str3 != "") && (str4 != ""))
            {
                str5 = str5 + Strings.Get(unchecked(-209348555 + -1914442192) ^ -2123702265);
            }
            if (str4 != "")
            {
                str5 = str5 + str4;
                if (!this.Asc2)
                {
                    str5 = str5 + Strings.Get(-1320466367 ^ -1320669687);
                }
            }
            return str5;
        }

        /// <summary>
        /// The designer wires BtnOption to this handler, btnPrintPreview to btnPrint_Click and
        /// btnPageSetup to btnPrintPreview_Click. The dialog each button opens follows those
        /// handlers, not the button names.
        /// </summary>
        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            this.PreviewWebBrowser.ShowPageSetupDialog();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.PreviewWebBrowser.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            this.PreviewWebBrowser.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Runs on Load, on the EasyPrintButton and btnExcel clicks, and on Ctrl+R. Inputs are
        /// checked in this order: at least one column, copies, top margin, then the two width
        /// boxes. The first failure shows a message and returns without touching _Titles, _Values
        /// or the preview.
        /// </summary>
        private void _Print(object sender, EventArgs e)
        {
            if (this.lsbField.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(Strings.Get(-181260811 ^ -182315401), Strings.Get(-2058712238 ^ -2058747290), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                int num;
                // Copies are parsed and limited to 1–100 even while txtCopies is disabled, so its
                // text must stay a valid number. Its designer default is "5".
                if (!int.TryParse(this.txtCopies.Text, out num))
                {
                    MessageBoxFa.Show(Strings.Get(1185986605 + -1007712080 ^ 179338001), Strings.Get(-1320466367 ^ -1320435339), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                else if ((num < 1) || (num > 100))
                {
                    MessageBoxFa.Show(Strings.Get(-2065875670 ^ -2066939616), Strings.Get(unchecked(-1704178505 - 1243417761) ^ 1347406114), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                else
                {
                    int num2 = 0;
                    // The top margin is read and limited to 5–200 only when tscChange is checked.
                    // Otherwise num2 stays 0 and is passed to HtmlReport as 0.
                    if (this.tscChange.Checked && !int.TryParse(this.txtTopWidth.Text, out num2))
                    {
                        MessageBoxFa.Show(Strings.Get(2141036344 ^ 2139988888), Strings.Get(-102519951 ^ -102555067), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    }
                    else if (this.tscChange.Checked && ((num2 < 5) || (num2 > 200)))
                    {
                        MessageBoxFa.Show(Strings.Get(-1719753468 ^ -1720804894), Strings.Get(-351655097 ^ -351624589), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    }
                    else
                    {
                        int num3;
                        if (!int.TryParse(this.txtSelWidth.Text, out num3))
                        {
                            MessageBoxFa.Show(Strings.Get(~104558742 ^ -103501067), Strings.Get(~1436077993 ^ -1436042910), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        }
                        else if ((num3 < 0) || (num3 > 50))
                        {
                            MessageBoxFa.Show(Strings.Get(-551650198 << 6 ^ -946919586), Strings.Get(-1150421054 ^ -1150451978), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        }
                        else
                        {
                            // Accepted widths run from 0 to 50. Values above 1 are lowered by one
                            // before use (10 becomes 9), while 0 and 1 are passed unchanged.
                            if (num3 > 1)
                            {
                                num3--;
                            }
                            int num5;
                            if (!int.TryParse(this.txtLeftWidth.Text, out num5))
                            {
                                MessageBoxFa.Show(Strings.Get(275406766 ^ 276455716), Strings.Get(1057651064 ^ 1057681484), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                            }
                            else if ((num5 < 0) || (num5 > 50))
                            {
                                MessageBoxFa.Show(Strings.Get(428726138 >> 2 ^ 108219154), Strings.Get(-1877390468 ^ -1877360056), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                            }
                            else
                            {
                                if (num5 > 1)
                                {
                                    num5--;
                                }
                                this._Titles = new List<string>();
                                this._Values = new List<string[]>();
                                ProductClassify selectedItem = (ProductClassify) this.SortToolStripComboBox1.SelectedItem;
                                ProductClassify classify2 = (ProductClassify) this.SortToolStripComboBox2.SelectedItem;
                                // flag is false only for cmbLangueDetail index 1. Index 2 uses
                                // CreateProfessional, which does not take it.
                                bool flag = true;
                                if (this.cmbLangueDetail.SelectedIndex == 1)
                                {
                                    flag = false;
                                }
                                string str = "";
                                // The category condition uses the sub-category when one is chosen
                                // in SortToolStripComboBox2, and the main category otherwise. A
                                // main entry with CategoryID 0 adds nothing. The Order build uses
                                // different fragments for the same choices.
                                if (selectedItem.CategoryID != 0)
                                {
                                    if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
                                    {
                                        if (classify2.CategoryID == 0)
                                        {
                                            str = Strings.Get(-1895174612 >> 5 ^ -60030657) + selectedItem.CategoryID.ToString();
                                        }
                                        else
                                        {
                                            str = Strings.Get(-785065101 ^ -786393609) + classify2.CategoryID.ToString();
                                        }
                                    }
                                    else if (classify2.CategoryID == 0)
                                    {
                                        str = Strings.Get(-777899477 ^ -776569681) + selectedItem.CategoryID.ToString();
                                    }
                                    else
                                    {
                                        str = Strings.Get(1590776606 ^ 1589976520) + classify2.CategoryID.ToString();
                                    }
                                }
                                // num7 holds the product picked in the active name list. It stays
                                // 0 when the placeholder at index 0 is selected. A selected item
                                // that is not a ProductClassify makes the cast throw, and num7
                                // becomes -1.
                                int num7 = 0;
                                if (this.FilterToolStripComboBox.SelectedIndex == 0)
                                {
                                    if (this.txtName.SelectedIndex > 0)
                                    {
                                        try
                                        {
                                            num7 = ((ProductClassify) this.txtName.SelectedItem).CategoryID;
                                        }
                                        catch
                                        {
                                            num7 = -1;
                                        }
                                    }
                                }
                                else if (this.FilterToolStripComboBox.SelectedIndex == 1)
                                {
                                    if (this.txtName2.SelectedIndex > 0)
                                    {
                                        try
                                        {
                                            num7 = ((ProductClassify) this.txtName2.SelectedItem).CategoryID;
                                        }
                                        catch
                                        {
                                            num7 = -1;
                                        }
                                    }
                                }
                                else if (!string.IsNullOrEmpty(this.ToolStripLabel14.Text))
                                {
                                    str = str + Strings.Get(541223761 ^ 542372741) + this.ToolStripLabel14.Text.Trim().Replace("'", "''") + Strings.Get(unchecked(1279388893 + 1142834247) ^ -1871599572);
                                }
                                // A chosen product replaces str completely, not appends to it, so
                                // any category condition built above is dropped.
                                if (num7 != 0)
                                {
                                    if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
                                    {
                                        str = Strings.Get(1469225308 + -332738239 ^ 1135158717) + num7.ToString();
                                    }
                                    else
                                    {
                                        str = Strings.Get(-(-1517244830) ^ 1516896204) + num7.ToString();
                                    }
                                }
                                string str6 = "";
                                // Index 0 of TypeToolStripComboBox1 adds no fragment. Indexes 1
                                // and 2 each append their own.
                                if (this.TypeToolStripComboBox1.SelectedIndex == 1)
                                {
                                    str6 = Strings.Get(-1635851588 ^ -1636861046);
                                }
                                else if (this.TypeToolStripComboBox1.SelectedIndex == 2)
                                {
                                    str6 = Strings.Get(667024832 ^ 854086197 ^ 356005533);
                                }
                                foreach (object obj2 in this.lsbField.CheckedItems)
                                {
                                    this._Titles.Add(obj2.ToString());
                                }
                                ValdaLor.Code.Utils.OpenConnection();
                                // Final query: a fixed prefix, the filter conditions, the type
                                // fragment, then GetOrderBy's clause (which may be empty).
                                str = Strings.Get(-2065875670 ^ -2067172772) + str + str6 + this.GetOrderBy();
                                OleDbDataReader reader = new OleDbCommand(str, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                                while (reader.Read())
                                {
                                    int num9 = 0;
                                    // Slot order must match lsbField's item order, because the
                                    // loop below copies slot j only when item j is checked.
                                    // Non-Inventory fills 12 + 6 + 2 = 20 slots. Inventory skips
                                    // the six currency slots and fills 14.
                                    string[] strArray = new string[this.lsbField.Items.Count];
                                    strArray[num9++] = Strings.Get(812739800 ^ -1284414056 ^ -2096083646);
                                    strArray[num9++] = DisplayData.NameText;
                                    strArray[num9++] = reader[Strings.Get(-1933739638 >> 3 ^ -241699865)].ToString();
                                    strArray[num9++] = reader[Strings.Get(-1459781741 ^ -1459805515)].ToString();
                                    strArray[num9++] = reader[Strings.Get(1448029553 ^ 1448046711)].ToString();
                                    strArray[num9++] = reader[Strings.Get(1968068309 ^ 1968048697)].ToString();
                                    strArray[num9++] = reader[Strings.Get(423162119 << 6 ^ 1312562314)].ToString();
                                    strArray[num9++] = reader[Strings.Get(275406766 ^ 275564486)].ToString();
                                    strArray[num9++] = reader[Strings.Get(1475742669 ^ 1475384139)].ToString();
                                    strArray[num9++] = reader[Strings.Get(1375875704 ^ 1376037612)].ToString();
                                    strArray[num9++] = reader[Strings.Get(1088587136 ^ 1089438452)].ToString();
                                    // Slot 11 is today's date, converted by
                                    // DateConverter.ToPersianDate, not a database value.
                                    strArray[num9++] = DateConverter.ToPersianDate(DateTime.Today);
                                    if (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Inventory)
                                    {
                                        // Each amount is parsed as a double, formatted by
                                        // ToNumberString, and given a separator plus
                                        // CurrencyLabel.Currency. A value that double.Parse cannot
                                        // read throws here.
                                        strArray[num9++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[Strings.Get(-(807976326) ^ -809042600)].ToString()), true) + Strings.Get(-(1099524981) ^ -1099514629) + CurrencyLabel.Currency;
                                        // The next two slots are filled only when the tested
                                        // column is above zero. One is a difference of two
                                        // columns, the other a single column. Otherwise both stay
                                        // empty strings, so the slot count stays fixed.
                                        if (double.Parse(reader[Strings.Get(~634727282 ^ -633773337)].ToString()) > 0.0)
                                        {
                                            strArray[num9++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[Strings.Get(1823214336 ^ 1824371746)].ToString()) - double.Parse(reader[Strings.Get(-925280436 ^ -926228186)].ToString()), true) + Strings.Get(1088587136 ^ 1088597488) + CurrencyLabel.Currency;
                                            strArray[num9++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[Strings.Get(-(1099524981) ^ -1100668191)].ToString()), true) + Strings.Get(922751694 ^ 922761918) + CurrencyLabel.Currency;
                                        }
                                        else
                                        {
                                            strArray[num9++] = "";
                                            strArray[num9++] = "";
                                        }
                                        strArray[num9++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[Strings.Get(-758537276 ^ -757588864)].ToString()), true) + Strings.Get(1469225308 + -332738239 ^ 1136476909) + CurrencyLabel.Currency;
                                        if (double.Parse(reader[Strings.Get(1448029553 ^ 1448909795)].ToString()) > 0.0)
                                        {
                                            strArray[num9++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[Strings.Get(1178129529 ^ 719633607 ^ 1825429498)].ToString()) - double.Parse(reader[Strings.Get(-1416365556 ^ -1417655138)].ToString()), true) + Strings.Get(-415259143 ^ -415265399) + CurrencyLabel.Currency;
                                            strArray[num9++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[Strings.Get(1549181892 ^ 1548031318)].ToString()), true) + Strings.Get(-1150421054 ^ -1150427214) + CurrencyLabel.Currency;
                                        }
                                        else
                                        {
                                            strArray[num9++] = "";
                                            strArray[num9++] = "";
                                        }
                                    }
                                    strArray[num9++] = reader[Strings.Get(187141105 ^ 619649569 ^ 802031958)].ToString();
                                    strArray[num9++] = reader[Strings.Get(1375875704 ^ 1376037612)].ToString();
                                    // Keeps only checked columns, in list order. For example, if
                                    // items 0, 3 and 11 are checked, the row becomes slots 0, 3
                                    // and 11.
                                    int num10 = 0;
                                    string[] strArray2 = new string[this._Titles.Count];
                                    for (int j = 0; j < this.lsbField.Items.Count; j++)
                                    {
                                        if (this.lsbField.GetItemChecked(j))
                                        {
                                            strArray2[num10] = strArray[j];
                                            num10++;
                                        }
                                    }
                                    this._Values.Add(strArray2);
                                }
                                reader.Close();
                                TalveBex.Common.SqlHelper.Connection.Close();
                                // With exactly one result row, enabled copies and a count above 1,
                                // the row is repeated. With copies = 5, one row becomes five. The
                                // copies refer to the same array, not new ones.
                                if ((this.txtCopies.Enabled && (num > 1)) && (this._Values.Count == 1))
                                {
                                    for (int i = 0; i < (num - 1); i++)
                                    {
                                        this._Values.Add(this._Values[0]);
                                    }
                                }
                                // If the chosen font is not installed, the install dialog is shown
                                // first. The report is rendered afterwards either way.
                                if (!ValdaLor.Classes.FontHelper.HasFont(this.GetFontName(this.cmbFontName.SelectedIndex)))
                                {
                                    new FontInstallForm().ShowDialog();
                                }
                                this.PreviewWebBrowser.Refresh();
                                // Font size is sent as the combo index plus one. The professional
                                // layout ignores flag.
                                if (this.cmbLangueDetail.SelectedIndex == 2)
                                {
                                    this.PreviewWebBrowser.DocumentText = HtmlReport.CreateProfessional(this._Titles, this._Values, this.tscPaging.Checked, this.tcbFontSize.SelectedIndex + 1, this.cmbFontName.SelectedIndex, this.cmbPagingType.SelectedIndex, num2, num3, num5);
                                }
                                else
                                {
                                    this.PreviewWebBrowser.DocumentText = HtmlReport.Create(this._Titles, this._Values, flag, this.tscPaging.Checked, this.tcbFontSize.SelectedIndex + 1, this.cmbFontName.SelectedIndex, this.cmbPagingType.SelectedIndex, num2, num3, num5);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps cmbFontName's six indexes to the font names checked by FontHelper.HasFont. Any
        /// other index, including -1 when nothing is selected, gives an empty string.
        /// </summary>
        private string GetFontName(int a)
        {
            switch (a)
            {
                case 0:
                    return Strings.Get(-872298405 ^ -871265195);

                case 1:
                    return Strings.Get(~-1613724798 ^ 1614755903);

                case 2:
                    return Strings.Get(-1877390468 ^ -1878454490);

                case 3:
                    return Strings.Get(-1150421054 ^ -1149390014);

                case 4:
                    return Strings.Get(-(-1899181560) ^ 1898148168);

                case 5:
                    return Strings.Get(1198137904 ^ 1199204068);
            }
            return "";
        }

        /// <summary>
        /// Refills SortToolStripComboBox2 with the children of the chosen main category. The first
        /// entry has CategoryID 0, which _Print reads as "use the main category". The list always
        /// ends with index 0 selected, so changing the main category clears any earlier
        /// sub-category choice.
        /// </summary>
        private void SortToolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProductClassify selectedItem = (ProductClassify) this.SortToolStripComboBox1.SelectedItem;
            this.SortToolStripComboBox2.Items.Clear();
            ProductClassify item = new ProductClassify();
            item.Name = Strings.Get(-1635851588 ^ -1636900082);
            item.CategoryID = 0;
            this.SortToolStripComboBox2.Items.Add(item);
            ValdaLor.Code.Utils.OpenConnection();
            // The selected id is appended to a query fragment. The Order build uses a different
            // fragment. Both return the id in column 0 and the name in column 1.
            string str = Strings.Get(-1435525781 ^ -1434477383) + selectedItem.CategoryID.ToString();
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Order)
            {
                str = Strings.Get(1988955134 + -1281636557 ^ 708608395) + selectedItem.CategoryID.ToString();
            }
            OleDbDataReader reader = new OleDbCommand(str, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                item = new ProductClassify();
                item.Name = reader[1].ToString();
                item.CategoryID = (int) reader[0];
                this.SortToolStripComboBox2.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.SortToolStripComboBox2.SelectedIndex = 0;
        }

        /// <summary>
        /// Excel export of the last report data. It runs only from Ctrl+X in the key handler,
        /// because EasyPrintButton's Click is wired to _Print. It refuses when the preview is empty
        /// or no columns were captured.
        /// </summary>
        private void EasyPrintButton_Click(object sender, EventArgs e)
        {
            if ((this.PreviewWebBrowser.DocumentText == "") || (this._Titles.Count == 0))
            {
                MessageBoxFa.Show(Strings.Get(1475742669 ^ 1475901191), Strings.Get(-777899477 ^ -777864417), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else if (this.SaveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(this.SaveFileDialog1.FileName, this._Titles, this._Values);
            }
        }

        /// <summary>
        /// Sends the current WebBrowser content to ExportPdf. It is wired to btnSecurityProfile and
        /// Ctrl+T, and refuses when the preview is empty.
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            if (this.PreviewWebBrowser.DocumentText == "")
            {
                MessageBoxFa.Show(Strings.Get(-1217072273 ^ -1216862843), Strings.Get(275406766 ^ 275437210), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                ValdaLor.Code.Utils.ExportPdf(this.PreviewWebBrowser);
            }
        }

        /// <summary>
        /// Shows only the input for the chosen filter mode: index 0 shows txtName, index 1 shows
        /// txtName2, and anything else shows the ToolStripLabel14 text box. Copies are disabled
        /// first and enabled again only when a real product (index above 0) is chosen, because
        /// _Print repeats rows only while txtCopies is enabled.
        /// </summary>
        private void FilterToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ToolStripLabel2.Enabled = (this.txtCopies.Enabled = false);
            if (this.FilterToolStripComboBox.SelectedIndex == 0)
            {
                this.txtName.Visible = true;
                this.txtName2.Visible = (this.ToolStripLabel14.Visible = false);
                if (this.txtName.SelectedIndex > 0)
                {
                    this.ToolStripLabel2.Enabled = (this.txtCopies.Enabled = true);
                }
            }
            else if (this.FilterToolStripComboBox.SelectedIndex == 1)
            {
                this.txtName2.Visible = true;
                this.txtName.Visible = (this.ToolStripLabel14.Visible = false);
                if (this.txtName2.SelectedIndex > 0)
                {
                    this.ToolStripLabel2.Enabled = (this.txtCopies.Enabled = true);
                }
            }
            else
            {
                this.ToolStripLabel14.Visible = true;
                this.txtName.Visible = (this.txtName2.Visible = false);
            }
        }

        /// <summary>
        /// Collapses or restores the left panel with the column list and sort pickers. The arrow
        /// image shows which way the next click moves the panel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (this.Frame.Panel1Collapsed)
            {
                this.Frame.Panel1Collapsed = false;
                this.Frame.Panel1.Show();
                this.btnClose.Image = Resources.Right_1_16;
            }
            else
            {
                this.Frame.Panel1Collapsed = true;
                this.Frame.Panel1.Hide();
                this.btnClose.Image = Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Shared by txtName and txtName2. It reads FilterToolStripComboBox, so a change in the
        /// hidden list cannot enable copies for the visible mode.
        /// </summary>
        private void txtName_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ToolStripLabel2.Enabled = (this.txtCopies.Enabled = false);
            if ((this.FilterToolStripComboBox.SelectedIndex == 0) && (this.txtName.SelectedIndex > 0))
            {
                this.ToolStripLabel2.Enabled = (this.txtCopies.Enabled = true);
            }
            else if ((this.FilterToolStripComboBox.SelectedIndex == 1) && (this.txtName2.SelectedIndex > 0))
            {
                this.ToolStripLabel2.Enabled = (this.txtCopies.Enabled = true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FontInstallButton_Click(object sender, EventArgs e)
        {
            new FontInstallForm().ShowDialog();
        }

        /// <summary>
        /// Switching to the professional layout (index 2) resets the font size to the first entry.
        /// Other layouts keep the current size.
        /// </summary>
        private void ToolStripComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbLangueDetail.SelectedIndex == 2)
            {
                this.tcbFontSize.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Works while another control has focus because the form sets KeyPreview. Ctrl+R rebuilds
        /// the report, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports Excel and Ctrl+T calls
        /// ExportPdf.
        /// </summary>
        private void frmCustomersPrint_KeyDown(object sender, System.Windows.Forms.KeyEventArgs a)
        {
            if ((a.Control && (a.KeyCode == System.Windows.Forms.Keys.R)))
            {
                this._Print(sender, a);
            }
            else if ((a.Control && (a.KeyCode == System.Windows.Forms.Keys.P)))
            {
                this.PreviewWebBrowser.ShowPrintDialog();
            }
            else if ((a.Control && (a.KeyCode == System.Windows.Forms.Keys.Q)))
            {
                this.PreviewWebBrowser.ShowPrintPreviewDialog();
            }
            else if ((a.Control && (a.KeyCode == System.Windows.Forms.Keys.X)))
            {
                this.EasyPrintButton_Click(sender, a);
            }
            else if ((a.Control && (a.KeyCode == System.Windows.Forms.Keys.T)))
            {
                this.ExportButton_Click(sender, a);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.lsbField.Items.Count; i++)
            {
                this.lsbField.SetItemChecked(i, true);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.lsbField.Items.Count; i++)
            {
                this.lsbField.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column, then unchecks the saved hidden list for this form. Unlike
        /// ApplySettings, it does this whatever the saved UseCustomShow value is.
        /// </summary>
        private void btnSetDefault_Click(object sender, EventArgs e)
        {
            List<CustomShow> list = CustomShow.GetList(this.Text);
            for (int i = 0; i < this.lsbField.Items.Count; i++)
            {
                this.lsbField.SetItemChecked(i, true);
            }
            foreach (CustomShow show in list)
            {
                int index = this.lsbField.Items.IndexOf(show.ColumnNameFa);
                if (index >= 0)
                {
                    this.lsbField.SetItemChecked(index, false);
                }
            }
        }

        /// <summary>
        /// Hides or shows both the filter strip and the settings strip together. The btnLock image
        /// shows which state the next click leads to.
        /// </summary>
        private void btnHideObject_Click(object sender, EventArgs e)
        {
            if (this.ConditionToolStrip.Visible)
            {
                this.ConditionToolStrip.Visible = this.stSettings.Visible = false;
                this.btnLock.Image = Resources.down_1_16;
            }
            else
            {
                this.ConditionToolStrip.Visible = this.stSettings.Visible = true;
                this.btnLock.Image = Resources.up_1_16;
            }
        }

        /// <summary>
        /// Although named for tscPaging, this handler is attached to tscChange. It enables the
        /// top-margin box and its label only while tscChange is checked, matching the check _Print
        /// makes before reading txtTopWidth.
        /// </summary>
        private void tscPaging_CheckedChanged(object sender, EventArgs e)
        {
            this.txtTopWidth.Enabled = (this.ToolStripLabel3.Enabled = this.tscChange.Checked);
        }

        private void btnASC1_Click(object sender, EventArgs e)
        {
            this.Asc1 = !this.Asc1;
        }

        private void btnASC2_Click(object sender, EventArgs e)
        {
            this.Asc2 = !this.Asc2;
        }

        /// <summary>
        /// Saves the current sort and the set of unchecked columns under the form's caption. An
        /// existing CustomSort keeps its ID and is updated; otherwise a new one is inserted and its
        /// returned ID is stored. Names are saved as combo display text, which is what
        /// ApplySettings matches on later.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            CustomSort sort = CustomSort.Get(this.Text);
            CustomSort sort2 = new CustomSort(0, this.Text);
            sort2.Level1Name = this.cmbSort1.Text;
            sort2.Level1Asc = this.Asc1;
            sort2.Level2Name = this.cmbSort2.Text;
            sort2.Level2Asc = this.Asc2;
            // UseCustomShow is always saved as true, so on the next load ApplySettings unchecks
            // the list written below.
            sort2.UseCustomShow = true;
            if (sort == null)
            {
                sort2.ID = CustomSort.Insert(sort2);
            }
            else
            {
                sort2.ID = sort.ID;
                CustomSort.Update(sort2);
            }
            // Only unchecked items are stored. The cast to string relies on lsbField holding plain
            // strings.
            List<CustomShow> list = new List<CustomShow>();
            for (int i = 0; i < this.lsbField.Items.Count; i++)
            {
                if (!this.lsbField.GetItemChecked(i))
                {
                    CustomShow item = new CustomShow();
                    item.FormName = this.Text;
                    item.ColumnNameFa = (string) this.lsbField.Items[i];
                    list.Add(item);
                }
            }
            CustomShow.InsertGroup(this.Text, list);
            MessageBoxFa.Show(Strings.Get(-(1099524981) ^ -1099346791), Strings.Get(-2065875670 ^ -2065845218), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Turns a sort combo's display text into a column name for the ordering clause. Only exact
        /// matches in this chain give a result; any other text gives an empty string, which
        /// GetOrderBy treats as "no sort on this level".
        /// </summary>
        private string GetColumnName(string a)
        {
            string str = "";
            if (a == Strings.Get(-964567666 ^ -964565512))
            {
                str = Strings.Get(144235526 ^ 144212176);
            }
            else if (a == Strings.Get(408332891 >> 2 ^ 102138826))
            {
                str = Strings.Get(-1459781741 ^ -1459805515);
            }
            else if (a == Strings.Get(423162119 << 6 ^ 1312782920))
            {
                str = Strings.Get(-1933739638 >> 3 ^ -241700297);
            }
            else if (a == Strings.Get(-948475466 ^ -948481540))
            {
                str = Strings.Get(483668412 ^ 483683664);
            }
            else if (a == Strings.Get(1804126683 ^ 1804136781))
            {
                str = Strings.Get(464622313 ^ 464637859);
            }
            else if (a == Strings.Get(-877601422 ^ -877402306))
            {
                str = Strings.Get(1375875704 ^ 1376037392);
            }
            else if (a == Strings.Get(1290231178 ^ 1290037200))
            {
                str = Strings.Get(-527679507 ^ -528226905);
            }
            else if (a == Strings.Get(1549181892 ^ 1549113772))
            {
                str = Strings.Get(1927249465 ^ 1926882989);
            }
            else if (a == Strings.Get(811457094 >> 6 ^ 13106355))
            {
                str = Strings.Get(-1877390468 ^ -1878461346);
            }
            else if (a == Strings.Get(unchecked(1546810757 + 1155095977) ^ -1591771036))
            {
                str = Strings.Get(176979950 >> 5 ^ 4206735);
            }
            else if (a == Strings.Get(2141036344 ^ 2140869402))
            {
                str = Strings.Get(~1436077993 ^ -1435204036);
            }
            else if (a == Strings.Get(-527679507 ^ -527781999))
            {
                str = Strings.Get(-1800961704 >> 3 ^ -226144401);
            }
            else if (a == Strings.Get(~-1544833299 ^ 1544843714))
            {
                str = Strings.Get(667024832 ^ 854086197 ^ 356383797);
            }
            else if (a == Strings.Get(1994744645 ^ 1994742715))
            {
                str = Strings.Get(-(-1898077380) ^ 1899096662);
            }
            return str;
        }

        /// <summary>
        /// Predicate for _Groups.Find. It matches the entry whose CategoryID equals the id given to
        /// the constructor.
        /// </summary>
        private bool IsFirst(ProductClassify a)
        {
            return a.CategoryID == this._First;
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
       void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductPrintForm));
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Frame = new System.Windows.Forms.SplitContainer();
            this.lsbField = new System.Windows.Forms.CheckedListBox();
            this.GroupBoxSort = new System.Windows.Forms.GroupBox();
            this.tblSorts = new System.Windows.Forms.TableLayoutPanel();
            this.btnASC1 = new System.Windows.Forms.Button();
            this.cmbSort1 = new System.Windows.Forms.ComboBox();
            this.cmbSort2 = new System.Windows.Forms.ComboBox();
            this.btnASC2 = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.EasyPrintButton = new System.Windows.Forms.Button();
            this.ButtonToolStrip = new System.Windows.Forms.StatusStrip();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnSetDefault = new System.Windows.Forms.ToolStripButton();
            this.btnSet = new System.Windows.Forms.ToolStripButton();
            this.PreviewWebBrowser = new System.Windows.Forms.WebBrowser();
            this.ConditionToolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.TypeToolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.SortToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.SortToolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.SortToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.SortToolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
            this.FilterToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.txtName = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.txtName2 = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.ToolStripLabel14 = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtCopies = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.BtnOption = new System.Windows.Forms.ToolStripButton();
            this.ConditionToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cmbLangueDetail = new System.Windows.Forms.ToolStripComboBox();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnSecurityProfile = new System.Windows.Forms.ToolStripButton();
            this.btnLock = new System.Windows.Forms.ToolStripButton();
            this.DocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stSettings = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.tscPaging = new ValdaLor.Controls.ToolStripCheckBox();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripLabel13 = new System.Windows.Forms.ToolStripLabel();
            this.tcbFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.cmbFontName = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.cmbPagingType = new System.Windows.Forms.ToolStripComboBox();
            this.tscChange = new ValdaLor.Controls.ToolStripCheckBox();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txtTopWidth = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtSelWidth = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.txtLeftWidth = new System.Windows.Forms.ToolStripTextBox();
            ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Frame.Panel1.SuspendLayout();
            this.Frame.Panel2.SuspendLayout();
            this.Frame.SuspendLayout();
            this.GroupBoxSort.SuspendLayout();
            this.tblSorts.SuspendLayout();
            this.ButtonToolStrip.SuspendLayout();
            this.ConditionToolStrip.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            this.stSettings.SuspendLayout();
            base.SuspendLayout();
            this.SaveFileDialog1.FileName = "Excel";
            this.SaveFileDialog1.Filter = "اسناد اکسل|*.xls";
            this.Frame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Frame.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Frame.Location = new System.Drawing.Point(0, 75);
            this.Frame.Name = "Frame";
            this.Frame.Panel1.Controls.Add(this.lsbField);
            this.Frame.Panel1.Controls.Add(this.GroupBoxSort);
            this.Frame.Panel1.Controls.Add(this.EasyPrintButton);
            this.Frame.Panel1.Controls.Add(this.ButtonToolStrip);
            this.Frame.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Frame.Panel2.Controls.Add(this.PreviewWebBrowser);
            this.Frame.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Frame.Size = new System.Drawing.Size(1370, 330);
            this.Frame.SplitterDistance = 200;
            this.Frame.TabIndex = 9;
            this.lsbField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsbField.FormattingEnabled = true;
            this.lsbField.Items.AddRange(new object[] { 
            Strings.Get(-1217072273 ^ -1216886765), 
            Strings.Get(980341013 ^ 981373975), 
            Strings.Get(~1076683889 ^ -1076681736), 
            Strings.Get(1926140698 + -1047873306 ^ 878339420), 
            Strings.Get(2077970548 ^ -1550610043 ^ -666109319), 
            Strings.Get(275406766 ^ 275408868), 
            Strings.Get(-948475466 ^ -948481760), 
            Strings.Get(1161954368 + -1381905580 ^ -220138024), 
            Strings.Get(-1416365556 ^ -1416576938), 
            Strings.Get(408332891 >> 2 ^ 102142206), 
            Strings.Get(-1894780959 + 349886058 ^ -1544946163), 
            Strings.Get(-785065101 ^ -785064003), 
            Strings.Get(1185986605 + -1007712080 ^ 178703111), 
            Strings.Get(-1812476915 ^ -1813799097), 
            Strings.Get(994147409 ^ 994570355), 
            Strings.Get(483668412 ^ 483566016), 
            Strings.Get(unchecked(1279388893 + 1142834247) ^ -1872754188), 
            Strings.Get(-(-1898077380) ^ 1898079290), 
            Strings.Get(-(807976326) ^ -808340094), 
            Strings.Get(-785065101 ^ -785243267) });
            this.lsbField.Location = new System.Drawing.Point(0, 171);
            this.lsbField.Name = "lsbField";
            this.lsbField.Size = new System.Drawing.Size(200, 137);
            this.lsbField.TabIndex = 10;
            this.GroupBoxSort.AutoSize = true;
            this.GroupBoxSort.Controls.Add(this.tblSorts);
            this.GroupBoxSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxSort.Location = new System.Drawing.Point(0, 60);
            this.GroupBoxSort.Name = "GroupBoxSort";
            this.GroupBoxSort.Size = new System.Drawing.Size(200, 111);
            this.GroupBoxSort.TabIndex = 33;
            this.GroupBoxSort.TabStop = false;
            this.GroupBoxSort.Text = "مرتب سازی";
            this.tblSorts.AutoSize = true;
            this.tblSorts.ColumnCount = 2;
            this.tblSorts.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tblSorts.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            this.tblSorts.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tblSorts.Controls.Add(this.btnASC1, 1, 2);
            this.tblSorts.Controls.Add(this.cmbSort1, 0, 1);
            this.tblSorts.Controls.Add(this.cmbSort2, 0, 2);
            this.tblSorts.Controls.Add(this.btnASC2, 1, 1);
            this.tblSorts.Controls.Add(this.Label1, 0, 0);
            this.tblSorts.Controls.Add(this.Label2, 1, 0);
            this.tblSorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblSorts.Font = new System.Drawing.Font("B Nazanin", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.tblSorts.Location = new System.Drawing.Point(3, 17);
            this.tblSorts.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.tblSorts.Name = "tblSorts";
            this.tblSorts.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tblSorts.RowCount = 3;
            this.tblSorts.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.tblSorts.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tblSorts.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tblSorts.Size = new System.Drawing.Size(194, 91);
            this.tblSorts.TabIndex = 23;
            this.btnASC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnASC1.Image = Resources.up_1_16;
            this.btnASC1.Location = new System.Drawing.Point(1, 59);
            this.btnASC1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.btnASC1.Name = "btnASC1";
            this.btnASC1.Size = new System.Drawing.Size(48, 28);
            this.btnASC1.TabIndex = 32;
            this.btnASC1.UseVisualStyleBackColor = true;
            this.btnASC1.Click += new EventHandler(this.btnASC2_Click);
            this.cmbSort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSort1.DropDownHeight = 300;
            this.cmbSort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort1.DropDownWidth = 142;
            this.cmbSort1.FormattingEnabled = true;
            this.cmbSort1.IntegralHeight = false;
            this.cmbSort1.Location = new System.Drawing.Point(51, 29);
            this.cmbSort1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cmbSort1.Name = "cmbSort1";
            this.cmbSort1.Size = new System.Drawing.Size(142, 22);
            this.cmbSort1.TabIndex = 30;
            this.cmbSort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSort2.DropDownHeight = 300;
            this.cmbSort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort2.FormattingEnabled = true;
            this.cmbSort2.IntegralHeight = false;
            this.cmbSort2.Location = new System.Drawing.Point(51, 59);
            this.cmbSort2.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.cmbSort2.Name = "cmbSort2";
            this.cmbSort2.Size = new System.Drawing.Size(142, 22);
            this.cmbSort2.TabIndex = 29;
            this.btnASC2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnASC2.Image = Resources.up_1_16;
            this.btnASC2.Location = new System.Drawing.Point(1, 29);
            this.btnASC2.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.btnASC2.Name = "btnASC2";
            this.btnASC2.Size = new System.Drawing.Size(48, 28);
            this.btnASC2.TabIndex = 31;
            this.btnASC2.UseVisualStyleBackColor = true;
            this.btnASC2.Click += new EventHandler(this.btnASC1_Click);
            this.Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label1.Location = new System.Drawing.Point(53, 3);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(138, 25);
            this.Label1.TabIndex = 34;
            this.Label1.Text = "مرتبسازی اول";
            this.Label1.TextAlign = ContentAlignment.MiddleCenter;
            this.Label2.AutoSize = true;
            this.Label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label2.Location = new System.Drawing.Point(1, 4);
            this.Label2.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(48, 23);
            this.Label2.TabIndex = 35;
            this.Label2.Text = "صعودی";
            this.Label2.TextAlign = ContentAlignment.MiddleCenter;
            this.EasyPrintButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.EasyPrintButton.Image = Resources.Report_48;
            this.EasyPrintButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.EasyPrintButton.Location = new System.Drawing.Point(0, 0);
            this.EasyPrintButton.Name = "EasyPrintButton";
            this.EasyPrintButton.Size = new System.Drawing.Size(200, 60);
            this.EasyPrintButton.TabIndex = 29;
            this.EasyPrintButton.Text = "نمایش اطلاعات";
            this.EasyPrintButton.UseVisualStyleBackColor = true;
            this.EasyPrintButton.Click += new EventHandler(this._Print);
            this.ButtonToolStrip.Items.AddRange(new ToolStripItem[] { this.btnSelectAll, this.btnClear, this.btnSetDefault, this.btnSet });
            this.ButtonToolStrip.Location = new System.Drawing.Point(0, 308);
            this.ButtonToolStrip.Name = "ButtonToolStrip";
            this.ButtonToolStrip.ShowItemToolTips = true;
            this.ButtonToolStrip.Size = new System.Drawing.Size(200, 22);
            this.ButtonToolStrip.TabIndex = 28;
            this.ButtonToolStrip.Text = "ToolStrip4";
            this.btnSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = Resources.SelectAll_16;
            this.btnSelectAll.ImageTransparentColor = Color.Magenta;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.btnSelectAll.ToolTipText = "انتخاب همه";
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            this.btnClear.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnClear.Image = Resources.DeselectAll_16;
            this.btnClear.ImageTransparentColor = Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(23, 20);
            this.btnClear.ToolTipText = "عدم انتخاب همه";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnSetDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSetDefault.Image = Resources.SelectDefault_16;
            this.btnSetDefault.ImageTransparentColor = Color.Magenta;
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(23, 20);
            this.btnSetDefault.ToolTipText = "انتخاب همه به جز موارد لازم در بخش فروش";
            this.btnSetDefault.Click += new EventHandler(this.btnSetDefault_Click);
            this.btnSet.Alignment = ToolStripItemAlignment.Right;
            this.btnSet.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSet.Image = Resources.Save_16;
            this.btnSet.ImageTransparentColor = Color.Magenta;
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(23, 20);
            this.btnSet.ToolTipText = "ذخیره ترتیب نمایش لیست";
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            this.PreviewWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.PreviewWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.PreviewWebBrowser.Name = "PreviewWebBrowser";
            this.PreviewWebBrowser.Size = new System.Drawing.Size(1166, 330);
            this.PreviewWebBrowser.TabIndex = 9;
            this.ConditionToolStrip.Font = new System.Drawing.Font("B Nazanin", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ConditionToolStrip.Items.AddRange(new ToolStripItem[] { this.ToolStripLabel10, this.TypeToolStripComboBox1, this.SortToolStripLabel1, this.SortToolStripComboBox1, this.SortToolStripLabel2, this.SortToolStripComboBox2, this.FilterToolStripComboBox, this.txtName, this.txtName2, this.ToolStripLabel14, this.ToolStripLabel2, this.txtCopies });
            this.ConditionToolStrip.Location = new System.Drawing.Point(0, 25);
            this.ConditionToolStrip.Name = "ConditionToolStrip";
            this.ConditionToolStrip.Size = new System.Drawing.Size(1370, 25);
            this.ConditionToolStrip.TabIndex = 10;
            this.ConditionToolStrip.Text = "ToolStrip1";
            this.ToolStripLabel10.Name = "ToolStripLabel10";
            this.ToolStripLabel10.Size = new System.Drawing.Size(46, 22);
            this.ToolStripLabel10.Text = "جستجو :";
            this.TypeToolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeToolStripComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.TypeToolStripComboBox1.Font = new System.Drawing.Font("B Nazanin", 8.25f);
            this.TypeToolStripComboBox1.Items.AddRange(new object[] { "کالا یا خدمات", "شماره کد", "شماره بارکد" });
            this.TypeToolStripComboBox1.Name = "TypeToolStripComboBox1";
            this.TypeToolStripComboBox1.Size = new System.Drawing.Size(75, 25);
            this.SortToolStripLabel1.Name = "SortToolStripLabel1";
            this.SortToolStripLabel1.Size = new System.Drawing.Size(33, 22);
            this.SortToolStripLabel1.Text = "فونت :";
            this.SortToolStripComboBox1.DropDownHeight = 300;
            this.SortToolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SortToolStripComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.SortToolStripComboBox1.Font = new System.Drawing.Font("B Nazanin", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.SortToolStripComboBox1.IntegralHeight = false;
            this.SortToolStripComboBox1.Name = "SortToolStripComboBox1";
            this.SortToolStripComboBox1.Size = new System.Drawing.Size(120, 25);
            this.SortToolStripComboBox1.SelectedIndexChanged += new EventHandler(this.SortToolStripComboBox1_SelectedIndexChanged);
            this.SortToolStripLabel2.Name = "SortToolStripLabel2";
            this.SortToolStripLabel2.Size = new System.Drawing.Size(45, 22);
            this.SortToolStripLabel2.Text = "اندازه :";
            this.SortToolStripComboBox2.DropDownHeight = 300;
            this.SortToolStripComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SortToolStripComboBox2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.SortToolStripComboBox2.Font = new System.Drawing.Font("B Nazanin", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.SortToolStripComboBox2.IntegralHeight = false;
            this.SortToolStripComboBox2.Name = "SortToolStripComboBox2";
            this.SortToolStripComboBox2.Size = new System.Drawing.Size(120, 25);
            this.FilterToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.FilterToolStripComboBox.Font = new System.Drawing.Font(Strings.Get(-2098359381 ^ -2098360275), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FilterToolStripComboBox.Items.AddRange(new object[] { Strings.Get(-253919207 ^ -254715453), Strings.Get(-877601422 ^ -876749992), Strings.Get(1057651064 ^ 1057331466) });
            this.FilterToolStripComboBox.Name = "FilterToolStripComboBox";
            this.FilterToolStripComboBox.Size = new System.Drawing.Size(100, 25);
            this.FilterToolStripComboBox.SelectedIndexChanged += new EventHandler(this.FilterToolStripComboBox_SelectedIndexChanged);
            this.txtName.DropDownHeight = 300;
            this.txtName.DropDownWidth = 350;
            this.txtName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.txtName.Font = new System.Drawing.Font("B Nazanin", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtName.HighlightMatches = false;
            this.txtName.IntegralHeight = false;
            this.txtName.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 25);
            this.txtName.SelectedIndexChanged += new EventHandler(this.txtName_SelectedIndexChanged);
            this.txtName2.DropDownHeight = 300;
            this.txtName2.DropDownWidth = 350;
            this.txtName2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.txtName2.Font = new System.Drawing.Font("B Nazanin", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtName2.HighlightMatches = false;
            this.txtName2.IntegralHeight = false;
            this.txtName2.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.txtName2.Name = "txtName2";
            this.txtName2.Size = new System.Drawing.Size(200, 25);
            this.txtName2.Visible = false;
            this.txtName2.SelectedIndexChanged += new EventHandler(this.txtName_SelectedIndexChanged);
            this.ToolStripLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolStripLabel14.Font = new System.Drawing.Font("B Nazanin", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ToolStripLabel14.Name = "ToolStripLabel14";
            this.ToolStripLabel14.Size = new System.Drawing.Size(200, 25);
            this.ToolStripLabel14.Visible = false;
            this.ToolStripLabel2.Enabled = false;
            this.ToolStripLabel2.Name = "ToolStripLabel2";
            this.ToolStripLabel2.Size = new System.Drawing.Size(61, 22);
            this.ToolStripLabel2.Text = "حاشیه بالا :";
            this.txtCopies.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCopies.Enabled = false;
            this.txtCopies.Font = new System.Drawing.Font("B Nazanin", 9f);
            this.txtCopies.MaxLength = 3;
            this.txtCopies.Name = "txtCopies";
            this.txtCopies.Size = new System.Drawing.Size(50, 25);
            this.txtCopies.Text = "5";
            this.ToolStrip1.Font = new System.Drawing.Font("B Nazanin", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ToolStrip1.Items.AddRange(new ToolStripItem[] { this.btnPrintPreview, this.btnPageSetup, this.BtnOption, this.ConditionToolStripSeparator, this.cmbLangueDetail, this.btnExcel, this.btnSecurityProfile, this.btnLock, this.DocumentToolStripButton });
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new System.Drawing.Size(1370, 25);
            this.ToolStrip1.TabIndex = 7;
            this.ToolStrip1.Text = "ToolStrip5";
            this.btnPrintPreview.Image = Resources.Print_16;
            this.btnPrintPreview.ImageTransparentColor = Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(49, 22);
            this.btnPrintPreview.Text = "چاپ";
            this.btnPrintPreview.ToolTipText = "نمایش برگه جهت چاپ";
            this.btnPrintPreview.Click += new EventHandler(this.btnPrint_Click);
            this.btnPageSetup.Image = Resources.PrintPreview_16;
            this.btnPageSetup.ImageTransparentColor = Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(87, 22);
            this.btnPageSetup.Text = "پیش نمایش";
            this.btnPageSetup.ToolTipText = "نمایش برگه جهت پیش نمایش";
            this.btnPageSetup.Click += new EventHandler(this.btnPrintPreview_Click);
            this.BtnOption.Image = Resources.PrintSetup_16;
            this.BtnOption.ImageTransparentColor = Color.Magenta;
            this.BtnOption.Name = "BtnOption";
            this.BtnOption.Size = new System.Drawing.Size(101, 22);
            this.BtnOption.Text = "تنظیم صفحه";
            this.BtnOption.Click += new EventHandler(this.btnPageSetup_Click);
            this.ConditionToolStripSeparator.Name = "ConditionToolStripSeparator";
            this.ConditionToolStripSeparator.Size = new System.Drawing.Size(6, 25);
            this.cmbLangueDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLangueDetail.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLangueDetail.Font = new System.Drawing.Font("B Nazanin", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmbLangueDetail.Items.AddRange(new object[] { "خط تنظیماتی", "HTML", "حرفه ای" });
            this.cmbLangueDetail.Name = "cmbLangueDetail";
            this.cmbLangueDetail.Size = new System.Drawing.Size(75, 25);
            this.cmbLangueDetail.SelectedIndexChanged += new EventHandler(this.ToolStripComboBox3_SelectedIndexChanged);
            this.btnExcel.Image = Resources.Report_16;
            this.btnExcel.ImageTransparentColor = Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(60, 22);
            this.btnExcel.Text = "گزارش";
            this.btnExcel.ToolTipText = "نمایش و چاپ گزارش";
            this.btnExcel.Click += new EventHandler(this._Print);
            this.btnSecurityProfile.Image = Resources.Pdf_16;
            this.btnSecurityProfile.ImageTransparentColor = Color.Magenta;
            this.btnSecurityProfile.Name = "btnSecurityProfile";
            this.btnSecurityProfile.Size = new System.Drawing.Size(92, 22);
            this.btnSecurityProfile.Text = "خروجی وب";
            this.btnSecurityProfile.ToolTipText = "ساخت مخزنی وبصفحات که چسبان می شوند و می توان آنرا درمحل دیگر هم اجرا کرد";
            this.btnSecurityProfile.Click += new EventHandler(this.ExportButton_Click);
            this.btnLock.Alignment = ToolStripItemAlignment.Right;
            this.btnLock.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLock.Image = Resources.up_1_16;
            this.btnLock.ImageScaling = ToolStripItemImageScaling.None;
            this.btnLock.ImageTransparentColor = Color.Magenta;
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(23, 22);
            this.btnLock.Click += new EventHandler(this.btnHideObject_Click);
            this.DocumentToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.DocumentToolStripButton.Image = Resources.BarcodeCircle_16;
            this.DocumentToolStripButton.ImageTransparentColor = Color.Magenta;
            this.DocumentToolStripButton.Name = "DocumentToolStripButton";
            this.DocumentToolStripButton.Size = new System.Drawing.Size(106, 22);
            this.DocumentToolStripButton.Text = "فونت جدید...";
            this.DocumentToolStripButton.Click += new EventHandler(this.FontInstallButton_Click);
            this.stSettings.Font = new System.Drawing.Font("B Nazanin", 9f);
            this.stSettings.Items.AddRange(new ToolStripItem[] { this.btnClose, this.tscPaging, this.ToolStripSeparator1, this.ToolStripLabel13, this.tcbFontSize, this.ToolStripLabel11, this.cmbFontName, this.ToolStripLabel12, this.cmbPagingType, this.tscChange, this.ToolStripSeparator2, this.ToolStripLabel3, this.txtTopWidth, this.ToolStripLabel1, this.txtSelWidth, this.ToolStripLabel4, this.txtLeftWidth });
            this.stSettings.Location = new System.Drawing.Point(0, 50);
            this.stSettings.Name = "stSettings";
            this.stSettings.Size = new System.Drawing.Size(1370, 25);
            this.stSettings.TabIndex = 11;
            this.stSettings.Text = "ToolStrip1";
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnClose.Image = Resources.Right_1_16;
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(23, 22);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.tscPaging.BackColor = System.Drawing.Color.Transparent;
            this.tscPaging.Checked = false;
            this.tscPaging.CheckState = CheckState.Unchecked;
            this.tscPaging.Font = new System.Drawing.Font("B Nazanin", 9f);
            this.tscPaging.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tscPaging.Name = "tscPaging";
            this.tscPaging.Size = new System.Drawing.Size(83, 22);
            this.tscPaging.Text = "صفحه بندی";
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.ToolStripLabel13.Name = "ToolStripLabel13";
            this.ToolStripLabel13.Size = new System.Drawing.Size(69, 22);
            this.ToolStripLabel13.Text = "حاشیه بالا :";
            this.tcbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcbFontSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tcbFontSize.Font = new System.Drawing.Font("B Nazanin", 8.25f);
            this.tcbFontSize.Items.AddRange(new object[] { 
            Strings.Get(unchecked(1546810757 + 1155095977) ^ -1592027800), 
            Strings.Get(346546972 ^ 347579716), 
            Strings.Get(980341013 ^ 981374847), 
            Strings.Get(312821437 ^ 313852097), 
            Strings.Get(-1967434004 ^ -1968500610), 
            Strings.Get(-(1099524981) ^ -1100557779), 
            Strings.Get(541223761 ^ 542256617), 
            Strings.Get(~104558742 ^ -103495259), 
            Strings.Get(-1719753468 ^ -1720785948), 
            Strings.Get(-1877390468 ^ -1878454898) });
            this.tcbFontSize.Name = "tcbFontSize";
            this.tcbFontSize.Size = new System.Drawing.Size(85, 25);
            this.ToolStripLabel11.Name = "ToolStripLabel11";
            this.ToolStripLabel11.Size = new System.Drawing.Size(54, 22);
            this.ToolStripLabel11.Text = Strings.Get(~-1070040343 ^ 1071104514);
            this.cmbFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFontName.Font = new System.Drawing.Font(Strings.Get(667024832 ^ 854086197 ^ 355052659), 8.25f);
            this.cmbFontName.Items.AddRange(new object[] { 
            Strings.Get(-2065875670 ^ -2066908666), 
            Strings.Get(unchecked(-1561875805 + 929472971) ^ -631370926), 
            Strings.Get(-181260811 ^ -182293843), 
            Strings.Get(1475742669 ^ 1474710689), 
            Strings.Get(-877601422 ^ -878667016), 
            Strings.Get(491565248 ^ 492631900) });
            this.cmbFontName.Name = "cmbFontName";
            this.cmbFontName.Size = new System.Drawing.Size(150, 25);
            this.ToolStripLabel12.Name = "ToolStripLabel12";
            this.ToolStripLabel12.Size = new System.Drawing.Size(65, 22);
            this.ToolStripLabel12.Text = Strings.Get(247937210 ^ 249003882);
            this.cmbPagingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPagingType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPagingType.Font = new System.Drawing.Font("B Nazanin", 8.25f);
            this.cmbPagingType.Items.AddRange(new object[] { "به عرض", "به طول", "به عرض و طول" });
            this.cmbPagingType.Name = "cmbPagingType";
            this.cmbPagingType.Size = new System.Drawing.Size(85, 25);
            this.tscChange.BackColor = System.Drawing.Color.Transparent;
            this.tscChange.Checked = true;
            this.tscChange.CheckState = CheckState.Checked;
            this.tscChange.Font = new System.Drawing.Font("B Nazanin", 9f);
            this.tscChange.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.tscChange.Name = "tscChange";
            this.tscChange.Size = new System.Drawing.Size(105, 22);
            this.tscChange.Text = "تغییر می یابد";
            this.tscChange.CheckedChanged += new EventHandler(this.tscPaging_CheckedChanged);
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.ToolStripLabel3.Name = "ToolStripLabel3";
            this.ToolStripLabel3.Size = new System.Drawing.Size(95, 22);
            this.ToolStripLabel3.Text = "حاشیه چپ سند :";
            this.txtTopWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTopWidth.Font = new System.Drawing.Font("B Nazanin", 9f);
            this.txtTopWidth.MaxLength = 3;
            this.txtTopWidth.Name = "txtTopWidth";
            this.txtTopWidth.Size = new System.Drawing.Size(50, 25);
            this.txtTopWidth.Text = "30";
            this.ToolStripLabel1.Name = "ToolStripLabel1";
            this.ToolStripLabel1.Size = new System.Drawing.Size(103, 22);
            this.ToolStripLabel1.Text = Strings.Get(346546972 ^ 347581364);
            this.txtSelWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSelWidth.Font = new System.Drawing.Font(Strings.Get(-948475466 ^ -949539634), 9f);
            this.txtSelWidth.MaxLength = 3;
            this.txtSelWidth.Name = "txtSelWidth";
            this.txtSelWidth.Size = new System.Drawing.Size(50, 25);
            this.txtSelWidth.Text = Strings.Get(unchecked(1279388893 + 1142834247) ^ -1872744986);
            this.ToolStripLabel4.Name = "ToolStripLabel4";
            this.ToolStripLabel4.Size = new System.Drawing.Size(119, 22);
            this.ToolStripLabel4.Text = Strings.Get(1178129529 ^ 719633607 ^ 1825316944);
            this.txtLeftWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftWidth.Font = new System.Drawing.Font(Strings.Get(-1967434004 ^ -1968499820), 9f);
            this.txtLeftWidth.MaxLength = 3;
            this.txtLeftWidth.Name = "txtLeftWidth";
            this.txtLeftWidth.Size = new System.Drawing.Size(50, 25);
            this.txtLeftWidth.Text = Strings.Get(-1635851588 ^ -1635844482);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1370, 405);
            base.Controls.Add(this.Frame);
            base.Controls.Add(this.stSettings);
            base.Controls.Add(this.ConditionToolStrip);
            base.Controls.Add(this.ToolStrip1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "ProductPrintForm";
            this.Text = "چاپ";
            base.Load += new EventHandler(this._Initialize);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomersPrint_KeyDown);
            this.Frame.Panel1.ResumeLayout(false);
            this.Frame.Panel1.PerformLayout();
            this.Frame.Panel2.ResumeLayout(false);
            this.Frame.ResumeLayout(false);
            this.GroupBoxSort.ResumeLayout(false);
            this.GroupBoxSort.PerformLayout();
            this.tblSorts.ResumeLayout(false);
            this.tblSorts.PerformLayout();
            this.ButtonToolStrip.ResumeLayout(false);
            this.ButtonToolStrip.PerformLayout();
            this.ConditionToolStrip.ResumeLayout(false);
            this.ConditionToolStrip.PerformLayout();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.stSettings.ResumeLayout(false);
            this.stSettings.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Id-and-name pair used as the item type in the category, sub-category and product lists.
        /// CategoryID 0 marks "no filter" entries.
        /// </summary>
        private class ProductClassify
        {
            public int CategoryID;
            public string Name;

            /// <summary>
            /// Combo boxes show items through ToString, so this is the visible text. It is also
            /// what a ComboBox's Text returns for the selected item.
            /// </summary>
            public override string ToString()
            {
                return this.Name;
            }
        }
    }
}
