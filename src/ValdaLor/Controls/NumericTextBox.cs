/*
 * A TextBox that rewrites its own text after each change into a plain number: an optional leading
 * minus, digits, and an optional fraction. It stores the parsed decimal and restores the caret.
 * KeyPress blocks a disallowed or repeated '-' or '.', and TextChanged cleans whatever still gets
 * in. AcceptNegative and HasDecimal steer both handlers, while Format controls how the integer
 * part is written back.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public class NumericTextBox : TextBox
    {
        private System.ComponentModel.IContainer components = null;
        private bool acceptNegative = false;
        private bool allowDecimal = false;
        /// <summary>
        /// The last successfully parsed number. Empty text or a sign-only text sets it to 0.
        /// </summary>
        private decimal value = 0;
        /// <summary>
        /// A custom format for the integer part. With only '#' placeholders, zero prints as
        /// nothing, so typing 0.5 is shown as .5.
        /// </summary>
        private string format = "####################";

        public NumericTextBox()
        {
            InitializeComponent();
            // Seventeen characters keep the integer part well inside the range of long, into which
            // it is floored below.
            this.MaxLength = 17;
            this.TextChanged += new EventHandler(NumericTextBox_TextChanged);
            this.KeyPress += new KeyPressEventHandler(NumericTextBox_KeyPress);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void NumericTextBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.Text))
            {
                this.value = 0;
                return;
            }

            // The handler is detached while it rewrites Text, so its own assignments do not
            // re-enter it. Every path after this point re-attaches it.
            this.TextChanged -= NumericTextBox_TextChanged;

            if (!this.AcceptNegative && this.Text.Contains("-"))
            {
                this.Text = this.Text.Replace("-", "");
            }

            if (!this.HasDecimal && this.Text.Contains("."))
            {
                this.Text = this.Text.Remove(this.Text.IndexOf('.'));
            }

            // A lone minus is left as typed so that a negative number can be started.
            if (this.Text == "-")
            {
                this.TextChanged += NumericTextBox_TextChanged;
                return;
            }

            try
            {
                int oldTextLen = this.Text.Length;
                int oldSelStart = this.SelectionStart;

                this.Text = this.Text.Replace(",", "");

                string strDecimalPart = "";
                string strIntPart = "";
                bool hasDecimal = false;
                bool hasNegative = false;

                for (int i = 0; i < this.Text.Length; i++)
                {
                    // Each character passes through ToLatinDigit before it is classified. Commas,
                    // letters and other symbols are dropped, and a second '.' is ignored. A '-'
                    // counts only when the text begins with one.
                    char c = Utilities.DateTools.ToLatinDigit(this.Text[i]);

                    if (hasDecimal)
                    {
                        if (c >= '0' && c <= '9')
                            strDecimalPart += c.ToString();
                    }
                    else
                    {
                        if (c == '.')
                            hasDecimal = true;
                        else if (c >= '0' && c <= '9')
                            strIntPart += c.ToString();
                        else if (c == '-' && !hasNegative && this.Text.IndexOf('-') == 0)
                            hasNegative = true;
                    }
                }

                string strValue = strIntPart;
                if (this.AcceptNegative && hasNegative)
                    strValue = "-" + strIntPart;
                if (this.HasDecimal && hasDecimal)
                    strValue = strValue + "." + strDecimalPart;

                // Inputs with no digits store 0 but keep their text so that typing can continue.
                if (strValue == "" || strValue == "-" || strValue == "-.")
                {
                    this.value = 0;
                    this.Text = strValue;
                }
                else
                {
                    // A lone "." does not parse. The empty catch then leaves value unchanged and
                    // Text as it was after the earlier edits.
                    this.value = decimal.Parse(strValue, CultureInfo.InvariantCulture);
                    // Only the integer part is reformatted; the fraction digits are appended
                    // exactly as typed, so trailing zeros survive.
                    long lngPart = (long)Math.Floor(Math.Abs(this.value));

                    this.Text = "";
                    if (this.AcceptNegative && hasNegative)
                        this.Text = this.Text + "-";
                    this.Text = this.Text + lngPart.ToString(this.format, CultureInfo.InvariantCulture);

                    if (this.HasDecimal && hasDecimal)
                        this.Text = this.Text + "." + strDecimalPart;
                }

                int newTextLen = this.Text.Length;
                // The caret shifts by the change in length. For example, typing 'a' into "123" so
                // it reads "12a3" with the caret at 3 leaves "123" with the caret at 2.
                int tempSelStart = oldSelStart + (newTextLen - oldTextLen);
                if (tempSelStart > 0 && tempSelStart <= this.Text.Length)
                    this.SelectionStart = tempSelStart;
                else if (tempSelStart <= 0)
                    this.SelectionStart = 0;
                else
                    this.SelectionStart = tempSelStart - 1;
            }
            catch { }

            this.TextChanged += NumericTextBox_TextChanged;
            // MaxLength limits only typing, not Text set in code, so an overlong result is cut and
            // then cleaned again.
            if (this.MaxLength > 0 && this.Text.Length > this.MaxLength)
            {
                this.Text = this.Text.Substring(0, this.MaxLength);
                NumericTextBox_TextChanged(this, EventArgs.Empty);
            }
        }

        public string Format
        {
            get { return this.format; }
            set { this.format = value; }
        }

        public bool AcceptNegative
        {
            get { return this.acceptNegative; }
            set { this.acceptNegative = value; }
        }

        public bool HasDecimal
        {
            get { return this.allowDecimal; }
            set { this.allowDecimal = value; }
        }

        /// <summary>
        /// Converts the stored decimal to double, which can drop digits from long values.
        /// </summary>
        public double GetValue()
        {
            return (double)this.value;
        }

        private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                // When a '-' is accepted here but typed anywhere but first, TextChanged later
                // drops it.
                if (!this.AcceptNegative || this.Text.IndexOf('-') >= 0) e.Handled = true;
            }
            if (e.KeyChar == '.')
            {
                if (!this.HasDecimal || this.Text.IndexOf('.') >= 0) e.Handled = true;
            }
        }
    }
}
