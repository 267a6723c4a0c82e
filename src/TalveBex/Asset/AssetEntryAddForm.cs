/*
 * Shows a dialog that adds or edits one row of the [As] table and ties it to an invoice chosen
 * from View_1. On load it fills the invoice combo box and a parallel list. It then either copies
 * an existing row into the controls (nonzero id) or proposes a reference number from the coding
 * template helper. The validator callback checks each required field and queries the table for
 * duplicates. OK runs an INSERT or UPDATE on the shared connection. Picking an invoice copies its
 * values into other fields, and the total is recomputed whenever the value or years text changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using AppHelpers;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Properties;

namespace TalveBex.Asset
{
	/// <summary>
	/// Closes with DialogResult.OK only after a save command has run; the Cancel button and the
	/// Escape key close it with Cancel.
	/// </summary>
	public class AssetEntryAddForm : LocalForm
	{
		#region Class Members

		/// <summary>
		/// Zero means the form creates a new row; any other value is the ID of the [As] row to load
		/// and update, and it is also handed to the duplicate checks.
		/// </summary>
		private int                         ParameterId = 0;

		/// <summary>
		/// Holds one row of View_1; ToString returns Name, which is the text the combo box shows
		/// for each item.
		/// </summary>
		private struct AssetEntry
		{
			public int    Id;
			public string Name;
			public double UnitPrice;
			public int    Quantity;
			public string MoeenCode;
			public string Reference;
			public string MoeenDesc;
			public string Location;

			public override string ToString()
			{
				return Name;
			}
		}
		/// <summary>
		/// Filled in the same order as FactorComboBox.Items, so a combo index also indexes this
		/// list; OK and the selection handler rely on that.
		/// </summary>
		private List<AssetEntry>            FactorNoCombo = new List<AssetEntry>();

		private IContainer                  components;
		private GroupBox                    MainGroupBox;
		private ValidatorExtender           ValidatorExtender1;
		private Button                      OKButton;
		private Button                      CancelBtn;
		private TextBox                     SpecificationsTextBox;
		private TextBox                     ModelTextBox;
		private Label                       SpecificationsLabel;
		private Label                       ForgivableValueLabel;
		private Label                       FactorLabel;
		private TextBox                     ReferenceNoTextBox;
		private Label                       ModelLabel;
		private NumericTextBox              ForgivableValueTextBox;
		private TextBox                     RegisterTextBox;
		private Label                       RegisterLabel;
		private TextBox                     SerialTextBox;
		private Label                       SerialLabel;
		private Button                      GenerateSerialButton;
		private Button                      GenerateRegisterButton;
		private Button                      GenerateModelButton;
		private ToolTip                     ToolTip1;
		private EasyCompletionComboBox      FactorComboBox;
		private TextBox                     SelfNoTextBox;
		private Label                       SelfNoLabel;
		private Label                       ReferenceNoLabel;
		private NumericTextBox              YearsTextBox;
		private Label                       YearsLabel;
		private EasyDateTime                StartUsageDateTime;
		private Label                       StartUsageLabel;
		private EasyDateTime                LastUsageDateTime;
		private Label                       LastUsageLabel;
		private EasyDateTime                BuildDateTime;
		private Label                       BuildDateLabel;
		private NumericTextBox              TotalTextBox;
		private Label                       TotalLabel;
		private CurrencyLabel               CurrencyLabel1;
		private Label                       FactorDescriptionLabel;
		private Button                      RefreshReferenceNoButton;

		#endregion

		#region Constructor

		/// <summary>
		/// Only stores id after the controls exist; nothing is read from the database until the
		/// Load event.
		/// </summary>
		public AssetEntryAddForm(int id)
		{
			InitializeComponent();

			ParameterId = id;
		}

		#endregion

		#region Methods

		private void AssetEntryAddForm_Load(object sender, EventArgs e)
		{
			// Defaults the build date to today; for an existing row it is overwritten below.
			BuildDateTime.Value = DateTime.Today;
			// The date pickers are designed with Persian format on and drop it only when the entry
			// language is English.
			if (Utils.DisplayData.EnterDateLanguage == EnterDateLangs.English)
			{
				BuildDateTime.UsePersianFormat = false;
				LastUsageDateTime.UsePersianFormat = false;
				StartUsageDateTime.UsePersianFormat = false;
			}

			Utils.OpenConnection();

			// Name joins the invoice number and the Moeen column with ' -- ', for example 1024 and
			// Office give '1024 -- Office'; rows come highest FactorNo first.
			OleDbCommand SelectCommand = new OleDbCommand("SELECT ID, FactorNo + ' -- ' + Moeen AS FactorNoCombo, ItemMoeen, BaseValue, MoeenCode, MoeenDescription, MoeenDesc, MoeenBase FROM View_1 ORDER BY FactorNo DESC", TalveBex.Common.SqlHelper.Connection);
			OleDbDataReader dr = SelectCommand.ExecuteReader();
			while (dr.Read())
			{
				AssetEntry Struct;
				Struct.Id                 = (int)dr["ID"];
				Struct.Name               = dr["FactorNoCombo"].ToString();
				// BaseValue goes through ToString and double.Parse, so it is parsed with the
				// current culture's number format.
				Struct.UnitPrice          = double.Parse(dr["BaseValue"].ToString());
				Struct.Quantity           = (int)dr["ItemMoeen"];
				Struct.MoeenCode          = dr["MoeenCode"].ToString();
				Struct.Reference          = dr["MoeenDescription"].ToString();
				Struct.MoeenDesc          = dr["MoeenDesc"].ToString();
				Struct.Location           = dr["MoeenBase"].ToString();

				FactorNoCombo.Add(Struct);
				FactorComboBox.Items.Add(Struct);
			}
			// The reader is closed before the next command runs on the same connection.
			dr.Close();

			if (ParameterId != 0)
			{
				SelectCommand = new OleDbCommand("SELECT * FROM [As] WHERE ID = " + ParameterId, TalveBex.Common.SqlHelper.Connection);
				dr = SelectCommand.ExecuteReader();
				if (dr.Read())
				{
					// Looks the invoice up by FactorID in the list; if no entry matches, Find
					// returns a default struct whose Name is null.
					FactorComboBox.Text             = FactorNoCombo.Find(x => x.Id == int.Parse(dr["FactorID"].ToString())).Name;
					ReferenceNoTextBox.Text         = dr["No"].ToString();
					SelfNoTextBox.Text              = dr["SelfNo"].ToString();
					BuildDateTime.Value             = (DateTime?)dr["ZamanSakht"];
					ModelTextBox.Text               = dr["Model"].ToString();
					RegisterTextBox.Text            = dr["Register"].ToString();
					SerialTextBox.Text              = dr["Serial"].ToString();
					SpecificationsTextBox.Text      = dr["MoshakhaseFaniUrl"].ToString();
					ForgivableValueTextBox.Text     = dr["ArzeshBakhshoodeh"].ToString();
					YearsTextBox.Text               = dr["Sal"].ToString();
					// Empty dates are saved as 1900-01-01 by OKButton_Click, so only values after
					// 1900-01-02 are copied into the picker and the placeholder leaves it
					// untouched.
					DateTime dtNull = new DateTime(1900, 1, 2);
					if ((DateTime)dr["ZamaneAkharinUsage"] > dtNull)
						LastUsageDateTime.Value = (DateTime?)dr["ZamaneAkharinUsage"];
					dtNull = new DateTime(1900, 1, 2);
					if ((DateTime)dr["ZamaneShorooseUsage"] > dtNull)
						StartUsageDateTime.Value = (DateTime?)dr["ZamaneShorooseUsage"];
				}
				dr.Close();
			}
			else
			{
				// New rows get a proposed reference number from the template helper, given the
				// [As] table, its No, ID and FactorID columns and the asset pattern.
				ReferenceNoTextBox.Text = DatabaseHelper.GetCodingTemplate("[As]", "No", "ID", "FactorID", Constants.FactorPatterns.Asset);
			}
			// Each handler pairs Utils.OpenConnection with closing SqlHelper.Connection, the
			// connection every command here runs on.
			TalveBex.Common.SqlHelper.Connection.Close();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Runs only after every control passes ValidatorExtender1, which calls
		/// ValidatorExtender1_ValidatePro; F10 also reaches here through the KeyDown handler.
		/// </summary>
		private void OKButton_Click(object sender, EventArgs e)
		{
			if (!ValidatorExtender1.Validate())
			{
				return;
			}

			// Validation has already rejected SelectedIndex -1, so this index lands inside the
			// parallel list.
			int FactorNo = FactorNoCombo[FactorComboBox.SelectedIndex].Id;

			Utils.OpenConnection();
			if (ParameterId == 0)
			{
				OleDbCommand InsertCommand = new OleDbCommand("SELECT Max(Substring(No, 6, 4)) FROM [As]", TalveBex.Common.SqlHelper.Connection);
				// Any failure of the query or the int cast, including an empty result, is
				// swallowed and m keeps its starting value of 1.
				int m = 1;
				try
				{
					m = (int)InsertCommand.ExecuteScalar() + 1;
				}
				catch
				{
				}

				// OLE DB binds each ? by position, so the order of the AddWithValue calls below
				// decides which column receives which value; the P names are not matched.
				InsertCommand = new OleDbCommand("INSERT INTO [As] (No, FactorID, SelfNo, ZamanSakht, Model, Register, Serial, MoshakhaseFaniUrl, ArzeshBakhshoodeh, Sal, ZamaneAkharinUsage, ZamaneShorooseUsage, Description, UserID) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", TalveBex.Common.SqlHelper.Connection);
				InsertCommand.Parameters.AddWithValue("P1", m);
				InsertCommand.Parameters.AddWithValue("P2", FactorNo);
				InsertCommand.Parameters.AddWithValue("P3", ReferenceNoTextBox.Text.Trim());
				InsertCommand.Parameters.AddWithValue("P4", SelfNoTextBox.Text.Trim());
				InsertCommand.Parameters.AddWithValue("P5", BuildDateTime.Value);
				InsertCommand.Parameters.AddWithValue("P6", ModelTextBox.Text.Trim());
				InsertCommand.Parameters.AddWithValue("P7", RegisterTextBox.Text.Trim());
				InsertCommand.Parameters.AddWithValue("P8", SerialTextBox.Text.Trim());
				// Validation has already confirmed that both texts parse as doubles, so Parse does
				// not see blank text here.
				InsertCommand.Parameters.AddWithValue("P9", double.Parse(ForgivableValueTextBox.Text));
				InsertCommand.Parameters.AddWithValue("P10", double.Parse(YearsTextBox.Text));
				// An empty picker is saved as 1900-01-01, which Load treats as no date because it
				// only shows values after 1900-01-02.
				if (!LastUsageDateTime.Value.HasValue)
				{
					DateTime dtNull = new DateTime(1900, 1, 1);
					InsertCommand.Parameters.AddWithValue("P11", dtNull);
				}
				else
				{
					InsertCommand.Parameters.AddWithValue("P11", (DateTime)LastUsageDateTime.Value.Value);
				}
				if (!StartUsageDateTime.Value.HasValue)
				{
					DateTime dtNull = new DateTime(1900, 1, 1);
					InsertCommand.Parameters.AddWithValue("P12", dtNull);
				}
				else
				{
					InsertCommand.Parameters.AddWithValue("P12", (DateTime)StartUsageDateTime.Value.Value);
				}
				InsertCommand.Parameters.AddWithValue("P13", SpecificationsTextBox.Text.Trim());
				InsertCommand.Parameters.AddWithValue("P14", User.CurrentUser.ID);

				InsertCommand.ExecuteNonQuery();
			}
			else
			{
				// Parameters are again bound by position in the order added, ending with
				// ParameterId.
				OleDbCommand UpdateCommand = new OleDbCommand("UPDATE [As] SET FactorID = ?, No = ?, SelfNo = ?, ZamanSakht = ?, Model = ?, Register = ?, Serial = ?, ArzeshBakhshoodeh = ?, Sal = ?, ZamaneAkharinUsage = ?, ZamaneShorooseUsage = ?, MoshakhaseFaniUrl = ?, Description = ?, UserID = ? WHERE ID = ?", TalveBex.Common.SqlHelper.Connection);
				UpdateCommand.Parameters.AddWithValue("P1", FactorNo);
				UpdateCommand.Parameters.AddWithValue("P2", ReferenceNoTextBox.Text.Trim());
				UpdateCommand.Parameters.AddWithValue("P3", SelfNoTextBox.Text.Trim());
				UpdateCommand.Parameters.AddWithValue("P4", BuildDateTime.Value);
				UpdateCommand.Parameters.AddWithValue("P5", ModelTextBox.Text.Trim());
				UpdateCommand.Parameters.AddWithValue("P6", RegisterTextBox.Text.Trim());
				UpdateCommand.Parameters.AddWithValue("P7", SerialTextBox.Text.Trim());
				UpdateCommand.Parameters.AddWithValue("P8", double.Parse(ForgivableValueTextBox.Text));
				UpdateCommand.Parameters.AddWithValue("P9", double.Parse(YearsTextBox.Text));
				if (!LastUsageDateTime.Value.HasValue)
				{
					DateTime dtNull = new DateTime(1900, 1, 1);
					UpdateCommand.Parameters.AddWithValue("P10", dtNull);
				}
				else
				{
					UpdateCommand.Parameters.AddWithValue("P10", (DateTime)LastUsageDateTime.Value.Value);
				}
				if (!StartUsageDateTime.Value.HasValue)
				{
					DateTime dtNull = new DateTime(1900, 1, 1);
					UpdateCommand.Parameters.AddWithValue("P11", dtNull);
				}
				else
				{
					UpdateCommand.Parameters.AddWithValue("P11", (DateTime)StartUsageDateTime.Value.Value);
				}
				UpdateCommand.Parameters.AddWithValue("P12", SpecificationsTextBox.Text.Trim());
				UpdateCommand.Parameters.AddWithValue("P13", User.CurrentUser.ID);
				UpdateCommand.Parameters.AddWithValue("P14", ParameterId);

				UpdateCommand.ExecuteNonQuery();
			}
			TalveBex.Common.SqlHelper.Connection.Close();

			// DialogResult is set only after the command has run; if ExecuteNonQuery throws, the
			// dialog stays open.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Called by the validator for each control; setting PerformDefault to false replaces its
		/// built-in check, and leaving ValidateOK untouched lets the control pass. Controls not
		/// listed keep PerformDefault as the extender set it.
		/// </summary>
		private void ValidatorExtender1_ValidatePro(object sender, ValidateProEventArgs e)
		{
			// Empty text and typed text that matches no listed item are rejected separately; only
			// the second leaves SelectedIndex at -1 with text present.
			if (e.Control.Name == "FactorComboBox")
			{
				e.PerformDefault = false;
				if (FactorComboBox.Text == "")
				{
					e.ErrorString = "شماره فاکتور را مشخص نمایید.";
					e.ValidateOK = false;
				}
				else if (FactorComboBox.SelectedIndex == -1)
				{
					e.ErrorString = "سند را از بین موارد پیشنهادی جستجو انتخاب نمایید.";
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == "ReferenceNoTextBox")
			{
				e.PerformDefault = false;
				if (ReferenceNoTextBox.Text == "")
				{
					e.ErrorString = "شماره مرجع را مشخص نمایید.";
					e.ValidateOK = false;
				}
				else if (TalveBex.Common.SqlHelper.Exists("[AS]", "No", ReferenceNoTextBox.Text.Trim(), "ID", ParameterId))
				{
					e.ErrorString = "شماره مرجع تکراری است.";
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == "SelfNoTextBox")
			{
				e.PerformDefault = false;
				if (SelfNoTextBox.Text == "")
				{
					e.ErrorString = "الگوریتم کدینگ داخلی مشخص نشده است.";
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == "BuildDateTime")
			{
				e.PerformDefault = false;
				if (BuildDateTime.Value == null)
				{
					e.ErrorString = " تاریخ ساخت را مشخص نمایید.";
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == "ForgivableValueTextBox")
			{
				double v;
				e.PerformDefault = false;
				if (ForgivableValueTextBox.Text.Trim() == "")
				{
					e.ErrorString = "ارزش بخشودنی اموال را مشخص نمایید.";
					e.ValidateOK = false;
				}
				else if (!double.TryParse(ForgivableValueTextBox.Text.Trim(), out v))
				{
					e.ErrorString = "ارزش بخشودنی اموال باید به صورت عدد مشخص شود.";
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == "YearsTextBox")
			{
				double v;
				e.PerformDefault = false;
				if (YearsTextBox.Text == "")
				{
					e.ErrorString = "تعداد سال بخشودگی اموال را مشخص نمایید.";
					e.ValidateOK = false;
				}
				else if (!double.TryParse(YearsTextBox.Text, out v))
				{
					e.ErrorString = "تعداد سال باید به صورت عدد مشخص شود.";
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == "ModelTextBox")
			{
				e.PerformDefault = false;
				// Blank model text skips the duplicate query, so only a filled-in model has to be
				// unique.
				if (ModelTextBox.Text.Trim() != "" && TalveBex.Common.SqlHelper.Exists("[AS]", "Model", ModelTextBox.Text.Trim(), "ID", ParameterId))
				{
					e.ErrorString = "مدل وارد شده تکراری است.";
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == "RegisterTextBox")
			{
				e.PerformDefault = false;
				// The register text is passed as the value for both the Register and the Serial
				// column.
				if (RegisterTextBox.Text.Trim() != "" && TalveBex.Common.SqlHelper.Exists("[AS]", "Register", RegisterTextBox.Text.Trim(), "Serial", RegisterTextBox.Text.Trim(), "ID", ParameterId))
				{
					e.ErrorString = "شماره سریال وارد شده تکراری است.";
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == "SerialTextBox")
			{
				e.PerformDefault = false;
				if (SerialTextBox.Text.Trim() != "")
				{
					// The serial text is passed for both the Serial and the Register column; a
					// second test then requires it to differ from this form's register text.
					if (TalveBex.Common.SqlHelper.Exists("[AS]", "Serial", SerialTextBox.Text.Trim(), "Register", SerialTextBox.Text.Trim(), "ID", ParameterId))
					{
						e.ErrorString = "شماره سریال وارد شده تکراری است.";
						e.ValidateOK = false;
					}
					else if (RegisterTextBox.Text.Trim() == SerialTextBox.Text.Trim())
					{
						e.ErrorString = "شماره سریال و شماره پلاک نمی تواند تکراری باشد.";
						e.ValidateOK = false;
					}
				}
			}
		}

		private void GenerateModelButton_Click(object sender, EventArgs e)
		{
			Random RandomNo = new Random();
			// Next's upper bound is exclusive, so k runs 1 to 9999 and the format pads it, for
			// example 42 becomes MDL0042.
			int k = RandomNo.Next(1, 10000);
			ModelTextBox.Text = "MDL" + k.ToString("0000");
		}

		private void GenerateRegisterButton_Click(object sender, EventArgs e)
		{
			Random RandomNo = new Random();
			// k runs from 1 to 999,999,999 and is padded to nine digits. For example, 42 gives
			// REG000000042, and Numeral.GetCheckSum's result is then appended to it.
			int k = RandomNo.Next(1, 1000000000);
			string	s = "REG" + k.ToString("000000000");
			s += Numeral.GetCheckSum(s).ToString();
			RegisterTextBox.Text = s;
		}

		private void GenerateSerialButton_Click(object sender, EventArgs e)
		{
			Random RandomNo = new Random();
			// Same scheme as the register button with an SRL prefix, so 42 yields SRL000000042
			// plus the checksum text.
			int k = RandomNo.Next(1, 1000000000);
			string s = "SRL" + k.ToString("000000000");
			s += Numeral.GetCheckSum(s).ToString();
			SerialTextBox.Text = s;
		}

		private void AssetEntryAddForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in the designer, so F10 reaches the form even while a child
			// control has focus, and it goes through the same validation as the OK button.
			if (e.KeyCode == System.Windows.Forms.Keys.F10) OKButton_Click(sender, e);
		}

		/// <summary>
		/// Years and the description label are cleared first so an empty selection leaves no stale
		/// values; the internal code is left as it was when SelectedIndex is below zero.
		/// </summary>
		private void FactorComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			YearsTextBox.Text               = "";
			FactorDescriptionLabel.Text     = "";
			if (FactorComboBox.SelectedIndex < 0)
			{
				return;
			}
			SelfNoTextBox.Text              = FactorNoCombo[FactorComboBox.SelectedIndex].Location;
			FactorDescriptionLabel.Text     = FactorNoCombo[FactorComboBox.SelectedIndex].MoeenDesc;
			// YearsTextBox receives the entry's UnitPrice, read from BaseValue; the text change
			// fires ValueTextBox_TextChanged, which updates the total.
			YearsTextBox.Text               = FactorNoCombo[FactorComboBox.SelectedIndex].UnitPrice.ToString();
		}

		/// <summary>
		/// Wired to both the forgivable value and years boxes; text that does not parse counts as
		/// 0, so 1500 and 3 give 4500 while 1500 and a blank give 0.
		/// </summary>
		private void ValueTextBox_TextChanged(object sender, EventArgs e)
		{
			double Mightor = 0;
			double.TryParse(ForgivableValueTextBox.Text, out Mightor);
			double Seri = 0;
			double.TryParse(YearsTextBox.Text, out Seri);
			TotalTextBox.Text = (Mightor * Seri).ToString();
		}

		private void RefreshReferenceNoButton_Click(object sender, EventArgs e)
		{
			// The button is disabled while the template query runs and enabled again afterwards;
			// the result replaces whatever reference number is typed.
			RefreshReferenceNoButton.Enabled = false;
			Utils.OpenConnection();
			ReferenceNoTextBox.Text = DatabaseHelper.GetCodingTemplate("[As]", "No", "ID", "FactorID", Constants.FactorPatterns.Asset);
			TalveBex.Common.SqlHelper.Connection.Close();
			RefreshReferenceNoButton.Enabled = true;
		}

		#endregion

		#region Designer

		/// <summary>
		/// Disposes the designer container, which owns the validator and tooltip, before the base
		/// form cleans up.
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
		/// Designer layout; besides positions it marks required controls on the validator, sets
		/// CancelBtn as the form's CancelButton for Escape, turns on KeyPreview and attaches every
		/// handler above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AssetEntryAddForm));
			this.OKButton = new Button();
			this.CancelBtn = new Button();
			this.MainGroupBox = new GroupBox();
			this.RefreshReferenceNoButton = new Button();
			this.FactorDescriptionLabel = new Label();
			this.CurrencyLabel1 = new CurrencyLabel();
			this.TotalTextBox = new NumericTextBox();
			this.TotalLabel = new Label();
			this.StartUsageDateTime = new EasyDateTime();
			this.StartUsageLabel = new Label();
			this.LastUsageDateTime = new EasyDateTime();
			this.LastUsageLabel = new Label();
			this.BuildDateTime = new EasyDateTime();
			this.BuildDateLabel = new Label();
			this.YearsTextBox = new NumericTextBox();
			this.YearsLabel = new Label();
			this.FactorComboBox = new EasyCompletionComboBox();
			this.GenerateSerialButton = new Button();
			this.GenerateRegisterButton = new Button();
			this.GenerateModelButton = new Button();
			this.ForgivableValueTextBox = new NumericTextBox();
			this.SpecificationsTextBox = new TextBox();
			this.SerialTextBox = new TextBox();
			this.RegisterTextBox = new TextBox();
			this.ModelTextBox = new TextBox();
			this.SpecificationsLabel = new Label();
			this.ForgivableValueLabel = new Label();
			this.FactorLabel = new Label();
			this.SerialLabel = new Label();
			this.SelfNoTextBox = new TextBox();
			this.ReferenceNoTextBox = new TextBox();
			this.SelfNoLabel = new Label();
			this.RegisterLabel = new Label();
			this.ReferenceNoLabel = new Label();
			this.ModelLabel = new Label();
			this.ValidatorExtender1 = new ValidatorExtender(this.components);
			this.ToolTip1 = new ToolTip(this.components);
			this.MainGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// OKButton
			// 
			this.OKButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.OKButton.Location = new Point(499, 310);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new Size(75, 23);
			this.OKButton.TabIndex = 2;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new EventHandler(this.OKButton_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.CancelBtn.DialogResult = DialogResult.Cancel;
			this.CancelBtn.Location = new Point(580, 310);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new Size(75, 23);
			this.CancelBtn.TabIndex = 3;
			this.CancelBtn.Text = "Cancel";
			this.CancelBtn.UseVisualStyleBackColor = true;
			this.CancelBtn.Click += new EventHandler(this.CancelButton_Click);
			// 
			// MainGroupBox
			// 
			this.MainGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.MainGroupBox.Controls.Add(this.RefreshReferenceNoButton);
			this.MainGroupBox.Controls.Add(this.FactorDescriptionLabel);
			this.MainGroupBox.Controls.Add(this.CurrencyLabel1);
			this.MainGroupBox.Controls.Add(this.TotalTextBox);
			this.MainGroupBox.Controls.Add(this.TotalLabel);
			this.MainGroupBox.Controls.Add(this.StartUsageDateTime);
			this.MainGroupBox.Controls.Add(this.StartUsageLabel);
			this.MainGroupBox.Controls.Add(this.LastUsageDateTime);
			this.MainGroupBox.Controls.Add(this.LastUsageLabel);
			this.MainGroupBox.Controls.Add(this.BuildDateTime);
			this.MainGroupBox.Controls.Add(this.BuildDateLabel);
			this.MainGroupBox.Controls.Add(this.YearsTextBox);
			this.MainGroupBox.Controls.Add(this.YearsLabel);
			this.MainGroupBox.Controls.Add(this.FactorComboBox);
			this.MainGroupBox.Controls.Add(this.GenerateSerialButton);
			this.MainGroupBox.Controls.Add(this.GenerateRegisterButton);
			this.MainGroupBox.Controls.Add(this.GenerateModelButton);
			this.MainGroupBox.Controls.Add(this.ForgivableValueTextBox);
			this.MainGroupBox.Controls.Add(this.SpecificationsTextBox);
			this.MainGroupBox.Controls.Add(this.SerialTextBox);
			this.MainGroupBox.Controls.Add(this.RegisterTextBox);
			this.MainGroupBox.Controls.Add(this.ModelTextBox);
			this.MainGroupBox.Controls.Add(this.SpecificationsLabel);
			this.MainGroupBox.Controls.Add(this.ForgivableValueLabel);
			this.MainGroupBox.Controls.Add(this.FactorLabel);
			this.MainGroupBox.Controls.Add(this.SerialLabel);
			this.MainGroupBox.Controls.Add(this.SelfNoTextBox);
			this.MainGroupBox.Controls.Add(this.ReferenceNoTextBox);
			this.MainGroupBox.Controls.Add(this.SelfNoLabel);
			this.MainGroupBox.Controls.Add(this.RegisterLabel);
			this.MainGroupBox.Controls.Add(this.ReferenceNoLabel);
			this.MainGroupBox.Controls.Add(this.ModelLabel);
			this.MainGroupBox.Location = new Point(12, 12);
			this.MainGroupBox.Name = "MainGroupBox";
			this.MainGroupBox.Size = new Size(643, 292);
			this.MainGroupBox.TabIndex = 0;
			this.MainGroupBox.TabStop = false;
			this.MainGroupBox.Text = "Asset";
			// 
			// RefreshReferenceNoButton
			// 
			this.RefreshReferenceNoButton.Image = Resources.Refresh_13;
			this.RefreshReferenceNoButton.Location = new Point(362, 57);
			this.RefreshReferenceNoButton.Name = "RefreshReferenceNoButton";
			this.RefreshReferenceNoButton.Size = new Size(21, 21);
			this.RefreshReferenceNoButton.TabIndex = 67;
			this.RefreshReferenceNoButton.UseVisualStyleBackColor = true;
			this.RefreshReferenceNoButton.Click += new EventHandler(this.RefreshReferenceNoButton_Click);
			// 
			// FactorDescriptionLabel
			// 
			this.FactorDescriptionLabel.Location = new Point(8, 60);
			this.FactorDescriptionLabel.Name = "FactorDescriptionLabel";
			this.FactorDescriptionLabel.Size = new Size(55, 13);
			this.FactorDescriptionLabel.TabIndex = 66;
			// 
			// CurrencyLabel1
			// 
			this.CurrencyLabel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.CurrencyLabel1.Location = new Point(8, 115);
			this.CurrencyLabel1.Name = "CurrencyLabel1";
			this.CurrencyLabel1.Size = new Size(55, 13);
			this.CurrencyLabel1.TabIndex = 65;
			this.CurrencyLabel1.Text = "Currency";
			// 
			// TotalTextBox
			// 
			this.TotalTextBox.AcceptNegative = false;
			this.TotalTextBox.AccessibleName = "Total";
			this.TotalTextBox.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.TotalTextBox.Format = "#,##0.##";
			this.TotalTextBox.HasDecimal = true;
			this.TotalTextBox.Location = new Point(69, 112);
			this.TotalTextBox.MaxLength = 17;
			this.TotalTextBox.Name = "TotalTextBox";
			this.TotalTextBox.ReadOnly = true;
			this.TotalTextBox.RightToLeft = RightToLeft.No;
			this.TotalTextBox.Size = new Size(108, 21);
			this.TotalTextBox.TabIndex = 6;
			this.TotalTextBox.Text = "0";
			// 
			// TotalLabel
			// 
			this.TotalLabel.AutoSize = true;
			this.TotalLabel.Location = new Point(183, 115);
			this.TotalLabel.Name = "TotalLabel";
			this.TotalLabel.Size = new Size(51, 13);
			this.TotalLabel.TabIndex = 64;
			this.TotalLabel.Text = "Total:";
			// 
			// StartUsageDateTime
			// 
			this.StartUsageDateTime.AccessibleName = "Usage start date";
			this.StartUsageDateTime.CalendarRightToLeft = RightToLeft.Yes;
			this.StartUsageDateTime.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.StartUsageDateTime.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.StartUsageDateTime.Location = new Point(69, 193);
			this.StartUsageDateTime.Name = "StartUsageDateTime";
			this.StartUsageDateTime.RightToLeft = RightToLeft.No;
			this.StartUsageDateTime.Size = new Size(108, 22);
			this.StartUsageDateTime.TabIndex = 18;
			this.StartUsageDateTime.UsePersianFormat = true;
			// 
			// StartUsageLabel
			// 
			this.StartUsageLabel.AutoSize = true;
			this.StartUsageLabel.Location = new Point(183, 196);
			this.StartUsageLabel.Name = "StartUsageLabel";
			this.StartUsageLabel.Size = new Size(63, 13);
			this.StartUsageLabel.TabIndex = 61;
			this.StartUsageLabel.Text = "Usage start:";
			// 
			// LastUsageDateTime
			// 
			this.LastUsageDateTime.AccessibleName = "Last usage date";
			this.LastUsageDateTime.CalendarRightToLeft = RightToLeft.Yes;
			this.LastUsageDateTime.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.LastUsageDateTime.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.LastUsageDateTime.Location = new Point(69, 166);
			this.LastUsageDateTime.Name = "LastUsageDateTime";
			this.LastUsageDateTime.RightToLeft = RightToLeft.No;
			this.LastUsageDateTime.Size = new Size(108, 22);
			this.LastUsageDateTime.TabIndex = 17;
			this.LastUsageDateTime.UsePersianFormat = true;
			// 
			// LastUsageLabel
			// 
			this.LastUsageLabel.AutoSize = true;
			this.LastUsageLabel.Location = new Point(183, 169);
			this.LastUsageLabel.Name = "LastUsageLabel";
			this.LastUsageLabel.Size = new Size(66, 13);
			this.LastUsageLabel.TabIndex = 61;
			this.LastUsageLabel.Text = "Last usage:";
			// 
			// BuildDateTime
			// 
			this.BuildDateTime.AccessibleName = "Build date";
			this.BuildDateTime.CalendarRightToLeft = RightToLeft.Yes;
			this.BuildDateTime.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			this.BuildDateTime.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.BuildDateTime.Location = new Point(69, 30);
			this.BuildDateTime.Name = "BuildDateTime";
			this.ValidatorExtender1.SetRequired(this.BuildDateTime, true);
			this.BuildDateTime.RightToLeft = RightToLeft.No;
			this.BuildDateTime.Size = new Size(108, 22);
			this.BuildDateTime.TabIndex = 3;
			this.BuildDateTime.UsePersianFormat = true;
			// 
			// BuildDateLabel
			// 
			this.BuildDateLabel.AutoSize = true;
			this.BuildDateLabel.Location = new Point(183, 33);
			this.BuildDateLabel.Name = "BuildDateLabel";
			this.BuildDateLabel.Size = new Size(52, 13);
			this.BuildDateLabel.TabIndex = 61;
			this.BuildDateLabel.Text = "Build date:";
			// 
			// YearsTextBox
			// 
			this.YearsTextBox.AcceptNegative = false;
			this.YearsTextBox.AccessibleName = "Years";
			this.YearsTextBox.Format = "#,##0.##";
			this.YearsTextBox.HasDecimal = true;
			this.YearsTextBox.Location = new Point(69, 84);
			this.YearsTextBox.MaxLength = 17;
			this.YearsTextBox.Name = "YearsTextBox";
			this.ValidatorExtender1.SetRequired(this.YearsTextBox, true);
			this.YearsTextBox.RightToLeft = RightToLeft.No;
			this.YearsTextBox.Size = new Size(108, 21);
			this.YearsTextBox.TabIndex = 5;
			this.YearsTextBox.Text = "0";
			this.YearsTextBox.TextChanged += new EventHandler(this.ValueTextBox_TextChanged);
			// 
			// YearsLabel
			// 
			this.YearsLabel.AutoSize = true;
			this.YearsLabel.Location = new Point(183, 87);
			this.YearsLabel.Name = "YearsLabel";
			this.YearsLabel.Size = new Size(59, 13);
			this.YearsLabel.TabIndex = 60;
			this.YearsLabel.Text = "Years:";
			// 
			// FactorComboBox
			// 
			this.FactorComboBox.AccessibleName = "Invoice";
			this.FactorComboBox.DropDownWidth = 390;
			this.FactorComboBox.FormattingEnabled = true;
			this.FactorComboBox.HighlightMatches = false;
			this.FactorComboBox.Location = new Point(274, 30);
			this.FactorComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
			this.FactorComboBox.Name = "FactorComboBox";
			this.ValidatorExtender1.SetRequired(this.FactorComboBox, true);
			this.FactorComboBox.Size = new Size(280, 21);
			this.FactorComboBox.TabIndex = 0;
			this.FactorComboBox.SelectedIndexChanged += new EventHandler(this.FactorComboBox_SelectedIndexChanged);
			// 
			// GenerateSerialButton
			// 
			this.GenerateSerialButton.AccessibleName = "Generate serial";
			this.GenerateSerialButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.GenerateSerialButton.Image = Resources.Refresh_13;
			this.GenerateSerialButton.Location = new Point(362, 193);
			this.GenerateSerialButton.Name = "GenerateSerialButton";
			this.GenerateSerialButton.Size = new Size(21, 21);
			this.GenerateSerialButton.TabIndex = 16;
			this.ToolTip1.SetToolTip(this.GenerateSerialButton, "Generate serial number");
			this.GenerateSerialButton.UseVisualStyleBackColor = true;
			this.GenerateSerialButton.Click += new EventHandler(this.GenerateSerialButton_Click);
			// 
			// GenerateRegisterButton
			// 
			this.GenerateRegisterButton.AccessibleName = "Generate register number";
			this.GenerateRegisterButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.GenerateRegisterButton.Image = Resources.Refresh_13;
			this.GenerateRegisterButton.Location = new Point(362, 166);
			this.GenerateRegisterButton.Name = "GenerateRegisterButton";
			this.GenerateRegisterButton.Size = new Size(21, 21);
			this.GenerateRegisterButton.TabIndex = 14;
			this.ToolTip1.SetToolTip(this.GenerateRegisterButton, "Generate register number");
			this.GenerateRegisterButton.UseVisualStyleBackColor = true;
			this.GenerateRegisterButton.Click += new EventHandler(this.GenerateRegisterButton_Click);
			// 
			// GenerateModelButton
			// 
			this.GenerateModelButton.AccessibleName = "Generate model";
			this.GenerateModelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.GenerateModelButton.Image = Resources.Refresh_13;
			this.GenerateModelButton.Location = new Point(362, 139);
			this.GenerateModelButton.Name = "GenerateModelButton";
			this.GenerateModelButton.Size = new Size(21, 21);
			this.GenerateModelButton.TabIndex = 12;
			this.ToolTip1.SetToolTip(this.GenerateModelButton, "Generate model");
			this.GenerateModelButton.UseVisualStyleBackColor = true;
			this.GenerateModelButton.Click += new EventHandler(this.GenerateModelButton_Click);
			// 
			// ForgivableValueTextBox
			// 
			this.ForgivableValueTextBox.AcceptNegative = true;
			this.ForgivableValueTextBox.AccessibleName = "Forgivable value";
			this.ForgivableValueTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ForgivableValueTextBox.Format = "#,##0.##";
			this.ForgivableValueTextBox.HasDecimal = true;
			this.ForgivableValueTextBox.Location = new Point(69, 57);
			this.ForgivableValueTextBox.MaxLength = 17;
			this.ForgivableValueTextBox.Name = "ForgivableValueTextBox";
			this.ValidatorExtender1.SetRequired(this.ForgivableValueTextBox, true);
			this.ForgivableValueTextBox.RightToLeft = RightToLeft.No;
			this.ForgivableValueTextBox.Size = new Size(108, 21);
			this.ForgivableValueTextBox.TabIndex = 4;
			this.ForgivableValueTextBox.Text = "0";
			this.ForgivableValueTextBox.TextChanged += new EventHandler(this.ValueTextBox_TextChanged);
			// 
			// SpecificationsTextBox
			// 
			this.SpecificationsTextBox.AcceptsReturn = true;
			this.SpecificationsTextBox.AccessibleName = "Specifications";
			this.SpecificationsTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.SpecificationsTextBox.Location = new Point(69, 221);
			this.SpecificationsTextBox.Multiline = true;
			this.SpecificationsTextBox.Name = "SpecificationsTextBox";
			this.SpecificationsTextBox.Size = new Size(486, 50);
			this.SpecificationsTextBox.TabIndex = 19;
			// 
			// SerialTextBox
			// 
			this.SerialTextBox.AcceptsReturn = true;
			this.SerialTextBox.AccessibleName = "Serial";
			this.SerialTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.SerialTextBox.Location = new Point(389, 193);
			this.SerialTextBox.Name = "SerialTextBox";
			this.ValidatorExtender1.SetRequired(this.SerialTextBox, true);
			this.SerialTextBox.Size = new Size(165, 21);
			this.SerialTextBox.TabIndex = 15;
			this.SerialTextBox.TextAlign = HorizontalAlignment.Right;
			// 
			// RegisterTextBox
			// 
			this.RegisterTextBox.AcceptsReturn = true;
			this.RegisterTextBox.AccessibleName = "Register";
			this.RegisterTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.RegisterTextBox.Location = new Point(389, 166);
			this.RegisterTextBox.Name = "RegisterTextBox";
			this.ValidatorExtender1.SetRequired(this.RegisterTextBox, true);
			this.RegisterTextBox.Size = new Size(165, 21);
			this.RegisterTextBox.TabIndex = 13;
			this.RegisterTextBox.TextAlign = HorizontalAlignment.Right;
			// 
			// ModelTextBox
			// 
			this.ModelTextBox.AccessibleName = "Model";
			this.ModelTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ModelTextBox.Location = new Point(389, 139);
			this.ModelTextBox.Name = "ModelTextBox";
			this.ValidatorExtender1.SetRequired(this.ModelTextBox, true);
			this.ModelTextBox.Size = new Size(165, 21);
			this.ModelTextBox.TabIndex = 11;
			// 
			// SpecificationsLabel
			// 
			this.SpecificationsLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.SpecificationsLabel.AutoSize = true;
			this.SpecificationsLabel.Location = new Point(561, 224);
			this.SpecificationsLabel.Name = "SpecificationsLabel";
			this.SpecificationsLabel.Size = new Size(51, 13);
			this.SpecificationsLabel.TabIndex = 8;
			this.SpecificationsLabel.Text = "Specifications:";
			// 
			// ForgivableValueLabel
			// 
			this.ForgivableValueLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ForgivableValueLabel.AutoSize = true;
			this.ForgivableValueLabel.Location = new Point(183, 60);
			this.ForgivableValueLabel.Name = "ForgivableValueLabel";
			this.ForgivableValueLabel.Size = new Size(66, 13);
			this.ForgivableValueLabel.TabIndex = 9;
			this.ForgivableValueLabel.Text = "Forgivable value:";
			// 
			// FactorLabel
			// 
			this.FactorLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.FactorLabel.AutoSize = true;
			this.FactorLabel.Location = new Point(560, 33);
			this.FactorLabel.Name = "FactorLabel";
			this.FactorLabel.Size = new Size(42, 13);
			this.FactorLabel.TabIndex = 10;
			this.FactorLabel.Text = "Invoice:";
			// 
			// SerialLabel
			// 
			this.SerialLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.SerialLabel.AutoSize = true;
			this.SerialLabel.Location = new Point(560, 196);
			this.SerialLabel.Name = "SerialLabel";
			this.SerialLabel.Size = new Size(52, 13);
			this.SerialLabel.TabIndex = 11;
			this.SerialLabel.Text = "Serial:";
			// 
			// SelfNoTextBox
			// 
			this.SelfNoTextBox.AccessibleName = "Internal code";
			this.SelfNoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.SelfNoTextBox.Location = new Point(389, 84);
			this.SelfNoTextBox.Name = "SelfNoTextBox";
			this.ValidatorExtender1.SetRequired(this.SelfNoTextBox, true);
			this.SelfNoTextBox.Size = new Size(165, 21);
			this.SelfNoTextBox.TabIndex = 2;
			// 
			// ReferenceNoTextBox
			// 
			this.ReferenceNoTextBox.AccessibleName = "Reference number";
			this.ReferenceNoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ReferenceNoTextBox.Location = new Point(389, 57);
			this.ReferenceNoTextBox.Name = "ReferenceNoTextBox";
			this.ValidatorExtender1.SetRequired(this.ReferenceNoTextBox, true);
			this.ReferenceNoTextBox.Size = new Size(165, 21);
			this.ReferenceNoTextBox.TabIndex = 1;
			// 
			// SelfNoLabel
			// 
			this.SelfNoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.SelfNoLabel.AutoSize = true;
			this.SelfNoLabel.Location = new Point(560, 87);
			this.SelfNoLabel.Name = "SelfNoLabel";
			this.SelfNoLabel.Size = new Size(51, 13);
			this.SelfNoLabel.TabIndex = 11;
			this.SelfNoLabel.Text = "Internal code:";
			// 
			// RegisterLabel
			// 
			this.RegisterLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.RegisterLabel.AutoSize = true;
			this.RegisterLabel.Location = new Point(560, 169);
			this.RegisterLabel.Name = "RegisterLabel";
			this.RegisterLabel.Size = new Size(32, 13);
			this.RegisterLabel.TabIndex = 11;
			this.RegisterLabel.Text = "Register:";
			// 
			// ReferenceNoLabel
			// 
			this.ReferenceNoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ReferenceNoLabel.AutoSize = true;
			this.ReferenceNoLabel.Location = new Point(560, 60);
			this.ReferenceNoLabel.Name = "ReferenceNoLabel";
			this.ReferenceNoLabel.Size = new Size(68, 13);
			this.ReferenceNoLabel.TabIndex = 11;
			this.ReferenceNoLabel.Text = "Reference no:";
			// 
			// ModelLabel
			// 
			this.ModelLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ModelLabel.AutoSize = true;
			this.ModelLabel.Location = new Point(560, 142);
			this.ModelLabel.Name = "ModelLabel";
			this.ModelLabel.Size = new Size(40, 13);
			this.ModelLabel.TabIndex = 11;
			this.ModelLabel.Text = "Model:";
			// 
			// ValidatorExtender1
			// 
			this.ValidatorExtender1.ValidatePro += new EventHandler<ValidateProEventArgs>(this.ValidatorExtender1_ValidatePro);
			// 
			// AssetEntryAddForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new Size(667, 345);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.MainGroupBox);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AssetEntryAddForm";
			this.Text = "Asset entry";
			this.Load += new EventHandler(this.AssetEntryAddForm_Load);
			this.KeyDown += new KeyEventHandler(this.AssetEntryAddForm_KeyDown);
			this.MainGroupBox.ResumeLayout(false);
			this.MainGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
