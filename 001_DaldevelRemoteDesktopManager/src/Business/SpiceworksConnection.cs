/*
 * Settings for a web connection in SpiceworksConnection form: a host, a device and a group (each
 * by ID and name), two display modes and a browser choice.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class SpiceworksConnection : WebConnection
	{
		public SpiceworksConnection()
		{
			// SafePassword and UserName are inherited from the base class and are blanked here
			// along with this class's own strings.
			this.Host = string.Empty;
			this.SafePassword = string.Empty;
			this.GroupName = string.Empty;
			this.DeviceName = string.Empty;
			this.UserName = string.Empty;
			this.Mode = SpiceworksMode.Device;
			this.ToolDeviceMode = SpiceworksToolDeviceMode.Default;
            this.WebBrowserApplication = WebBrowserApplication.Default;
		}
		
        /// <summary>
        /// DeviceId and GroupId are not set in the constructor and start at 0, which matches their
        /// DefaultValue.
        /// </summary>
        [DefaultValue(0)]
		public int DeviceId { get; set; }

        [DefaultValue("")]
		public string DeviceName { get; set; }

        [DefaultValue(0)]
		public int GroupId { get; set; }

        [DefaultValue("")]
		public string GroupName { get; set; }

        [DefaultValue("")]
		public string Host { get; set; }

        [DefaultValue(SpiceworksMode.Device)]
		public SpiceworksMode Mode { get; set; }

        [DefaultValue(SpiceworksToolDeviceMode.Default)]
		public SpiceworksToolDeviceMode ToolDeviceMode { get; set; }

        [DefaultValue(WebBrowserApplication.Default)]
        public WebBrowserApplication WebBrowserApplication { get; set; }
	}
}
