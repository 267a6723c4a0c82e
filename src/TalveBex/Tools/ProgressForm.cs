/*
 * Shows a fixed-size progress window with no control box and a single bar that fills it. Callers
 * set ProgressMax, which also sets the bar's Maximum, and then call IncreaseProgress once for each
 * item they finish. Title and ProgressCount only store values in fields.
 */
namespace TalveBex.Tools
{
    using ValdaLor.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ProgressForm : LocalForm
    {
        private int _max = 0;
        private int _progressCount = 0;
        private IContainer components = null;
        private ProgressBar pgbPatient;
        private string title = "بروزرسانی بیماران";

        public ProgressForm()
        {
            this.InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.pgbPatient.Value = 0;
            // The Load handler resets the bar to zero and applies the maximum again.
            this.pgbPatient.Maximum = this.ProgressMax;
        }

        public void IncreaseProgress()
        {
            // ProgressBar.Increment stops at Maximum, so calls past ProgressMax leave the bar
            // full.
            this.pgbPatient.Increment(1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ProgressForm));
            this.pgbPatient = new ProgressBar();
            base.SuspendLayout();
            this.pgbPatient.Dock = DockStyle.Fill;
            this.pgbPatient.Location = new Point(0, 0);
            this.pgbPatient.Name = "pgbPatient";
            this.pgbPatient.Size = new Size(0x1ee, 0x2a);
            this.pgbPatient.Step = 1;
            this.pgbPatient.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1ee, 0x2a);
            base.ControlBox = false;
            base.Controls.Add(this.pgbPatient);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ProgressForm";
            this.Text = "ProgressForm";
            base.Load += new EventHandler(this.Form1_Load);
            base.ResumeLayout(false);
        }

        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }

        public int ProgressMax
        {
            get
            {
                return this._max;
            }
            set
            {
                // This one statement keeps the field and the bar equal. The bar already exists
                // because the constructor ran InitializeComponent.
                this.pgbPatient.Maximum = this._max = value;
            }
        }

        public int ProgressCount
        {
            get
            {
                return this._progressCount;
            }
            set
            {
                this._progressCount = value;
            }
        }
    }

 }
