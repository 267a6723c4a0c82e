/*
 * Dialog for one named form that picks two sort levels (a column and a direction each) and which
 * columns to show, stored through CustomSort and CustomShow. Load fills the combos and the
 * checklist from the given field names with every item checked. It then reads the form's sort
 * record, inserting a new one when none comes back, and unchecks each column stored as a
 * CustomShow entry when UseCustomShow is set. The checked state after Load is kept for the Default
 * button. OK saves the sort record and stores the unchecked columns, so entries name hidden
 * columns, not shown ones.
 */
#pragma warning disable CS0105
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using ValdaLor.Classes;
using ValdaLor.Controls;
#pragma warning restore CS0105

namespace ValdaLor.Forms
{
    public class ShowSettingsForm : LocalForm
    {
        private string _formName;
        /// <summary>
        /// Same order as the checklist items, so an index into this list is also a checklist index.
        /// </summary>
        private List<string> _fieldNamesFa;
        /// <summary>
        /// Checked state right after Load, one flag per checklist item.
        /// </summary>
        private List<bool> _saveChk;

        private IContainer components = null;
        private Button btnOk;
        private Button btnCancel;
        private GroupBox groupBox1;
        private Label label1;
        private GroupBox groupBox2;
        private ComboBox cmbLevel2;
        private ComboBox cmbLevel2Name;
        private Label label2;
        private ComboBox cmbLevel1;
        private ComboBox cmbLevel1Name;
        protected CheckedListBox chkListItems;
        private ToolStrip toolStrip1;
        private ToolStripButton btnSelectAll;
        private ToolStripButton btnDeselectAll;
        private ToolStripButton btnSelectDefault;

        public ShowSettingsForm(string formName, List<string> fieldNamesFa)
        {
            InitializeComponent();
            _formName = formName;
            _fieldNamesFa = fieldNamesFa;
        }

        /// <summary>
        /// ID of the stored sort record, set in Load and reused by OK so Update targets that same
        /// record.
        /// </summary>
        private int _id = 0;
        private void ShowSettingsForm_Load(object sender, EventArgs e)
        {
            // Index 0 is Ascending and 1 is Descending, which is why every Asc flag below is
            // SelectedIndex == 0.
            cmbLevel1.SelectedIndex = 0;
            cmbLevel2.SelectedIndex = 0;

            foreach (string fieldNameFa in _fieldNamesFa)
            {
                // One fixed name stays in the checklist but is kept out of both sort combos, so
                // combo indices need not match list indices; sort columns are saved by text.
                if (fieldNameFa != "انتخاب")
                {
                    cmbLevel1Name.Items.Add(fieldNameFa);
                    cmbLevel2Name.Items.Add(fieldNameFa);
                }
                chkListItems.Items.Add(fieldNameFa, CheckState.Checked);
            }

            // Needs at least one other field name; setting index 0 on an empty combo throws.
            cmbLevel1Name.SelectedIndex = 0;
            cmbLevel2Name.SelectedIndex = 0;

            var cs = CustomSort.Get(_formName);
            if (cs == null)
            {
                cs = new CustomSort(0, _formName)
                {
                    Level1Name = cmbLevel1Name.Text,
                    Level1Asc = cmbLevel1.SelectedIndex == 0,
                    Level2Name = cmbLevel2Name.Text,
                    Level2Asc = cmbLevel2.SelectedIndex == 0,
                    UseCustomShow = false,
                };
                // The new record has UseCustomShow false, so on first open every column stays
                // checked.
                _id = cs.ID = CustomSort.Insert(cs);
            }
            else
            {
                _id = cs.ID;
                // The index is looked up in the combo items themselves. It is -1 for a name no
                // longer in the list, and -1 clears the selection.
                cmbLevel1Name.SelectedIndex = cmbLevel1Name.Items.IndexOf(cs.Level1Name);
                cmbLevel1.SelectedIndex = cs.Level1Asc ? 0 : 1;
                cmbLevel2Name.SelectedIndex = cmbLevel2Name.Items.IndexOf(cs.Level2Name);
                cmbLevel2.SelectedIndex = cs.Level2Asc ? 0 : 1;
            }

            // The snapshot is taken before returning so Default has states to restore.
            if (!cs.UseCustomShow) 
            {
                ShowSaveCheckedListState();
                return;
            }

            foreach (CustomShow customShow in CustomShow.GetList(_formName))
            {
                // Matches on ColumnNameFa first, then ColumnName; an entry matching neither is
                // skipped.
                var idx = GetIndex(customShow.ColumnNameFa);
                if (idx < 0)
                {
                    idx = GetIndex(customShow.ColumnName);
                }
                
                if (idx >= 0)
                {
                    chkListItems.SetItemChecked(idx, false);
                }
            }

            ShowSaveCheckedListState();
        }

        private void ShowSaveCheckedListState()
        {
            _saveChk = new List<bool>();
            for (int i = 0; i < chkListItems.Items.Count; i++)
            {
                _saveChk.Add(chkListItems.GetItemChecked(i));
            }
        }

        private int GetIndex(string name)
        {
            // First equal name wins, so with duplicates only the first index is found; -1 when
            // absent.
            return _fieldNamesFa.FindIndex(n => n == name);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Rejects an empty selection with an error box and leaves the dialog open.
            if (chkListItems.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("باید حداقل یک مورد انتخاب شود", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            // UseCustomShow is set true from here on, so later Loads apply the stored hidden
            // columns.
            var cs = new CustomSort(_id, _formName)
            {
                Level1Name = cmbLevel1Name.Text,
                Level1Asc = cmbLevel1.SelectedIndex == 0,
                Level2Name = cmbLevel2Name.Text,
                Level2Asc = cmbLevel2.SelectedIndex == 0,
                UseCustomShow = true
            };
            CustomSort.Update(cs);

            var list = new List<CustomShow>();
            // Example: names A, B, C with only B unchecked give a single entry for B; with all
            // checked the list is empty.
            for (int i = 0; i < _fieldNamesFa.Count; i++)
            {
                if (!chkListItems.GetItemChecked(i))
                {
                    CustomShow customShow = new CustomShow
                    {
                        FormName = _formName,
                        ColumnNameFa = _fieldNamesFa[i]
                    };
                    list.Add(customShow);
                }
            }
            CustomShow.InsertGroup(_formName, list);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkListItems.Items.Count; i++)
            {
                chkListItems.SetItemChecked(i, true);
            }
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkListItems.Items.Count; i++)
            {
                chkListItems.SetItemChecked(i, false);
            }
        }

        private void btnSelectDefault_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkListItems.Items.Count; i++)
            {
                // Relies on Load having filled _saveChk with one flag per item.
                chkListItems.SetItemChecked(i, _saveChk[i]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton with DialogResult Cancel, so Esc closes it as
        /// cancelled; btnOk is the AcceptButton, so Enter runs the same checks as OK.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowSettingsForm));
            btnOk = new Button();
            btnCancel = new Button();
            groupBox1 = new GroupBox();
            cmbLevel2 = new ComboBox();
            cmbLevel2Name = new ComboBox();
            label2 = new Label();
            cmbLevel1 = new ComboBox();
            cmbLevel1Name = new ComboBox();
            label1 = new Label();
            groupBox2 = new GroupBox();
            chkListItems = new CheckedListBox();
            toolStrip1 = new ToolStrip();
            btnSelectAll = new ToolStripButton();
            btnDeselectAll = new ToolStripButton();
            btnSelectDefault = new ToolStripButton();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Location = new Point(216, 426);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 2;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(297, 426);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(cmbLevel2);
            groupBox1.Controls.Add(cmbLevel2Name);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(cmbLevel1);
            groupBox1.Controls.Add(cmbLevel1Name);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(360, 105);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Sort";
            // 
            // cmbLevel2
            // 
            cmbLevel2.FormattingEnabled = true;
            cmbLevel2.Items.AddRange(new object[] { "Ascending", "Descending" });
            cmbLevel2.Location = new Point(20, 59);
            cmbLevel2.Name = "cmbLevel2";
            cmbLevel2.Size = new Size(80, 21);
            cmbLevel2.TabIndex = 5;
            // 
            // cmbLevel2Name
            // 
            cmbLevel2Name.FormattingEnabled = true;
            cmbLevel2Name.Location = new Point(106, 59);
            cmbLevel2Name.Name = "cmbLevel2Name";
            cmbLevel2Name.Size = new Size(164, 21);
            cmbLevel2Name.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(276, 62);
            label2.Name = "label2";
            label2.Size = new Size(51, 13);
            label2.TabIndex = 3;
            label2.Text = "Level 2";
            // 
            // cmbLevel1
            // 
            cmbLevel1.FormattingEnabled = true;
            cmbLevel1.Items.AddRange(new object[] { "Ascending", "Descending" });
            cmbLevel1.Location = new Point(20, 32);
            cmbLevel1.Name = "cmbLevel1";
            cmbLevel1.Size = new Size(80, 21);
            cmbLevel1.TabIndex = 2;
            // 
            // cmbLevel1Name
            // 
            cmbLevel1Name.FormattingEnabled = true;
            cmbLevel1Name.Location = new Point(106, 32);
            cmbLevel1Name.Name = "cmbLevel1Name";
            cmbLevel1Name.Size = new Size(164, 21);
            cmbLevel1Name.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(276, 35);
            label1.Name = "label1";
            label1.Size = new Size(55, 13);
            label1.TabIndex = 0;
            label1.Text = "Level 1";
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(chkListItems);
            groupBox2.Controls.Add(toolStrip1);
            groupBox2.Location = new Point(12, 123);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(360, 297);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Columns";
            // 
            // chkListItems
            // 
            chkListItems.Dock = DockStyle.Fill;
            chkListItems.FormattingEnabled = true;
            chkListItems.Location = new Point(3, 17);
            chkListItems.Name = "chkListItems";
            chkListItems.Size = new Size(354, 252);
            chkListItems.TabIndex = 33;
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.CanOverflow = false;
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnSelectAll, btnDeselectAll, btnSelectDefault });
            toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            toolStrip1.Location = new Point(3, 269);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(354, 25);
            toolStrip1.TabIndex = 32;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnSelectAll
            // 
            btnSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSelectAll.Image = TalveBex.Properties.Resources.SelectAll_16;
            btnSelectAll.ImageTransparentColor = Color.Magenta;
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.Size = new Size(23, 20);
            btnSelectAll.Text = "Select all";
            btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            btnDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDeselectAll.Image = TalveBex.Properties.Resources.DeselectAll_16;
            btnDeselectAll.ImageTransparentColor = Color.Magenta;
            btnDeselectAll.Name = "btnDeselectAll";
            btnDeselectAll.Size = new Size(23, 20);
            btnDeselectAll.Text = "Deselect all";
            btnDeselectAll.Click += new EventHandler(btnDeselectAll_Click);
            // 
            // btnSelectDefault
            // 
            btnSelectDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSelectDefault.Image = TalveBex.Properties.Resources.SelectDefault_16;
            btnSelectDefault.ImageTransparentColor = Color.Magenta;
            btnSelectDefault.Name = "btnSelectDefault";
            btnSelectDefault.Size = new Size(23, 20);
            btnSelectDefault.Text = "Default";
            btnSelectDefault.Click += new EventHandler(btnSelectDefault_Click);
            // 
            // ShowSettingsForm
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 461);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShowSettingsForm";
            Text = "Display settings";
            Load += new EventHandler(ShowSettingsForm_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
