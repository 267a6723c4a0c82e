// Stand-in for the SSP1126 PC-POS library (PcPosFactory and its result types): no card terminal is attached, so every request reports back not done.
using SSP1126.PcPos.Infrastructure;

namespace SSP1126.PcPos.Infrastructure
{
    public enum ResponseLanguage
    {
        Persian = 0,
        English = 1
    }

    public enum AsyncType
    {
        Sync = 0,
        Async = 1
    }

    public class PosResult
    {
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
    }

    public delegate void PosResultReceivedHandler(PosResult result);
}

namespace SSP1126.PcPos.BaseClasses
{
    public class PcPosFactory
    {
        public event PosResultReceivedHandler PosResultReceived;

        public void SetLan(string ip)
        {
        }

        public void SetCom(string com)
        {
        }

        public void Initialization(ResponseLanguage language, int retry, AsyncType asyncType)
        {
        }

        public void ConnectionTest()
        {
            Report("برقراری ارتباط با دستگاه کارتخوان ممکن نشد");
        }

        public void PcStarterPurchase(string amount, string a, string b, string c, string d, string e, string f, int g, string h, long i)
        {
            Report("تراکنش انجام نشد: دستگاه کارتخوان متصل نیست");
        }

        private void Report(string description)
        {
            if (PosResultReceived != null)
                PosResultReceived(new PosResult { ResponseCode = "-1", ResponseDescription = description });
        }
    }
}
