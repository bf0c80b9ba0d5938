/*
 * Holds the settings of a synchronizer entry that imports entries from an external source, with
 * SyncType choosing the kind of source. The constructor gives most properties the same value their
 * DefaultValue attribute names, so a new instance and one read back from XML with omitted elements
 * agree. The password is stored only in encrypted form in SafePassword, which is what gets
 * serialized, while Password encrypts and decrypts on each access. Clone returns a shallow copy.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class SyncConnection : BaseConnection
    {
        /// <summary>
        /// Each value assigned here equals the property's DefaultValue attribute. XmlSerializer
        /// leaves out a property whose value equals that attribute and, on reading, never sets an
        /// omitted property, so these assignments are what restore it; changing one without
        /// changing its attribute makes saved and loaded values differ.
        /// </summary>
        public SyncConnection() : base()
        {
            UserName = string.Empty;
            Domain = string.Empty;
            // Goes through the Password setter, so the empty string clears SafePassword without
            // calling the encryption service.
            Password = string.Empty;

            DomainControllerSelection = ActiveDirectoryDomainType.Custom;

            DestinationGroup = string.Empty;
            TemplateID = string.Empty;
            FileName = string.Empty;
            Host = string.Empty;
            // Automatic sync starts on; a false value differs from the attribute and so is written
            // out.
            AutomaticSync = true;

            PingDomainMachine = true;

            OrganizationalUnit = string.Empty;
            ActiveDirectoryFilter = string.Empty;
            ActiveDirectoryComputerType = ActiveDirectoryComputerType.All;
            SearchScope = ActiveDirectorySearchScope.Subtree;
            DuplicateCheck = ActiveDirectoryDuplicateCheck.Root;
           
            ActiveDirectorySessionName = ActiveDirectorySyncValueMapping.CommonName;
            ActiveDirectoryHostName = ActiveDirectorySyncValueMapping.SameAsSessionName;

            SpiceworksGroup = string.Empty;

            ScreenConnectGroupFilter = string.Empty;
            ScreenConnectNameFilter = string.Empty;
            ScreenConnectUseSyncCredentials = true;

            EntryMismatchDestinationGroup = string.Empty;

            ActiveDirectoryLDAPSCustomPort = 0;

            VMWareConnectionType = VMWareSyncConnectionType.Default;

            Region = string.Empty;
        }

        [DefaultValue(0)]
        public Int32 ActiveDirectoryLDAPSCustomPort { get; set; }

        [DefaultValue(ActiveDirectoryComputerType.All)]
        public ActiveDirectoryComputerType ActiveDirectoryComputerType { get; set; }

        [DefaultValue("")]
        public string ActiveDirectoryFilter { get; set; }

        [DefaultValue(ActiveDirectorySyncValueMapping.SameAsSessionName)]
        public ActiveDirectorySyncValueMapping ActiveDirectoryHostName { get; set; }

        [DefaultValue(false)]
        public bool ActiveDirectoryIsLDAPS { get; set; }

        [DefaultValue(ActiveDirectorySyncValueMapping.CommonName)]
        public ActiveDirectorySyncValueMapping ActiveDirectorySessionName { get; set; }

        [DefaultValue(false)]
        public bool AllowDeletion { get; set; }

        [DefaultValue(false)]
        public bool AlwaysDeleteEntriesOnSync { get; set; }

        [DefaultValue(true)]
        public bool AutomaticSync { get; set; }

        [DefaultValue("")]
        public string ConnectionSubType { get; set; }

        [DefaultValue(0)]
        public int ContainersOUGroupsLevel { get; set; }

        [DefaultValue(false)]
        public bool CreateGroups { get; set; }

        [DefaultValue(false)]
        public bool CreateVirtualGroups { get; set; }
        
        [DefaultValue("")]
        public string DestinationGroup { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue(ActiveDirectoryDomainType.Custom)]
        public ActiveDirectoryDomainType DomainControllerSelection { get; set; }

        [DefaultValue(ActiveDirectoryDuplicateCheck.Root)]
        public ActiveDirectoryDuplicateCheck DuplicateCheck { get; set; }

        [DefaultValue(SyncActionEntryMismatch.None)]
        public SyncActionEntryMismatch EntryMismatchAction { get; set; }

        [DefaultValue("")]
        public string EntryMismatchDestinationGroup { get; set; }

        [DefaultValue("")]
        public string EntryMismatchExpirationMessage { get; set; }

        [DefaultValue("")]
        public string FileName { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue(HyperVVersion.Default)]
        public HyperVVersion HyperVVersion { get; set; }

        /// <summary>
        /// The texts the instance import uses when a field is set to a custom value (variables of
        /// the instance allowed), and the prefix and suffix of the imported entries' names.
        /// </summary>
        [DefaultValue("")]
        public string CustomImportHost { get; set; } = string.Empty;

        /// <summary>
        /// Like the other CustomImport texts, this starts empty through its initializer because the
        /// constructor does not assign it; the initializer runs before the constructor body.
        /// </summary>
        [DefaultValue("")]
        public string CustomImportName { get; set; } = string.Empty;

        [DefaultValue("")]
        public string CustomImportTags { get; set; } = string.Empty;

        [DefaultValue("")]
        public string CustomImportUsername { get; set; } = string.Empty;

        /// <summary>
        /// Prefix and suffix start empty, matching their attribute, so neither is written to XML
        /// until set.
        /// </summary>
        [DefaultValue("")]
        public string SessionNamePrefix { get; set; } = string.Empty;

        [DefaultValue("")]
        public string SessionNameSuffix { get; set; } = string.Empty;

        /// <summary>
        /// The template the folders the synchronizer creates are made from.
        /// </summary>
        [DefaultValue("")]
        public string GroupTemplateID { get; set; } = string.Empty;

        [DefaultValue(false)]
        public bool ImportDescription { get; set; }

        [DefaultValue(false)]
        public bool ImportGroup { get; set; }

        [DefaultValue(AwsFieldImportSettings.Default)]
        public AwsFieldImportSettings ImportHost { get; set; }

        [DefaultValue(false)]
        public bool ImportKeywords { get; set; }

        [DefaultValue(AwsFieldImportSettings.Default)]
        public AwsFieldImportSettings ImportName { get; set; }

        [DefaultValue(AwsFieldImportSettings.Default)]
        public AwsFieldImportSettings ImportTags { get; set; }

        [DefaultValue(AwsFieldImportSettings.Default)]
        public AwsFieldImportSettings ImportUsername { get; set; }

        [DefaultValue(false)]
        public bool IsSilent { get; set; }

        [DefaultValue(false)]
        public bool MergeUsernameAndDomain { get; set; }

        [DefaultValue("")]
        public string OrganizationalUnit { get; set; }

        /// <summary>
        /// XmlIgnore keeps the plain password out of serialized output; only SafePassword is
        /// persisted, and this property is derived from it.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                // An unset or empty SafePassword reads back as an empty string without calling the
                // decryption routine.
                if (string.IsNullOrEmpty(SafePassword))
                    return string.Empty;

                // The runtime type name goes to DecryptBasic here and to EncryptBasic in the
                // setter, so for a given instance type both calls receive the same second
                // argument.
                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, this.GetType().Name);
            }
            set
            {
                // Null or empty input clears SafePassword to an empty string instead of encrypting
                // it, which keeps it in step with the getter's empty check.
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                    return;
                }

                SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, this.GetType().Name);
            }
        }

        [DefaultValue(true)]
        public bool PingDomainMachine { get; set; }

        [DefaultValue("")]
        public string Region { get; set; }

        /// <summary>
        /// The encrypted form of Password and the only copy that is serialized; assigning it
        /// directly skips encryption, so it must already hold text the getter can decrypt.
        /// </summary>
        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue("")]
        public string ScreenConnectGroupFilter { get; set; }

        [DefaultValue("")]
        public string ScreenConnectNameFilter { get; set; }

        [DefaultValue(ScreenConnectNameFilterMode.None)]
        public ScreenConnectNameFilterMode ScreenConnectNameFilterMode{ get; set; }

        [DefaultValue(false)]
        public bool ScreenConnectTrustThisDevice { get; set; }

        [DefaultValue(false)]
        public bool ScreenConnectUseOneTimePassword { get; set; }

        [DefaultValue(ScreenConnectUserDisplayName.Default)]
        public ScreenConnectUserDisplayName ScreenConnectUserDisplayName { get; set; }

        [DefaultValue(true)]
        public bool ScreenConnectUseSyncCredentials { get; set; }

        [DefaultValue(ScreenConnectVersion.Default)]
        public ScreenConnectVersion ScreenConnectVersion { get; set; }

        [DefaultValue(ActiveDirectorySearchScope.Subtree)]
        public ActiveDirectorySearchScope SearchScope { get; set; }

        [DefaultValue("")]
        public string SpiceworksGroup { get; set; }

        [DefaultValue(SyncConnectionType.None)]
        public SyncConnectionType SyncType { get; set; }

        [DefaultValue("")]
        public string TemplateID { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue(VMWareSyncConnectionType.Default)]
        public VMWareSyncConnectionType VMWareConnectionType { get; set; }

        [DefaultValue(VMWareConsoleType.Default)]
        public VMWareConsoleType VMWareConsoleType { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy of this and the inherited members: strings such as
        /// SafePassword are shared references, harmless since strings are immutable, and enum, bool
        /// and int settings are copied by value.
        /// </summary>
        public SyncConnection Clone()
        {
            return this.MemberwiseClone() as SyncConnection;
        }
    }
}
