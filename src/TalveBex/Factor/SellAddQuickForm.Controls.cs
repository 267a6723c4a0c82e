/*
 * Builds the quick-sale window and connects its controls to the form's event handlers.
 * Mainsplitcontainer has two panels: a fixed-width left panel with the item entry group and a
 * scrolling grid, and a right panel with the item list, its toolbar and a grid of action buttons.
 * A shortcut toolbar is docked along the bottom. Two validator extenders mark the required inputs
 * and raise ValidatePro for them.
 */
using System;
using System.Windows.Forms;

namespace TalveBex.Factor
{
    public partial class SellAddQuickForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Checks only customerComboBox as a required field and sends its results to
        /// Validator_ValidatePro.
        /// </summary>
        private ValdaLor.Controls.ValidatorExtender customerValidator;

        /// <summary>
        /// Container passed to both validators and toolTip when they are created.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ValdaLor.Controls.EasyCompletionComboBox customerComboBox;

        /// <summary>
        /// Marks the barcode, name, code, unit price, quantity, discount amount and tax amount
        /// inputs as required, with results going to ValidatorValidate.
        /// </summary>
        private ValdaLor.Controls.ValidatorExtender itemValidator;

        /// <summary>
        /// Barcode, name and code inputs share location (94, 49) and tab index 2. Only the barcode
        /// box starts visible, matching barcodeRadioButton being checked; the two combos start
        /// hidden and disabled.
        /// </summary>
        private System.Windows.Forms.TextBox barcodeTextBox;

        private ValdaLor.Controls.EasyCompletionComboBox itemNameComboBox;

        private ValdaLor.Controls.EasyCompletionComboBox itemCodeComboBox;

        private ValdaLor.Controls.NumericTextBox unitPriceTextBox;

        private ValdaLor.Controls.NumericTextBox quantityTextBox;

        private ValdaLor.Controls.NumericTextBox discountAmountTextBox;

        private ValdaLor.Controls.NumericTextBox taxAmountTextBox;

        private System.Windows.Forms.ToolTip toolTip;

        private System.Windows.Forms.Button editItemButton;

        private System.Windows.Forms.Button addItemButton;

        private System.Windows.Forms.Button addCustomerButton;

        private System.Windows.Forms.Button actionButton5;

        private System.Windows.Forms.Button actionButton6;

        private System.Windows.Forms.Button itemInfoButton;

        private System.Windows.Forms.Button customerInfoButton;

        private System.Windows.Forms.Button saveButton;

        private System.Windows.Forms.SplitContainer mainSplitContainer;

        /// <summary>
        /// Grid of 4 columns at 25% each and 25 rows fixed at 100 pixels, so its rows total 2500
        /// pixels inside a 200-pixel-high control. Panel1 has AutoScroll set.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel quickItemsTableLayoutPanel;

        /// <summary>
        /// Starts hidden; toggleEntryButton's click handler is the only control event here placed
        /// near it.
        /// </summary>
        private System.Windows.Forms.GroupBox itemEntryGroupBox;

        private System.Windows.Forms.Label unitLabel;

        private System.Windows.Forms.TextBox unitTextBox;

        private ValdaLor.Controls.NumericTextBox taxPercentTextBox;

        private System.Windows.Forms.Label taxPercentSignLabel;

        private System.Windows.Forms.Label taxLabel;

        private ValdaLor.Controls.NumericTextBox discountPercentTextBox;

        private System.Windows.Forms.Label discountPercentSignLabel;

        /// <summary>
        /// Read-only output shared with discount and tax amounts through txtTotals_TextChanged.
        /// </summary>
        private ValdaLor.Controls.NumericTextBox totalPriceTextBox;

        private System.Windows.Forms.Label totalPriceLabel;

        private ValdaLor.Controls.NumericTextBox netPriceTextBox;

        private System.Windows.Forms.Label netPriceLabel;

        private System.Windows.Forms.Label discountLabel;

        /// <summary>
        /// The only numeric box here that accepts negative values.
        /// </summary>
        private ValdaLor.Controls.NumericTextBox stockTextBox;

        private System.Windows.Forms.Label stockLabel;

        private System.Windows.Forms.RadioButton itemNameRadioButton;

        private System.Windows.Forms.Label barcodeLabel;

        private System.Windows.Forms.Label quantityLabel;

        private System.Windows.Forms.Label unitPriceLabel;

        private System.Windows.Forms.Label customerLabel;

        private System.Windows.Forms.RadioButton barcodeRadioButton;

        private System.Windows.Forms.RadioButton itemCodeRadioButton;

        private System.Windows.Forms.Label searchModeLabel;

        private System.Windows.Forms.Label itemNameLabel;

        private System.Windows.Forms.Label itemCodeLabel;

        private System.Windows.Forms.Label stockUnitLabel;

        private System.Windows.Forms.Button toggleEntryButton;

        /// <summary>
        /// Single-selection list, so one row at most drives the edit, delete and move buttons.
        /// Double-clicking a row calls the same EditItem_Click as editToolStripButton.
        /// </summary>
        private System.Windows.Forms.ListView itemsListView;

        private System.Windows.Forms.ColumnHeader rowColumnHeader;

        private System.Windows.Forms.ColumnHeader itemNameColumnHeader;

        private System.Windows.Forms.ColumnHeader quantityColumnHeader;

        private System.Windows.Forms.ColumnHeader unitColumnHeader;

        private System.Windows.Forms.ColumnHeader unitPriceColumnHeader;

        private System.Windows.Forms.ColumnHeader totalColumnHeader;

        private System.Windows.Forms.ColumnHeader discountColumnHeader;

        private System.Windows.Forms.ColumnHeader taxColumnHeader;

        private System.Windows.Forms.ColumnHeader netPriceColumnHeader;

        private System.Windows.Forms.ColumnHeader descriptionColumnHeader;

        private System.Windows.Forms.ToolStrip itemsToolStrip;

        private System.Windows.Forms.ToolStripButton addToolStripButton;

        private System.Windows.Forms.ToolStripButton editToolStripButton;

        private System.Windows.Forms.ToolStripButton deleteToolStripButton;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private System.Windows.Forms.ToolStripButton moveTopToolStripButton;

        private System.Windows.Forms.ToolStripButton moveUpToolStripButton;

        private System.Windows.Forms.ToolStripButton moveDownToolStripButton;

        private System.Windows.Forms.ToolStripButton moveBottomToolStripButton;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        private ValdaLor.Controls.ToolStripCheckBox primaryOptionCheckBox;

        private ValdaLor.Controls.ToolStripCheckBox secondaryOptionCheckBox;

        private System.Windows.Forms.ToolStripButton resizeToolStripButton;

        private System.Windows.Forms.ToolStripComboBox layoutComboBox;

        /// <summary>
        /// Columns take 12.5%, 12.5%, 25%, 25% and 25%; rows take 50%, 25% and 25%. Panel2 is
        /// right-to-left, so column 0 is on the right: saveButton at cell (0, 0) sits at x = 794,
        /// while summaryButton at column 4 sits at x = 3 and spans all three rows.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel actionsTableLayoutPanel;

        private System.Windows.Forms.Button actionButton7;

        private System.Windows.Forms.Button actionButton2;

        private System.Windows.Forms.Button cancelButton;

        private System.Windows.Forms.Button actionButton4;

        private System.Windows.Forms.Button actionButton3;

        private System.Windows.Forms.Button summaryButton;

        private System.Windows.Forms.ToolStrip bottomToolStrip;

        private System.Windows.Forms.ToolStripLabel bottomToolStripLabel;

        private System.Windows.Forms.ToolStripButton shortcutButton1;

        private System.Windows.Forms.ToolStripButton shortcutButton2;

        private System.Windows.Forms.ToolStripButton shortcutButton3;

        private System.Windows.Forms.ToolStripButton shortcutButton4;

        private System.Windows.Forms.ToolStripButton shortcutButton5;

        private ValdaLor.Controls.EasyToolTip easyToolTip;

        /// <summary>
        /// Creates every control, suspends layout on the containers, sets properties and handlers,
        /// then resumes layout from the inner containers outward. KeyPreview lets the form's
        /// KeyDown handler receive keys before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellAddQuickForm));
            customerValidator = new ValdaLor.Controls.ValidatorExtender(components);
            customerComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            itemValidator = new ValdaLor.Controls.ValidatorExtender(components);
            barcodeTextBox = new System.Windows.Forms.TextBox();
            itemNameComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            itemCodeComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            unitPriceTextBox = new ValdaLor.Controls.NumericTextBox();
            quantityTextBox = new ValdaLor.Controls.NumericTextBox();
            discountAmountTextBox = new ValdaLor.Controls.NumericTextBox();
            taxAmountTextBox = new ValdaLor.Controls.NumericTextBox();
            toolTip = new System.Windows.Forms.ToolTip(components);
            editItemButton = new System.Windows.Forms.Button();
            addItemButton = new System.Windows.Forms.Button();
            addCustomerButton = new System.Windows.Forms.Button();
            actionButton5 = new System.Windows.Forms.Button();
            actionButton6 = new System.Windows.Forms.Button();
            itemInfoButton = new System.Windows.Forms.Button();
            customerInfoButton = new System.Windows.Forms.Button();
            saveButton = new System.Windows.Forms.Button();
            mainSplitContainer = new System.Windows.Forms.SplitContainer();
            quickItemsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            itemEntryGroupBox = new System.Windows.Forms.GroupBox();
            unitLabel = new System.Windows.Forms.Label();
            unitTextBox = new System.Windows.Forms.TextBox();
            taxPercentTextBox = new ValdaLor.Controls.NumericTextBox();
            taxPercentSignLabel = new System.Windows.Forms.Label();
            taxLabel = new System.Windows.Forms.Label();
            discountPercentTextBox = new ValdaLor.Controls.NumericTextBox();
            discountPercentSignLabel = new System.Windows.Forms.Label();
            totalPriceTextBox = new ValdaLor.Controls.NumericTextBox();
            totalPriceLabel = new System.Windows.Forms.Label();
            netPriceTextBox = new ValdaLor.Controls.NumericTextBox();
            netPriceLabel = new System.Windows.Forms.Label();
            discountLabel = new System.Windows.Forms.Label();
            stockTextBox = new ValdaLor.Controls.NumericTextBox();
            stockLabel = new System.Windows.Forms.Label();
            itemNameRadioButton = new System.Windows.Forms.RadioButton();
            barcodeLabel = new System.Windows.Forms.Label();
            quantityLabel = new System.Windows.Forms.Label();
            unitPriceLabel = new System.Windows.Forms.Label();
            customerLabel = new System.Windows.Forms.Label();
            barcodeRadioButton = new System.Windows.Forms.RadioButton();
            itemCodeRadioButton = new System.Windows.Forms.RadioButton();
            searchModeLabel = new System.Windows.Forms.Label();
            itemNameLabel = new System.Windows.Forms.Label();
            itemCodeLabel = new System.Windows.Forms.Label();
            stockUnitLabel = new System.Windows.Forms.Label();
            toggleEntryButton = new System.Windows.Forms.Button();
            itemsListView = new System.Windows.Forms.ListView();
            rowColumnHeader = new System.Windows.Forms.ColumnHeader();
            itemNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            quantityColumnHeader = new System.Windows.Forms.ColumnHeader();
            unitColumnHeader = new System.Windows.Forms.ColumnHeader();
            unitPriceColumnHeader = new System.Windows.Forms.ColumnHeader();
            totalColumnHeader = new System.Windows.Forms.ColumnHeader();
            discountColumnHeader = new System.Windows.Forms.ColumnHeader();
            taxColumnHeader = new System.Windows.Forms.ColumnHeader();
            netPriceColumnHeader = new System.Windows.Forms.ColumnHeader();
            descriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            itemsToolStrip = new System.Windows.Forms.ToolStrip();
            addToolStripButton = new System.Windows.Forms.ToolStripButton();
            editToolStripButton = new System.Windows.Forms.ToolStripButton();
            deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            moveTopToolStripButton = new System.Windows.Forms.ToolStripButton();
            moveUpToolStripButton = new System.Windows.Forms.ToolStripButton();
            moveDownToolStripButton = new System.Windows.Forms.ToolStripButton();
            moveBottomToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            primaryOptionCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            secondaryOptionCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            resizeToolStripButton = new System.Windows.Forms.ToolStripButton();
            layoutComboBox = new System.Windows.Forms.ToolStripComboBox();
            actionsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            actionButton7 = new System.Windows.Forms.Button();
            actionButton2 = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            actionButton4 = new System.Windows.Forms.Button();
            actionButton3 = new System.Windows.Forms.Button();
            summaryButton = new System.Windows.Forms.Button();
            bottomToolStrip = new System.Windows.Forms.ToolStrip();
            bottomToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            shortcutButton1 = new System.Windows.Forms.ToolStripButton();
            shortcutButton2 = new System.Windows.Forms.ToolStripButton();
            shortcutButton3 = new System.Windows.Forms.ToolStripButton();
            shortcutButton4 = new System.Windows.Forms.ToolStripButton();
            shortcutButton5 = new System.Windows.Forms.ToolStripButton();
            easyToolTip = new ValdaLor.Controls.EasyToolTip();
            ComboUnit = new ValdaLor.Controls.EasyCompletionComboBox();
            barcodeComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            productNotesTextBox = new System.Windows.Forms.TextBox();
            BsmjgfLhs5n = new System.Windows.Forms.Label();
            mainSplitContainer.Panel1.SuspendLayout();
            mainSplitContainer.Panel2.SuspendLayout();
            mainSplitContainer.SuspendLayout();
            itemEntryGroupBox.SuspendLayout();
            itemsToolStrip.SuspendLayout();
            actionsTableLayoutPanel.SuspendLayout();
            bottomToolStrip.SuspendLayout();
            SuspendLayout();
            //
            // customerValidator
            //
            customerValidator.ValidatePro += new EventHandler<ValdaLor.Controls.ValidateProEventArgs>(Validator_ValidatePro);
            //
            // customerComboBox
            //
            customerComboBox.AccessibleName = "Customer";
            customerComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            customerComboBox.DropDownHeight = 300;
            customerComboBox.FormattingEnabled = true;
            customerComboBox.HighlightMatches = false;
            customerComboBox.IntegralHeight = false;
            customerComboBox.Location = new System.Drawing.Point(67, 182);
            customerComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            customerComboBox.Name = "customerComboBox";
            customerValidator.SetRequired(customerComboBox, true);
            customerComboBox.Size = new System.Drawing.Size(262, 21);
            customerComboBox.TabIndex = 101;
            customerComboBox.SelectedIndexChanged += new EventHandler(cbxCustomerSel_SelectedIndexChanged);
            //
            // itemValidator
            //
            itemValidator.ValidatePro += new EventHandler<ValdaLor.Controls.ValidateProEventArgs>(ValidatorValidate);
            //
            // barcodeTextBox
            //
            barcodeTextBox.AccessibleName = "Barcode";
            barcodeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            barcodeTextBox.Location = new System.Drawing.Point(94, 49);
            barcodeTextBox.Name = "barcodeTextBox";
            itemValidator.SetRequired(barcodeTextBox, true);
            barcodeTextBox.Size = new System.Drawing.Size(235, 21);
            barcodeTextBox.TabIndex = 2;
            barcodeTextBox.TextAlign = HorizontalAlignment.Right;
            barcodeTextBox.KeyUp += new KeyEventHandler(BarcodeKeyDown);
            //
            // itemNameComboBox
            //
            itemNameComboBox.AccessibleName = "Item name";
            itemNameComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            itemNameComboBox.DropDownWidth = 320;
            itemNameComboBox.Enabled = false;
            itemNameComboBox.FormattingEnabled = true;
            itemNameComboBox.HighlightMatches = false;
            itemNameComboBox.Location = new System.Drawing.Point(94, 49);
            itemNameComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            itemNameComboBox.Name = "itemNameComboBox";
            itemValidator.SetRequired(itemNameComboBox, true);
            itemNameComboBox.Size = new System.Drawing.Size(235, 21);
            itemNameComboBox.TabIndex = 2;
            itemNameComboBox.Visible = false;
            itemNameComboBox.SelectedIndexChanged += new EventHandler(ProductComboBox_SelectedIndexChanged);
            //
            // itemCodeComboBox
            //
            itemCodeComboBox.AccessibleName = "Item code";
            itemCodeComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            itemCodeComboBox.Enabled = false;
            itemCodeComboBox.FormattingEnabled = true;
            itemCodeComboBox.HighlightMatches = false;
            itemCodeComboBox.Location = new System.Drawing.Point(94, 49);
            itemCodeComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            itemCodeComboBox.Name = "itemCodeComboBox";
            itemValidator.SetRequired(itemCodeComboBox, true);
            itemCodeComboBox.Size = new System.Drawing.Size(235, 21);
            itemCodeComboBox.TabIndex = 2;
            itemCodeComboBox.Visible = false;
            itemCodeComboBox.SelectedIndexChanged += new EventHandler(CodeTextBox_TextChanged);
            //
            // unitPriceTextBox
            //
            unitPriceTextBox.AcceptNegative = false;
            unitPriceTextBox.AccessibleName = "Unit price";
            unitPriceTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            unitPriceTextBox.Format = "#,##0.##";
            unitPriceTextBox.HasDecimal = true;
            unitPriceTextBox.Location = new System.Drawing.Point(249, 103);
            unitPriceTextBox.MaxLength = 17;
            unitPriceTextBox.Name = "unitPriceTextBox";
            itemValidator.SetRequired(unitPriceTextBox, true);
            unitPriceTextBox.RightToLeft = RightToLeft.No;
            unitPriceTextBox.Size = new System.Drawing.Size(80, 21);
            unitPriceTextBox.TabIndex = 7;
            unitPriceTextBox.Text = "0";
            unitPriceTextBox.TextChanged += new EventHandler(txtPrice_TextChanged);
            //
            // quantityTextBox
            //
            quantityTextBox.AcceptNegative = false;
            quantityTextBox.AccessibleName = "Quantity";
            quantityTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            quantityTextBox.Format = "#,##0.##";
            quantityTextBox.HasDecimal = true;
            quantityTextBox.Location = new System.Drawing.Point(249, 76);
            quantityTextBox.MaxLength = 17;
            quantityTextBox.Name = "quantityTextBox";
            itemValidator.SetRequired(quantityTextBox, true);
            quantityTextBox.RightToLeft = RightToLeft.No;
            quantityTextBox.Size = new System.Drawing.Size(80, 21);
            quantityTextBox.TabIndex = 6;
            quantityTextBox.Text = "0";
            quantityTextBox.TextChanged += new EventHandler(txtCount_TextChanged);
            //
            // discountAmountTextBox
            //
            discountAmountTextBox.AcceptNegative = false;
            discountAmountTextBox.AccessibleName = "Discount amount";
            discountAmountTextBox.Format = "#,##0.##";
            discountAmountTextBox.HasDecimal = true;
            discountAmountTextBox.Location = new System.Drawing.Point(40, 76);
            discountAmountTextBox.MaxLength = 17;
            discountAmountTextBox.Name = "discountAmountTextBox";
            itemValidator.SetRequired(discountAmountTextBox, true);
            discountAmountTextBox.RightToLeft = RightToLeft.No;
            discountAmountTextBox.Size = new System.Drawing.Size(70, 21);
            discountAmountTextBox.TabIndex = 9;
            discountAmountTextBox.Text = "0";
            discountAmountTextBox.TextChanged += new EventHandler(txtTotals_TextChanged);
            //
            // taxAmountTextBox
            //
            taxAmountTextBox.AcceptNegative = false;
            taxAmountTextBox.AccessibleName = "Tax amount";
            taxAmountTextBox.Format = "#,##0.##";
            taxAmountTextBox.HasDecimal = true;
            taxAmountTextBox.Location = new System.Drawing.Point(40, 103);
            taxAmountTextBox.MaxLength = 17;
            taxAmountTextBox.Name = "taxAmountTextBox";
            itemValidator.SetRequired(taxAmountTextBox, true);
            taxAmountTextBox.RightToLeft = RightToLeft.No;
            taxAmountTextBox.Size = new System.Drawing.Size(70, 21);
            taxAmountTextBox.TabIndex = 11;
            taxAmountTextBox.Text = "0";
            taxAmountTextBox.TextChanged += new EventHandler(txtTotals_TextChanged);
            //
            // editItemButton
            //
            editItemButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            editItemButton.Enabled = false;
            editItemButton.Image = TalveBex.Properties.Resources.Edit_13;
            editItemButton.Location = new System.Drawing.Point(40, 49);
            editItemButton.Name = "editItemButton";
            editItemButton.Size = new System.Drawing.Size(21, 21);
            editItemButton.TabIndex = 16;
            toolTip.SetToolTip(editItemButton, "Edit item");
            editItemButton.UseVisualStyleBackColor = true;
            editItemButton.Click += new EventHandler(btnEditProduct_Click);
            //
            // addItemButton
            //
            addItemButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            addItemButton.Image = TalveBex.Properties.Resources.plus;
            addItemButton.Location = new System.Drawing.Point(67, 49);
            addItemButton.Name = "addItemButton";
            addItemButton.Size = new System.Drawing.Size(21, 21);
            addItemButton.TabIndex = 15;
            toolTip.SetToolTip(addItemButton, "New item");
            addItemButton.UseVisualStyleBackColor = true;
            addItemButton.Click += new EventHandler(AddProduct_Click);
            //
            // addCustomerButton
            //
            addCustomerButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            addCustomerButton.Image = TalveBex.Properties.Resources.plus;
            addCustomerButton.Location = new System.Drawing.Point(40, 182);
            addCustomerButton.Name = "addCustomerButton";
            addCustomerButton.Size = new System.Drawing.Size(21, 21);
            addCustomerButton.TabIndex = 102;
            toolTip.SetToolTip(addCustomerButton, "New customer");
            addCustomerButton.UseVisualStyleBackColor = true;
            addCustomerButton.Click += new EventHandler(AddPerson_Click);
            //
            // actionButton5
            //
            actionButton5.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            actionButton5.Cursor = Cursors.Hand;
            actionButton5.Dock = DockStyle.Fill;
            actionButton5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            actionButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            actionButton5.FlatStyle = FlatStyle.Flat;
            actionButton5.Location = new System.Drawing.Point(232, 3);
            actionButton5.Name = "actionButton5";
            actionButton5.Size = new System.Drawing.Size(219, 82);
            actionButton5.TabIndex = 5;
            actionButton5.Text = "Action 5";
            toolTip.SetToolTip(actionButton5, "Action 5");
            actionButton5.UseVisualStyleBackColor = false;
            actionButton5.Click += new EventHandler(btnShowSum_Click);
            //
            // actionButton6
            //
            actionButton6.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            actionButton6.Cursor = Cursors.Hand;
            actionButton6.Dock = DockStyle.Fill;
            actionButton6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            actionButton6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            actionButton6.FlatStyle = FlatStyle.Flat;
            actionButton6.Location = new System.Drawing.Point(232, 91);
            actionButton6.Name = "actionButton6";
            actionsTableLayoutPanel.SetRowSpan(actionButton6, 2);
            actionButton6.Size = new System.Drawing.Size(219, 83);
            actionButton6.TabIndex = 6;
            actionButton6.Text = "Action 6";
            toolTip.SetToolTip(actionButton6, "Action 6");
            actionButton6.UseVisualStyleBackColor = false;
            actionButton6.Click += new EventHandler(eBtnArticle_Click);
            //
            // itemInfoButton
            //
            itemInfoButton.Enabled = false;
            itemInfoButton.Image = TalveBex.Properties.Resources.InfoBlue_13;
            itemInfoButton.Location = new System.Drawing.Point(13, 49);
            itemInfoButton.Name = "itemInfoButton";
            itemInfoButton.Size = new System.Drawing.Size(21, 21);
            itemInfoButton.TabIndex = 17;
            toolTip.SetToolTip(itemInfoButton, "Item information");
            itemInfoButton.UseVisualStyleBackColor = true;
            itemInfoButton.Click += new EventHandler(btnShowPrice_Click);
            //
            // customerInfoButton
            //
            customerInfoButton.Enabled = false;
            customerInfoButton.Image = TalveBex.Properties.Resources.InfoBlue_13;
            customerInfoButton.Location = new System.Drawing.Point(13, 182);
            customerInfoButton.Name = "customerInfoButton";
            customerInfoButton.Size = new System.Drawing.Size(21, 21);
            customerInfoButton.TabIndex = 103;
            toolTip.SetToolTip(customerInfoButton, "Customer information");
            customerInfoButton.UseVisualStyleBackColor = true;
            customerInfoButton.Click += new EventHandler(btnShowPerson_Click);
            //
            // saveButton
            //
            saveButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            saveButton.Cursor = Cursors.Hand;
            saveButton.Dock = DockStyle.Fill;
            saveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            saveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            saveButton.FlatStyle = FlatStyle.Flat;
            saveButton.Location = new System.Drawing.Point(794, 3);
            saveButton.Name = "saveButton";
            saveButton.Size = new System.Drawing.Size(106, 82);
            saveButton.TabIndex = 0;
            saveButton.Text = "Save";
            toolTip.SetToolTip(saveButton, "Save");
            saveButton.UseVisualStyleBackColor = false;
            saveButton.Click += new EventHandler(tsmPrint1_Click);
            //
            // mainSplitContainer
            //
            mainSplitContainer.Dock = DockStyle.Fill;
            mainSplitContainer.FixedPanel = FixedPanel.Panel1;
            mainSplitContainer.Location = new System.Drawing.Point(0, 0);
            mainSplitContainer.Name = "mainSplitContainer";
            mainSplitContainer.Panel1.AutoScroll = true;
            mainSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.Control;
            mainSplitContainer.Panel1.Controls.Add(quickItemsTableLayoutPanel);
            mainSplitContainer.Panel1.Controls.Add(itemEntryGroupBox);
            mainSplitContainer.Panel1.Controls.Add(toggleEntryButton);
            mainSplitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            mainSplitContainer.Panel2.Controls.Add(itemsListView);
            mainSplitContainer.Panel2.Controls.Add(itemsToolStrip);
            mainSplitContainer.Panel2.Controls.Add(actionsTableLayoutPanel);
            mainSplitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            mainSplitContainer.Size = new System.Drawing.Size(1362, 545);
            mainSplitContainer.SplitterDistance = 455;
            mainSplitContainer.TabIndex = 100;
            mainSplitContainer.TabStop = false;
            //
            // quickItemsTableLayoutPanel
            //
            quickItemsTableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            quickItemsTableLayoutPanel.ColumnCount = 4;
            quickItemsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            quickItemsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            quickItemsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            quickItemsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            quickItemsTableLayoutPanel.Location = new System.Drawing.Point(43, 238);
            quickItemsTableLayoutPanel.Name = "quickItemsTableLayoutPanel";
            quickItemsTableLayoutPanel.RowCount = 25;
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100f));
            quickItemsTableLayoutPanel.Size = new System.Drawing.Size(400, 200);
            quickItemsTableLayoutPanel.TabIndex = 1;
            //
            // itemEntryGroupBox
            //
            itemEntryGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            itemEntryGroupBox.Controls.Add(unitLabel);
            itemEntryGroupBox.Controls.Add(unitTextBox);
            itemEntryGroupBox.Controls.Add(taxPercentTextBox);
            itemEntryGroupBox.Controls.Add(taxPercentSignLabel);
            itemEntryGroupBox.Controls.Add(taxAmountTextBox);
            itemEntryGroupBox.Controls.Add(taxLabel);
            itemEntryGroupBox.Controls.Add(customerInfoButton);
            itemEntryGroupBox.Controls.Add(itemInfoButton);
            itemEntryGroupBox.Controls.Add(discountPercentTextBox);
            itemEntryGroupBox.Controls.Add(discountPercentSignLabel);
            itemEntryGroupBox.Controls.Add(totalPriceTextBox);
            itemEntryGroupBox.Controls.Add(totalPriceLabel);
            itemEntryGroupBox.Controls.Add(netPriceTextBox);
            itemEntryGroupBox.Controls.Add(netPriceLabel);
            itemEntryGroupBox.Controls.Add(discountAmountTextBox);
            itemEntryGroupBox.Controls.Add(discountLabel);
            itemEntryGroupBox.Controls.Add(stockTextBox);
            itemEntryGroupBox.Controls.Add(stockLabel);
            itemEntryGroupBox.Controls.Add(editItemButton);
            itemEntryGroupBox.Controls.Add(itemNameRadioButton);
            itemEntryGroupBox.Controls.Add(barcodeTextBox);
            itemEntryGroupBox.Controls.Add(barcodeLabel);
            itemEntryGroupBox.Controls.Add(addItemButton);
            itemEntryGroupBox.Controls.Add(quantityLabel);
            itemEntryGroupBox.Controls.Add(addCustomerButton);
            itemEntryGroupBox.Controls.Add(unitPriceLabel);
            itemEntryGroupBox.Controls.Add(customerLabel);
            itemEntryGroupBox.Controls.Add(customerComboBox);
            itemEntryGroupBox.Controls.Add(barcodeRadioButton);
            itemEntryGroupBox.Controls.Add(itemCodeRadioButton);
            itemEntryGroupBox.Controls.Add(searchModeLabel);
            itemEntryGroupBox.Controls.Add(itemNameComboBox);
            itemEntryGroupBox.Controls.Add(itemCodeComboBox);
            itemEntryGroupBox.Controls.Add(itemNameLabel);
            itemEntryGroupBox.Controls.Add(unitPriceTextBox);
            itemEntryGroupBox.Controls.Add(itemCodeLabel);
            itemEntryGroupBox.Controls.Add(quantityTextBox);
            itemEntryGroupBox.Controls.Add(stockUnitLabel);
            itemEntryGroupBox.Location = new System.Drawing.Point(24, 12);
            itemEntryGroupBox.Name = "itemEntryGroupBox";
            itemEntryGroupBox.Size = new System.Drawing.Size(419, 218);
            itemEntryGroupBox.TabIndex = 0;
            itemEntryGroupBox.TabStop = false;
            itemEntryGroupBox.Visible = false;
            //
            // unitLabel
            //
            unitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            unitLabel.AutoSize = true;
            unitLabel.Location = new System.Drawing.Point(116, 158);
            unitLabel.Name = "unitLabel";
            unitLabel.Size = new System.Drawing.Size(57, 13);
            unitLabel.TabIndex = 333;
            unitLabel.Text = "Unit:";
            //
            // unitTextBox
            //
            unitTextBox.AccessibleName = "Unit";
            unitTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            unitTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            unitTextBox.Location = new System.Drawing.Point(40, 155);
            unitTextBox.Name = "unitTextBox";
            unitTextBox.ReadOnly = true;
            unitTextBox.RightToLeft = RightToLeft.No;
            unitTextBox.Size = new System.Drawing.Size(70, 21);
            unitTextBox.TabIndex = 332;
            //
            // taxPercentTextBox
            //
            taxPercentTextBox.AcceptNegative = false;
            taxPercentTextBox.AccessibleName = "Tax percent";
            taxPercentTextBox.Format = "#,##0.##";
            taxPercentTextBox.HasDecimal = true;
            taxPercentTextBox.Location = new System.Drawing.Point(130, 103);
            taxPercentTextBox.MaxLength = 17;
            taxPercentTextBox.Name = "taxPercentTextBox";
            taxPercentTextBox.RightToLeft = RightToLeft.No;
            taxPercentTextBox.Size = new System.Drawing.Size(30, 21);
            taxPercentTextBox.TabIndex = 10;
            taxPercentTextBox.Text = "0";
            //
            // taxPercentSignLabel
            //
            taxPercentSignLabel.AutoSize = true;
            taxPercentSignLabel.Location = new System.Drawing.Point(111, 107);
            taxPercentSignLabel.Name = "taxPercentSignLabel";
            taxPercentSignLabel.Size = new System.Drawing.Size(18, 13);
            taxPercentSignLabel.TabIndex = 331;
            taxPercentSignLabel.Text = "%";
            //
            // taxLabel
            //
            taxLabel.AutoSize = true;
            taxLabel.Location = new System.Drawing.Point(167, 107);
            taxLabel.Name = "taxLabel";
            taxLabel.Size = new System.Drawing.Size(39, 13);
            taxLabel.TabIndex = 330;
            taxLabel.Text = "Tax:";
            //
            // discountPercentTextBox
            //
            discountPercentTextBox.AcceptNegative = false;
            discountPercentTextBox.AccessibleName = "Discount percent";
            discountPercentTextBox.Format = "#,##0.##";
            discountPercentTextBox.HasDecimal = true;
            discountPercentTextBox.Location = new System.Drawing.Point(130, 76);
            discountPercentTextBox.MaxLength = 17;
            discountPercentTextBox.Name = "discountPercentTextBox";
            discountPercentTextBox.RightToLeft = RightToLeft.No;
            discountPercentTextBox.Size = new System.Drawing.Size(30, 21);
            discountPercentTextBox.TabIndex = 8;
            discountPercentTextBox.Text = "0";
            discountPercentTextBox.TextChanged += new EventHandler(nudSumDiscount_ValueChanged);
            //
            // discountPercentSignLabel
            //
            discountPercentSignLabel.AutoSize = true;
            discountPercentSignLabel.Location = new System.Drawing.Point(111, 79);
            discountPercentSignLabel.Name = "discountPercentSignLabel";
            discountPercentSignLabel.Size = new System.Drawing.Size(18, 13);
            discountPercentSignLabel.TabIndex = 325;
            discountPercentSignLabel.Text = "%";
            //
            // totalPriceTextBox
            //
            totalPriceTextBox.AcceptNegative = false;
            totalPriceTextBox.AccessibleName = "Total price";
            totalPriceTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            totalPriceTextBox.Format = "#,##0.##";
            totalPriceTextBox.HasDecimal = true;
            totalPriceTextBox.Location = new System.Drawing.Point(249, 128);
            totalPriceTextBox.MaxLength = 17;
            totalPriceTextBox.Name = "totalPriceTextBox";
            totalPriceTextBox.ReadOnly = true;
            totalPriceTextBox.RightToLeft = RightToLeft.No;
            totalPriceTextBox.Size = new System.Drawing.Size(80, 21);
            totalPriceTextBox.TabIndex = 12;
            totalPriceTextBox.Text = "0";
            totalPriceTextBox.TextChanged += new EventHandler(txtTotals_TextChanged);
            //
            // totalPriceLabel
            //
            totalPriceLabel.AutoSize = true;
            totalPriceLabel.Location = new System.Drawing.Point(335, 131);
            totalPriceLabel.Name = "totalPriceLabel";
            totalPriceLabel.Size = new System.Drawing.Size(60, 13);
            totalPriceLabel.TabIndex = 317;
            totalPriceLabel.Text = "Total price:";
            //
            // netPriceTextBox
            //
            netPriceTextBox.AcceptNegative = false;
            netPriceTextBox.AccessibleName = "Net price";
            netPriceTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            netPriceTextBox.Format = "#,##0.##";
            netPriceTextBox.HasDecimal = true;
            netPriceTextBox.Location = new System.Drawing.Point(40, 128);
            netPriceTextBox.MaxLength = 17;
            netPriceTextBox.Name = "netPriceTextBox";
            netPriceTextBox.ReadOnly = true;
            netPriceTextBox.RightToLeft = RightToLeft.No;
            netPriceTextBox.Size = new System.Drawing.Size(120, 21);
            netPriceTextBox.TabIndex = 13;
            netPriceTextBox.Text = "0";
            //
            // netPriceLabel
            //
            netPriceLabel.AutoSize = true;
            netPriceLabel.Location = new System.Drawing.Point(167, 131);
            netPriceLabel.Name = "netPriceLabel";
            netPriceLabel.Size = new System.Drawing.Size(53, 13);
            netPriceLabel.TabIndex = 316;
            netPriceLabel.Text = "Net price:";
            //
            // discountLabel
            //
            discountLabel.AutoSize = true;
            discountLabel.Location = new System.Drawing.Point(167, 79);
            discountLabel.Name = "discountLabel";
            discountLabel.Size = new System.Drawing.Size(41, 13);
            discountLabel.TabIndex = 312;
            discountLabel.Text = "Discount:";
            //
            // stockTextBox
            //
            stockTextBox.AcceptNegative = true;
            stockTextBox.AccessibleName = "Stock";
            stockTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            stockTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            stockTextBox.Format = "#,##0.##";
            stockTextBox.HasDecimal = true;
            stockTextBox.Location = new System.Drawing.Point(249, 155);
            stockTextBox.MaxLength = 17;
            stockTextBox.Name = "stockTextBox";
            stockTextBox.ReadOnly = true;
            stockTextBox.RightToLeft = RightToLeft.No;
            stockTextBox.Size = new System.Drawing.Size(80, 21);
            stockTextBox.TabIndex = 14;
            //
            // stockLabel
            //
            stockLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            stockLabel.AutoSize = true;
            stockLabel.Location = new System.Drawing.Point(335, 158);
            stockLabel.Name = "stockLabel";
            stockLabel.Size = new System.Drawing.Size(49, 13);
            stockLabel.TabIndex = 178;
            stockLabel.Text = "Stock:";
            //
            // itemNameRadioButton
            //
            itemNameRadioButton.AccessibleName = "Search by name";
            itemNameRadioButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            itemNameRadioButton.AutoSize = true;
            itemNameRadioButton.Location = new System.Drawing.Point(167, 23);
            itemNameRadioButton.Name = "itemNameRadioButton";
            itemNameRadioButton.Size = new System.Drawing.Size(56, 17);
            itemNameRadioButton.TabIndex = 1;
            itemNameRadioButton.Text = "Name";
            itemNameRadioButton.UseVisualStyleBackColor = true;
            itemNameRadioButton.CheckedChanged += new EventHandler(SearchMode_CheckedChanged);
            //
            // barcodeLabel
            //
            barcodeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            barcodeLabel.AutoSize = true;
            barcodeLabel.Location = new System.Drawing.Point(335, 52);
            barcodeLabel.Name = "barcodeLabel";
            barcodeLabel.Size = new System.Drawing.Size(50, 13);
            barcodeLabel.TabIndex = 172;
            barcodeLabel.Text = "Barcode:";
            //
            // quantityLabel
            //
            quantityLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            quantityLabel.AutoSize = true;
            quantityLabel.Location = new System.Drawing.Point(335, 79);
            quantityLabel.Name = "quantityLabel";
            quantityLabel.Size = new System.Drawing.Size(66, 13);
            quantityLabel.TabIndex = 152;
            quantityLabel.Text = "Quantity:";
            //
            // unitPriceLabel
            //
            unitPriceLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            unitPriceLabel.AutoSize = true;
            unitPriceLabel.Location = new System.Drawing.Point(335, 106);
            unitPriceLabel.Name = "unitPriceLabel";
            unitPriceLabel.Size = new System.Drawing.Size(61, 13);
            unitPriceLabel.TabIndex = 153;
            unitPriceLabel.Text = "Unit price:";
            //
            // customerLabel
            //
            customerLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            customerLabel.AutoSize = true;
            customerLabel.Location = new System.Drawing.Point(335, 184);
            customerLabel.Name = "customerLabel";
            customerLabel.Size = new System.Drawing.Size(55, 13);
            customerLabel.TabIndex = 157;
            customerLabel.Text = "Customer:";
            //
            // barcodeRadioButton
            //
            barcodeRadioButton.AccessibleName = "Search by barcode";
            barcodeRadioButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            barcodeRadioButton.AutoSize = true;
            barcodeRadioButton.Checked = true;
            barcodeRadioButton.Location = new System.Drawing.Point(265, 23);
            barcodeRadioButton.Name = "barcodeRadioButton";
            barcodeRadioButton.Size = new System.Drawing.Size(64, 17);
            barcodeRadioButton.TabIndex = 0;
            barcodeRadioButton.TabStop = true;
            barcodeRadioButton.Text = "Barcode";
            barcodeRadioButton.UseVisualStyleBackColor = true;
            //
            // itemCodeRadioButton
            //
            itemCodeRadioButton.AccessibleName = "Search by code";
            itemCodeRadioButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            itemCodeRadioButton.AutoSize = true;
            itemCodeRadioButton.Location = new System.Drawing.Point(57, 23);
            itemCodeRadioButton.Name = "itemCodeRadioButton";
            itemCodeRadioButton.Size = new System.Drawing.Size(72, 17);
            itemCodeRadioButton.TabIndex = 1;
            itemCodeRadioButton.Text = "Code";
            itemCodeRadioButton.UseVisualStyleBackColor = true;
            itemCodeRadioButton.CheckedChanged += new EventHandler(SearchMode_CheckedChanged);
            //
            // searchModeLabel
            //
            searchModeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            searchModeLabel.AutoSize = true;
            searchModeLabel.Location = new System.Drawing.Point(335, 25);
            searchModeLabel.Name = "searchModeLabel";
            searchModeLabel.Size = new System.Drawing.Size(58, 13);
            searchModeLabel.TabIndex = 166;
            searchModeLabel.Text = "Search by:";
            //
            // itemNameLabel
            //
            itemNameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            itemNameLabel.AutoSize = true;
            itemNameLabel.Location = new System.Drawing.Point(335, 52);
            itemNameLabel.Name = "itemNameLabel";
            itemNameLabel.Size = new System.Drawing.Size(58, 13);
            itemNameLabel.TabIndex = 165;
            itemNameLabel.Text = "Item name:";
            itemNameLabel.Visible = false;
            //
            // itemCodeLabel
            //
            itemCodeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            itemCodeLabel.AutoSize = true;
            itemCodeLabel.Location = new System.Drawing.Point(335, 52);
            itemCodeLabel.Name = "itemCodeLabel";
            itemCodeLabel.Size = new System.Drawing.Size(42, 13);
            itemCodeLabel.TabIndex = 164;
            itemCodeLabel.Text = "Item code:";
            itemCodeLabel.Visible = false;
            //
            // stockUnitLabel
            //
            stockUnitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            stockUnitLabel.Location = new System.Drawing.Point(185, 158);
            stockUnitLabel.Name = "stockUnitLabel";
            stockUnitLabel.Size = new System.Drawing.Size(58, 13);
            stockUnitLabel.TabIndex = 150;
            //
            // toggleEntryButton
            //
            toggleEntryButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            toggleEntryButton.Image = TalveBex.Properties.Resources.up_1;
            toggleEntryButton.Location = new System.Drawing.Point(23, 240);
            toggleEntryButton.Name = "toggleEntryButton";
            toggleEntryButton.Size = new System.Drawing.Size(21, 21);
            toggleEntryButton.TabIndex = 15;
            toggleEntryButton.UseVisualStyleBackColor = true;
            toggleEntryButton.Click += new EventHandler(btnArticle_Click);
            //
            // itemsListView
            //
            itemsListView.Columns.AddRange(new ColumnHeader[] { rowColumnHeader, itemNameColumnHeader, quantityColumnHeader, unitColumnHeader, unitPriceColumnHeader, totalColumnHeader, discountColumnHeader, taxColumnHeader, netPriceColumnHeader, descriptionColumnHeader });
            itemsListView.Dock = DockStyle.Fill;
            itemsListView.FullRowSelect = true;
            itemsListView.GridLines = true;
            itemsListView.HideSelection = false;
            itemsListView.Location = new System.Drawing.Point(0, 25);
            itemsListView.MultiSelect = false;
            itemsListView.Name = "itemsListView";
            itemsListView.RightToLeftLayout = true;
            itemsListView.Size = new System.Drawing.Size(903, 343);
            itemsListView.TabIndex = 102;
            itemsListView.UseCompatibleStateImageBehavior = false;
            itemsListView.View = View.Details;
            itemsListView.ColumnClick += new ColumnClickEventHandler(lvGoodServices_ColumnClick);
            itemsListView.SelectedIndexChanged += new EventHandler(ItemsListSelectedIndexChanged);
            itemsListView.DoubleClick += new EventHandler(EditItem_Click);
            //
            // column headers
            //
            rowColumnHeader.Text = "Row";
            rowColumnHeader.Width = 35;
            itemNameColumnHeader.Text = "Item";
            itemNameColumnHeader.Width = 180;
            quantityColumnHeader.Text = "Quantity";
            quantityColumnHeader.Width = 50;
            unitColumnHeader.Text = "Unit";
            unitColumnHeader.Width = 50;
            unitPriceColumnHeader.Text = "Unit price";
            unitPriceColumnHeader.Width = 70;
            totalColumnHeader.Text = "Total";
            totalColumnHeader.Width = 80;
            discountColumnHeader.Text = "Discount";
            taxColumnHeader.Text = "Tax";
            netPriceColumnHeader.Text = "Net price";
            netPriceColumnHeader.Width = 90;
            descriptionColumnHeader.Text = "Description";
            descriptionColumnHeader.Width = 120;
            //
            // itemsToolStrip
            //
            itemsToolStrip.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            itemsToolStrip.Items.AddRange(new ToolStripItem[] { addToolStripButton, editToolStripButton, deleteToolStripButton, toolStripSeparator1, moveTopToolStripButton, moveUpToolStripButton, moveDownToolStripButton, moveBottomToolStripButton, toolStripSeparator2, primaryOptionCheckBox, secondaryOptionCheckBox, resizeToolStripButton, layoutComboBox });
            itemsToolStrip.Location = new System.Drawing.Point(0, 0);
            itemsToolStrip.Name = "itemsToolStrip";
            itemsToolStrip.Size = new System.Drawing.Size(903, 25);
            itemsToolStrip.TabIndex = 1;
            itemsToolStrip.Text = "itemsToolStrip";
            //
            // addToolStripButton
            //
            addToolStripButton.Image = TalveBex.Properties.Resources.Add_16;
            addToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            addToolStripButton.Name = "addToolStripButton";
            addToolStripButton.Size = new System.Drawing.Size(123, 22);
            addToolStripButton.Text = "Add item";
            addToolStripButton.Click += new EventHandler(AddButtonClick);
            //
            // editToolStripButton
            //
            editToolStripButton.Enabled = false;
            editToolStripButton.Image = TalveBex.Properties.Resources.Edit_16;
            editToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            editToolStripButton.Name = "editToolStripButton";
            editToolStripButton.Size = new System.Drawing.Size(62, 22);
            editToolStripButton.Text = "Edit";
            editToolStripButton.ToolTipText = "Edit selected item";
            editToolStripButton.Click += new EventHandler(EditItem_Click);
            //
            // deleteToolStripButton
            //
            deleteToolStripButton.Enabled = false;
            deleteToolStripButton.Image = TalveBex.Properties.Resources.Delete_16;
            deleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            deleteToolStripButton.Name = "deleteToolStripButton";
            deleteToolStripButton.Size = new System.Drawing.Size(52, 22);
            deleteToolStripButton.Text = "Delete";
            deleteToolStripButton.ToolTipText = "Delete selected item";
            deleteToolStripButton.Click += new EventHandler(DeleteItem_Click);
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //
            // moveTopToolStripButton
            //
            moveTopToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            moveTopToolStripButton.Enabled = false;
            moveTopToolStripButton.Image = TalveBex.Properties.Resources.up_2_16;
            moveTopToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            moveTopToolStripButton.Name = "moveTopToolStripButton";
            moveTopToolStripButton.Size = new System.Drawing.Size(23, 22);
            moveTopToolStripButton.Text = "Move to top";
            moveTopToolStripButton.ToolTipText = "Move to top";
            moveTopToolStripButton.Click += new EventHandler(btnUpEnd_Click);
            //
            // moveUpToolStripButton
            //
            moveUpToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            moveUpToolStripButton.Enabled = false;
            moveUpToolStripButton.Image = TalveBex.Properties.Resources.up_1_16;
            moveUpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            moveUpToolStripButton.Name = "moveUpToolStripButton";
            moveUpToolStripButton.Size = new System.Drawing.Size(23, 22);
            moveUpToolStripButton.Text = "Move up";
            moveUpToolStripButton.ToolTipText = "Move up";
            moveUpToolStripButton.Click += new EventHandler(btnUp_Click);
            //
            // moveDownToolStripButton
            //
            moveDownToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            moveDownToolStripButton.Enabled = false;
            moveDownToolStripButton.Image = TalveBex.Properties.Resources.down_1_16;
            moveDownToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            moveDownToolStripButton.Name = "moveDownToolStripButton";
            moveDownToolStripButton.Size = new System.Drawing.Size(23, 22);
            moveDownToolStripButton.Text = "Move down";
            moveDownToolStripButton.ToolTipText = "Move down";
            moveDownToolStripButton.Click += new EventHandler(btnDown_Click);
            //
            // moveBottomToolStripButton
            //
            moveBottomToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            moveBottomToolStripButton.Enabled = false;
            moveBottomToolStripButton.Image = TalveBex.Properties.Resources.down_2_16;
            moveBottomToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            moveBottomToolStripButton.Name = "moveBottomToolStripButton";
            moveBottomToolStripButton.Size = new System.Drawing.Size(23, 22);
            moveBottomToolStripButton.Text = "Move to bottom";
            moveBottomToolStripButton.ToolTipText = "Move to bottom";
            moveBottomToolStripButton.Click += new EventHandler(btnDownEnd_Click);
            //
            // toolStripSeparator2
            //
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            //
            // primaryOptionCheckBox
            //
            primaryOptionCheckBox.BackColor = System.Drawing.Color.Transparent;
            primaryOptionCheckBox.Checked = true;
            primaryOptionCheckBox.CheckState = CheckState.Checked;
            primaryOptionCheckBox.Font = new System.Drawing.Font("Tahoma", 9f);
            primaryOptionCheckBox.Name = "primaryOptionCheckBox";
            primaryOptionCheckBox.Size = new System.Drawing.Size(237, 22);
            primaryOptionCheckBox.Text = "Option 1";
            //
            // secondaryOptionCheckBox
            //
            secondaryOptionCheckBox.BackColor = System.Drawing.Color.Transparent;
            secondaryOptionCheckBox.Checked = false;
            secondaryOptionCheckBox.CheckState = CheckState.Unchecked;
            secondaryOptionCheckBox.Font = new System.Drawing.Font("Tahoma", 9f);
            secondaryOptionCheckBox.Name = "secondaryOptionCheckBox";
            secondaryOptionCheckBox.Size = new System.Drawing.Size(85, 22);
            secondaryOptionCheckBox.Text = "Option 2";
            //
            // resizeToolStripButton
            //
            resizeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            resizeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resizeToolStripButton.Image = TalveBex.Properties.Resources.Resize_16;
            resizeToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            resizeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            resizeToolStripButton.Name = "resizeToolStripButton";
            resizeToolStripButton.Size = new System.Drawing.Size(23, 22);
            resizeToolStripButton.Text = "Resize";
            resizeToolStripButton.Click += new EventHandler(dgListArticle_DoubleClick);
            //
            // layoutComboBox
            //
            layoutComboBox.Alignment = ToolStripItemAlignment.Right;
            layoutComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            layoutComboBox.FlatStyle = FlatStyle.Standard;
            layoutComboBox.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            layoutComboBox.Items.AddRange(new object[] { "Option 1", "Option 2", "Option 3" });
            layoutComboBox.Name = "layoutComboBox";
            layoutComboBox.Size = new System.Drawing.Size(88, 25);
            //
            // actionsTableLayoutPanel
            //
            actionsTableLayoutPanel.BackColor = System.Drawing.Color.White;
            actionsTableLayoutPanel.ColumnCount = 5;
            actionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            actionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5f));
            actionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            actionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            actionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            actionsTableLayoutPanel.Controls.Add(actionButton7, 0, 2);
            actionsTableLayoutPanel.Controls.Add(actionButton2, 0, 1);
            actionsTableLayoutPanel.Controls.Add(saveButton, 0, 0);
            actionsTableLayoutPanel.Controls.Add(cancelButton, 1, 0);
            actionsTableLayoutPanel.Controls.Add(actionButton4, 2, 1);
            actionsTableLayoutPanel.Controls.Add(actionButton3, 2, 0);
            actionsTableLayoutPanel.Controls.Add(actionButton5, 3, 0);
            actionsTableLayoutPanel.Controls.Add(actionButton6, 3, 1);
            actionsTableLayoutPanel.Controls.Add(summaryButton, 4, 0);
            actionsTableLayoutPanel.Dock = DockStyle.Bottom;
            actionsTableLayoutPanel.Location = new System.Drawing.Point(0, 368);
            actionsTableLayoutPanel.Name = "actionsTableLayoutPanel";
            actionsTableLayoutPanel.RowCount = 3;
            actionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            actionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            actionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            actionsTableLayoutPanel.Size = new System.Drawing.Size(903, 177);
            actionsTableLayoutPanel.TabIndex = 103;
            //
            // actionButton7
            //
            actionButton7.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            actionsTableLayoutPanel.SetColumnSpan(actionButton7, 2);
            actionButton7.Cursor = Cursors.Hand;
            actionButton7.Dock = DockStyle.Fill;
            actionButton7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Blue;
            actionButton7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            actionButton7.FlatStyle = FlatStyle.Flat;
            actionButton7.Location = new System.Drawing.Point(682, 135);
            actionButton7.Name = "actionButton7";
            actionButton7.Size = new System.Drawing.Size(218, 39);
            actionButton7.TabIndex = 7;
            actionButton7.Text = "Action 7";
            actionButton7.UseVisualStyleBackColor = false;
            actionButton7.Click += new EventHandler(NewInvoice_Click);
            //
            // actionButton2
            //
            actionButton2.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            actionsTableLayoutPanel.SetColumnSpan(actionButton2, 2);
            actionButton2.Cursor = Cursors.Hand;
            actionButton2.Dock = DockStyle.Fill;
            actionButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            actionButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            actionButton2.FlatStyle = FlatStyle.Flat;
            actionButton2.Location = new System.Drawing.Point(682, 91);
            actionButton2.Name = "actionButton2";
            actionButton2.Size = new System.Drawing.Size(218, 38);
            actionButton2.TabIndex = 2;
            actionButton2.Text = "Action 2";
            actionButton2.UseVisualStyleBackColor = false;
            actionButton2.Click += new EventHandler(tsmPrint2_Click);
            //
            // cancelButton
            //
            cancelButton.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            cancelButton.Cursor = Cursors.Hand;
            cancelButton.Dock = DockStyle.Fill;
            cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            cancelButton.FlatStyle = FlatStyle.Flat;
            cancelButton.Location = new System.Drawing.Point(682, 3);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(106, 82);
            cancelButton.TabIndex = 1;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = false;
            cancelButton.Click += new EventHandler(CancelButton_Click);
            //
            // actionButton4
            //
            actionButton4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            actionButton4.Cursor = Cursors.Hand;
            actionButton4.Dock = DockStyle.Fill;
            actionButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            actionButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            actionButton4.FlatStyle = FlatStyle.Flat;
            actionButton4.Location = new System.Drawing.Point(457, 91);
            actionButton4.Name = "actionButton4";
            actionsTableLayoutPanel.SetRowSpan(actionButton4, 2);
            actionButton4.Size = new System.Drawing.Size(219, 83);
            actionButton4.TabIndex = 4;
            actionButton4.Text = "Action 4";
            actionButton4.UseVisualStyleBackColor = false;
            actionButton4.Click += new EventHandler(tsmPrint4_Click);
            //
            // actionButton3
            //
            actionButton3.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            actionButton3.Cursor = Cursors.Hand;
            actionButton3.Dock = DockStyle.Fill;
            actionButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Aqua;
            actionButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            actionButton3.FlatStyle = FlatStyle.Flat;
            actionButton3.Location = new System.Drawing.Point(457, 3);
            actionButton3.Name = "actionButton3";
            actionButton3.Size = new System.Drawing.Size(219, 82);
            actionButton3.TabIndex = 3;
            actionButton3.Text = "Action 3";
            actionButton3.UseVisualStyleBackColor = false;
            actionButton3.Click += new EventHandler(tsmPrint3_Click);
            //
            // summaryButton
            //
            summaryButton.BackColor = System.Drawing.Color.White;
            summaryButton.Dock = DockStyle.Fill;
            summaryButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            summaryButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            summaryButton.FlatStyle = FlatStyle.Flat;
            summaryButton.Location = new System.Drawing.Point(3, 3);
            summaryButton.Name = "summaryButton";
            actionsTableLayoutPanel.SetRowSpan(summaryButton, 3);
            summaryButton.Size = new System.Drawing.Size(223, 171);
            summaryButton.TabIndex = 0;
            summaryButton.TabStop = false;
            summaryButton.Text = "Summary";
            summaryButton.UseVisualStyleBackColor = false;
            //
            // bottomToolStrip
            //
            bottomToolStrip.Dock = DockStyle.Bottom;
            bottomToolStrip.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            bottomToolStrip.Items.AddRange(new ToolStripItem[] { bottomToolStripLabel, shortcutButton1, shortcutButton2, shortcutButton3, shortcutButton4, shortcutButton5 });
            bottomToolStrip.Location = new System.Drawing.Point(0, 545);
            bottomToolStrip.Name = "bottomToolStrip";
            bottomToolStrip.Size = new System.Drawing.Size(1362, 25);
            bottomToolStrip.TabIndex = 103;
            bottomToolStrip.Text = "bottomToolStrip";
            //
            // bottomToolStripLabel
            //
            bottomToolStripLabel.Name = "bottomToolStripLabel";
            bottomToolStripLabel.Size = new System.Drawing.Size(85, 22);
            bottomToolStripLabel.Text = "Shortcuts:";
            //
            // shortcutButton1
            //
            shortcutButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            shortcutButton1.Image = (System.Drawing.Image)resources.GetObject("shortcutButton1.Image");
            shortcutButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            shortcutButton1.Name = "shortcutButton1";
            shortcutButton1.Padding = new Padding(20, 0, 0, 0);
            shortcutButton1.Size = new System.Drawing.Size(107, 22);
            shortcutButton1.Text = "Shortcut 1";
            shortcutButton1.Click += new EventHandler(tsmBackup_Click);
            //
            // shortcutButton2
            //
            shortcutButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            shortcutButton2.Image = (System.Drawing.Image)resources.GetObject("shortcutButton2.Image");
            shortcutButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            shortcutButton2.Name = "shortcutButton2";
            shortcutButton2.Padding = new Padding(20, 0, 0, 0);
            shortcutButton2.Size = new System.Drawing.Size(107, 22);
            shortcutButton2.Text = "Shortcut 2";
            shortcutButton2.Click += new EventHandler(tsmExpense_Click);
            //
            // shortcutButton3
            //
            shortcutButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            shortcutButton3.Image = (System.Drawing.Image)resources.GetObject("shortcutButton3.Image");
            shortcutButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            shortcutButton3.Name = "shortcutButton3";
            shortcutButton3.Padding = new Padding(20, 0, 0, 0);
            shortcutButton3.Size = new System.Drawing.Size(107, 22);
            shortcutButton3.Text = "Shortcut 3";
            shortcutButton3.Click += new EventHandler(tsmReceived_Click);
            //
            // shortcutButton4
            //
            shortcutButton4.DisplayStyle = ToolStripItemDisplayStyle.Text;
            shortcutButton4.Image = (System.Drawing.Image)resources.GetObject("shortcutButton4.Image");
            shortcutButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            shortcutButton4.Name = "shortcutButton4";
            shortcutButton4.Padding = new Padding(20, 0, 0, 0);
            shortcutButton4.Size = new System.Drawing.Size(107, 22);
            shortcutButton4.Text = "Shortcut 4";
            shortcutButton4.Click += new EventHandler(tsmSaveCustomer_Click);
            //
            // shortcutButton5
            //
            shortcutButton5.DisplayStyle = ToolStripItemDisplayStyle.Text;
            shortcutButton5.Image = (System.Drawing.Image)resources.GetObject("shortcutButton5.Image");
            shortcutButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            shortcutButton5.Name = "shortcutButton5";
            shortcutButton5.Padding = new Padding(20, 0, 0, 0);
            shortcutButton5.Size = new System.Drawing.Size(107, 22);
            shortcutButton5.Text = "Shortcut 5";
            shortcutButton5.Click += new EventHandler(tsmSave_Click);
            //
            // easyToolTip
            //
            easyToolTip.BackColor = System.Drawing.SystemColors.ControlLightLight;
            easyToolTip.Font = new System.Drawing.Font("Tahoma", 9f);
            easyToolTip.OwnerDraw = true;
            //
            // SellAddQuickForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1362, 570);
            Controls.Add(mainSplitContainer);
            Controls.Add(bottomToolStrip);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "SellAddQuickForm";
            Text = "Quick sale";
            FormClosing += new FormClosingEventHandler(SellAddQuickForm_FormClosing);
            Load += new EventHandler(SellAddQuickForm_Load);
            Shown += new EventHandler(SellAddQuickForm_Shown);
            KeyDown += new KeyEventHandler(SellAddQuickForm_KeyDown);
            mainSplitContainer.Panel1.ResumeLayout(false);
            mainSplitContainer.Panel2.ResumeLayout(false);
            mainSplitContainer.Panel2.PerformLayout();
            mainSplitContainer.ResumeLayout(false);
            itemEntryGroupBox.ResumeLayout(false);
            itemEntryGroupBox.PerformLayout();
            itemsToolStrip.ResumeLayout(false);
            itemsToolStrip.PerformLayout();
            actionsTableLayoutPanel.ResumeLayout(false);
            bottomToolStrip.ResumeLayout(false);
            bottomToolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
