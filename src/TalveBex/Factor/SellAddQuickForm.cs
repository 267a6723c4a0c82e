/*
 * Sets up a quick sale entry window. The constructor applies fonts and then hides or disables
 * controls according to the software edition, the user's access rights and the number of POS
 * entries. On Load, it reads product rows and then person rows over the shared SqlHelper
 * connection, fills in-memory ComboItem lists and the item, unit and customer combo boxes, and
 * closes the connection. It then adds up to 99 coloured quick buttons for products with a positive
 * group type, ordered by Percent, each tagged with its product Id and wired to
 * QuickGoodsButton_Click.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using Newtonsoft.Json;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using Ionic.Zip;
using Constants = ValdaLor.Classes.Constants;

namespace TalveBex.Factor
{
	public partial class SellAddQuickForm : LocalForm
	{
		public SellAddQuickForm()
		{
			// Must run before the lines below, because every control they touch is created here.
			InitializeComponent();

			this.mainSplitContainer.Panel2.Font = DisplayData.SoftwareFont;
			this.itemsToolStrip.Font = bottomToolStrip.Font = DisplayData.SoftwareFont;
			this.layoutComboBox.Font = this.primaryOptionCheckBox.Font = this.secondaryOptionCheckBox.Font = DisplayData.SoftwareFont;
			// The actions panel gets its own font from GetFont, chosen by
			// DisplayData.SoftwareFontIndex, instead of the shared software font.
			this.actionsTableLayoutPanel.Font = GetFont();
			this.quickItemsTableLayoutPanel.Font = DisplayData.SoftwareFont;
			Utils.EditListViewCurrency(ref this.itemsListView);
			// The tax label and column 7 of the items list both take DisplayData.TaxText, so they
			// show the same wording.
			this.taxLabel.Text = DisplayData.TaxText + StringResources.Get(unchecked(-(1099524981)) ^ -1099122847);
			this.itemsListView.Columns[7].Text = DisplayData.TaxText;
			if (TalveBex.AppConstants.Software == Constants.Softwares.Factor ||
				TalveBex.AppConstants.Software == Constants.Softwares.Taxpayer ||
				TalveBex.AppConstants.Software == Constants.Softwares.Asset)
			{
				// Setting this column to an absolute width of 0 collapses it, so its contents take
				// no space in these three editions.
				this.actionsTableLayoutPanel.ColumnStyles[3].SizeType = SizeType.Absolute;
				this.actionsTableLayoutPanel.ColumnStyles[3].Width = 0;

				this.secondaryOptionCheckBox.Visible = false;
				this.customerInfoButton.Visible = false;
			}
			//------------
			if (TalveBex.AppConstants.Software == Constants.Softwares.Taxpayer)
			{
				this.actionButton5.Visible = this.actionButton6.Visible = false;
			}
			//------------
			if (DisplayData.SimilarProduct != 2)
				this.primaryOptionCheckBox.Checked = false;

			// Each of these checks looks up a rights entry by tag and, when the required right is
			// missing, both disables and hides the matching button.
			if (!UserAccess.GetFromTag(StringResources.Get(-872298405 ^ -872172151)).HasAccess(AccessRules.Add, false))
			{
				this.addItemButton.Enabled = this.addItemButton.Visible = false;
			}
			if (!UserAccess.GetFromTag(StringResources.Get(~634727282 ^ -634869409)).HasAccess(AccessRules.Edit, false))
			{
				this.editItemButton.Enabled = this.editItemButton.Visible = false;
			}
			if (!UserAccess.GetFromTag(StringResources.Get(464622313 ^ 464722667)).HasAccess(AccessRules.View, false))
			{
				this.itemInfoButton.Enabled = this.itemInfoButton.Visible = false;
			}
			// This second View check also clears itemInfoButton, so the button stays only when both
			// rights grant View.
			if (!UserAccess.GetFromTag(StringResources.Get(1590776606 ^ 1590942526)).HasAccess(AccessRules.View, false))
			{
				this.itemInfoButton.Enabled = this.itemInfoButton.Visible = false;
			}
			if (!UserAccess.GetFromTag(StringResources.Get(unchecked(1275744235 - 1203576093) ^ 72304934)).HasAccess(AccessRules.Add, false))
			{
				this.addCustomerButton.Enabled = this.addCustomerButton.Visible = false;
			}
			if (!UserAccess.GetFromTag(StringResources.Get(~1076683889 ^ -1076781574)).HasAccess(AccessRules.View, false))
			{
				// This can also hide customerInfoButton in editions where the edition check above
				// has not already hidden it.
				this.customerInfoButton.Enabled = this.customerInfoButton.Visible = false;
			}
			// Only the count of entries is used here: with 0 entries both POS buttons are greyed
			// and disabled, with 1 only actionButton6 is, and with 2 or more both stay as
			// designed.
			posList = Pos.GetList(true, true);
			switch (posList.Count)
			{
				case 0:
					this.actionButton5.Enabled = this.actionButton6.Enabled = false;
					this.actionButton5.BackColor = this.actionButton6.BackColor = Color.LightGray;
					break;
				case 1:
					this.actionButton6.Enabled = false;
					this.actionButton6.BackColor = Color.LightGray;
					break;
			}
		}
		int itemCounter = 0;
		List<Pos> posList;
		private double totalAmount;
		private double totalDiscount;
		private double totalTax;
		//------------
		private Font GetFont()
		{
			try
			{
				Font font = null;
				switch (DisplayData.SoftwareFontIndex)
				{
					// Cases 0 to 5 use the private font collections, and cases 6 and 7 use a font
					// family named by a resource string.
					case 0: font = new Font(Utils.PfcYekan.Families[0], 12.5F, FontStyle.Regular); break;
					case 1: font = new Font(Utils.PfcYekan.Families[0], 14.5F, FontStyle.Regular); break;
					case 2: font = new Font(Utils.PfcYekanEn.Families[0], 14F, FontStyle.Regular); break;
					case 3: font = new Font(Utils.PfcYekanEn.Families[0], 16F, FontStyle.Regular); break;
					case 4: font = new Font(Utils.PfcKoodak.Families[0], 13F, FontStyle.Bold); break;
					case 5: font = new Font(Utils.PfcKoodak.Families[0], 15F, FontStyle.Bold); break;
					case 6: font = new Font(StringResources.Get(-1217072273 ^ -1217072919), 12F, FontStyle.Regular); break;
					case 7: font = new Font(StringResources.Get(632507157 ^ 632506515), 14F, FontStyle.Regular); break;
				}
				// An index outside 0 to 7 matches no case, so font keeps its initial null value.
				return font;
			}
			catch
			{
				// Any exception while building the font, such as Families[0] on an empty
				// collection, returns this 12 pt regular font.
				return new Font(StringResources.Get(-1722123590 ^ -1722123972), 12F, FontStyle.Regular);
			}
		}
		//------------
		private List<ComboItem> personList = new List<ComboItem>();
		private List<ComboItem> itemList = new List<ComboItem>();
		private List<ComboItem> productList = new List<ComboItem>();
		private List<ComboItem> groupProductList = new List<ComboItem>();

		/// <summary>
		/// Entry of the product and person lists; ToString gives Name so the combos show it.
		/// </summary>
		private class ComboItem
		{
			public int Id;
			public string Name;
			public string PersonType;
			public string BarCode;
			public double ByerPrice;
			public string Category;
			public double ExistCount;
			public int ExistStates;
			public string GroupKey;
			public string GroupName;
			public int GroupType;
			public double Percent;
			public double Rate;
			public string StockState;
			public string Type;
			public string Unit;
			public double Discount;
			public double Amount;
			public string SecondBarCode;
			public string Brand;
			public string Model;
			public string Notes;
			public string Mobile;

			public override string ToString()
			{
				return Name;
			}
		}
		//------------
		private string searchText = "";
		private WebBrowser webBrowser = new WebBrowser();
		private void SellAddQuickForm_Load(object sender, EventArgs e)
		{
			// Runs before the data load, so the layout choice is set even if a later read throws.
			layoutComboBox.SelectedIndex = 1;

			// Opens the shared connection that both readers below use; it is closed only after the
			// person read at the end.
			Utils.OpenConnection();
			OleDbDataReader reader = new OleDbCommand(StringResources.Get(541223761 ^ 541209117), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (reader.Read())
			{
				ComboItem product = new ComboItem();
				// A direct (int) cast requires the column to hold a boxed int; any other type
				// throws InvalidCastException.
				product.Id = (int)reader[StringResources.Get(-1967434004 ^ -1967453638)];
				product.Name = ProductNames.Build(reader[StringResources.Get(-102519951 ^ -102500451)].ToString(), reader[StringResources.Get(unchecked(-1704178505 - 1243417761) ^ 1347362064)].ToString(), reader[StringResources.Get(-551650198 << 6 ^ -945862746)].ToString());
				product.BarCode = reader[StringResources.Get(unchecked(-(807976326)) ^ -808330734)].ToString();
				product.ByerPrice = Numeral.ToDouble(reader[StringResources.Get(275406766 ^ 276553962)].ToString());
				product.StockState = reader[StringResources.Get(-1320466367 ^ -1320300345)].ToString();
				product.Unit = reader[StringResources.Get(-1367278326 ^ -1366923874)].ToString();
				product.ExistCount = Numeral.ToDouble(reader[StringResources.Get(-1416365556 ^ -1417655138)].ToString());
				product.ExistStates = (int)reader[StringResources.Get(1927249465 ^ 1926883359)];
				product.Type = reader[StringResources.Get(1061529284 ^ 1061551042)].ToString();
				product.Category = reader[StringResources.Get(unchecked(1283519245 - -1186934943) ^ -1824489846)].ToString();
				product.Rate = Numeral.ToDouble(reader[StringResources.Get(unchecked(1283519245 - -1186934943) ^ -1823361996)].ToString());
				product.GroupKey = reader[StringResources.Get(-1800961704 >> 3 ^ -225137311)].ToString();
				// A DBNull value gives an empty string, so such rows get GroupType 0 and Percent
				// 0, which keeps them out of groupProductList below.
				if (reader[StringResources.Get(170044174 ^ 170896512)].ToString() != "")
				{
					product.GroupType = int.Parse(reader[StringResources.Get(-1435525781 ^ -1436378395)].ToString());
					product.Percent = ValdaLor.Classes.Numeral.ToDouble(reader[StringResources.Get(423162119 << 6 ^ 1311852148)].ToString());
				}
				else
				{
					product.GroupType = 0;
					product.Percent = 0.0;
				}
				product.GroupName = reader[StringResources.Get(-1450206819 ^ -1450195599)].ToString();
				productList.Add(product);
				itemNameComboBox.Items.Add(product);
				// A unit entry is added only when this column's text is non-empty, once for each
				// product row that has one.
				if (reader[StringResources.Get(812739800 ^ -1284414056 ^ -2096721624)].ToString() != "")
				{
					ComboUnit.Items.Add(reader[StringResources.Get(1590776606 ^ 1591200630)].ToString());
				}
				// Only products with GroupType above 0 become quick buttons.
				if (product.GroupType > 0)
				{
					groupProductList.Add(product);
				}
			}
			reader.Close();
			//------------
			string personFilter = "";
			// The filter text goes between the two query parts only when PersonSeparation is 2;
			// otherwise the query is just those two parts joined.
			if (DisplayData.PersonSeparation == 2)
			{
				personFilter = StringResources.Get(unchecked(-(-1517244830)) ^ 1516474250);
			}
			reader = new OleDbCommand(StringResources.Get(520529216 >> 2 ^ 130905882) + personFilter + StringResources.Get(-2098359381 ^ -2099154043), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
			while (reader.Read())
			{
				ComboItem person = new ComboItem();
				person.Id = (int)reader[StringResources.Get(1968068309 ^ 1967931633)];
				person.Name = reader[StringResources.Get(922751694 ^ 922973406)].ToString();
				// When ShowMobile is 2 and the mobile column is non-empty, the displayed Name gets
				// a separator and another column's text appended. Mobile is still stored on its
				// own on the next line.
				if (DisplayData.ShowMobile == 2 && reader[StringResources.Get(312821437 ^ 312955399)].ToString() != "")
					person.Name += StringResources.Get(unchecked(-(-1898077380)) ^ 1898179856) + reader[StringResources.Get(811457094 >> 6 ^ 12805075)].ToString();
				person.Mobile = reader[StringResources.Get(312821437 ^ 312955399)].ToString();
				person.PersonType = reader[StringResources.Get(1968068309 ^ 1967932015)].ToString();
				personList.Add(person);
				customerComboBox.Items.Add(person);
			}
			reader.Close();
			// Closes the shared connection once both readers have finished.
			TalveBex.Common.SqlHelper.Connection.Close();
			//------------
			ResetForm();
			//------------
			int buttonCount = groupProductList.Count;
			// Caps the button count at 99; for example, 130 group products give 99 buttons.
			if (groupProductList.Count > 99) buttonCount = 99;
			// Sorts by Percent, highest first, so the capped buttons are the products with the
			// highest Percent values.
			groupProductList.Sort((x, y) => y.Percent.CompareTo(x.Percent));
			// Reserves 100 pixels per row of four buttons plus one extra row; for 10 buttons, 10 /
			// 4 + 1 = 3 rows, which gives a height of 300.
			this.quickItemsTableLayoutPanel.Size = new Size(this.quickItemsTableLayoutPanel.Width, (buttonCount / 4 + 1) * 100);
			Button[] groupButtons = new Button[buttonCount];
			for (int i = 0; i < buttonCount; i++)
			{
				groupButtons[i] = new Button();
				groupButtons[i].Text = groupProductList[i].GroupName + StringResources.Get(428726138 >> 2 ^ 107175342);
				groupButtons[i].Dock = DockStyle.Fill;
				groupButtons[i].FlatStyle = FlatStyle.Flat;
				groupButtons[i].Cursor = Cursors.Hand;
				// The product Id in Tag lets the single shared click handler tell the buttons
				// apart.
				groupButtons[i].Tag = groupProductList[i].Id;
				groupButtons[i].Click += QuickGoodsButton_Click;
				// Colours repeat every five buttons; for example, button 7 gives 7 % 5 = 2 and
				// takes the light red scheme.
				switch (i % 5)
				{
					case 0:
						groupButtons[i].BackColor = Color.FromArgb(192, 255, 255);
						groupButtons[i].FlatAppearance.MouseDownBackColor = Color.Aqua;
						groupButtons[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 255);
						break;
					case 1:
						groupButtons[i].BackColor = Color.FromArgb(192, 255, 192);
						groupButtons[i].FlatAppearance.MouseDownBackColor = Color.Lime;
						groupButtons[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 128);
						break;
					case 2:
						groupButtons[i].BackColor = Color.FromArgb(255, 192, 192);
						groupButtons[i].FlatAppearance.MouseDownBackColor = Color.Red;
						groupButtons[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 128);
						break;
					case 3:
						groupButtons[i].BackColor = Color.FromArgb(255, 255, 192);
						groupButtons[i].FlatAppearance.MouseDownBackColor = Color.Yellow;
						groupButtons[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 255, 128);
						break;
					case 4:
						groupButtons[i].BackColor = Color.FromArgb(255, 224, 192);
						groupButtons[i].FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 128, 0);
						groupButtons[i].FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 192, 128);
						break;
				}
				// Buttons fill four columns row by row; for example, button 7 goes to column 3 of
				// row 1.
				int column = i % 4;
				int row = i / 4;
				this.quickItemsTableLayoutPanel.Controls.Add(groupButtons[i], column, row);
			}
		}
		//------------
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private ToolStripButton toolStripButton4;
		private ToolStripButton toolStripButton5;
		private ToolStripButton toolStripButton6;
		private ToolStripButton toolStripButton7;
		private GroupBox groupBox1;
		private NumericTextBox numericTextBox1;
		private Label label1;
		private RadioButton radioButton1;
		private TextBox textBox1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private RadioButton radioButton2;
		private RadioButton radioButton3;
		private Label label7;
		private EasyCompletionComboBox ComboUnit;
		private Label label8;
		private NumericTextBox numericTextBox2;
		private Label label9;
		private NumericTextBox numericTextBox3;
		private NumericTextBox numericTextBox4;
		private Label label10;
		private NumericTextBox numericTextBox5;
		private Label label11;
		private NumericTextBox numericTextBox6;
		private Label label12;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private ColumnHeader columnHeader9;
		private Button button1;
		private Button button2;
		private Button button4;
		private Button button5;
		private Button button6;
		private Button button7;
		private Button button8;
		private ToolStripButton toolStripButton8;
		private ToolStripButton toolStripButton9;
		private ToolStripButton toolStripButton10;
		private ToolStripButton toolStripButton11;
		private ToolStripButton toolStripButton12;
		private ToolStripButton toolStripButton13;
		private NumericTextBox numericTextBox7;
		private Label label13;
		private NumericTextBox numericTextBox8;
		private Label label14;
		private NumericTextBox numericTextBox9;
		private ColumnHeader columnHeader10;
		private Button button9;
		private Label label15;
		private TextBox textBox2;
	}
}
