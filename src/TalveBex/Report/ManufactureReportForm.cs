/*
 * Builds a tabular production report from the database and shows it as HTML in the embedded
 * browser, with print, Excel and PDF output. On load, the filter combos are filled from the
 * Employees, Customers, Products and Stances tables, and any saved sort and column choices are
 * applied. When a report is requested, report or report2 turns the filter selections into SQL
 * fragments and appends the ORDER BY text from GroupBy. Each result row is read into a fixed array
 * laid out in checkedListBox1 order, and only the checked columns are kept. The resulting headers
 * and rows stay in reportColumns and reportRows for the Excel export. Each database step opens the
 * connection through Utils.OpenConnection and closes SqlHelper.Connection when it is done.
 */
using TalveBex.Properties;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TalveBex.Report
{
	/// <summary>
	/// Report form whose column list, sort choices and filters all live in its own controls. Its
	/// Text is the key under which CustomSort and CustomShow settings are loaded and saved.
	/// </summary>
	public class ManufactureReportForm : LocalForm
	{
		/// <summary>
		/// Pairs a database code with its display text. ToString returns Name, so the combo shows
		/// the name while the report methods read ID after casting SelectedItem back.
		/// </summary>
		private class ComboItem
		{
			public int ID;

			public string Name;

			public override string ToString()
			{
				return this.Name;
			}
		}

		/// <summary>
		/// Headers of the last report, one per checked item in list order. Set by report and
		/// report2 and read by the Excel export. It is null until the first report runs.
		/// </summary>
		private List<string> reportColumns;

		/// <summary>
		/// One array per result row, holding only the checked columns in the same order as
		/// reportColumns.
		/// </summary>
		private List<string[]> reportRows;

		private IContainer components;

		private ToolStripButton PrintSetupButton;

		private ToolStripButton PrintPreviewButton;

		private ToolStripButton PrintButton;

		private ToolStrip toolStrip1;

		private ToolStripSeparator toolTip;

		private ToolStripComboBox PaperSizeToolStripCombo;

		private ToolStrip toolStrip2;

		private ToolStripLabel toolStripLabel1;

		private SplitContainer splitContainer;

		private WebBrowser webBrowser;

		private SaveFileDialog saveFileDialog;

		private ToolStripButton excelToolStripButton;

		private ToolStripButton reportToolStripButton;

		private EasyCompletionToolStripComboBox Level1Toolstrip;

		private EasyCompletionToolStripComboBox EmployeeCodeToolstrip;

		private ToolStripButton pdfToolStripButton;

		private ToolStripLabel toolStripLabel2;

		private EasyCompletionToolStripComboBox ProductToolstrip;

		private ToolStrip toolStrip3;

		private ToolStripLabel toolStripLabel8;

		private ToolStripLabel toolStripLabel4;

		private ToolStripLabel toolStripLabel6;

		private ToolStripComboBox DateTypeToolstrip;

		private ToolStripComboBox DatesToolstrip;

		private EasyCompletionToolStripComboBox RowNoToolstrip;

		private ToolStripEasyDateTime StartDateToolstrip;

		private ToolStripEasyDateTime FinishDateToolstrip;

		private ToolStripButton collapseToolstrip;

		private ToolStripLabel toolStripLabel3;

		private ToolStripComboBox FilterTypeToolstrip;

		private ToolStripTextBox textBox;

		private ToolStripLabel toolStripLabel5;

		private EasyCompletionToolStripComboBox CustomerCodeToolstrip;

		private ToolStripLabel toolStripLabel7;

		private EasyCompletionToolStripComboBox SubRowNoToolstrip;

		private ToolStripButton showFiltersToolstrip;

		private Button hideFormButton;

		private StatusStrip ButtonsStatusStrip;

		private ToolStripButton SelectAllToolstrip;

		private ToolStripButton DeselectAllToolstrip;

		private ToolStripButton DefaultToolstrip;

		private ToolStripButton SaveToolstrip;

		private ToolTip toolTip1;

		private GroupBox groupBox2;

		private TableLayoutPanel tableLayoutPanel1;

		private Button button2;

		private ComboBox comboBox2;

		private ComboBox comboBox1;

		private Button button1;

		private Label label1;

		private Label label2;

		private CheckedListBox checkedListBox1;

		/// <summary>
		/// The setter keeps button1's arrow image and tooltip in step with the flag. GroupBy reads
		/// Asc1 to decide whether the first sort key gets DESC.
		/// </summary>
		protected bool Asc1
		{
			get
			{
				return this.asc1;
			}
			set
			{
				this.asc1 = value;
				this.button1.Image = value ? Resources.up_1_16 : Resources.down_1_16;
				this.toolTip1.SetToolTip(this.button1, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی");
			}
		}

		/// <summary>
		/// Same as Asc1, for the second sort key and button2.
		/// </summary>
		protected bool Asc2
		{
			get
			{
				return this.asc2;
			}
			set
			{
				this.asc2 = value;
				this.button2.Image = value ? Resources.up_1_16 : Resources.down_1_16;
				this.toolTip1.SetToolTip(this.button2, value ? "مرتب سازی صعودی" : "مرتب سازی نزولی");
			}
		}

		/// <summary>
		/// Starts true, which matches the up arrow that InitializeComponent gives both sort
		/// buttons.
		/// </summary>
		private bool asc1 = true;

		private bool asc2 = true;

		/// <summary>
		/// Fonts are applied after InitializeComponent so that they replace the designer's Tahoma
		/// settings.
		/// </summary>
		public ManufactureReportForm()
		{
			this.InitializeComponent();
			ControlTools.SetFormFont(this);
			this.hideFormButton.Font = ControlTools.GetSoftwareFont();
			this.tableLayoutPanel1.Font = Utils.DisplayData.SoftwareFont;
		}

		/// <summary>
		/// Setting SelectedIndex raises the matching change handlers. FilterType index 0 shows the
		/// product combo. Dates index 0 is ignored by its handler, so the start and finish defaults
		/// set below remain.
		/// </summary>
		private void ManufactureReportForm_Load(object sender, EventArgs e)
		{
			this.FilterTypeToolstrip.SelectedIndex = 0;
			this.DatesToolstrip.SelectedIndex = 0;
			// Maps the stored paper setting to the combo: 1 selects index 1 ("A4") and 2 selects
			// index 0 ("A5"). Any other value leaves nothing selected. The report methods treat
			// index 1 as TodayPersian = false.
			if (Utils.DisplayData.PaperSize == 1)
			{
				this.PaperSizeToolStripCombo.SelectedIndex = 1;
			}
			else if (Utils.DisplayData.PaperSize == 2)
			{
				this.PaperSizeToolStripCombo.SelectedIndex = 0;
			}
			this.StartDateToolstrip.Value = new DateTime?(DateTime.Today.AddMonths(-1));
			this.FinishDateToolstrip.Value = new DateTime?(DateTime.Today);
			// A DateLanguage of 1 turns off the Persian display format on both date pickers.
			if (Utils.DisplayData.DateLanguage == 1)
			{
				this.StartDateToolstrip.UsePersianFormat = false;
				this.FinishDateToolstrip.UsePersianFormat = false;
			}
			this.DateTypeToolstrip.SelectedIndex = 0;
			int i;
			// Checks every column. Items from index 1 on also become sort choices, so a combo
			// index is the list index minus one. For example, list item 1 is combo item 0, and the
			// row-number column at index 0 can never be a sort key.
			for (i = 0; i < this.checkedListBox1.Items.Count; i++)
			{
				this.checkedListBox1.SetItemChecked(i, true);
				if (i != 0)
				{
					this.comboBox1.Items.Add(this.checkedListBox1.Items[i]);
					this.comboBox2.Items.Add(this.checkedListBox1.Items[i]);
				}
			}
			// Index 0 of each filter combo is a "no filter" entry. The report methods apply a
			// filter only when SelectedIndex > 0.
			this.EmployeeCodeToolstrip.Items.Add("بدون فیلتر");
			this.ProductToolstrip.Items.Add("بدون فیلتر");
			this.Level1Toolstrip.Items.Add("بدون فیلتر");
			this.CustomerCodeToolstrip.Items.Add("بدون فیلتر");
			this.RowNoToolstrip.Items.Add("بدون فیلتر");
			// The readers below run one after another on the shared connection, and each is closed
			// before the next command executes.
			Utils.OpenConnection();
			OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT [EmployeeCode],[EmployeeName] FROM [Employees] order by [EmployeeCode]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				ComboItem item = new ComboItem();
				// The direct int cast requires the code column to be an integer type; any other
				// type throws here.
				item.ID = (int)oleDbDataReader["EmployeeCode"];
				item.Name = oleDbDataReader["EmployeeName"].ToString();
				this.EmployeeCodeToolstrip.Items.Add(item);
			}
			oleDbDataReader.Close();
			oleDbDataReader = new OleDbCommand("SELECT [CustomerCode],[CustomerName] FROM [Customers] order by [CustomerCode]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				ComboItem item = new ComboItem();
				item.Name = oleDbDataReader["CustomerName"].ToString();
				item.ID = (int)oleDbDataReader["CustomerCode"];
				this.CustomerCodeToolstrip.Items.Add(item);
			}
			oleDbDataReader.Close();
			oleDbDataReader = new OleDbCommand("SELECT [ProductCode],[ProductName],[ProductType] FROM [Products] order by [ProductCode]", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				ComboItem item = new ComboItem();
				item.Name = oleDbDataReader["ProductName"].ToString();
				item.ID = (int)oleDbDataReader["ProductCode"];
				this.ProductToolstrip.Items.Add(item);
				// A product with a non-empty ProductType is added to the group combo as well. The
				// item's ID is the product code, not a type key, and the group filter later finds
				// the type through that product. A type shared by several products therefore
				// appears once per product.
				if (oleDbDataReader["ProductType"].ToString() != "")
				{
					item = new ComboItem();
					item.Name = oleDbDataReader["ProductType"].ToString();
					item.ID = (int)oleDbDataReader["ProductCode"];
					this.Level1Toolstrip.Items.Add(item);
				}
			}
			oleDbDataReader.Close();
			// Only row numbers of length 2 are listed here. Their sub-rows are loaded by
			// RowNoToolstrip_SelectedIndexChanged once a row is chosen.
			oleDbDataReader = new OleDbCommand("SELECT distinct [RowNo] FROM [Stances] where len([RowNo])=2", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				ComboItem item = new ComboItem();
				item.Name = oleDbDataReader["RowNo"].ToString();
				item.ID = (int)oleDbDataReader["RowNo"];
				this.RowNoToolstrip.Items.Add(item);
			}
			oleDbDataReader.Close();
			// Saved settings are looked up by the form's Text. They are read here and applied only
			// after the combos below hold their entries.
			CustomSort customSort = CustomSort.Get(this.Text);
			List<CustomShow> list = CustomShow.GetList(this.Text);
			TalveBex.Common.SqlHelper.Connection.Close();
			// Setting RowNoToolstrip to index 0 raises its change handler. That handler resets the
			// sub-row list to the placeholder and returns before opening any connection.
			this.EmployeeCodeToolstrip.SelectedIndex = 0;
			this.ProductToolstrip.SelectedIndex = 0;
			this.Level1Toolstrip.SelectedIndex = 0;
			this.CustomerCodeToolstrip.SelectedIndex = 0;
			this.RowNoToolstrip.SelectedIndex = 0;
			// Must run after the load loop has filled comboBox1 and comboBox2, because the saved
			// sort names are matched against their items.
			this.ApplySort(customSort, list);
		}

		/// <summary>
		/// With no saved sort, or a saved name not found, the defaults pick combo indexes 1 and 2,
		/// which are list items 2 and 3. Saved hidden columns are unchecked only when UseCustomShow
		/// is set; the checks made on load stay in place otherwise.
		/// </summary>
		private void ApplySort(CustomSort sort, List<CustomShow> shows)
		{
			int num = 1;
			int num2 = 2;
			bool asc = true;
			bool asc2 = true;
			if (sort != null)
			{
				int num3 = this.comboBox1.Items.IndexOf(sort.Level1Name);
				if (num3 >= 0)
				{
					num = num3;
				}
				asc = sort.Level1Asc;
				num3 = this.comboBox2.Items.IndexOf(sort.Level2Name);
				if (num3 >= 0)
				{
					num2 = num3;
				}
				asc2 = sort.Level2Asc;
				if (sort.UseCustomShow)
				{
					foreach (CustomShow item in shows)
					{
						num3 = this.checkedListBox1.Items.IndexOf(item.ColumnNameFa);
						if (num3 >= 0)
						{
							this.checkedListBox1.SetItemChecked(num3, false);
						}
					}
				}
			}
			this.comboBox1.SelectedIndex = num;
			this.Asc1 = asc;
			this.comboBox2.SelectedIndex = num2;
			this.Asc2 = asc2;
		}

		/// <summary>
		/// Builds the ORDER BY clause from the two sort combos. Text from the "/" onward is cut
		/// off, together with the character just before it. For "نام مدیر / اپراتور" the slash is
		/// at index 9, and Substring(0, 8) gives "نام مدیر", which GetColumnName maps to
		/// Employees.EmployeeName.
		/// </summary>
		private string GroupBy()
		{
			string text = this.comboBox1.Text;
			string text2 = this.comboBox2.Text;
			int num = text.IndexOf("/");
			// A slash at index 0, or no slash at all, leaves the text unchanged.
			if (num > 0)
			{
				text = text.Substring(0, num - 1);
			}
			num = text2.IndexOf("/");
			if (num > 0)
			{
				text2 = text2.Substring(0, num - 1);
			}
			string columnName = this.GetColumnName(text);
			string columnName2 = this.GetColumnName(text2);
			// When neither name maps to a column, the empty string is returned and the query runs
			// unsorted.
			if (columnName == "" && columnName2 == "")
			{
				return "";
			}
			// For example, descending date plus ascending customer gives " order by Receipts.Date1
			// DESC,Customers.CustomerName".
			string text3 = " order by ";
			if (columnName != "")
			{
				text3 += columnName;
				if (!this.Asc1)
				{
					text3 += " DESC";
				}
			}
			if (columnName != "" && columnName2 != "")
			{
				text3 += ",";
			}
			if (columnName2 != "")
			{
				text3 += columnName2;
				if (!this.Asc2)
				{
					text3 += " DESC";
				}
			}
			return text3;
		}

		/// <summary>
		/// The print, preview and setup dialogs act on whatever document the browser currently
		/// holds.
		/// </summary>
		private void printToolStripButton_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPrintDialog();
		}

		private void printPreviewToolStripButton_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPrintPreviewDialog();
		}

		private void PrintSetupToolStrip_Click(object sender, EventArgs e)
		{
			this.webBrowser.ShowPageSetupDialog();
		}

		/// <summary>
		/// Date type index 0 runs report and any other index runs report2. The two differ only in
		/// the caption and in whether the Active = True condition is applied. Both pass ProduceDate
		/// as the date column.
		/// </summary>
		private void reportToolstripButton_Click(object sender, EventArgs e)
		{
			if (this.DateTypeToolstrip.SelectedIndex == 0)
			{
				this.report();
				return;
			}
			this.report2();
		}

		/// <summary>
		/// Builds and shows the report for active records. It gathers the filter clauses and
		/// caption fragments, runs the query, projects the checked columns, decides on the total
		/// row, and renders HTML.
		/// </summary>
		private void report()
		{
			// The checked count is needed again later: a total row requires more than one visible
			// column.
			int num = this.checkedListBox1.CheckedItems.Count;
			if (num == 0)
			{
				MessageBoxFa.Show("هیچ گزینه ای انتخاب نشده است.", "انتخاب گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			DateTime? value = this.StartDateToolstrip.Value;
			DateTime? value2 = this.FinishDateToolstrip.Value;
			this.reportColumns = new List<string>();
			this.reportRows = new List<string[]>();
			bool TodayPersian = true;
			if (this.PaperSizeToolStripCombo.SelectedIndex == 1)
			{
				TodayPersian = false;
			}
			string str = "";
			string str2 = "";
			// Each filter adds a SQL fragment and a caption fragment together. If the cast fails,
			// both stay empty and that filter is silently dropped.
			if (this.EmployeeCodeToolstrip.SelectedIndex > 0)
			{
				try
				{
					ComboItem employee = (ComboItem)this.EmployeeCodeToolstrip.SelectedItem;
					str = " And FirstProductions.[EmployeeCode]=" + employee.ID + " ";
					str2 = " و مدیر / اپراتور خط تولید: " + employee.Name;
				}
				catch
				{
				}
			}
			string str3 = "";
			string str4 = "";
			if (this.CustomerCodeToolstrip.SelectedIndex > 0)
			{
				try
				{
					ComboItem customer = (ComboItem)this.CustomerCodeToolstrip.SelectedItem;
					str3 = " And Receipts.[CustomerCode]=" + customer.ID + " ";
					str4 = " و کد مشتری: " + customer.Name;
				}
				catch
				{
				}
			}
			string str5 = "";
			string str6 = "";
			string str7 = "";
			// A chosen sub-row filters RowNo by the Stances id stored in its item. Without one,
			// MaxRow is compared with the selected two-digit row number.
			if (this.RowNoToolstrip.SelectedIndex > 0)
			{
				if (this.SubRowNoToolstrip.SelectedIndex > 0)
				{
					try
					{
						ComboItem subRow = (ComboItem)this.SubRowNoToolstrip.SelectedItem;
						str5 = " And FirstProductions.[RowNo]=" + subRow.ID + " ";
						str7 = " و سطر کالا: " + subRow.Name;
					}
					catch
					{
					}
				}
				else
				{
					try
					{
						ComboItem row = (ComboItem)this.RowNoToolstrip.SelectedItem;
						str5 = " And FirstProductions.[MaxRow]=" + row.ID + " ";
						str6 = " و ردیف سطر: " + row.Name;
					}
					catch
					{
					}
				}
			}
			string str8 = "";
			int iID = 0;
			string str9 = "";
			// Filter type 0 matches one product code. Type 1 matches every product whose
			// ProductType equals that of the selected product's code. Type 2 compares
			// GetFinalPrice with the text box value.
			if (this.FilterTypeToolstrip.SelectedIndex == 0)
			{
				if (this.ProductToolstrip.SelectedIndex > 0)
				{
					str9 = " و کد کالا: " + this.ProductToolstrip.Text;
					// An item that is not a ComboItem falls back to the code -1.
					try
					{
						iID = ((ComboItem)this.ProductToolstrip.SelectedItem).ID;
					}
					catch
					{
						iID = -1;
					}
					str8 = " And FirstProductions.[ProductCode]=" + iID.ToString() + " ";
				}
			}
			else if (this.FilterTypeToolstrip.SelectedIndex == 1)
			{
				if (this.Level1Toolstrip.SelectedIndex > 0)
				{
					str9 = " و گروه کالا: " + this.Level1Toolstrip.Text;
					try
					{
						iID = ((ComboItem)this.Level1Toolstrip.SelectedItem).ID;
					}
					catch
					{
						iID = -1;
					}
					str8 = " And FirstProductions.[ProductCode] in (Select distinct [ProductCode] From Products where [ProductType] in (Select [ProductType] From Products where [ProductCode]=" + iID.ToString() + ")) ";
				}
			}
			else if (!string.IsNullOrEmpty(this.textBox.Text))
			{
				str9 = " و نوع تولید اول: " + this.textBox.Text.Trim();
				double finalPrice;
				// The value is parsed with the invariant culture and written back the same way, so
				// "12.5" becomes "=12.5" whatever the user's locale. Text that fails to parse
				// appears in the caption but adds no SQL condition.
				if (double.TryParse(this.textBox.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out finalPrice))
				{
					str8 = " And FirstProductions.[GetFinalPrice]=" + finalPrice.ToString(CultureInfo.InvariantCulture) + " ";
				}
			}
			// The caption joins the fragments in a fixed order: employee, customer, row, sub-row,
			// then product or group, followed by the date bounds when they are set.
			string text = "  تاریخ ورود تولید" + str2 + str4 + str6 + str7 + str9;
			if (value.HasValue)
			{
				text = text + " و تاریخ تولید محصول بعد از تاریخ " + value.Value.ToDatePersian().ToPersianNumbers();
			}
			if (value2.HasValue)
			{
				text = text + " و تاریخ تولید محصول قبل از تاریخ " + value2.Value.ToDatePersian().ToPersianNumbers();
			}
			// Footer row of a label and a total. Set to null further down when it should not be
			// shown.
			string[] array = new string[]
			{
				"جَمع",
				""
			};
			// Headers come from CheckedItems in list order, which is the same order the projection
			// loop below uses for the row cells.
			foreach (object checkedItem in this.checkedListBox1.CheckedItems)
			{
				this.reportColumns.Add(checkedItem.ToString());
			}
			Utils.OpenConnection();
			double num2 = 0.0;
			// The condition fragments are appended in the order product, employee, customer, row,
			// with GroupBy's ORDER BY last. Utils.GetDateCmd receives this text, the date column
			// and both nullable dates.
			string cmdText = "SELECT [FirstProductions].[id],[Receipts].[ReceiptNo],[Receipts].[Date1],[FirstProductions].[ProductCode],[Receipts].[CustomerCode],[Receipts].[EmployeeCode],[Employees].[EmployeeName],[FirstProductions].[GetFinalPrice],[FirstProductions].[ProduceDate],[FirstProductions].[ExpiryDate],[Products].[ProductName],[Products].[ProductType],[FirstProductions].[LotNo],[FirstProductions].[Amount],[FirstProductions].[RowNo],[Receipts].[ProformaInvoiceRef],[FirstProductions].[Description],[Products].[ManufacturingCompany],[Customers].[CustomerName] FROM (([FirstProductions] INNER JOIN ([Receipts] INNER JOIN [Employees] ON [Receipts].[EmployeeCode]=[Employees].[EmployeeCode]) ON [FirstProductions].[ReceiptNo]=[Receipts].[ReceiptNo]) INNER JOIN [Products] ON [FirstProductions].[ProductCode]=[Products].[ProductCode]) INNER JOIN [Customers] ON [Receipts].[CustomerCode]=[Customers].[CustomerCode]  where FirstProductions.[Active]=True" + str8 + str + str3 + str5 + this.GroupBy();
			OleDbDataReader oleDbDataReader = Utils.GetDateCmd(cmdText, "FirstProductions.ProduceDate", value, value2).ExecuteReader();
			// flag marks the first row. flag2 stays true only while every row has the same lotno.
			bool flag = true;
			bool flag2 = true;
			string firstlotno = "";
			int num3 = 0;
			try
			{
			while (oleDbDataReader.Read())
			{
				// Running row number, which fills the first ("ردیف") column.
				num3++;
				int num4 = 0;
				// Sized to the full item count, and filled in exactly the checkedListBox1 item
				// order, so slot i holds the value for item i. Adding or moving a column means
				// changing this list, the designer items and GetColumnName together.
				string[] array2 = new string[this.checkedListBox1.Items.Count];
				array2[num4++] = num3.ToString();
				array2[num4++] = oleDbDataReader["FirstProductions.id"].ToString();
				// DateTime.Parse uses the current culture on the text of the field. An empty or
				// unparseable value throws, and the finally block then still closes the reader and
				// connection.
				array2[num4++] = DateTime.Parse(oleDbDataReader["Receipts.Date1"].ToString()).ToDatePeresianSlashed();
				array2[num4++] = oleDbDataReader["FirstProductions.ProductCode"].ToString();
				array2[num4++] = oleDbDataReader["Customers.CustomerName"].ToString();
				array2[num4++] = oleDbDataReader["Products.ProductName"].ToString();
				array2[num4++] = DateTime.Parse(oleDbDataReader["FirstProductions.ProduceDate"].ToString()).ToDatePersian();
				array2[num4++] = DateTime.Parse(oleDbDataReader["FirstProductions.ExpiryDate"].ToString()).ToDatePersianSimple();
				array2[num4++] = oleDbDataReader["FirstProductions.RowNo"].ToString();
				array2[num4++] = oleDbDataReader["FirstProductions.GetFinalPrice"].ToString();
				array2[num4++] = oleDbDataReader["Receipts.ProformaInvoiceRef"].ToString();
				array2[num4++] = oleDbDataReader["Products.ManufacturingCompany"].ToString();
				array2[num4++] = oleDbDataReader["Employees.EmployeeName"].ToString();
				array2[num4++] = oleDbDataReader["Receipts.ReceiptNo"].ToString();
				array2[num4++] = oleDbDataReader["Products.ProductType"].ToString();
				// Description and LotNo text go through StringTools.AddHiddenChar before display.
				array2[num4++] = StringTools.AddHiddenChar(oleDbDataReader["FirstProductions.Description"].ToString());
				array2[num4++] = StringTools.AddHiddenChar(oleDbDataReader["FirstProductions.LotNo"].ToString());
				array2[num4++] = oleDbDataReader["FirstProductions.lotno"].ToString();
				array2[num4++] = Utils.ToNumberString(double.Parse(oleDbDataReader["FirstProductions.Amount"].ToString()), false);
				int num5 = 0;
				string[] array3 = new string[this.reportColumns.Count];
				// Copies only checked slots. For example, with items 0, 5 and 18 checked, a row
				// becomes [row number, product name, amount].
				for (int i = 0; i < this.checkedListBox1.Items.Count; i++)
				{
					if (this.checkedListBox1.GetItemChecked(i))
					{
						array3[num5] = array2[i];
						num5++;
					}
				}
				this.reportRows.Add(array3);
				// The total sums the raw Amount of every row, whether or not the amount column is
				// shown.
				num2 += double.Parse(oleDbDataReader["FirstProductions.Amount"].ToString());
				// The first row's lotno is the reference value; any row with a different lotno
				// clears flag2.
				if (flag)
				{
					firstlotno = oleDbDataReader["FirstProductions.lotno"].ToString();
					flag = false;
				}
				if (firstlotno != oleDbDataReader["FirstProductions.lotno"].ToString())
				{
					flag2 = false;
				}
			}
			}
			finally
			{
				// Closing in finally releases the reader and connection even when parsing fails;
				// the exception still propagates out of the method.
				oleDbDataReader.Close();
				TalveBex.Common.SqlHelper.Connection.Close();
			}
			// The total is shown only when every row shares one lotno, the last item (amount) is
			// checked and more than one column is checked. With zero rows flag2 stays true, so the
			// footer can show a total of 0.
			if (flag2)
			{
				if (this.checkedListBox1.GetItemChecked(this.checkedListBox1.Items.Count - 1) && num > 1)
				{
					array[1] = Utils.ToNumberString(num2, false);
				}
				else
				{
					array = null;
				}
			}
			else
			{
				array = null;
			}
			TalveBex.Common.SqlHelper.Connection.Close();
			this.webBrowser.Refresh();
			// BuildTableReport receives the caption, headers, rows, the footer or null, and
			// TodayPersian. Setting DocumentText replaces the previous report.
			this.webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(text, this.reportColumns, this.reportRows, array, TodayPersian, null);
		}

		/// <summary>
		/// Identical to report except for the caption's opening words and a WHERE 1=1 base. Records
		/// are therefore included whatever their Active value.
		/// </summary>
		private void report2()
		{
			int num = this.checkedListBox1.CheckedItems.Count;
			if (num == 0)
			{
				MessageBoxFa.Show("هیچ گزینه ای انتخاب نشده است.", "انتخاب گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			DateTime? value = this.StartDateToolstrip.Value;
			DateTime? value2 = this.FinishDateToolstrip.Value;
			this.reportColumns = new List<string>();
			this.reportRows = new List<string[]>();
			bool TodayPersian = true;
			if (this.PaperSizeToolStripCombo.SelectedIndex == 1)
			{
				TodayPersian = false;
			}
			string str = "";
			string str2 = "";
			if (this.EmployeeCodeToolstrip.SelectedIndex > 0)
			{
				try
				{
					ComboItem employee = (ComboItem)this.EmployeeCodeToolstrip.SelectedItem;
					str = " And FirstProductions.[EmployeeCode]=" + employee.ID + " ";
					str2 = " و مدیر / اپراتور خط تولید: " + employee.Name;
				}
				catch
				{
				}
			}
			string str3 = "";
			string str4 = "";
			if (this.CustomerCodeToolstrip.SelectedIndex > 0)
			{
				try
				{
					ComboItem customer = (ComboItem)this.CustomerCodeToolstrip.SelectedItem;
					str3 = " And Receipts.[CustomerCode]=" + customer.ID + " ";
					str4 = " و کد مشتری: " + customer.Name;
				}
				catch
				{
				}
			}
			string str5 = "";
			string str6 = "";
			string str7 = "";
			if (this.RowNoToolstrip.SelectedIndex > 0)
			{
				if (this.SubRowNoToolstrip.SelectedIndex > 0)
				{
					try
					{
						ComboItem subRow = (ComboItem)this.SubRowNoToolstrip.SelectedItem;
						str5 = " And FirstProductions.[RowNo]=" + subRow.ID + " ";
						str7 = " و سطر کالا: " + subRow.Name;
					}
					catch
					{
					}
				}
				else
				{
					try
					{
						ComboItem row = (ComboItem)this.RowNoToolstrip.SelectedItem;
						str5 = " And FirstProductions.[MaxRow]=" + row.ID + " ";
						str6 = " و ردیف سطر: " + row.Name;
					}
					catch
					{
					}
				}
			}
			string str8 = "";
			int iID = 0;
			string str9 = "";
			if (this.FilterTypeToolstrip.SelectedIndex == 0)
			{
				if (this.ProductToolstrip.SelectedIndex > 0)
				{
					str9 = " و کد کالا: " + this.ProductToolstrip.Text;
					try
					{
						iID = ((ComboItem)this.ProductToolstrip.SelectedItem).ID;
					}
					catch
					{
						iID = -1;
					}
					str8 = " And FirstProductions.[ProductCode]=" + iID.ToString() + " ";
				}
			}
			else if (this.FilterTypeToolstrip.SelectedIndex == 1)
			{
				if (this.Level1Toolstrip.SelectedIndex > 0)
				{
					str9 = " و گروه کالا: " + this.Level1Toolstrip.Text;
					try
					{
						iID = ((ComboItem)this.Level1Toolstrip.SelectedItem).ID;
					}
					catch
					{
						iID = -1;
					}
					str8 = " And FirstProductions.[ProductCode] in (Select distinct [ProductCode] From Products where [ProductType] in (Select [ProductType] From Products where [ProductCode]=" + iID.ToString() + ")) ";
				}
			}
			else if (!string.IsNullOrEmpty(this.textBox.Text))
			{
				str9 = " و نوع تولید اول: " + this.textBox.Text.Trim();
				double finalPrice;
				if (double.TryParse(this.textBox.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out finalPrice))
				{
					str8 = " And FirstProductions.[GetFinalPrice]=" + finalPrice.ToString(CultureInfo.InvariantCulture) + " ";
				}
			}
			// Only this opening phrase of the caption differs from report; the date-bound wording
			// is the same.
			string text = "  تاریخ تولید محصول" + str2 + str4 + str6 + str7 + str9;
			if (value.HasValue)
			{
				text = text + " و تاریخ تولید محصول بعد از تاریخ " + value.Value.ToDatePersian().ToPersianNumbers();
			}
			if (value2.HasValue)
			{
				text = text + " و تاریخ تولید محصول قبل از تاریخ " + value2.Value.ToDatePersian().ToPersianNumbers();
			}
			string[] array = new string[]
			{
				"جَمع",
				""
			};
			foreach (object checkedItem in this.checkedListBox1.CheckedItems)
			{
				this.reportColumns.Add(checkedItem.ToString());
			}
			Utils.OpenConnection();
			double num2 = 0.0;
			// "where 1=1" lets every filter fragment start with " And" without needing a condition
			// of its own.
			string cmdText = "SELECT [FirstProductions].[id],[Receipts].[ReceiptNo],[Receipts].[Date1],[FirstProductions].[ProductCode],[Receipts].[CustomerCode],[Receipts].[EmployeeCode],[Employees].[EmployeeName],[FirstProductions].[GetFinalPrice],[FirstProductions].[ProduceDate],[FirstProductions].[ExpiryDate],[Products].[ProductName],[Products].[ProductType],[FirstProductions].[LotNo],[FirstProductions].[Amount],[FirstProductions].[RowNo],[Receipts].[ProformaInvoiceRef],[FirstProductions].[Description],[Products].[ManufacturingCompany],[Customers].[CustomerName] FROM (([FirstProductions] INNER JOIN ([Receipts] INNER JOIN [Employees] ON [Receipts].[EmployeeCode]=[Employees].[EmployeeCode]) ON [FirstProductions].[ReceiptNo]=[Receipts].[ReceiptNo]) INNER JOIN [Products] ON [FirstProductions].[ProductCode]=[Products].[ProductCode]) INNER JOIN [Customers] ON [Receipts].[CustomerCode]=[Customers].[CustomerCode] where 1=1" + str8 + str + str3 + str5 + this.GroupBy();
			OleDbDataReader oleDbDataReader = Utils.GetDateCmd(cmdText, "FirstProductions.ProduceDate", value, value2).ExecuteReader();
			bool flag = true;
			bool flag2 = true;
			string firstlotno = "";
			int num3 = 0;
			try
			{
			while (oleDbDataReader.Read())
			{
				num3++;
				int num4 = 0;
				string[] array2 = new string[this.checkedListBox1.Items.Count];
				array2[num4++] = num3.ToString();
				array2[num4++] = oleDbDataReader["FirstProductions.id"].ToString();
				array2[num4++] = DateTime.Parse(oleDbDataReader["Receipts.Date1"].ToString()).ToDatePeresianSlashed();
				array2[num4++] = oleDbDataReader["FirstProductions.ProductCode"].ToString();
				array2[num4++] = oleDbDataReader["Customers.CustomerName"].ToString();
				array2[num4++] = oleDbDataReader["Products.ProductName"].ToString();
				array2[num4++] = DateTime.Parse(oleDbDataReader["FirstProductions.ProduceDate"].ToString()).ToDatePersian();
				array2[num4++] = DateTime.Parse(oleDbDataReader["FirstProductions.ExpiryDate"].ToString()).ToDatePersianSimple();
				array2[num4++] = oleDbDataReader["FirstProductions.RowNo"].ToString();
				array2[num4++] = oleDbDataReader["FirstProductions.GetFinalPrice"].ToString();
				array2[num4++] = oleDbDataReader["Receipts.ProformaInvoiceRef"].ToString();
				array2[num4++] = oleDbDataReader["Products.ManufacturingCompany"].ToString();
				array2[num4++] = oleDbDataReader["Employees.EmployeeName"].ToString();
				array2[num4++] = oleDbDataReader["Receipts.ReceiptNo"].ToString();
				array2[num4++] = oleDbDataReader["Products.ProductType"].ToString();
				array2[num4++] = StringTools.AddHiddenChar(oleDbDataReader["FirstProductions.Description"].ToString());
				array2[num4++] = StringTools.AddHiddenChar(oleDbDataReader["FirstProductions.LotNo"].ToString());
				array2[num4++] = oleDbDataReader["FirstProductions.lotno"].ToString();
				array2[num4++] = Utils.ToNumberString(double.Parse(oleDbDataReader["FirstProductions.Amount"].ToString()), false);
				int num5 = 0;
				string[] array3 = new string[this.reportColumns.Count];
				for (int i = 0; i < this.checkedListBox1.Items.Count; i++)
				{
					if (this.checkedListBox1.GetItemChecked(i))
					{
						array3[num5] = array2[i];
						num5++;
					}
				}
				this.reportRows.Add(array3);
				num2 += double.Parse(oleDbDataReader["FirstProductions.Amount"].ToString());
				if (flag)
				{
					firstlotno = oleDbDataReader["FirstProductions.lotno"].ToString();
					flag = false;
				}
				if (firstlotno != oleDbDataReader["FirstProductions.lotno"].ToString())
				{
					flag2 = false;
				}
			}
			}
			finally
			{
				oleDbDataReader.Close();
				TalveBex.Common.SqlHelper.Connection.Close();
			}
			if (flag2)
			{
				if (this.checkedListBox1.GetItemChecked(this.checkedListBox1.Items.Count - 1) && num > 1)
				{
					array[1] = Utils.ToNumberString(num2, false);
				}
				else
				{
					array = null;
				}
			}
			else
			{
				array = null;
			}
			TalveBex.Common.SqlHelper.Connection.Close();
			this.webBrowser.Refresh();
			this.webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(text, this.reportColumns, this.reportRows, array, TodayPersian, null);
		}

		/// <summary>
		/// Exports the stored headers and rows rather than the HTML, so the file reflects the last
		/// report built. The empty-text check comes first in the ||, so reportColumns is not read
		/// when the browser has no document.
		/// </summary>
		private void exportToolstripButton_Click(object sender, EventArgs e)
		{
			if (this.webBrowser.DocumentText == "" || this.reportColumns.Count == 0)
			{
				MessageBoxFa.Show("لطفا پس از انتخاب گزارش قبل از تهیه خروجی اکسل اقدام نمایید.", "خروجی اکسل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Utils.ExportExcel(this.saveFileDialog.FileName, this.reportColumns, this.reportRows);
			}
		}

		/// <summary>
		/// The PDF is produced from the browser's current content.
		/// </summary>
		private void pdfToolstripButton_Click(object sender, EventArgs e)
		{
			if (this.webBrowser.DocumentText == "")
			{
				MessageBoxFa.Show("لطفا پس از انتخاب گزارش قبل از تهیه خروجی پی دی اف اقدام نمایید.", "خروجی پی دی اف", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
				return;
			}
			Utils.ExportPdf(this.webBrowser);
		}

		/// <summary>
		/// Index 0 means a manually chosen range and leaves the pickers alone. Any other index is
		/// handed to Utils.SetDates, which fills both dates; they are seeded with today.
		/// </summary>
		private void DatesToolstrip_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.DatesToolstrip.SelectedIndex > 0)
			{
				DateTime? date = new DateTime?(DateTime.Today);
				DateTime? date2 = new DateTime?(DateTime.Today);
				Utils.SetDates(this.DatesToolstrip.SelectedIndex, ref date, ref date2);
				this.StartDateToolstrip.Value = date;
				this.FinishDateToolstrip.Value = date2;
			}
		}

		/// <summary>
		/// Shows exactly one of the three filter inputs. Hidden inputs keep their values, but the
		/// report methods read only the one matching FilterType.
		/// </summary>
		private void FilterTypeToolstrip_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.FilterTypeToolstrip.SelectedIndex == 0)
			{
				this.ProductToolstrip.Visible = true;
				this.Level1Toolstrip.Visible = (this.textBox.Visible = false);
				return;
			}
			if (this.FilterTypeToolstrip.SelectedIndex == 1)
			{
				this.Level1Toolstrip.Visible = true;
				this.ProductToolstrip.Visible = (this.textBox.Visible = false);
				return;
			}
			this.textBox.Visible = true;
			this.ProductToolstrip.Visible = (this.Level1Toolstrip.Visible = false);
		}

		/// <summary>
		/// Toggles the side panel that holds the column list and sort settings, and swaps the arrow
		/// image to match.
		/// </summary>
		private void collapseToolstrip_Click(object sender, EventArgs e)
		{
			if (this.splitContainer.Panel1Collapsed)
			{
				this.splitContainer.Panel1Collapsed = false;
				this.splitContainer.Panel1.Show();
				this.collapseToolstrip.Image = Resources.Right_1_16;
				return;
			}
			this.splitContainer.Panel1Collapsed = true;
			this.splitContainer.Panel1.Hide();
			this.collapseToolstrip.Image = Resources.Left_1_16;
		}

		/// <summary>
		/// Rebuilds the sub-row list on every row change. Each item is named by its RowNo and
		/// carries its Stances id. The placeholder is selected first, so a stale sub-row can never
		/// stay selected.
		/// </summary>
		private void RowNoToolstrip_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SubRowNoToolstrip.Items.Clear();
			this.SubRowNoToolstrip.Items.Add("بدون فیلتر");
			this.SubRowNoToolstrip.SelectedIndex = 0;
			if (this.RowNoToolstrip.SelectedIndex <= 0)
			{
				return;
			}
			ComboItem row = (ComboItem)this.RowNoToolstrip.SelectedItem;
			Utils.OpenConnection();
			OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT [id],[RowNo] FROM [Stances] where [MaxRow]=" + row.ID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				ComboItem item = new ComboItem();
				item.Name = oleDbDataReader["RowNo"].ToString();
				item.ID = (int)oleDbDataReader["id"];
				this.SubRowNoToolstrip.Items.Add(item);
			}
			oleDbDataReader.Close();
			TalveBex.Common.SqlHelper.Connection.Close();
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so these shortcuts work whichever control has
		/// focus. Ctrl+R reports, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports to Excel and
		/// Ctrl+T exports to PDF.
		/// </summary>
		private void ManufactureReportForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.R)
			{
				this.reportToolstripButton_Click(sender, e);
				return;
			}
			if (e.Control && e.KeyCode == Keys.P)
			{
				this.webBrowser.ShowPrintDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.Q)
			{
				this.webBrowser.ShowPrintPreviewDialog();
				return;
			}
			if (e.Control && e.KeyCode == Keys.X)
			{
				this.exportToolstripButton_Click(sender, e);
				return;
			}
			if (e.Control && e.KeyCode == Keys.T)
			{
				this.pdfToolstripButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Affects only the visible-column checks; sort choices are unchanged.
		/// </summary>
		private void SelectAllToolstripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.checkedListBox1.Items.Count; i++)
			{
				this.checkedListBox1.SetItemChecked(i, true);
			}
		}

		private void DeselectAllToolstripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < this.checkedListBox1.Items.Count; i++)
			{
				this.checkedListBox1.SetItemChecked(i, false);
			}
		}

		/// <summary>
		/// Checks every column, then unchecks the saved hidden ones. Unlike ApplySort, this happens
		/// without consulting CustomSort.UseCustomShow.
		/// </summary>
		private void DefaultToolstripMenuItem_Click(object sender, EventArgs e)
		{
			List<CustomShow> list = CustomShow.GetList(this.Text);
			for (int i = 0; i < this.checkedListBox1.Items.Count; i++)
			{
				this.checkedListBox1.SetItemChecked(i, true);
			}
			foreach (CustomShow item in list)
			{
				int num = this.checkedListBox1.Items.IndexOf(item.ColumnNameFa);
				if (num >= 0)
				{
					this.checkedListBox1.SetItemChecked(num, false);
				}
			}
		}

		/// <summary>
		/// Shows or hides both filter strips together, and flips the arrow image to match.
		/// </summary>
		private void showFiltersToolstrip_Click(object sender, EventArgs e)
		{
			if (this.toolStrip2.Visible)
			{
				this.toolStrip2.Visible = (this.toolStrip3.Visible = false);
				this.showFiltersToolstrip.Image = Resources.down_1_16;
				return;
			}
			this.toolStrip2.Visible = (this.toolStrip3.Visible = true);
			this.showFiltersToolstrip.Image = Resources.up_1_16;
		}

		private void ascButton1_Click(object sender, EventArgs e)
		{
			Asc1 = !Asc1;
		}

		private void ascButton2_Click(object sender, EventArgs e)
		{
			Asc2 = !Asc2;
		}

		/// <summary>
		/// Reuses the ID of an existing saved sort so it is updated in place; otherwise a new
		/// record is inserted. The unchecked columns are then stored as the hidden list for this
		/// form's Text. Combo texts are saved as shown, which is what ApplySort matches on next
		/// load.
		/// </summary>
		private void saveToolstripMenuItem_Click(object sender, EventArgs e)
		{
			CustomSort s = CustomSort.Get(this.Text);
			CustomSort item = new CustomSort(0, this.Text)
			{
				Level1Name = this.comboBox1.Text,
				Level1Asc = Asc1,
				Level2Name = this.comboBox2.Text,
				Level2Asc = Asc2,
				UseCustomShow = true
			};
			if (s == null)
			{
				item.ID = CustomSort.Insert(item);
			}
			else
			{
				item.ID = s.ID;
				CustomSort.Update(item);
			}
			List<CustomShow> list = new List<CustomShow>();
			for (int i = 0; i < this.checkedListBox1.Items.Count; i++)
			{
				// Only unchecked columns are stored; a column missing from the saved list is shown
				// on the next load.
				if (!this.checkedListBox1.GetItemChecked(i))
				{
					CustomShow customShow = new CustomShow
					{
						FormName = this.Text,
						ColumnNameFa = (string)this.checkedListBox1.Items[i]
					};
					list.Add(customShow);
				}
			}
			CustomShow.InsertGroup(this.Text, list);
			MessageBoxFa.Show("تغییرات در ترتیب و نوع مشخصات نمایان شده در گزارش ذخیره گردید", "پایان عمل", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
		}

		/// <summary>
		/// Maps a column display name to its qualified SQL column for GroupBy. Unknown names,
		/// including "ردیف", return "" and are left out of the sort. "نام مدیر" is the form GroupBy
		/// produces after cutting at the slash.
		/// </summary>
		private string GetColumnName(string name)
		{
			string result = "";
			switch (name)
			{
			case "شماره تکرار پیاپی":
				result = "FirstProductions.id";
				break;
			case "تاریخ ورود سند اولیه":
				result = "Receipts.Date1";
				break;
			case "کد تولیدات":
				result = "FirstProductions.ProductCode";
				break;
			case "نام مشتری":
				result = "Customers.CustomerName";
				break;
			case "نام کالا":
				result = "Products.ProductName";
				break;
			case "تاریخ تولید":
				result = "FirstProductions.ProduceDate";
				break;
			case "تاریخ انقضا":
				result = "FirstProductions.ExpiryDate";
				break;
			case "سطر کالا":
				result = "FirstProductions.RowNo";
				break;
			case "مبلغ اظهار نامه":
				result = "FirstProductions.GetFinalPrice";
				break;
			case "PIشماره":
				result = "Receipts.ProformaInvoiceRef";
				break;
			case "نام تولید کننده":
				result = "Products.ManufacturingCompany";
				break;
			case "نام مدیر":
			case "نام مدیر / اپراتور":
				result = "Employees.EmployeeName";
				break;
			case "شماره سند":
				result = "Receipts.ReceiptNo";
				break;
			case "نوع تولید اول":
				result = "Products.ProductType";
				break;
			case "توضیحات کد تولید":
				result = "FirstProductions.Description";
				break;
			case "بچ تولید":
				result = "FirstProductions.LotNo";
				break;
			// This maps to the same column as the batch item above, differing only in letter case.
			case "خط تولید اول":
				result = "FirstProductions.lotno";
				break;
			case "مقدار تولید":
				result = "FirstProductions.Amount";
				break;
			}
			return result;
		}

		/// <summary>
		/// Releases the designer-created components, such as the tooltip, before the base form
		/// disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring. The checkedListBox1 item order here must match the
		/// slot order in report and report2. The form Text set here is the key for saved sort and
		/// column settings. The large side button also runs the report handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ManufactureReportForm));
			this.PrintSetupButton = new ToolStripButton();
			this.PrintPreviewButton = new ToolStripButton();
			this.PrintButton = new ToolStripButton();
			this.toolStrip1 = new ToolStrip();
			this.toolTip = new ToolStripSeparator();
			this.PaperSizeToolStripCombo = new ToolStripComboBox();
			this.reportToolStripButton = new ToolStripButton();
			this.excelToolStripButton = new ToolStripButton();
			this.pdfToolStripButton = new ToolStripButton();
			this.showFiltersToolstrip = new ToolStripButton();
			this.toolStrip2 = new ToolStrip();
			this.toolStripLabel8 = new ToolStripLabel();
			this.EmployeeCodeToolstrip = new EasyCompletionToolStripComboBox();
			this.toolStripLabel2 = new ToolStripLabel();
			this.CustomerCodeToolstrip = new EasyCompletionToolStripComboBox();
			this.FilterTypeToolstrip = new ToolStripComboBox();
			this.ProductToolstrip = new EasyCompletionToolStripComboBox();
			this.Level1Toolstrip = new EasyCompletionToolStripComboBox();
			this.textBox = new ToolStripTextBox();
			this.splitContainer = new SplitContainer();
			this.checkedListBox1 = new CheckedListBox();
			this.groupBox2 = new GroupBox();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.button2 = new Button();
			this.comboBox1 = new ComboBox();
			this.comboBox2 = new ComboBox();
			this.button1 = new Button();
			this.label1 = new Label();
			this.label2 = new Label();
			this.ButtonsStatusStrip = new StatusStrip();
			this.SelectAllToolstrip = new ToolStripButton();
			this.DeselectAllToolstrip = new ToolStripButton();
			this.DefaultToolstrip = new ToolStripButton();
			this.SaveToolstrip = new ToolStripButton();
			this.hideFormButton = new Button();
			this.webBrowser = new WebBrowser();
			this.saveFileDialog = new SaveFileDialog();
			this.toolStrip3 = new ToolStrip();
			this.collapseToolstrip = new ToolStripButton();
			this.toolStripLabel3 = new ToolStripLabel();
			this.DateTypeToolstrip = new ToolStripComboBox();
			this.toolStripLabel4 = new ToolStripLabel();
			this.RowNoToolstrip = new EasyCompletionToolStripComboBox();
			this.toolStripLabel5 = new ToolStripLabel();
			this.SubRowNoToolstrip = new EasyCompletionToolStripComboBox();
			this.toolStripLabel6 = new ToolStripLabel();
			this.StartDateToolstrip = new ToolStripEasyDateTime();
			this.toolStripLabel7 = new ToolStripLabel();
			this.FinishDateToolstrip = new ToolStripEasyDateTime();
			this.toolStripLabel1 = new ToolStripLabel();
			this.DatesToolstrip = new ToolStripComboBox();
			this.toolTip1 = new ToolTip(this.components);
			this.toolStrip1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.ButtonsStatusStrip.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.SuspendLayout();
			this.PrintSetupButton.Image = Resources.PrintSetup_16;
			this.PrintSetupButton.ImageTransparentColor = Color.Magenta;
			this.PrintSetupButton.Name = "PrintSetupButton";
			this.PrintSetupButton.Size = new Size(101, 22);
			this.PrintSetupButton.Text = "تنظیمات چاپ و حاشیه کاغذ";
			this.PrintSetupButton.Click += new EventHandler(this.PrintSetupToolStrip_Click);
			this.PrintPreviewButton.Image = Resources.PrintPreview_16;
			this.PrintPreviewButton.ImageTransparentColor = Color.Magenta;
			this.PrintPreviewButton.Name = "PrintPreviewButton";
			this.PrintPreviewButton.Size = new Size(87, 22);
			this.PrintPreviewButton.Text = "نمایش پیش نمایش چاپ";
			this.PrintPreviewButton.ToolTipText = "نمایش پیش نمایش چاپ";
			this.PrintPreviewButton.Click += new EventHandler(this.printPreviewToolStripButton_Click);
			this.PrintButton.Image = Resources.Print_16;
			this.PrintButton.ImageTransparentColor = Color.Magenta;
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new Size(49, 22);
			this.PrintButton.Text = "چاپ";
			this.PrintButton.ToolTipText = "ارسال به چاپگر";
			this.PrintButton.Click += new EventHandler(this.printToolStripButton_Click);
			this.toolStrip1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.PrintButton,
				this.PrintPreviewButton,
				this.PrintSetupButton,
				this.toolTip,
				this.PaperSizeToolStripCombo,
				this.reportToolStripButton,
				this.excelToolStripButton,
				this.pdfToolStripButton,
				this.showFiltersToolstrip
			});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(1184, 25);
			this.toolStrip1.TabIndex = 7;
			this.toolStrip1.Text = "toolStrip1";
			this.toolTip.Name = "toolTip";
			this.toolTip.Size = new Size(6, 25);
			this.PaperSizeToolStripCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.PaperSizeToolStripCombo.FlatStyle = FlatStyle.Standard;
			this.PaperSizeToolStripCombo.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.PaperSizeToolStripCombo.Items.AddRange(new object[]
			{
				"A5",
				"A4"
			});
			this.PaperSizeToolStripCombo.Name = "PaperSizeToolStripCombo";
			this.PaperSizeToolStripCombo.Size = new Size(75, 25);
			this.reportToolStripButton.Image = Resources.Report_16;
			this.reportToolStripButton.ImageTransparentColor = Color.Magenta;
			this.reportToolStripButton.Name = "reportToolStripButton";
			this.reportToolStripButton.Size = new Size(60, 22);
			this.reportToolStripButton.Text = "گزارش گیری";
			this.reportToolStripButton.ToolTipText = "گزارش گیری";
			this.reportToolStripButton.Click += new EventHandler(this.reportToolstripButton_Click);
			this.excelToolStripButton.Image = Resources.Excel_16;
			this.excelToolStripButton.ImageTransparentColor = Color.Magenta;
			this.excelToolStripButton.Name = "excelToolStripButton";
			this.excelToolStripButton.Size = new Size(102, 22);
			this.excelToolStripButton.Text = "خروجی اکسل";
			this.excelToolStripButton.ToolTipText = "خروجی اکسل";
			this.excelToolStripButton.Click += new EventHandler(this.exportToolstripButton_Click);
			this.pdfToolStripButton.Image = Resources.Pdf_16;
			this.pdfToolStripButton.ImageTransparentColor = Color.Magenta;
			this.pdfToolStripButton.Name = "pdfToolStripButton";
			this.pdfToolStripButton.Size = new Size(92, 22);
			this.pdfToolStripButton.Text = "خروجی پی دی اف";
			this.pdfToolStripButton.ToolTipText = "خروجی پی دی اف";
			this.pdfToolStripButton.Click += new EventHandler(this.pdfToolstripButton_Click);
			this.showFiltersToolstrip.Alignment = ToolStripItemAlignment.Right;
			this.showFiltersToolstrip.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.showFiltersToolstrip.Image = Resources.up_1_16;
			this.showFiltersToolstrip.ImageScaling = ToolStripItemImageScaling.None;
			this.showFiltersToolstrip.ImageTransparentColor = Color.Magenta;
			this.showFiltersToolstrip.Name = "showFiltersToolstrip";
			this.showFiltersToolstrip.Size = new Size(23, 22);
			this.showFiltersToolstrip.Click += new EventHandler(this.showFiltersToolstrip_Click);
			this.toolStrip2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStrip2.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripLabel8,
				this.EmployeeCodeToolstrip,
				this.toolStripLabel2,
				this.CustomerCodeToolstrip,
				this.FilterTypeToolstrip,
				this.ProductToolstrip,
				this.Level1Toolstrip,
				this.textBox
			});
			this.toolStrip2.Location = new Point(0, 25);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new Size(1184, 25);
			this.toolStrip2.TabIndex = 9;
			this.toolStrip2.Text = "toolStrip2";
			this.toolStripLabel8.Name = "toolStripLabel8";
			this.toolStripLabel8.Size = new Size(40, 22);
			this.toolStripLabel8.Text = "فیلتر:";
			this.EmployeeCodeToolstrip.AccessibleName = "کد مدیر / اپراتور";
			this.EmployeeCodeToolstrip.DropDownHeight = 300;
			this.EmployeeCodeToolstrip.DropDownWidth = 150;
			this.EmployeeCodeToolstrip.FlatStyle = FlatStyle.Standard;
			this.EmployeeCodeToolstrip.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.EmployeeCodeToolstrip.HighlightMatches = false;
			this.EmployeeCodeToolstrip.IntegralHeight = false;
			this.EmployeeCodeToolstrip.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.EmployeeCodeToolstrip.Name = "EmployeeCodeToolstrip";
			this.EmployeeCodeToolstrip.Size = new Size(150, 25);
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new Size(29, 22);
			this.toolStripLabel2.Text = "کد:";
			this.CustomerCodeToolstrip.AccessibleName = "کد مشتری";
			this.CustomerCodeToolstrip.DropDownHeight = 300;
			this.CustomerCodeToolstrip.DropDownWidth = 150;
			this.CustomerCodeToolstrip.FlatStyle = FlatStyle.Standard;
			this.CustomerCodeToolstrip.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.CustomerCodeToolstrip.HighlightMatches = false;
			this.CustomerCodeToolstrip.IntegralHeight = false;
			this.CustomerCodeToolstrip.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.CustomerCodeToolstrip.Name = "CustomerCodeToolstrip";
			this.CustomerCodeToolstrip.Size = new Size(110, 25);
			this.FilterTypeToolstrip.DropDownStyle = ComboBoxStyle.DropDownList;
			this.FilterTypeToolstrip.FlatStyle = FlatStyle.Standard;
			this.FilterTypeToolstrip.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FilterTypeToolstrip.Items.AddRange(new object[]
			{
				"کد مدیر / اپراتور خط تولید",
				"گروه کالا",
				"نوع تولید اول"
			});
			this.FilterTypeToolstrip.Name = "FilterTypeToolstrip";
			this.FilterTypeToolstrip.Size = new Size(100, 25);
			this.FilterTypeToolstrip.SelectedIndexChanged += new EventHandler(this.FilterTypeToolstrip_SelectedIndexChanged);
			this.ProductToolstrip.AccessibleName = "کد کالا";
			this.ProductToolstrip.DropDownHeight = 300;
			this.ProductToolstrip.DropDownWidth = 300;
			this.ProductToolstrip.FlatStyle = FlatStyle.Standard;
			this.ProductToolstrip.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ProductToolstrip.HighlightMatches = false;
			this.ProductToolstrip.IntegralHeight = false;
			this.ProductToolstrip.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.ProductToolstrip.Name = "ProductToolstrip";
			this.ProductToolstrip.Size = new Size(200, 25);
			this.Level1Toolstrip.AccessibleName = "گروه کالا";
			this.Level1Toolstrip.DropDownHeight = 300;
			this.Level1Toolstrip.FlatStyle = FlatStyle.Standard;
			this.Level1Toolstrip.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Level1Toolstrip.HighlightMatches = false;
			this.Level1Toolstrip.IntegralHeight = false;
			this.Level1Toolstrip.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.Level1Toolstrip.Name = "Level1Toolstrip";
			this.Level1Toolstrip.Size = new Size(200, 25);
			this.Level1Toolstrip.Visible = false;
			this.textBox.BorderStyle = BorderStyle.FixedSingle;
			this.textBox.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.textBox.Name = "textBox";
			this.textBox.Size = new Size(200, 25);
			this.textBox.Visible = false;
			this.splitContainer.Dock = DockStyle.Fill;
			this.splitContainer.FixedPanel = FixedPanel.Panel1;
			this.splitContainer.Location = new Point(0, 75);
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Panel1.Controls.Add(this.checkedListBox1);
			this.splitContainer.Panel1.Controls.Add(this.groupBox2);
			this.splitContainer.Panel1.Controls.Add(this.ButtonsStatusStrip);
			this.splitContainer.Panel1.Controls.Add(this.hideFormButton);
			this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
			this.splitContainer.Panel2.Controls.Add(this.webBrowser);
			this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
			this.splitContainer.Size = new Size(1184, 351);
			this.splitContainer.SplitterDistance = 200;
			this.splitContainer.TabIndex = 10;
			this.checkedListBox1.Dock = DockStyle.Fill;
			this.checkedListBox1.FormattingEnabled = true;
			this.checkedListBox1.Items.AddRange(new object[]
			{
				"ردیف",
				"شماره تکرار پیاپی",
				"تاریخ ورود سند اولیه",
				"کد تولیدات",
				"نام مشتری",
				"نام کالا",
				"تاریخ تولید",
				"تاریخ انقضا",
				"سطر کالا",
				"مبلغ اظهار نامه",
				"PIشماره",
				"نام تولید کننده",
				"نام مدیر / اپراتور",
				"شماره سند",
				"نوع تولید اول",
				"توضیحات کد تولید",
				"بچ تولید",
				"خط تولید اول",
				"مقدار تولید"
			});
			this.checkedListBox1.Location = new Point(0, 171);
			this.checkedListBox1.Name = "checkedListBox1";
			this.checkedListBox1.Size = new Size(200, 158);
			this.checkedListBox1.TabIndex = 10;
			this.groupBox2.AutoSize = true;
			this.groupBox2.Controls.Add(this.tableLayoutPanel1);
			this.groupBox2.Dock = DockStyle.Top;
			this.groupBox2.Location = new Point(0, 60);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(200, 111);
			this.groupBox2.TabIndex = 33;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ترتیب نمایش گزارش";
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanel1.Controls.Add(this.button2, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.comboBox1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.comboBox2, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.button1, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			this.tableLayoutPanel1.Location = new Point(3, 17);
			this.tableLayoutPanel1.Margin = new Padding(1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Padding = new Padding(0, 3, 0, 3);
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			this.tableLayoutPanel1.Size = new Size(194, 91);
			this.tableLayoutPanel1.TabIndex = 23;
			this.button2.Dock = DockStyle.Fill;
			this.button2.Image = Resources.up_1_16;
			this.button2.Location = new Point(1, 59);
			this.button2.Margin = new Padding(1);
			this.button2.Name = "button2";
			this.button2.Size = new Size(48, 28);
			this.button2.TabIndex = 32;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.ascButton2_Click);
			this.comboBox1.Dock = DockStyle.Fill;
			this.comboBox1.DropDownHeight = 300;
			this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox1.DropDownWidth = 142;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.IntegralHeight = false;
			this.comboBox1.Location = new Point(51, 29);
			this.comboBox1.Margin = new Padding(1);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new Size(142, 22);
			this.comboBox1.TabIndex = 30;
			this.comboBox2.Dock = DockStyle.Fill;
			this.comboBox2.DropDownHeight = 300;
			this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.IntegralHeight = false;
			this.comboBox2.Location = new Point(51, 59);
			this.comboBox2.Margin = new Padding(1);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new Size(142, 22);
			this.comboBox2.TabIndex = 29;
			this.button1.Dock = DockStyle.Fill;
			this.button1.Image = Resources.up_1_16;
			this.button1.Location = new Point(1, 29);
			this.button1.Margin = new Padding(1);
			this.button1.Name = "button1";
			this.button1.Size = new Size(48, 28);
			this.button1.TabIndex = 31;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.ascButton1_Click);
			this.label1.Dock = DockStyle.Fill;
			this.label1.Location = new Point(53, 3);
			this.label1.Name = "label1";
			this.label1.Size = new Size(138, 25);
			this.label1.TabIndex = 34;
			this.label1.Text = "مشخصات اول";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			this.label2.AutoSize = true;
			this.label2.Dock = DockStyle.Fill;
			this.label2.Location = new Point(1, 4);
			this.label2.Margin = new Padding(1);
			this.label2.Name = "label2";
			this.label2.Size = new Size(48, 23);
			this.label2.TabIndex = 35;
			this.label2.Text = "ترتیب";
			this.label2.TextAlign = ContentAlignment.MiddleCenter;
			this.ButtonsStatusStrip.Items.AddRange(new ToolStripItem[]
			{
				this.SelectAllToolstrip,
				this.DeselectAllToolstrip,
				this.DefaultToolstrip,
				this.SaveToolstrip
			});
			this.ButtonsStatusStrip.Location = new Point(0, 329);
			this.ButtonsStatusStrip.Name = "ButtonsStatusStrip";
			this.ButtonsStatusStrip.ShowItemToolTips = true;
			this.ButtonsStatusStrip.Size = new Size(200, 22);
			this.ButtonsStatusStrip.TabIndex = 29;
			this.ButtonsStatusStrip.Text = "statusStrip1";
			this.SelectAllToolstrip.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.SelectAllToolstrip.Image = Resources.SelectAll_16;
			this.SelectAllToolstrip.ImageTransparentColor = Color.Magenta;
			this.SelectAllToolstrip.Name = "SelectAllToolstrip";
			this.SelectAllToolstrip.Size = new Size(23, 20);
			this.SelectAllToolstrip.ToolTipText = "انتخاب همه";
			this.SelectAllToolstrip.Click += new EventHandler(this.SelectAllToolstripMenuItem_Click);
			this.DeselectAllToolstrip.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.DeselectAllToolstrip.Image = Resources.DeselectAll_16;
			this.DeselectAllToolstrip.ImageTransparentColor = Color.Magenta;
			this.DeselectAllToolstrip.Name = "DeselectAllToolstrip";
			this.DeselectAllToolstrip.Size = new Size(23, 20);
			this.DeselectAllToolstrip.ToolTipText = "از انتخاب خارج کردن همه";
			this.DeselectAllToolstrip.Click += new EventHandler(this.DeselectAllToolstripMenuItem_Click);
			this.DefaultToolstrip.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.DefaultToolstrip.Image = Resources.SelectDefault_16;
			this.DefaultToolstrip.ImageTransparentColor = Color.Magenta;
			this.DefaultToolstrip.Name = "DefaultToolstrip";
			this.DefaultToolstrip.Size = new Size(23, 20);
			this.DefaultToolstrip.ToolTipText = "انتخاب پیش فرض";
			this.DefaultToolstrip.Click += new EventHandler(this.DefaultToolstripMenuItem_Click);
			this.SaveToolstrip.Alignment = ToolStripItemAlignment.Right;
			this.SaveToolstrip.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.SaveToolstrip.Image = Resources.Save_16;
			this.SaveToolstrip.ImageTransparentColor = Color.Magenta;
			this.SaveToolstrip.Name = "SaveToolstrip";
			this.SaveToolstrip.Size = new Size(23, 20);
			this.SaveToolstrip.ToolTipText = "ذخیره تغییرات به صورت پیش فرض";
			this.SaveToolstrip.Click += new EventHandler(this.saveToolstripMenuItem_Click);
			this.hideFormButton.Dock = DockStyle.Top;
			this.hideFormButton.Image = Resources.Report_48;
			this.hideFormButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.hideFormButton.Location = new Point(0, 0);
			this.hideFormButton.Name = "hideFormButton";
			this.hideFormButton.Size = new Size(200, 60);
			this.hideFormButton.TabIndex = 27;
			this.hideFormButton.Text = "گزارش";
			this.hideFormButton.UseVisualStyleBackColor = true;
			this.hideFormButton.Click += new EventHandler(this.reportToolstripButton_Click);
			this.webBrowser.Dock = DockStyle.Fill;
			this.webBrowser.Location = new Point(0, 0);
			this.webBrowser.MinimumSize = new Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Size = new Size(980, 351);
			this.webBrowser.TabIndex = 9;
			this.saveFileDialog.FileName = "گزارش سازمانی";
			this.saveFileDialog.Filter = "فایل های اکسل (*.xls)|*.xls";
			this.toolStrip3.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStrip3.Items.AddRange(new ToolStripItem[]
			{
				this.collapseToolstrip,
				this.toolStripLabel3,
				this.DateTypeToolstrip,
				this.toolStripLabel4,
				this.RowNoToolstrip,
				this.toolStripLabel5,
				this.SubRowNoToolstrip,
				this.toolStripLabel6,
				this.StartDateToolstrip,
				this.toolStripLabel7,
				this.FinishDateToolstrip,
				this.toolStripLabel1,
				this.DatesToolstrip
			});
			this.toolStrip3.Location = new Point(0, 50);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.Size = new Size(1184, 25);
			this.toolStrip3.TabIndex = 11;
			this.toolStrip3.Text = "toolStrip3";
			this.collapseToolstrip.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.collapseToolstrip.Image = Resources.Right_1_16;
			this.collapseToolstrip.ImageTransparentColor = Color.Magenta;
			this.collapseToolstrip.Name = "collapseToolstrip";
			this.collapseToolstrip.Size = new Size(23, 22);
			this.collapseToolstrip.Click += new EventHandler(this.collapseToolstrip_Click);
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new Size(63, 22);
			this.toolStripLabel3.Text = "نوع تاریخ:";
			this.DateTypeToolstrip.AccessibleName = "نوع تاریخ";
			this.DateTypeToolstrip.DropDownStyle = ComboBoxStyle.DropDownList;
			this.DateTypeToolstrip.FlatStyle = FlatStyle.Standard;
			this.DateTypeToolstrip.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.DateTypeToolstrip.Items.AddRange(new object[]
			{
				"تاریخ ورود",
				"تاریخ تولید"
			});
			this.DateTypeToolstrip.Name = "DateTypeToolstrip";
			this.DateTypeToolstrip.Size = new Size(110, 25);
			this.toolStripLabel4.Name = "toolStripLabel4";
			this.toolStripLabel4.Size = new Size(33, 22);
			this.toolStripLabel4.Text = "سطر:";
			this.RowNoToolstrip.AccessibleName = "سطر کالا";
			this.RowNoToolstrip.DropDownHeight = 300;
			this.RowNoToolstrip.DropDownWidth = 150;
			this.RowNoToolstrip.FlatStyle = FlatStyle.Standard;
			this.RowNoToolstrip.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.RowNoToolstrip.HighlightMatches = false;
			this.RowNoToolstrip.IntegralHeight = false;
			this.RowNoToolstrip.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.RowNoToolstrip.Name = "RowNoToolstrip";
			this.RowNoToolstrip.Size = new Size(110, 25);
			this.RowNoToolstrip.SelectedIndexChanged += new EventHandler(this.RowNoToolstrip_SelectedIndexChanged);
			this.toolStripLabel5.Name = "toolStripLabel5";
			this.toolStripLabel5.Size = new Size(45, 22);
			this.toolStripLabel5.Text = "زیر سطر:";
			this.SubRowNoToolstrip.AccessibleName = "زیر سطر کالا";
			this.SubRowNoToolstrip.DropDownHeight = 300;
			this.SubRowNoToolstrip.DropDownWidth = 150;
			this.SubRowNoToolstrip.FlatStyle = FlatStyle.Standard;
			this.SubRowNoToolstrip.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.SubRowNoToolstrip.HighlightMatches = false;
			this.SubRowNoToolstrip.IntegralHeight = false;
			this.SubRowNoToolstrip.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.SubRowNoToolstrip.Name = "SubRowNoToolstrip";
			this.SubRowNoToolstrip.Size = new Size(110, 25);
			this.toolStripLabel6.Name = "toolStripLabel6";
			this.toolStripLabel6.Size = new Size(44, 22);
			this.toolStripLabel6.Text = "از تاریخ:";
			this.StartDateToolstrip.AccessibleName = "از تاریخ";
			this.StartDateToolstrip.BackColor = SystemColors.Window;
			this.StartDateToolstrip.CalendarRightToLeft = RightToLeft.Yes;
			this.StartDateToolstrip.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.StartDateToolstrip.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.StartDateToolstrip.ForeColor = SystemColors.WindowText;
			this.StartDateToolstrip.Name = "StartDateToolstrip";
			this.StartDateToolstrip.RightToLeft = RightToLeft.No;
			this.StartDateToolstrip.Size = new Size(100, 22);
			this.StartDateToolstrip.UsePersianFormat = true;
			this.toolStripLabel7.Name = "toolStripLabel7";
			this.toolStripLabel7.Size = new Size(44, 22);
			this.toolStripLabel7.Text = "تا تاریخ:";
			this.FinishDateToolstrip.AccessibleName = "تا تاریخ";
			this.FinishDateToolstrip.BackColor = SystemColors.Window;
			this.FinishDateToolstrip.CalendarRightToLeft = RightToLeft.Yes;
			this.FinishDateToolstrip.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.FinishDateToolstrip.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FinishDateToolstrip.ForeColor = SystemColors.WindowText;
			this.FinishDateToolstrip.Name = "FinishDateToolstrip";
			this.FinishDateToolstrip.RightToLeft = RightToLeft.No;
			this.FinishDateToolstrip.Size = new Size(100, 22);
			this.FinishDateToolstrip.UsePersianFormat = true;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new Size(61, 22);
			this.toolStripLabel1.Text = "تاریخ نسبی گزارش:";
			this.DatesToolstrip.AccessibleName = "تاریخ نسبی";
			this.DatesToolstrip.AutoSize = false;
			this.DatesToolstrip.DropDownStyle = ComboBoxStyle.DropDownList;
			this.DatesToolstrip.FlatStyle = FlatStyle.Standard;
			this.DatesToolstrip.Font = new Font("Tahoma", 9f);
			this.DatesToolstrip.Items.AddRange(new object[]
			{
				"بازه زمانی مشخص",
				"3 روز گذشته",
				"یک هفته گذشته",
				"ماه جاری",
				"سال جاری",
				"سال مالی جاری",
				"ماه گذشته",
				"سال گذشته"
			});
			this.DatesToolstrip.Name = "DatesToolstrip";
			this.DatesToolstrip.Size = new Size(80, 22);
			this.DatesToolstrip.SelectedIndexChanged += new EventHandler(this.DatesToolstrip_SelectedIndexChanged);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1184, 426);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.toolStrip3);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.toolStrip1);
			this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Name = "ManufactureReportForm";
			this.Text = "گزارش جامع خروج";
			this.Load += new EventHandler(this.ManufactureReportForm_Load);
			this.KeyDown += new KeyEventHandler(this.ManufactureReportForm_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ButtonsStatusStrip.ResumeLayout(false);
			this.ButtonsStatusStrip.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
