/*
 * Edits the numbering pattern of each document kind in a grid. Init reloads the patterns with
 * Pattern.ReadDB, fills the reset combo and adds one row per entry of
 * TalveBex.AppConstants.Patterns. btnSave writes the grid back into those same Pattern objects by
 * row index and then calls Pattern.SaveDB. The grid gets rows only from Init, so Init has to run
 * before saving.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// الگوی شماره گذاری اسناد: هر ردیف یکی از TalveBex.AppConstants.Patterns است و با Pattern.SaveDB ذخیره می شود.
    /// </summary>
    public class PatternSettings : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvPatterns;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPattern;
        private System.Windows.Forms.DataGridViewComboBoxColumn colReset;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStart;
        private System.Windows.Forms.Button btnSave;

        public PatternSettings()
        {
            this.InitializeComponent();
        }

        public void Init()
        {
            Pattern.ReadDB();
            // The choices are filled before any row is added because a combo cell whose value is
            // missing from its column's items raises the grid's DataError.
            this.colReset.Items.Clear();
            // Reset IDs 0 to 7 give the eight choices.
            for (int i = 0; i < 8; i++)
            {
                this.colReset.Items.Add(Pattern.GetResetString(i));
            }
            // Clearing first keeps a repeated Init from adding the rows twice.
            this.dgvPatterns.Rows.Clear();
            foreach (Pattern pat in TalveBex.AppConstants.Patterns)
            {
                // The reset code is shown through GetResetID, so an unknown code shows as the first one.
                this.dgvPatterns.Rows.Add(pat.Name, pat.PatternCode, Pattern.GetResetString(Pattern.GetResetID(pat.ResetCode)), pat.Start.ToString());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so its text is read below.
            this.dgvPatterns.EndEdit();
            // Rows are in the order of TalveBex.AppConstants.Patterns, so row i edits pattern i.
            for (int i = 0; i < TalveBex.AppConstants.Patterns.Length && i < this.dgvPatterns.Rows.Count; i++)
            {
                DataGridViewRow row = this.dgvPatterns.Rows[i];
                int start;
                // A start such as "12a" or an empty cell stops the save with an error. Rows before
                // it have already been copied into their Pattern objects, but SaveDB is not
                // reached.
                if (!int.TryParse(Convert.ToString(row.Cells[3].Value), out start))
                {
                    MessageBoxFa.Show("شروع شماره باید عدد باشد", "الگوی شماره گذاری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                }
                Pattern pat = TalveBex.AppConstants.Patterns[i];
                pat.PatternCode = Convert.ToString(row.Cells[1].Value);
                // The stored reset code is the combo's text, a string from GetResetString.
                pat.ResetCode = Convert.ToString(row.Cells[2].Value);
                pat.Start = start;
            }
            // One save for all rows, after every row has been checked and copied.
            Pattern.SaveDB();
            MessageBoxFa.Show("با موفقیت ثبت شد", "الگوی شماره گذاری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvPatterns = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPattern = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReset = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatterns)).BeginInit();
            this.SuspendLayout();
            //
            // dgvPatterns
            //
            this.dgvPatterns.AllowUserToAddRows = false;
            this.dgvPatterns.AllowUserToDeleteRows = false;
            this.dgvPatterns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPatterns.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPatterns.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colName, this.colPattern, this.colReset, this.colStart });
            this.dgvPatterns.Location = new System.Drawing.Point(12, 12);
            this.dgvPatterns.Name = "dgvPatterns";
            this.dgvPatterns.RowHeadersVisible = false;
            this.dgvPatterns.Size = new System.Drawing.Size(901, 415);
            this.dgvPatterns.TabIndex = 0;
            //
            // colName
            //
            this.colName.HeaderText = "سند";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            //
            // colPattern
            //
            this.colPattern.HeaderText = "الگو";
            this.colPattern.Name = "colPattern";
            //
            // colReset
            //
            this.colReset.HeaderText = "شروع مجدد";
            this.colReset.Name = "colReset";
            //
            // colStart
            //
            this.colStart.HeaderText = "شروع شماره";
            this.colStart.Name = "colStart";
            //
            // btnSave
            //
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(12, 438);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // PatternSettings
            //
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvPatterns);
            this.Name = "PatternSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(925, 478);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatterns)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
