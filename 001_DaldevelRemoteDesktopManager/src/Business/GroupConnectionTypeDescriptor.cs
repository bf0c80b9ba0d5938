/*
 * Describes the group connection types: an abstract base maps a GroupConnectionType value to a
 * descriptor with a category, help text, type and name IDs, credential flags and a variable mode
 * and prefix, and concrete subclasses fill in those values per group kind. Device, Printer, Server
 * and Workstation derive from GroupComputerConnectionTypeDescriptor instead of the base directly,
 * which changes how FindVariableContext picks a group. FindVariableContext climbs a connection's
 * Parent chain, splits each level into its group connections and returns the first group this
 * descriptor accepts. GetVariableName and IsVariableSupported both depend on the VariableMode and
 * VariablePrefix that subclasses override.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

    public abstract class GroupConnectionTypeDescriptor : BaseConnectionTypeDescriptor, IConnectionTypeDescriptor<GroupConnectionType>
    {
        /// <summary>
        /// Every group descriptor passes null for the two middle base arguments; only the name,
        /// enum value and icon name vary per subclass.
        /// </summary>
        protected GroupConnectionTypeDescriptor(string name, GroupConnectionType connectionType, string svgName) 
            :base(name, connectionType, null, null, svgName)
        {
        }

        /// <summary>
        /// Defaults to Other; among the subclasses here only Folder overrides it, to General.
        /// </summary>
        public virtual GroupCategory Category { get { return GroupCategory.Other; } }

        /// <summary>
        /// Hides the base property and stores the enum in TypeValue, so the getter's cast only
        /// holds while TypeValue contains a GroupConnectionType.
        /// </summary>
        public new GroupConnectionType ConnectionType
        {
            get { return (GroupConnectionType) TypeValue; }
            protected set { TypeValue = value; }
        }

        public virtual string HelpDescription
        {
            get
            {
                // The match is on Name, the string given to the constructor, not on
                // ConnectionType; for example a descriptor named "Site" yields "There is no help
                // available for the Site group type."
                return Name == "Folder" ? Properties.Resources.GroupConnectionTypeDescriptor_HelpDescription : "There is no help available for the " + Name + " group type.";
            }
        }

        public override ImagePaletteType ImagePaletteType { get { return ImagePaletteType.IconGroup; } }

        /// <summary>
        /// Built from the enum value together with SubType, so descriptors of one type with
        /// different subtypes get different IDs.
        /// </summary>
        public override string NameID { get { return NameIDManager.GetNameID(this.ConnectionType, SubType); } }

        /// <summary>
        /// Both credential flags start false and only subclasses can set them; none of the
        /// subclasses here do.
        /// </summary>
        private bool supportCredentialRepository = false;
        public bool SupportCredentialRepository
        {
            get { return supportCredentialRepository; }
            protected set { supportCredentialRepository = value; }
        }

        private bool supportCredentials = false;
        public bool SupportCredentials
        {
            get { return supportCredentials; }
            protected set { supportCredentials = value; }
        }

        public override string TypeID { get { return GroupConnectionTypeManager.GetTypeID(this.ConnectionType, SubType); } }

        /// <summary>
        /// With Default mode, IsVariableSupported always returns false.
        /// </summary>
        public virtual VariableMode VariableMode { get { return VariableMode.Default; } }

        public virtual string VariablePrefix { get { return String.Empty; } }

        /// <summary>
        /// Null falls back to Folder; any other value is cast directly to the enum.
        /// </summary>
        public static GroupConnectionType ToGroupConnectionType(object connectionTypeValue)
        {
            return connectionTypeValue != null ? (GroupConnectionType) connectionTypeValue : GroupConnectionType.Folder;
        }

        public virtual Connection FindVariableContext(Connection connection)
        {
            // Starts at the given connection and moves to each Parent in turn, so a null
            // connection returns null straight away.
            for (Connection tempConnection = connection; tempConnection != null; tempConnection = tempConnection.Parent)
            {
                    // Private connections are split against the private vault engine, all others
                    // against the data source engine.
                    var groupsToFind = GroupConnectionManager.SplitInGroupConnections(
                        tempConnection.IsPrivate
                            ? EngineCurrencyManager.PrivateVaultEngine
                            : EngineCurrencyManager.DataSourceEngine, tempConnection.GroupMain, true);

                    // Each group array is scanned from its last element to its first, and the
                    // first accepted group ends the whole search.
                    for (int i = groupsToFind.Length - 1; i >= 0; i--)
                    {
                        // Descriptors that are not computer types stop at any Folder, Event or
                        // Database group, even when their own type differs; a Site descriptor
                        // scanning [Site, Folder] returns the Folder at index 1 before it reaches
                        // Site.
                        if (this is GroupComputerConnectionTypeDescriptor == false && groupsToFind[i] != null 
                            && (groupsToFind[i].GroupDetails.GroupType == GroupConnectionType.Folder ||
                                groupsToFind[i].GroupDetails.GroupType == GroupConnectionType.Event ||
                                groupsToFind[i].GroupDetails.GroupType == GroupConnectionType.Database))
                        {
                            return groupsToFind[i];
                        }

                        // Computer-type descriptors skip the rule above and accept only a group
                        // whose type equals this descriptor's ConnectionType.
                        if (groupsToFind[i] != null && groupsToFind[i].GroupDetails.GroupType == ConnectionType)  
                        {
                            return groupsToFind[i];
                        }
                    }
            }

            // Reached when no level of the parent chain holds an accepted group.
            return null;
        }

        public string GetVariableName(string name)
        {
            // The name is upper-cased and wrapped in parentheses after the prefix, so "name" with
            // prefix "SITE." gives "(SITE.NAME)" and with an empty prefix gives "(NAME)"; name
            // must not be null because ToUpper is called on it.
            return !string.IsNullOrEmpty(VariablePrefix) ? String.Format("({0}{1})", VariablePrefix, name.ToUpper()) : String.Format("({0})", name.ToUpper());
        }

        public override bool IsOfType(object connectionType, string connectionSubType)
        {
            // Null subtypes count as empty and the comparison ignores case, so a null SubType
            // matches "" and "abc" matches "ABC".
            return ConnectionType == ToGroupConnectionType(connectionType) && StringUtils.NullToEmpty(SubType).ToUpper() == StringUtils.NullToEmpty(connectionSubType).ToUpper();
        }

        /// <summary>
        /// Same test as the object overload but with no null-to-Folder conversion.
        /// </summary>
        public bool IsOfType(GroupConnectionType connectionType, string connectionSubType)
        {
            return ConnectionType == connectionType && StringUtils.NullToEmpty(SubType).ToUpper() == StringUtils.NullToEmpty(connectionSubType).ToUpper();
        }

        public bool IsVariableSupported(VariableDefinition variableDefinition)
        {
            // A Default mode rules out every variable, so Folder, which keeps Default, is never
            // supported here despite having the "FOLDER." prefix.
            return this.VariableMode != VariableMode.Default && variableDefinition.IsSupportedMode(this.VariableMode);
        }
    }

    public class GroupCustomerConnectionTypeDescriptor : GroupConnectionTypeDescriptor
    {
        public GroupCustomerConnectionTypeDescriptor()
            : base(BusinessResources.GroupConnectionType_Customer, GroupConnectionType.Customer, SvgNames.Customer)
        {
        }

        /// <summary>
        /// Customer and Database share the "SESSIONGROUP." prefix but use different modes, so
        /// IsVariableSupported can still tell their variables apart.
        /// </summary>
        public override VariableMode VariableMode { get { return VariableMode.Custom; } }

        public override string VariablePrefix
        {
            get
            {
                return "SESSIONGROUP."; 
            }
        }
    }

    public class GroupDatabaseConnectionTypeDescriptor : GroupConnectionTypeDescriptor
    {
        public GroupDatabaseConnectionTypeDescriptor()
            : base(BusinessResources.GroupConnectionType_Database, GroupConnectionType.Database, SvgNames.Database)
        {
        }

        public override VariableMode VariableMode { get { return VariableMode.Database; } }

        public override string VariablePrefix
        {
            get
            {
                return "SESSIONGROUP.";
            }
        }
    }

    /// <summary>
    /// Device, Printer, Server and Workstation all use the "RDM." prefix; Device and Printer also
    /// share the Device mode.
    /// </summary>
    public class GroupDeviceConnectionTypeDescriptor : GroupComputerConnectionTypeDescriptor
    {
        public GroupDeviceConnectionTypeDescriptor()
            : base(BusinessResources.GroupConnectionType_Device, GroupConnectionType.Device, SvgNames.Device)
        {
        }

        public override VariableMode VariableMode { get { return VariableMode.Device; } }

        public override string VariablePrefix
        {
            get
            {
                return "RDM.";
            }
        }
    }

    public class GroupDomainConnectionTypeDescriptor : GroupConnectionTypeDescriptor
    {
        public GroupDomainConnectionTypeDescriptor()
            : base(BusinessResources.GroupConnectionType_Domain, GroupConnectionType.Domain, SvgNames.Domain)
        { 
        }

        public override VariableMode VariableMode { get { return VariableMode.Domain; } }

        public override string VariablePrefix
        {
            get { return "DOMAIN."; }
        }
    }

    public class GroupFolderConnectionTypeDescriptor : GroupConnectionTypeDescriptor
    {
        public GroupFolderConnectionTypeDescriptor() 
            : base(BusinessResources.GroupConnectionType_Folder, GroupConnectionType.Folder, SvgNames.Folder)
        {
            // Only the Folder descriptor sets IsGeneral among those here.
            this.IsGeneral = true;
        }

        public override GroupCategory Category { get { return GroupCategory.General; } }

        /// <summary>
        /// Overrides with the same Default value as the base, which keeps IsVariableSupported false
        /// for folders.
        /// </summary>
        public override VariableMode VariableMode { get { return VariableMode.Default; } }

        public override string VariablePrefix
        {
            get { return "FOLDER."; }
        }
    }

    public class GroupIdentityConnectionTypeDescriptor : GroupConnectionTypeDescriptor
    {
        public GroupIdentityConnectionTypeDescriptor()
            : base(BusinessResources.GroupConnectionType_Identity, GroupConnectionType.Identity, SvgNames.Identity)
        {
        }

        public override VariableMode VariableMode { get { return VariableMode.Identity; } }

        public override string VariablePrefix
        {
            get
            {
                return "IDENTITY.";
            }
        }
    }

    public class GroupPrinterConnectionTypeDescriptor : GroupComputerConnectionTypeDescriptor
    {
        public GroupPrinterConnectionTypeDescriptor()
            : base(BusinessResources.GroupConnectionType_Printer, GroupConnectionType.Printer, SvgNames.Printer)
        {
        }

        public override VariableMode VariableMode { get { return VariableMode.Device; } }

        public override string VariablePrefix
        {
            get
            {
                return "RDM.";
            }
        }
    }

    public class GroupServerConnectionTypeDescriptor : GroupComputerConnectionTypeDescriptor
    {
        public GroupServerConnectionTypeDescriptor()
            : base(BusinessResources.GroupConnectionType_Server, GroupConnectionType.Server, SvgNames.Server)
        {
        }

        /// <summary>
        /// Server and Workstation have their own modes while keeping the shared "RDM." prefix.
        /// </summary>
        public override VariableMode VariableMode { get { return VariableMode.Server; } }

        public override string VariablePrefix
        {
            get
            {
                return "RDM.";
            }
        }
    }

    public class GroupSiteConnectionTypeDescriptor : GroupConnectionTypeDescriptor
    {
        public GroupSiteConnectionTypeDescriptor()
            : base(BusinessResources.GroupConnectionType_Site, GroupConnectionType.Site, SvgNames.Site)
        {
        }

        /// <summary>
        /// Site has its own mode and the "SITE." prefix, so its variable names take the form
        /// "(SITE.NAME)".
        /// </summary>
        public override VariableMode VariableMode { get { return VariableMode.Site; } }

        public override string VariablePrefix
        {
            get
            {
                return "SITE.";
            }
        }
    }

    public class GroupWorkstationConnectionTypeDescriptor : GroupComputerConnectionTypeDescriptor
    {
        public GroupWorkstationConnectionTypeDescriptor()
            : base(BusinessResources.GroupConnectionType_Workstation, GroupConnectionType.Workstation, SvgNames.Workstation)
        {
        }

        public override VariableMode VariableMode { get { return VariableMode.Workstation; } }

        public override string VariablePrefix
        {
            get
            {
                return "RDM.";
            }
        }
    }
}
