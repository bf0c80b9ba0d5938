/*
 * Records one earlier password of an entry, with who changed it and when, in a shape XmlSerializer
 * can store. Password and ModifiedDateTime are XmlIgnore views, so only their string backings,
 * SafePassword and ModifiedDateTimeString, reach the XML. Each read of Password decrypts
 * SafePassword through BusinessManager.EncryptionService, and each write encrypts it again. The
 * service therefore has to be available before either accessor runs.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class PasswordHistory
    {
        /// <summary>
        /// XmlIgnore keeps this out of the file, so every deserialized instance starts at false.
        /// </summary>
        [XmlIgnore]
        public bool IsRevealed { get; set; }

        [DefaultValueAttribute( "" )]
        public string ItemID { get; set; }

        private string modifiedDateTimeString;

        [DefaultValueAttribute( "" )]
        public string LoggedModifiedBy { get; set; }

        [DefaultValueAttribute( "" )]
        public string ModifiedBy { get; set; }

        [XmlIgnore]
        public DateTime ModifiedDateTime
        {
            // Parsed by Connection.GetDate on every read; a null result becomes DateTime.MinValue
            // through GetValueOrDefault.
            get { return Connection.GetDate(ModifiedDateTimeString).GetValueOrDefault(); }
            set { ModifiedDateTimeString = Connection.ToXmlString(value); }
        }

        [XmlElement( "ModifiedDateTime" ), DefaultValueAttribute( "" )]
        public string ModifiedDateTimeString
        {
            // The null coalesce means readers and the DefaultValue("") check see an empty string,
            // not null.
            get { return modifiedDateTimeString ?? ""; }
            set
            {
                modifiedDateTimeString = value;
            }
        }
        
        [XmlIgnore]
        public string Password
        {
            get
            {
                // The same literal key is used in both directions; changing it in one place leaves
                // stored values unreadable.
                return string.IsNullOrEmpty(SafePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, "R$e3AngjeDdBvCrGFe4a8@QQtu219sc)Zm^$E2dr");
            }
            set
            {
                SafePassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, "R$e3AngjeDdBvCrGFe4a8@QQtu219sc)Zm^$E2dr");
            }
        }

        [DefaultValueAttribute( "" )]
        public string SafePassword { get; set; }

        public PasswordHistory()
        {
            ItemID = string.Empty;
            modifiedDateTimeString = string.Empty;
            LoggedModifiedBy = string.Empty;
        }

        public PasswordHistory Clone()
        {
            return MemberwiseClone() as PasswordHistory;
        }
    }
}
