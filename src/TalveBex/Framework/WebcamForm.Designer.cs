namespace TalveBex.Framework
{
    partial class WebcamForm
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

        private void InitializeComponent()
        {
            this.pcbCamera = new System.Windows.Forms.PictureBox();
            this.lblState = new System.Windows.Forms.Label();
            this.btnCapture = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCamera)).BeginInit();
            this.SuspendLayout();
            // 
            // pcbCamera
            // 
            this.pcbCamera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbCamera.Location = new System.Drawing.Point(12, 12);
            this.pcbCamera.Name = "pcbCamera";
            this.pcbCamera.Size = new System.Drawing.Size(320, 240);
            this.pcbCamera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbCamera.TabIndex = 0;
            this.pcbCamera.TabStop = false;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 258);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(320, 20);
            this.lblState.TabIndex = 1;
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(257, 284);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(75, 23);
            this.btnCapture.TabIndex = 2;
            this.btnCapture.Text = "عکس";
            this.btnCapture.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(176, 284);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "انصراف";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // WebcamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(344, 317);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.pcbCamera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebcamForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گرفتن عکس با دوربین";
            this.Load += new System.EventHandler(this.WebcamForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcbCamera)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pcbCamera;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.Button btnClose;
    }
}
