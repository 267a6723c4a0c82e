// Stand-in for the POS_PC_v3 card-terminal library: no terminal is attached, so a sale throws as the library does when it cannot reach the device.
using System.IO;

namespace POS_PC_v3
{
    public class Result
    {
        public int ReturnCode { get; set; }
    }

    public class Transaction
    {
        public class Connection
        {
            public int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
            public string CommunicationType { get; set; }
            public string POS_IP { get; set; }
            public int POS_PORTtcp { get; set; }
            public string PC_PORT_Name { get; set; }
            public int PC_PORT_BaudRate { get; set; }
        }

        private readonly Connection connection;

        public Transaction(Connection connection)
        {
            this.connection = connection;
        }

        public Result Debits_Goods_And_Service(string a, string b, string c, string amount, string d, string e, string f)
        {
            throw new IOException("دستگاه کارتخوان متصل نیست");
        }
    }
}
