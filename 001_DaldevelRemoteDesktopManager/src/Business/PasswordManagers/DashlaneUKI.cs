/*
 * Builds a device identifier by MD5-hashing the OS version, the current time and a random number,
 * then appending the timestamp.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
	public static class DashlaneUKI
	{
		public static string Generate()
		{
			long ts = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

			// NextDouble lies in [0,1), so the random part falls in [2^28, 2^29), which is always
			// a nine-digit number.
			string data = string.Format("d&m={0}&w={1}&ts={2}&v=2.0",
				System.Environment.OSVersion.VersionString, ts, (uint)((1 + new Random().NextDouble()) * Math.Pow(2, 28)));

			// Uppercase hex with BitConverter's dashes removed, giving 32 characters.
			string md5 = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(data))).Replace("-", "");

			// UKI: md5 and timestamp

			return string.Format("{0}-MONO-{1}", md5, ts);
		}
	}
}
