/*
 * Builds a hardware fingerprint from WMI properties, stores it in a local OLE DB table and reports
 * it to a web service, then validates a stored activation code and exits the application on a
 * mismatch. CheckHash starts a background thread that waits while RunningTask is set and reads
 * three rows from the local "other" table. It then computes a fingerprint with GetHash, hands it
 * to UpdateHash and finally calls ReactivationCheck. UpdateHash adds the fingerprint to a
 * separator-joined list when it is new, then tries the first web service and falls back to the
 * second only if the first throws. All methods share TalveBex.Common.SqlHelper.LocalConnection and
 * open and close it around each use.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Management;
using ValdaLor.Controls;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace ValdaLor.Code
{
    public class SystemHash
    {
        /// <summary>
        /// Public, unsynchronized flag polled every 20 ms by the worker thread in CheckHash; while
        /// it is true the check is held back before any database access.
        /// </summary>
        public static bool RunningTask = false;

        /// <summary>
        /// Returns at once, because all work runs on the thread started at the end, so a caller
        /// cannot tell when the check has finished and exceptions inside the delegate are not
        /// caught here.
        /// </summary>
        public static void CheckHash()
        {
            Thread t = new Thread(delegate()
            {
                // When both the machine code and the user name equal fixed values, the thread
                // returns before any database or network work; if GetUserName throws, a fallback
                // name is used instead and the comparison goes on.
                if (SqlString.SystemMachineCode == "15WKWM3841907")
                {
                    string value1 = "";
                    try
                    {
                        value1 = SqlString.GetUserName();
                    }
                    catch
                    {
                        value1 = "roost";
                    }
                    if (value1 == "36113257420092831078113101767161144120809811107116123357758512112111512511145977119436")
                        return;

                }

                while (RunningTask)
                    Thread.Sleep(20);

                Utils.OpenConnectionLocal();

                // The three Read calls take fields from successive rows in id order: value1 from
                // the first, hash from the second, value2 and allow_insert from the third. Read's
                // result is not checked, so the table needs at least three rows or the field
                // access fails on this thread.
                OleDbDataReader odr = new OleDbCommand("Select value1,hash,value2,allow_insert from other order by id asc", TalveBex.Common.SqlHelper.LocalConnection).ExecuteReader();

                odr.Read();
                string uCode = odr["value1"].ToString();

                odr.Read();
                string aCode = odr["hash"].ToString();

                odr.Read();
                string hash = odr["value2"].ToString();
                // bool.Parse accepts only true or false, ignoring case and surrounding whitespace;
                // any other stored text throws.
                bool allowInsert = bool.Parse(odr["allow_insert"].ToString());

                // Both are closed before GetHash because UpdateHash and UpdateRemoteHash reopen
                // this same connection and skip their local writes when they find it already open.
                odr.Close();
                TalveBex.Common.SqlHelper.LocalConnection.Close();

                string nextHash = GetHash(uCode);

                // The fingerprint is stored and reported before ReactivationCheck runs, so the
                // report happens even if the activation check later exits the application.
                UpdateHash(uCode, nextHash, hash, allowInsert);

                SystemHash.ReactivationCheck(uCode, aCode);
            });

            // Start the thread
            t.Start();
        }

        /// <summary>
        /// server selects one of two web service endpoints, and any other value leaves check false.
        /// Exceptions from AddSystem are not caught here, and UpdateHash relies on that to choose
        /// its fallback. Only after a true result does it run a fixed local statement, and errors
        /// from that statement are swallowed.
        /// </summary>
        private static bool UpdateRemoteHash(int server, string uCode, string nextHash)
        {
            bool check = false;
            if (server == 1)
                check = new EasyWS.ir.valdalor.product_system.SystemWebService().AddSystem(StringTable.Get(-1903696146 + -114195696 ^ -2018290720), uCode, SqlString.SystemMachineCode, nextHash);

            else if (server == 2)
                check = new EasyWS.ir.valdalors_system.SystemWebService().AddSystem(StringTable.Get(-1877390468 ^ -1877773982), uCode, SqlString.SystemMachineCode, nextHash);

            if (check)
            {
                try
                {
                    // An already open connection is treated as success and the local statement is
                    // skipped.
                    if (TalveBex.Common.SqlHelper.LocalConnection.State == ConnectionState.Open)
                        return true;
                    TalveBex.Common.SqlHelper.LocalConnection.Open();
                    TalveBex.Common.SqlHelper.ExecuteNonQueryLocal(StringTable.Get(75937559 ^ 76320045));
                    TalveBex.Common.SqlHelper.LocalConnection.Close();
                }
                catch
                {
                }
            }
            return check;
        }

        /// <summary>
        /// hash holds earlier fingerprints joined with '#'. Example: with hash "A#B" and nextHash
        /// "B", check is true, nothing is written and s stays "A#B". With nextHash "C", s becomes
        /// "A#B", a separator string and "C", and is written through the parameterized command.
        /// </summary>
        private static void UpdateHash(string uCode, string nextHash, string hash, bool fixHash)
        {
            string s = hash;
            string[] temps = hash.Split('#');
            bool check = temps.Any<string>(delegate(string h)
            {
                return h == nextHash;
            });

            if (!check)
            {
                if (TalveBex.Common.SqlHelper.LocalConnection.State == ConnectionState.Open)
                    return;

                TalveBex.Common.SqlHelper.LocalConnection.Open();
            
                try
                {
                    OleDbCommand cmd = new OleDbCommand(StringTable.Get(1549181892 ^ 1549572450), TalveBex.Common.SqlHelper.LocalConnection);

                    // An empty list takes nextHash alone, so the stored value never starts with a
                    // separator.
                    if (hash == "")
                        s = nextHash;
                    else
                        s = hash + StringTable.Get(1375875704 ^ 1375867218) + nextHash;

                    cmd.Parameters.AddWithValue(StringTable.Get(1198137904 ^ 1197480204), s);

                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }

                TalveBex.Common.SqlHelper.LocalConnection.Close();
             }
            
            // A report is sent when the fingerprint is new or when allow_insert is false. s is the
            // whole list, not just nextHash, and when nothing was written it is the unchanged
            // stored value.
            if (!fixHash || !check)
            {
                try
                {
                    // The second server is tried only when the first throws; a false return from
                    // the first does not trigger it.
                    UpdateRemoteHash(1, uCode, s);
                }
                catch
                {
                    try
                    {
                        UpdateRemoteHash(2, uCode, s);
                    }
                    catch
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Concatenates userCode, the machine code and WMI property values into one string and
        /// encrypts it with SqlString.Encrypt under a fixed key. The same hardware gives the same
        /// text, so UpdateHash can match it against stored fingerprints.
        /// </summary>
        private static string GetHash(string userCode)
        {
            StringBuilder hc = new StringBuilder();

            hc.Append(userCode + StringTable.Get(-1719753468 ^ -1720410552) + SqlString.SystemMachineCode + StringTable.Get(312821437 ^ 313490927));

            string[] mangmntOB = new string[] { StringTable.Get(-2065875670 ^ -2066282894), StringTable.Get(1469225308 + -332738239 ^ 1136087323), StringTable.Get(~104558742 ^ -103893823), StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1346730966), StringTable.Get(-1596581626 ^ -1596185884) };
            string[] tmp_0 = new string[] { StringTable.Get(-1099524981 ^ -1099446333), StringTable.Get(-321626550 ^ -321581808), StringTable.Get(1088587136 ^ 1088993692), StringTable.Get(~1494061677 ^ -1494008088), StringTable.Get(75937559 ^ 76319535) };
            string[] tmp_1 = new string[] { StringTable.Get(~1076683889 ^ -1076287506), StringTable.Get(1994744645 ^ 1994720937), StringTable.Get(1469225308 + -332738239 ^ 1136088801), StringTable.Get(~-1544833299 ^ 1545500036), StringTable.Get(-415259143 ^ -415304015), StringTable.Get(-1320466367 ^ -1321110285), StringTable.Get(-1800961704 >> 3 ^ -224473875), StringTable.Get(-2058712238 ^ -2059356274), StringTable.Get(~-1046345579 ^ 1045941126), StringTable.Get(1275744235 - 1203576093 ^ 71765956), StringTable.Get(-551650198 << 6 ^ -946526306), StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1872098296) };
            string[] tmp_2 = new string[] { StringTable.Get(811457094 >> 6 ^ 13323017), StringTable.Get(1475742669 ^ 1476147153), StringTable.Get(-2058712238 ^ -2058627032), StringTable.Get(1469225308 + -332738239 ^ 1136089053), StringTable.Get(1462897363 ^ 1463302075), StringTable.Get(unchecked(1283519245 - -1186934943) ^ -1823859140), StringTable.Get(-321626550 ^ -320969756) }; 
            string[] tmp_3 = new string[] { StringTable.Get(unchecked(-1704178505 - 1243417761) ^ 1346731126), StringTable.Get(-1635851588 ^ -1635809034), StringTable.Get(-2098359381 ^ -2098745417), StringTable.Get(-925280436 ^ -925367242), StringTable.Get(1899181560 ^ 1899563056), StringTable.Get(~1494061677 ^ -1493675964) }; 
            string[] tmp_4 = new string[] { StringTable.Get(856544959 - -899942162 ^ 1757143089), StringTable.Get(1475742669 ^ 1475767841), StringTable.Get(unchecked(1279388893 + 1142834247) ^ -1872097502), StringTable.Get(2108210135 - 993256913 ^ 1114998140), StringTable.Get(1345605820 >> 5 ^ 42006405) }; 
            string[] tmp_5 = new string[] { StringTable.Get(187141105 ^ 619649569 ^ 801751704), StringTable.Get(-1635851588 ^ -1636508502), StringTable.Get(1057651064 ^ 1056982192), StringTable.Get(1448029553 ^ 1447367021), StringTable.Get(1079162343 ^ 1079544797) };
            // obs[o] lists the properties read for class mangmntOB[o], five of each. tmp_5 is left
            // out because its properties are read from the disk object returned by GetWmiHDD.
            string[][] obs = new string[][] { tmp_0, tmp_1, tmp_2, tmp_3, tmp_4 };

            ManagementObject tPlans;

            for (int o = 0; o < mangmntOB.Length; o++)
            {
                string s = mangmntOB[o];

                // The query text is a fixed prefix plus the class name. Get() is called twice,
                // once for the count and once for the loop, so the query runs twice.
                ManagementObjectSearcher a1 = new ManagementObjectSearcher(StringTable.Get(667024832 ^ 854086197 ^ 354440519) + s);
                if (a1.Get().Count > 0)
                {
                    foreach (ManagementObject tPlan in a1.Get())
                    {
                        for (int t = 0; t < obs[o].Length; t++)
                        {
                            if (t > 0)
                                hc.Append(StringTable.Get(-1491505953 ^ -1491904621));
                            // A failing property is skipped, but its separator is already
                            // appended, so the later values keep their positions.
                            try { hc.Append(checkValue(tPlan[obs[o][t]])); }
                            catch { }
                        }

                        hc.Append(StringTable.Get(1057651064 ^ 1056981546));
                    }
                }
                else
                {
                    // With no instances, one fixed string is appended for every property after the
                    // first, with no terminator; for tmp_1's 12 properties that is 11 appends.
                    for (int t = 1; t < obs[o].Length; t++)
                        hc.Append(StringTable.Get(1590776606 ^ 1591437394));
                }
            }

            // Disk properties are appended only when GetWmiHDD finds a disk; a null result adds
            // nothing.
            tPlans = GetWmiHDD();
            if (tPlans != null)
            {
                for (int fhdd = 0; fhdd < tmp_5.Length; fhdd++)
                {
                    if (fhdd > 0)
                        hc.Append(StringTable.Get(1198137904 ^ 1197480316));
                    try { hc.Append(checkValue(tPlans[tmp_5[fhdd]])); }
                    catch { }
                }
            }

            return SqlString.Encrypt(hc.ToString(), StringTable.Get(-948475466 ^ -948086810));

        }
        
        /// <summary>
        /// Normalizes a WMI value: null becomes empty, then a substring is removed, a regex
        /// replacement applied and the result trimmed. Next it is compared, case-insensitively via
        /// ToLower, against a fixed list of values and then two suffixes, and the first match
        /// returns its replacement. Otherwise five more substrings are removed, with a trim after
        /// each.
        /// </summary>
        private static string checkValue(object value)
        {
            if (value == null)
                return "";

            string s = value.ToString();

             s= s.Replace(StringTable.Get(-877601422 ^ -876943810), "");

             s = Regex.Replace(s, StringTable.Get(-1548764280 ^ -1549433368), StringTable.Get(-877601422 ^ -877595390));

            s = s.Trim();

            if (s.ToLower() == StringTable.Get(423162119 << 6 ^ 1312194474).ToLower())
                return StringTable.Get(1330167568 >> 3 ^ 165882232);

            if (s.ToLower() == StringTable.Get(~-967980411 ^ 968362972).ToLower())
                return StringTable.Get(1057651064 ^ 1056982974);

            if (s.ToLower() == StringTable.Get(-1561875805 + 929472971 ^ -633048416).ToLower())
                return StringTable.Get(-1548764280 ^ -1549433486);

            if (s.ToLower() == StringTable.Get(1198137904 ^ 1197481268).ToLower())
                return StringTable.Get(994147409 ^ 994788201);

            if (s.ToLower() == StringTable.Get(-1933739638 >> 3 ^ -241332107).ToLower())
                return StringTable.Get(-1596581626 ^ -1596184982);

            if (s.ToLower() == StringTable.Get(1168003964 ^ 1167354890).ToLower())
                return StringTable.Get(~1436077993 ^ -1435693118);

            if (s.ToLower() == StringTable.Get(812739800 ^ -1284414056 ^ -2096482596).ToLower())
                return StringTable.Get(1745344209 ^ 1745742099);

            if (s.ToLower() == StringTable.Get(408332891 >> 2 ^ 102733148).ToLower())
                return StringTable.Get(-1681968941 ^ -1682632903);

            if (s.ToLower() == StringTable.Get(-925280436 ^ -925669192).ToLower())
                return StringTable.Get(994147409 ^ 994786383);

            if (s.ToLower() == StringTable.Get(1079162343 ^ 1079571919).ToLower())
                return StringTable.Get(-1303784569 ^ -1304194105);

            if (s.ToLower() == StringTable.Get(-1459781741 ^ -1460191269).ToLower())
                return StringTable.Get(~-1613724798 ^ 1613052943);

            if (s.ToLower() == StringTable.Get(-1450206819 ^ -1450845721).ToLower())
                return StringTable.Get(-1903696146 + -114195696 ^ -2018301596);

            if (s.ToLower() == StringTable.Get(1927249465 ^ 1926577819).ToLower())
                return StringTable.Get(1375875704 ^ 1376285368);

            // Suffix checks come after all exact matches, so an exact match wins over a suffix
            // match.
            if (s.ToLower().EndsWith(StringTable.Get(158504609 ^ -149079393 ^ -26874634).ToLower()))
                return StringTable.Get(-351655097 ^ -352293979);

            if (s.ToLower().EndsWith(StringTable.Get(-1491505953 ^ -1491915723).ToLower()))
                return StringTable.Get(856544959 - -899942162 ^ 1757125933);


            s = s.Replace(StringTable.Get(~-1046345579 ^ 1046258536), "").Trim();
            s = s.Replace(StringTable.Get(2057710072 ^ 2057797068), "").Trim();
            s = s.Replace(StringTable.Get(994147409 ^ 994060301), "").Trim();
            s = s.Replace(StringTable.Get(170044174 ^ 170131212), "").Trim();
            s = s.Replace(StringTable.Get(-777899477 ^ -777820503), "").Trim();
            return s;
        }

        /// <summary>
        /// Finds physical disk index 0, turns its name into a number by removing the
        /// \\.\PHYSICALDRIVE prefix and queries that disk's partitions. For each partition it runs
        /// an association query and returns the disk when any Dependent value equals the system
        /// drive, compared in upper case. Any exception, or no match, gives null.
        /// </summary>
        private static ManagementObject GetWmiHDD()
        {
            try
            {
                // The first two characters of the system directory, for example "C:" from
                // "C:\Windows\system32".
                string drive = Environment.SystemDirectory.Substring(0, 2);

                using (ManagementObjectSearcher serviceSearch = new ManagementObjectSearcher("Select Name from Win32_DiskDrive where Index=0"))
                {
                    foreach (ManagementObject objVol in serviceSearch.Get())
                    {
                        string serviceName = objVol["Name"].ToString();

                        
                        serviceName = serviceName.Replace(@"\\.\PHYSICALDRIVE" , "");
                        using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(StringTable.Get(2012715298 ^ 2013124726) + serviceName + StringTable.Get(667024832 ^ 854086197 ^ 354676313)))
                        {
                            foreach (ManagementObject objPartition in searcher.Get())
                            {
                                string partitionID = objPartition["DeviceID"].ToString();
                                // The partition DeviceID is rewritten with a fixed replacement
                                // before it is placed inside the next query string.
                                partitionID = partitionID.Replace(StringTable.Get(1198137904 ^ 1198154346), StringTable.Get(1804126683 ^ 1804110209));
                                using (ManagementObjectSearcher searcher2 = new ManagementObjectSearcher(StringTable.Get(-1312398776 ^ -1312022448) + partitionID +
                                    StringTable.Get(~-1544833299 ^ 1545472874) ))
                                {
                                    foreach (ManagementBaseObject obj in searcher2.Get())
                                    {
                                        if (((ManagementObject)obj)["Dependent"].ToString().ToUpper() == drive.ToUpper())
                                        {
                                            return objVol;
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Each failed rule shows a message and calls Utils.ExitApp: uCode must be 7 characters and
        /// aCode 64. The decrypted text must be 37 characters and match two patterns. Its first 7
        /// characters must equal uCode, and everything from index 12 must equal
        /// SqlString.ActivationSuffix(). Anything else that throws is caught by the outer catch.
        /// </summary>
        public static void ReactivationCheck(string uCode, string aCode)
        {
        string value1 = "";
            try
            {
                if (uCode.Length != 7)
                {
                    MessageBoxFa.Show(StringTable.Get(994147409 ^ 994786993), StringTable.Get(-102519951 ^ -102519709), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                if (aCode.Length != 64)
                {
                    MessageBoxFa.Show(StringTable.Get(-1702711823 - -1384621116 ^ -318762673), StringTable.Get(-1435525781 ^ -1435526535), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                // A one-character replacement that runs after the length check, so aCode stays at
                // 64 characters when it is decrypted.
                aCode = aCode.Replace("ړ", "0");
                try
                {
                     value1 = SqlString.Decrypt(aCode, CryptoKeys.SystemCrypto);
                }
                catch
                {
                    MessageBoxFa.Show(StringTable.Get(428726138 >> 2 ^ 107558458), StringTable.Get(-1915102089 ^ -1915102363), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }


                // The length test precedes the Substring calls; with 37 characters, Substring(0,
                // 12) takes the first 12 and Substring(12) the last 25.
                if (value1.Length != 37)
                {
                    MessageBoxFa.Show(StringTable.Get(1057651064 ^ 1056980254), StringTable.Get(~-1544833299 ^ 1544834560), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                if (!Regex.IsMatch(value1, StringTable.Get(-1884560593 ^ -1884637869)) || !Regex.IsMatch(value1.Substring(0, 12), StringTable.Get(1469225308 + -332738239 ^ 1136409607)))
                {
                    MessageBoxFa.Show(StringTable.Get(2108210135 - 993256913 ^ 1115591406), StringTable.Get(-1933739638 >> 3 ^ -241719261), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                // The 7-character prefix of the decrypted code must equal the uCode read from the
                // first table row.
                if (uCode != value1.Substring(0, 7))
                {
                    MessageBoxFa.Show(StringTable.Get(-777899477 ^ -777488575), StringTable.Get(~1037563468 ^ -1037562207), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
                if (value1.Substring(12) != SqlString.ActivationSuffix())
                {
                    MessageBoxFa.Show(StringTable.Get(1161954368 + -1381905580 ^ -219575688), StringTable.Get(423162119 << 6 ^ 1312573138), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }
            }
            catch
            {
            }
        }
    }
}
