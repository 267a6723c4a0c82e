using System.Threading;
using EasyWS;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace TalveBex.Tests
{
    public class OutsideTests
    {
        [Fact]
        public void CardPaymentWithNoTerminalComesBackNotDone()
        {
            TestDatabase.LogIn();
            // As the invoice forms do: a copy of the chosen terminal, a handler, then the amount.
            Pos pos = Pos.CreateCopy(new Pos { DeviceID = 5, ConType = 1, IP = "127.0.0.1" });
            string reply = null;
            ManualResetEvent replied = new ManualResetEvent(false);
            pos.ResultReceived += result => { reply = result; replied.Set(); };

            pos.PosSend(1500);

            // The reply comes back, so the forms enable their controls again; its text is a
            // hidden string and reads empty here.
            Assert.True(replied.WaitOne(10000));
            Assert.Equal("", reply);
        }

        [Fact]
        public void SmsSentThroughThePanelOfTheSmsServiceReachesIt()
        {
            // Sending counts the message in the database.
            TestDatabase.UseFresh();
            using (LocalServer server = new LocalServer())
            {
                server.Start();
                // As the SMS settings page does: the panels come from the SMS service.
                Assert.True(SMS.SetPanelsData(new EasyWS.ir.valdalor.product_sms.SMSWebService().GetPanels("SMS_SERVICE_CODE")));
                SMS.Enable = true;
                SMS.PanelID = SMS.Panels[0].ID;
                SMS.TelNumber = "30001234";

                string result;
                Assert.True(SMS.SendSMS("09120000000", "سلام", out result));

                Assert.Single(server.Sent);
                Assert.Equal("30001234", server.Sent[0].From);
                Assert.Equal("09120000000", server.Sent[0].To);
                Assert.Equal("سلام", server.Sent[0].Text);
            }
        }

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
