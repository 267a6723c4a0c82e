/*
 * Validates an optional "IPv4[:port]" address string and reports the running assembly's version to
 * a web service. NeedSendVersion and SendVersion share state through the Info table:
 * SendVersionStatus holds whether the report was sent, and SendVersionName holds the version last
 * sent. NeedSendVersion clears the flag when the assembly is newer than the stored version.
 * SendVersion sets the flag and stores the version only after a successful web call.
 */
#region

using System;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Entities;
using EasyWS.ir.valdalor.product_version;

#endregion

namespace ValdaLor.Classes
{
	public class Internet
	{
		/// <summary>
		///     بررسی صحت آدرس آی پی
		/// </summary>
		/// <param name="ipAddress"></param>
		/// <returns></returns>
		public static bool IsValidIP(string ipAddress)
		{
			// An empty or null address is accepted as valid.
			if (string.IsNullOrEmpty(ipAddress))
				return true;

			var spitedAddress = ipAddress.Split(':');
			if (spitedAddress.Length > 2)
				return false;

			var ipPart = spitedAddress[0];
			// The port defaults to "0", so an address without a port passes the port check.
			var portPart = "0";
			if (spitedAddress.Length == 2)
				portPart = spitedAddress[1];

			// Split the IP address by '.' to check the octets
			var octets = ipPart.Split('.');
			if (octets.Length != 4)
				return false;

			// Check the address using a regular expression
			if (!Regex.IsMatch(ipPart, @"^(?:[0-9]{1,3}\.){3}[0-9]{1,3}$"))
				return false;

			if (!ushort.TryParse(portPart, out var port))
				return false;
			return true;
		}

		/// <summary>
		///     بررسی نیاز به ارسال نسخه نرم افزار به سیستم آمار گیری
		/// </summary>
		/// <returns></returns>
		public static bool NeedSendVersion()
		{
			// Any exception, such as an unparsable stored version or a null column, makes the
			// method return false.
			try
			{
				var currentVersionName = Utils.DisplayData.SendVersionName;
				var savedVersionName = new Version(currentVersionName);
				if (Assembly.GetExecutingAssembly().GetName().Version.CompareTo(savedVersionName) > 0)
				{
					Utils.DisplayData.SendVersionStatus = false;
					TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Info set SendVersionStatus=False");
					return true;
				}

				// Otherwise a report is still needed while the stored flag reads "false", compared
				// case-insensitively.
				if (((string)TalveBex.Common.SqlHelper.ExecuteScalar("select SendVersionStatus from Info")).ToLower().Trim() == "false")
					return true;
			}
			catch
			{
			}

			return false;
		}

		/// <summary>
		///     ارسال نسخه نرم افزار به سیستم آمار گیری
		/// </summary>
		public static void SendVersion()
		{
			// A non-numeric ProductID throws here, on the caller's thread, before the worker
			// starts.
			var programType = int.Parse(Config.EasyAS.ProductID);
			var version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			var thrd = new Thread(delegate ()
				{
					var succ = false;

					try
					{
						// If the first service throws, the second endpoint is tried; if both fail,
						// succ stays false.
						succ = new VersionWebService().AddVersion("Arzeshyar_ArzeshAfrini", Config.CmptrInfo.CmptrID, programType, version);
					}
					catch
					{
						try
						{
							succ = new EasyWS.ir.valdalors_version.VersionWebService().AddVersion("Arzeshyar_ArzeshAfrini", Config.CmptrInfo.CmptrID, programType, version);
						}
						catch
						{
						}
					}
					finally
					{
						// The Info row is written only after a successful call while the shared
						// connection is closed; otherwise the flag stays unset.
						if (succ && TalveBex.Common.SqlHelper.Connection.State == ConnectionState.Closed)
						{
							Utils.OpenConnection();
							TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE Info set SendVersionStatus=True, SendVersionName='" + version + "'");
							TalveBex.Common.SqlHelper.Connection.Close();
						}
					}
				}
			);
			thrd.Start();
		}
	}
}
