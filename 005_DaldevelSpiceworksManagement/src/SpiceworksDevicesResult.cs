/*
 * Holds the outcome of a device request: either the device array taken from a SpiceworksDevices
 * object with an empty message, or a null array with a message and possibly raw XML.
 */
using System;
using Daldevel.SpiceworksManagement.Business;

namespace Daldevel.SpiceworksManagement
{
	public class SpiceworksDevicesResult
	{
		public SpiceworksDevicesResult(SpiceworksDevices spiceworksDevices)
		{
			// A null argument throws here; Xml stays null on success.
			this.SpiceworksDevices = spiceworksDevices.SpiceworksDeviceList;
			this.Message = String.Empty;
		}

		public SpiceworksDevicesResult(string message)
		{
			this.SpiceworksDevices = null;
			this.Message = message;
		}

		public SpiceworksDevicesResult(string message, string xml)
		{
			this.SpiceworksDevices = null;
			this.Message = message;
			this.Xml = xml;
		}

		public string Message { get; set; }
		public SpiceworksDevice[] SpiceworksDevices { get; set; }
		public string Xml { get; set; }
	}
}
