/*
 * Converts the digits in the txtCT text between three Unicode digit sets and shows each result in
 * a read-only box when the button is clicked. Each converter walks the string once and shifts
 * digits by a fixed code-point offset into its target set. Every other character, including empty
 * input, passes through unchanged. The converters keep no state, so their order in the click
 * handler does not matter.
 */
using System;
using System.Windows.Forms;

namespace ValdaLor.ToolsUC
{
    public partial class NumberTools : UserControl
    {
        public NumberTools()
        {
            InitializeComponent();
        }

        public void Init()
        {
           
        }
       

        private void button1_Click(object sender, EventArgs e)
        {
            string strCT2 = txtCT.Text;

            txtStandardArabic.Text = CharConvertEAToSA(strCT2);
            txtEasternArabic.Text = CharConvert(strCT2);
            txtUrdu.Text = CharConvertToUrdu(strCT2);
        }
        private string CharConvert(string strCT)
        {
            string s = "";
            for (int i = 0; i < strCT.Length; i++)
            {
                // ASCII '7' (0x37) plus 0x06C0 gives U+06F7, and U+0663 plus 0x90 gives U+06F3.
                if (strCT[i] >= '0' && strCT[i] <= '9')
                    s += ((char)(((short)strCT[i]) + (0x06F0 - '0'))).ToString();
                else  if ((strCT[i] >= '\x0660') && (strCT[i] <= '\x0669'))
                    s += ((char)(((short)strCT[i]) + (0x06F0 - 0x0660))).ToString();
                else
                    s += strCT[i].ToString();
            }
            return s;
        }
        private string CharConvertEAToSA(string strCT)
        {
            string s = "";
            for (int i = 0; i < strCT.Length; i++)
            {
                // Both the U+0660 and U+06F0 ranges map back to ASCII, so U+0665 and U+06F5 each
                // become '5'.
                if ((strCT[i] >= '\x0660') && (strCT[i] <= '\x0669'))
                    s += ((char)(((short)strCT[i]) - (0x0660 - '0'))).ToString();
                else if ((strCT[i] >= '\x06F0') && (strCT[i] <= '\x06F9'))
                    s += ((char)(((short)strCT[i]) - (0x06F0 - '0'))).ToString();
                else
                    s += strCT[i].ToString();
            }
            return s;
        }
        private string CharConvertToUrdu(string strCT)
        {
            string s = "";
            for (int i = 0; i < strCT.Length; i++)
            {
                // ASCII digits and U+06F0..U+06F9 both land in U+0660..U+0669, so '2' and U+06F2
                // each become U+0662.
                if (strCT[i] >= '0' && strCT[i] <= '9' )
                    s += ((char)(((short)strCT[i]) + (0x0660 - '0'))).ToString();
                else if ((strCT[i] >= '\x06F0') && (strCT[i] <= '\x06F9'))
                    s += ((char)(((short)strCT[i]) - (0x06F0 - 0x0660))).ToString();
                else
                    s += strCT[i].ToString();
            }
            return s;
        }
    }
}
