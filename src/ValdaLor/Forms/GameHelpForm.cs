/*
 * Displays caller-supplied HTML help text in an embedded browser. The text is wrapped in a page
 * that declares the windows-1256 charset and a white background. The text is stored at
 * construction and loaded into the browser when the form loads, and pressing Escape inside the
 * browser closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    public class GameHelpForm : LocalForm
    {
        private IContainer components;

        private WebBrowser wb;

        private string tutor = "";

        /// <summary>
        /// Setting tutor after InitializeComponent is fine, because GetHistory reads it only when
        /// Load fires.
        /// </summary>
        public GameHelpForm(string s)
        {
            this.InitializeComponent();
			this.tutor = s;
		}

        private void Frm_GameHelpForm_Load(object sender, EventArgs e)
        {
            this.wb.DocumentText = this.GetHistory();
			// Escape is watched on the browser control itself, since this form does not set
			// KeyPreview.
			this.wb.PreviewKeyDown += new PreviewKeyDownEventHandler(this.Wb_PreviewKeyDown);
		}

        private void Wb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// tutor is inserted verbatim, so any markup it contains is rendered as HTML.
        /// </summary>
        public string GetHistory()
        {
            return "<HTML><HEAD>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1256\">\r\n</HEAD><BODY> <DIV style=\"background-color: white\"> \r\n" + this.tutor + "\r\n</DIV>\r\n\t\t</BODY></HTML>";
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
            this.wb = new WebBrowser();
            base.SuspendLayout();
            this.wb.Dock = DockStyle.Fill;
            this.wb.Location = new System.Drawing.Point(0, 0);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(539, 217);
            this.wb.TabIndex = 1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(539, 217);
            base.Controls.Add(this.wb);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "GameHelpForm";
            this.Text = "راهنمای بازی";
            base.Load += new EventHandler(this.Frm_GameHelpForm_Load);
            base.ResumeLayout(false);
        }
    }
}
