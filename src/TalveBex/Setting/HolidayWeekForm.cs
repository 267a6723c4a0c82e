/*
 * Shows and edits which weekdays are holidays. The days are stored as a seven-character string of
 * '1' and '0' in the holidayweek column of the general_setting row whose table_name is 'testcode'.
 * Load reads that string and ticks a day's check box where its position holds '1', with Sunday at
 * position 0 and Saturday at position 6. Save rebuilds the string in the same Sunday-first order,
 * writes it to the same row and closes with OK. Both database steps call Utils.OpenConnection
 * before using SqlHelper.Connection and close that connection afterwards.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;

namespace TalveBex.Setting {
    public class HolidayWeekForm : ValdaLor.Forms.LocalForm {
        private System.ComponentModel.IContainer components;
        private Button buttonOk;
        private Button buttonCancel;
        private GroupBox groupBoxHolidayWeek;
        private CheckBox checkBoxSaturday;
        private CheckBox checkBoxFriday;
        private CheckBox checkBoxThursday;
        private CheckBox checkBoxWednesday;
        private CheckBox checkBoxTuesday;
        private CheckBox checkBoxMonday;
        private CheckBox checkBoxSunday;

        public HolidayWeekForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs from the form's Load event, which InitializeComponent wires, so the boxes are
        /// filled before the dialog is shown.
        /// </summary>
        private void HolidayWeekForm_Load(object a, EventArgs c) {
            Utils.OpenConnection();
            var odcmd = new OleDbCommand("select holidayweek from general_setting where table_name = 'testcode'", TalveBex.Common.SqlHelper.Connection);
            var reader = odcmd.ExecuteReader();
            // When no row matches, an empty value is used, so every day reads as a working
            // day.
            // Short or empty values are padded with '0', so missing days read as working days and
            // txt[6] cannot go out of range. Example: "11" becomes "1100000", Sunday and Monday
            // ticked.
            var txt = (reader.Read() ? reader["holidayweek"].ToString() : "").PadRight(7, '0');
            // The reader is closed before its connection so the connection can be closed cleanly.
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Boxes are only ever set here, never cleared, so a day left at '0' keeps its designer
            // state, which is unchecked.
            if (txt[0] == '1') {
                this.checkBoxSunday.Checked = true;
            }

            if (txt[1] == '1') {
                this.checkBoxMonday.Checked = true;
            }

            if (txt[2] == '1') {
                this.checkBoxTuesday.Checked = true;
            }

            if (txt[3] == '1') {
                this.checkBoxWednesday.Checked = true;
            }

            if (txt[4] == '1') {
                this.checkBoxThursday.Checked = true;
            }

            if (txt[5] == '1') {
                this.checkBoxFriday.Checked = true;
            }

            if (txt[6] == '1') {
                this.checkBoxSaturday.Checked = true;
            }
        }

        /// <summary>
        /// Handles the Cancel button and writes nothing; buttonCancel also carries
        /// DialogResult.Cancel and is the form's CancelButton, so Escape ends the dialog the same
        /// way.
        /// </summary>
        private void button1_Click(object a, EventArgs c) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonOk_Click(object a, EventArgs c) {
            // Appends exactly one character per day, so the result always has seven characters in
            // the order Load expects; for example, Sunday and Saturday ticked gives "1000001".
            var txt = "";
            if (this.checkBoxSunday.Checked) {
                txt += "1";
            }
            else {
                txt += "0";
            }

            if (this.checkBoxMonday.Checked) {
                txt += "1";
            }
            else {
                txt += "0";
            }

            if (this.checkBoxTuesday.Checked) {
                txt += "1";
            }
            else {
                txt += "0";
            }

            if (this.checkBoxWednesday.Checked) {
                txt += "1";
            }
            else {
                txt += "0";
            }

            if (this.checkBoxThursday.Checked) {
                txt += "1";
            }
            else {
                txt += "0";
            }

            if (this.checkBoxFriday.Checked) {
                txt += "1";
            }
            else {
                txt += "0";
            }

            if (this.checkBoxSaturday.Checked) {
                txt += "1";
            }
            else {
                txt += "0";
            }

            Utils.OpenConnection();
            // Only the row that Load reads is written; other rows of general_setting keep their
            // values.
            var odcmd = new OleDbCommand("Update general_setting set holidayweek = ? where table_name = 'testcode'", TalveBex.Common.SqlHelper.Connection);
            // OleDb binds parameters by their position at each '?', not by name, so this value
            // fills the single placeholder.
            odcmd.Parameters.AddWithValue("@holidayweek", txt);
            odcmd.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Disposes the designer's component container when it exists, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            var componentResourceManager =
                new System.ComponentModel.ComponentResourceManager(typeof(HolidayWeekForm));
            this.buttonOk = (new System.Windows.Forms.Button());
            this.buttonCancel = (new System.Windows.Forms.Button());
            this.groupBoxHolidayWeek = (new System.Windows.Forms.GroupBox());
            this.checkBoxSunday = (new System.Windows.Forms.CheckBox());
            this.checkBoxMonday = (new System.Windows.Forms.CheckBox());
            this.checkBoxTuesday = (new System.Windows.Forms.CheckBox());
            this.checkBoxWednesday = (new System.Windows.Forms.CheckBox());
            this.checkBoxThursday = (new System.Windows.Forms.CheckBox());
            this.checkBoxFriday = (new System.Windows.Forms.CheckBox());
            this.checkBoxSaturday = (new System.Windows.Forms.CheckBox());
            this.groupBoxHolidayWeek.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_ok
            // 
            this.buttonOk.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Location = (new System.Drawing.Point(217, 251));
            this.buttonOk.Name = ("button_ok");
            this.buttonOk.Size = (new System.Drawing.Size(75, 23));
            this.buttonOk.TabIndex = (1);
            this.buttonOk.Text = ("Save");
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = (System.Windows.Forms.DialogResult.Cancel);
            this.buttonCancel.Location = (new System.Drawing.Point(298, 251));
            this.buttonCancel.Name = ("buttonCancel");
            this.buttonCancel.Size = (new System.Drawing.Size(75, 23));
            this.buttonCancel.TabIndex = (2);
            this.buttonCancel.Text = ("Cancel");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox_attendance_report
            // 
            this.groupBoxHolidayWeek.Anchor =
                (((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                         | System.Windows.Forms.AnchorStyles.Left)
                                                        | System.Windows.Forms.AnchorStyles.Right))));
            this.groupBoxHolidayWeek.Controls.Add(this.checkBoxSaturday);
            this.groupBoxHolidayWeek.Controls.Add(this.checkBoxFriday);
            this.groupBoxHolidayWeek.Controls.Add(this.checkBoxThursday);
            this.groupBoxHolidayWeek.Controls.Add(this.checkBoxWednesday);
            this.groupBoxHolidayWeek.Controls.Add(this.checkBoxTuesday);
            this.groupBoxHolidayWeek.Controls.Add(this.checkBoxMonday);
            this.groupBoxHolidayWeek.Controls.Add(this.checkBoxSunday);
            this.groupBoxHolidayWeek.Location = (new System.Drawing.Point(12, 12));
            this.groupBoxHolidayWeek.Name = ("groupBox_attendance_report");
            this.groupBoxHolidayWeek.Size = (new System.Drawing.Size(361, 233));
            this.groupBoxHolidayWeek.TabIndex = (0);
            this.groupBoxHolidayWeek.TabStop = (false);
            this.groupBoxHolidayWeek.Text = ("Holiday week");
            // 
            // checkBoxAutoCalculateAttendance
            // 
            this.checkBoxSunday.AutoSize = (true);
            this.checkBoxSunday.Location = (new System.Drawing.Point(270, 36));
            this.checkBoxSunday.Name = ("checkBoxAutoCalculateAttendance");
            this.checkBoxSunday.Size = (new System.Drawing.Size(51, 17));
            this.checkBoxSunday.TabIndex = (0);
            this.checkBoxSunday.Text = ("Sunday");
            this.checkBoxSunday.UseVisualStyleBackColor = true;
            // 
            // checkBoxBroadcastAttendance
            // 
            this.checkBoxMonday.AutoSize = (true);
            this.checkBoxMonday.Location = (new System.Drawing.Point(260, 62));
            this.checkBoxMonday.Name = ("checkBoxBroadcastAttendance");
            this.checkBoxMonday.Size = (new System.Drawing.Size(61, 17));
            this.checkBoxMonday.TabIndex = (1);
            this.checkBoxMonday.Text = ("Monday");
            this.checkBoxMonday.UseVisualStyleBackColor = true;
            // 
            // checkBoxWorkTimeCompleted
            // 
            this.checkBoxTuesday.AutoSize = (true);
            this.checkBoxTuesday.Location = (new System.Drawing.Point(260, 88));
            this.checkBoxTuesday.Name = ("checkBoxWorkTimeCompleted");
            this.checkBoxTuesday.Size = (new System.Drawing.Size(61, 17));
            this.checkBoxTuesday.TabIndex = (2);
            this.checkBoxTuesday.Text = ("Tuesday");
            this.checkBoxTuesday.UseVisualStyleBackColor = true;
            // 
            // checkBoxWorkTimeNotCompleted
            // 
            this.checkBoxWednesday.AutoSize = (true);
            this.checkBoxWednesday.Location = (new System.Drawing.Point(250, 114));
            this.checkBoxWednesday.Name = ("checkBoxWorkTimeNotCompleted");
            this.checkBoxWednesday.Size = (new System.Drawing.Size(71, 17));
            this.checkBoxWednesday.TabIndex = (2);
            this.checkBoxWednesday.Text = ("Wednesday");
            this.checkBoxWednesday.UseVisualStyleBackColor = true;
            // 
            // checkBoxNumberOfOvertimeApplicant
            // 
            this.checkBoxThursday.AutoSize = (true);
            this.checkBoxThursday.Location = (new System.Drawing.Point(250, 140));
            this.checkBoxThursday.Name = ("checkBoxNumberOfOvertimeApplicant");
            this.checkBoxThursday.Size = (new System.Drawing.Size(71, 17));
            this.checkBoxThursday.TabIndex = (2);
            this.checkBoxThursday.Text = ("Thursday");
            this.checkBoxThursday.UseVisualStyleBackColor = true;
            // 
            // checkBoxShift
            // 
            this.checkBoxFriday.AutoSize = (true);
            this.checkBoxFriday.Location = (new System.Drawing.Point(255, 166));
            this.checkBoxFriday.Name = ("checkBoxShift");
            this.checkBoxFriday.Size = (new System.Drawing.Size(66, 17));
            this.checkBoxFriday.TabIndex = (2);
            this.checkBoxFriday.Text = ("Friday");
            this.checkBoxFriday.UseVisualStyleBackColor = true;
            // 
            // checkBoxShift
            // 
            this.checkBoxSaturday.AutoSize = (true);
            this.checkBoxSaturday.Location = (new System.Drawing.Point(269, 192));
            this.checkBoxSaturday.Name = ("checkBoxShift");
            this.checkBoxSaturday.Size = (new System.Drawing.Size(52, 17));
            this.checkBoxSaturday.TabIndex = (2);
            this.checkBoxSaturday.Text = ("Sat");
            this.checkBoxSaturday.UseVisualStyleBackColor = true;
            // 
            // EtimeTrackLite1WitnessOption
            // 
            this.AcceptButton = (this.buttonOk);
            this.AutoScaleDimensions = (new System.Drawing.SizeF(6F, 13F));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode.Font);
            this.CancelButton = (this.buttonCancel);
            this.ClientSize = (new System.Drawing.Size(385, 286));
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxHolidayWeek);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle.FixedSingle);
            this.Icon = (((System.Drawing.Icon) (componentResourceManager.GetObject("$this.Icon"))));
            this.MaximizeBox = (false);
            this.MinimizeBox = (false);
            this.Name = ("EtimeTrackLite1WitnessOption");
            this.Text = ("Holiday");
            this.Load += new System.EventHandler(this.HolidayWeekForm_Load);
            this.groupBoxHolidayWeek.ResumeLayout(false);
            this.groupBoxHolidayWeek.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
