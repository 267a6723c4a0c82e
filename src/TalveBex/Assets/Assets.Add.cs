/*
 * Implements a dialog that creates a new asset record or edits an existing one through OleDb on
 * the shared SqlHelper.Connection. On load it reads every unit into the `units` list and into the
 * unit combo box in the same order, so a combo index selects the matching list entry. When
 * `assetId` is nonzero it then copies that record's columns into the fields. Save runs the
 * validator first, then either inserts a row under a newly computed id or updates the row with
 * `assetId`, and closes with OK. Each database step opens the connection with Utils.OpenConnection
 * and closes it when done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using TalveBex.Framework;
using ValdaLor.Forms;
using Strings = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB;

namespace TalveBex.Assets
{
	public class AssetAddForm : LocalForm
	{
		/// <summary>
		/// Zero means the form inserts a new record; any other value is the key of the record that
		/// is loaded and then updated.
		/// </summary>
		private int assetId;
		private IContainer components;
		private GroupBox generalGroupBox;
		private ValdaLor.Controls.ValidatorExtender validator;
		private Button saveButton;
		private Button cancelButton;
		private TextBox barCodeTextBox;
		private Label noteLabel;
		private TextBox noteTextBox;
		private Label aliasLabel;
		private TextBox serialTextBox;
		private Label priceLabel;
		private Label amountLabel;
		private ComboBox unitComboBox;
		private Label unitLabel;
		private ValdaLor.Controls.NumericTextBox priceTextBox;
		private ValdaLor.Controls.NumericTextBox amountTextBox;
		private ValdaLor.Controls.CurrencyLabel currencyLabel;
		private Button addUnitButton;
		private TextBox codeTextBox;
		private TextBox aliasTextBox;
		private Label codeLabel;
		private Label barCodeLabel;
		private Label serialLabel;

		/// <summary>
		/// Kept in the same order as unitComboBox.Items, so an item added to one list must also be
		/// added to the other, or saveButton_Click takes the wrong unit id.
		/// </summary>
		private List<UnitItem> units = new List<UnitItem>();

		/// <summary>
		/// If the current user lacks Add access for the looked-up tag, the add-unit button is
		/// hidden and disabled, so units can only be chosen from the existing list.
		/// </summary>
		public AssetAddForm(int id)
		{
            InitializeComponent();
			this.assetId = id;
            if (!UserAccess.GetFromTag(Strings.rZjvg2FBcFa(0x27C4E)).HasAccess(AccessRules.Add, false))
			{
                this.addUnitButton.Visible = addUnitButton.Enabled = false;
			}
		}
		/// <summary>
		/// The unit list is filled before the record is read, because the record's unit id is
		/// turned into a name through `units`.
		/// </summary>
		private void AssetAddForm_Load(object a, EventArgs c)
		{
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(Strings.rZjvg2FBcFa(0x193AB6), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                UnitItem item = new UnitItem();
                item.Id = (int)reader[Strings.rZjvg2FBcFa(0x6927C)];
                item.Name = reader[Strings.rZjvg2FBcFa(0x5D4A)].ToString();
                this.units.Add(item);
                this.unitComboBox.Items.Add(reader[Strings.rZjvg2FBcFa(0x5D4A)].ToString());
            }
            reader.Close();
            // The first unit is preselected so a new record starts with a valid index for
            // saveButton_Click.
            if (this.unitComboBox.Items.Count > 0)
                this.unitComboBox.SelectedIndex = 0;
            if (this.assetId != 0)
            {
                reader = new OleDbCommand(Strings.rZjvg2FBcFa(0x1E3AFC) + this.assetId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                this.barCodeTextBox.Text = reader[Strings.rZjvg2FBcFa(0x1049D4)].ToString();
                this.codeTextBox.Text = reader[Strings.rZjvg2FBcFa(0x1049BA)].ToString();
                this.serialTextBox.Text = reader[Strings.rZjvg2FBcFa(0x1049EA)].ToString();
                this.priceTextBox.Text = reader[Strings.rZjvg2FBcFa(0x104A3A)].ToString();
                this.amountTextBox.Text = reader[Strings.rZjvg2FBcFa(0x104A54)].ToString();
                this.noteTextBox.Text = reader[Strings.rZjvg2FBcFa(0x104A04)].ToString();
                this.aliasTextBox.Text = reader[Strings.rZjvg2FBcFa(0x103A0A)].ToString();
                // The value goes through ToString and int.Parse, so the read does not depend on
                // the numeric type the provider returns. Setting Text on the drop-down-list combo
                // then selects the item with the name that Find returns.
                int unitId = int.Parse(reader[Strings.rZjvg2FBcFa(0x6927C)].ToString());
                this.unitComboBox.Text = this.units.Find(delegate(UnitItem x) { return x.Id == unitId; }).Name;
                reader.Close();
            }
            // This single Close covers both readers used above.
            TalveBex.Common.SqlHelper.Connection.Close();
		}
		private void cancelButton_Click(object a, EventArgs c)
		{
            this.DialogResult = DialogResult.Cancel;
            Close();
		}
		/// <summary>
		/// Nothing is written when any control fails validation.
		/// </summary>
		private void saveButton_Click(object a, EventArgs c)
		{
            if (!validator.Validate())
			{
				return;
			}
            // The index into `units` is valid because the validator rejects SelectedIndex -1 and
            // both lists share one order.
            int unitId = units[this.unitComboBox.SelectedIndex].Id;
			Utils.OpenConnection();
            if (assetId == 0)
			{
                OleDbCommand command = new OleDbCommand(Strings.rZjvg2FBcFa(0x1E3B50), TalveBex.Common.SqlHelper.Connection);
                // The id starts at 1 so that a failed cast of the scalar, for example a null or
                // DBNull result, still gives a usable id. A scalar of 41 gives 42.
                int newId = 1;
                try
                {
                    newId = (int)command.ExecuteScalar() + 1;
                }
                catch { }
                // OleDb binds parameters by position, not by name, so the order of these
                // AddWithValue calls must match the order of the placeholders in the command text.
                command = new OleDbCommand(Strings.rZjvg2FBcFa(0x1E3B98), TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3DEA), newId);
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3DFE), this.barCodeTextBox.Text.Trim());
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3E16), this.codeTextBox.Text.Trim());
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3E32), this.serialTextBox.Text.Trim());
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3E4E), this.noteTextBox.Text.Trim());
                // double.Parse uses the current culture, the same culture used by the TryParse
                // checks in validator_ValidatePro.
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3E6C), double.Parse(this.priceTextBox.Text));
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3E88), double.Parse(this.amountTextBox.Text));
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3EA2), this.aliasTextBox.Text.Trim());
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x69316), unitId);
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x632B6), ValdaLor.Classes.User.CurrentUser.ID);
                command.ExecuteNonQuery();
			}
			else
			{
                // Here the id parameter is added last rather than first. Binding is positional, so
                // it must follow the placeholder order of this command.
                OleDbCommand command = new OleDbCommand(Strings.rZjvg2FBcFa(0x1E3EBA), TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3DFE), this.barCodeTextBox.Text.Trim());
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3E16), this.codeTextBox.Text.Trim());
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3E32), this.serialTextBox.Text.Trim());
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3E4E), this.noteTextBox.Text.Trim());
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3E6C), double.Parse(this.priceTextBox.Text));
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3E88), double.Parse(this.amountTextBox.Text));
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3EA2), this.aliasTextBox.Text.Trim());
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x69316), unitId);
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x632B6), ValdaLor.Classes.User.CurrentUser.ID);
                command.Parameters.AddWithValue(Strings.rZjvg2FBcFa(0x1E3DEA), this.assetId);
                command.ExecuteNonQuery();
			}
			TalveBex.Common.SqlHelper.Connection.Close();
            // OK tells the caller that a row was written.
            this.DialogResult = DialogResult.OK;
            Close();
		}
		/// <summary>
		/// Setting PerformDefault to false replaces the extender's own check for the matched
		/// control. A failure sets ErrorString and clears ValidateOK. Controls that match no branch
		/// keep the default check.
		/// </summary>
		private void validator_ValidatePro(object a, ValdaLor.Controls.ValidateProEventArgs c)
		{
			if (c.Control.Name == this.codeTextBox.Name)
			{
				c.PerformDefault = false;
                // The code must be non-blank. The trimmed code and `assetId` are then passed to
                // SqlHelper.Exists, and a true result marks the code as already in use.
                if (this.codeTextBox.Text.Trim() == "")
				{
                    c.ErrorString = Strings.rZjvg2FBcFa(0xBE2B0);
					c.ValidateOK = false;
				}
                else if (TalveBex.Common.SqlHelper.Exists(Strings.rZjvg2FBcFa(0x1E4104), Strings.rZjvg2FBcFa(0x1049BA), this.codeTextBox.Text.Trim(), Strings.rZjvg2FBcFa(0x1E411A), Strings.rZjvg2FBcFa(0x1252), Strings.rZjvg2FBcFa(0x1049A8), this.assetId))
				{
                    c.ErrorString = Strings.rZjvg2FBcFa(0x1E4132);
					c.ValidateOK = false;
				}
			}
            else if (c.Control.Name == this.barCodeTextBox.Name)
			{
				c.PerformDefault = false;
                if (this.barCodeTextBox.Text.Trim() == "")
				{
                    c.ErrorString = Strings.rZjvg2FBcFa(0xBE2B0);
					c.ValidateOK = false;
				}
			}
            else if (c.Control.Name == this.priceTextBox.Name)
			{
				c.PerformDefault = false;
                if (this.priceTextBox.Text.Trim() == "")
				{
                    c.ErrorString = Strings.rZjvg2FBcFa(0xBE2B0);
					c.ValidateOK = false;
				}
				else
				{
					double value;
                    // For example, "12,5" passes or fails depending on the current culture's
                    // decimal separator.
                    if (!double.TryParse(this.priceTextBox.Text.Trim(), out value))
					{
                        c.ErrorString = Strings.rZjvg2FBcFa(0xC7E);
						c.ValidateOK = false;
					}
				}
			}
            else if (c.Control.Name == this.amountTextBox.Name)
			{
				c.PerformDefault = false;
                if (this.amountTextBox.Text.Trim() == "")
				{
                    c.ErrorString = Strings.rZjvg2FBcFa(0xBE2B0);
					c.ValidateOK = false;
				}
				else
				{
					double value;
                    if (!double.TryParse(this.amountTextBox.Text.Trim(), out value))
					{
                        c.ErrorString = Strings.rZjvg2FBcFa(0xC7E);
						c.ValidateOK = false;
					}
				}
			}
            else if (c.Control.Name == this.unitComboBox.Name)
			{
				c.PerformDefault = false;
                // Empty Text means no item is chosen. A SelectedIndex of -1 is also rejected,
                // because saveButton_Click uses the index directly.
                if (this.unitComboBox.Text == "")
				{
                    c.ErrorString = Strings.rZjvg2FBcFa(0xBE2B0);
					c.ValidateOK = false;
				}
				else if (this.unitComboBox.SelectedIndex == -1)
				{
                    c.ErrorString = Strings.rZjvg2FBcFa(0xC2E9E);
					c.ValidateOK = false;
				}
			}
            if (c.Control.Name == this.serialTextBox.Name)
			{
				c.PerformDefault = false;
                // A blank serial is allowed. Only a non-blank value is checked with
                // SqlHelper.Exists, together with `assetId`.
                if (this.serialTextBox.Text.Trim() != "" && TalveBex.Common.SqlHelper.Exists(Strings.rZjvg2FBcFa(0x1E4104), Strings.rZjvg2FBcFa(0x1049EA), this.serialTextBox.Text.Trim(), Strings.rZjvg2FBcFa(0x1049A8), this.assetId))
				{
                    c.ErrorString = Strings.rZjvg2FBcFa(0x16AACA);
					c.ValidateOK = false;
				}
			}
            if (c.Control.Name == this.noteTextBox.Name)
			{
				c.PerformDefault = false;
                // The same rule applies to the note: blank passes, and a non-blank value is
                // checked for an existing match.
                if (this.noteTextBox.Text.Trim() != "" && TalveBex.Common.SqlHelper.Exists(Strings.rZjvg2FBcFa(0x1E4104), Strings.rZjvg2FBcFa(0x104A04), this.noteTextBox.Text.Trim(), Strings.rZjvg2FBcFa(0x1049A8), this.assetId))
				{
                    c.ErrorString = Strings.rZjvg2FBcFa(0x16AB3C);
					c.ValidateOK = false;
				}
			}
		}
		/// <summary>
		/// The UnitAddForm opens with 0. After OK, one row is read and appended to both `units` and
		/// the combo box in the same order, then selected by name. The connection is closed before
		/// the combo box is changed.
		/// </summary>
		private void addUnitButton_Click(object a, EventArgs c)
		{
            if (new UnitAddForm(0).ShowDialog() == DialogResult.OK)
			{
				Utils.OpenConnection();
                OleDbDataReader reader = new OleDbCommand(Strings.rZjvg2FBcFa(0x16AEB2), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                reader.Read();
                UnitItem item = new UnitItem();
                item.Id = (int)reader[Strings.rZjvg2FBcFa(0x6927C)];
                item.Name = reader[Strings.rZjvg2FBcFa(0x5D4A)].ToString();
                this.units.Add(item);
                string unitName = reader[Strings.rZjvg2FBcFa(0x5D4A)].ToString();
                reader.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
                this.unitComboBox.Items.Add(unitName);
                this.unitComboBox.Text = unitName;
			}
		}
		/// <summary>
		/// F10 reaches this handler from any focused control because KeyPreview is true. It runs
		/// the same validation and save path as the button.
		/// </summary>
		private void AssetAddForm_KeyDown(object a, KeyEventArgs c)
		{
			if (c.KeyCode == Keys.F10)
			{
                saveButton_Click(a, c);
			}
		}
		/// <summary>
		/// Disposing `components` also disposes the validator extender, which was created with that
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the layout, tab order and captions. SetRequired marks the controls that the
		/// validator checks through ValidatePro.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetAddForm));
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.generalGroupBox = new System.Windows.Forms.GroupBox();
            this.addUnitButton = new System.Windows.Forms.Button();
            this.currencyLabel = new ValdaLor.Controls.CurrencyLabel();
            this.priceTextBox = new ValdaLor.Controls.NumericTextBox();
            this.amountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.unitComboBox = new System.Windows.Forms.ComboBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.amountLabel = new System.Windows.Forms.Label();
            this.aliasTextBox = new System.Windows.Forms.TextBox();
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.serialTextBox = new System.Windows.Forms.TextBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.aliasLabel = new System.Windows.Forms.Label();
            this.priceLabel = new System.Windows.Forms.Label();
            this.barCodeLabel = new System.Windows.Forms.Label();
            this.codeTextBox = new System.Windows.Forms.TextBox();
            this.barCodeTextBox = new System.Windows.Forms.TextBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.serialLabel = new System.Windows.Forms.Label();
            this.validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.generalGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Location = new System.Drawing.Point(442, 258);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 8;
            this.saveButton.Text = "&ЗАПИСАТИ";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(523, 258);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "&ПОВЕРН";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // generalGroupBox
            // 
            this.generalGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.generalGroupBox.Controls.Add(this.addUnitButton);
            this.generalGroupBox.Controls.Add(this.currencyLabel);
            this.generalGroupBox.Controls.Add(this.priceTextBox);
            this.generalGroupBox.Controls.Add(this.amountTextBox);
            this.generalGroupBox.Controls.Add(this.unitComboBox);
            this.generalGroupBox.Controls.Add(this.unitLabel);
            this.generalGroupBox.Controls.Add(this.amountLabel);
            this.generalGroupBox.Controls.Add(this.aliasTextBox);
            this.generalGroupBox.Controls.Add(this.noteTextBox);
            this.generalGroupBox.Controls.Add(this.serialTextBox);
            this.generalGroupBox.Controls.Add(this.codeLabel);
            this.generalGroupBox.Controls.Add(this.aliasLabel);
            this.generalGroupBox.Controls.Add(this.priceLabel);
            this.generalGroupBox.Controls.Add(this.barCodeLabel);
            this.generalGroupBox.Controls.Add(this.codeTextBox);
            this.generalGroupBox.Controls.Add(this.barCodeTextBox);
            this.generalGroupBox.Controls.Add(this.noteLabel);
            this.generalGroupBox.Controls.Add(this.serialLabel);
            this.generalGroupBox.Location = new System.Drawing.Point(12, 12);
            this.generalGroupBox.Name = "generalGroupBox";
            this.generalGroupBox.Size = new System.Drawing.Size(586, 240);
            this.generalGroupBox.TabIndex = 0;
            this.generalGroupBox.TabStop = false;
            this.generalGroupBox.Text = "Загальні Параметри";
            // 
            // addUnitButton
            // 
            this.addUnitButton.Image = global::TalveBex.Properties.Resources.plus;
            this.addUnitButton.Location = new System.Drawing.Point(42, 84);
            this.addUnitButton.Name = "addUnitButton";
            this.addUnitButton.Size = new System.Drawing.Size(21, 21);
            this.addUnitButton.TabIndex = 6;
            this.addUnitButton.UseVisualStyleBackColor = true;
            this.addUnitButton.Click += new System.EventHandler(this.addUnitButton_Click);
            // 
            // currencyLabel
            // 
            this.currencyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel.Location = new System.Drawing.Point(8, 60);
            this.currencyLabel.Name = "currencyLabel";
            this.currencyLabel.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel.TabIndex = 62;
            this.currencyLabel.Text = "Ціна вартість";
            // 
            // priceTextBox
            // 
            this.priceTextBox.AcceptNegative = false;
            this.priceTextBox.AccessibleName = "Partion";
            this.priceTextBox.Format = "c2";
            this.priceTextBox.HasDecimal = true;
            this.priceTextBox.Location = new System.Drawing.Point(69, 30);
            this.priceTextBox.MaxLength = 17;
            this.priceTextBox.Name = "priceTextBox";
            this.validator.SetRequired(this.priceTextBox, true);
            this.priceTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.priceTextBox.Size = new System.Drawing.Size(165, 21);
            this.priceTextBox.TabIndex = 3;
            this.priceTextBox.Text = "0,00";
            // 
            // amountTextBox
            // 
            this.amountTextBox.AcceptNegative = false;
            this.amountTextBox.AccessibleName = "Amount";
            this.amountTextBox.Format = "c3";
            this.amountTextBox.HasDecimal = true;
            this.amountTextBox.Location = new System.Drawing.Point(69, 57);
            this.amountTextBox.MaxLength = 17;
            this.amountTextBox.Name = "amountTextBox";
            this.validator.SetRequired(this.amountTextBox, true);
            this.amountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.amountTextBox.Size = new System.Drawing.Size(165, 21);
            this.amountTextBox.TabIndex = 4;
            this.amountTextBox.Text = "0,00";
            // 
            // unitComboBox
            // 
            this.unitComboBox.AccessibleName = "Unit";
            this.unitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitComboBox.FormattingEnabled = true;
            this.unitComboBox.Location = new System.Drawing.Point(69, 84);
            this.unitComboBox.Name = "unitComboBox";
            this.validator.SetRequired(this.unitComboBox, true);
            this.unitComboBox.Size = new System.Drawing.Size(165, 21);
            this.unitComboBox.TabIndex = 5;
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new System.Drawing.Point(240, 87);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(32, 13);
            this.unitLabel.TabIndex = 57;
            this.unitLabel.Text = "Од. Виміру";
            // 
            // amountLabel
            // 
            this.amountLabel.AutoSize = true;
            this.amountLabel.Location = new System.Drawing.Point(240, 60);
            this.amountLabel.Name = "amountLabel";
            this.amountLabel.Size = new System.Drawing.Size(59, 13);
            this.amountLabel.TabIndex = 15;
            this.amountLabel.Text = "Кількість";
            // 
            // aliasTextBox
            // 
            this.aliasTextBox.AcceptsReturn = true;
            this.aliasTextBox.AccessibleName = "Alias";
            this.aliasTextBox.Location = new System.Drawing.Point(69, 138);
            this.aliasTextBox.Multiline = true;
            this.aliasTextBox.Name = "aliasTextBox";
            this.aliasTextBox.Size = new System.Drawing.Size(419, 75);
            this.aliasTextBox.TabIndex = 8;
            // 
            // noteTextBox
            // 
            this.noteTextBox.AcceptsReturn = true;
            this.noteTextBox.AccessibleName = "Note";
            this.noteTextBox.Location = new System.Drawing.Point(69, 111);
            this.noteTextBox.MaxLength = 255;
            this.noteTextBox.Name = "noteTextBox";
            this.validator.SetRequired(this.noteTextBox, true);
            this.noteTextBox.Size = new System.Drawing.Size(419, 21);
            this.noteTextBox.TabIndex = 7;
            this.noteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // serialTextBox
            // 
            this.serialTextBox.AccessibleName = "Serial";
            this.serialTextBox.Location = new System.Drawing.Point(323, 84);
            this.serialTextBox.MaxLength = 255;
            this.serialTextBox.Name = "serialTextBox";
            this.validator.SetRequired(this.serialTextBox, true);
            this.serialTextBox.Size = new System.Drawing.Size(165, 21);
            this.serialTextBox.TabIndex = 2;
            // 
            // codeLabel
            // 
            this.codeLabel.AutoSize = true;
            this.codeLabel.Location = new System.Drawing.Point(494, 33);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new System.Drawing.Size(68, 13);
            this.codeLabel.TabIndex = 9;
            this.codeLabel.Text = "Закупівельний";
            // 
            // aliasLabel
            // 
            this.aliasLabel.AutoSize = true;
            this.aliasLabel.Location = new System.Drawing.Point(494, 141);
            this.aliasLabel.Name = "aliasLabel";
            this.aliasLabel.Size = new System.Drawing.Size(51, 13);
            this.aliasLabel.TabIndex = 8;
            this.aliasLabel.Text = "Наявність";
            // 
            // priceLabel
            // 
            this.priceLabel.AutoSize = true;
            this.priceLabel.Location = new System.Drawing.Point(240, 33);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(66, 13);
            this.priceLabel.TabIndex = 9;
            this.priceLabel.Text = "Штрихкод_2";
            // 
            // barCodeLabel
            // 
            this.barCodeLabel.AutoSize = true;
            this.barCodeLabel.Location = new System.Drawing.Point(494, 60);
            this.barCodeLabel.Name = "barCodeLabel";
            this.barCodeLabel.Size = new System.Drawing.Size(51, 13);
            this.barCodeLabel.TabIndex = 10;
            this.barCodeLabel.Text = "Поточна ціна";
            // 
            // codeTextBox
            // 
            this.codeTextBox.AccessibleName = "Code";
            this.codeTextBox.Location = new System.Drawing.Point(323, 30);
            this.codeTextBox.MaxLength = 255;
            this.codeTextBox.Name = "codeTextBox";
            this.validator.SetRequired(this.codeTextBox, true);
            this.codeTextBox.Size = new System.Drawing.Size(165, 21);
            this.codeTextBox.TabIndex = 0;
            // 
            // barCodeTextBox
            // 
            this.barCodeTextBox.AccessibleName = "BarCode";
            this.barCodeTextBox.Location = new System.Drawing.Point(323, 57);
            this.barCodeTextBox.MaxLength = 255;
            this.barCodeTextBox.Name = "barCodeTextBox";
            this.validator.SetRequired(this.barCodeTextBox, true);
            this.barCodeTextBox.Size = new System.Drawing.Size(165, 21);
            this.barCodeTextBox.TabIndex = 1;
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(494, 114);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(32, 13);
            this.noteLabel.TabIndex = 11;
            this.noteLabel.Text = "Дилер";
            // 
            // serialLabel
            // 
            this.serialLabel.AutoSize = true;
            this.serialLabel.Location = new System.Drawing.Point(494, 87);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(40, 13);
            this.serialLabel.TabIndex = 11;
            this.serialLabel.Text = Strings.rZjvg2FBcFa(0x16B4F6);
            // 
            // validator
            // 
            this.validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.validator_ValidatePro);
            // 
            // AssetAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(610, 293);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.generalGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssetAddForm";
            this.Text = "Додати Товар";
            this.Load += new System.EventHandler(this.AssetAddForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AssetAddForm_KeyDown);
            this.generalGroupBox.ResumeLayout(false);
            this.generalGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
		/// <summary>
		/// Pairs a unit id with its display name. ToString returns Name, so the item shows its name
		/// wherever it is displayed as text.
		/// </summary>
		private struct UnitItem
		{
			public int Id;
			public string Name;
			public override string ToString()
			{
				return Name;
			}
		}
	}
}
