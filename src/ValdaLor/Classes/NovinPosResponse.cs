/*
 * Holds the fields read from a terminal reply plus a Valid flag; ResponseText maps codes 92, 1 and
 * 99 to fixed messages and any other code to its digits.
 */
namespace ValdaLor.Classes{

public struct NovinPosResponse
{
    public bool Valid;
    public string TerminalId;
    public string Rnn;
    public string Stan;
    public string BatchNumber;
    public string Pan;
    public int ResponseType;
    public int ResponseCode;
    public string Time;

    public string ResponseText
    {
        get
        {
            switch (ResponseCode)
            {
                case 92: return "تایید صحت خرید با موفقیت انجام شد";
                case 1: return "کسر از حساب موفقیت آمیز بود";
                case 99: return "تایید خرید با شکست مواجه گردید";
                default: return ResponseCode.ToString();
            }
        }
    }
}
}
