using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager
{
    [Serializable]
    public class SplunkConnection : WebConnection
    {
        public SplunkConnection()
            : base()
        {
            //Settings must be set to string.empty because some method like xml serializer are checking for their current value to determine if Element should be serialized
            Host = string.Empty;
            // Initialised alongside Host so every property starts equal to its declared default.
            SafePassword = String.Empty;
            UserName = String.Empty;
        }

        /// <summary>
        /// Must match the empty string set in the constructor, otherwise a fresh instance would be
        /// written out as if the host had been changed.
        /// </summary>
        [DefaultValue("")]
        public string Host { get; set; }
    }
}
