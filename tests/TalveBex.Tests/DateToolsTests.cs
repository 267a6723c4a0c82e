/*
 * Drives the Shaba validation control as a user would: each case writes a number into the Shaba
 * box, clicks the validate button and reads the state, bank and account boxes. The case whose
 * check digits change from 27 to 28 must leave the bank and account boxes empty.
 */
using System.Windows.Forms;
using ValdaLor.ToolsUC;
using Xunit;

namespace TalveBex.Tests
{
    public class DateToolsTests
    {
        [Theory]
        [InlineData("IR270170000000100324200001", "صحیح", "ملی", "000000100324200001")]
        [InlineData("IR280170000000100324200001", "ناصحیح", "", "")]
        public void ShabaValidateToolsChecksTheMod97DigitsOfA28DigitNumber(string shaba, string state, string bank, string account)
        {
            using (ShabaValidateTools tools = new ShabaValidateTools())
            {
                tools.Controls.Find("TextBoxShaba", true)[0].Text = shaba;
                ((Button)tools.Controls.Find("ButtonValidate", true)[0]).PerformClick();

                // For the passing case, the expected account is the number's last 18 characters.
                Assert.Equal(state, tools.Controls.Find("TextBoxState", true)[0].Text);
                Assert.Equal(bank, tools.Controls.Find("TextBoxBankCode", true)[0].Text);
                Assert.Equal(account, tools.Controls.Find("TextBoxCheckNum", true)[0].Text);
            }
        }
    }
}
