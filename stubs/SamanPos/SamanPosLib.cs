// Stand-in for the SamanPos card-terminal library: no terminal is attached, so every request reports back not done.
namespace SamanPos
{
    public class SamanPosLib
    {
        public enum RequestTypes
        {
            GSPeymentLAN,
            GSPeymentCom
        }

        public delegate void StateHandler(string state);

        public event StateHandler State;

        public RequestTypes RequestType { get; set; }
        public string PosIP { get; set; }
        public int PosPort { get; set; }
        public string COMPort { get; set; }
        public string Amount { get; set; }

        public void Reversal()
        {
            if (State != null)
                State("تراکنش انجام نشد: دستگاه کارتخوان متصل نیست");
        }
    }
}
