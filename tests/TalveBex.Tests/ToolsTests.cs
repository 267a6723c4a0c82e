using System.Windows.Forms;
using ValdaLor.ToolsUC;
using Xunit;

namespace TalveBex.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void NumberToolsConvertsDigitsBetweenTheThreeScripts()
        {
            using (NumberTools tools = new NumberTools())
            {
                tools.Controls.Find("txtCT", true)[0].Text = "a1\u06F2\u0663";
                ((Button)tools.Controls.Find("button1", true)[0]).PerformClick();

                Assert.Equal("a\u06F1\u06F2\u06F3", tools.Controls.Find("txtStandardArabic", true)[0].Text);
                Assert.Equal("a123", tools.Controls.Find("txtEasternArabic", true)[0].Text);
                Assert.Equal("a\u0661\u0662\u0663", tools.Controls.Find("txtUrdu", true)[0].Text);
            }
        }
    }
}
