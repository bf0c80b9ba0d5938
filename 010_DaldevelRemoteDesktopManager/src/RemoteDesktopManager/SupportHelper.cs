/*
 * Decides which user actions (edit, open, view, use, reveal) a stored connection allows, based on
 * what kind of connection it is. GetDescriptors turns a Connection into the type descriptors that
 * fit it. It looks in the descriptor manager that matches the connection's top-level
 * ConnectionType and narrows add-ons by subtype. The array overloads of IsSupported, SupportEdit,
 * SupportOpen, SupportView and SupportViewPassword fold the per-descriptor answers into one
 * result. Some of them need every descriptor to agree and others need only one. The static
 * constructor fills eight lookup tables once, each mapping a kind of connection to a flags value
 * of permitted actions.
 */
namespace RemoteDesktopManager
{
    using Daldevel.RemoteDesktopManager;
    using Daldevel.RemoteDesktopManager.Business;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.Utils;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static partial class SupportHelper
    {
        #region Private fields

        /// <summary>
        /// Each map goes from one kind of connection type to the flags value of actions set for it.
        /// A kind left out of a map has no key at all, which is not the same as a key holding None
        /// (0).
        /// </summary>
        private static Dictionary<AddonConnectionType, SessionAction> s_addonActionMap;
        private static Dictionary<ContactConnectionType, DefaultAction> s_contactActionMap;
        private static Dictionary<CredentialResolverConnectionType, CredentialAction> s_credentialActionMap;
        private static Dictionary<DataEntryConnectionType, DataEntryAction> s_dataEntryActionMap;
        /// <summary>
        /// Keyed by the top-level ConnectionType like the session map below, but it holds
        /// DefaultAction values and only non-session types.
        /// </summary>
        private static Dictionary<ConnectionType, DefaultAction> s_defaultActionMap;
        private static Dictionary<DocumentConnectionType, DocumentAction> s_documentActionMap;
        private static Dictionary<GroupConnectionType, DefaultAction> s_groupActionMap;
        /// <summary>
        /// Shares its key type with the default map but uses SessionAction, whose Open bit
        /// DefaultAction lacks.
        /// </summary>
        private static Dictionary<ConnectionType, SessionAction> s_sessionActionMap;

        #endregion

        /// <summary>
        /// The members take implicit values 0 to 3 in declaration order, so EditUse (3) equals Edit
        /// | Use (1 | 2). A combined value can therefore be tested bit by bit with a bitwise AND or
        /// HasFlag.
        /// </summary>
        [Flags]
        public enum CredentialAction
        {
            None,
            Edit,
            Use,
            EditUse
        }
        /// <summary>
        /// The values run 0 to 7 in declaration order, so each combined name is the bitwise OR of
        /// its parts: Edit 1, Reveal 2, Open 4, RevealOpen 6 and EditRevealOpen 7. Inserting or
        /// reordering a member would shift the values and break that correspondence.
        /// </summary>
        [Flags]
        public enum DataEntryAction
        {
            None,
            Edit,
            Reveal,
            EditReveal,
            Open,
            EditOpen,
            RevealOpen,
            EditRevealOpen
        }
        /// <summary>
        /// Only None (0) and Edit (1), so a value of this type either allows editing or allows
        /// nothing.
        /// </summary>
        [Flags]
        public enum DefaultAction
        {
            None,
            Edit
        }
        /// <summary>
        /// Edit is 1 and Open is 2, so EditOpen (3) is Edit | Open.
        /// </summary>
        [Flags]
        public enum DocumentAction
        {
            None,
            Edit,
            Open,
            EditOpen
        }
        /// <summary>
        /// Uses the same numbering as DocumentAction (Edit 1, Open 2, EditOpen 3), but the two are
        /// distinct types and need a cast to compare.
        /// </summary>
        [Flags]
        public enum SessionAction
        {
            None,
            Edit,
            Open,
            EditOpen
        }

        /// <summary>
        /// Each initializer assigns and fills only its own field, so their order does not matter.
        /// Dictionary.Add throws ArgumentException on a repeated key. A duplicate in any table
        /// would make this constructor fail, and every later use of SupportHelper would then throw
        /// TypeInitializationException.
        /// </summary>
        static SupportHelper()
        {
            InitializeAddonMap();
            InitializeContactMap();
            InitializeCredentialMap();
            InitializeDataEntryMap();
            InitializeDefaultMap();
            InitializeDocumentMap();
            InitializeGroupMap();
            InitializeSessionMap();
        }

        /// <summary>
        /// Compares the connection's subtype with the two add-on names without regard to case, by
        /// upper-casing both sides. Trimming quote characters from literals that contain none
        /// leaves them unchanged. ConnectionType is not checked here, so GetDescriptors tests for
        /// AddOn before relying on the result. Any other subtype, for example "Python", gives null.
        /// </summary>
        public static AddonConnectionType? GetAddOnConnectionType(Connection connection)
        {
            if (connection.ConnectionSubType.ToUpper() == "PowerShell".Trim(new char[] { '"', '\'' }).ToUpper())
                return AddonConnectionType.PowerShell;
            if (connection.ConnectionSubType.ToUpper() == "SQLServer".Trim(new char[] { '"', '\'' }).ToUpper())
                return AddonConnectionType.SqlServer;
            return null;
        }
        /// <summary>
        /// Uses the same subtype test as the public overload, but reads both type and subtype from
        /// a descriptor. A null descriptor, or one whose TypeValue is not the AddOn connection
        /// type, gives null.
        /// </summary>
        private static AddonConnectionType? GetAddOnConnectionType(IConnectionTypeDescriptor descriptor)
        {
            if (descriptor == null) return null;
            ConnectionType? type = (ConnectionType)descriptor.TypeValue;
            String subType = descriptor.SubType;
            if (type == ConnectionType.AddOn)
            {
                if (subType.ToUpper() == "PowerShell".Trim(new char[] { '"', '\'' }).ToUpper())
                    return AddonConnectionType.PowerShell;
                if (subType.ToUpper() == "SQLServer".Trim(new char[] { '"', '\'' }).ToUpper())
                    return AddonConnectionType.SqlServer;
            }
            return null;
        }
        /// <summary>
        /// Picks descriptors from the manager that belongs to the connection's ConnectionType. An
        /// add-on with an unknown subtype, a Sync or DataReport connection, or any other unmatched
        /// case yields an empty array rather than null. The array checks below treat an empty array
        /// as unsupported.
        /// </summary>
        public static IConnectionTypeDescriptor[] GetDescriptors(Connection connection)
        {
            ConnectionType type = connection.ConnectionType;
            AddonConnectionType? addon = GetAddOnConnectionType(connection);
            if (type == ConnectionType.AddOn)
            {
                // An add-on whose subtype is neither known name gets no descriptors at all, even
                // though AddOn otherwise counts as a session type.
                if (!addon.HasValue)
                    return new IConnectionTypeDescriptor[0];
                IConnectionTypeDescriptor[] addonDescriptors = (
                    from descriptor in ConnectionTypeManager.Descriptors
                    where descriptor.ConnectionType == connection.ConnectionType
                    select descriptor
                ).Cast<IConnectionTypeDescriptor>().ToArray();
                // Only the first entry of each candidate's ConnectionSubTypeValues is compared, so
                // every AddOn descriptor needs at least one subtype value for the [0] index to
                // work. The first match wins and is returned alone. Example: subtype "sqlserver"
                // gives SqlServer, and a candidate whose first value is "SqlServer" upper-cases to
                // "SQLSERVER" and matches. If no candidate matches, control falls through to the
                // session branch.
                for (int i = 0; i < addonDescriptors.Length; i++)
                {
                    IConnectionTypeDescriptor candidate = addonDescriptors[i];
                    if (addon == AddonConnectionType.PowerShell
                        && candidate.ConnectionSubTypeValues[0].ToUpper() == "PowerShell".Trim(new char[] { '"', '\'' }).ToUpper())
                        return ExtensionUtils.ToSingleArray<IConnectionTypeDescriptor>(candidate);
                    if (addon == AddonConnectionType.SqlServer
                        && candidate.ConnectionSubTypeValues[0].ToUpper() == "SQLServer".Trim(new char[] { '"', '\'' }).ToUpper())
                        return ExtensionUtils.ToSingleArray<IConnectionTypeDescriptor>(candidate);
                }
            }
            // AddOn is not in IsSessionType's exclusion list, so add-ons that found no subtype
            // match also land here and get every AddOn descriptor. For real session types, all
            // descriptors sharing the connection's ConnectionType are returned, which may be
            // several.
            if (IsSessionType(type))
                return (
                    from descriptor in ConnectionTypeManager.Descriptors
                    where descriptor.ConnectionType == connection.ConnectionType
                    select descriptor
                ).Cast<IConnectionTypeDescriptor>().ToArray();
            // A data entry can carry several connection types, so every descriptor whose type
            // appears anywhere in connection.DataEntry.ConnectionTypes is kept. The result can
            // hold more than one descriptor. DataEntry and its ConnectionTypes must be set for
            // this branch to run.
            if (type == ConnectionType.DataEntry)
                return (
                    from descriptor in DataEntryConnectionTypeManager.Descriptors
                    where connection.DataEntry.ConnectionTypes.Any(x => x.DataEntryConnectionType == descriptor.ConnectionType)
                    select descriptor
                ).Cast<IConnectionTypeDescriptor>().ToArray();
            // Credential connections match on the type held in connection.Credentials, so that
            // object must be present. The Group, Contact and Document branches below follow the
            // same pattern with GroupDetails, MetaInformation and Document.
            if (type == ConnectionType.Credential)
                return (
                    from descriptor in CredentialTypeManager.Descriptors
                    where descriptor.ConnectionType == connection.Credentials.CredentialType
                    select descriptor
                ).Cast<IConnectionTypeDescriptor>().ToArray();
            if (type == ConnectionType.Group)
                return (
                    from descriptor in GroupConnectionTypeManager.Descriptors
                    where descriptor.ConnectionType == connection.GroupDetails.GroupType
                    select descriptor
                ).Cast<IConnectionTypeDescriptor>().ToArray();
            if (type == ConnectionType.Contact)
                return (
                    from descriptor in ContactTypeManager.Descriptors
                    where descriptor.ConnectionType == connection.MetaInformation.ContactType
                    select descriptor
                ).Cast<IConnectionTypeDescriptor>().ToArray();
            if (type == ConnectionType.Document)
                return (
                    from descriptor in DocumentTypeManager.Descriptors
                    where descriptor.ConnectionType == connection.Document.DocumentType
                    select descriptor
                ).Cast<IConnectionTypeDescriptor>().ToArray();
            // Reached for Sync and DataReport, which are non-session types with no branch above,
            // and for any type no branch handles.
            return new IConnectionTypeDescriptor[0];
        }
        /// <summary>
        /// Classifies by exclusion: the seven listed types give false, and every other
        /// ConnectionType value gives true, including AddOn.
        /// </summary>
        public static Boolean IsSessionType(ConnectionType type)
        {
            if
            (
                type == ConnectionType.Sync
                || type == ConnectionType.Credential
                || type == ConnectionType.Document
                || type == ConnectionType.DataEntry
                || type == ConnectionType.DataReport
                || type == ConnectionType.Group
                || type == ConnectionType.Contact
            ) return false;
            return true;
        }
        /// <summary>
        /// Uses the all-of rule: null or empty input is false, and the first unsupported descriptor
        /// ends the loop with false. Example: for three descriptors where the second fails, the
        /// method returns false after two calls and never checks the third.
        /// </summary>
        public static Boolean IsSupported(IConnectionTypeDescriptor[] descriptors)
        {
            if (descriptors == null) return false;
            if (descriptors.Length == 0) return false;
            for (int i = 0; i < descriptors.Length; i++)
                if (!IsSupported(descriptors[i]))
                    return false;
            return true;
        }
        /// <summary>
        /// Editing needs every descriptor to allow it, by the same all-of rule and the same false
        /// on null or empty input as IsSupported.
        /// </summary>
        public static Boolean SupportEdit(IConnectionTypeDescriptor[] descriptors)
        {
            if (descriptors == null) return false;
            if (descriptors.Length == 0) return false;
            for (int i = 0; i < descriptors.Length; i++)
                if (!SupportEdit(descriptors[i]))
                    return false;
            return true;
        }
        /// <summary>
        /// Chains GetDescriptors into the array overload. A connection that resolves to no
        /// descriptors, such as a Sync one or an add-on with an unknown subtype, therefore reports
        /// false.
        /// </summary>
        public static Boolean SupportOpen(Connection connection)
        {
            return SupportOpen(GetDescriptors(connection));
        }
        /// <summary>
        /// Uses the any-of rule, unlike IsSupported and SupportEdit: the first descriptor that can
        /// open returns true, so one openable descriptor among several is enough. Null or empty
        /// input still gives false.
        /// </summary>
        public static Boolean SupportOpen(IConnectionTypeDescriptor[] descriptors)
        {
            if (descriptors == null) return false;
            if (descriptors.Length == 0) return false;
            for (int i = 0; i < descriptors.Length; i++)
                if (SupportOpen(descriptors[i]))
                    return true;
            return false;
        }
        /// <summary>
        /// Viewing needs every descriptor to pass the single-descriptor SupportView below, by the
        /// same all-of rule as SupportEdit.
        /// </summary>
        public static Boolean SupportView(IConnectionTypeDescriptor[] descriptors)
        {
            if (descriptors == null) return false;
            if (descriptors.Length == 0) return false;
            for (int i = 0; i < descriptors.Length; i++)
                if (!SupportView(descriptors[i]))
                    return false;
            return true;
        }
        /// <summary>
        /// Credential-resolver descriptors are detected by the runtime type of the boxed TypeValue
        /// and get false here whatever SupportEdit says. Every other descriptor is viewable exactly
        /// when it is editable, so view and edit rights differ only for that one kind.
        /// </summary>
        public static Boolean SupportView(IConnectionTypeDescriptor descriptor)
        {
            if (descriptor.TypeValue is CredentialResolverConnectionType) return false;
            return SupportEdit(descriptor);
        }
        /// <summary>
        /// Uses the any-of rule like SupportOpen: one descriptor that allows showing the password
        /// makes the whole set true.
        /// </summary>
        public static Boolean SupportViewPassword(IConnectionTypeDescriptor[] descriptors)
        {
            if (descriptors == null) return false;
            if (descriptors.Length == 0) return false;
            for (int i = 0; i < descriptors.Length; i++)
                if (SupportViewPassword(descriptors[i]))
                    return true;
            return false;
        }

        #region Private methods

        /// <summary>
        /// Both add-on subtypes get Edit (1) without Open. The values use the SessionAction enum
        /// that session types also use.
        /// </summary>
        private static void InitializeAddonMap()
        {
            SupportHelper.s_addonActionMap = new Dictionary<AddonConnectionType, SessionAction>();
            SupportHelper.s_addonActionMap.Add(AddonConnectionType.PowerShell, SessionAction.Edit);
            SupportHelper.s_addonActionMap.Add(AddonConnectionType.SqlServer, SessionAction.Edit);
        }
        private static void InitializeContactMap()
        {
            // All seven contact kinds get the same Edit value, so no contact kind is treated
            // differently from another.
            SupportHelper.s_contactActionMap = new Dictionary<ContactConnectionType, DefaultAction>();
            SupportHelper.s_contactActionMap.Add(ContactConnectionType.Node, DefaultAction.Edit);
            SupportHelper.s_contactActionMap.Add(ContactConnectionType.Person, DefaultAction.Edit);
            SupportHelper.s_contactActionMap.Add(ContactConnectionType.Entity, DefaultAction.Edit);
            SupportHelper.s_contactActionMap.Add(ContactConnectionType.Robot, DefaultAction.Edit);
            SupportHelper.s_contactActionMap.Add(ContactConnectionType.Job, DefaultAction.Edit);
            SupportHelper.s_contactActionMap.Add(ContactConnectionType.Customer, DefaultAction.Edit);
            SupportHelper.s_contactActionMap.Add(ContactConnectionType.Account, DefaultAction.Edit);
        }
        /// <summary>
        /// Of the 33 resolver kinds, CredentialRepository and Inherited get None (0) and
        /// MyPersonalCredentials gets Use (2) without Edit. The other 30 get EditUse (3).
        /// </summary>
        private static void InitializeCredentialMap()
        {
            SupportHelper.s_credentialActionMap = new Dictionary<CredentialResolverConnectionType, CredentialAction>();
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.CredentialRepository, CredentialAction.None);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.LastPass, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.PasswordBoss, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.DaldevelHub, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.PasswordManagerAccess, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.RoboForm, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.ThycoticSecretServer, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.DaldevelServer, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.Cyberark, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.DaldevelHubB2B, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.OnePassword, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.HashiCorpVault, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.FileSystem, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.TeamPassword, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.Keeper, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.Locksmith, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.Awsssm, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.AwsCredentialsProvider, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.InlineCredentialsProvider, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.Inherited, CredentialAction.None);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.MyPersonalCredentials, CredentialAction.Use);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.Dashlane, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.KeePass, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.StickyPassword, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.ZohoVault, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.PasswordState, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.ManageEngine, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.PleasantPasswordServer, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.Bitwarden, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.AuthAnvil, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.PasswordSafe, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.LogMeOnce, CredentialAction.EditUse);
            SupportHelper.s_credentialActionMap.Add(CredentialResolverConnectionType.TrueKey, CredentialAction.EditUse);
        }
        /// <summary>
        /// Of the 17 kinds, 9 get Edit (1) and 6 get EditReveal (3). Only DataUri and
        /// QuickConnection get EditRevealOpen (7), the only value here that includes the Open bit
        /// (4).
        /// </summary>
        private static void InitializeDataEntryMap()
        {
            SupportHelper.s_dataEntryActionMap = new Dictionary<DataEntryConnectionType, DataEntryAction>();
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.RDGateway, DataEntryAction.Edit);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.WindowsCredentials, DataEntryAction.EditReveal);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.ConnectionGroup, DataEntryAction.Edit);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.SSHTunnel, DataEntryAction.EditReveal);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.DataUri, DataEntryAction.EditRevealOpen);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.CredentialResolverPolicy, DataEntryAction.Edit);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.ConnectionPromptPolicy, DataEntryAction.Edit);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.Settings, DataEntryAction.EditReveal);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.PublicFolder, DataEntryAction.EditReveal);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.QuickConnection, DataEntryAction.EditRevealOpen);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.Glyph, DataEntryAction.Edit);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.ConnectionTypeOption, DataEntryAction.Edit);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.PromptCredentials, DataEntryAction.EditReveal);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.Document, DataEntryAction.Edit);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.Scripts, DataEntryAction.EditReveal);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.PreventConnectionFromOpening, DataEntryAction.Edit);
            SupportHelper.s_dataEntryActionMap.Add(DataEntryConnectionType.TaskScheduling, DataEntryAction.Edit);
        }
        /// <summary>
        /// Keyed by the top-level ConnectionType, this lists four of the seven non-session types
        /// from IsSessionType, each with Edit. Sync, DataReport and Document have no entry here;
        /// document kinds have their own table.
        /// </summary>
        private static void InitializeDefaultMap()
        {
            SupportHelper.s_defaultActionMap = new Dictionary<ConnectionType, DefaultAction>();
            SupportHelper.s_defaultActionMap.Add(ConnectionType.Group, DefaultAction.Edit);
            SupportHelper.s_defaultActionMap.Add(ConnectionType.Contact, DefaultAction.Edit);
            SupportHelper.s_defaultActionMap.Add(ConnectionType.Credential, DefaultAction.Edit);
            SupportHelper.s_defaultActionMap.Add(ConnectionType.DataEntry, DefaultAction.Edit);
        }
        /// <summary>
        /// Of the 19 document kinds, 16 get EditOpen (3) and three, including Pdf and Image, get
        /// Open (2) only.
        /// </summary>
        private static void InitializeDocumentMap()
        {
            SupportHelper.s_documentActionMap = new Dictionary<DocumentConnectionType, DocumentAction>();
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Text, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Markdown, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.RTF, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Excel, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Link, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Pdf, DocumentAction.Open);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.HTML, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Image, DocumentAction.Open);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Audio, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Video, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Markup, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Word, DocumentAction.Open);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Html2, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.PowerPoint, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Json, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Xml, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Csv, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Zip, DocumentAction.EditOpen);
            SupportHelper.s_documentActionMap.Add(DocumentConnectionType.Visio, DocumentAction.EditOpen);
        }
        /// <summary>
        /// Every listed group kind gets Edit, so this table separates listed from unlisted group
        /// kinds rather than granting different rights.
        /// </summary>
        private static void InitializeGroupMap()
        {
            SupportHelper.s_groupActionMap = new Dictionary<GroupConnectionType, DefaultAction>();
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.KeepassEntriesGroup, DefaultAction.Edit);
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.VolatileGroup, DefaultAction.Edit);
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.DaldevelHubVault, DefaultAction.Edit);
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.DaldevelServerVault, DefaultAction.Edit);
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.DaldevelHubB2BVault, DefaultAction.Edit);
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.Root, DefaultAction.Edit);
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.PasswordBossVault, DefaultAction.Edit);
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.PasswordManagerAccessVault, DefaultAction.Edit);
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.ThycoticSecretServerFolder, DefaultAction.Edit);
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.DaldevelServerFolder, DefaultAction.Edit);
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.CyberarkFileSystem, DefaultAction.Edit);
            SupportHelper.s_groupActionMap.Add(GroupConnectionType.OnePasswordVault, DefaultAction.Edit);
        }
        /// <summary>
        /// Of the 41 session types, 31 get EditOpen (3). RDPFile and Ftp get Open (2) only, and
        /// five types, among them Serial and Command, get Edit (1) only. The three others,
        /// WebAuthFiller, DeviceEmulation and one more, are listed with None (0) rather than left
        /// out. Each key must appear once, because Add throws on a repeat.
        /// </summary>
        private static void InitializeSessionMap()
        {
            SupportHelper.s_sessionActionMap = new Dictionary<ConnectionType, SessionAction>();
            SupportHelper.s_sessionActionMap.Add(ConnectionType.RDPFile, SessionAction.Open);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.FTendpointManagement, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.Ftp, SessionAction.Open);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.UltraVNCSC, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.YesTerm, SessionAction.Edit);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.FileManagementBuiltIn, SessionAction.Edit);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.ILO, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.TN5250, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.TN3270, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.Serial, SessionAction.Edit);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.WebAuthFiller, SessionAction.None);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.SSHShell, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.Docker, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.DockerExec, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.RemoteProcess, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.VMWareView, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.DeviceEmulation, SessionAction.None);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.IOSDevice, SessionAction.None);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.KubernetesExec, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.AzureCloudShell, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.Command, SessionAction.Edit);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.PuTTY, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.CustomExternalTool, SessionAction.Edit);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.AwsNative, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.RDPConfigured, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.SSHShellConfigured, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.External, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.VNC, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.Web, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.Telnet, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.ICA, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.TeamViewer, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.LogMeIn, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.HyperV, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.VMWare, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.VirtualBox, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.XenServer, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.AppleRemoteDesktop, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.SFTP, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.SCP, SessionAction.EditOpen);
            SupportHelper.s_sessionActionMap.Add(ConnectionType.WebDav, SessionAction.EditOpen);
        }

        #endregion
    }
}
