/*
 * Prepares the fast sales-invoice form when it is constructed. The constructor first builds the
 * designer controls, then applies fonts and tax captions. It next hides or disables controls by
 * software edition, by user permission and by the number of POS devices found. GetControlFont
 * picks the font for the button table from the user's font-size setting. The fields hold invoice
 * totals, product lists and combo sources; the shown methods only fill PosList.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Media;
using System.Drawing;
using System.ComponentModel;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;
using System.Drawing.Text;

namespace TalveBex.Factor
{
	public partial class SellAddFastForm : LocalForm
	{
		#region - Fields -

		private int SaveIndex;
		private int SettingsInstallmentIndex;

		/// <summary>
		/// Filled in the constructor by Pos.GetList(true, true); its Count decides which POS
		/// buttons stay usable.
		/// </summary>
		private List<Pos> PosList;
		private List<Finance> CurrencyInfoCollection = new List<Finance>();

		private double SumPrice;
		private double SumCommPrice;
		private double SumMoney;

		private List<ProductItem> MyCommodityList = new List<ProductItem>();

		private List<ProductItem> ListDetailFactor = new List<ProductItem>();

		private List<ProductItem> ListSellFactor = new List<ProductItem>();

		// Products, places and customers of the combos, in combo order.
		private List<ComboItem> p2KjaL6nyVG = new List<ComboItem>();
		private List<ComboItem> XCJjaDt2gMi = new List<ComboItem>();
		private List<ComboItem> pPersonTypes = new List<ComboItem>();

		// Payable total of the invoice and the running quantity total.
		private double iCost;
		private double Fq0jaXlE9SJ;
		// Number of the last saved invoice, and the counter that tags added receipts.
		private int iGeneratedNumber;
		private int Ah4ja2LpnfI;
		private double MaxByceSefteh;

		#endregion - Fields -

		#region - Controls -

		private System.ComponentModel.IContainer components;
		private ValidatorExtender validatorExtender1;
		private ValidatorExtender validatorExtender2;
		private ToolTip toolTip1;
		private SplitContainer splitContainer1;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton toolStripButton4;
		private ToolStripButton toolStripButton5;
		private ToolStripButton toolStripButton6;
		private ToolStripButton toolStripButton7;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripCheckBox chkToolTaxAndDiscountActive;
		private GroupBox groupBox1;
		private NumericTextBox numericTextBox1;
		private Label label1;
		private Button MnuEdit;
		private EasyDateTime easyDateTime1;
		private RadioButton radioButton1;
		private Label label2;
		private Button MnuSave;
		private Label label3;
		private Label label4;
		private Button btnBankSetting;
		private Label label5;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private EasyCompletionComboBox easyCompletionComboBox1;
		private Label label11;
		private RadioButton radioButton2;
		private TextBox textBox1;
		private RadioButton radioButton3;
		private Label label51;
		private Label label12;
		private Label label13;
		private EasyCompletionComboBox easyCompletionComboBox2;
		private TextBox textBox2;
		private EasyCompletionComboBox easyCompletionComboBox3;
		private Label label14;
		private Label label15;
		private NumericTextBox numericTextBox2;
		private Label label16;
		private Label label17;
		private NumericTextBox numericTextBox3;
		private NumericTextBox numericTextBox4;
		private NumericTextBox numericTextBox5;
		private NumericTextBox numericTextBox6;
		private NumericTextBox numericTextBox7;
		private NumericTextBox numericTextBox8;
		private NumericTextBox numericTextBox9;
		private Label label18;
		private NumericTextBox numericTextBox10;
		private Label label19;
		private NumericTextBox numericTextBox11;
		private Label label20;
		private TextBox textBox3;
		private Label label21;
		private ListView LsvCommodities;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private ColumnHeader columnHeader9;
		private TableLayoutPanel tableLayoutPanel1;
		private Button button1;
		private Button button2;
		private Button button3;
		private Button button4;
		private ToolStrip toolStrip2;
		private ToolStripLabel toolStripLabel1;
		private ToolStripButton toolStripButton8;
		private ToolStripButton toolStripButton9;
		private ToolStripButton toolStripButton10;
		private ToolStripButton toolStripButton11;
		private ToolStripButton toolStripButton12;
		private Button button5;
		private Button btnAddPos;
		private EasyToolTip easyToolTip1;
		private ToolStripButton toolStripButton13;
		private ToolStripComboBox toolStrip_Tedad;
		private NumericTextBox numericTextBox12;
		private Label label22;
		private GroupBox grpDis;
		private Panel panel1;
		private ListView LsvDisCommodities;
		private ColumnHeader columnHeader10;
		private ColumnHeader columnHeader11;
		private ColumnHeader columnHeader12;
		private ColumnHeader columnHeader13;
		private ColumnHeader columnHeader14;
		private ColumnHeader columnHeader15;
		private ToolStrip toolStrip3;
		private ToolStripButton toolStripButton14;
		private ToolStripButton toolStripButton15;
		private ToolStripButton toolStripButton16;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private ToolStripStatusLabel toolStripStatusLabel3;
		private ToolStripStatusLabel toolStripStatusLabel4;
		private TextBox textBox4;
		private Label label23;
		private ComboBox comboBox1;
		private ComboBox comboBox2;
		private Label label24;
		private ToolStripStatusLabel toolStripStatusLabel5;
		private ToolStripStatusLabel toolStripStatusLabel6;
		private Button MnuPrint;
		private TextBox textBox5;
		private Button btnProvider;
		private NumericTextBox numericTextBox13;
		private Label label25;
		private NumericTextBox numericTextBox14;
		private Label label6;
		private ColumnHeader columnHeader16;
		private Button btnEditPos;
		private Label label26;
		private TextBox textBox6;
		private Button btnPrintSetting;

		#endregion - Controls -

		#region - Sub Methods -

		/// <summary>
		/// A field initializer, so this WebBrowser is created for every form instance before the
		/// constructor body runs.
		/// </summary>
		WebBrowser wb = new WebBrowser();
		public SellAddFastForm()
		{
			// Must come first: every later line reads controls that InitializeComponent creates,
			// and they are null until it runs.
			InitializeComponent();

			splitContainer1.Panel2.Font = Utils.DisplayData.SoftwareFont;

			// Both tool strips and the quantity combo and tax/discount check box share the global
			// software font, while the button table below gets its own size from GetControlFont.
			toolStrip1.Font = toolStrip2.Font = Utils.DisplayData.SoftwareFont;
			toolStrip_Tedad.Font = chkToolTaxAndDiscountActive.Font = Utils.DisplayData.SoftwareFont;
			tableLayoutPanel1.Font = GetControlFont();
			// Setting column 3 to an absolute width of 0 hides whatever sits in it while keeping
			// the column, so the other column indexes stay the same.
			tableLayoutPanel1.ColumnStyles[3].SizeType = SizeType.Absolute;
			tableLayoutPanel1.ColumnStyles[3].Width = 0f;

			// Both product list views go through the same currency helper by ref, so the helper
			// may alter or replace the field itself.
			Utils.EditListViewCurrency(ref LsvCommodities);
			Utils.EditListViewCurrency(ref LsvDisCommodities);
			// Both tax captions get the same text: the configured tax wording followed by a fixed
			// decrypted suffix.
			label51.Text = label6.Text = Utils.DisplayData.TaxText + Crypto.Decrypt("KdC3KE6GPqUCrNsUmao0wC5qldovLGpZNFgaOKQwqbsqLCfo87dbpylyHwpcrG3TgXhP9fpuJ+5HogDjBSgftA==");
			// Index 7 is the eighth column of LsvCommodities; the header is only right while the
			// designer keeps the tax column in that position.
			LsvCommodities.Columns[7].Text = Utils.DisplayData.TaxText;

			// The Factor, Taxpayer and Asset editions hide the discount group and the provider
			// button; Taxpayer also hides the POS buttons below.
			if (TalveBex.AppConstants.Software == Constants.Softwares.Factor || TalveBex.AppConstants.Software == Constants.Softwares.Taxpayer || TalveBex.AppConstants.Software == Constants.Softwares.Asset)
			{
				grpDis.Visible = false;
				btnProvider.Visible = false;
			}
			if (TalveBex.AppConstants.Software == Constants.Softwares.Taxpayer)
			{
				// Hiding here is not undone by the POS switch later, which only changes Enabled
				// and BackColor.
				btnAddPos.Visible = btnEditPos.Visible = false;
			}

			// Only when SimilarProduct is 2 does the tax/discount box keep its designer state; any
			// other value forces it unchecked.
			if (Utils.DisplayData.SimilarProduct != 2)
			{
				chkToolTaxAndDiscountActive.Checked = false;
			}

			// Each check decrypts a permission tag, looks up the user's rights and, when the right
			// is missing, both disables and hides the control.
			if (!UserAccess.GetFromTag(Crypto.Decrypt("AJ3iyl+bUznXFXf382VvPA==")).HasAccess(AccessRules.Add, false))
			{
				MnuSave.Enabled = MnuSave.Visible = false;
			}
			if (!UserAccess.GetFromTag(Crypto.Decrypt("/1aFCpbIlCpsx2dgr2Uigw==")).HasAccess(AccessRules.Edit, false))
			{
				MnuEdit.Enabled = MnuEdit.Visible = false;
			}
			// Print is hidden if either this tag or the next lacks View access; btnPrintSetting is
			// disabled in both cases but keeps its visibility.
			if (!UserAccess.GetFromTag(Crypto.Decrypt("yYiWMT10XgX8kdspxcNmjw==")).HasAccess(AccessRules.View, false))
			{
				MnuPrint.Enabled = btnPrintSetting.Enabled = MnuPrint.Visible = false;
			}
			if (!UserAccess.GetFromTag(Crypto.Decrypt("FL5xkH+ZnJXFXf382VvPA==")).HasAccess(AccessRules.View, false))
			{
				MnuPrint.Enabled = btnPrintSetting.Enabled = MnuPrint.Visible = false;
			}
			if (!UserAccess.GetFromTag(Crypto.Decrypt("RK0erYoyqTABA+ZAg/uD9w==")).HasAccess(AccessRules.Add, false))
			{
				btnBankSetting.Enabled = btnBankSetting.Visible = false;
			}
			// Uses the same tag as the first print check, so one View right decides both printing
			// and the provider button.
			if (!UserAccess.GetFromTag(Crypto.Decrypt("yYiWMT10XgX8kdspxcNmjw==")).HasAccess(AccessRules.View, false))
			{
				btnProvider.Enabled = btnProvider.Visible = false;
			}

			PosList = Pos.GetList(true, true);
			// Zero devices greys out and disables both POS buttons; one device disables only the
			// edit button; two or more leave both as designed.
			switch (PosList.Count)
			{
				case 0:
					btnAddPos.Enabled = btnEditPos.Enabled = false;
					btnAddPos.BackColor = btnEditPos.BackColor = Color.LightGray;
					break;
				case 1:
					btnEditPos.Enabled = false;
					btnEditPos.BackColor = Color.LightGray;
				    break;
			}
		}

		/// <summary>
		/// Maps SoftwareFontIndex 0–7 onto three embedded families and one named family. Each pair
		/// of indexes uses the same family, with the odd index being the larger size; indexes 4 and
		/// 5 are also bold. For example, index 3 gives the second embedded family at 16pt. Any
		/// other index matches no case, so f stays null and null is returned.
		/// </summary>
		private System.Drawing.Font GetControlFont()
		{
			System.Drawing.Font f = null;
			try
			{
				switch (Utils.DisplayData.SoftwareFontIndex)
				{
					case 0:
						// Families[0] throws if the private font collection is empty, which sends
						// control to the catch below.
						f = new System.Drawing.Font(Utils.PfcYekan.Families[0], 12.5f, FontStyle.Regular);
					    break;
					case 1:
						f = new System.Drawing.Font(Utils.PfcYekan.Families[0], 14.5f, FontStyle.Regular);
				        break;
					case 2:
						f = new System.Drawing.Font(Utils.PfcYekanEn.Families[0], 14f, FontStyle.Regular);
				        break;
				    case 3:
						f = new System.Drawing.Font(Utils.PfcYekanEn.Families[0], 16f, FontStyle.Regular);
				        break;
				    case 4:
						f = new System.Drawing.Font(Utils.PfcKoodak.Families[0], 13f, FontStyle.Bold);
				        break;
				    case 5:
						f = new System.Drawing.Font(Utils.PfcKoodak.Families[0], 15f, FontStyle.Bold);
				        break;
				    case 6:
						// Indexes 6 and 7 use a family found by name rather than an embedded
						// collection, at 12 and 14 points.
						f = new System.Drawing.Font(Crypto.Decrypt("3bmwhM6iryti54MvdbMzZg=="), 12f, FontStyle.Regular);
				        break;
				    case 7:
						f = new System.Drawing.Font(Crypto.Decrypt("3bmwhM6iryti54MvdbMzZg=="), 14f, FontStyle.Regular);
				        break;
				}
			}
			catch
			{
				// Whatever threw in the switch, the result falls back to a decrypted family name
				// at 12pt regular, so a failure here never leaves the table without a font.
				f = new System.Drawing.Font(Crypto.Decrypt("OOmcukGetCPZXz6bOmFTDw=="), 12f, FontStyle.Regular);
			}
			return f;
		}

		#endregion - Sub Methods -
	}
}
