/*
 * A settings panel for the program background: it reads the current image, layout and colour from
 * Utils.DisplayData, lets the user change them, and writes them both to the Background row of
 * TB_DisplayInfo and back into that same DisplayInfo object. Init has to run after the
 * constructor, because it builds the image list and selects the stored values. Between the colour
 * dialog and the save handler, the chosen colour is kept only as btnColor.BackColor. Saving goes
 * through the shared TalveBex.Common.SqlHelper connection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// پس زمینه برنامه: تصویر (DisplayInfo.Backgrounds، صفر یعنی بدون تصویر)، رنگ و چیدمان، در ردیف Background جدول TB_DisplayInfo.
    /// </summary>
    public class ThemeSettings : UserControl
    {
        private Form settingsForm;
        private IContainer components;
        private System.Windows.Forms.GroupBox grpBackground;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.ComboBox cmbBackground;
        private System.Windows.Forms.Label lblLayout;
        private System.Windows.Forms.ComboBox cmbLayout;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Button btnSave;

        public ThemeSettings()
        {
            this.InitializeComponent();
        }

        public void Init(Form parent)
        {
            this.settingsForm = parent;
            this.cmbBackground.Items.Clear();
            this.cmbBackground.Items.Add("بدون تصویر");
            // Item i of the list stands for background i. With three backgrounds the list holds
            // items 0 to 3, and item 0 means no image.
            for (int i = 1; i <= DisplayInfo.Backgrounds.Length; i++)
            {
                this.cmbBackground.Items.Add("تصویر " + i.ToString());
            }
            DisplayInfo info = Utils.DisplayData;
            // With no display data the boxes keep no selection. Saving then still stores image 0
            // and layout 0.
            if (info == null)
                return;
            // A stored index outside the list falls back to 0. For example, 5 with only items 0 to
            // 3 gives 0. The layout is bounded the same way by its five items.
            this.cmbBackground.SelectedIndex = (info.BackgroundIndex >= 0 && info.BackgroundIndex < this.cmbBackground.Items.Count) ? info.BackgroundIndex : 0;
            this.cmbLayout.SelectedIndex = (info.BackgroundLayoutIndex >= 0 && info.BackgroundLayoutIndex < this.cmbLayout.Items.Count) ? info.BackgroundLayoutIndex : 0;
            this.btnColor.BackColor = info.BackgroundColor;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour, and Cancel leaves the button as it was.
            this.colorDialog.Color = this.btnColor.BackColor;
            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                this.btnColor.BackColor = this.colorDialog.Color;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DisplayInfo info = Utils.DisplayData;
            Color color = this.btnColor.BackColor;
            // SelectedIndex is -1 when nothing is selected, and Math.Max turns that into 0, so no
            // negative index is stored.
            int index = Math.Max(this.cmbBackground.SelectedIndex, 0);
            int layout = Math.Max(this.cmbLayout.SelectedIndex, 0);
            // The row layout is the one DisplayInfo.Read parses: index # red # green # blue # layout.
            string value = index + "#" + color.R + "#" + color.G + "#" + color.B + "#" + layout;
            Utils.OpenConnection();
            // OleDb binds parameters by position, so the name @Value only labels the single ?
            // placeholder.
            OleDbCommand command = new OleDbCommand("UPDATE [TB_DisplayInfo] SET [Value]=? WHERE [Name]='Background'", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@Value", value);
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            // The cached copy changes only after the row is written. Alpha is set to 255 because
            // the stored text carries no alpha, so the cache matches what a later read of the row
            // gives.
            if (info != null)
            {
                info.BackgroundIndex = index;
                info.BackgroundColor = Color.FromArgb(255, color.R, color.G, color.B);
                info.BackgroundLayoutIndex = layout;
            }
            MessageBoxFa.Show("با موفقیت ثبت شد", "پس زمینه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The five cmbLayout captions fix the layout indexes 0 to 4 that Init bounds and
        /// btnSave_Click stores.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBackground = new System.Windows.Forms.GroupBox();
            this.lblBackground = new System.Windows.Forms.Label();
            this.cmbBackground = new System.Windows.Forms.ComboBox();
            this.lblLayout = new System.Windows.Forms.Label();
            this.cmbLayout = new System.Windows.Forms.ComboBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.btnColor = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.btnSave = new System.Windows.Forms.Button();
            this.grpBackground.SuspendLayout();
            this.SuspendLayout();
            //
            // grpBackground
            //
            this.grpBackground.Controls.Add(this.btnColor);
            this.grpBackground.Controls.Add(this.lblColor);
            this.grpBackground.Controls.Add(this.cmbLayout);
            this.grpBackground.Controls.Add(this.lblLayout);
            this.grpBackground.Controls.Add(this.cmbBackground);
            this.grpBackground.Controls.Add(this.lblBackground);
            this.grpBackground.Location = new System.Drawing.Point(12, 12);
            this.grpBackground.Name = "grpBackground";
            this.grpBackground.Size = new System.Drawing.Size(400, 140);
            this.grpBackground.TabIndex = 0;
            this.grpBackground.TabStop = false;
            this.grpBackground.Text = "پس زمینه";
            //
            // lblBackground
            //
            this.lblBackground.Location = new System.Drawing.Point(290, 28);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(100, 23);
            this.lblBackground.Text = "تصویر";
            //
            // cmbBackground
            //
            this.cmbBackground.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackground.Location = new System.Drawing.Point(15, 28);
            this.cmbBackground.Name = "cmbBackground";
            this.cmbBackground.Size = new System.Drawing.Size(265, 21);
            this.cmbBackground.TabIndex = 1;
            //
            // lblLayout
            //
            this.lblLayout.Location = new System.Drawing.Point(290, 63);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(100, 23);
            this.lblLayout.Text = "چیدمان";
            //
            // cmbLayout
            //
            this.cmbLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLayout.Items.AddRange(new object[] { "بدون تغییر", "کاشی", "وسط", "کشیده", "متناسب" });
            this.cmbLayout.Location = new System.Drawing.Point(15, 63);
            this.cmbLayout.Name = "cmbLayout";
            this.cmbLayout.Size = new System.Drawing.Size(265, 21);
            this.cmbLayout.TabIndex = 2;
            //
            // lblColor
            //
            this.lblColor.Location = new System.Drawing.Point(290, 98);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(100, 23);
            this.lblColor.Text = "رنگ";
            //
            // btnColor
            //
            this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor.Location = new System.Drawing.Point(180, 96);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(100, 25);
            this.btnColor.TabIndex = 3;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(12, 165);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // ThemeSettings
            //
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpBackground);
            this.Name = "ThemeSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(936, 495);
            this.grpBackground.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
