/*
 * Holds one user's security settings for a data source: denied operations, offline access,
 * time-based use and connection options, built on BaseCustomSecurity. The constructor fills the
 * deny and role arrays with empty ones and then calls Grant with its argument, so the
 * parameterless form grants access. The per-user settings are parsed from the text in
 * UserSettingsValue on first read and kept. Clone round-trips through ToXml, so the copy carries
 * only what that text holds and shares no arrays with the original.
 */
using System;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class CustomSecurity : BaseCustomSecurity
    {
        /// <summary>
        /// This is the cache for UserSettings. It is filled on first read and never cleared, so a
        /// later change to UserSettingsValue is not seen by an instance that has already been read.
        /// </summary>
        DataSourceUserSettings userSettingInstance;

        public CustomSecurity() : this (true)
        {
        }

        public CustomSecurity(bool grantAccess)
        {
		    UserSettingsValue = string.Empty;

            DenyEdit = ArrayUtils.Empty;
            DenyDelete = ArrayUtils.Empty;
            DenyAdd = ArrayUtils.Empty;
            DenyReveal = ArrayUtils.Empty;
            AllowPersonalConnection = true;
            IntegratedSecurity = false;
            AllowOfflineCaching = true;
            AllowOfflineMode = true;

            CustomRoles = ArrayUtils.Empty;

            // Grant is called after the defaults above are assigned, so whatever it sets is not
            // overwritten by them.
            Grant(grantAccess);
        }

        public DataSourceUserSettings UserSettings
        {
            get
            {
                if (userSettingInstance == null)
                {
                    userSettingInstance = SerializationManager.LoadObjectFromString<DataSourceUserSettings>(UserSettingsValue, true);
                }

                return userSettingInstance;
            }
        }

        [DefaultValue(true)]
        public bool AllowPersonalConnection { get; set; }

        /// <summary>
        /// The user may not manage the database's own logins.
        /// </summary>
        [DefaultValue(false)]
        public bool DisableSqlUserManagement { get; set; }

        /// <summary>
        /// The days and hours the user may use the data source, in the same form as the data
        /// source settings give them for everyone.
        /// </summary>
        public int SelectedDayOfWeek { get; set; }

        /// <summary>
        /// The initializer equals the DefaultValue, so when a serializer omits a value that equals
        /// its default, construction still restores AnyDay (and AnyTime below).
        /// </summary>
        [DefaultValue(TimeBasedConnectionUsageDays.AnyDay)]
        public TimeBasedConnectionUsageDays TimeBasedUsageDays { get; set; } = TimeBasedConnectionUsageDays.AnyDay;

        [DefaultValue(TimeBasedConnectionUsageHours.AnyTime)]
        public TimeBasedConnectionUsageHours TimeBasedUsageHours { get; set; } = TimeBasedConnectionUsageHours.AnyTime;

        /// <summary>
        /// The start and end times are plain strings with no format checked here, and the
        /// constructor leaves both null.
        /// </summary>
        public string TimeBasedUsageStartTime { get; set; }

        public string TimeBasedUsageEndTime { get; set; }


        /// <summary>
        /// The mode is derived from three flags rather than stored. The flags are checked from most
        /// to least permissive, so AllowOfflineEdit alone yields ReadWrite even when the other two
        /// are false.
        /// </summary>
        [XmlIgnore]
        [DefaultValue(OfflineMode.ReadOnly)]
        public OfflineMode OfflineMode
        {
            get
            {
                if (AllowOfflineEdit)
                {
                    return OfflineMode.ReadWrite;
                }

                if (AllowOfflineMode)
                {
                    return OfflineMode.ReadOnly;
                }

                if (AllowOfflineCaching)
                {
                    return OfflineMode.Cache;
                }

                return OfflineMode.Disabled;
            }
            set
            {
                // Each case sets all three flags, so the getter returns the same mode. For
                // example, Cache turns caching on and the other two off, and reading back gives
                // Cache. A value outside these four cases leaves the flags unchanged.
                switch (value)
                {
                    case OfflineMode.Disabled:
                        AllowOfflineCaching = false;
                        AllowOfflineMode = false;
                        AllowOfflineEdit = false;
                        break;
                    case OfflineMode.Cache:
                        AllowOfflineCaching = true;
                        AllowOfflineMode = false;
                        AllowOfflineEdit = false;
                        break;
                    case OfflineMode.ReadOnly:
                        AllowOfflineCaching = true;
                        AllowOfflineMode = true;
                        AllowOfflineEdit = false;
                        break;
                    case OfflineMode.ReadWrite:
                        AllowOfflineCaching = true;
                        AllowOfflineMode = true;
                        AllowOfflineEdit = true;
                        break;
                }
            }
        }

        [DefaultValue(TlsOption.NotSpecified)]
        public TlsOption TlsOption { get; set; }

        /// <summary>
        /// The SQL Server user lives in the database only (a contained database user) and has no
        /// server login.
        /// </summary>
        [DefaultValue(false)]
        public bool ContainedDatabaseUser { get; set; }

        /// <summary>
        /// The Azure AD domain the user's name is federated with (name@domain); empty when none.
        /// </summary>
        public string AzureADFederation { get; set; }

        public CustomSecurity Clone()
        {
            // This is a deep copy made by writing to XML and reading it back, so no arrays are
            // shared with this instance.
            return SerializationManager.LoadObjectFromString<CustomSecurity>(ToXml(), false);
        }

        /// <summary>
        /// A runtime-only flag that is excluded from XML serialization.
        /// </summary>
        [XmlIgnore]
        public bool Invalidated { get; set; }

        public void SetAsAdministrator()
        {
            // This is the same Grant call the default constructor makes, applied to an existing
            // instance.
            Grant(true);
        }

        public string ToXml()
        {
            return SerializationManager.SaveObjectToString(this); 
        }
    }
}
