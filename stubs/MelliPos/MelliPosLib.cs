// Stand-in for the MelliPos card-terminal library: no terminal is attached, so Connect fails and Process reports a sale not done.
namespace MelliPos
{
    public class MelliPosLib
    {
        public enum RequestTypes
        {
            GSPeymentLAN,
            GSPeymentCom
        }

        public delegate void StateHandler(string state);

        public class TrxnResult
        {
            public string GetTrxnResp()
            {
                return "-1";
            }

            public string ResponseText(int code)
            {
                return "تراکنش انجام نشد: دستگاه کارتخوان متصل نیست";
            }
        }

        public event StateHandler State;

        public RequestTypes RequestType { get; set; }
        public string PosIP { get; set; }
        public int PosPort { get; set; }
        public string COMPort { get; set; }
        public string Amount { get; set; }
        public TrxnResult ProcessResult { get; } = new TrxnResult();

        public bool Connect()
        {
            return false;
        }

        public void Process()
        {
            if (State != null)
                State(ProcessResult.GetTrxnResp());
        }
    }
}
