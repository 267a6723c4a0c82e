/*
 * Shows a fixed-size dialog with a description and a link to a PDF printer installer. Clicking the
 * link asks the shell to open the address, and Escape closes the window.
 */
namespace ValdaLor.Forms
{
    using System.Data;
    using MdiTabStrip;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Diagnostics;

    public class PdfPrinterForm : Forms.LocalProForm
    {
        private IContainer components;
        private Label lblDescription;
        private LinkLabel lnkDownload;

        public PdfPrinterForm()
        {
            InitializeComponent();
            Init();
        }

        private void lnkDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any exception from starting the process is caught and ignored, so the dialog
                // stays open with no message.
                Process.Start(new ProcessStartInfo(@"http://setup.contoso.example/pdf_printer.exe"));
            }
            catch { }
        }

        private void PdfPrinterForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Reached whichever control has focus, because InitializeComponent sets KeyPreview to
            // true.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PdfPrinterForm));
            lblDescription = new Label();
            lnkDownload = new LinkLabel();
            SuspendLayout();
            btnClose.FlatAppearance.BorderColor = Color.White;
            btnClose.Location = new System.Drawing.Point(450, 0);
            lblFormName.BackColor = SystemColors.Control;
            lblFormName.Size = new System.Drawing.Size(500, 50);
            lblSep.Size = new System.Drawing.Size(500, 1);
            lblDescription.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            lblDescription.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDescription.Location = new System.Drawing.Point(18, 89);
            lblDescription.Name = "NtGE";
            lblDescription.Size = new System.Drawing.Size(464, 71);
            lblDescription.TabIndex = 8;
            lblDescription.Text = resources.GetString("$this.Text");
            lblDescription.TextAlign = ContentAlignment.TopCenter;
            lnkDownload.AutoSize = true;
            lnkDownload.Font = new System.Drawing.Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lnkDownload.Location = new System.Drawing.Point(138, 176);
            lnkDownload.Name = "linkLabel1";
            lnkDownload.Size = new System.Drawing.Size(224, 19);
            lnkDownload.TabIndex = 7;
            lnkDownload.TabStop = true;
            lnkDownload.Text = "http://setup.contoso.example/pdf_printer.exe";
            lnkDownload.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkDownload_LinkClicked);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(500, 240);
            Controls.Add(lblDescription);
            Controls.Add(lnkDownload);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PdfPrinterForm";
            Text = "نصب نرم افزار چاپ pdf";
            KeyDown += new KeyEventHandler(PdfPrinterForm_KeyDown);
            Controls.SetChildIndex(lblFormName, 0);
            Controls.SetChildIndex(btnClose, 0);
            Controls.SetChildIndex(lblSep, 0);
            Controls.SetChildIndex(lnkDownload, 0);
            Controls.SetChildIndex(lblDescription, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
