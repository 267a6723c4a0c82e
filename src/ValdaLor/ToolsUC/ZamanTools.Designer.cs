using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using ValdaLor.AnalogClock;

namespace ValdaLor.ToolsUC
{
    partial class ZamanTools
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static Marker CreateMarker(string name, float angle, float relativeWidth)
        {
            return new Marker(name, angle, Color.Black, MarkerStyle.Rectangle, true, 65f, 1f, relativeWidth, 1f, new PaintAttributes(PaintObject.Pen, 1f), SmoothMode.AntiAlias, null);
        }

        private static Marker[] CreateBigMarkers()
        {
            Marker[] markers = new Marker[12];
            for (int i = 0; i < markers.Length; i++)
            {
                float angle = (90 - 30 * i + 360) % 360;
                markers[i] = CreateMarker("BigMarker" + angle, angle, 0.06f);
            }
            return markers;
        }

        private static Marker[] CreateSmallMarkers()
        {
            Marker[] markers = new Marker[60];
            for (int i = 0; i < markers.Length; i++)
            {
                float angle = (90 - 6 * i + 360) % 360;
                markers[i] = CreateMarker("SmallMarker" + angle, angle, 0.03f);
            }
            return markers;
        }

        private static Symbol[] CreateSymbols()
        {
            Symbol[] symbols = new Symbol[12];
            for (int i = 0; i < symbols.Length; i++)
            {
                float angle = (90 - 30 * i + 360) % 360;
                int hour = (3 - i + 12) % 12;
                if (hour == 0)
                    hour = 12;
                symbols[i] = new Symbol("Symbol" + i, angle, hour.ToString(), new Font("Tahoma", 9.75f, FontStyle.Bold), Color.Black, new Point(1, 1), i, true, true, SymbolStyle.Numeric, 65f, 0.82f, TextRenderingHint.SystemDefault, null);
            }
            return symbols;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblQamariDate = new System.Windows.Forms.Label();
            this.lblEn = new System.Windows.Forms.Label();
            this.lblFa = new System.Windows.Forms.Label();
            this.clock1 = new ValdaLor.AnalogClock.Clock();
            this.tmrDateTime = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTime);
            this.groupBox1.Controls.Add(this.lblQamariDate);
            this.groupBox1.Controls.Add(this.lblEn);
            this.groupBox1.Controls.Add(this.lblFa);
            this.groupBox1.Controls.Add(this.clock1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(447, 210);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(18, 149);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(220, 30);
            this.lblTime.TabIndex = 19;
            this.lblTime.Text = "lblTime";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQamariDate
            // 
            this.lblQamariDate.Location = new System.Drawing.Point(18, 108);
            this.lblQamariDate.Name = "lblQamariDate";
            this.lblQamariDate.Size = new System.Drawing.Size(220, 30);
            this.lblQamariDate.TabIndex = 20;
            this.lblQamariDate.Text = "lblQamariDate";
            this.lblQamariDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEn
            // 
            this.lblEn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEn.Location = new System.Drawing.Point(18, 67);
            this.lblEn.Name = "lblEn";
            this.lblEn.Size = new System.Drawing.Size(220, 30);
            this.lblEn.TabIndex = 21;
            this.lblEn.Text = "lblEn";
            this.lblEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFa
            // 
            this.lblFa.Location = new System.Drawing.Point(18, 26);
            this.lblFa.Name = "lblFa";
            this.lblFa.Size = new System.Drawing.Size(220, 30);
            this.lblFa.TabIndex = 22;
            this.lblFa.Text = "lblFa";
            this.lblFa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clock1
            // 
            this.clock1.AccessibleDescription = "";
            this.clock1.AccessibleName = "";
            this.clock1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clock1.BackColor = System.Drawing.Color.White;
            this.clock1.BigMarkers = CreateBigMarkers();
            this.clock1.BorderStyle = ValdaLor.AnalogClock.BorderStyles.Single;
            this.clock1.CenterPoint.Color = System.Drawing.Color.White;
            this.clock1.CenterPoint.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Pen, 1F);
            this.clock1.CenterPoint.RelativeRadius = 0.03F;
            this.clock1.CenterPoint.Tag = null;
            this.clock1.HourHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Pen, 1F);
            this.clock1.HourHand.RelativeRadius = 0.6F;
            this.clock1.HourHand.Tag = null;
            this.clock1.HourHand.Width = 4F;
            this.clock1.Location = new System.Drawing.Point(295, 34);
            this.clock1.MinuteHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Pen, 1F);
            this.clock1.MinuteHand.RelativeRadius = 0.8F;
            this.clock1.MinuteHand.Tag = null;
            this.clock1.MinuteHand.Width = 3F;
            this.clock1.Name = "clock1";
            this.clock1.SecondHand.Color = System.Drawing.Color.Red;
            this.clock1.SecondHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Pen, 1F);
            this.clock1.SecondHand.RelativeRadius = 0.9F;
            this.clock1.SecondHand.Tag = null;
            this.clock1.SecondHand.Width = 2F;
            this.clock1.Size = new System.Drawing.Size(130, 130);
            this.clock1.SmallMarkers = CreateSmallMarkers();
            this.clock1.Symbols = CreateSymbols();
            this.clock1.TabIndex = 18;
            this.clock1.TabStop = false;
            this.clock1.Tag = "";
            // 
            // tmrDateTime
            // 
            this.tmrDateTime.Tick += new System.EventHandler(this.tmrDateTime_Tick);
            // 
            // ZamanTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ZamanTools";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(447, 210);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblQamariDate;
        private System.Windows.Forms.Label lblEn;
        private System.Windows.Forms.Label lblFa;
        private ValdaLor.AnalogClock.Clock clock1;
        private System.Windows.Forms.Timer tmrDateTime;
    }
}
