/*
 * Builds a length-prefixed text request from the payment properties, sends it to a terminal over
 * TCP or a serial port, and hands back the terminal's reply. Callers set the properties, subscribe
 * to ResponseReceived and call Send; Send fills the fields dictionary, encodes it into
 * requestBytes, then dispatches on ConnectionType. Replies are read on the serial port's event
 * thread or on a new thread, not on the caller's thread. Each reply is stored in the shared
 * Response object's RawResponse before the event is raised.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Management;
using System.Windows.Forms;

namespace PcPosIntegration
{
    partial class PcPosConnector
    {
        public delegate void ResponseHandler(string response);

        /// <summary>
        /// Tag-to-value pairs rebuilt by BuildFields on every Send and read in insertion order by
        /// BuildMessage.
        /// </summary>
        private Dictionary<string, string> fields = new Dictionary<string, string>();
        private SerialPort serialPort;
        private TcpClient tcpClient;
        /// <summary>
        /// Encoded request kept between Send and the transport method that writes it.
        /// </summary>
        private byte[] requestBytes;

        public event ResponseHandler ResponseReceived;

        public string Amount { get; set; }
        public string MerchantId { get; set; }
        public string TerminalId { get; set; }
        public string BankGatewayPhoneNo { get; set; }
        public string AffAcceptor { get; set; }
        public string SystemTraceNo { get; set; }
        public string SystemTime { get; set; }
        public string ShopInfo { get; set; }
        public string AdditionalData { get; set; }
        public string UniqueId { get; set; }
        public string PspDestinationId { get; set; }
        public string SerialNumber { get; set; }
        public string BaseIp { get; set; }
        public int PortNo { get; set; }
        public gZNGCRj0pQfP5o37ixW4 ConnectionType { get; set; }
        public string Request { get; private set; }
        public ValdaLor.Classes.Response Response { get => response; }

        /// <summary>
        /// One Response instance is reused, so each new reply overwrites the previous RawResponse.
        /// </summary>
        private readonly ValdaLor.Classes.Response response = new ValdaLor.Classes.Response();

        public PcPosConnector()
        {
            // Defaults only; callers may overwrite both properties before Send.
            TerminalId = ("+98916");
            MerchantId = ("oblaTec_ir_v1");
        }

        private void BuildFields()
        {
            // Clearing first is required because Dictionary.Add throws on a duplicate key.
            fields.Clear();
            fields.Add(("04"), MerchantId);
            fields.Add(("05"), Amount);
            fields.Add(("09"), TerminalId);
            fields.Add(("10"), PspDestinationId);
            fields.Add(("12"), UniqueId);
            fields.Add(("19"), AffAcceptor);
            fields.Add(("26"), BankGatewayPhoneNo);
            fields.Add(("27"), SystemTraceNo);
            fields.Add(("28"), SystemTime);
            // An empty value means tag 41 is always skipped by BuildMessage.
            fields.Add(("41"), (""));
            fields.Add(("99"), ("1"));
        }

        /// <summary>
        /// Each field becomes a two-character tag, a three-digit length and the value; for example,
        /// Amount "1500" gives "05" + "004" + "1500". Fields with null or empty values are left out
        /// entirely.
        /// </summary>
        private byte[] BuildMessage()
        {
            string message = "";
            foreach (KeyValuePair<string, string> item in fields)
            {
                if (!string.IsNullOrEmpty(item.Value))
                    message += item.Key.PadLeft(2, ' ') + item.Value.Length.ToString().PadLeft(3, '0') + item.Value;
            }
            if (!string.IsNullOrEmpty(ShopInfo))
            {
                // Carriage returns are removed so CRLF text splits cleanly on LF; the stripped
                // text is written back to ShopInfo.
                ShopInfo = ShopInfo.Replace((((char)13)).ToString(), "");
                foreach (string s in ShopInfo.Split('\n'))
                {
                    string messageItem = "";
                    string[] dataSplit = s.Split('=');
                    // Lines that do not contain exactly one '=' are dropped. For "a=b" the item is
                    // "-9001a =001b" (12 characters), which is sent as "55012-9001a =001b".
                    if (dataSplit.Length == 2)
                    {
                        messageItem = "-9";
                        messageItem += dataSplit[0].Length.ToString().PadLeft(3, '0');
                        messageItem += dataSplit[0];

                        messageItem += ("=").PadLeft(2, ' ');

                        messageItem += dataSplit[1].Length.ToString().PadLeft(3, '0');
                        messageItem += dataSplit[1];
                        message += ("55").PadLeft(2, ' ') + messageItem.Length.ToString().PadLeft(3, '0') + messageItem;
                    }
                }
            }

            if (!string.IsNullOrEmpty(AdditionalData))
            {
                AdditionalData = AdditionalData.Replace((((char)13)).ToString(), "");
                foreach (string s in AdditionalData.Split('\n'))
                {
                    string messageItem = "";
                    string[] dataSplit = s.Split('=');
                    if (dataSplit.Length == 2)
                    {
                        // Same layout as the ShopInfo items, but each item starts with " ="
                        // instead of "-9" and uses tag 57.
                        messageItem = "=".PadLeft(2, ' ');
                        messageItem += dataSplit[0].Length.ToString().PadLeft(3, '0');
                        messageItem += dataSplit[0];

                        messageItem += "=".PadLeft(2, ' ');

                        messageItem += dataSplit[1].Length.ToString().PadLeft(3, '0');
                        messageItem += dataSplit[1];
                        message += ("57").PadLeft(2, ' ') + messageItem.Length.ToString().PadLeft(3, '0') + messageItem;
                    }
                }
            }

            // "1".PadLeft(2) gives " 1", so the whole body is wrapped as one more tag-length-value
            // item.
            message = (("1")).PadLeft(2, ' ') + message.Length.ToString().PadLeft(3, '0') + message;
            Console.WriteLine(message);
            Request = message;
            // The four-digit prefix counts characters, which equals the byte count because code
            // page 1256 is single-byte.
            return Encoding.GetEncoding((1256)).GetBytes(((message.Length).ToString().PadLeft(4, '0')) + (message));
        }

        public void Send()
        {
            // BuildFields must run first because BuildMessage reads the fields dictionary.
            BuildFields();
            requestBytes = BuildMessage();
            // Any ConnectionType other than BaseTCP is sent over serial.
            if (ConnectionType == gZNGCRj0pQfP5o37ixW4.BaseTCP) 
                SendTcp();
            else
                SendSerial();
        }

        void SendSerial()
        {
            try
            {
                if (serialPort == null)
                {
                    // The port name and 8N1 settings at 19200 baud are fixed when the port is
                    // first created. Later calls reuse this port, and the handler is attached only
                    // once.
                    serialPort = new SerialPort(SerialNumber, 19200, Parity.None, 8, StopBits.One);
                    serialPort.DataReceived += OnSerialDataReceived;
                    serialPort.RtsEnable = false;
                    serialPort.DtrEnable = false;
                    serialPort.ReadTimeout = (12000);
                }
                else
                {
                    serialPort.Close();
                }

                serialPort.Open();
                // Stale bytes are discarded so they are not parsed as the reply's length prefix.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                serialPort.Write(requestBytes, 0, requestBytes.Length);
            }
            catch (Exception e)
            {
                Console.WriteLine(((((("Exception:")))) + e.Message));
                if (serialPort != null)
                    serialPort.Close();
                // The port is closed and the exception is rethrown to the caller of Send.
                throw;
            }
        }

        void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string received = "";
            // Data is accumulated until the four-character length is available; a non-numeric
            // prefix makes int.Parse throw.
            while (received.Length < 4)
                received += serialPort.ReadExisting();

            int length = int.Parse(received.Substring(0, 4));
            // Reading continues until the total characters received, prefix included, reach the
            // parsed value.
            while (received.Length < length)
                received += serialPort.ReadExisting();

            Console.WriteLine(("") + received);
            Response.RawResponse = received;
            RaiseResponse(Response.RawResponse);
            // The port is closed after the subscribers have returned.
            serialPort.Close();
        }

        private void RaiseResponse(string response)
        {
            // With no subscribers the reply is still kept in Response.RawResponse.
            if (ResponseReceived == null) return;
            ResponseReceived(response);
        }

        void SendTcp()
        {
            try
            {
                // Each send uses a new connection.
                if (tcpClient != null) tcpClient.Close();
                tcpClient = new TcpClient(BaseIp, PortNo);
                NetworkStream r = tcpClient.GetStream();
                r.Write(requestBytes, 0, requestBytes.Length);
                // The read runs on its own thread so that Send returns right after the write.
                new Thread(()=> ReadTcpResponse(r)).Start();
            }
            catch (Exception e)
            {
                Console.WriteLine(((((("Exception:")))) + e.Message));
                if (tcpClient != null) tcpClient.Close();
                throw;
            }
        }

        void ReadTcpResponse(NetworkStream stream)
        {
            try
            {
                Byte[] data = new Byte[(2 * (250))];
                int count = 0;
                int read;
                while (count < data.Length && (read = stream.Read(data, count, data.Length - count)) > 0)
                {
                    count += read;
                    if (count >= 4 && count >= int.Parse(Encoding.ASCII.GetString(data, 0, 4))) break;
                }

                // Reads of up to 500 bytes in total continue until the four-digit length is met,
                // and only the bytes received are decoded into RawResponse.
                Response.RawResponse = Encoding.ASCII.GetString(data, 0, count);
                RaiseResponse(Response.RawResponse);
            }
            catch (Exception e)
            {
                // Errors here are only logged, so no event is raised when the read fails.
                Console.WriteLine(((((("Exception:")))) + e.Message));
            }
            finally
            {
                // This closes whichever client the field holds when the read ends.
                tcpClient.Close();
            }
        }


        /// <summary>
        /// Opens and closes a throwaway connection. It returns false for any other ConnectionType
        /// and for any exception.
        /// </summary>
        public bool TestConnection()
        {
            try
            {
                if (ConnectionType == gZNGCRj0pQfP5o37ixW4.BaseTCP)
                {
                    // This TcpClient constructor connects immediately, and a failed connection
                    // ends up in the catch.
                    TcpClient client = new TcpClient(BaseIp, PortNo);
                    if (!client.Connected) return false;
                    client.Close();
                    return true;
                }
                else if (ConnectionType == gZNGCRj0pQfP5o37ixW4.BaseRS232)
                {
                    SerialPort serial = new SerialPort(SerialNumber, 19200, Parity.None, 8, StopBits.One);
                    serial.Open();
                    if (!serial.IsOpen) return false;
                    serial.Close();
                    return true;
                }
                else return false;
            }
            catch (Exception e)
            {
                Console.WriteLine(((((("Exception:")))) + e.Message));
                return false;
            }
        }
    }

}
