/*
 * Holds the options of a remote command connection: a mode, plus either a custom proxy host and
 * port or the ID of an existing proxy server connection. ExistingProxyServerConnectionId is
 * written to XML only when it is not Guid.Empty.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    public class RemoteCommandConnection : BaseConnection
    {
        public RemoteCommandConnection()
        {
            Mode = RemoteCommandMode.Default;
            CustomProxyServerHost = string.Empty;
            // This matches the DefaultValue(8999) attribute, so that port is omitted on write and
            // restored by this constructor on read.
            CustomProxyServerPort = 8999;
            // Guid.Empty keeps the ID out of the XML through
            // ExistingProxyServerConnectionIdSpecified, and the same value stands in for a missing
            // element on read.
            ExistingProxyServerConnectionId = Guid.Empty;
        }

        [XmlIgnore]
        public bool ExistingProxyServerConnectionIdSpecified
        {
            get
            {
                return ShouldSerializeExistingProxyServerConnectionId();
            }
            set
            {
            }
        }

        [DefaultValue("")]
        public string CustomProxyServerHost { get; set; }

        [DefaultValue(8999)]
        public int CustomProxyServerPort { get; set; }

        public Guid ExistingProxyServerConnectionId { get; set; }

        [DefaultValue(RemoteCommandMode.Default)]
        public RemoteCommandMode Mode { get; set; }
        
        public RemoteCommandConnection Clone()
        {
            return MemberwiseClone() as RemoteCommandConnection;
        }


        public bool ShouldSerializeExistingProxyServerConnectionId()
        {
            return ExistingProxyServerConnectionId != Guid.Empty;
        }
    }
}
