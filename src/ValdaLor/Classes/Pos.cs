/*
 * Runs card payments on bank point-of-sale terminals over LAN, serial, TCP, file drop or an
 * external helper process, and stores terminal settings in an OLE DB table. PosSend validates the
 * connection settings and the currency and scales the amount. It then either starts a helper
 * executable and watches its output file, or goes through SendToDevice to one PayWith method
 * chosen by DeviceID and ConType. Every path reports back through OnResult, which stops the shared
 * 60-second timeout timer and raises ResultReceived once per outcome. Static methods read and
 * write terminal rows with ReadPos and GetQueryFields, and each opens and closes the shared
 * SqlHelper connection.
 */
using Newtonsoft.Json;
using PosInterface;
using Sadad.PcPos.Core;
using SSP1126.PcPos.BaseClasses;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ValdaLor.Classes
{
    /// <summary>
    /// Holds one terminal's settings and the vendor library objects that serve it. It implements
    /// ITransactionDoneHandler so that the PCPos library can call OnFinish, OnTransactionDone,
    /// OnPosInquiryRequest and OnTitleRequest on it. Each instance has its own timer and watchers.
    /// Handlers of ResultReceived may run on a background thread, because most PayWith methods call
    /// OnResult from a worker thread.
    /// </summary>
    public class Pos : ITransactionDoneHandler
    {
        public static bool HasInitPos = false;
        public int ID;
        public string Name;
        public int PSPID;
        public int DeviceID;
        public int BankID;
        public string Terminal;
        public string Acceptor;
        public string IP;
        public string Com;
        public int ConType;
        public int MethodID;
        public int Default;
        public bool Status;
        /// <summary>
        /// Output file path used by the helper-process route. PosSend sets it, and RunPosProcess
        /// and OutputWatcher_Changed use it. CreateCopy does not copy it.
        /// </summary>
        public string OutputFile;
        /// <summary>
        /// Cached terminal used by the parameterless CreateCopy. It is filled lazily from
        /// GetDefault when it is still null.
        /// </summary>
        public static Pos CurrentPos;
        /// <summary>
        /// Display names indexed by MethodID. PosSend only tests MethodID &gt; 1 and never indexes
        /// this array.
        /// </summary>
        public static string[] MethodList = new[] { "بانک ملي", "پاسارگاد" };
        /// <summary>
        /// Rolling suffix for helper-process output file names. It is static, so all instances
        /// share it, and it cycles through 0 to 9.
        /// </summary>
        private static int outputFileIndex = 0;
        private static int auxiliaryIndex = 0;
        /// <summary>
        /// Each of these three vendor objects is created in the constructor. pcPos is replaced on
        /// every PayWithPcPos call.
        /// </summary>
        private PcPosFactory pcPosFactory;
        private PCPos pcPos;
        private MelliPos.MelliPosLib melliPos;
        /// <summary>
        /// Device catalogue with IDs 1 to 8. These are the same IDs that SendToDevice switches on.
        /// </summary>
        public static PosDevice[] PosDeviceList = new[]
        {
            new PosDevice(1, "پرداخت الكترونيك"),
            new PosDevice(2, "ميزبان3"),
            new PosDevice(3, "پرداخت الكترونيك اختصاصي"),
            new PosDevice(4, "داتک"),
            new PosDevice(5, "ایران کیش"),
            new PosDevice(6, "پرداخت کوثر"),
            new PosDevice(7, "پرداخت سامان کیش"),
            new PosDevice(8, "وی پی کیش"),
        };

        /// <summary>
        /// A single timer per instance, reused by the helper-process, file-exchange and Melli
        /// paths. A tick reports a timeout through OnResult, and OnResult stops the timer again.
        /// </summary>
        private System.Windows.Forms.Timer timeoutTimer;
        /// <summary>
        /// Watches the executable's folder for the helper process's output file. RunPosProcess
        /// disposes the old watcher before creating a new one.
        /// </summary>
        private FileSystemWatcher outputWatcher;
        /// <summary>
        /// Watches responseFolder for the reply file of a file-exchange request. It is reassigned
        /// on every PayWithFileExchange call.
        /// </summary>
        private FileSystemWatcher responseWatcher;

        /// <summary>
        /// Chains to the main constructor, so even rows built by ReadPos and CreateCopy get a
        /// timer, a PcPosFactory, a PCPos listener on port 17000 and a MelliPosLib.
        /// </summary>
        public Pos() : this(0, "")
        {
        }

        /// <summary>
        /// Raised once per payment outcome with the text produced by OnResult. It is empty only
        /// when OnResult is given a null or empty message.
        /// </summary>
        public event ResultReceivedHandler ResultReceived;

        /// <summary>
        /// Field initializers run before the constructor body, so both folders are set before any
        /// payment method runs. PayWithFileExchange writes requests into requestFolder and watches
        /// responseFolder.
        /// </summary>
        private string requestFolder = AppDomain_0.smethod_19("336540162" + "8772");
        private string responseFolder = AppDomain_0.smethod_18("333641874" + "3125");

        /// <summary>
        /// Sets ID and Name, then builds the per-instance infrastructure. No other field is set
        /// here; the caller fills the connection settings afterwards.
        /// </summary>
        public Pos(int id, string name)
        {
            this.ID = id;
            this.Name = name;
            // 60 * 1000 ms gives a one-minute timeout. It is started only by RunPosProcess,
            // PayWithFileExchange and PayWithMelliLib.
            this.timeoutTimer = new System.Windows.Forms.Timer
            {
                Interval = 60 * 1000
            };
            this.timeoutTimer.Tick += TimeoutTimer_Tick;

            // Subscribing here routes results of the SSP path (PayWithSsp) to OnResult through
            // PcPosFactory_PosResultReceived.
            this.pcPosFactory = new PcPosFactory();
            this.pcPosFactory.PosResultReceived += PcPosFactory_PosResultReceived;
            // Listens on port 17000 with this object as handler until PayWithPcPos replaces the
            // instance with one on the configured port.
            this.pcPos = new PCPos(17000);
            pcPos.ListenPos(this);

            // Melli results arrive through the State event, which MelliPos_State turns into an
            // OnResult call.
            this.melliPos = new MelliPos.MelliPosLib();
            this.melliPos.State += MelliPos_State;
        }

        /// <summary>
        /// Returns a fresh Pos holding the current terminal's twelve persisted fields, so a caller
        /// can edit or use it without touching CurrentPos. If no default row exists, it returns a
        /// blank Pos with ID 0 and an empty Name.
        /// </summary>
        public static Pos CreateCopy()
        {
            // Lazy load: the first call queries the database. Later calls reuse the cached object
            // even if the default row has changed since.
            if (CurrentPos == null)
                CurrentPos = Pos.GetDefault();
            // GetDefault returns null when no row matches, so the blank Pos stands in for "no
            // terminal configured".
            if (CurrentPos == null)
                return new Pos();
            return new Pos()
            {
                ID = CurrentPos.ID,
                Name = CurrentPos.Name,
                MethodID = CurrentPos.MethodID,
                PSPID = CurrentPos.PSPID,
                DeviceID = CurrentPos.DeviceID,
                ConType = CurrentPos.ConType,
                IP = CurrentPos.IP,
                Com = CurrentPos.Com,
                Terminal = CurrentPos.Terminal,
                BankID = CurrentPos.BankID,
                Default = CurrentPos.Default,
                Status = CurrentPos.Status
            };
        }

        /// <summary>
        /// Copies the same twelve fields as the parameterless overload. Acceptor, OutputFile and
        /// any ResultReceived subscribers are not copied. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public static Pos CreateCopy(Pos pos)
        {
            return new Pos()
            {
                ID = pos.ID,
                Name = pos.Name,
                MethodID = pos.MethodID,
                PSPID = pos.PSPID,
                DeviceID = pos.DeviceID,
                ConType = pos.ConType,
                IP = pos.IP,
                Com = pos.Com,
                Terminal = pos.Terminal,
                BankID = pos.BankID,
                Default = pos.Default,
                Status = pos.Status
            };
        }

        /// <summary>
        /// Single exit point for every payment path. Stopping the timer first means a reply that
        /// arrives in time prevents the later timeout tick. Nothing is raised if no handler is
        /// attached.
        /// </summary>
        private void OnResult(string message)
        {
            // Stopped even when no one listens, so a late tick cannot raise a second, stale
            // result.
            this.timeoutTimer.Stop();
            if (this.ResultReceived != null)
            {
                // A null or empty message is passed on as "" rather than run through
                // ExtractMessage. ExtractMessage would throw on null at ToLower.
                if (string.IsNullOrEmpty(message))
                {
                    this.ResultReceived("");
                    return;
                }
                this.ResultReceived(this.ExtractMessage(message));
            }
        }

        /// <summary>
        /// Lower-cases the whole message. If a start marker is found, it keeps only the text after
        /// it, up to an end marker if one follows. The result is trimmed and always lower-case,
        /// even when no marker is found.
        /// </summary>
        private string ExtractMessage(string message)
        {
            message = message.ToLower();
            int start = message.IndexOf(AppDomain_0.smethod_0("03016769034" + "98089"));
            // Example: if the start marker is found at index 10, the text from index 15 onward is
            // kept, because the code skips 5 characters from the marker's start.
            if (start >= 0)
            {
                message = message.Substring(start + 5);
                int end = message.IndexOf(AppDomain_0.smethod_19("013627168017" + "1762"));
                if (end >= 0)
                    message = message.Substring(0, end);
            }
            // Without a start marker, the full lower-cased text is returned with surrounding
            // whitespace removed.
            return message.Trim();
        }

        /// <summary>
        /// Fires on the UI thread 60 seconds after a Start call. It reports a fixed timeout text,
        /// and OnResult stops the timer, so the tick fires once per start.
        /// </summary>
        private void TimeoutTimer_Tick(object sender, EventArgs e)
        {
            this.OnResult(AppDomain_0.smethod_1("03282767287" + "17332"));
        }

        /// <summary>
        /// Entry point for a payment. It checks the connection fields for the ConType, rejects
        /// unsupported currencies and adjusts the amount. It then either runs the helper executable
        /// (DeviceID 1 with MethodID &gt; 1) or dispatches to the device-specific method. Each
        /// validation failure reports through OnResult and returns without contacting a device.
        /// </summary>
        public void PosSend(double price)
        {
            // ConType 1 and 3 are network types and need IP. ConType 2 and 4 are serial-style and
            // need Com. Any other value is rejected below.
            if (ConType == 1 || ConType == 3)
            {
                if (string.IsNullOrEmpty(this.IP))
                {
                    OnResult(AppDomain_0.smethod_1("084057487026" + "01385"));
                    return;
                }
            }
            else if (this.ConType == 2 || this.ConType == 4)
            {
                // ConType 4 also takes this branch, so it needs Com and at least one serial port
                // on the machine, even though PayWithFileExchange may still address the terminal
                // by IP.
                if (string.IsNullOrEmpty(this.Com))
                {
                    this.OnResult(AppDomain_0.smethod_1("084017134090" + "105"));
                    return;
                }
                // Fails when the machine reports no serial ports at all. It does not check that
                // Com names one of the listed ports.
                if (SerialPort.GetPortNames().Length == 0)
                {
                    this.OnResult(AppDomain_0.smethod_0("166" + "4403"));
                    return;
                }
            }
            else
            {
                // ConType 0 or any other unknown value ends the call here with an error text.
                this.OnResult(AppDomain_0.smethod_1("085669109056" + "279"));
                return;
            }
            // Currency must equal one of the two accepted values; otherwise the payment stops with
            // an error message.
            if (ValdaLor.Code.Utils.DisplayData.Currency != AppDomain_0.smethod_0("03337165057" + "60175")
                && ValdaLor.Code.Utils.DisplayData.Currency != AppDomain_0.smethod_1("03479172173" + "18498"))
            {
                this.OnResult(AppDomain_0.smethod_0("050887188048" + "64839"));
                return;
            }
            // For this currency the amount is multiplied by ten before sending, for example 1500
            // becomes 15000.
            if (ValdaLor.Code.Utils.DisplayData.Currency == AppDomain_0.smethod_1("087719124057" + "44400"))
                price *= 10.0;
            // For devices other than 1, any amount of -1 or less is replaced by 10000. Device 1
            // keeps negative amounts, and PayWithSsp treats them as a connection test.
            if (price <= -1 && DeviceID != 1)
                price = 10000;
            // The ternary only affects devices 3 and 4, but the second condition requires DeviceID
            // == 1. The test therefore reduces to DeviceID 1 with MethodID 2 or higher; for
            // example, MethodID 1 on device 1 goes to SendToDevice.
            if (((this.DeviceID == 3 || this.DeviceID == 4) ? 1 : this.MethodID) > 1
                && DeviceID == 1)
            {
                // The output name is formatted with the shared index before it is advanced.
                // Consecutive calls use suffixes 0, 1, … 9, 0 across all instances.
                this.OutputFile =
                    string.Format(
                        AppDomain_0.smethod_19("1045422160250" + "31517"),
                        Pos.outputFileIndex);
                // Example: index 9 becomes (9 + 1) % 10 = 0, so at most ten distinct output files
                // are in use.
                Pos.outputFileIndex = (Pos.outputFileIndex + 1) % 10;
                // آماده سازی و ارسال تراکنش پرداخت به پوز
                this.RunPosProcess(price, AppDomain_0.smethod_19("3147321830275" + "56362"));
                return;
            }
            // Every other valid combination goes straight to the device-specific implementation
            // chosen by DeviceID.
            this.SendToDevice(price);
        }

        /// <summary>
        /// Chooses the vendor integration by DeviceID and, for devices 3 and 4, by ConType.
        /// Unmatched combinations fall through silently, with no result and no timer, for example
        /// device 3 with ConType 4.
        /// </summary>
        private void SendToDevice(double amount)
        {
            switch (DeviceID)
            {
                case 1:
                    this.PayWithSsp(amount);
                    break;
                case 2:
                    this.PayWithPcPos(amount);
                    break;
                case 3:
                    // Device 3 uses the POS_PC_v3 library for ConType 1 or 2 and the raw TCP/JSON
                    // exchange for ConType 3.
                    if (ConType == 1 || ConType == 2)
                        this.PayWithPosPcV3(amount);
                    else if (ConType == 3)
                        this.PayWithTcpJson(amount);
                    break;
                case 4:
                    // Device 4 uses MelliPosLib for ConType 1 or 2 and the request/response file
                    // drop for ConType 3 or 4.
                    if (ConType == 1 || ConType == 2)
                        this.PayWithMelliLib(amount);
                    else if (ConType == 3 || ConType == 4)
                        this.PayWithFileExchange(amount);
                    break;
                case 5:
                    this.PayWithSadad(amount);
                    break;
                case 6:
                    this.PayWithPcPosLibrary(amount);
                    break;
                case 7:
                    this.PayWithSamanLib(amount);
                    break;
                case 8:
                    this.PayWithVpcPos(amount);
                    break;
                // DeviceID values outside 1 to 8 do nothing and raise no result.
                default:
                    break;
            }
        }

        /// <summary>
        /// Launches an external executable that talks to the terminal and writes its answer to
        /// OutputFile. The answer is picked up by outputWatcher. The timeout timer starts only once
        /// the process has actually started.
        /// </summary>
        private void RunPosProcess(double amount, string fileName)
        {
            // Empty Terminal, IP and Com fields get fixed fallback text appended. These
            // assignments change the instance's own fields, so later calls and saves see the
            // filled values.
            this.Terminal +=
                string.IsNullOrEmpty(this.Terminal) ?
                AppDomain_0.smethod_1("095" + "75299")
                : "";
            this.IP +=
                string.IsNullOrEmpty(this.IP) ?
                AppDomain_0.smethod_0("036" + "63052")
                : "";
            this.Com +=
                string.IsNullOrEmpty(this.Com) ?
                AppDomain_0.smethod_19("034" + "167600")
                : "";
            // The watcher of a previous call is disposed so that only the current OutputFile
            // raises Changed on this instance.
            if (this.outputWatcher != null)
                this.outputWatcher.Dispose();
            // Watches the executable's folder and filters on the bare output file name, so a file
            // elsewhere with the same name is ignored.
            this.outputWatcher = new FileSystemWatcher
            {
                Path =
                    Path.GetDirectoryName(Application.ExecutablePath),
                Filter =
                    Path.GetFileName(this.OutputFile),
                EnableRaisingEvents = true
            };
            this.outputWatcher.Changed += this.OutputWatcher_Changed;

            // The argument template receives eight values in order: PSPID, DeviceID, Terminal,
            // ConType, IP, Com, amount and OutputFile. Changing the order breaks the helper's
            // argument parsing.
            System.Diagnostics.Process process = new System.Diagnostics.Process
            {
                StartInfo =
                {
                    FileName =
                        fileName,
                    Arguments =
                        string.Format(
                            AppDomain_0.smethod_1("3221192457412" + "66728"),
                            this.PSPID,
                            this.DeviceID,
                            this.Terminal,
                            this.ConType,
                            this.IP,
                            this.Com,
                            amount.ToString(),
                            this.OutputFile),
                    UseShellExecute =
                        false,
                    CreateNoWindow =
                        true
                }
            };
            // If Start throws, for example because the executable is missing, the exception
            // message becomes the result and the timer is never started.
            try
            {
                process.Start();
                this.timeoutTimer.Start();
            }
            catch (Exception ex)
            {
                this.OnResult(ex.Message);
            }
        }

        /// <summary>
        /// Reads the helper's output once its file changes, strips a fixed substring and reports
        /// the text. It then deletes the file so the next use of the same suffix starts fresh. A
        /// read error is reported as the exception message.
        /// </summary>
        private void OutputWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            string result = "";
            try
            {
                StreamReader streamReader = new StreamReader(this.OutputFile);
                // The fixed substring is removed wherever it appears before OnResult runs
                // ExtractMessage.
                result = streamReader.ReadToEnd().Replace(AppDomain_0.smethod_1("425430245222" + "95482"), "");
                streamReader.Close();
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            finally
            {
                this.timeoutTimer.Stop();
                this.OnResult(result);
                try
                {
                    // Delete failures are ignored, so a file that is still locked stays on disk.
                    File.Delete(this.OutputFile);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns either the whole address or its parts split on ':'. The choice depends on
        /// whether the IP field contains a fixed separator string, not on the argument. Callers
        /// pass IP itself, and they treat element 0 as host and element 1, when present, as port.
        /// </summary>
        private string[] SplitAddress(string address)
        {
            return
                !this.IP.Contains(AppDomain_0.smethod_19("575949042029" + "1925"))
                ?
                    new[] { address }
                :
                    address.Split(new[] { ':' });
        }

        /// <summary>
        /// SSP1126 path for device 1. It configures LAN or serial from ConType, initialises the
        /// factory, then runs the call on a background thread. Results come back through
        /// PcPosFactory_PosResultReceived. Any ConType other than 1 or 2 initialises without
        /// setting a connection.
        /// </summary>
        private void PayWithSsp(double amount)
        {
            if (ConType == 1)
                this.pcPosFactory.SetLan(this.IP);
            else if (this.ConType == 2)
                this.pcPosFactory.SetCom(this.Com);
            // Arguments are passed as fixed enum values 0 and 1 with 3 between them.
            this.pcPosFactory.Initialization((SSP1126.PcPos.Infrastructure.ResponseLanguage)0, 3, (SSP1126.PcPos.Infrastructure.AsyncType)1);
            Thread thread = new Thread(new ThreadStart(delegate
            {
                // A negative amount only runs a connection test and does not purchase anything.
                // The test's outcome also arrives through PosResultReceived.
                if (amount < 0.0)
                {
                    this.pcPosFactory.ConnectionTest();
                    return;
                }
                this.pcPosFactory.PcStarterPurchase(amount.ToString(AppDomain_0.smethod_19("26061026312" + "12815")), "", "", "", "", "", "", -1, (string)null, -1L);
            }));
            thread.Start();
        }

        /// <summary>
        /// Forwards the SSP library's response description, which OnResult then runs through
        /// ExtractMessage.
        /// </summary>
        private void PcPosFactory_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult result)
        {
            this.OnResult(result.ResponseDescription);
        }

        /// <summary>
        /// Builds a fresh PCPos on the port after the separator in IP, defaulting to 17000. It
        /// registers this object as listener and initialises LAN (ConType 1) or serial at 115200
        /// baud (ConType 2), then starts an asynchronous payment. The outcome comes through
        /// OnTransactionDone or OnFinish.
        /// </summary>
        private void PayWithPcPos(double amount)
        {
            string[] address = this.SplitAddress(this.IP);
            // int.Parse throws FormatException on a non-numeric port part, before any payment
            // starts.
            this.pcPos =
                new PCPos(address.Length > 1 ? (int.Parse(address[1])) : 17000);
            this.pcPos.ListenPos(this);
            if (ConType == 1)
            {
                pcPos.InitLAN(address[0]);
            }
            else if (ConType == 2)
            {
                pcPos.InitSerial(this.Com, 115200);
            }
            // The amount is sent as its default string form and this object is passed as the
            // result handler.
            pcPos.DoASyncPayment(amount.ToString(), "", "", DateTime.Now, this);
        }

        /// <summary>
        /// PCPos callback: the message is reported with a fixed prefix.
        /// </summary>
        public void OnFinish(string message)
        {
            this.OnResult(AppDomain_0.smethod_0("636181737198" + "1149") + message);
        }

        /// <summary>
        /// PCPos callback: re-initialises LAN to the given address and starts a payment with the
        /// received data as its first argument. It also reports the address and data at once, so a
        /// result is raised before that payment completes.
        /// </summary>
        public void OnPosInquiryRequest(string data, string ip)
        {
            pcPos.InitLAN(ip);
            pcPos.DoASyncPayment(data, "", "", DateTime.Now, this);
            this.OnResult(AppDomain_0.smethod_0("067" + "01147") + ip + ",PosRequest:" + data);
        }

        /// <summary>
        /// Returns a fixed title with a 3 to 6 character input range for the library's inquiry
        /// prompt.
        /// </summary>
        public PosInquiryTitleResponseModel OnTitleRequest()
        {
            return
                new PosInquiryTitleResponseModel
                {
                    Title = AppDomain_0.smethod_0("125043129232" + "19121"),
                    MinimumCharacter = 3,
                    MaximumCharacter = 6
                };
        }

        /// <summary>
        /// PCPos callback: the transaction result's string form is reported with a fixed prefix.
        /// </summary>
        public void OnTransactionDone(TransactionResult result)
        {
            this.OnResult(AppDomain_0.smethod_0("18066163775" + "2728") + result);
        }

        /// <summary>
        /// Device 3 over ConType 3. On a worker thread it opens a TCP connection (port after the
        /// separator, else 1024) and writes an ASCII request with the amount between fixed text
        /// pieces. It waits up to three minutes for one read, then maps the returned code through
        /// GetReturnCodeMessage.
        /// </summary>
        private void PayWithTcpJson(double amount)
        {
            Thread thread = new Thread(new ThreadStart(delegate
            {
                TcpClient tcpClient = null;
                try
                {
                    // This global ServicePointManager flag applies to the whole process, not just
                    // this connection.
                    ServicePointManager.Expect100Continue = false;
                    byte[] buffer = new byte[10025];
                    string[] address = this.SplitAddress(this.IP);
                    if (address.Length > 1)
                    {
                        tcpClient = new TcpClient(address[0], int.Parse(address[1]));
                    }
                    else
                    {
                        tcpClient = new TcpClient(address[0], 1024);
                    }
                    // When the client is not connected, a message box is shown and no result is
                    // raised.
                    if (!tcpClient.Connected)
                    {
                        MessageBox.Show(AppDomain_0.smethod_0("003952325692" + "30411"));
                        return;
                    }
                    NetworkStream stream = tcpClient.GetStream();
                    string text = AppDomain_0.smethod_1("274722460552" + "20188");
                    text = text + AppDomain_0.smethod_0("171902370708" + "33905") + amount.ToString();
                    text += AppDomain_0.smethod_1("375002310022" + "20188");
                    byte[] bytes = Encoding.ASCII.GetBytes(text);
                    stream.Write(bytes, 0, bytes.Length);
                    // 180000 ms is three minutes. A timeout throws, and the catch below reports
                    // the fixed failure text.
                    stream.ReadTimeout = 180000;
                    // A single Read call fills at most 10025 bytes. The whole buffer, including
                    // unused trailing bytes, is decoded as UTF-8 and deserialized.
                    stream.Read(buffer, 0, buffer.Length);
                    Dictionary<string, string> dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(Encoding.UTF8.GetString(buffer));
                    string returnCode = "";
                    // The value of the matching key is kept. If the key is absent, returnCode
                    // stays "" and GetReturnCodeMessage returns its not-a-number text.
                    foreach (KeyValuePair<string, string> current in dictionary)
                    {
                        if (current.Key == AppDomain_0.smethod_0("14132143020" + "19276"))
                        {
                            returnCode = current.Value;
                        }
                    }
                    this.OnResult(this.GetReturnCodeMessage(returnCode));
                    tcpClient.Close();
                }
                catch
                {
                    // Any failure (connect, write, read or JSON parse) reports one fixed message
                    // and tries to close the client, with all further exceptions swallowed.
                    try
                    {
                        this.OnResult(AppDomain_0.smethod_1("657332665773" + "35415"));
                        try
                        {
                            if (tcpClient != null)
                                tcpClient.Close();
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }
                }
            }));
            thread.Start();
        }

        /// <summary>
        /// Device 3 over ConType 1 or 2 through POS_PC_v3. It sets a 60-second socket receive
        /// timeout, uses TCP for ConType 1 (default port 1024) and serial at 9600 baud otherwise.
        /// It then runs a goods-and-services debit on a worker thread and maps the return code to
        /// text.
        /// </summary>
        private void PayWithPosPcV3(double amount)
        {
            Thread thread = new Thread(new ThreadStart(delegate
            {
                POS_PC_v3.Transaction.Connection connection = new POS_PC_v3.Transaction.Connection
                {
                    POSPC_TCPCOMMU_SocketRecTimeout = 60000
                };
                // Only ConType 1 uses the network settings; ConType 2 reaches the else branch and
                // uses Com.
                if (this.ConType == 1)
                {
                    connection.CommunicationType = AppDomain_0.smethod_1("196145118057" + "2697");
                    string[] array = this.SplitAddress(this.IP);
                    connection.POS_IP = array[0];
                    connection.POS_PORTtcp = ((array.Length > 1) ? int.Parse(array[1]) : 1024);
                }
                else
                {
                    connection.CommunicationType = AppDomain_0.smethod_0("814" + "137325");
                    connection.PC_PORT_Name = this.Com;
                    connection.PC_PORT_BaudRate = 9600;
                }
                try
                {
                    POS_PC_v3.Result result = new POS_PC_v3.Transaction(connection).Debits_Goods_And_Service(AppDomain_0.smethod_1("328182350165" + "4029"), "", AppDomain_0.smethod_19("335213183149" + "4346"), amount.ToString(), "", "", "");
                    // ReturnCode is converted to a string so that both this path and the TCP path
                    // share the same table lookup.
                    this.OnResult(this.GetReturnCodeMessage(result.ReturnCode.ToString()));
                }
                catch (Exception ex)
                {
                    this.OnResult(ex.Message);
                }
            }));
            thread.Start();
        }

        /// <summary>
        /// Turns a numeric return code into display text. Non-numbers and code 100 have their own
        /// texts. Other codes are looked up in two parallel arrays where array[i] pairs with
        /// array2[i], and anything not listed gets a fallback text.
        /// </summary>
        private string GetReturnCodeMessage(string returnCode)
        {
            int num;
            // Example: "abc" and "" both fail TryParse and return the same text.
            if (!int.TryParse(returnCode, out num))
            {
                return AppDomain_0.smethod_1("104109159017" + "71763");
            }
            if (num == 100)
                return AppDomain_0.smethod_1("155170103132" + "40441");
            // There are 51 codes: 101 to 134, 161 to 176 and 200. array2 has the same count, so
            // editing one array without the other shifts every later message.
            int[] array = new[]
            {
                101, 102, 103, 104, 105, 106, 107, 108, 109, 110,
                111, 112, 113, 114, 115, 116, 117, 118, 119, 120,
                121, 122, 123, 124, 125, 126, 127, 128, 129, 130,
                131, 132, 133, 134, 161, 162, 163, 164, 165, 166,
                167, 168, 169, 170, 171, 172, 173, 174, 175, 176,
                200
            };
            string[] array2 = new[]
            {
                AppDomain_0.smethod_1("165177165072" + "39835"),
                AppDomain_0.smethod_1("226223166230" + "13274"),
                AppDomain_0.smethod_19("236942169133" + "03381"),
                AppDomain_0.smethod_0("227908170107" + "20854"),
                AppDomain_0.smethod_19("119" + "195073"),
                AppDomain_0.smethod_19("14241253512" + "53740"),
                AppDomain_0.smethod_19("24112976312" + "14050"),
                AppDomain_0.smethod_1("66571355" + "3"),
                AppDomain_0.smethod_0("2669615725363" + "28499"),
                AppDomain_0.smethod_0("20" + "22148"),
                AppDomain_0.smethod_0("253042235642" + "57553"),
                AppDomain_0.smethod_19("024168182272" + "30460"),
                AppDomain_0.smethod_0("227854225112" + "19934"),
                AppDomain_0.smethod_1("224097223182" + "74425"),
                AppDomain_0.smethod_0("25403412574360"
                                                                + "38"),
                AppDomain_0.smethod_0("242183232082" + "99817"),
                AppDomain_0.smethod_1("258791257112" + "92960"),
                AppDomain_0.smethod_19("258357258372" + "54412"),
                AppDomain_0.smethod_0("000687175000" + "61897"),
                AppDomain_0.smethod_0("236814237252" + "66276"),
                AppDomain_0.smethod_1("236222239062" + "11060"),
                AppDomain_0.smethod_0("25468273438859" + "467"),
                AppDomain_0.smethod_1("249222249432" + "83540"),
                AppDomain_0.smethod_19("33179018310322" + "15972"),
                AppDomain_0.smethod_1("284210284381" + "14917"),
                AppDomain_0.smethod_1("284839284299" + "36031"),
                AppDomain_0.smethod_0("236082358212" + "72743"),
                AppDomain_0.smethod_19("259303365863" + "24063"),
                AppDomain_0.smethod_19("15820015940151" + "5514"),
                AppDomain_0.smethod_0("004240015190" + "25968"),
                AppDomain_0.smethod_1("071076016610" + "82968"),
                AppDomain_0.smethod_1("00352016915" + "2646"),
                AppDomain_0.smethod_0("000241017990"
                                                            + "0057"),
                AppDomain_0.smethod_19("07242017232316"
                                                                + "69"),
                AppDomain_0.smethod_1("13617017350531"
                                                                + "63"),
                AppDomain_0.smethod_0("323327033828" + "52003"),
                AppDomain_0.smethod_1("165177165072" + "36980"),
                AppDomain_0.smethod_0("2124228853"),
                AppDomain_0.smethod_0("1290538068"),
                AppDomain_0.smethod_0("954820870"),
                AppDomain_0.smethod_0("1436233729"),
                AppDomain_0.smethod_0("948509390"),
                AppDomain_0.smethod_0("102172667"),
                AppDomain_0.smethod_0("1861277266"),
                AppDomain_0.smethod_0("2059280520"),
                AppDomain_0.smethod_0("1463377549"),
                AppDomain_0.smethod_0("1720323666"),
                AppDomain_0.smethod_0("1416057110"),
                AppDomain_0.smethod_0("1304262983"),
                AppDomain_0.smethod_0("925760984"),
                AppDomain_0.smethod_0("1167394512")
            };
            // Linear search: for example, code 103 is at index 2 and returns array2[2]. Code 150
            // matches nothing and falls through to the default text.
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] == num)
                    return array2[i];
            }
            // Default text for any integer not present in the table, including 0 and negative
            // values.
            return AppDomain_0.smethod_0("50008129620" + "5152");
        }

        /// <summary>
        /// Device 4 over ConType 3 or 4. It writes a text request file into requestFolder and
        /// watches responseFolder for a file of the same generated name. The timer is started
        /// before the worker thread, so a stall anywhere is reported after 60 seconds.
        /// </summary>
        private void PayWithFileExchange(double amount)
        {
            this.timeoutTimer.Start();
            Thread thread = new Thread(new ThreadStart(delegate
            {
                // The file name is built from fixed text around the current time, so requests
                // started within the same time unit get the same name.
                string text = AppDomain_0.smethod_19("04121213531" + "64128") + DateTime.Now.ToString(AppDomain_0.smethod_0("11113126249355"
                                                                                                                                    + "9")) + AppDomain_0.smethod_19("161304127727" + "54239");
                // The watcher is created before the request is written, so a reply that arrives
                // quickly is not missed.
                this.responseWatcher = new FileSystemWatcher
                {
                    Path = this.responseFolder,
                    Filter = Path.GetFileName(text),
                    EnableRaisingEvents = true
                };
                this.responseWatcher.Changed += this.ResponseWatcher_Changed;
                // The request body starts with a fixed key and the amount, then gets either
                // network or serial parameters.
                string text2 = AppDomain_0.smethod_1("6051229200924" + "2128") + amount.ToString();
                // ConType 3 takes this branch. From SendToDevice, ConType 4 takes the serial
                // branch using Com.
                if (this.ConType == 1 || this.ConType == 3)
                {
                    text2 += AppDomain_0.smethod_1("327721913625" + "85666");
                    string[] array = this.SplitAddress(this.IP);
                    // With a port part, host and port go in separate fields. Otherwise the full IP
                    // is sent followed by a fixed suffix.
                    if (array.Length > 1)
                    {
                        text2 = text2 + AppDomain_0.smethod_1("750322849629" + "42758") + array[0];
                        text2 = text2 + AppDomain_0.smethod_0("175223196683" + "46550") + array[1];
                    }
                    else
                    {
                        text2 = text2 + AppDomain_0.smethod_19("21964208362958" + "63") + this.IP;
                        text2 += AppDomain_0.smethod_1("253228265297" + "60774");
                    }
                }
                else
                {
                    text2 += AppDomain_0.smethod_1("32291335195" + "9");
                    text2 = text2 + AppDomain_0.smethod_1("338347193686" + "34080") + this.Com;
                }
                // The request path is requestFolder, a fixed separator and the generated name.
                StreamWriter streamWriter = new StreamWriter(this.requestFolder + AppDomain_0.smethod_0("364" + "548") + text);
                streamWriter.Write(text2);
                streamWriter.Close();
            }));
            thread.Start();
        }

        /// <summary>
        /// Handles the reply file. It stops the timer, then reports a fixed text when the reply
        /// contains one marker, or else the reply cut at a second marker, or the whole reply when
        /// that marker is absent. The reply file is deleted in all cases.
        /// </summary>
        private void ResponseWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            // Stopped before reading, so a slow read cannot be overtaken by the timeout.
            this.timeoutTimer.Stop();
            try
            {
                try
                {
                    StreamReader streamReader = new StreamReader(e.FullPath);
                    string text = streamReader.ReadToEnd();
                    streamReader.Close();
                    // The match is case-insensitive because both sides are compared after
                    // lower-casing the reply.
                    if (text.ToLower().Contains(AppDomain_0.smethod_1("141169409136" + "60651")))
                    {
                        this.OnResult(AppDomain_0.smethod_0("025500554243" + "04054"));
                    }
                    else
                    {
                        // The marker is searched in the lower-cased text, but the substring is
                        // taken from the original text, so the reported text keeps its case.
                        int num = text.ToLower().IndexOf(AppDomain_0.smethod_19("4175031551" + "33982"));
                        if (num < 0)
                        {
                            num = text.Length;
                        }
                        this.OnResult(text.Substring(0, num));
                    }
                }
                catch (Exception ex)
                {
                    string message = ex.Message;
                    this.OnResult(message);
                }
            }
            finally
            {
                try
                {
                    // Deletion errors are ignored, so the next change to the same name may still
                    // find the old file.
                    File.Delete(e.FullPath);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Device 4 over ConType 1 or 2 through MelliPosLib. It sets LAN (default port 1362) or
        /// COM, sets the amount and then works on a worker thread. A negative amount only tests the
        /// connection. The timer guards against a missing State callback.
        /// </summary>
        private void PayWithMelliLib(double amount)
        {
            // Started before anything else, so a hang in Connect or Process is reported after 60
            // seconds.
            this.timeoutTimer.Start();
            if (this.ConType == 1)
            {
                this.melliPos.RequestType = MelliPos.MelliPosLib.RequestTypes.GSPeymentLAN;
                string[] array = this.SplitAddress(this.IP);
                if (array.Length > 1)
                {
                    this.melliPos.PosIP = array[0];
                    this.melliPos.PosPort = int.Parse(array[1]);
                }
                else
                {
                    this.melliPos.PosIP = array[0];
                    this.melliPos.PosPort = 1362;
                }
            }
            else if (this.ConType == 2)
            {
                this.melliPos.RequestType = MelliPos.MelliPosLib.RequestTypes.GSPeymentCom;
                this.melliPos.COMPort = this.Com;
            }
            // The amount is set before the thread starts, so Process reads the value of this call.
            this.melliPos.Amount = amount.ToString();
            Thread thread = new Thread(new ThreadStart(delegate
            {
                // Connection test: one of two fixed texts is reported depending on whether Connect
                // succeeds. No payment is made.
                if (amount < 0.0)
                {
                    if (this.melliPos.Connect())
                    {
                        this.OnResult(AppDomain_0.smethod_0("028473133531" + "93048"));
                    }
                    else
                    {
                        this.OnResult(AppDomain_0.smethod_0("028473133291" + "49471"));
                    }
                }
                else
                {
                    this.melliPos.Process();
                }
            }));
            thread.Start();
        }

        /// <summary>
        /// Runs when MelliPosLib raises State. The state text is ignored; the code is taken from
        /// the library's last result. If TryParse fails, code is 0 and the text for 0 is reported.
        /// </summary>
        private void MelliPos_State(string state)
        {
            int code;
            int.TryParse(this.melliPos.ProcessResult.GetTrxnResp(), out code);
            this.OnResult(this.melliPos.ProcessResult.ResponseText(code));
        }

        /// <summary>
        /// Device 5 through the Sadad library. It builds a LAN request (port after the separator,
        /// else 8888) for ConType 1 or a COM request otherwise, then runs a synchronous sale on a
        /// worker thread. The library's status string is reported as the result.
        /// </summary>
        private void PayWithSadad(double amount)
        {
            Thread thread = new Thread(new ThreadStart(delegate
            {
                PcPosBusiness pcPosBusiness;
                if (this.ConType == 1)
                {
                    string[] array = this.SplitAddress(this.IP);
                    pcPosBusiness = new PcPosBusiness
                    {
                        Amount = amount.ToString(),
                        ConnectionType = (Sadad.PcPos.Core.PcPosConnectionType)1,
                        Ip = array[0],
                        Port = ((array.Length > 1) ? int.Parse(array[1]) : 8888)
                    };
                }
                else
                {
                    // Every ConType other than 1 uses the COM settings here.
                    pcPosBusiness = new PcPosBusiness
                    {
                        Amount = amount.ToString(),
                        ConnectionType = (Sadad.PcPos.Core.PcPosConnectionType)0,
                        ComPortName = this.Com
                    };
                }
                try
                {
                    // SyncSaleTransaction blocks the worker thread until the terminal answers.
                    // Exceptions are reported by message.
                    Sadad.PcPos.Core.PosResult posResult = pcPosBusiness.SyncSaleTransaction();
                    this.OnResult(posResult.PcPosStatus);
                }
                catch (Exception ex)
                {
                    this.OnResult(ex.Message);
                }
            }));
            thread.Start();
        }

        /// <summary>
        /// Device 6 through PcPosClassLibrary. It connects by LAN (port after the separator, else
        /// 7000) or by the COM name, runs a synchronous sale, and reports one of three outcomes: no
        /// data, the library's error message, or a fixed success text.
        /// </summary>
        private void PayWithPcPosLibrary(double amount)
        {
            Thread thread = new Thread(new ThreadStart(delegate ()
            {
                PcPosClassLibrary.PCPOS pcpos;
                if (this.ConType == 1)
                {
                    string[] array = this.SplitAddress(this.IP);
                    pcpos = new PcPosClassLibrary.PCPOS((array.Length > 1) ? int.Parse(array[1]) : 7000, array[0]);
                }
                else
                {
                    pcpos = new PcPosClassLibrary.PCPOS(this.Com);
                }
                try
                {
                    // The cast to long truncates toward zero, so 12345.9 is sent as 12345.
                    PcPosClassLibrary.RecievedData recievedData = pcpos.SyncSale((long)amount);
                    // A null reply gets its own fixed text so that it is distinguished from a
                    // reported error.
                    if (recievedData == null)
                    {
                        this.OnResult(AppDomain_0.smethod_0("824188839383" + "40618"));
                    }
                    else if (recievedData.HasError)
                    {
                        this.OnResult(recievedData.ErrorMessage);
                    }
                    else
                    {
                        this.OnResult(AppDomain_0.smethod_0("25883061279331"
                                                                                        + "95"));
                    }
                    // Close is reached only when the sale call returns. If it throws, the catch
                    // reports the message without closing.
                    pcpos.Close();
                }
                catch (Exception ex)
                {
                    this.OnResult(ex.Message);
                }
            }));
            thread.Start();
        }

        /// <summary>
        /// Forwards SamanPosLib State text to OnResult unchanged.
        /// </summary>
        private void _State(string res)
        {
            this.OnResult(res);
        }

        /// <summary>
        /// Device 7 through SamanPosLib. It sets LAN (default port 1362) or COM, sets the amount
        /// and subscribes to State, then runs the library call on a worker thread.
        /// </summary>
        private void PayWithSamanLib(double amount)
        {
            // A new library object is created on each call, so only this call's State subscription
            // applies to it.
            SamanPos.SamanPosLib samanPos = new SamanPos.SamanPosLib();
            if (this.ConType == 1)
            {
                samanPos.RequestType = SamanPos.SamanPosLib.RequestTypes.GSPeymentLAN;
                string[] array = this.SplitAddress(this.IP);
                if (array.Length > 1)
                {
                    samanPos.PosIP = array[0];
                    samanPos.PosPort = int.Parse(array[1]);
                }
                else
                {
                    samanPos.PosIP = array[0];
                    samanPos.PosPort = 1362;
                }
            }
            else if (this.ConType == 2)
            {
                samanPos.RequestType = SamanPos.SamanPosLib.RequestTypes.GSPeymentCom;
                samanPos.COMPort = this.Com;
            }
            samanPos.Amount = amount.ToString();
            samanPos.State += this._State;
            Thread thread = new Thread(new ThreadStart(delegate
            {
                // Both branches call Reversal. A negative amount first replaces Amount with a
                // fixed value.
                if (amount < 0.0)
                {
                    samanPos.Amount = AppDomain_0.smethod_1("05473040177" + "76481");
                    samanPos.Reversal();
                }
                else
                {
                    samanPos.Reversal();
                }
            }));
            thread.Start();
        }

        /// <summary>
        /// Device 8 through VPCPOS. It sends a purchase message with the terminal ID and amount and
        /// maps the numeric reply to text. A reply of 0 ends the thread without raising any result.
        /// </summary>
        private void PayWithVpcPos(double amount)
        {
            Thread thread = new Thread(new ThreadStart(delegate ()
            {
                if (this.ConType == 1)
                {
                    string[] array = this.SplitAddress(this.IP);
                    VPCPOS.clsCommunication clsCommunication = new VPCPOS.clsCommunication
                    {
                        ConnType = 1,
                        TimeOut = 60,
                        IPAddress = array[0]
                    };
                    // The port after the separator is used, else 8020.
                    clsCommunication.IPPort = ((array.Length > 1) ? int.Parse(array[1]) : 8020);
                }
                else
                {
                    VPCPOS.clsCommunication clsCommunication = new VPCPOS.clsCommunication();
                    clsCommunication.ConnType = 0;
                    clsCommunication.TimeOut = 60;
                    clsCommunication.BaundRate = 115200;
                    // int.Parse requires Com to be a bare number such as "3". A value like "COM3"
                    // throws FormatException outside the try block.
                    clsCommunication.PortNumber = int.Parse(this.Com);
                }
                try
                {
                    VPCPOS.clsMessage clsMessage = new VPCPOS.clsMessage();
                    clsMessage.CancelTimeout = 60;
                    clsMessage.crequest = new VPCPOS.clsrequests
                    {
                        msgTyp = VPCPOS.clsMessage.MsgType.Purchase,
                        bankId = 1,
                        POSSerialEnable = false,
                        POSSerialData = "",
                        terminalID = this.Terminal,
                        amount = amount.ToString(),
                        printStr = ""
                    };
                    // The reply code decides the outcome: 0 returns at once, known codes 1 to 13,
                    // 50, 51, 55, 57, 98 and 99 get fixed texts, and any other code gets a
                    // fallback text with the number appended.
                    int num = clsMessage.SendMessage(1);
                    if (num == 0)
                    {
                        return;
                    }
                    string text = "";
                    switch (num)
                    {
                        case 1:
                            text = AppDomain_0.smethod_1("686437711826" + "4188");
                            break;
                        case 2:
                            text = AppDomain_0.smethod_19("082708197098" + "72213");
                            break;
                        case 3:
                            text = AppDomain_0.smethod_1("76343092998" + "885430");
                            break;
                        case 4:
                            text = AppDomain_0.smethod_1("824450243651" + "97138");
                            break;
                        case 5:
                            text = AppDomain_0.smethod_1("328828328032" + "29965");
                            break;
                        case 6:
                            text = AppDomain_0.smethod_0("438278480158" + "75760");
                            break;
                        case 7:
                            text = AppDomain_0.smethod_1("488299490783" + "57932");
                            break;
                        case 8:
                            text = AppDomain_0.smethod_1("821840221831" + "9824");
                            break;
                        case 9:
                            text = AppDomain_0.smethod_1("363" + "5310");
                            break;
                        case 10:
                            text = AppDomain_0.smethod_19("41205541635" + "48927");
                            break;
                        case 11:
                            text = AppDomain_0.smethod_19("693762722902" + "29780");
                            break;
                        case 12:
                            text = AppDomain_0.smethod_1("410449409017" + "20843");
                            break;
                        case 13:
                            text = AppDomain_0.smethod_0("421841436378" + "18230");
                            break;
                        case 50:
                            text = AppDomain_0.smethod_1("009174241417" + "16103");
                            break;
                        case 51:
                            text = AppDomain_0.smethod_0("666492635074" + "05229");
                            break;
                        case 55:
                            text = AppDomain_0.smethod_19("061307760717" + "77076");
                            break;
                        case 57:
                            text = AppDomain_0.smethod_19("526340590296" + "14122");
                            break;
                        case 98:
                            text = AppDomain_0.smethod_0("655104496346" + "92465");
                            break;
                        case 99:
                            text = AppDomain_0.smethod_1("613455545350" + "72025");
                            break;
                        // Example: a reply of 42 yields the fallback text followed by "42".
                        default:
                            text = AppDomain_0.smethod_1("474477474911" + "75181") + num.ToString();
                            break;
                    }
                    // IsRecievingData is set to 1 after the reply, whatever its previous value.
                    if (clsMessage.IsRecievingData != 1)
                    {
                        clsMessage.IsRecievingData = 1;
                    }
                    this.OnResult(text);
                }
                catch (Exception ex)
                {
                    this.OnResult(ex.Message);
                }
            }));
            thread.Start();
        }

        /// <summary>
        /// Loads all terminal rows. A null status loads every row; a value adds a condition
        /// formatted from the bool. useDefaultOrder picks one of two query suffixes. The shared
        /// connection is closed afterwards, so callers must not rely on it staying open.
        /// </summary>
        public static List<Pos> GetList(bool? status, bool useDefaultOrder)
        {
            List<Pos> list = new List<Pos>();
            ValdaLor.Code.Utils.OpenConnection();
            // The status clause formats the bool as "True" or "False" through string.Format.
            OleDbDataReader oleDbDataReader = new OleDbCommand(AppDomain_0.smethod_0("55905718945046275"
                                                                                                            + "3") + ((!status.HasValue) ? "" : string.Format(AppDomain_0.smethod_19("02172472161" + "99735"), status)) + (useDefaultOrder ? AppDomain_0.smethod_0("8834743178" + "166208035") : AppDomain_0.smethod_0("911337318" + "7631733")), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                Pos item = Pos.ReadPos(oleDbDataReader);
                list.Add(item);
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return list;
        }

        /// <summary>
        /// Returns the row matching id, or null when none exists. Only the first row read is used.
        /// </summary>
        public static Pos Get(int id)
        {
            Pos result = null;
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand(string.Format(AppDomain_0.smethod_19(" ID=" + "2187589201367" + "2187"), id), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (oleDbDataReader.Read())
            {
                result = Pos.ReadPos(oleDbDataReader);
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return result;
        }

        /// <summary>
        /// Returns the first row of a fixed query, or null if there is none. CreateCopy relies on
        /// this to fill CurrentPos.
        /// </summary>
        public static Pos GetDefault()
        {
            Pos result = null;
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand(AppDomain_0.smethod_1("129413012967" + "19150"), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            if (oleDbDataReader.Read())
            {
                result = Pos.ReadPos(oleDbDataReader);
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            return result;
        }

        /// <summary>
        /// Runs two statements on one opened connection: a fixed one, then one formatted with id.
        /// The first runs before the second so that the given row's change is applied last.
        /// </summary>
        public static void SetDefault(int id)
        {
            ValdaLor.Code.Utils.OpenConnection();
            TalveBex.Common.SqlHelper.ExecuteNonQuery(AppDomain_0.smethod_1("33732238100" + "1775"));
            TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Format(AppDomain_0.smethod_0("400013approx399710046113149" + "04"), id));
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Writes the status for one row. The bool is formatted as "True" or "False" into the
        /// statement.
        /// </summary>
        public static void SetStatus(int id, bool status)
        {
            ValdaLor.Code.Utils.OpenConnection();
            TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Format(AppDomain_0.smethod_0("44924511894414020213" + "37"), status, id));
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Inserts all twelve fields from GetQueryFields (isUpdate false) and returns the new ID
        /// from SqlHelper.InsertWithNewId.
        /// </summary>
        public static int Insert(Pos item)
        {
            return TalveBex.Common.SqlHelper.InsertWithNewId(Pos.GetQueryFields(item, false), AppDomain_0.smethod_19("31964131417" + "90604"));
        }

        /// <summary>
        /// Update passes isUpdate true, so Default_Pos and Status are not written. Those columns
        /// change only through SetDefault and SetStatus.
        /// </summary>
        public static int Update(Pos item)
        {
            return TalveBex.Common.SqlHelper.Update(Pos.GetQueryFields(item, true), AppDomain_0.smethod_1("66316862134" + "49090"));
        }

        /// <summary>
        /// Deletes by id through a formatted statement, then closes the shared connection.
        /// </summary>
        public static void Delete(int id)
        {
            ValdaLor.Code.Utils.OpenConnection();
            TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Format(AppDomain_0.smethod_0("03868387525730"
                                                                                                            + "554"), id));
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        /// <summary>
        /// Checks whether a row exists with the trimmed name and the given id. A null name throws
        /// at Trim.
        /// </summary>
        public static bool CheckDuplicate(int id, string name)
        {
            return TalveBex.Common.SqlHelper.Exists(AppDomain_0.smethod_1("262222263019" + "68651"), AppDomain_0.smethod_1("862722262017" + "56925"), name.Trim(), AppDomain_0.smethod_1("737" + "697"), id);
        }

        /// <summary>
        /// Builds a Pos from the current reader row. It goes through the full constructor, so each
        /// row also creates the timer and vendor objects. Integer and boolean columns must hold
        /// non-null values of exactly those types, or the casts throw InvalidCastException.
        /// </summary>
        private static Pos ReadPos(OleDbDataReader reader)
        {
            return new Pos
            {
                ID = (int)reader[AppDomain_0.smethod_0("242318June2012" + "9250")],
                Name = reader[AppDomain_0.smethod_19("21149143923" + "3583")].ToString(),
                MethodID = (int)reader[AppDomain_0.smethod_0("868875129747" + "3814")],
                Terminal = reader[AppDomain_0.smethod_1("830876917" + "9721")].ToString(),
                Com = reader[AppDomain_0.smethod_1("537113537023" + "24937")].ToString(),
                IP = reader[AppDomain_0.smethod_0("307118time0" + "18500")].ToString(),
                ConType = (int)reader[AppDomain_0.smethod_19("237521237891" + "25106")],
                DeviceID = (int)reader[AppDomain_0.smethod_19("319322318182" + "70618")],
                PSPID = (int)reader[AppDomain_0.smethod_0("421624072731" + "31872")],
                BankID = (int)reader[AppDomain_0.smethod_1("246325240171" + "83322")],
                Default = (int)reader[AppDomain_0.smethod_0("157326578443" + "98287")],
                Status = (bool)reader[AppDomain_0.smethod_1("428327425914" + "51856")]
            };
        }

        /// <summary>
        /// Lists the column values for Insert and Update. The ten base fields are always included.
        /// Default_Pos and Status are added only for inserts. Name, Com, IP and Terminal are
        /// trimmed, so none of them may be null.
        /// </summary>
        private static List<ValdaLor.Code.DBQueryField> GetQueryFields(Pos pos, bool isUpdate)
        {
            List<ValdaLor.Code.DBQueryField> fields = new List<ValdaLor.Code.DBQueryField>();
            fields.Add(new ValdaLor.Code.DBQueryField(AppDomain_0.smethod_0("649326638829" + "2322"), (object)pos.ID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField(AppDomain_0.smethod_1("259327259868" + "44426"), pos.Name.Trim(), ValdaLor.Code.DBDataType.String));
            fields.Add(new ValdaLor.Code.DBQueryField(AppDomain_0.smethod_0("119032117239612" + "77"), (object)pos.MethodID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField(AppDomain_0.smethod_0("612433485155" + "0521"), (object)pos.PSPID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField(AppDomain_0.smethod_19("3331934851020"
                                                                                                        + "10"), (object)pos.DeviceID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField("ConType", (object)pos.ConType, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField(AppDomain_0.smethod_19("2042335142281" + "476"), pos.Com.Trim(), ValdaLor.Code.DBDataType.String));
            fields.Add(new ValdaLor.Code.DBQueryField(AppDomain_0.smethod_0("8843656371537" + "76023"), pos.IP.Trim(), ValdaLor.Code.DBDataType.String));
            fields.Add(new ValdaLor.Code.DBQueryField(AppDomain_0.smethod_1("7", ""), (object)pos.BankID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField("_"
                                                                    + "Terminal", pos.Terminal.Trim(), ValdaLor.Code.DBDataType.String));
            List<ValdaLor.Code.DBQueryField> result = fields;
            // Leaving these two out on update keeps an edit from resetting the default flag or
            // status written by SetDefault and SetStatus.
            if (!isUpdate)
            {
                result.Add(new ValdaLor.Code.DBQueryField("Default_"
                                                                            + "Pos", (object)pos.Default, ValdaLor.Code.DBDataType.Integer));
                result.Add(new ValdaLor.Code.DBQueryField("Status", (object)pos.Status, ValdaLor.Code.DBDataType.Boolean));
            }
            return result;
        }

        /// <summary>
        /// Signature of ResultReceived. It receives the processed result text from OnResult.
        /// </summary>
        public delegate void ResultReceivedHandler(string res);
    }
}
