/*
 * Serializable holder for a single OTP string value.
 */
using Newtonsoft.Json;
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable()]
	public class Otp
	{
		public string OTP { get; set; }
		public Otp()
		{
		}

	}

}
