/*
 * Shows an analog clock, a ticking digital time and today's date in three forms in a small dialog.
 * The constructor builds the controls, applies the shared small font and starts the timer; Load
 * then sets the clock's offset and fills the date labels, and each timer tick rewrites the time
 * label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using ValdaLor.Forms;
using ValdaLor.Classes;

namespace TalveBex.Tools
{
    public class ZamanForm : LocalProForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private ValdaLor.AnalogClock.Clock clock1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Created inside components, so Dispose releases it along with the form.
        /// </summary>
        private System.Windows.Forms.Timer timerClock;

        public ZamanForm()
        {
            InitializeComponent();
            Init();

            this.label1.Font = ControlTools.GetSoftwareFontSmall();
            this.label3.Font = ControlTools.GetSoftwareFontSmall();
            this.label4.Font = ControlTools.GetSoftwareFontSmall();
            // Ticks can arrive before Load; until the first one, label4 keeps its designer text.
            this.timerClock.Start();
        }

        private void ZamanForm_Load(object sender, EventArgs e)
        {
            this.clock1.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);

            // The date labels are filled once here, so they keep the load day's values while the
            // form stays open.
            this.label1.Text = Utilities.DateTools.GetDayOfWeekName(DateTime.Today) + " " + Utilities.DateTools.ToPersianDateText(DateTime.Today);
            this.label2.Text = DateTime.Today.ToLongDateString();
            this.label3.Text = Zaman.GetQamariDay(DateTime.Today) + "ام " + Zaman.GetLongQamariDate(DateTime.Today);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            // A time such as 14:05:09 appears with three spaces on each side.
            this.label4.Text = DateTime.Now.ToString("   HH:mm:ss   ");
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel is both the form's CancelButton and wired to btnClose_Click, so Escape or a
        /// click closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.clock1 = new ValdaLor.AnalogClock.Clock();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            // 
            // lblFormName
            // 
            this.lblFormName.BackColor = System.Drawing.SystemColors.Control;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(313, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "بستن";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // clock1
            // 
            this.clock1.AccessibleDescription = "";
            this.clock1.AccessibleName = "";
            this.clock1.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.clock1.BackColor = System.Drawing.Color.White;
            this.clock1.BigMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("BigMarker", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("BigMarker", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("BigMarker", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("BigMarker", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("BigMarker", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("BigMarker", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("BigMarker", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("BigMarker", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("BigMarker", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("BigMarker", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("BigMarker", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("BigMarker", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)};
            this.clock1.BorderStyle = ValdaLor.AnalogClock.BorderStyles.None;
            this.clock1.CenterPoint.Color = System.Drawing.Color.White;
            this.clock1.CenterPoint.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F);
            this.clock1.CenterPoint.RelativeRadius = 0.03F;
            this.clock1.CenterPoint.Tag = null;
            this.clock1.HourHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F);
            this.clock1.HourHand.RelativeRadius = 0.6F;
            this.clock1.HourHand.Tag = null;
            this.clock1.HourHand.Width = 4;
            this.clock1.Location = new System.Drawing.Point(21, 72);
            this.clock1.MinuteHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F);
            this.clock1.MinuteHand.RelativeRadius = 0.8F;
            this.clock1.MinuteHand.Tag = null;
            this.clock1.MinuteHand.Width = 3;
            this.clock1.Name = "clock1";
            this.clock1.SecondHand.Color = System.Drawing.Color.Red;
            this.clock1.SecondHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F);
            this.clock1.SecondHand.RelativeRadius = 0.9F;
            this.clock1.SecondHand.Tag = null;
            this.clock1.SecondHand.Width = 2;
            this.clock1.Size = new System.Drawing.Size(130, 130);
            this.clock1.SmallMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("SmallMarker", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 84F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 78F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 72F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 66F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 54F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 48F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 42F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 36F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 24F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 18F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 12F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 6F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 354F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 348F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 342F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 336F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 324F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 318F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 312F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 306F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 294F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 288F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 282F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 276F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 264F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 258F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 252F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 246F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 234F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 228F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 222F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 216F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 204F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 198F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 192F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 186F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 174F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 168F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 162F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 156F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 144F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 138F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 132F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 126F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 114F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 108F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 102F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("SmallMarker", 96F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.RectRing, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Face, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)};
            this.clock1.Symbols = new ValdaLor.AnalogClock.Symbol[] {
        new ValdaLor.AnalogClock.Symbol("Symbol", 90F, "07", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 0, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("Symbol", 60F, "06", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 1, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("Symbol", 30F, "05", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 2, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("Symbol", 0F, "04", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 3, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("Symbol", 330F, "03", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 4, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("Symbol", 300F, "02", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 5, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("Symbol", 270F, "01", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 6, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("Symbol", 240F, "12", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 7, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("Symbol", 210F, "11", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 8, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("Symbol", 180F, "10", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 9, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("Symbol", 150F, "09", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 10, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("Symbol", 120F, "08", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 11, true, true, ValdaLor.AnalogClock.SymbolStyle.Normal, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null)};
            this.clock1.TabIndex = 16;
            this.clock1.TabStop = false;
            this.clock1.Tag = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(168, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 30);
            this.label1.TabIndex = 17;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(168, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 30);
            this.label2.TabIndex = 17;
            this.label2.Text = "label1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(168, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 30);
            this.label3.TabIndex = 17;
            this.label3.Text = "label1";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(168, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 30);
            this.label4.TabIndex = 17;
            this.label4.Text = "label1";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerClock
            // 
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // ZamanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 270);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clock1);
            this.Controls.Add(this.btnCancel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZamanForm";
            this.Text = "تاریخ";
            this.Load += new System.EventHandler(this.ZamanForm_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblFormName, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lblSep, 0);
            this.Controls.SetChildIndex(this.clock1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.ResumeLayout(false);
        }
    }
}
