/*
 * Carries a connection ID, state, user ID, machine name and optional expiration date. The subclass
 * adds a comment, creation details and a repository ID. Each constructor sets properties to the
 * values named in their DefaultValue attributes. The ShouldSerialize methods drop empty Guids, so
 * default-valued members can be left out of serialized output.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Results
{
    [AngularModelGenerator]
    public class ConnectionStateInformation
    {
        public ConnectionStateInformation()
        {
            this.ConnectionID = Guid.Empty;
            this.ExpirationDate = null;
            this.MachineName = string.Empty;
            this.State = ConnectionStateType.CheckOut;
            this.UserID = Guid.Empty;
        }

        public Guid ConnectionID { get; set; }

        [DefaultValue(null)]
        public DateTime? ExpirationDate { get; set; }
      
        [DefaultValue("")]
        public string MachineName { get; set; }
        
        [DefaultValue(ConnectionStateType.CheckOut)]
        public ConnectionStateType State { get; set; }
        
        public Guid UserID { get; set; }

        /// <summary>
        /// Derived from State and excluded from both XML and JSON output, so it is never written or
        /// read back.
        /// </summary>
        [XmlIgnore, JsonIgnore]
        public bool IsRunning => State == ConnectionStateType.Running;

        /// <summary>
        /// XmlSerializer and Json.NET call ShouldSerializeX methods by convention, so an empty
        /// ConnectionID is omitted from the output.
        /// </summary>
        public bool ShouldSerializeConnectionID()
        {
            return this.ConnectionID != Guid.Empty;
        }

        public bool ShouldSerializeUserID()
        {
            return this.UserID != Guid.Empty;
        }
    }

    [AngularModelGenerator]
    public class ConnectionStateInformationDetail : ConnectionStateInformation
    {
        public ConnectionStateInformationDetail()
        {
            this.Comment = string.Empty;
            // new DateTime() equals DateTime.MinValue.
            this.CreationDate = new DateTime();
            this.CreationLoggedUserName = string.Empty;
            this.CreationUsername = string.Empty;
            this.RepositoryID = Guid.Empty;
        }

        [DefaultValue("")]
        public string Comment { get; set; }
       
        public DateTime CreationDate { get; set; }
        [DefaultValue("")]
        public string CreationLoggedUserName { get; set; }
        [DefaultValue("")]
        public string CreationUsername { get; set; }
       
       
        public Guid RepositoryID { get; set; }

        /// <summary>
        /// Stored flag; nothing in this class derives it from ExpirationDate.
        /// </summary>
        [DefaultValue(false)]
        public bool IsExpired { get; set; }

        public bool ShouldSerializeRepositoryID()
        {
            return this.RepositoryID != Guid.Empty;
        }
    }
}
