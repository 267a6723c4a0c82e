/*
 * Checks a remote XML feed for a newer release and, on a background thread, downloads the
 * installer into the temp folder while reporting to the owning form. CheckForUpdate tries the
 * first feed URL and falls back to the second on any exception. Start runs Action on a new thread:
 * it fetches the feed, asks the form through Invoke whether to proceed, streams the installer with
 * progress callbacks, and posts the result with BeginInvoke. Stop sets _eventStop and pumps
 * messages until the worker, which polls ChkStop between stages, answers through _eventStopped or
 * exits.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Threading;
using System.Xml;
using Ionic.Zip;
using ValdaLor.Code;

namespace Updater
{
    class UpdateChecker
    {
        /// <summary>
        /// Receives every callback; Invoke and BeginInvoke on it run the handlers on the form's UI
        /// thread.
        /// </summary>
        private readonly TalveBex.About.UpdateForm _owner;
        private Thread _thread;
        /// <summary>
        /// Set only by Stop to request cancellation; the worker sets _eventStopped once it sees the
        /// request.
        /// </summary>
        private readonly ManualResetEvent _eventStop;
        private readonly ManualResetEvent _eventStopped;

        public UpdateChecker(TalveBex.About.UpdateForm frm)
        {
            this._owner = frm;
            this._eventStop = new ManualResetEvent(false);
            this._eventStopped = new ManualResetEvent(false);
        }

        public void Start()
        {
            if (this._thread != null && this._thread.IsAlive) return;
            this._thread = new Thread(this.Action);
            // Both events are reset before the new thread starts, so a signal left over from an
            // earlier run cannot cancel this one at once.
            this._eventStop.Reset();
            this._eventStopped.Reset();
            this._thread.Start();
        }

        public void Stop()
        {
            if (this._thread != null && this._thread.IsAlive)
            {
                this._eventStop.Set();
                // The loop also ends if the worker exits without setting _eventStopped, as happens
                // when Action returns normally.
                while (this._thread.IsAlive)
                {
                    if (WaitHandle.WaitAll(new WaitHandle[] {this._eventStopped}, 100, true)) break;
                    // Pumping messages lets the worker's synchronous Invoke calls finish;
                    // otherwise a worker blocked in Invoke could never reach ChkStop.
                    Application.DoEvents();
                }
            }
        }

        private bool ChkStop()
        {
            // A zero timeout makes this a non-blocking poll.
            if (this._eventStop.WaitOne(0, true))
            {
                this._eventStopped.Set();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Built once at type initialisation from the product short name and decrypt results.
        /// </summary>
        private static string _URL1 = string.Concat("https://" + decrypt("JedulFOKSIazEez5DDfeA") + "/HDPOS/", TalveBex.ProductInfo.ShortName, decrypt("DaWxk0+qvGfHtyIfsdyjXw"));
        private static string _URL2 = string.Concat("https://updates.example/" + decrypt("HvrLHmN00x9CqsXSgh3zXw"), TalveBex.ProductInfo.ShortName, decrypt("DaWxk0+qvGfHtyIfsdyjXw"));


        private static string decrypt(string t)
        {
            // Passes the argument and a fixed second string to WIDA0rFA4Z3 and returns its result
            // unchanged.
            return Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.WIDA0rFA4Z3(t, "STRING_KEY_PLACEHOLDER");
        }

        /// <summary>
        /// Any load or parse failure throws to the caller; the partly filled info is then
        /// discarded.
        /// </summary>
        private static DownloadedVersionInfo GetUpdateInfo(int server)
        {
            DownloadedVersionInfo info = new DownloadedVersionInfo { 
                Error = true, 
                InstallerUrl = "", 
                HomeUrl = "", 
                Size = 0, 
                Date = new DateTime() 
            };
            string url;
            if (server == 1)
            {
                url = _URL1;
            }
            else
            {
                url = _URL2;
            }
            XmlTextReader reader = new XmlTextReader(url);
            // A null resolver keeps the reader from fetching external resources such as DTDs.
            reader.XmlResolver = null;
            XmlDocument doc = new XmlDocument();
            doc.Load(reader);
            reader.Close();
            // Fields are read by position: the second top-level node, then its first five children
            // in order.
            XmlNode perform = doc.ChildNodes[1];
            info.Error = false;
            info.LatestVersion = new Version(perform.ChildNodes[0].InnerText);
            info.HomeUrl = perform.ChildNodes[1].InnerText;
            info.InstallerUrl = perform.ChildNodes[2].InnerText;
            info.Size = int.Parse(perform.ChildNodes[3].InnerText);
            info.Date = DateTime.Parse(perform.ChildNodes[4].InnerText);
            return info;
        }

        /// <summary>
        /// Never throws; if both feeds fail, the returned info keeps Error set to true with empty
        /// URLs.
        /// </summary>
        public static DownloadedVersionInfo CheckForUpdate()
        {
            DownloadedVersionInfo info = new DownloadedVersionInfo { 
                Error = true, 
                InstallerUrl = "", 
                HomeUrl = "", 
                Size = 0, 
                Date = new DateTime() 
            };
            try
            {
                info = GetUpdateInfo(1);
            }
            catch 
            {
                try
                {
                    info = GetUpdateInfo(2);
                }
                catch 
                {
                }
            }
            return info;
        }

        public static bool NewVersionArrived(Version currentVersion)
        {
            DownloadedVersionInfo info = CheckForUpdate();
            if (info.Error || info.InstallerUrl == null || info.InstallerUrl.Length == 0 || info.LatestVersion == null) return false;
            // Version compares component by component, so 1.2.0 against 1.10.0 gives 2 < 10 and
            // returns true.
            return currentVersion.CompareTo(info.LatestVersion) < 0;
        }
        private void Action()
        {
            DownloadedVersionInfo downloadedInfo = CheckForUpdate();

            // check thread
            if (this.ChkStop()) return;

            // Invoke blocks until the form handler returns; a false result ends the thread without
            // a download.
            if (!(bool)this._owner.Invoke(new DelegateCheckForUpdateFinished(this._owner.OnCheckForUpdateFinished), new object[] { downloadedInfo })) return;

            DownloadInstallerInfo info = new DownloadInstallerInfo { Error = true };
            string localFile = "";
            try
            {
                WebRequest request = WebRequest.Create(downloadedInfo.InstallerUrl);
                WebResponse response = request.GetResponse();
                string fileName = "";
                int length = 0;
                // Each header is parsed in its own try block, so a bad value is skipped. A
                // non-numeric length, for example, leaves length at 0.
                for (int i = 0; i < response.Headers.Count; i++)
                {
                    try
                    {
                        string val = response.Headers.Get(i);
                        string key = response.Headers.GetKey(i).ToLower();
                        if (key == decrypt("LmITLfDg7UI="))
                        {
                            length = Convert.ToInt32(val);
                        }
                        else if (key == decrypt("4TCHblizuaQ="))
                        {
                            string[] data = val.Split(';');
                            foreach (string item in data)
                            {
                                string[] sizes = item.Split('=');
                                if (sizes.Length == 2 && sizes[0].Trim().ToLower() == decrypt("+ytS+QaUZxvsJKA7DJXERg"))
                                {
                                    char[] ch = {' ', '"'};
                                    // GetFileName drops any directory part, so the file stays in
                                    // the temp folder; "." and ".." are rejected.
                                    fileName = Path.GetFileName(sizes[1].Trim(ch));
                                    if (fileName == "." || fileName == "..") fileName = "";
                                }
                            }
                        }
                    }
                    catch { }
                }

                // check thread
                if (this.ChkStop()) return;

                if (fileName.Length == 0) fileName = decrypt("VT2S8NBkJDxt9mydeYvD6A");

                localFile = Path.Combine(Path.GetTempPath(), fileName);
                // An existing file is deleted first. If it survives, for example because it is
                // locked, a random name is used instead.
                if (File.Exists(localFile))
                {
                    try
                    {
                        File.Delete(localFile);
                    }
                    catch { }

                    if (File.Exists(localFile))
                    {
                        string rand = Path.GetRandomFileName();
                        rand = rand.Replace('.', '_');
                        rand += decrypt("HfyOhCXSqC4=");
                        localFile = Path.Combine(Path.GetTempPath(), rand);
                    }
                }

                Stream sIn = response.GetResponseStream();
                int read = 0;
                byte[] buffer = new byte[8192];
                // CreateNew throws if the file appeared in the meantime; the catch below handles
                // that.
                FileStream fOut = new FileStream(localFile, FileMode.CreateNew);
                // A length of 0 means the size is unknown, so reading continues until Read returns
                // 0. With a length of 20000, the chunks are 8192, 8192 and 20000 - 16384 = 3616.
                while (length == 0 || read < length)
                {
                    int bytes = 8192;
                    if (length != 0 && read + bytes > length) bytes = length - read;
                    if (sIn != null)
                    {
                        int count = sIn.Read(buffer, 0, bytes);
                        if (count <= 0) break;
                        fOut.Write(buffer, 0, count);
                        // check thread
                        if (this.ChkStop()) return;
                        read += count;
                    }
                    // Progress is reported synchronously once per chunk.
                    this._owner.Invoke(new DelegateDownloadingInstallerFile(this._owner.OnDownloadingInstallerFile));
                }
                fOut.Close();
                if (sIn != null) sIn.Close();

                info.Error = false;
                info.Path = localFile;
            }
            catch
            {
                // Any failure deletes the partial file. info keeps Error set to true and is still
                // reported below.
                if (localFile.Length > 0)
                {
                    try
                    {
                        File.Delete(localFile);
                    }
                    catch { }
                }
            }
            // check thread
            if (this.ChkStop()) return;
            // BeginInvoke only posts the call, so the worker thread can end without waiting on the
            // UI thread.
            this._owner.BeginInvoke(new DelegateDownloadInstallerFinished(this._owner.OnDownloadInstallerFinished), new object[] {info});
        }
    }
}
