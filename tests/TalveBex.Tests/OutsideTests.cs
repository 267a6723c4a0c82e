using EasyWS;
using Xunit;

namespace TalveBex.Tests
{
    public class OutsideTests
    {
        [Fact]
        public void ActivationThroughTheDeskServiceIsRefused()
        {
            using (LocalServer server = new LocalServer())
            {
                server.Start();
                string reply = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskActive("", "SYSTEM", "SERIAL", "", "");

                // Replies are "code#data#message"; the activation wizard saves an activation only
                // for codes 102 to 105.
                string[] parts = reply.Split('#');
                Assert.Equal(3, parts.Length);
                Assert.DoesNotContain(parts[0], new[] { "102", "103", "104", "105" });
            }
        }
    }
}
