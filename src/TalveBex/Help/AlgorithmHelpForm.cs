/*
 * Shows a fixed-size help dialog in which choosing one of five calendar entries from a drop-down
 * swaps the explanatory text of a single label. Loading the form selects the first entry, which
 * raises the selection-changed handler so the label is filled before the user sees it. The close
 * button ends the dialog with Cancel.
 */
using ValdaLor.Classes;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalveBex.Help
{
    public class AlgorithmHelpForm : LocalSoftForm
    {
        private IContainer components;
        private Button btnClose;
        private GroupBox gbMonthlyCalendar;
        private Label lblTemp;
        private ComboBox cboCalendar;
        private Label lblMonthCalendar;
        private Label lblThursdayFriday;
        private List<int> numbers = new List<int>();

        public AlgorithmHelpForm()
        {
            InitializeComponent();
        }

        #region Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void AlgorithmHelpForm_Load(object sender, EventArgs e)
        {
            // Changing from the initial index -1 to 0 raises SelectedIndexChanged, so this line is
            // what first fills lblMonthCalendar; without it the label keeps its designer text.
            cboCalendar.SelectedIndex = 0;
        }

        private void cboCalendar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow the order in which the items are added in InitializeComponent; index
            // 4, and any index outside 0 to 3, falls to the last branch.
            if (cboCalendar.SelectedIndex == 0)
                lblMonthCalendar.Text = "AlgorithmHelpFormMonthCalendarTemp0";
            else if (cboCalendar.SelectedIndex == 1)
                lblMonthCalendar.Text = "AlgorithmHelpFormMonthCalendarTemp1";
            else if (cboCalendar.SelectedIndex == 2)
                lblMonthCalendar.Text = "AlgorithmHelpFormMonthCalendarTemp2";
            else if (cboCalendar.SelectedIndex == 3)
                lblMonthCalendar.Text = "AlgorithmHelpFormMonthCalendarTemp3";
            else
                lblMonthCalendar.Text = "AlgorithmHelpFormMonthCalendarTemp4";
        }
        #endregion

        #region Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlgorithmHelpForm));
            btnClose = new System.Windows.Forms.Button();
            gbMonthlyCalendar = new System.Windows.Forms.GroupBox();
            cboCalendar = new System.Windows.Forms.ComboBox();
            lblMonthCalendar = new System.Windows.Forms.Label();
            lblThursdayFriday = new System.Windows.Forms.Label();
            lblTemp = new System.Windows.Forms.Label();
            gbMonthlyCalendar.SuspendLayout();
            SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(337, 278);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = "close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gbMonthlyCalendar
            // 
            gbMonthlyCalendar.Controls.Add(cboCalendar);
            gbMonthlyCalendar.Controls.Add(lblMonthCalendar);
            gbMonthlyCalendar.Controls.Add(lblThursdayFriday);
            gbMonthlyCalendar.Controls.Add(lblTemp);
            gbMonthlyCalendar.Location = new System.Drawing.Point(12, 12);
            gbMonthlyCalendar.Name = "gbMonthlyCalendar";
            gbMonthlyCalendar.Size = new System.Drawing.Size(400, 260);
            gbMonthlyCalendar.TabIndex = 0;
            gbMonthlyCalendar.TabStop = false;
            gbMonthlyCalendar.Text = "monthlyCalendar";
            // 
            // cboCalendar
            // 
            cboCalendar.AccessibleName = "month";
            cboCalendar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboCalendar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCalendar.FormattingEnabled = true;
            cboCalendar.Items.AddRange(new object[] {
            "failsafe",
            "ummulQura",
            "iranian",
            "iranianPlus",
            "gregorian"});
            cboCalendar.Location = new System.Drawing.Point(27, 32);
            cboCalendar.Name = "cboCalendar";
            cboCalendar.Size = new System.Drawing.Size(203, 21);
            cboCalendar.TabIndex = 1;
            cboCalendar.SelectedIndexChanged += new System.EventHandler(this.cboCalendar_SelectedIndexChanged);
            // 
            // lblMonthCalendar
            // 
            lblMonthCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMonthCalendar.Location = new System.Drawing.Point(27, 66);
            lblMonthCalendar.Name = "lblMonthCalendar";
            lblMonthCalendar.Size = new System.Drawing.Size(346, 94);
            lblMonthCalendar.TabIndex = 1;
            lblMonthCalendar.Text = "label2";
            // 
            // lblThursdayFriday
            // 
            lblThursdayFriday.Location = new System.Drawing.Point(30, 183);
            lblThursdayFriday.Name = "lblThursdayFriday";
            lblThursdayFriday.Size = new System.Drawing.Size(340, 43);
            lblThursdayFriday.TabIndex = 1;
            lblThursdayFriday.Text = "label2";
            // 
            // lblTemp
            // 
            lblTemp.AutoSize = true;
            lblTemp.Location = new System.Drawing.Point(234, 35);
            lblTemp.Name = "lblTemp";
            lblTemp.Size = new System.Drawing.Size(139, 13);
            lblTemp.TabIndex = 1;
            lblTemp.Text = "selectCalendarAndMonth";
            // 
            // AlgorithmHelpForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(424, 314);
            Controls.Add(gbMonthlyCalendar);
            Controls.Add(btnClose);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(440, 352);
            Name = "AlgorithmHelpForm";
            Text = "algorithmHelp";
            Load += new System.EventHandler(this.AlgorithmHelpForm_Load);
            gbMonthlyCalendar.ResumeLayout(false);
            gbMonthlyCalendar.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

    }
}
