/*
 * A dialog that shows an explanatory picture and text, plus two drop-downs of offsets from -20 to
 * 20. On load, the stored pair is read from the Signature column and loaded into the drop-downs.
 * The pair is written back as "left#pointer" whenever either selection changes. The database
 * connection is opened and closed again inside each read and each save.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Text;

namespace TalveBex.PrintCheck
{
    public class HelpPrintForm : ValdaLor.Forms.LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gctlEnv;

        private System.Windows.Forms.PictureBox gctlPic;
        private System.Windows.Forms.PrintDialog Gctldialogprinter;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label gctlLabMessage;
        private System.Windows.Forms.ComboBox cbPointer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbLeftHome;
        private System.Windows.Forms.Label label2;

        public HelpPrintForm()
        {
            InitializeComponent();
        }

        private void HelpPrintForm_Load(object sender, EventArgs e)
        {
            Image Pic = gctlPic.Image;
            // Rotates the image in place by 90 degrees before it is reassigned.
            Pic.RotateFlip(RotateFlipType.Rotate90FlipNone);
            gctlPic.Image = Pic;
            for (int i = -20; i <21; i++)
            {
                cbLeftHome.Items.Add(i.ToString());
                cbPointer.Items.Add(i.ToString());
            }
            // This must run after the items are added, because a DropDownList combo only takes
            // Text that matches an existing item.
            ReadDB();
        }

        public void ReadDB()
        {
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader mdr= new OleDbCommand("PrintForm", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            mdr.Read();
            char[] sToken = new char[1] { '#' };
            // For example, "3#-5" gives "3" to cbLeftHome and "-5" to cbPointer; result[1] needs
            // at least one '#'.
            string[] result = mdr["Signature"].ToString().Split(sToken);
            mdr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            cbLeftHome.Text = result[0];
            cbPointer.Text = result[1];
        }
        public void SaveDB()
        {
            ValdaLor.Code.Utils.OpenConnection();
            string s = cbLeftHome.Text + "#" + cbPointer.Text;
            // OleDb binds '?' by position, so the parameter name is not used for matching, and
            // only the row with ID=1 is updated.
            OleDbCommand cmd = new OleDbCommand("UPDATE [PrintForm] SET [Signature]=? WHERE " + "(ID=1)", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@Signature", s);
            cmd.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// btnOK is also the CancelButton, so Esc closes the form the same way.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both combos are wired to this handler, so changing either one saves both values.
        /// </summary>
        private void cbLeftHome_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveDB();
        }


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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpPrintForm));
            this.gctlEnv = new System.Windows.Forms.GroupBox();
            this.cbPointer = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbLeftHome = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gctlLabMessage = new System.Windows.Forms.Label();
            this.gctlPic = new System.Windows.Forms.PictureBox();
            this.Gctldialogprinter = new System.Windows.Forms.PrintDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btnOK = new System.Windows.Forms.Button();
            this.gctlEnv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gctlPic)).BeginInit();
            this.SuspendLayout();
            // 
            // gctlEnv
            // 
            this.gctlEnv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gctlEnv.Controls.Add(this.cbPointer);
            this.gctlEnv.Controls.Add(this.label1);
            this.gctlEnv.Controls.Add(this.cbLeftHome);
            this.gctlEnv.Controls.Add(this.label2);
            this.gctlEnv.Controls.Add(this.gctlLabMessage);
            this.gctlEnv.Controls.Add(this.gctlPic);
            this.gctlEnv.Location = new System.Drawing.Point(12, 12);
            this.gctlEnv.Name = "gctlEnv";
            this.gctlEnv.Size = new System.Drawing.Size(608, 342);
            this.gctlEnv.TabIndex = 0;
            this.gctlEnv.TabStop = false;
            this.gctlEnv.Text = "تعیین محل چاپ در فرم چاپ چک";
            // 
            // cbPointer
            // 
            this.cbPointer.AccessibleName = "نام ديتابيس";
            this.cbPointer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPointer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPointer.FormattingEnabled = true;
            this.cbPointer.Location = new System.Drawing.Point(448, 235);
            this.cbPointer.Name = "cbPointer";
            this.cbPointer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbPointer.Size = new System.Drawing.Size(67, 21);
            this.cbPointer.TabIndex = 2;
            this.cbPointer.SelectedIndexChanged += new System.EventHandler(this.cbLeftHome_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(521, 238);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "عمودی + :";
            // 
            // cbLeftHome
            // 
            this.cbLeftHome.AccessibleName = "نام ديتابيس";
            this.cbLeftHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeftHome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLeftHome.FormattingEnabled = true;
            this.cbLeftHome.Location = new System.Drawing.Point(448, 208);
            this.cbLeftHome.Name = "cbLeftHome";
            this.cbLeftHome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbLeftHome.Size = new System.Drawing.Size(67, 21);
            this.cbLeftHome.TabIndex = 1;
            this.cbLeftHome.SelectedIndexChanged += new System.EventHandler(this.cbLeftHome_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(521, 211);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 70;
            this.label2.Text = "افقی + :";
            // 
            // gctlLabMessage
            // 
            this.gctlLabMessage.Location = new System.Drawing.Point(172, 28);
            this.gctlLabMessage.Name = "gctlLabMessage";
            this.gctlLabMessage.Size = new System.Drawing.Size(427, 162);
            this.gctlLabMessage.TabIndex = 64;
            this.gctlLabMessage.Text = resources.GetString("gctlLabMessage.Text");
            // 
            // gctlPic
            // 
            this.gctlPic.Dock = System.Windows.Forms.DockStyle.Left;
            this.gctlPic.Image = global::TalveBex.Properties.Resources.Sayyad;
            this.gctlPic.Location = new System.Drawing.Point(3, 17);
            this.gctlPic.Name = "gctlPic";
            this.gctlPic.Size = new System.Drawing.Size(159, 322);
            this.gctlPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gctlPic.TabIndex = 63;
            this.gctlPic.TabStop = false;
            // 
            // Gctldialogprinter
            // 
            this.Gctldialogprinter.AllowCurrentPage = true;
            this.Gctldialogprinter.AllowSelection = true;
            this.Gctldialogprinter.AllowSomePages = true;
            this.Gctldialogprinter.ShowHelp = true;
            this.Gctldialogprinter.UseEXDialog = true;
            // 
            // fontDialog1
            // 
            this.fontDialog1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontDialog1.ShowEffects = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(545, 360);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "بستن";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // HelpPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(632, 395);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gctlEnv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpPrintForm";
            this.Text = "راهنمای تعیین محل چاپ";
            this.Load += new System.EventHandler(this.HelpPrintForm_Load);
            this.gctlEnv.ResumeLayout(false);
            this.gctlEnv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gctlPic)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
