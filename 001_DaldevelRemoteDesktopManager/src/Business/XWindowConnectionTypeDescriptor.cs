/*
 * Describes the X Window connection type, which reports Linux as its default OS and supplies
 * search keywords. It finds opened connections by looking for running processes named PROCESS_NAME
 * and uses the connection's XWindow file name as its parameter. Credentials and the credential
 * repository are turned off.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Business
{
    public class XWindowConnectionTypeDescriptor : Daldevel.RemoteDesktopManager.Business.ConnectionTypeDescriptor {
        
        /// <summary>
        /// The executable file name, the display name and the process name are kept together; only
        /// PROCESS_NAME is used inside this class.
        /// </summary>
        public const string APPLICATION_FILE_NAME = "xlaunch.exe";
        public const string APPLICATION_NAME = "XLaunch";
        public const string PROCESS_NAME = "xlaunch";
        
        public XWindowConnectionTypeDescriptor() : 
                base(Daldevel.RemoteDesktopManager.Properties.BusinessResources.ConnectionType_XWindow, Daldevel.RemoteDesktopManager.ConnectionType.XWindow, Daldevel.RemoteDesktopManager.Managers.SvgNames.XWindow)
        {
            this.SupportCredentialRepository = false;
            this.SupportCredentials = false;
            
            this.SetSupportedApplications ();
        }
        
	    public override String DefaultOS
		{
			get
			{
				return "Linux";
			}
		}
		
	    public override String[] Keywords {
			get {
				var keywords = new List<string> {
					"x",
					"window",
					"display",
				};

				return keywords.ToArray ();			
			}
		}

		public override OpenedConnection[] GetOpenedConnections ()
		{
			// Opened sessions are found by process name, so any running process with that name
			// counts as an opened connection.
			return GetOpenedConnectionsFromProcess (PROCESS_NAME);
		}

		public override string GetParameter(Connection connection)
		{
			// The parameter shown for this type is the file name, not a host.
			return connection.XWindow.FileName;
		}


		private void SetSupportedApplications()
	    {
	    }
    }
}
