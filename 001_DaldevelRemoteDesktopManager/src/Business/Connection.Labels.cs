/*
 * Supplies the computed display values of a connection: text labels read from its metadata,
 * security settings and stats, and images and settings fetched from BusinessManager services.
 * Several values are cached in fields on first read, namely the images, override mode, parameter,
 * permission label and server role label, and later reads return the cached value.
 * ResetOverrideMode, ResetParameter and SetConnectedState clear or replace some of these caches so
 * that later reads pick up new state. IsTypeMatch compares this connection's type and subtype with
 * a mask connection. ClearFavoriteStatus nulls the favoriteStatus field.
 */
using Daldevel.Collections;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Service;
using Core.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.Utils;
using System.Globalization;
using System.Diagnostics;
using Rect = System.Drawing.Rectangle;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Web;
using RemoteDesktopManager.AddOn;
using static Daldevel.RemoteDesktopManager.Managers.BusinessManager;

namespace Daldevel.RemoteDesktopManager.Business
{
	public partial class Connection : BaseConnection, ISessionDataEntry
	{
        #region Computed Label Property

		/// <summary>
		/// True when either the shared or the local template flag is set.
		/// </summary>
		public bool IsTemplate
		{
			get
			{
			    return (SharedTemplate) || (LocalTemplate);
			}
		}

        /// <summary>
        /// Returns empty when there is no meta information or the entry is not a virtual machine.
        /// Otherwise it returns the stored virtual machine name, or the generic VM resource label
        /// when that name is empty. The backing field is tested before the MetaInformation property
        /// is read.
        /// </summary>
        public string IsVirtualMachineLabel
        {
            get
            {
                if (metaInformation == null) { return string.Empty; }
                if (!MetaInformation.IsVirtualMachine) { return string.Empty; }
                if (!String.IsNullOrEmpty(MetaInformation.VirtualMachineName)) { return MetaInformation.VirtualMachineName; }
                return UIResources.lblVM;
            }
        }
		
        /// <summary>
        /// Fetched from ImageService on first read and cached in largeImage. SetConnectedState
        /// later replaces or clears the cache.
        /// </summary>
        public IImage LargeImage
		{
			get
			{
				if (largeImage == null)
				{
					largeImage = BusinessManager.ImageService.GetLargeImage(this);
				}
				return largeImage;
			}
		}

		/// <summary>
		/// Adds only one level of parent, so parent "Servers" and name "Web01" give "Servers/Web01"
		/// however deep the tree is.
		/// </summary>
		public string NameWithParent
		{
			get
			{
				if (Parent != null)
				{
					return Parent.NameFormatted + "/" + NameFormatted;
				}
				else
				{
					return NameFormatted;
				}
			}
		}

		public string OSLabel
		{
			get
			{
                // Empty when there is no meta information or no OS value.
                if (metaInformation == null || metaInformation.OS == null) { return string.Empty; }
                return MetaInformation.OS;
			}
		}

        /// <summary>
        /// overrideMode is a nullable cache that ConnectionService fills on first read. The cast
        /// unwraps it, and ResetOverrideMode sets it back to null for this connection and its
        /// children.
        /// </summary>
        public ConnectionSettingOverrideMode OverrideMode
        {
            get
            {
                if (overrideMode == null)
                {
                    overrideMode = BusinessManager.ConnectionService.GetOverrideMode(this);
                }

                return (ConnectionSettingOverrideMode)overrideMode;
            }
        }

        /// <summary>
        /// Maps each known mode to its resource text; None gives an empty string. Any other value
        /// is logged through Debug.Print and also gives an empty string.
        /// </summary>
        public string OverrideModeLabel
        {
            get
            {
                switch (OverrideMode)
                {
                    case ConnectionSettingOverrideMode.None:
                        return string.Empty;
                    case ConnectionSettingOverrideMode.Local:
                        return BusinessResources.ConnectionSettingOverrideMode_Local;
                    case ConnectionSettingOverrideMode.User:
                        return BusinessResources.ConnectionSettingOverrideMode_User;
                    case ConnectionSettingOverrideMode.Both:
                        return BusinessResources.ConnectionSettingOverrideMode_Both;
                    default:
                        Debug.Print("Unsuported label : " + OverrideMode.ToString());
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Computed once from ConnectionService. A null result becomes an empty string, and the
        /// value is trimmed before caching, so later reads return the trimmed text until
        /// ResetParameter clears it.
        /// </summary>
        public string Parameter
        {
            get
            {
                if (parameter == null)
                {
                    parameter = BusinessManager.ConnectionService.GetParameterValue(this);

                    if (parameter == null)
                    {
                        parameter = string.Empty;
                    }

                    parameter = parameter.Trim();
                }

                return parameter;
            }
        }

        /// <summary>
        /// Returns empty without caching while LocalizationService is missing. After that the
        /// result is cached, even when it is the empty string stored because security is null.
        /// </summary>
        public string PermissionLabel
        {
            get
            {
                if (BusinessManager.LocalizationService == null) { return string.Empty; }

                if (permissionLabel == null)
                {
                    permissionLabel = string.Empty;

                    if (security == null)
                    {
                        return permissionLabel;
                    }

                    // Default role override gives no label. Custom defers to ViewOverride: Default
                    // gives empty, and Custom lists the view roles, or the plain Custom text when
                    // there is no SecurityService. Any other view override gives its own enum
                    // text. Any other role override gives the role override's own enum text.
                    switch (Security.RoleOverride)
                    {
                        case SecurityRoleOverride.Default:
                            permissionLabel = string.Empty;
                            break;
                        case SecurityRoleOverride.Custom:
                            switch (Security.ViewOverride)
                            {
                                case SecurityRoleOverride.Default:
                                    permissionLabel = string.Empty;
                                    break;
                                case SecurityRoleOverride.Custom:
                                    if (BusinessManager.SecurityService == null)
                                    {
                                        permissionLabel = BusinessManager.LocalizationService.GetEnumText(SecurityRoleOverride.Custom);
                                    }
                                    else
                                    {
                                        permissionLabel = BusinessManager.SecurityService.FormatCustomSecurityRoles(Security.ViewRoles);
                                    }
                                    break;

                                default:
                                    permissionLabel = BusinessManager.LocalizationService.GetEnumText(Security.ViewOverride);
                                    break;
                            }
                            break;

                        default:
                            permissionLabel = BusinessManager.LocalizationService.GetEnumText(Security.RoleOverride);
                            break;

                    }
                }

                return permissionLabel;
            }
        }

	    /// <summary>
	    /// Not cached, so each read looks the group name up again among all group infos from
	    /// SecurityService. An empty Guid gives an empty string.
	    /// </summary>
	    public string SecurityGroupName
	    {
            get
            {
                if (SecurityGroup == Guid.Empty) { return string.Empty; }

                return BusinessManager.SecurityService.GetSecurityGroupName(SecurityGroup,
                    BusinessManager.SecurityService.GetAllGroupInfos());

            }
	    }

        public string SecurityGroupString
        {
            get
            {
                // An empty Guid gives an empty string rather than a string of zeros; other values
                // use the default Guid format.
                return SecurityGroup == Guid.Empty ? string.Empty : SecurityGroup.ToString();
            }
        }

        public string SerialNumberLabel
        {
            get
            {
                if (metaInformation == null) { return string.Empty; }
                // Empty when there is no meta information or the serial number is empty.
                if (string.IsNullOrEmpty(MetaInformation.SerialNumber)) { return string.Empty; }
                return MetaInformation.SerialNumber;
            }
        }

        /// <summary>
        /// Built once and cached. Localized names of the four built-in roles come first, then
        /// ServerFeatureRoles, then CustomServerFeatureRoles, each part joined with ", ". For
        /// example, a terminal server with feature role "DNS" and custom role "Backup" yields the
        /// localized terminal name, then ", DNS, Backup".
        /// </summary>
        public string ServerFeatureRoleLabel
        {
            get
            {
                if (serverFeatureRoleLabel == null)
                {
                    List<string> roles = new List<string>();

                    if (MetaInformation.IsTerminalServer) { roles.Add(BusinessManager.LocalizationService.GetEnumText(ServerFeatureRole.Terminal)); }
                    if (MetaInformation.IsVMwareServer) { roles.Add(BusinessManager.LocalizationService.GetEnumText(ServerFeatureRole.VMware)); }
                    if (MetaInformation.IsXenServer) { roles.Add(BusinessManager.LocalizationService.GetEnumText(ServerFeatureRole.XenServer)); }
                    if (MetaInformation.IsHyperVServer) { roles.Add(BusinessManager.LocalizationService.GetEnumText(ServerFeatureRole.HyperV)); }

                    serverFeatureRoleLabel = StringUtils.ToString(roles.ToArray(), ", ");

                    // Adds a separator after the built-in roles before the next part is appended.
                    if (!string.IsNullOrEmpty(serverFeatureRoleLabel))
                    {
                        if (roles.Count > 0)
                        {
                            serverFeatureRoleLabel += ", ";
                        }
                    }

                    serverFeatureRoleLabel += StringUtils.ToString(MetaInformation.ServerFeatureRoles, ", ");

                    // Adds a separator only when text already exists and custom roles will follow.
                    if (!string.IsNullOrEmpty(serverFeatureRoleLabel))
                    {
                        if (!ArrayUtils.IsNullOrEmpty(MetaInformation.CustomServerFeatureRoles))
                        {
                            serverFeatureRoleLabel += ", ";
                        }
                    }

                    serverFeatureRoleLabel += StringUtils.ToString(MetaInformation.CustomServerFeatureRoles, ", ");
                }
                return serverFeatureRoleLabel;
            }
        }
		


		/// <summary>
		/// Cached in the same way as LargeImage, using the small image from ImageService.
		/// </summary>
		public IImage SmallImage
		{
			get
			{
				if (smallImage == null)
				{
					smallImage = BusinessManager.ImageService.GetSmallImage(this);
				}
				return smallImage;
			}
		}

		/// <summary>
		/// Not cached; the status behavior is asked for again on each read. None gives empty, and
		/// other values give their localized enum text.
		/// </summary>
		public string StatusText
		{
			get
			{
				var statusBehavior = BusinessManager.ConnectionService.GetConnectionStatusBehavior(this);
				if (statusBehavior == ConnectionStatusBehavior.None)
				{
					return string.Empty;
				}
				else
				{
					return BusinessManager.LocalizationService.GetEnumText(statusBehavior);
				}
			}
		}

	    public string TodoOpenCountLabel
	    {
	        get
	        {
                // Empty when there are no stats or the open count is zero. Otherwise the count is
                // formatted with the invariant culture, so 3 gives "3".
                if (stats == null) { return string.Empty; }

                if (stats.TodoOpenCount != 0)
                {
                    return stats.TodoOpenCount.ToString(CultureInfo.InvariantCulture);
                }

                return string.Empty;
	        }
	    }

        #endregion

        #region Methods
        
        public void ClearFavoriteStatus()
        {
            favoriteStatus = null;
        }
        
        /// <summary>
        /// Returns false for a null mask or a different connectionType. Otherwise it compares the
        /// kind-specific type and subtype of the detail object that matches the connection's kind.
        /// </summary>
        public bool IsTypeMatch(Connection mask)
		{
			if (mask == null) { return false; }

            if (mask.connectionType != connectionType)
            {
                return false;
            }

            switch (mask.connectionType)
			{
				case RemoteDesktopManager.ConnectionType.Group:
					return GroupDetails.GroupType == mask.GroupDetails.GroupType
							&& GroupDetails.ConnectionSubType == mask.GroupDetails.ConnectionSubType;

                case RemoteDesktopManager.ConnectionType.Sync:
					return Sync.SyncType == mask.Sync.SyncType
						   && Sync.ConnectionSubType == mask.Sync.ConnectionSubType;

                case RemoteDesktopManager.ConnectionType.Credential:
					return Credentials.CredentialType == mask.Credentials.CredentialType &&
						   Credentials.ConnectionSubType == mask.Credentials.ConnectionSubType;

                case RemoteDesktopManager.ConnectionType.VPN:
					return VPN.Application == mask.VPN.Application && 
						   VPN.ApplicationSubType == mask.VPN.ApplicationSubType;

                case RemoteDesktopManager.ConnectionType.Contact:
					return MetaInformation.ContactType == mask.MetaInformation.ContactType && 
						   MetaInformation.ConnectionSubType == mask.MetaInformation.ConnectionSubType;

                case RemoteDesktopManager.ConnectionType.Document:
					return Document.DocumentType == mask.Document.DocumentType && 
						   Document.ConnectionSubType == mask.Document.ConnectionSubType;

                case RemoteDesktopManager.ConnectionType.DataEntry:
					// A data entry matches only when both sides have at least one connection type.
					// Only the first entry of each list is compared.
					if (DataEntry.ConnectionTypes.Count == 0 || mask.DataEntry.ConnectionTypes.Count == 0)
						return false;
					return DataEntry.ConnectionTypes[0].DataEntryConnectionType == mask.DataEntry.ConnectionTypes[0].DataEntryConnectionType &&
							DataEntry.ConnectionTypes[0].SubConnectionType == mask.DataEntry.ConnectionTypes[0].SubConnectionType;

                case RemoteDesktopManager.ConnectionType.SessionTool:
					return Tools.ConnectionType == mask.Tools.ConnectionType &&
							Tools.ConnectionSubType == mask.Tools.ConnectionSubType;

				// Web browser entries match on connection type alone; subtype is ignored.
				case RemoteDesktopManager.ConnectionType.WebBrowser:
					return connectionType == mask.ConnectionType;

                // Other kinds compare the top-level type and ConnectionSubType.
                default:
					return connectionType == mask.ConnectionType &&
							ConnectionSubType == mask.ConnectionSubType;
			}
		}
		
		/// <summary>
		/// Clears the cached mode here and recursively in all Children, so the next OverrideMode
		/// read in the subtree asks ConnectionService again.
		/// </summary>
		public void ResetOverrideMode()
        {
            overrideMode = null;

			foreach (var child in Children)
			{
				child.ResetOverrideMode();
			}
        }

		public void ResetParameter()
		{
			// Clearing the field to null makes the next read of Parameter recompute it.
			parameter = null;
		}

		/// <summary>
		/// IsConnected is set even when ImageService is missing; in that case the cached images are
		/// left unchanged.
		/// </summary>
		public void SetConnectedState(bool isConnected)
		{
			IsConnected = isConnected;

			// running color
			if (BusinessManager.ImageService == null)
			{
                return;
			}

			// Connected entries show the running image. On disconnect the caches are cleared, so
			// the next image read reloads this connection's own images from ImageService.
			if (isConnected == true)
			{
				smallImage = BusinessManager.ImageService.GetSmallImage(BusinessManager.ImageService.RunningImageIndex);
				largeImage = BusinessManager.ImageService.GetLargeImage(BusinessManager.ImageService.RunningImageIndex);
			}
			else
			{
				smallImage = null;
				largeImage = null;
			}
		}

		#endregion
	}
}
