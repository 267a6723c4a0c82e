// Stand-in: the games that MainForm's "سرگرمی" menu opens are not part of this build; the form only says so.
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// A fixed-text form: its only control is a label that fills the client area and centres its
    /// message.
    /// </summary>
    public class GameToolsForm : LocalForm
    {
        private IContainer components;

        private Label lblGames;

        public GameToolsForm()
        {
            this.InitializeComponent();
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
        /// The fill docking keeps the message centred at any size; the maximize box is off.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGames = new Label();
            base.SuspendLayout();
            this.lblGames.Dock = DockStyle.Fill;
            this.lblGames.Name = "lblGames";
            this.lblGames.Text = "بازی ها در این نسخه از برنامه نیستند";
            this.lblGames.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(400, 120);
            base.Controls.Add(this.lblGames);
            base.MaximizeBox = false;
            base.Name = "GameToolsForm";
            this.Text = "سرگرمی";
            base.ResumeLayout(false);
        }
    }
}
