// Stand-in for the PcPosClassLibrary card-terminal library: no terminal is attached, so every sale comes back with an error.
namespace PcPosClassLibrary
{
    public class RecievedData
    {
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class PCPOS
    {
        public PCPOS(int port, string ip)
        {
        }

        public PCPOS(string comPort)
        {
        }

        public RecievedData SyncSale(long amount)
        {
            return new RecievedData { HasError = true, ErrorMessage = "تراکنش انجام نشد: دستگاه کارتخوان متصل نیست" };
        }

        public void Close()
        {
        }
    }
}
