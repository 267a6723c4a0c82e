/*
 * Drives a payment terminal over either a serial port or a TCP socket. Transact picks the
 * transport, BuildRequest formats the configured fields into a length-prefixed ASCII request, and
 * ParseResponse decodes the terminal's reply, whose ResponseText reaches subscribers through
 * RaiseResponse. BuildRequest reads the length of the terminal id, amount, reference, stan, pan,
 * extra and payload, so these must be set before Transact. In mode 1 a single PCPY request is
 * sent; in mode 2 a PCAP request goes first, and a PCPY check request follows once its reply
 * parses with a code other than 99. Serial replies arrive through DataReceived and, in mode 2, a
 * one-second UI timer, while network replies are read synchronously on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;

namespace PosTerminal
{
    partial class PosClient
    {
        /// <summary>
        /// Created on the first serial transaction and kept; each later serial transaction closes
        /// and reopens it.
        /// </summary>
        SerialPort serialPort;
        /// <summary>
        /// Replaced by a new connection on every network transaction.
        /// </summary>
        Socket socket;

        public delegate void ResponseHandler(string response);
        /// <summary>
        /// Multicast handler list, changed only through the compare-and-swap loops below and
        /// invoked by RaiseResponse.
        /// </summary>
        private ResponseHandler responseReceived;

        /// <summary>
        /// Adds a handler without a lock: Delegate.Combine builds a new list from the value last
        /// read, and CompareExchange stores it only if the field still holds that value; otherwise
        /// the loop retries with the newer list, so a concurrent add or remove is not overwritten.
        /// </summary>
        public void AddResponseReceived(ResponseHandler value)
        {
            ResponseHandler previous;
            ResponseHandler current = this.responseReceived;
            do
            {
                previous = current;
                ResponseHandler combined = (ResponseHandler) Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.responseReceived, combined, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Same retry loop as AddResponseReceived but with Delegate.Remove; removing a handler that
        /// is not subscribed leaves the list as it was.
        /// </summary>
        public void RemoveResponseReceived(ResponseHandler value)
        {
            ResponseHandler previous;
            ResponseHandler current = this.responseReceived;
            do
            {
                previous = current;
                ResponseHandler combined = (ResponseHandler) Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.responseReceived, combined, previous);
            }
            while (current != previous);
        }

        string amount;

        public string Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// Used as the serial port name in TransactSerial, not as a network host.
        /// </summary>
        string host;

        public string GetHost()
        {
            return host;
        }

        public void SetHost(string value)
        {
            host = value;
        }

        /// <summary>
        /// Parsed with IPAddress.Parse, so it must be a literal address rather than a host name,
        /// and the socket is created for IPv4.
        /// </summary>
        string ipAddress;

        public string GetIpAddress()
        {
            return ipAddress;
        }

        public void SetIpAddress(string value)
        {
            ipAddress = value;
        }

        int port;

        public int GetPort()
        {
            return port;
        }

        public void SetPort(int value)
        {
            port = value;
        }

        /// <summary>
        /// 1 sends a single PCPY request and 2 sends PCAP followed by a PCPY check. The value is
        /// also written as the digit after "PCPY/", so the check request in mode 2 starts "PCPY/2".
        /// </summary>
        int mode = 1;

        public int GetMode()
        {
            return mode;
        }

        public void SetMode(int value)
        {
            mode = value;
        }

        string terminalId;

        public string GetTerminalId()
        {
            return terminalId;
        }

        public void SetTerminalId(string value)
        {
            terminalId = value;
        }

        string reference;

        public string GetReference()
        {
            return reference;
        }

        public void SetReference(string value)
        {
            reference = value;
        }

        string stan;

        public string GetStan()
        {
            return stan;
        }

        public void SetStan(string value)
        {
            stan = value;
        }

        /// <summary>
        /// Written as a two-digit field after "/1/" in PCPY requests; values above 99 take three
        /// digits.
        /// </summary>
        int messageKind;

        public int GetMessageKind()
        {
            return messageKind;
        }

        public void SetMessageKind(int value)
        {
            messageKind = value;
        }

        string pan;

        public string GetPan()
        {
            return pan;
        }

        public void SetPan(string value)
        {
            pan = value;
        }

        string extra;

        public string GetExtra()
        {
            return extra;
        }

        public void SetExtra(string value)
        {
            extra = value;
        }

        /// <summary>
        /// PCAP requests carry only this field and the sequence.
        /// </summary>
        string payload;

        public string GetPayload()
        {
            return payload;
        }

        public void SetPayload(string value)
        {
            payload = value;
        }

        /// <summary>
        /// Last field of both request kinds; zero-padded to two digits in PCPY but written unpadded
        /// in PCAP.
        /// </summary>
        int sequence = 1;

        public int GetSequence()
        {
            return sequence;
        }

        public void SetSequence(int value)
        {
            sequence = value;
        }

        /// <summary>
        /// Chooses serial or network in Transact and also sets the "/1/" or "/2/" marker inside
        /// PCAP requests.
        /// </summary>
        TransportType transportType;

        public TransportType GetTransportType()
        {
            return transportType;
        }

        public void SetTransportType(TransportType value)
        {
            transportType = value;
        }

        /// <summary>
        /// Reply text collected so far: serial chunks are appended to it, and the check timer
        /// parses and clears it.
        /// </summary>
        string receivedData;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread; it ticks once per second while a
        /// serial mode 2 exchange waits for a reply.
        /// </summary>
        Timer checkTimer = new System.Windows.Forms.Timer { Interval = 1000 };

        public PosClient()
        {
            // The handler is attached once here, and only TransactSerial starts the timer.
            checkTimer.Tick += CheckTimer_Tick;
        }

        string request;

        public string Request
        {
            get { return request; }
            private set { request = value; }
        }

        public void Transact()
        {
            // Any transport other than SERIAL takes the network path.
            if (GetTransportType() == TransportType.SERIAL)
            {
                TransactSerial();
                return;
            }

            TransactNetwork();
        }

        private void TransactSerial()
        {
            try
            {
                // The first call builds the port from GetHost at 115200 baud with RTS and DTR off
                // and a 12-second read timeout; later calls close the existing port, ignoring
                // errors, so it can be reopened.
                if (serialPort == null)
                {
                    serialPort = new SerialPort(GetHost(), 115200);
                    serialPort.DataReceived += SerialPort_DataReceived;
                    serialPort.RtsEnable = false;
                    serialPort.DtrEnable = false;
                    serialPort.ReadTimeout = 12000;
                }
                else
                    try
                    {
                        serialPort.Close();
                    }
                    catch { }

                serialPort.Open();
                // Both buffers are emptied after opening so leftover bytes are not parsed together
                // with the new reply.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();

                // Cleared before writing, because DataReceived appends to it.
                receivedData = "";
                // Mode 2 yields a PCAP request with marker 1, and any other mode yields a PCPY
                // request.
                string Request = BuildRequest(GetMode());
                byte[] req = ASCIIEncoding.ASCII.GetBytes(Request);
                serialPort.Write(req, 0, req.Length);

                // Only mode 2 starts polling; in other modes DataReceived closes the port once the
                // reply parses.
                if (GetMode() == 2)
                    checkTimer.Start();
            }
            catch (Exception)
            {
                // Open and write failures reach subscribers as a fixed message instead of being
                // thrown.
                RaiseResponse("خطا در ارتباط با دستگاه");
                serialPort?.Close();
            }
        }

        /// <summary>
        /// SerialPort raises this on a worker thread, so response handlers run off the UI thread.
        /// The accumulated data is parsed after each chunk, and outside mode 2 the port is closed
        /// once that data forms a valid reply.
        /// </summary>
        void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string Message = serialPort.ReadExisting();

            // Handlers are called after every non-empty chunk, even while the reply is still
            // partial; an unparsed reply has ResponseCode 0, so its ResponseText is "0".
            if (Message != string.Empty)
            {
                receivedData += Message;

                NovinPosResponse response = ParseResponse(receivedData);
                RaiseResponse(response.ResponseText);
            }
            if (GetMode() != 2 && ParseResponse(receivedData).Valid)
                serialPort.Close();
        }

        private void TransactNetwork()
        {
            // Tears down the previous connection; any error here, including the case where no
            // socket exists yet, is ignored.
            try
            {
                if (socket.Connected)
                {
                    socket.Disconnect(true);
                    socket.Close();
                }
            }
            catch { }

            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // A malformed address or out-of-range port throws here, outside the try, so that
            // exception reaches the caller.
            System.Net.IPEndPoint serverIpe = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(GetIpAddress()), GetPort());
            try
            {
                if (socket.Connected)
                    socket.Disconnect(false);

                socket.Connect(serverIpe);
            }
            catch (Exception)
            {
                // A failed connection is reported to subscribers as text and ends the transaction.
                RaiseResponse("MachineConnector: Cannot connect to terminal.Please make sure you are connected.");
                return;
            }

            // Mode 1 sends one PCPY request and makes one blocking read of up to 1024 bytes;
            // anything after the first read is not collected.
            if (GetMode() == 1)
            {
                socket.Blocking = true;
                socket.SendTimeout = 1000;
                // A reply slower than 20 seconds raises a SocketException, which is shown in a
                // message box.
                socket.ReceiveTimeout = 20000;
                string Request = BuildRequest(1);
                byte[] req = ASCIIEncoding.ASCII.GetBytes(Request);
                socket.Send(req);

                byte[] buffer = new byte[1024];
                try
                {
                    var bytes = socket.Receive(buffer);
                    var chars = new char[bytes];
                    // The reply is decoded as UTF-8, while requests are encoded as ASCII.
                    Decoder d = System.Text.Encoding.UTF8.GetDecoder();
                    d.GetChars(buffer, 0, bytes, chars, 0);

                    receivedData = new string(chars);

                    NovinPosResponse response = ParseResponse(receivedData);
                    RaiseResponse(response.ResponseText);
                }
                catch (SocketException se)
                {
                    MessageBox.Show(se.Message);
                    socket.Close();
                    return;
                }
            }
            else if (GetMode() == 2)
            {
                // Mode 2 sends PCAP and reads its reply, then sends the PCPY check and reports the
                // second reply only if the first passed the test below.
                socket.Blocking = true;
                socket.SendTimeout = 5000;
                socket.ReceiveTimeout = 20000;

                string Request = BuildRequest(2);
                byte[] req = ASCIIEncoding.ASCII.GetBytes(Request);
                socket.Send(req);

                // Built here but sent only after the PCAP reply passes the test below.
                string Request2 = BuildRequest(1);
                req = ASCIIEncoding.ASCII.GetBytes(Request2);

                byte[] buffer = new byte[1024];
                var bytes = socket.Receive(buffer);
                var chars = new char[bytes];
                var d = System.Text.Encoding.UTF8.GetDecoder();
                d.GetChars(buffer, 0, bytes, chars, 0);
                string message = new string(chars);
                NovinPosResponse response = ParseResponse(message);

                // A first reply that fails to parse or carries code 99 is shown raw, and the
                // method returns without notifying subscribers.
                if (!response.Valid || response.ResponseCode == 99)
                {
                    MessageBox.Show(message);
                    if (socket.Connected)
                    {
                        socket.Disconnect(false);
                        socket.Close();
                    }

                    return;
                }

                //Send check message
                socket.Send(req);
                bytes = socket.Receive(buffer);
                chars = new char[bytes];
                d.GetChars(buffer, 0, bytes, chars, 0);

                //Get check message
                receivedData = new string(chars);
                response = ParseResponse(receivedData);
                RaiseResponse(response.ResponseText);
            }

            // Reached after a completed exchange in modes 1 and 2, and right after connecting in
            // any other mode, since no request is sent for it.
            if (socket.Connected)
            {
                socket.Disconnect(false);
                socket.Close();
            }
        }

        private string BuildRequest(int requestMode)
        {
            // PCAP example: payload "AB", sequence 5 and network transport give "PCAP/02AB/2/5";
            // payloads of 100 or more characters get a three-digit length.
            if (requestMode == 2)
            {
                if (GetTransportType() == TransportType.SERIAL)
                    return "PCAP/" + GetPayload().Length.ToString("00") + GetPayload() + "/1/" + GetSequence();

                return "PCAP/" + GetPayload().Length.ToString("00") + GetPayload() + "/2/" + GetSequence();
            }

            // Any requestMode other than 2 builds PCPY, and the digit after "PCPY/" comes from
            // GetMode, not from requestMode. Each string is written as a two-digit length and then
            // its text: mode 1, terminal id "T1", amount "500", reference "R", stan "7", kind 3,
            // empty pan, extra and payload, and sequence 1 give
            // "PCPY/102T10350001R017/1/03000000/2/01".
            return "PCPY/" + GetMode().ToString("0") + Convert.ToString(GetTerminalId().Length, 10).PadLeft(2, '0') + GetTerminalId() + Convert.ToString(Amount.Length, 10).PadLeft(2, '0') + Amount + Convert.ToString(GetReference().Length, 10).PadLeft(2, '0') + GetReference()
                + Convert.ToString(GetStan().Length, 10).PadLeft(2, '0') + GetStan() + "/1/" + Convert.ToString(GetMessageKind(), 10).PadLeft(2, '0')
                + Convert.ToString(GetPan().Length, 10).PadLeft(2, '0') + GetPan() + Convert.ToString(GetExtra().Length, 10).PadLeft(2, '0') + GetExtra()
                + Convert.ToString(GetPayload().Length, 10).PadLeft(2, '0') + GetPayload() + "/2/" + Convert.ToString(GetSequence(), 10).PadLeft(2, '0');
        }

        /// <summary>
        /// Expects "NPSP/ACK" and then eight fields in this order: terminal id, stan, rnn, batch
        /// number, response type, response code, pan and time. Each field is a two-digit decimal
        /// length followed by that many characters, so "NPSP/ACK02T1…" sets TerminalId to "T1" and
        /// moves position from 8 to 12. Any exception, such as null or short text or a non-digit
        /// length, yields Valid false while keeping the fields already read; characters after the
        /// time are ignored.
        /// </summary>
        private NovinPosResponse ParseResponse(string message)
        {
            int length;
            int position = 0;
            NovinPosResponse response = new NovinPosResponse();
            try
            {
                if (message.Substring(0, 8) != "NPSP/ACK")
                {
                    response.Valid = false;
                    return response;
                }
                position += 8;

                length = ushort.Parse(message.Substring(position, 2));
                position += 2;
                response.TerminalId = message.Substring(position, length);
                position += length;

                length = ushort.Parse(message.Substring(position, 2));
                position += 2;
                response.Stan = message.Substring(position, length);
                position += length;

                length = ushort.Parse(message.Substring(position, 2));
                position += 2;
                response.Rnn = message.Substring(position, length);
                position += length;

                length = ushort.Parse(message.Substring(position, 2));
                position += 2;
                response.BatchNumber = message.Substring(position, length);
                position += length;

                length = ushort.Parse(message.Substring(position, 2));
                position += 2;
                // An empty type or code keeps the default 0, and non-numeric text throws, which
                // marks the reply invalid.
                if (length > 0)
                    response.ResponseType = int.Parse(message.Substring(position, length));
                position += length;

                length = ushort.Parse(message.Substring(position, 2));
                position += 2;
                if (length > 0)
                    response.ResponseCode = int.Parse(message.Substring(position, length));
                position += length;

                length = ushort.Parse(message.Substring(position, 2));
                position += 2;
                response.Pan = message.Substring(position, length);
                position += length;

                length = ushort.Parse(message.Substring(position, 2));
                position += 2;
                response.Time = message.Substring(position, length);
                position += length;

                response.Valid = true;
            }
            catch
            {
                response.Valid = false;
            }
            return response;
        }

        private void RaiseResponse(string message)
        {
            // With no subscribers the message is dropped.
            if (responseReceived == null) return;
            responseReceived(message);
        }

        /// <summary>
        /// Polls until the accumulated serial data parses. After a valid reply the buffer is
        /// cleared, and unless the code is 99, a check request is written to the port.
        /// </summary>
        private void CheckTimer_Tick(object sender, EventArgs e)
        {
            NovinPosResponse response = ParseResponse(receivedData);
            if (!response.Valid) return;
            checkTimer.Stop();
            receivedData = "";

            if (response.ResponseCode == 99)
            {
                checkTimer.Stop();
                return;
            }

            // Built with the current mode, so it starts "PCPY/2". The timer is already stopped, so
            // the reply to this check reaches subscribers only through DataReceived, which leaves
            // the port open because the mode is 2.
            string request = BuildRequest(1);

            // Send check request
            byte[] req = ASCIIEncoding.ASCII.GetBytes(request);
            serialPort.Write(req, 0, req.Length);
        }

    }
}
