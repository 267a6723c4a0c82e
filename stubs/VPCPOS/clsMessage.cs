// Stand-in for the VPCPOS card-terminal library: no terminal is attached, so SendMessage returns an error code and no sale is made.
namespace VPCPOS
{
    public class clsCommunication
    {
        public int ConnType { get; set; }
        public int TimeOut { get; set; }
        public string IPAddress { get; set; }
        public int IPPort { get; set; }
        public int BaundRate { get; set; }
        public int PortNumber { get; set; }
    }

    public class clsrequests
    {
        public clsMessage.MsgType msgTyp { get; set; }
        public int bankId { get; set; }
        public bool POSSerialEnable { get; set; }
        public string POSSerialData { get; set; }
        public string terminalID { get; set; }
        public string amount { get; set; }
        public string printStr { get; set; }
    }

    public class clsMessage
    {
        public enum MsgType
        {
            Purchase = 1
        }

        public int CancelTimeout { get; set; }
        public clsrequests crequest { get; set; }
        public int IsRecievingData { get; set; }

        /// <summary>
        /// -1: the terminal could not be reached.
        /// </summary>
        public int SendMessage(int count)
        {
            return -1;
        }
    }
}
