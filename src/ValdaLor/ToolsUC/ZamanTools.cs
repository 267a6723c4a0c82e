/*
 * Shows a panel with the current date in Persian, Gregorian and lunar forms, an analog clock set
 * to the local UTC offset, and a digital time label refreshed by a timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes ;
using ValdaLor.AnalogClock;

namespace ValdaLor.ToolsUC
{
    public partial class ZamanTools : UserControl
    {
        public ZamanTools()
        {
            
            // Must run before Init, which writes into the labels and clock created here.
            InitializeComponent();
            Init();
            // lblEn keeps its designer Tahoma font.
            lblFa.Font = ControlTools.GetSoftwareFontSmall();
            lblQamariDate.Font = ControlTools.GetSoftwareFontSmall();
            lblTime.Font = ControlTools.GetSoftwareFontSmall();
            

            ///این بخش برای بروز رسانی خودکار باید فعال شود
            tmrDateTime.Start();
        }


        public void Init()
        {
            clock1.UtcOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            // The date labels are set only here, so they change only when Init is called again.
            lblFa.Text = DateTime.Today.ToPersianDayOfWeek() + ", " + Utilities.DateTools.ToPersianDateText(DateTime.Today);
            lblEn.Text = DateTime.Today.ToLongDateString();
            lblQamariDate.Text = Zaman.GetQamariDay(DateTime.Today) + ", " + Zaman.GetLongQamariDate(DateTime.Today);
        }

        private void tmrDateTime_Tick(object sender, EventArgs e)
        {
            // "hh" is a 12-hour clock with "tt" as the AM/PM mark, so 14:05:09 shows as 02:05:09
            // PM.
            lblTime.Text = System.DateTime.Now.ToString("hh:mm:ss tt");
        }


    }
}
