/*
 * Checks a registration string against a code derived from this machine's processor and against a
 * day-count expiry, and stores a last-check day count in an OleDb database so that a clock set
 * backwards is caught. GetHardwareCode turns the processor id into a 25-character code via
 * MapDigits and ConvertToBase. CheckRegistration decrypts the registration with the constructor's
 * key and compares its fields. CheckLicense reads its stored values from the database, runs
 * CheckRegistration, shows dialogs and writes LastCheckDay back on success. ValidateLicense
 * repeats a lighter check statically, using a caller-supplied code as the key. Every stored secret
 * goes through Encrypt/Decrypt, which share one PBKDF2 derivation and the static Salt.
 */
using System;
using System.Data;
using System.Management;
using System.Data.OleDb;
using System.Globalization;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.EasyLock;
using sendF = kFViQt1Pvnfq7uopkQq.oToPaB1lNGpEux4pKFa;



namespace TalveBex.Licensing
{
    internal class LicenseManager
    {
        /// <summary>
        /// Set by CheckRegistration to the epoch plus the registration's day count; CheckLicense
        /// first resets it to the current time before checking.
        /// </summary>
        public DateTime ExpireDate;
        /// <summary>
        /// Only ever set to true, in CheckRegistration's special day-count branch; nothing here
        /// resets it to false.
        /// </summary>
        public bool IsUnlimited = false;
        /// <summary>
        /// Days since the fixed epoch at the last accepted check. CheckLicense loads it from the
        /// database, and CheckRegistration rejects any current day count below it.
        /// </summary>
        public int LastCheckDay = 0;
        /// <summary>
        /// Passphrase used by CheckRegistration to decrypt the registration string.
        /// </summary>
        private string registrationKey;
        /// <summary>
        /// Filled by CheckLicense from the database before the registration is checked, even when
        /// the check later fails.
        /// </summary>
        public string SerialCode = "";
  
        /// <summary>
        /// The key passed here must match the one the registration string was encrypted with, or
        /// CheckRegistration returns Fault.
        /// </summary>
        public LicenseManager(string s)
        {
            registrationKey = s;
        }

        /// <summary>
        /// Results of CheckRegistration. Fault covers bad length, failed decryption and failed
        /// format checks. HWCodeInvalid means the first seven characters differ from the supplied
        /// code. Invalid means the hardware part differs from this machine. TimeErr means the clock
        /// is behind LastCheckDay. Successed means the registration is valid but expired.
        /// Successed_OK means it is valid and unexpired, or unlimited.
        /// </summary>
        public enum Type
        {
            Fault,
            Invalid,
            HWCodeInvalid,
            TimeErr,
            Successed,
            Successed_OK
        }

        

        /// <summary>
        /// Wraps any failure of Decrypt, such as bad Base64, a wrong password or empty input, into
        /// one plain Exception with a fixed message, so callers need a single catch.
        /// </summary>
        private static string SafeDecrypt(string text, string pass)
        {
            try
            {
                return Decrypt(text, pass);
            }
            catch
            {
                throw new Exception(EncryptedStrings.Get(1290231178 ^ 1290145734));
            }
        }

        /// <summary>
        /// Splits num into 20 base-100 pairs, least significant first, and appends DigitTable[q]
        /// for each pair. A pair below 10 uses the alternate entry at 100+q, except in the last
        /// position. Example: 1234 gives 34, then 12, then seventeen zero pairs mapped to entry
        /// 100, then a final zero mapped to entry 0. GetHardwareCode parses the result with
        /// Int128.Parse, so the joined entries have to form a decimal number.
        /// </summary>
        private static string MapDigits(Int128 num)
        {
            string str = "";
            // Fixed count, so values past 100^20 lose their high digits and small values still
            // produce 20 entries.
            for (int i = 0; i < 20; i++)
            {
                long q = (long)(num % (Int128)100);
                num = num / (Int128)100;
                if (q < 10 && i < 19)
                    str += DigitTable[(int)(100 + q)];
                else
                    str += DigitTable[(int)q];
            }
            return str;
        }

        /// <summary>
        /// Converts by repeated division, writing digits from the end of a 64-slot buffer
        /// backwards. Example: 75 in base 37 gives remainder 1 and then 2, so the result is
        /// Digits[2] followed by Digits[1]. Negative values are converted by magnitude and get a
        /// sign prefix.
        /// </summary>
        public static string ConvertToBase(Int128 value, int toBase)
        {
            // The allowed base is capped by the length of a digit string, so every remainder can
            // index a character.
            if (toBase < 2 || toBase > EncryptedStrings.Get(unchecked(-209348555 + -1914442192) ^ -2123836401).Length)
                throw new ArgumentException(EncryptedStrings.Get(-1915102089 ^ -1915187505) + EncryptedStrings.Get(-1435525781 ^ -1435578623).Length.ToString());

            // Handled separately because the division loop would not run for zero and would return
            // an empty string.
            if (value == (Int128)0)
                return EncryptedStrings.Get(-1915102089 ^ -1915102323);

            const int BitsInLong = 64;
            string Digits = EncryptedStrings.Get(-758537276 ^ -758582866);

            int i = BitsInLong - 1;
            Int128 previousValue = value;

            // Works on the magnitude so that % gives a non-negative index into Digits.
            if (previousValue < (Int128)0)
            {
                previousValue = previousValue * (Int128)(-1);
            }
            char[] buffer = new char[BitsInLong];

            for (; previousValue != (Int128)0; previousValue /= (Int128)toBase)
            {
                int index = (int)(previousValue % (Int128)toBase);
                buffer[i--] = Digits[index];
            }

            // Starts at i + 1, the last slot written, which drops the unused front of the buffer.
            string result = new string(buffer, i + 1, BitsInLong - i - 1);

            if (value < (Int128)0)
            {
                result = EncryptedStrings.Get(483668412 ^ 483662198) + result;
            }

            return result;
        }

        /// <summary>
        /// Gets the processor id, removes one substring, parses the rest as hex, maps it through
        /// MapDigits, parses that as decimal and renders it in base 37. If the processor lookup
        /// failed, the fallback string from GetProcessorId goes through the same parsing. Parse
        /// exceptions are not caught here.
        /// </summary>
        public static string GetHardwareCode()
        {
            string strcode = ConvertToBase(Int128.Parse(MapDigits(Int128.Parse(GetProcessorId().Replace(EncryptedStrings.Get(-1800961704 >> 3 ^ -225126175), ""), NumberStyles.HexNumber))), 37);

            // Pads to at least 25 characters, the length CheckRegistration compares against.
            while (strcode.Length < 25)
            {
                strcode += EncryptedStrings.Get(170044174 ^ 170129910);
            }

            // Cached in the static field as a side effect of every call.
            HardwareCode = strcode;
            return strcode;
        }

        /// <summary>
        /// Reads serial number, product name and manufacturer from a WMI query. If several objects
        /// come back, the last one wins. Each property read has its own try, so a missing property
        /// keeps the earlier value instead of aborting the loop. A blank serial falls back to a
        /// registry value. Several substrings are then stripped, and the three fields are joined
        /// with separators.
        /// </summary>
        public static string GetBoardInfo()
        {
            string SerialNumber = "";
            string PName = "";
            string Manufacturer = "";

            //获得计算机主板序列号

            foreach (ManagementObject mo in new ManagementObjectSearcher(EncryptedStrings.Get(247937210 ^ 247884356)).Get())
            {
                try { SerialNumber = mo[EncryptedStrings.Get(unchecked(-1561875805 + 929472971) ^ -632348890)].ToString(); }
                catch { }
                try { PName = mo[EncryptedStrings.Get(-1416365556 ^ -1416451754)].ToString(); }
                catch { }
                try { Manufacturer = mo[EncryptedStrings.Get(-527679507 ^ -527602537)].ToString(); }
                catch { }

            }
            // The second test catches a serial made only of whitespace.
            if (string.IsNullOrEmpty(SerialNumber) || string.IsNullOrEmpty(SerialNumber.Trim()))
            {
                try
                {
                    Microsoft.Win32.RegistryKey m_key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(EncryptedStrings.Get(unchecked(-(-1517244830)) ^ 1517158930));
                    if (m_key != null)
                    {
                        SerialNumber = (string)m_key.GetValue(EncryptedStrings.Get(491565248 ^ 491643688));
                    }
                }
                catch
                {
                }

            }

            SerialNumber = SerialNumber.Replace(EncryptedStrings.Get(-1681968941 ^ -1682021167), "").Trim();
            SerialNumber = SerialNumber.Replace(EncryptedStrings.Get(275406766 ^ 275450778), "").Trim();
            SerialNumber = SerialNumber.Replace(EncryptedStrings.Get(unchecked(-1408756045 + -752578939) ^ 2133717348), "").Trim();
            SerialNumber = SerialNumber.Replace(EncryptedStrings.Get(1307431465 ^ 1307346475), "").Trim();
            SerialNumber = SerialNumber.Replace(EncryptedStrings.Get(unchecked(1546810757 + 1155095977) ^ -1593145428), "").Trim();
            SerialNumber = SerialNumber.Replace(EncryptedStrings.Get(unchecked(-(-1899181560)) ^ 1899127136), "").Trim();
            return SerialNumber + EncryptedStrings.Get(2012715298 ^ 2012644144) + PName + EncryptedStrings.Get(-925280436 ^ -925348514) + Manufacturer;

        }

        /// <summary>
        /// Returns the requested property of the first WMI result only. A failed query, a missing
        /// property or no results all return a fixed fallback string.
        /// </summary>
        private static string GetProcessorId()
        {


            try
            {
                foreach (ManagementObject mo in new ManagementObjectSearcher(EncryptedStrings.Get(unchecked(2108210135 - 993256913) ^ 1114997420)).Get())
                {
                    return mo[EncryptedStrings.Get(1590776606 ^ 1590691358)].ToString();
                }
            }
            catch
            {
            }
            return EncryptedStrings.Get(-777899477 ^ -777820377);
        }


        /// <summary>
        /// Leaves the connection in the state it found it, opening and closing it only if it was
        /// closed. Reads a column from the first row, decrypts it and treats the number as days
        /// since the epoch; a stored 3650 gives the epoch plus 3650 days. Any exception, or text
        /// that is not an integer, gives null.
        /// </summary>
        public static DateTime? GetLastRunDate(OleDbConnection sqlcon)
        {
            DateTime? rt = null;
            bool sqlconIsClose = sqlcon.State != ConnectionState.Open;
            if (sqlconIsClose)
            {
                sqlcon.Open();
            }
            try
            {
                OleDbCommand needsql = new OleDbCommand(EncryptedStrings.Get(1345605820 >> 5 ^ 42006493), sqlcon);
                OleDbDataReader reader = needsql.ExecuteReader();
                // The result of Read is not checked; an empty result makes the column access
                // throw, which the catch turns into null.
                reader.Read();
                string dates = reader[EncryptedStrings.Get(unchecked(-1894780959 + 349886058) ^ -1544826883)].ToString();
                reader.Close();
                dates = Decrypt(dates, EncryptedStrings.Get(-758537276 ^ -758581650));
                int users;
                if (int.TryParse(dates, out users))
                {
                    rt = new DateTime(2015, 1, 1).AddDays(users);
                }
            }
            catch (Exception)
            {
                rt = null;
            }
            if (sqlconIsClose)
            {
                sqlcon.Close();
            }

            return rt;
        }
        /// <summary>
        /// Writes in the format GetLastRunDate reads: today's day offset from the same epoch,
        /// encrypted and sent as a command parameter. Exceptions are not caught here.
        /// </summary>
        public static void SaveLastRunDate(OleDbConnection sqlcon)
        {
            bool sqlconIsClose = sqlcon.State != ConnectionState.Open;
            if (sqlconIsClose)
            {
                sqlcon.Open();
            }
            // Uses DateTime.Today, so the time of day is dropped and the count changes only at
            // midnight.
            int nowtime = (DateTime.Today - new DateTime(2015, 1, 1)).Days;
            string ftime = Encrypt(nowtime.ToString(), EncryptedStrings.Get(-1435525781 ^ -1435580223));
            OleDbCommand needsql = new OleDbCommand(EncryptedStrings.Get(-758537276 ^ -758581638), sqlcon);
            needsql.Parameters.AddWithValue(EncryptedStrings.Get(-846120889 >> 5 ^ -26455474), ftime);
            needsql.ExecuteNonQuery();
            if (sqlconIsClose)
            {
                sqlcon.Close();
            }

        }


        /// <summary>
        /// Derives a 256-bit key and then an IV from the password and the static Salt via
        /// Rfc2898DeriveBytes, encrypts the UTF-8 text and returns Base64. Since the salt and
        /// derivation are fixed, the same text and password always give the same output. Empty text
        /// or an empty password throws ArgumentNullException.
        /// </summary>
        public static string Encrypt(string ToEncrypt, string pass)
        {
            if (string.IsNullOrEmpty(ToEncrypt))
                throw new ArgumentNullException(EncryptedStrings.Get(-1444247061 << 5 ^ 1028680524));
            if (string.IsNullOrEmpty(pass))
                throw new ArgumentNullException(EncryptedStrings.Get(75937559 ^ 76013909));

            RijndaelManaged AES = null;

            const int KEY_SIZE = 256;

            try
            {
                Rfc2898DeriveBytes KeyGenerator = new Rfc2898DeriveBytes(pass, Salt);
                AES = new RijndaelManaged();
                AES.KeySize = KEY_SIZE;
                // The key is taken before the IV from the same derived stream; Decrypt must follow
                // the same order to rebuild both.
                AES.Key = KeyGenerator.GetBytes(AES.KeySize / 8);
                AES.IV = KeyGenerator.GetBytes(AES.BlockSize / 8);

                var encryptor = AES.CreateEncryptor(AES.Key, AES.IV);

                string encrypted;
                using (var ms = new MemoryStream())
                {
                    using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    using (StreamWriter sw = new StreamWriter(cs))
                        sw.Write(ToEncrypt);
                    // Read after the CryptoStream is disposed, because disposing it writes the
                    // final padded block into ms.
                    encrypted = Convert.ToBase64String(ms.ToArray());
                }

                return encrypted;
            }
            finally
            {
                // Clear releases the key material even when encryption throws.
                if (AES != null)
                    AES.Clear();
            }

        }

        /// <summary>
        /// Reverses Encrypt with the same derivation. A wrong password usually fails on padding
        /// with a CryptographicException, and invalid Base64 raises FormatException. Both propagate
        /// unless the caller uses SafeDecrypt.
        /// </summary>
        public static string Decrypt(string ToDecrypt, string pass)
        {
            if (string.IsNullOrEmpty(ToDecrypt))
                throw new ArgumentNullException(EncryptedStrings.Get(176979950 >> 5 ^ 5584289));
            if (string.IsNullOrEmpty(pass))
                throw new ArgumentNullException(EncryptedStrings.Get(2012715298 ^ 2012663648));

            RijndaelManaged AES = null;

            const int KEY_SIZE = 256;

            string decrypted;
            try
            {
                Rfc2898DeriveBytes KeyGenerator = new Rfc2898DeriveBytes(pass, Salt);
                AES = new RijndaelManaged();
                AES.KeySize = KEY_SIZE;
                AES.Key = KeyGenerator.GetBytes(AES.KeySize / 8);
                AES.IV = KeyGenerator.GetBytes(AES.BlockSize / 8);

                var decryptor = AES.CreateDecryptor(AES.Key, AES.IV);

                using (var ms = new MemoryStream(Convert.FromBase64String(ToDecrypt)))
                using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                using (StreamReader sr = new StreamReader(cs))
                    decrypted = sr.ReadToEnd();
            }
            finally
            {
                if (AES != null)
                    AES.Clear();
            }

            // Applies one substring replacement to the decrypted text before returning it.
            decrypted = decrypted.Replace(EncryptedStrings.Get(1375875704 ^ 1375953934), EncryptedStrings.Get(1061529284 ^ 1061520878));
            return decrypted;
        }

        /// <summary>
        /// Reg must be exactly 64 characters. After decryption it must be 37 characters and pass
        /// two regex checks, the second on its first 12 characters. Characters 0-6 must equal code,
        /// characters 7-11 hold the day count, and characters 12-36 must equal GetHardwareCode,
        /// which is 25 characters after padding. Hardware and format checks run before any clock or
        /// expiry test, so a mismatched registration never touches LastCheckDay.
        /// </summary>
        public Type CheckRegistration(String Reg, String code)
        {
            if (Reg.Length != 64)
                return Type.Fault;
            // Undoes a character substitution in the stored registration before Base64 decoding;
            // ValidateLicense does the same before it decrypts.
            Reg = Reg.Replace(EncryptedStrings.Get(unchecked(-(-1898077380)) ^ 1898086382), EncryptedStrings.Get(-758537276 ^ -758581838));
            String DeReg;
            try
            {
                DeReg = SafeDecrypt(Reg, registrationKey);
            }
            catch
            {
                return Type.Fault;
            }

            if (DeReg.Length != 37)
                return Type.Fault;

            if (!System.Text.RegularExpressions.Regex.IsMatch(DeReg, EncryptedStrings.Get(unchecked(-(807976326)) ^ -808053754)) ||
                !System.Text.RegularExpressions.Regex.IsMatch(DeReg.Substring(0, 12), EncryptedStrings.Get(270083595 ^ 270037137)))
                return Type.Fault;

            if (code != DeReg.Substring(0, 7))
            {
                return Type.HWCodeInvalid;
            }

            if (DeReg.Substring(12) != GetHardwareCode())
                return Type.Invalid;

            DateTime T9 = new DateTime(2015, 1, 1);	
            // Subtracting the epoch's ticks from now and taking Days gives whole days since the
            // epoch, truncated toward zero.
            TimeSpan T2 = new TimeSpan(DateTime.Now.Ticks);

            int T3 = int.Parse(DeReg.Substring(7, 5));

            // This day count marks an unlimited registration and returns before the clock check,
            // so LastCheckDay is not advanced on this path.
            if (T3 == 87654)
            {
                ExpireDate = T9.AddDays(T3);
                IsUnlimited = true;
                return Type.Successed_OK;
            }



            int Three = T2.Subtract(new TimeSpan(T9.Ticks)).Days;
            // A clock set back trips this. Example: LastCheckDay 3000 and today's count 2999 gives
            // TimeErr.
            if (Three < 0 || Three < LastCheckDay)
            {
                return Type.TimeErr;
            }

            // Advanced only after the clock check passes, so a TimeErr leaves the stored baseline
            // alone.
            LastCheckDay = Three;
            ExpireDate = T9.AddDays(T3);

            // An expired registration still counts as decoded; CheckLicense answers Successed by
            // offering extension.
            if (ExpireDate < DateTime.Now)
            {
                return Type.Successed;
            }

            return Type.Successed_OK;
        }

        /// <summary>
        /// Loads three values from one query: the serial code from the fourth row, the registration
        /// from the fifth and the encrypted last-check day from the sixth. Read results are not
        /// checked. The last-check day is decrypted into LastCheckDay, and then CheckRegistration
        /// decides the outcome. Only Successed_OK returns true, or the activation dialog returning
        /// OK when no registration is stored. Every failure shows a message box and returns false.
        /// </summary>
        public bool CheckLicense(OleDbConnection sqlcon)
        {
            string sc1, sdate, senddate;

            try
            {
                sqlcon.Open();
                OleDbDataReader reader = new OleDbCommand(EncryptedStrings.Get(~-1070040343 ^ 1069994936), sqlcon).ExecuteReader();
                reader.Read();
                reader.Read();
                reader.Read();
                reader.Read();
                SerialCode = sc1 = reader[EncryptedStrings.Get(1061529284 ^ 1061465970)].ToString();
                reader.Read();
                sdate = reader[EncryptedStrings.Get(unchecked(1279388893 + 1142834247) ^ -1872676718)].ToString();
                reader.Read();
                senddate = reader[EncryptedStrings.Get(~-200805825 ^ 200868982)].ToString();
                reader.Close();
                sqlcon.Close();


            }
            catch (Exception ex)
            {
                // Closed here as well because the exception may have come after Open.
                sqlcon.Close();
                MessageBoxFa.Show(EncryptedStrings.Get(170044174 ^ 170130928) + ex.Message, EncryptedStrings.Get(-253919207 ^ -253928199), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }

            try
            {
                senddate = Decrypt(senddate, EncryptedStrings.Get(1307431465 ^ 1307346819));
                int f;
                if (!int.TryParse(senddate, out f))
                {
                    throw new Exception();
                }

                // Loaded before CheckRegistration so its clock-rollback test compares against the
                // stored day count.
                LastCheckDay = f;
            }
            catch
            {
                MessageBoxFa.Show(EncryptedStrings.Get(-785065101 ^ -785019707), EncryptedStrings.Get(unchecked(-209348555 + -1914442192) ^ -2123801979), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }

            // Built before the switch so the Fault and Invalid branches can reuse the same
            // activation dialog.
            sendF sd = new sendF(ActivationType.Activation, this, sqlcon);

            if (sc1 == "" || sdate == "")
            {

                // With no stored serial or registration, the dialog's result alone decides the
                // return value.
                return sd.ShowDialog() == DialogResult.OK;
            }

            // Set before checking so ExpireDate has a value even when CheckRegistration returns
            // before assigning it.
            ExpireDate = DateTime.Now;
            string JihuoShBH = EncryptedStrings.Get(960989332 ^ 960926638);
            string JihuoTip = EncryptedStrings.Get(2012715298 ^ 2012660032);
            string JihuoCSTip = EncryptedStrings.Get(~-967980411 ^ 968060002);

            Type st = CheckRegistration(sdate, sc1);

            switch (st)
            {
                case Type.Fault:
                    MessageBoxFa.Show(JihuoShBH, EncryptedStrings.Get(-551650198 << 6 ^ -945830304), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    sd.ShowDialog();
                    // Returns false whatever the activation dialog does.
                    return false;
                case Type.Invalid:
                case Type.HWCodeInvalid:
                    MessageBoxFa.Show(JihuoShBH, EncryptedStrings.Get(960989332 ^ 960975988), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    sd.ShowDialog();
                    return false;
                case Type.TimeErr:
                    MessageBoxFa.Show(JihuoTip, EncryptedStrings.Get(667024832 ^ 854086197 ^ 355037973), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return false;
                case Type.Successed:
                    sendF CS = new sendF(ActivationType.Extension, this, sqlcon);
                    MessageBoxFa.Show(EncryptedStrings.Get(~-1046345579 ^ 1046261414), EncryptedStrings.Get(-948475466 ^ -948554878), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    CS.ShowDialog();
                    // The extension dialog's result is ignored; this call always reports failure.
                    return false;
                case Type.Successed_OK:
                    try
                    {
                        sqlcon.Open();

                        // Writes back the current LastCheckDay, encrypted, so the next check
                        // starts from today's day count. On the unlimited path it writes back the
                        // value loaded earlier.
                        string workmoney = Encrypt(LastCheckDay.ToString(), EncryptedStrings.Get(1823214336 ^ 1823301290));
                        OleDbCommand needsql2 = new OleDbCommand(EncryptedStrings.Get(-2058712238 ^ -2058625300), sqlcon);
                        needsql2.Parameters.AddWithValue(EncryptedStrings.Get(2012715298 ^ 2012693166), workmoney);
                        needsql2.ExecuteNonQuery();
                        sqlcon.Close();
                    }
                    catch
                    {
                        // A failed write counts as a failed check even though the registration was
                        // valid.
                        sqlcon.Close();
                        MessageBoxFa.Show(EncryptedStrings.Get(-1303784569 ^ -1303868981), EncryptedStrings.Get(346546972 ^ 346470696), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return false;
                    }

                    return true;

                default:
                    MessageBoxFa.Show(JihuoCSTip, EncryptedStrings.Get(-1877390468 ^ -1877370980), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return false;
            }
        }

        /// <summary>
        /// Static check that reads the registration from the first row and the encrypted last-check
        /// day from the second. Unlike CheckRegistration, it decrypts with the HCode argument
        /// instead of registrationKey and skips the length, regex and code comparisons. It also
        /// never updates the stored day count.
        /// </summary>
        public static bool ValidateLicense(OleDbConnection sqlcon, String HCode)
        {
            string date1, workmoney;
            int timeinfo;

            try
            {
                sqlcon.Open();
                OleDbDataReader reader = new OleDbCommand(EncryptedStrings.Get(unchecked(-(-1899181560)) ^ 1899130680), sqlcon).ExecuteReader();
                reader.Read();
                date1 = reader[EncryptedStrings.Get(187141105 ^ 619649569 ^ 801740902)].ToString();
                reader.Read();
                workmoney = reader[EncryptedStrings.Get(~-1384077923 ^ 1384010708)].ToString();
                reader.Close();
                sqlcon.Close();
            }
            catch (Exception ex)
            {
                sqlcon.Close();
                MessageBoxFa.Show(EncryptedStrings.Get(-1217072273 ^ -1217026015) + ex.Message, EncryptedStrings.Get(unchecked(-1702711823 - -1384621116) ^ -318075187), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }

            try
            {
                workmoney = Decrypt(workmoney, EncryptedStrings.Get(1927249465 ^ 1927162771));
                int f;
                if (!int.TryParse(workmoney, out f))
                {
                    throw new Exception();
                }

                timeinfo = f;
            }
            catch
            {
                MessageBoxFa.Show(EncryptedStrings.Get(1462897363 ^ 1462980973), EncryptedStrings.Get(-1450206819 ^ -1450228355), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }

            // An empty registration is reported here before any decryption is attempted.
            if (date1 == "")
            {
                MessageBoxFa.Show(EncryptedStrings.Get(483668412 ^ 483749278), EncryptedStrings.Get(unchecked(-(807976326)) ^ -807952742), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }

            date1 = date1.Replace(EncryptedStrings.Get(unchecked(2108210135 - 993256913) ^ 1114961196), EncryptedStrings.Get(1168003964 ^ 1168049418)); 


            string result = "";
            try
            {
                result = SafeDecrypt(date1, HCode); 
            }
            catch
            {
                MessageBoxFa.Show(EncryptedStrings.Get(-1681968941 ^ -1682019149), EncryptedStrings.Get(1079162343 ^ 1079142663), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }


            DateTime T4 = new DateTime(2015, 1, 1);
            TimeSpan T2 = new TimeSpan(DateTime.Now.Ticks);

            // Substring and int.Parse sit outside any try, so a decrypted result shorter than 12
            // characters or with non-digits there throws to the caller.
            int T3 = int.Parse(result.Substring(7, 5));

            // Same unlimited marker as CheckRegistration; it skips both the clock and expiry
            // checks.
            if (T3 == 87654)
            {
                return true;
            }



            int Three = T2.Subtract(new TimeSpan(T4.Ticks)).Days;
            if (Three < 0 || Three < timeinfo)
            {
                MessageBoxFa.Show(EncryptedStrings.Get(520529216 >> 2 ^ 130086294), EncryptedStrings.Get(unchecked(-(-1517244830)) ^ 1517260158), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }

            // Inclusive comparison: an expiry equal to the current time still passes, matching
            // CheckRegistration, which fails only when ExpireDate is earlier than now.
            if (T4.AddDays(T3) >= DateTime.Now)
            {
                return true;
            }


            MessageBoxFa.Show(EncryptedStrings.Get(1462897363 ^ 1462982631), EncryptedStrings.Get(unchecked(1275744235 - 1203576093) ^ 72216110), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            return false;
        }

        #region byte[]
        /// <summary>
        /// 110 entries. Indices 0-99 map a base-100 pair in MapDigits, and 100-109 are the
        /// alternate forms used for pairs below 10 in every position but the last.
        /// </summary>
        private static string[] DigitTable = unchecked(new string[]
{
EncryptedStrings.Get(-785065101 ^ -785070123),EncryptedStrings.Get(-1894780959 + 349886058 ^ -1544889663),EncryptedStrings.Get(423162119 << 6 ^ 1312578818),EncryptedStrings.Get(-102519951 ^ -102516445),EncryptedStrings.Get(1079162343 ^ 1079159189),
EncryptedStrings.Get(1462897363 ^ 1462900705),EncryptedStrings.Get(667024832 ^ 854086197 ^ 355054379),EncryptedStrings.Get(1079162343 ^ 1079161373),EncryptedStrings.Get(-(-1899181560) ^ 1899178242),EncryptedStrings.Get(-(-1517244830) ^ 1517243528),
EncryptedStrings.Get(-948475466 ^ -948476242),EncryptedStrings.Get(1345605820 >> 5 ^ 42053061),EncryptedStrings.Get(270083595 ^ 270039981),EncryptedStrings.Get(~1437605499 ^ -1437680598),EncryptedStrings.Get(-1681968941 ^ -1682018971),
EncryptedStrings.Get(~-1070040343 ^ 1069996200),EncryptedStrings.Get(1933921780 << 4 ^ 878019206),EncryptedStrings.Get(-(-2057710072) ^ 2057709232),EncryptedStrings.Get(-1444247061 << 5 ^ 1028677806),EncryptedStrings.Get(-1239677399 + -1004297193 ^ 2050958084),
EncryptedStrings.Get(1178129529 ^ 719633607 ^ 1826436456),EncryptedStrings.Get(-551650198 << 6 ^ -945928354),EncryptedStrings.Get(-(1099524981) ^ -1099523101),EncryptedStrings.Get(275406766 ^ 275448392),EncryptedStrings.Get(-1548764280 ^ -1548818842),
EncryptedStrings.Get(~-1046345579 ^ 1046345746),EncryptedStrings.Get(-1367278326 ^ -1367236356),EncryptedStrings.Get(-321626550 ^ -321584204),EncryptedStrings.Get(2077970548 ^ -1550610043 ^ -666263561),EncryptedStrings.Get(-846120889 >> 5 ^ -26355764),
EncryptedStrings.Get(-551650198 << 6 ^ -945875536),EncryptedStrings.Get(-(1099524981) ^ -1099445603),EncryptedStrings.Get(-(2065779766) ^ -2065699372),EncryptedStrings.Get(170044174 ^ 170111246),EncryptedStrings.Get(-1239677399 + -1004297193 ^ 2050946150),
EncryptedStrings.Get(1161954368 + -1381905580 ^ -220032582),EncryptedStrings.Get(-415259143 ^ -415258007),EncryptedStrings.Get(176979950 >> 5 ^ 5532775),EncryptedStrings.Get(312821437 ^ 312832423),EncryptedStrings.Get(~1037563468 ^ -1037478011),
EncryptedStrings.Get(-321626550 ^ -321585036),EncryptedStrings.Get(-785065101 ^ -785066973),EncryptedStrings.Get(2141036344 ^ 2140979582),EncryptedStrings.Get(-(1312398776) ^ -1312343034),EncryptedStrings.Get(-777899477 ^ -777819011),
EncryptedStrings.Get(-785065101 ^ -785066821),EncryptedStrings.Get(464622313 ^ 464571575),EncryptedStrings.Get(-(2065779766) ^ -2065699412),EncryptedStrings.Get(1057651064 ^ 1057650392),EncryptedStrings.Get(1927249465 ^ 1927159895),
EncryptedStrings.Get(-253919207 ^ -253915287),EncryptedStrings.Get(-1491505953 ^ -1491586391),EncryptedStrings.Get(-1491505953 ^ -1491586399),EncryptedStrings.Get(-1884560593 ^ -1884635735),EncryptedStrings.Get(-758537276 ^ -758535012),
EncryptedStrings.Get(1927249465 ^ 1927246097),EncryptedStrings.Get(2108210135 - 993256913 ^ 1114998920),EncryptedStrings.Get(~1436077993 ^ -1436127552),EncryptedStrings.Get(922751694 ^ 922831952),EncryptedStrings.Get(-(-1898077380) ^ 1898119778),
EncryptedStrings.Get(1161954368 + -1381905580 ^ -220032710),EncryptedStrings.Get(~1437605499 ^ -1437679822),EncryptedStrings.Get(-102519951 ^ -102566449),EncryptedStrings.Get(-1967434004 ^ -1967519702),EncryptedStrings.Get(483668412 ^ 483749746),
EncryptedStrings.Get(994147409 ^ 994058887),EncryptedStrings.Get(-872298405 ^ -872376699),EncryptedStrings.Get(-253919207 ^ -253960449),EncryptedStrings.Get(-1444247061 << 5 ^ 1028731600),EncryptedStrings.Get(-1812476915 ^ -1812557085),
EncryptedStrings.Get(~1436077993 ^ -1436074130),EncryptedStrings.Get(-872298405 ^ -872376659),EncryptedStrings.Get(-1722123590 ^ -1722124902),EncryptedStrings.Get(-(-1852959844) ^ 1852879514),EncryptedStrings.Get(-253919207 ^ -253960417),
EncryptedStrings.Get(1745344209 ^ 1745258975),EncryptedStrings.Get(-1239677399 + -1004297193 ^ 2050946390),EncryptedStrings.Get(2141036344 ^ 2140979238),EncryptedStrings.Get(-1915102089 ^ -1915190447),EncryptedStrings.Get(-1416365556 ^ -1416366644),
EncryptedStrings.Get(-2065875670 ^ -2065931772),EncryptedStrings.Get(-1704178505 - 1243417761 ^ 1347374966),EncryptedStrings.Get(1994744645 ^ 1994669171),EncryptedStrings.Get(1307431465 ^ 1307434481),EncryptedStrings.Get(270083595 ^ 270039349),
EncryptedStrings.Get(1185986605 + -1007712080 ^ 178278261),EncryptedStrings.Get(-1239677399 + -1004297193 ^ 2050946310),EncryptedStrings.Get(~-1544833299 ^ 1544885852),EncryptedStrings.Get(~-1070040343 ^ 1069996608),EncryptedStrings.Get(-1635851588 ^ -1635848868),
EncryptedStrings.Get(1988955134 + -1281636557 ^ 707365999),EncryptedStrings.Get(-1459781741 ^ -1459871499),EncryptedStrings.Get(-872298405 ^ -872376523),EncryptedStrings.Get(-1416365556 ^ -1416452742),EncryptedStrings.Get(-1303784569 ^ -1303868167),
EncryptedStrings.Get(1185986605 + -1007712080 ^ 178331483),EncryptedStrings.Get(1198137904 ^ 1198140848),EncryptedStrings.Get(144235526 ^ 144278408),EncryptedStrings.Get(1330167568 >> 3 ^ 166272946),EncryptedStrings.Get(-872298405 ^ -872376371),
EncryptedStrings.Get(~104558742 ^ -104476425),EncryptedStrings.Get(75937559 ^ 76015793),EncryptedStrings.Get(-(-2057710072) ^ 2057709168),EncryptedStrings.Get(-2065875670 ^ -2065931644),EncryptedStrings.Get(~-1070040343 ^ 1069996704),
EncryptedStrings.Get(187141105 ^ 619649569 ^ 801676800),EncryptedStrings.Get(1968068309 ^ 1968114027),EncryptedStrings.Get(-846120889 >> 5 ^ -26472734),EncryptedStrings.Get(-1722123590 ^ -1722079876),EncryptedStrings.Get(-1722123590 ^ -1722125054)
});
        /// <summary>
        /// Shared by Encrypt and Decrypt; changing it changes every derived key and makes stored
        /// values undecryptable.
        /// </summary>
        private static byte[] Salt = Encoding.ASCII.GetBytes(EncryptedStrings.Get(170044174 ^ 170128576));
        /// <summary>
        /// Empty until GetHardwareCode runs, then holds the last code it computed.
        /// </summary>
        public static string HardwareCode = "";
        #endregion
    }
}
