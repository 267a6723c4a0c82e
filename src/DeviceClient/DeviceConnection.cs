/*
 * Builds a length-prefixed text request from stored transaction values, sends it to a device over
 * TCP or a serial port, and hands the device's reply to registered handlers. Callers set values
 * through the Get/Set pairs, register handlers with AddResponseReceived, then call Send, which
 * runs FillFields, then BuildRequest, then the transport chosen by GetTransport. The reply arrives
 * on another thread, either from the serial DataReceived event or from a thread started by
 * SendTcp. It is stored in the shared Response object's RawResponse and passed to
 * RaiseResponseReceived. The serial port and TCP client are fields reused across sends, closed
 * before the next connection opens and after a reply is read.
 */
#pragma warning disable CS1591

using System.Collections.Generic;

namespace DeviceClient
{
    using System;
    using System.Data;
    using System.IO.Ports;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using ValdaLor.Classes;


    internal partial class DeviceConnection
    {
        /// <summary>
        /// Receives the raw reply text, including its leading four-digit length.
        /// </summary>
        public delegate void ResponseHandler(string response);
        /// <summary>
        /// Rebuilt by FillFields on every send; BuildRequest turns each entry into a tagged field
        /// in the dictionary's enumeration order.
        /// </summary>
        private Dictionary<string, string> fields;
        private SerialPort serialPort;
        private TcpClient tcpClient;
        /// <summary>
        /// The encoded frame from the latest BuildRequest, written by whichever send method runs
        /// next.
        /// </summary>
        private byte[] requestBytes;

        /// <summary>
        /// Multicast list of reply handlers, changed only through the compare-and-swap loops below.
        /// </summary>
        private ResponseHandler responseReceived;

        public void AddResponseReceived(ResponseHandler handler)
        {
            // Lock-free add: combine against a snapshot and store only if the field still holds
            // that snapshot; if another thread changed it first, CompareExchange returns the newer
            // list and the loop retries with it, so concurrent adds are not lost.
            ResponseHandler current = responseReceived;
            ResponseHandler previous;
            do
            {
                previous = current;
                var combined = (ResponseHandler)Delegate.Combine(previous, handler);
                current = Interlocked.CompareExchange(ref responseReceived, combined, previous);
            } while (current != previous);
        }

        public void RemoveResponseReceived(ResponseHandler handler)
        {
            ResponseHandler current = responseReceived;
            ResponseHandler previous;
            do
            {
                previous = current;
                // Delegate.Remove drops the last matching entry; if the handler was never added
                // the list comes back unchanged and the swap succeeds with no effect.
                var remaining = (ResponseHandler)Delegate.Remove(previous, handler);
                current = Interlocked.CompareExchange(ref responseReceived, remaining, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Holds the request text before the four-digit frame length is added; it stays null until
        /// the first Send.
        /// </summary>
        public string Request
        {
            get { return requestText; }
            private set { requestText = value; }
        }

        private string terminalId;
        private string merchantId;
        private string amount;
        private string currency;
        private string referenceNumber;
        private string transactionType;
        private string cardNumber;
        private string expiryDate;
        private string authCode;
        private string customFields;
        private string optionalFields;
        private string serialPortName;
        private string hostAddress;
        private int port;
        private ConnectionMode transport;
        private string requestText;
        /// <summary>
        /// The same Response object lives as long as this connection; each reply overwrites its
        /// RawResponse.
        /// </summary>
        private readonly Response response;

        public string GetTerminalId()
        {
            return terminalId;
        }

        public void SetTerminalId(string value)
        {
            terminalId = value;
        }

        public string GetMerchantId()
        {
            return merchantId;
        }

        public void SetMerchantId(string value)
        {
            merchantId = value;
        }

        public string GetAmount()
        {
            return amount;
        }

        public void SetAmount(string value)
        {
            amount = value;
        }

        public string GetCurrency()
        {
            return currency;
        }

        public void SetCurrency(string value)
        {
            currency = value;
        }

        public string GetReferenceNumber()
        {
            return referenceNumber;
        }

        public void SetReferenceNumber(string value)
        {
            referenceNumber = value;
        }

        public string GetTransactionType()
        {
            return transactionType;
        }

        public void SetTransactionType(string value)
        {
            transactionType = value;
        }

        public string GetCardNumber()
        {
            return cardNumber;
        }

        public void SetCardNumber(string value)
        {
            cardNumber = value;
        }

        public string GetExpiryDate()
        {
            return expiryDate;
        }

        public void SetExpiryDate(string value)
        {
            expiryDate = value;
        }

        public string GetAuthCode()
        {
            return authCode;
        }

        public void SetAuthCode(string value)
        {
            authCode = value;
        }

        public string GetCustomFields()
        {
            return customFields;
        }

        public void SetCustomFields(string value)
        {
            customFields = value;
        }

        public string GetOptionalFields()
        {
            return optionalFields;
        }

        public void SetOptionalFields(string value)
        {
            optionalFields = value;
        }

        public string GetSerialPortName()
        {
            return serialPortName;
        }

        public void SetSerialPortName(string value)
        {
            serialPortName = value;
        }

        public string GetHostAddress()
        {
            return hostAddress;
        }

        public void SetHostAddress(string value)
        {
            hostAddress = value;
        }

        public int GetPort()
        {
            return port;
        }

        public void SetPort(int value)
        {
            port = value;
        }

        public ConnectionMode GetTransport()
        {
            return transport;
        }

        public void SetTransport(ConnectionMode value)
        {
            transport = value;
        }

        public Response GetResponse()
        {
            return response;
        }

        /// <summary>
        /// Merchant id and amount start from string-table defaults; every other value stays null
        /// until set.
        /// </summary>
        public DeviceConnection()
        {
            fields = new Dictionary<string, string>();
            this.response = new Response() {};
            SetMerchantId(StringTable.Decoder.GetString(398046));
            SetAmount(StringTable.Decoder.GetString(181314));
        }

        /// <summary>
        /// Clearing first means each Send reflects the current setter values. Two entries do not
        /// come from setters: one always has an empty value, which BuildRequest skips, and one
        /// holds a string-table constant.
        /// </summary>
        private void FillFields()
        {
            fields.Clear();
            fields.Add(StringTable.Decoder.GetString(398056), GetAmount());
            fields.Add(StringTable.Decoder.GetString(398064), GetTerminalId());
            fields.Add(StringTable.Decoder.GetString(398072), GetMerchantId());
            fields.Add(StringTable.Decoder.GetString(398080), GetCurrency());
            fields.Add(StringTable.Decoder.GetString(398088), GetReferenceNumber());
            fields.Add(StringTable.Decoder.GetString(398096), GetTransactionType());
            fields.Add(StringTable.Decoder.GetString(398104), GetCardNumber());
            fields.Add(StringTable.Decoder.GetString(374564), GetExpiryDate());
            fields.Add(StringTable.Decoder.GetString(398112), GetAuthCode());
            fields.Add(StringTable.Decoder.GetString(398120), "");
            fields.Add(StringTable.Decoder.GetString(398128), StringTable.Decoder.GetString(2550));
        }

        /// <summary>
        /// Each non-empty entry becomes a tag padded to two characters, the value length as three
        /// digits, then the value. For example, tag "A" with value "1500" gives " A0041500".
        /// PadLeft never truncates, so a value of 1000 characters or more gets a four-digit length.
        /// </summary>
        private byte[] BuildRequest()
        {
            var text = "";
            foreach (var pair in fields)
            {
                // Null or empty values are dropped, so that tag is absent rather than sent with
                // length 000.
                if (!string.IsNullOrEmpty(pair.Value))
                    text = $"{text}{pair.Key.PadLeft(2, ' ')}{pair.Value.Length.ToString().PadLeft(3, '0')}{pair.Value}";
            }
            if (!string.IsNullOrEmpty(GetCustomFields()))
            {
                // The string-table replacement is written back through SetCustomFields, so the
                // stored text stays changed for later sends.
                SetCustomFields(GetCustomFields().Replace(StringTable.Decoder.GetString(15076), StringTable.Decoder.GetString(15084)));
                foreach (var item in GetCustomFields().Split('\n'))
                {
                    string text2 = "";
                    string[] array2 = item.Split('=');
                    // Only lines with exactly one '=' are used; "a=b=c" splits into three parts
                    // and "abc" into one, so both are skipped.
                    if (array2.Length == 2)
                    {
                        // Each pair is nested: a tagged name and a tagged value form the inner
                        // text, and that text is wrapped in an outer tag with its own length. Name
                        // "ab" and value "x" give " T002ab" plus the value tag and "001x". text2
                        // is always empty.
                        string arg = $"{text2}{StringTable.Decoder.GetString(398136).PadLeft(2, ' ')}{array2[0].Length.ToString().PadLeft(3, '0')}{array2[0]}{StringTable.Decoder.GetString(398064).PadLeft(2, ' ')}{array2[1].Length.ToString().PadLeft(3, '0')}{array2[1]}";
                        text = $"{text}{StringTable.Decoder.GetString(398144).PadLeft(2, ' ')}{arg.Length.ToString().PadLeft(3, '0')}{arg}";
                    }
                }
            }
            if (!string.IsNullOrEmpty(GetOptionalFields()))
            {
                SetOptionalFields(GetOptionalFields().Replace(StringTable.Decoder.GetString(15076), StringTable.Decoder.GetString(15084)));
                foreach (var item2 in GetOptionalFields().Split('\n'))
                {
                    string text3 = "";
                    string[] array3 = item2.Split('=');
                    if (array3.Length == 2)
                    {
                        // Optional pairs use the same nesting with their own tags.
                        string arg2 = $"{text3}{StringTable.Decoder.GetString(398152).PadLeft(2, ' ')}{array3[0].Length.ToString().PadLeft(3, '0')}{array3[0]}{StringTable.Decoder.GetString(398160).PadLeft(2, ' ')}{array3[1].Length.ToString().PadLeft(3, '0')}{array3[1]}";
                        // The same inner text is appended twice, under two different outer tags,
                        // each carrying the same length.
                        text = $"{text}{StringTable.Decoder.GetString(398168).PadLeft(2, ' ')}{arg2.Length.ToString().PadLeft(3, '0')}{arg2}{StringTable.Decoder.GetString(398176).PadLeft(2, ' ')}{arg2.Length.ToString().PadLeft(3, '0')}{arg2}";
                    }
                }
            }
            // The whole body is wrapped in one more tag with a three-digit length of everything
            // built so far.
            var request =
                $"{StringTable.Decoder.GetString(182110).PadLeft(2, ' ')}{text.Length.ToString().PadLeft(3, '0')}{text}";
            Console.WriteLine(request);
            Request = request;
            // The frame is the request's character count as four digits followed by the request,
            // encoded with code page 1256. A 57-character request is sent as "0057" followed by
            // those characters.
            return Encoding.GetEncoding(1256).GetBytes($"{request.Length.ToString().PadLeft(4, '0')}{request}");
        }

        /// <summary>
        /// Returns as soon as the frame is written; the reply comes later through the handlers. Any
        /// mode other than ETHERNET falls through to serial.
        /// </summary>
        public void Send()
        {
            FillFields();
            requestBytes = BuildRequest();
            if (GetTransport() == ConnectionMode.ETHERNET)
            {
                SendTcp();
                return;
            }
            SendSerial();
        }

        private void SendSerial()
        {
            try
            {
                // The port is created and DataReceived subscribed only once; later sends reuse the
                // same object, so the handler is never attached twice.
                if (serialPort == null)
                {
                    serialPort = new SerialPort(GetSerialPortName(), 19200, Parity.None, 8, StopBits.One);
                    serialPort.DataReceived += OnSerialDataReceived;
                    serialPort.RtsEnable = false;
                    serialPort.DtrEnable = false;
                    serialPort.ReadTimeout = 12000;
                }
                else
                {
                    // A still-open port is closed before reopening so Open does not fail on an
                    // already open port.
                    serialPort.Close();
                }
                serialPort.Open();
                // Clearing both buffers keeps stale bytes from an earlier exchange from being read
                // as this reply.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                serialPort.Write(requestBytes, 0, requestBytes.Length);
            }
            catch (Exception ex)
            {
                // After logging, the port is closed and the exception is rethrown to Send's
                // caller.
                Console.WriteLine(StringTable.Decoder.GetString(398184) + ex.Message);
                serialPort?.Close();
                throw;
            }
        }

        /// <summary>
        /// Reads until four characters arrive, parses them as the total length, and reads until the
        /// text reaches that length. The count includes the four digits: "0012" plus eight more
        /// characters stops at 12.
        /// </summary>
        private void OnSerialDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            var text = "";
            while (text.Length < 4)
            {
                text += serialPort.ReadExisting();
            }
            int num = int.Parse(text.Substring(0, 4));
            while (text.Length < num)
            {
                text += serialPort.ReadExisting();
            }
            Console.WriteLine(StringTable.Decoder.GetString(398224) + text);
            GetResponse().RawResponse = text;
            RaiseResponseReceived(GetResponse().RawResponse);
            // The port closes after a single reply; the next SendSerial reopens it.
            serialPort.Close();
        }

        private void RaiseResponseReceived(string response)
        {
            // With no handlers, the reply is still kept in RawResponse.
            if (responseReceived == null) return;
            responseReceived.Invoke(response);
        }

        private void SendTcp()
        {
            try
            {
                // The previous client is closed first. The TcpClient constructor connects right
                // away, so a refused connection throws into the catch below.
                tcpClient?.Close();
                tcpClient = new TcpClient(GetHostAddress(), GetPort());
                var networkStream = tcpClient.GetStream();
                networkStream.Write(requestBytes, 0, requestBytes.Length);
                // Reading on a separate thread lets Send return right after the write; that thread
                // closes the client when done.
                new Thread(delegate ()
                {
                    ReadTcpResponse(networkStream);
                }).Start();
            }
            catch (Exception ex)
            {
                Console.WriteLine(StringTable.Decoder.GetString(398248) + ex.Message);
                tcpClient?.Close();
                throw;
            }
        }

        private void ReadTcpResponse(NetworkStream ns)
        {
            try
            {
                // Reads of up to 500 bytes in total continue until the four-digit length is met,
                // and only the bytes received are decoded.
                var array = new byte[500];
                int count = 0;
                int read;
                while (count < array.Length && (read = ns.Read(array, count, array.Length - count)) > 0)
                {
                    count += read;
                    // The four digits are checked after every read. If the first read gives 10
                    // bytes starting "0025", reading continues; it stops once 25 or more bytes
                    // have arrived.
                    if (count >= 4 && count >= int.Parse(Encoding.ASCII.GetString(array, 0, 4))) break;
                }
                // The reply is decoded as ASCII, although the request was encoded with code page
                // 1256.
                GetResponse().RawResponse = Encoding.ASCII.GetString(array, 0, count);
                RaiseResponseReceived(GetResponse().RawResponse);
            }
            catch (Exception ex)
            {
                // Errors on the reader thread are only logged, not rethrown; handlers are not
                // called when reading fails.
                Console.WriteLine(StringTable.Decoder.GetString(398248) + ex.Message);
            }
            finally
            {
                tcpClient.Close();
            }
        }

        /// <summary>
        /// Opens and closes a throwaway connection using local variables, which hide the fields, so
        /// a stored port or client is left untouched. Returns false for connection failures or
        /// unknown modes; exceptions are caught, so it never throws.
        /// </summary>
        public bool TestConnection()
        {
            try
            {
                if (GetTransport() == ConnectionMode.ETHERNET)
                {
                    var tcpClient = new TcpClient(GetHostAddress(), GetPort());
                    if (!tcpClient.Connected)
                    {
                        return false;
                    }
                    tcpClient.Close();
                    return true;
                }
                if (GetTransport() != ConnectionMode.SERIAL)
                {
                    return false;
                }
                var serialPort = new SerialPort(GetSerialPortName(), 19200, Parity.None, 8, StopBits.One);
                serialPort.Open();
                if (!serialPort.IsOpen)
                {
                    return false;
                }
                serialPort.Close();
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(StringTable.Decoder.GetString(398274) + ex.Message);
                return false;
            }
        }
    }
}
