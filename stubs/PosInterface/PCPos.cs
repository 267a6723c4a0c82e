// Stand-in for the PCPos card-terminal library (namespace PosInterface): no terminal is attached, so a payment is reported back to its handler as not done.
using System;

namespace PosInterface
{
    public interface ITransactionDoneHandler
    {
        void OnFinish(string message);
        void OnPosInquiryRequest(string data, string ip);
        PosInquiryTitleResponseModel OnTitleRequest();
        void OnTransactionDone(TransactionResult result);
    }

    public class PosInquiryTitleResponseModel
    {
        public string Title { get; set; }
        public int MinimumCharacter { get; set; }
        public int MaximumCharacter { get; set; }
    }

    public class TransactionResult
    {
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }

        public override string ToString()
        {
            return ResponseCode + " " + ResponseDescription;
        }
    }

    public class PCPos
    {
        private readonly int port;

        public PCPos(int port)
        {
            this.port = port;
        }

        public void ListenPos(ITransactionDoneHandler handler)
        {
        }

        public void InitLAN(string ip)
        {
        }

        public void InitSerial(string com, int baudRate)
        {
        }

        public void DoASyncPayment(string amount, string a, string b, DateTime date, ITransactionDoneHandler handler)
        {
            handler.OnTransactionDone(new TransactionResult { ResponseCode = "-1", ResponseDescription = "تراکنش انجام نشد: دستگاه کارتخوان متصل نیست" });
        }
    }
}
