// Stand-in for the Sadad PC-POS library (Sadad.PcPos.Core): no card terminal is attached, so every sale comes back not done.
namespace Sadad.PcPos.Core
{
    public enum PcPosConnectionType
    {
        Serial = 0,
        Lan = 1
    }

    public class PosResult
    {
        public string PcPosStatus { get; set; }
    }

    public class PcPosBusiness
    {
        public string Amount { get; set; }
        public PcPosConnectionType ConnectionType { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string ComPortName { get; set; }

        public PosResult SyncSaleTransaction()
        {
            return new PosResult { PcPosStatus = "تراکنش انجام نشد: دستگاه کارتخوان متصل نیست" };
        }
    }
}
