using ValdaLor.Code;

namespace ValdaLor.SettingsUC {
    using System;
    
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    
    
    /// <summary>
    ///Represents the PriceBarcodeSettings.cs form class.
    ///</summary>
    public partial class PriceBarcodeSettings : System.Windows.Forms.UserControl {
        
        //Control declarations.
        private System.ComponentModel.IContainer components;
        private ValdaLor.Controls.EasyCompletionComboBox cbProduct;
        private ValdaLor.Controls.NumericTextBox numericTextBoxProductAmount;
        private ValdaLor.Controls.NumericTextBox numericTextBoxPreCount;
        private ValdaLor.Controls.NumericTextBox numericTextBoxBarcodeCount;
        private ValdaLor.Controls.NumericTextBox numericTextBoxPostCount;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbPriceBarcode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelProductAmount;
        private System.Windows.Forms.Label lblHomePost;
        private System.Windows.Forms.Label labelPostalCode;
        private System.Windows.Forms.Label labelBarcodeCount;
        private System.Windows.Forms.Label labelBarcodePreCount;
        private System.Windows.Forms.Label label2;
        
        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((components!= null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        ///Required method for Designer support - do not modify 
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblHomePost = new System.Windows.Forms.Label();
            this.labelPostalCode = new System.Windows.Forms.Label();
            this.labelBarcodeCount = new System.Windows.Forms.Label();
            this.labelBarcodePreCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelProductAmount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbPriceBarcode = new System.Windows.Forms.CheckBox();
            this.numericTextBoxPostCount = new ValdaLor.Controls.NumericTextBox();
            this.numericTextBoxBarcodeCount = new ValdaLor.Controls.NumericTextBox();
            this.numericTextBoxPreCount = new ValdaLor.Controls.NumericTextBox();
            this.numericTextBoxProductAmount = new ValdaLor.Controls.NumericTextBox();
            this.cbProduct = new ValdaLor.Controls.EasyCompletionComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSave.Location = new System.Drawing.Point(3, 266);
            this.buttonSave.Name = "bu" + "tt" + "on" + "1";
            this.buttonSave.Size = new System.Drawing.Size(120, 37);
            this.buttonSave.TabIndex = 18;
            this.buttonSave.Text = "\u0630\u062e\u06cc\u0631\u0647";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblHomePost);
            this.groupBox1.Controls.Add(this.numericTextBoxPostCount);
            this.groupBox1.Controls.Add(this.labelPostalCode);
            this.groupBox1.Controls.Add(this.numericTextBoxBarcodeCount);
            this.groupBox1.Controls.Add(this.labelBarcodeCount);
            this.groupBox1.Controls.Add(this.numericTextBoxPreCount);
            this.groupBox1.Controls.Add(this.labelBarcodePreCount);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericTextBoxProductAmount);
            this.groupBox1.Controls.Add(this.labelProductAmount);
            this.groupBox1.Controls.Add(this.cbProduct);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbPriceBarcode);
            this.groupBox1.Location = new System.Drawing.Point(11, 3);
            this.groupBox1.Name = "gr" + "ou" + "pB" + "ox" + "1";
            this.groupBox1.Size = new System.Drawing.Size(428, 256);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "\u0686\u0627\u067e \u0628\u0627\u0631\u06a9\u062f \u062a\u0631\u0627\u0632\u0648 \u062f\u0647\u0646\u062f\u0647";
            // 
            // lblHomePost
            // 
            this.lblHomePost.Location = new System.Drawing.Point(127, 87);
            this.lblHomePost.Name = "lb" + "lH" + "om" + "ePo" + "st";
            this.lblHomePost.Size = new System.Drawing.Size(76, 13);
            this.lblHomePost.TabIndex = 106;
            // 
            // labelPostalCode
            // 
            this.labelPostalCode.AutoSize = true;
            this.labelPostalCode.Location = new System.Drawing.Point(305, 216);
            this.labelPostalCode.Name = "la" + "be" + "lPo" + "sta" + "lCo" + "de";
            this.labelPostalCode.Size = new System.Drawing.Size(110, 13);
            this.labelPostalCode.TabIndex = 104;
            this.labelPostalCode.Text = "\u062a\u0639\u062f\u0627\u062f \u06a9\u062f \u067e\u0633\u062a\u06cc";
            // 
            // labelBarcodeCount
            // 
            this.labelBarcodeCount.AutoSize = true;
            this.labelBarcodeCount.Location = new System.Drawing.Point(305, 189);
            this.labelBarcodeCount.Name = "la" + "be" + "lBa" + "rco" + "deC" + "oun" + "t";
            this.labelBarcodeCount.Size = new System.Drawing.Size(82, 13);
            this.labelBarcodeCount.TabIndex = 104;
            this.labelBarcodeCount.Text = "\u062a\u0639\u062f\u0627\u062f \u0628\u0627\u0631\u06a9\u062f";
            // 
            // labelBarcodePreCount
            // 
            this.labelBarcodePreCount.AutoSize = true;
            this.labelBarcodePreCount.Location = new System.Drawing.Point(305, 158);
            this.labelBarcodePreCount.Name = "la" + "be" + "lBa" + "rco" + "deP" + "reC" + "oun" + "t";
            this.labelBarcodePreCount.Size = new System.Drawing.Size(112, 13);
            this.labelBarcodePreCount.TabIndex = 104;
            this.labelBarcodePreCount.Text = "\u062a\u0639\u062f\u0627\u062f \u0628\u0627\u0631\u06a9\u062f \u0642\u0628\u0644\u06cc";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(305, 131);
            this.label2.Name = "la" + "be" + "l2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 104;
            this.label2.Text = "\u0633\u0642\u0641 \u062a\u0639\u062f\u0627\u062f\u0647\u0627 \u0645\u0646\u0641\u06cc \u0645\u06cc \u0628\u0627\u0634\u062f";
            // 
            // labelProductAmount
            // 
            this.labelProductAmount.AutoSize = true;
            this.labelProductAmount.Location = new System.Drawing.Point(305, 87);
            this.labelProductAmount.Name = "lab" + "el";
            this.labelProductAmount.Size = new System.Drawing.Size(116, 13);
            this.labelProductAmount.TabIndex = 104;
            this.labelProductAmount.Text = "\u0645\u0628\u0644\u063a \u0647\u0631 \u0642\u0644\u0645 \u06a9\u0627\u0644\u0627";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(304, 59);
            this.label1.Name = "la" + "be" + "l1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "\u06a9\u0627\u0644\u0627\u06cc \u0645\u0648\u0631\u062f \u0646\u0638\u0631";
            // 
            // cbPriceBarcode
            // 
            this.cbPriceBarcode.AutoSize = true;
            this.cbPriceBarcode.Location = new System.Drawing.Point(174, 31);
            this.cbPriceBarcode.Name = "cb" + "Pri" + "ce" + "Ba" + "rco" + "de";
            this.cbPriceBarcode.Size = new System.Drawing.Size(125, 17);
            this.cbPriceBarcode.TabIndex = 0;
            this.cbPriceBarcode.Text = "\u0641\u0639\u0627\u0644 \u0633\u0627\u0632\u06cc \u062a\u0631\u0627\u0632\u0648";
            this.cbPriceBarcode.UseVisualStyleBackColor = true;
            this.cbPriceBarcode.CheckedChanged += new System.EventHandler(this.cbPriceBarcode_CheckedChanged);
            // 
            // numericTextBoxPostCount
            // 
            this.numericTextBoxPostCount.AcceptNegative = false;
            this.numericTextBoxPostCount.AccessibleName = "pr" + "ice";
            this.numericTextBoxPostCount.Enabled = false;
            this.numericTextBoxPostCount.Format = "n00";
            this.numericTextBoxPostCount.HasDecimal = false;
            this.numericTextBoxPostCount.Location = new System.Drawing.Point(209, 212);
            this.numericTextBoxPostCount.MaxLength = 2;
            this.numericTextBoxPostCount.Name = "nu" + "meri" + "cTex" + "tBo" + "x2";
            this.numericTextBoxPostCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericTextBoxPostCount.Size = new System.Drawing.Size(90, 21);
            this.numericTextBoxPostCount.TabIndex = 5;
            this.numericTextBoxPostCount.Text = "n00";
            // 
            // numericTextBoxBarcodeCount
            // 
            this.numericTextBoxBarcodeCount.AcceptNegative = false;
            this.numericTextBoxBarcodeCount.AccessibleName = "pr" + "ice";
            this.numericTextBoxBarcodeCount.Enabled = false;
            this.numericTextBoxBarcodeCount.Format = "n00";
            this.numericTextBoxBarcodeCount.HasDecimal = false;
            this.numericTextBoxBarcodeCount.Location = new System.Drawing.Point(209, 185);
            this.numericTextBoxBarcodeCount.MaxLength = 2;
            this.numericTextBoxBarcodeCount.Name = "nu" + "meri" + "cTex" + "tBo" + "x1";
            this.numericTextBoxBarcodeCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericTextBoxBarcodeCount.Size = new System.Drawing.Size(90, 21);
            this.numericTextBoxBarcodeCount.TabIndex = 4;
            this.numericTextBoxBarcodeCount.Text = ".2";
            // 
            // numericTextBoxPreCount
            // 
            this.numericTextBoxPreCount.AcceptNegative = false;
            this.numericTextBoxPreCount.AccessibleName = "pr" + "ice";
            this.numericTextBoxPreCount.Enabled = false;
            this.numericTextBoxPreCount.Format = "n00";
            this.numericTextBoxPreCount.HasDecimal = false;
            this.numericTextBoxPreCount.Location = new System.Drawing.Point(209, 158);
            this.numericTextBoxPreCount.MaxLength = 2;
            this.numericTextBoxPreCount.Name = "nu" + "meri" + "cTex" + "tBo" + "x4";
            this.numericTextBoxPreCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericTextBoxPreCount.Size = new System.Drawing.Size(90, 21);
            this.numericTextBoxPreCount.TabIndex = 3;
            this.numericTextBoxPreCount.Text = "n00";
            // 
            // numericTextBoxProductAmount
            // 
            this.numericTextBoxProductAmount.AcceptNegative = false;
            this.numericTextBoxProductAmount.AccessibleName = "pr" + "ice";
            this.numericTextBoxProductAmount.Enabled = false;
            this.numericTextBoxProductAmount.Format = "n00.0";
            this.numericTextBoxProductAmount.HasDecimal = true;
            this.numericTextBoxProductAmount.Location = new System.Drawing.Point(209, 83);
            this.numericTextBoxProductAmount.MaxLength = 17;
            this.numericTextBoxProductAmount.Name = "nu" + "meri" + "cTex" + "tBo" + "xP" + "rod" + "uct" + "Amo" + "unt";
            this.numericTextBoxProductAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericTextBoxProductAmount.Size = new System.Drawing.Size(90, 21);
            this.numericTextBoxProductAmount.TabIndex = 2;
            this.numericTextBoxProductAmount.Text = ".2";
            // 
            // cbProduct
            // 
            this.cbProduct.AccessibleName = "ob" + "Admi" + "nList";
            this.cbProduct.DropDownWidth = 390;
            this.cbProduct.Enabled = false;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HighlightMatches = false;
            this.cbProduct.Location = new System.Drawing.Point(19, 56);
            this.cbProduct.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbProduct.Name = "cb" + "Pro" + "duc" + "t";
            this.cbProduct.Size = new System.Drawing.Size(280, 21);
            this.cbProduct.TabIndex = 1;
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            // 
            // PriceBarcodeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PriceBa" + "rcod" + "eSet" + "tin" + "gs";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(449, 306);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
