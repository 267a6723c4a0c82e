/*
 * Collects serial and sayad numbering for one checkbook and inserts a run of rows keyed to that
 * checkbook's id. The constructor stores the id and name, Load shows the name, and
 * validator_ValidatePro checks the numeric boxes when the validator runs. okButton_Click goes
 * ahead only after validation passes. It reads a starting id with a scalar query, then builds
 * count serial and sayad strings from consecutive numbers and inserts each pair that
 * SqlHelper.Exists does not report. The dialog ends with OK after the loop, or with Cancel from
 * the cancel button.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using StringDecoder = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB;
using DataAccess = TalveBex.Common.SqlHelper;
namespace TalveBex.Framework
{
	public class ChecksheetGroupAddForm : LocalForm
	{
		/// <summary>
		/// Set once in the constructor and passed to every insert as a parameter.
		/// </summary>
		private int checkbookId;

		/// <summary>
		/// Shown in the read-only checkbookNameTextBox on Load and not used otherwise.
		/// </summary>
		private string checkbookName;

		private System.ComponentModel.IContainer components;

		private GroupBox groupBox;

		private ValidatorExtender validator;

		private Button okButton;

		private Button cancelButton;

		private TextBox checkbookNameTextBox;

		private Label checkbookNameLabel;

		private TextBox serialSuffixTextBox;

		private Label serialLabel;

		private Label sayadLabel;

		private TextBox sayadPart1TextBox;

		private TextBox serialPrefixTextBox;

		private Label serialSuffixLabel;

		private Label serialPrefixLabel;

		private Label sayadPart4Label;

		private Label serialNumberLabel;

		private Label countLabel;

		private NumericTextBox countTextBox;

		private TextBox sayadPart4TextBox;

		private TextBox sayadPart3TextBox;

		private TextBox sayadPart2TextBox;

		private TextBox serialNumberTextBox;

		public ChecksheetGroupAddForm(int cbID, string cbName)
		{
			// Runs before the fields are set so that the controls exist by the time Load fills the
			// name box.
			InitializeComponent();
			checkbookId = cbID;
			checkbookName = cbName;
		}

		private void ChecksheetGroupAddForm_Load(object sender, EventArgs e)
		{
			checkbookNameTextBox.Text = checkbookName;
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Validate raises ValidatePro for the checked controls; on failure nothing is opened
			// or written and the dialog stays open.
			if (!validator.Validate())
			{
				return;
			}
			Utils.OpenConnection();
			OleDbCommand command = new OleDbCommand(StringDecoder.rZjvg2FBcFa(960989332 ^ 962547536), TalveBex.Common.SqlHelper.Connection);
			int lastId = 0;
			try
			{
				// The scalar result is the base for new ids. If the query throws or its result is
				// not an int, the empty catch leaves lastId at 0, so ids start at 1.
				lastId = (int)command.ExecuteScalar();
			}
			catch
			{
			}
			// Validation has already ensured this text parses as a positive int and that
			// sayadPart4 parses as a non-negative one, so these Parse calls are reached with
			// numeric text.
			int serialNumber = int.Parse(serialNumberTextBox.Text.Trim());
			int sayadNumber = int.Parse(sayadPart4TextBox.Text.Trim());
			string numberFormat = "";
			// Adds one decoded piece for each character of the trimmed serial text, so the
			// format's length follows the typed width: "00123" gives five repeats.
			for (int i = 0; i < serialNumberTextBox.Text.Trim().Length; i++)
			{
				numberFormat += StringDecoder.rZjvg2FBcFa(428726138 >> 2 ^ 107180580);
			}
			int count = int.Parse(countTextBox.Text);
			// Both counters advance on every pass, even when a pair is skipped. With serial 99 and
			// count 3, the serials use 99, 100 and 101 whatever already exists.
			for (int j = 0; j < count; j++)
			{
				string serial = serialPrefixTextBox.Text.Trim() + serialNumber.ToString(numberFormat) + serialSuffixTextBox.Text.Trim();
				string sayad = sayadPart1TextBox.Text.Trim() + sayadPart2TextBox.Text.Trim() + sayadPart3TextBox.Text.Trim() + sayadNumber.ToString(StringDecoder.rZjvg2FBcFa(1994744645 ^ 1995391889));
				serialNumber++;
				sayadNumber++;
				// A row is inserted only when both Exists calls return false, one given the serial
				// string and one given the sayad string; otherwise the pair is passed over
				// silently.
				if (!TalveBex.Common.SqlHelper.Exists(StringDecoder.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517787802), StringDecoder.rZjvg2FBcFa(1590776606 ^ 1590269026), serial, StringDecoder.rZjvg2FBcFa(541223761 ^ 541630027), 0, true) && !TalveBex.Common.SqlHelper.Exists(StringDecoder.rZjvg2FBcFa(144235526 ^ 142612226), StringDecoder.rZjvg2FBcFa(-1450206819 ^ -1449697731), sayad, StringDecoder.rZjvg2FBcFa(1462897363 ^ 1463353289), 0, true))
				{
					command = new OleDbCommand(StringDecoder.rZjvg2FBcFa(-793172157 ^ -794693789), TalveBex.Common.SqlHelper.Connection);
					// The pre-increment means only inserted rows take ids: starting from 7, two
					// inserts get 8 and 9 and a skipped pair uses none.
					command.Parameters.AddWithValue(StringDecoder.rZjvg2FBcFa(-351655097 ^ -352266405), ++lastId);
					command.Parameters.AddWithValue(StringDecoder.rZjvg2FBcFa(-102519951 ^ -102148239), checkbookId);
					command.Parameters.AddWithValue(StringDecoder.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114382184), serial);
					command.Parameters.AddWithValue(StringDecoder.rZjvg2FBcFa(993018747 >> 4 ^ 61590947), sayad);
					command.ExecuteNonQuery();
				}
			}
			// Closes the shared SqlHelper connection that Utils.OpenConnection opened, before the
			// dialog returns OK.
			TalveBex.Common.SqlHelper.Connection.Close();
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Turns off the default check for each matched control and sets ErrorString and
		/// ValidateOK=false on the first failing rule. Count and serial must be non-empty ints
		/// above 0.
		/// </summary>
		private void validator_ValidatePro(object sender, ValidateProEventArgs e)
		{
			if (e.Control.Name == StringDecoder.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2122726423))
			{
				e.PerformDefault = false;
				if (countTextBox.Text.Trim() == "")
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2066394758);
					e.ValidateOK = false;
				}
				else if (!int.TryParse(countTextBox.Text, out var _))
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(-1303784569 ^ -1303781383);
					e.ValidateOK = false;
				}
				else if (int.Parse(countTextBox.Text) <= 0)
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(541223761 ^ 541222703);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == StringDecoder.rZjvg2FBcFa(~-967980411 ^ 968754760))
			{
				e.PerformDefault = false;
				if (serialNumberTextBox.Text.Trim() == "")
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(~-1384077923 ^ 1383381202);
					e.ValidateOK = false;
				}
				else if (!int.TryParse(serialNumberTextBox.Text, out var _))
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(464622313 ^ 464625303);
					e.ValidateOK = false;
				}
				else if (int.Parse(serialNumberTextBox.Text) <= 0)
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(980341013 ^ 980344171);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == StringDecoder.rZjvg2FBcFa(2012715298 ^ 2012173002))
			{
				e.PerformDefault = false;
				if (sayadPart1TextBox.Text.Trim() == "")
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593822818);
					e.ValidateOK = false;
				}
				else if (!int.TryParse(sayadPart1TextBox.Text, out var _))
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(875061464 ^ 875064486);
					e.ValidateOK = false;
				}
				else if (int.Parse(sayadPart1TextBox.Text) < 0 || sayadPart1TextBox.Text.Trim().Length != 4)
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72171184);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == StringDecoder.rZjvg2FBcFa(1307431465 ^ 1307909673))
			{
				e.PerformDefault = false;
				if (sayadPart2TextBox.Text.Trim() == "")
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(346546972 ^ 346816940);
					e.ValidateOK = false;
				}
				else if (!int.TryParse(sayadPart2TextBox.Text, out var _))
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(-1416365556 ^ -1416366478);
					e.ValidateOK = false;
				}
				else if (int.Parse(sayadPart2TextBox.Text) < 0 || sayadPart2TextBox.Text.Trim().Length != 4)
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(346546972 ^ 346550114);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == StringDecoder.rZjvg2FBcFa(~-1613724798 ^ 1614262373))
			{
				e.PerformDefault = false;
				if (sayadPart3TextBox.Text.Trim() == "")
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(~-1544833299 ^ 1545579426);
					e.ValidateOK = false;
				}
				else if (!int.TryParse(sayadPart3TextBox.Text, out var _))
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(1861977500 ^ 1861978594);
					e.ValidateOK = false;
				}
				else if (int.Parse(sayadPart3TextBox.Text) < 0 || sayadPart3TextBox.Text.Trim().Length != 4)
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(-846120889 >> 5 ^ -26442308);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == StringDecoder.rZjvg2FBcFa(~1494061677 ^ -1494572638))
			{
				e.PerformDefault = false;
				if (sayadPart4TextBox.Text.Trim() == "")
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(-415259143 ^ -416004279);
					e.ValidateOK = false;
				}
				else if (!int.TryParse(sayadPart4TextBox.Text, out var _))
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(-351655097 ^ -351656135);
					e.ValidateOK = false;
				}
				else if (int.Parse(sayadPart4TextBox.Text) < 0 || sayadPart4TextBox.Text.Trim().Length != 4)
				{
					e.ErrorString = StringDecoder.rZjvg2FBcFa(-1320466367 ^ -1320467393);
					e.ValidateOK = false;
				}
			}
		}

		/// <summary>
		/// components owns the validator, so it is released together with the form.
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
		/// Builds the layout, marks the required boxes on the validator, and wires Load, both
		/// buttons and ValidatePro. The constructor relies on it running before the fields are set.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChecksheetGroupAddForm));
			okButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			groupBox = new System.Windows.Forms.GroupBox();
			countTextBox = new ValdaLor.Controls.NumericTextBox();
			countLabel = new System.Windows.Forms.Label();
			sayadLabel = new System.Windows.Forms.Label();
			sayadPart4TextBox = new System.Windows.Forms.TextBox();
			sayadPart3TextBox = new System.Windows.Forms.TextBox();
			serialNumberTextBox = new System.Windows.Forms.TextBox();
			sayadPart2TextBox = new System.Windows.Forms.TextBox();
			sayadPart1TextBox = new System.Windows.Forms.TextBox();
			serialPrefixTextBox = new System.Windows.Forms.TextBox();
			serialSuffixTextBox = new System.Windows.Forms.TextBox();
			serialSuffixLabel = new System.Windows.Forms.Label();
			serialPrefixLabel = new System.Windows.Forms.Label();
			sayadPart4Label = new System.Windows.Forms.Label();
			serialNumberLabel = new System.Windows.Forms.Label();
			serialLabel = new System.Windows.Forms.Label();
			checkbookNameTextBox = new System.Windows.Forms.TextBox();
			checkbookNameLabel = new System.Windows.Forms.Label();
			validator = new ValdaLor.Controls.ValidatorExtender(components);
			groupBox.SuspendLayout();
			SuspendLayout();
			okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			okButton.Location = new System.Drawing.Point(225, 222);
			okButton.Name = StringDecoder.rZjvg2FBcFa(~104558742 ^ -104551951);
			okButton.Size = new System.Drawing.Size(75, 23);
			okButton.TabIndex = 8;
			okButton.Text = StringDecoder.rZjvg2FBcFa(-1884560593 ^ -1884606901);
			okButton.UseVisualStyleBackColor = true;
			okButton.Click += okButton_Click;
			cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(306, 222);
			cancelButton.Name = StringDecoder.rZjvg2FBcFa(-1367278326 ^ -1367330716);
			cancelButton.Size = new System.Drawing.Size(75, 23);
			cancelButton.TabIndex = 9;
			cancelButton.Text = StringDecoder.rZjvg2FBcFa(-1367278326 ^ -1367330674);
			cancelButton.UseVisualStyleBackColor = true;
			cancelButton.Click += cancelButton_Click;
			groupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			groupBox.Controls.Add(countTextBox);
			groupBox.Controls.Add(countLabel);
			groupBox.Controls.Add(sayadLabel);
			groupBox.Controls.Add(sayadPart4TextBox);
			groupBox.Controls.Add(sayadPart3TextBox);
			groupBox.Controls.Add(serialNumberTextBox);
			groupBox.Controls.Add(sayadPart2TextBox);
			groupBox.Controls.Add(sayadPart1TextBox);
			groupBox.Controls.Add(serialPrefixTextBox);
			groupBox.Controls.Add(serialSuffixTextBox);
			groupBox.Controls.Add(serialSuffixLabel);
			groupBox.Controls.Add(serialPrefixLabel);
			groupBox.Controls.Add(sayadPart4Label);
			groupBox.Controls.Add(serialNumberLabel);
			groupBox.Controls.Add(serialLabel);
			groupBox.Controls.Add(checkbookNameTextBox);
			groupBox.Controls.Add(checkbookNameLabel);
			groupBox.Location = new System.Drawing.Point(12, 12);
			groupBox.Name = StringDecoder.rZjvg2FBcFa(1168003964 ^ 1168003126);
			groupBox.Size = new System.Drawing.Size(369, 204);
			groupBox.TabIndex = 0;
			groupBox.TabStop = false;
			groupBox.Text = StringDecoder.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 876709690);
			countTextBox.AcceptNegative = false;
			countTextBox.AccessibleName = StringDecoder.rZjvg2FBcFa(-1444247061 << 5 ^ 1028256040);
			countTextBox.Format = StringDecoder.rZjvg2FBcFa(~-200805825 ^ 200804480);
			countTextBox.HasDecimal = false;
			countTextBox.Location = new System.Drawing.Point(195, 58);
			countTextBox.MaxLength = 3;
			countTextBox.Name = StringDecoder.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2122726423);
			validator.SetRequired(countTextBox, true);
			countTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			countTextBox.Size = new System.Drawing.Size(51, 21);
			countTextBox.TabIndex = 1;
			countTextBox.Text = StringDecoder.rZjvg2FBcFa(875061464 ^ 875065994);
			countLabel.AutoSize = true;
			countLabel.Location = new System.Drawing.Point(252, 61);
			countLabel.Name = StringDecoder.rZjvg2FBcFa(270083595 ^ 270101617);
			countLabel.Size = new System.Drawing.Size(55, 13);
			countLabel.TabIndex = 68;
			countLabel.Text = StringDecoder.rZjvg2FBcFa(-1416365556 ^ -1416939924);
			sayadLabel.AutoSize = true;
			sayadLabel.Location = new System.Drawing.Point(252, 163);
			sayadLabel.Name = StringDecoder.rZjvg2FBcFa(~634727282 ^ -634719779);
			sayadLabel.Size = new System.Drawing.Size(101, 13);
			sayadLabel.TabIndex = 66;
			sayadLabel.Text = StringDecoder.rZjvg2FBcFa(-181260811 ^ -181739121);
			sayadPart4TextBox.AccessibleName = StringDecoder.rZjvg2FBcFa(1061529284 ^ 1063086682);
			sayadPart4TextBox.Location = new System.Drawing.Point(195, 160);
			sayadPart4TextBox.MaxLength = 4;
			sayadPart4TextBox.Name = StringDecoder.rZjvg2FBcFa(408332891 >> 2 ^ 101541542);
			validator.SetRequired(sayadPart4TextBox, true);
			sayadPart4TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sayadPart4TextBox.Size = new System.Drawing.Size(51, 21);
			sayadPart4TextBox.TabIndex = 8;
			sayadPart3TextBox.AccessibleName = StringDecoder.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1134929495);
			sayadPart3TextBox.Location = new System.Drawing.Point(138, 160);
			sayadPart3TextBox.MaxLength = 4;
			sayadPart3TextBox.Name = StringDecoder.rZjvg2FBcFa(-253919207 ^ -255505407);
			validator.SetRequired(sayadPart3TextBox, true);
			sayadPart3TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sayadPart3TextBox.Size = new System.Drawing.Size(51, 21);
			sayadPart3TextBox.TabIndex = 7;
			serialNumberTextBox.AccessibleName = StringDecoder.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136366459);
			serialNumberTextBox.Location = new System.Drawing.Point(81, 108);
			serialNumberTextBox.MaxLength = 9;
			serialNumberTextBox.Name = StringDecoder.rZjvg2FBcFa(960989332 ^ 961264550);
			validator.SetRequired(serialNumberTextBox, true);
			serialNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			serialNumberTextBox.Size = new System.Drawing.Size(108, 21);
			serialNumberTextBox.TabIndex = 3;
			sayadPart2TextBox.AccessibleName = StringDecoder.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808481144);
			sayadPart2TextBox.Location = new System.Drawing.Point(81, 160);
			sayadPart2TextBox.MaxLength = 4;
			sayadPart2TextBox.Name = StringDecoder.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1824826558);
			validator.SetRequired(sayadPart2TextBox, true);
			sayadPart2TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sayadPart2TextBox.Size = new System.Drawing.Size(51, 21);
			sayadPart2TextBox.TabIndex = 6;
			sayadPart1TextBox.AccessibleName = StringDecoder.rZjvg2FBcFa(-1444247061 << 5 ^ 1028255866);
			sayadPart1TextBox.Location = new System.Drawing.Point(24, 160);
			sayadPart1TextBox.MaxLength = 4;
			sayadPart1TextBox.Name = StringDecoder.rZjvg2FBcFa(~-1070040343 ^ 1071599358);
			validator.SetRequired(sayadPart1TextBox, true);
			sayadPart1TextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sayadPart1TextBox.Size = new System.Drawing.Size(51, 21);
			sayadPart1TextBox.TabIndex = 5;
			sayadPart1TextBox.Text = StringDecoder.rZjvg2FBcFa(~-1544833299 ^ 1545497030);
			serialPrefixTextBox.AccessibleName = StringDecoder.rZjvg2FBcFa(-777899477 ^ -776274071);
			serialPrefixTextBox.Location = new System.Drawing.Point(24, 108);
			serialPrefixTextBox.MaxLength = 255;
			serialPrefixTextBox.Name = StringDecoder.rZjvg2FBcFa(-1491505953 ^ -1493065285);
			serialPrefixTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			serialPrefixTextBox.Size = new System.Drawing.Size(51, 21);
			serialPrefixTextBox.TabIndex = 2;
			serialSuffixTextBox.AccessibleName = StringDecoder.rZjvg2FBcFa(-948475466 ^ -948984778);
			serialSuffixTextBox.Location = new System.Drawing.Point(195, 108);
			serialSuffixTextBox.MaxLength = 255;
			serialSuffixTextBox.Name = StringDecoder.rZjvg2FBcFa(-1548764280 ^ -1548257752);
			serialSuffixTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			serialSuffixTextBox.Size = new System.Drawing.Size(51, 21);
			serialSuffixTextBox.TabIndex = 4;
			serialSuffixLabel.AutoSize = true;
			serialSuffixLabel.Location = new System.Drawing.Point(202, 92);
			serialSuffixLabel.Name = StringDecoder.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596585034);
			serialSuffixLabel.Size = new System.Drawing.Size(36, 13);
			serialSuffixLabel.TabIndex = 31;
			serialSuffixLabel.Text = StringDecoder.rZjvg2FBcFa(1168003964 ^ 1166450370);
			serialPrefixLabel.AutoSize = true;
			serialPrefixLabel.Location = new System.Drawing.Point(29, 92);
			serialPrefixLabel.Name = StringDecoder.rZjvg2FBcFa(176979950 >> 5 ^ 5531291);
			serialPrefixLabel.Size = new System.Drawing.Size(40, 13);
			serialPrefixLabel.TabIndex = 31;
			serialPrefixLabel.Text = StringDecoder.rZjvg2FBcFa(-948475466 ^ -948984710);
			sayadPart4Label.AutoSize = true;
			sayadPart4Label.Location = new System.Drawing.Point(202, 144);
			sayadPart4Label.Name = StringDecoder.rZjvg2FBcFa(-1884560593 ^ -1884575121);
			sayadPart4Label.Size = new System.Drawing.Size(37, 13);
			sayadPart4Label.TabIndex = 31;
			sayadPart4Label.Text = StringDecoder.rZjvg2FBcFa(~-967980411 ^ 967970466);
			serialNumberLabel.AutoSize = true;
			serialNumberLabel.Location = new System.Drawing.Point(117, 92);
			serialNumberLabel.Name = StringDecoder.rZjvg2FBcFa(-351655097 ^ -351656585);
			serialNumberLabel.Size = new System.Drawing.Size(37, 13);
			serialNumberLabel.TabIndex = 31;
			serialNumberLabel.Text = StringDecoder.rZjvg2FBcFa(428726138 >> 2 ^ 107171334);
			serialLabel.AutoSize = true;
			serialLabel.Location = new System.Drawing.Point(252, 111);
			serialLabel.Name = StringDecoder.rZjvg2FBcFa(-1635851588 ^ -1635848982);
			serialLabel.Size = new System.Drawing.Size(93, 13);
			serialLabel.TabIndex = 31;
			serialLabel.Text = StringDecoder.rZjvg2FBcFa(-226477188 << 6 ^ -1609166116);
			checkbookNameTextBox.AccessibleName = StringDecoder.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808982372);
			checkbookNameTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			checkbookNameTextBox.Location = new System.Drawing.Point(24, 31);
			checkbookNameTextBox.MaxLength = 255;
			checkbookNameTextBox.Name = StringDecoder.rZjvg2FBcFa(1804126683 ^ 1804123835);
			checkbookNameTextBox.ReadOnly = true;
			validator.SetRequired(checkbookNameTextBox, true);
			checkbookNameTextBox.Size = new System.Drawing.Size(222, 21);
			checkbookNameTextBox.TabIndex = 9;
			checkbookNameLabel.AutoSize = true;
			checkbookNameLabel.Location = new System.Drawing.Point(252, 34);
			checkbookNameLabel.Name = StringDecoder.rZjvg2FBcFa(1375875704 ^ 1375877114);
			checkbookNameLabel.Size = new System.Drawing.Size(74, 13);
			checkbookNameLabel.TabIndex = 0;
			checkbookNameLabel.Text = StringDecoder.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1898679090);
			validator.ValidatePro += validator_ValidatePro;
			base.AcceptButton = okButton;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = cancelButton;
			base.ClientSize = new System.Drawing.Size(393, 257);
			base.Controls.Add(okButton);
			base.Controls.Add(cancelButton);
			base.Controls.Add(groupBox);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)resources.GetObject(StringDecoder.rZjvg2FBcFa(-2098359381 ^ -2098384587));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = StringDecoder.rZjvg2FBcFa(1861977500 ^ 1860388960);
			Text = StringDecoder.rZjvg2FBcFa(491565248 ^ 492076780);
			base.Load += ChecksheetGroupAddForm_Load;
			groupBox.ResumeLayout(false);
			groupBox.PerformLayout();
			ResumeLayout(false);
		}
	}
}
