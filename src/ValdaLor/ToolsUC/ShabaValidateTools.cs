/*
 * Checks a 26-character account number typed into TextBoxShaba and shows whether it is valid,
 * along with a bank name and a run of digits taken from it. Pressing the button first runs
 * validatorExtender1, whose ValidatePro handler checks that the text is present, has the right
 * length and uses the right kinds of characters. Only when the extender succeeds does the click
 * handler run the IBAN-style mod-97 check. Results go into three read-only text boxes, which are
 * cleared when the check fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.ToolsUC
{
    public class ShabaValidateTools : UserControl
    {
        private IContainer components;
        private Button ButtonValidate;
        private TextBox TextBoxShaba;
        private GroupBox groupBox1;
        private Label labelShaba;
        private ValdaLor.Controls.ValidatorExtender validatorExtender1;
        private Label labelState;
        private TextBox TextBoxState;
        private Label labelCheckNum;
        private Label labelBank;
        private TextBox TextBoxCheckNum;
        private TextBox TextBoxBankCode;

        public ShabaValidateTools() : base()
        {
            InitializeComponent();
        }

        public void Init()
        {
        }

        private void ButtonValidate_Click(object sender, EventArgs e)
        {
            // Stops when the extender reports failure. The ValidatePro handler rejects any text
            // that is not two capital letters followed by 24 digits, and the indexing below relies
            // on that shape.
            if (!validatorExtender1.Validate())
            {
                return;
            }
            string shabaNumber = this.TextBoxShaba.Text.Trim();

            string d1 = ToNumString(shabaNumber[0]) + ToNumString(shabaNumber[1]);
            string d2 = shabaNumber.Substring(2, 2);

            // Moves the first four characters to the end: the 22 digits from index 4, then the
            // four letter digits, then the two check digits, giving 28 digits. A number that long
            // exceeds the 64-bit range, which is why a 128-bit parse is used. A remainder of 1
            // marks a valid number.
            if ((int)(EasyLock.Int128.Parse(shabaNumber.Substring(4, 22) + d1 + d2) % 97) == 1)
            {
                this.TextBoxState.Text = "صحیح";
                // The bank code is the three digits at indexes 4 to 6. An unlisted code leaves the
                // bank box empty even though the state box reports valid.
                this.TextBoxBankCode.Text = ConvertBankNumberToName(shabaNumber.Substring(4, 3));
                // Takes the 18 characters at indexes 8 to 25, the end of the trimmed text.
                this.TextBoxCheckNum.Text = shabaNumber.Substring(8, 18);
            }
            else
            {
                this.TextBoxState.Text = "ناصحیح";
                this.TextBoxBankCode.Text = "";
                this.TextBoxCheckNum.Text = "";
            }
        }

        /// <summary>
        /// Acts only on TextBoxShaba and leaves other controls' event args untouched. The checks
        /// run in this order: empty, then length, then characters. That order means IsWordOK always
        /// receives exactly 26 characters.
        /// </summary>
        private void extenderValidator1_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "TextBoxShaba")
            {
                e.PerformDefault = false;
                if (this.TextBoxShaba.Text.Trim() == "")
                {
                    e.ErrorString = "شماره شبا را وارد کنید.";
                    e.ValidateOK = false;
                    return;
                }
                if (this.TextBoxShaba.Text.Trim().Length != 26)
                {
                    e.ErrorString = "شماره شبا باید 26 کاراکتر باشد.";
                    e.ValidateOK = false;
                    return;
                }
                if (!IsWordOK(this.TextBoxShaba.Text.Trim()))
                {
                    e.ErrorString = "شماره شبا باید دارای 2 کاراکتر ابتدایی حروف بین A و Z و مابقی اعداد 0 تا 9 را دربرداشته باشد.";
                    e.ValidateOK = false;
                    return;
                }
            }
        }


        /// <summary>
        /// Maps each letter A to Z onto 10 to 35, so every letter becomes exactly two digits. Any
        /// other character gives an empty string.
        /// </summary>
        private string ToNumString(char c)
        {
            switch (c)
            {
                case 'A':
                    return "10";
                case 'B':
                    return "11";
                case 'C':
                    return "12";
                case 'D':
                    return "13";
                case 'E':
                    return "14";
                case 'F':
                    return "15";
                case 'G':
                    return "16";
                case 'H':
                    return "17";
                case 'I':
                    return "18";
                case 'J':
                    return "19";
                case 'K':
                    return "20";
                case 'L':
                    return "21";
                case 'M':
                    return "22";
                case 'N':
                    return "23";
                case 'O':
                    return "24";
                case 'P':
                    return "25";
                case 'Q':
                    return "26";
                case 'R':
                    return "27";
                case 'S':
                    return "28";
                case 'T':
                    return "29";
                case 'U':
                    return "30";
                case 'V':
                    return "31";
                case 'W':
                    return "32";
                case 'X':
                    return "33";
                case 'Y':
                    return "34";
                case 'Z':
                    return "35";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires indexes 0 and 1 to be A to Z and every later character to be a digit from 0 to
        /// 9. The caller's length check ensures that the first two indexes exist.
        /// </summary>
        private bool IsWordOK(string shaba)
        {
            for (int i = 0; i < 2; i++)
            {
                if (shaba[i] < 'A' || shaba[i] > 'Z')
                {
                    return false;
                }
            }
            for (int i = 2; i < shaba.Length; i++)
            {
                if (shaba[i] < '0' || shaba[i] > '9')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Maps a three-digit bank code to a display name. Codes that are not listed give an empty
        /// string.
        /// </summary>
        private string ConvertBankNumberToName(string bankNumber)
        {
            switch (bankNumber)
            {
                case "012":
                    return "ملت";
                case "017":
                    return "ملی";
                case "019":
                    return "صادرات";
                case "020":
                    return "توسعه تعاون";
                case "018":
                    return "تجارت";
                case "053":
                    return "ادغام";
                case "027":
                    return "توسعه صادرات";
                case "015":
                    return "سپه";
                case "016":
                    return "کشاوری";
                case "054":
                    return "پارسیان";
                case "011":
                    return "صنعت و معدن";
                case "057":
                    return "پاسارگاد";
                case "051":
                    return "سینا";
                case "055":
                    return "اقتصادنوین";
                case "090":
                    return "خاورمیانه";
                case "056":
                    return "سامان";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Disposes components, the container handed to validatorExtender1, before the base control
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and subscribes ButtonValidate_Click and
        /// extenderValidator1_ValidatePro. Without these two subscriptions neither validation step
        /// runs. SetRequired marks TextBoxShaba for the extender.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ButtonValidate = new Button();
            this.TextBoxShaba = new TextBox();
            this.groupBox1 = new GroupBox();
            this.labelCheckNum = new Label();
            this.labelBank = new Label();
            this.TextBoxCheckNum = new TextBox();
            this.TextBoxBankCode = new TextBox();
            this.labelState = new Label();
            this.labelShaba = new Label();
            this.TextBoxState = new TextBox();
            this.validatorExtender1 = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonValidate
            // 
            this.ButtonValidate.Location = new Point(24, 51);
            this.ButtonValidate.Name = "ButtonValidate";
            this.ButtonValidate.Size = new Size(218, 45);
            this.ButtonValidate.TabIndex = 1;
            this.ButtonValidate.Text = "بررسی";
            this.ButtonValidate.UseVisualStyleBackColor = true;
            this.ButtonValidate.Click += new EventHandler(this.ButtonValidate_Click);
            // 
            // TextBoxShaba
            // 
            this.TextBoxShaba.BackColor = Color.White;
            this.TextBoxShaba.Location = new Point(24, 24);
            this.TextBoxShaba.Name = "TextBoxShaba";
            this.validatorExtender1.SetRequired(this.TextBoxShaba, true);
            this.TextBoxShaba.RightToLeft = RightToLeft.No;
            this.TextBoxShaba.Size = new Size(218, 21);
            this.TextBoxShaba.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelCheckNum);
            this.groupBox1.Controls.Add(this.labelBank);
            this.groupBox1.Controls.Add(this.TextBoxCheckNum);
            this.groupBox1.Controls.Add(this.TextBoxBankCode);
            this.groupBox1.Controls.Add(this.labelState);
            this.groupBox1.Controls.Add(this.labelShaba);
            this.groupBox1.Controls.Add(this.TextBoxState);
            this.groupBox1.Controls.Add(this.TextBoxShaba);
            this.groupBox1.Controls.Add(this.ButtonValidate);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(378, 197);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "بررسی شماره شبا";
            // 
            // labelCheckNum
            // 
            this.labelCheckNum.AutoSize = true;
            this.labelCheckNum.Location = new Point(248, 132);
            this.labelCheckNum.Name = "labelCheckNum";
            this.labelCheckNum.Size = new Size(120, 13);
            this.labelCheckNum.TabIndex = 9;
            this.labelCheckNum.Text = "شماره حساب";
            // 
            // labelBank
            // 
            this.labelBank.AutoSize = true;
            this.labelBank.Location = new Point(248, 159);
            this.labelBank.Name = "labelBank";
            this.labelBank.Size = new Size(47, 13);
            this.labelBank.TabIndex = 10;
            this.labelBank.Text = "بانک";
            // 
            // TextBoxCheckNum
            // 
            this.TextBoxCheckNum.BackColor = Color.FromArgb(255, 255, 192);
            this.TextBoxCheckNum.Location = new Point(24, 129);
            this.TextBoxCheckNum.Name = "TextBoxCheckNum";
            this.TextBoxCheckNum.ReadOnly = true;
            this.TextBoxCheckNum.RightToLeft = RightToLeft.No;
            this.TextBoxCheckNum.Size = new Size(218, 21);
            this.TextBoxCheckNum.TabIndex = 3;
            // 
            // TextBoxBankCode
            // 
            this.TextBoxBankCode.BackColor = Color.FromArgb(255, 255, 192);
            this.TextBoxBankCode.Location = new Point(24, 156);
            this.TextBoxBankCode.Name = "TextBoxBankCode";
            this.TextBoxBankCode.ReadOnly = true;
            this.TextBoxBankCode.Size = new Size(218, 21);
            this.TextBoxBankCode.TabIndex = 4;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new Point(248, 105);
            this.labelState.Name = "labelState";
            this.labelState.Size = new Size(35, 13);
            this.labelState.TabIndex = 7;
            this.labelState.Text = "وضعیت";
            // 
            // labelShaba
            // 
            this.labelShaba.AutoSize = true;
            this.labelShaba.Location = new Point(248, 27);
            this.labelShaba.Name = "labelShaba";
            this.labelShaba.Size = new Size(62, 13);
            this.labelShaba.TabIndex = 7;
            this.labelShaba.Text = "شماره شبا";
            // 
            // TextBoxState
            // 
            this.TextBoxState.BackColor = Color.FromArgb(255, 255, 192);
            this.TextBoxState.Location = new Point(24, 102);
            this.TextBoxState.Name = "TextBoxState";
            this.TextBoxState.ReadOnly = true;
            this.TextBoxState.Size = new Size(218, 21);
            this.TextBoxState.TabIndex = 2;
            // 
            // validatorExtender1
            // 
            this.validatorExtender1.ValidatePro += new EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.extenderValidator1_ValidatePro);
            // 
            // ShabaValidateTools
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ShabaValidateTools";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(378, 197);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
