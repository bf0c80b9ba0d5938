/*
 * Records a jump entry with its own ID, its data source, and local and server UTC timestamps.
 * IsJump tracks whether the entry has ever been given a local time or a parent connection. Each
 * nullable timestamp is written to XML only when it has a value, through its
 * Specified/ShouldSerialize pair.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Daldevel;
    using Managers;
    using Utils;

    [Serializable]
    public class JumpCommand : BaseConnection
    {
        private DateTime? localDateTimeUtc;
        private Connection parentConnection;
        public JumpCommand()
        {
            
            // Every new instance gets a fresh Guid, including one built by XmlSerializer; in that
            // case the stored ID then overwrites it.
            ID = Guid.NewGuid();
            DataSourceID = string.Empty;
        }

        [XmlIgnore]
        public bool LocalDateTimeUtcSpecified
        {
            get
            {
                return ShouldSerializeLocalDateTimeUtc();
            }
            set
            {
            }
        }

        [XmlIgnore]
        public bool ServerDateTimeUtcSpecified
        {
            get
            {
                return ShouldSerializeServerDateTimeUtc();
            }
            set
            {
            }
        }

        [DefaultValue( "" )]
        public string DataSourceID { get; set; }

        public Guid ID { get; set; }

        /// <summary>
        /// This becomes true the first time LocalDateTimeUtc or ParentConnection receives a
        /// non-null value, and no shown code sets it back to false. It is not serialized, but
        /// reading a stored LocalDateTimeUtc runs that setter and sets it to true again.
        /// </summary>
        [XmlIgnore]
        public bool IsJump { get; private set; }

        [DefaultValue( null )]
        public DateTime? LocalDateTimeUtc
        {
            get
            {
                return localDateTimeUtc;
            }
            // Null assignments are ignored, so once a local time is set it cannot be cleared
            // through this property.
            set
            {
                if (value == null)
                {
                    return;
                }
                IsJump = true;
                localDateTimeUtc = value;
            }
        }

        public Connection ParentConnection
        {
            get
            {
                return parentConnection;
            }
            // As with LocalDateTimeUtc, a null value is ignored and leaves both the previous
            // parent and IsJump unchanged.
            set
            {
                if (value == null)
                {
                    return;
                }
                IsJump = true;
                parentConnection = value;
            }
        }
        
        [DefaultValue( null )]
        public DateTime? ServerDateTimeUtc { get; set; }

        public JumpCommand Clone()
        {
            // The copy shares the parentConnection reference and keeps the same IsJump value.
            return MemberwiseClone() as JumpCommand;
        }

        public bool ShouldSerializeLocalDateTimeUtc()
        {
            return LocalDateTimeUtc != null; 
        }
        public bool ShouldSerializeServerDateTimeUtc()
        {
            return ServerDateTimeUtc != null;
        }
    }
}
