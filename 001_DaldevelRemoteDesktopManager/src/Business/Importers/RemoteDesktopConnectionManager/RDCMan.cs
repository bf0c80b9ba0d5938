using System;
using System.Xml.Serialization;

// The document of a Remote Desktop Connection Manager (.rdg) file, as the RDCMan importers read
// it with the XML serializer: the file holds groups and servers, and each of them may carry the
// setting sections (logon credentials, connection, gateway, display, local resources, remote
// desktop, security), each of which either sets its values or says it inherits them
// (inherit="FromParent").
namespace Daldevel.RemoteDesktopManager.Business.Importers.RemoteDesktopConnectionManager
{
    [Serializable]
    [XmlRoot("RDCMan")]
    public class RDCMan
    {
        [XmlAttribute]
        public string programVersion { get; set; }

        [XmlAttribute]
        public string schemaVersion { get; set; }

        [XmlElement("file")]
        public RDCManFile[] file { get; set; }
    }

    /// <summary>The setting sections a file, a group or a server may carry.</summary>
    [Serializable]
    public abstract class RDCManSettingsOwner
    {
        [XmlElement("logonCredentials")]
        public logonCredentials[] logonCredentials { get; set; }

        [XmlElement("connectionSettings")]
        public connectionSettings[] connectionSettings { get; set; }

        [XmlElement("gatewaySettings")]
        public gatewaySettings[] gatewaySettings { get; set; }

        [XmlElement("remoteDesktop")]
        public remoteDesktop[] remoteDesktop { get; set; }

        [XmlElement("localResources")]
        public localResources[] localResources { get; set; }

        [XmlElement("securitySettings")]
        public securitySettings[] securitySettings { get; set; }

        [XmlElement("displaySettings")]
        public displaySettings[] displaySettings { get; set; }
    }

    [Serializable]
    [XmlType("file")]
    public class RDCManFile : RDCManSettingsOwner
    {
        [XmlElement("properties")]
        public properties[] properties { get; set; }

        [XmlElement("group")]
        public group[] group { get; set; }

        [XmlElement("server")]
        public groupServer[] server { get; set; }
    }

    [Serializable]
    public class group : RDCManSettingsOwner
    {
        [XmlElement("properties")]
        public properties[] properties { get; set; }

        [XmlElement("group")]
        public group[] group1 { get; set; }

        [XmlElement("server")]
        public groupServer[] server { get; set; }
    }

    /// <summary>
    /// A server. Files before version 2.7 give its name, display name and comment directly; from
    /// 2.7 on they stand in its properties element.
    /// </summary>
    [Serializable]
    [XmlType("server")]
    public class groupServer : RDCManSettingsOwner
    {
        public string name { get; set; }

        public string displayName { get; set; }

        public string comment { get; set; }

        [XmlElement("properties")]
        public groupServerProperties groupServerProperties { get; set; }
    }

    [Serializable]
    public class groupServerProperties
    {
        public string name { get; set; }

        public string displayName { get; set; }

        public string comment { get; set; }
    }

    /// <summary>The name of a file or a group.</summary>
    [Serializable]
    public class properties : RDCManSettingsOwner
    {
        public string name { get; set; }

        public string expanded { get; set; }

        public string comment { get; set; }
    }

    [Serializable]
    public abstract class RDCManSettings
    {
        [XmlAttribute]
        public string inherit { get; set; }
    }

    [Serializable]
    public class logonCredentials : RDCManSettings
    {
        public string userName { get; set; }

        public string domain { get; set; }

        public string password { get; set; }
    }

    [Serializable]
    public class connectionSettings : RDCManSettings
    {
        public string connectToConsole { get; set; }

        public string startProgram { get; set; }

        public string workingDir { get; set; }

        public string port { get; set; }
    }

    [Serializable]
    public class gatewaySettings : RDCManSettings
    {
    }

    [Serializable]
    public class displaySettings : RDCManSettings
    {
    }

    [Serializable]
    public class remoteDesktop : RDCManSettings
    {
        public string size { get; set; }

        public string sameSizeAsClientArea { get; set; }

        public string fullScreen { get; set; }

        public string colorDepth { get; set; }
    }

    [Serializable]
    public class localResources : RDCManSettings
    {
        public string audioRedirection { get; set; }

        public string audioRedirectionQuality { get; set; }

        public string audioCaptureRedirection { get; set; }

        public string keyboardHook { get; set; }

        public string redirectClipboard { get; set; }

        public string redirectDrives { get; set; }

        public string redirectPorts { get; set; }

        public string redirectPrinters { get; set; }

        public string redirectSmartCards { get; set; }
    }

    [Serializable]
    public class securitySettings : RDCManSettings
    {
        public string authentication { get; set; }
    }
}
