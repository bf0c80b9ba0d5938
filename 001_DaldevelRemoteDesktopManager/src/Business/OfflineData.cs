/*
 * XML-serializable record of one connection log event that is kept for later processing.
 * Properties whose value equals their DefaultValue are left out of the XML by XmlSerializer. The
 * logType constructor sets the string fields to empty strings to match their "" defaults. The
 * parameterless constructor, needed for deserialization, leaves them null. Connection is looked up
 * from ConnectionID on every read, and ResultIDAsGuid parses ResultID on demand.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable, XmlSerializerAssembly("Core.XmlSerializers")]
    public class OfflineData
    {
        /// <summary>
        /// The end of the name of the files these records are written to.
        /// </summary>
        public const string FileExtension = "offlinedata";


        public OfflineData()
        {
        }

        public OfflineData(LogConnectionInfoType logType)
        {
            this.LogType = logType;
            this.ConnectionID = string.Empty;
            this.DataSourceID = string.Empty;
            this.RepositoryID = string.Empty;
            this.Message = string.Empty;
            this.Notes = string.Empty;
            this.Prompt = string.Empty;
            this.ClosePrompt = string.Empty;
            this.ResultID = string.Empty;
        }

        [DefaultValue(null)]
        public int? ActiveTime { get; set; }

        [DefaultValue(LogConnectionClosedMode.Default)]
        public LogConnectionClosedMode CloseMode { get; set; }

        [DefaultValue("")]
        public string ClosePrompt { get; set; }

        [DefaultValue("")]
        public string Comment { get; set; }

        /// <summary>
        /// Not stored: each read asks the connection service to find ConnectionID again. Because it
        /// has only a getter, XmlSerializer does not write it.
        /// </summary>
        public Connection Connection => BusinessManager.ConnectionService.FindConnection(this.ConnectionID);

        [DefaultValue("")]
        public string ConnectionID { get; set; }

        [DefaultValue("")]
        public string DataSourceID { get; set; }

        [DefaultValue("")]
        public string RepositoryID { get; set; }

        [DefaultValue(null)]
        public DateTime? EndDateTime { get; set; }

        [DefaultValue(null)]
        public DateTime? EndDateTimeUtc { get; set; }

        [DefaultValue(false)]
        public bool IsEmbedded { get; set; }

        /// <summary>
        /// Has no DefaultValue, so it is always written.
        /// </summary>
        public LogConnectionInfoType LogType { get; set; }

        [DefaultValue("")]
        public string Message { get; set; }

        [DefaultValue("")]
        public string Notes { get; set; }

        [DefaultValue(OpenConnectionMode.Default)]
        public OpenConnectionMode OpenConnectionMode { get; set; }

        [DefaultValue("")]
        public string Prompt { get; set; }

        [DefaultValue("")]
        public string ResultID { get; set; }

        /// <summary>
        /// Null or empty gives null. Any other text is parsed by new Guid, which throws
        /// FormatException if the text is not a GUID.
        /// </summary>
        public Guid? ResultIDAsGuid => string.IsNullOrEmpty(this.ResultID) ? null : new Guid?(new Guid(this.ResultID));

        /// <summary>
        /// Neither start time has a DefaultValue, so both are always written, even when unset.
        /// </summary>
        public DateTime StartDateTime { get; set; }

        public DateTime StartDateTimeUtc { get; set; }

        [DefaultValue(false)]
        public bool SupportClose { get; set; }

        /// <summary>
        /// XmlSerializer calls this by naming convention and writes Comment only when it is
        /// non-empty. The constructor never sets Comment, so it stays null unless assigned.
        /// </summary>
        public bool ShouldSerializeComment()
        {
            return !String.IsNullOrEmpty(this.Comment);
        }
    }
}
