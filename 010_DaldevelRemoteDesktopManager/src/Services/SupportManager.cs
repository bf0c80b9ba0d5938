using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using RemoteDesktopManager.AddOn;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class SupportManager
    {
        /// <summary>
        /// Shared by every lazy table builder in this class.
        /// </summary>
        private static object s_lock = new object();

        /// <summary>
        /// Bit flags: an entry can carry enterprise support, free support, both, or neither (0).
        /// </summary>
        [System.Flags]
        enum CustomSupport
        {
            /// <summary>
            /// Zero, meaning neither edition; IsSupported reports false for it.
            /// </summary>
            None,
            /// <summary>
            /// The item is supported in the Enterprise version.
            /// </summary>
            EnterpriseSupport = 1,
            /// <summary>
            ///  The item is supported in the free version.
            /// </summary>
            FreeSupport = 1 << 1,
            /// <summary>
            ///  Both Enterprise and free versions support this item.
            /// </summary>
            AllSupport = EnterpriseSupport | FreeSupport,
        }

        private static Dictionary<string, CustomSupport> s_addonCustomSupports;

        /// <summary>
        /// Built on first read, then reused for the life of the process.
        /// </summary>
        private static Dictionary<string, CustomSupport> AddonCustomSupports
        {
            get
            {
                if (s_addonCustomSupports == null)
                {
                    BuildAddonCustomSupport();
                }

                return s_addonCustomSupports;
            }
        }

        private static Dictionary<object, CustomSupport> s_customSupports;
        /// <summary>
        /// Built on first read. Keys are connection type values from several type families, boxed
        /// as objects.
        /// </summary>
        private static Dictionary<object, CustomSupport> CustomSupports
        {
            get
            {
                if (s_customSupports == null)
                {
                    BuildCustomSupport();
                }

                return s_customSupports;
            }
        }

        private static Dictionary<string, bool> s_subTypeSupports = null;
        /// <summary>
        /// Maps a sub type name to whether it is supported. Built on first read.
        /// </summary>
        private static Dictionary<string, bool> SubTypeSupports
        {
            get
            {
                if (s_subTypeSupports == null)
                {
                    BuildSubTypeSupports();
                }

                return s_subTypeSupports;
            }
        }

        /// <summary>
        /// Verify if the connection type descriptor can be added in the Enterprise version.
        /// </summary>
        /// <param name="descriptor">The connection type descriptor</param>
        public static bool IsAddSupport(IConnectionTypeDescriptor descriptor)
        {
            // A null descriptor is reported as neither addable nor supported.
            if (descriptor != null)
            {
                // Keys are boxed type values of several enum and constant kinds, so a lookup
                // matches only when the descriptor's TypeValue has the same runtime type and value
                // as the key that was added.
                if (CustomSupports.ContainsKey(descriptor.TypeValue))
                {
                    object customSupport = descriptor.TypeValue;
                    // Only the enterprise flag is tested, so an entry marked FreeSupport alone,
                    // such as WINDOWSTERMINALSESSIONMANAGER or RUBYSCRIPT, makes this return false
                    // even though IsSupported returns true for it. For example, FreeSupport (2) &
                    // EnterpriseSupport (1) gives 0, while AllSupport (3) & EnterpriseSupport
                    // gives 1.
                    return (CustomSupports[customSupport] & CustomSupport.EnterpriseSupport) == CustomSupport.EnterpriseSupport;
                }
                else if (descriptor.TypeValue.ToString() == "addon")
                {
                    // The sub type is lowered before lookup, so a table key only matches if its
                    // string form contains no upper-case letters.
                    string addonId = descriptor.SubType.ToLower();

                    // An add-on that is not in the table falls through to false.
                    if (AddonCustomSupports.ContainsKey(addonId))
                    {
                        return (AddonCustomSupports[addonId] & CustomSupport.EnterpriseSupport) == CustomSupport.EnterpriseSupport;
                    }
                }
            }

            // Also reached for type values that are in neither table.
            return false;
        }

        // Determines whether items can be added in the current edition.
        public static bool IsItemTypeSupported(ItemTypeEnum itemType, ApplicationDescriptor applicationDescriptor)
        {
            // The result depends only on the edition; the item type and application descriptor do
            // not affect it.
            if(RegistrationService.IsEnterpriseEdition)
            {
                return true;
            }

            return false;
        }

        public static bool IsSubTypeSupported(string subType)
        {
            // An unknown sub type is reported as unsupported rather than throwing.
            if (SubTypeSupports.ContainsKey(subType))
            {
                return SubTypeSupports[subType];
            }

            return false;
        }

        /// <summary>
        /// Verify if the connection type descriptor is supported.
        /// </summary>
        /// <param name="descriptor">The connection type descriptor</param>
        public static bool IsSupported(IConnectionTypeDescriptor descriptor)
        {
            if (descriptor != null)
            {
                if (CustomSupports.ContainsKey(descriptor.TypeValue))
                {
                    // Any non-zero flag counts here, so free-only, enterprise-only and combined
                    // entries all report as supported; only an explicit None entry or a missing
                    // key yields false.
                    return CustomSupports[descriptor.TypeValue] != CustomSupport.None;
                }
                else if(descriptor.TypeValue.ToString() == "addon")
                {
                    // Lowered to match the add-on table keys; a key holding upper-case characters
                    // would never be found.
                    string addonId = descriptor.SubType.ToLower();

                    if (AddonCustomSupports.ContainsKey(addonId))
                    {
                        return AddonCustomSupports[addonId] != CustomSupport.None;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Maps add-on IDs to the editions that support them.
        /// </summary>
        private static void BuildAddonCustomSupport()
        {
            // All three builders share one lock, so building one table blocks the building of the
            // others.
            lock (s_lock)
            {
                // Checked again inside the lock so that a second thread that waited here does not
                // rebuild the table.
                if(s_addonCustomSupports != null)
                {
                    return;
                }

                // Dictionary.Add throws on a duplicate key, so each add-on ID may appear only
                // once.
                s_addonCustomSupports = new Dictionary<string, CustomSupport>();
                // Each add-on's ID is read from the descriptor registered for it in
                // ConnectionTypeService, so that registry must be populated before this table is
                // first read.
                s_addonCustomSupports.Add(
                    ((AddOnConnectionTypeDescriptor)ConnectionTypeService.Descriptors.FirstOrDefault(be => be is AddOnConnectionTypeDescriptor && (be as AddOnConnectionTypeDescriptor).SessionAddOn is AmmyyAdminAddOn)).SessionAddOn.AddOnID.ToString(),
                    CustomSupport.FreeSupport);
                s_addonCustomSupports.Add(
                    ((AddOnConnectionTypeDescriptor)ConnectionTypeService.Descriptors.FirstOrDefault(be => be is AddOnConnectionTypeDescriptor && (be as AddOnConnectionTypeDescriptor).SessionAddOn is AnyDeskAddOn)).SessionAddOn.AddOnID.ToString(),
                    CustomSupport.FreeSupport);
            }
        }

        /// <summary>
        /// Maps each connection type value to the editions that support it. Types not listed here
        /// are reported as unsupported.
        /// </summary>
        private static void BuildCustomSupport()
        {
            lock (s_lock)
            {
                // Checked again inside the lock so that only the first caller builds the table.
                if(s_customSupports != null)
                {
                    return;
                }

                // Dictionary.Add throws ArgumentException on a duplicate key, so adding a type
                // that is already listed makes the build fail on first access.
                s_customSupports = new Dictionary<object, CustomSupport>();
                s_customSupports.Add(DocumentConnectionType.LARGE, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(DocumentConnectionType.WEB, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(DocumentConnectionType.AMAZON, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(DataEntryConnectionType.Wifi, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);

                // The supported-feature document types below are enterprise-only.
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.AirWatch, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.BeyondTrust, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.Bomgar, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.CyberArk, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.Delinea, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.Fastpath, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.HashiCorpVault, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.IFTP, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.NTASMC, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.OneIdentity, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.Passbolt, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.PasswordServer, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.RDManager, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.SecretServer, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesDocumentConnectionType.Spinlogic, CustomSupport.EnterpriseSupport);

                s_customSupports.Add(SupportedFeaturesSessionToolConnectionType.PreRdpScreenSaver, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SupportedFeaturesSessionToolConnectionType.GreyScaleScreenSaver, CustomSupport.EnterpriseSupport);

                // The SSPI types below are enterprise-only.
                s_customSupports.Add(SspiConnectionType.AWS, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SspiConnectionType.GitHub, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SspiConnectionType.GitLab, CustomSupport.EnterpriseSupport);

                s_customSupports.Add(ConnectionType.Group, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.APPROVAL, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.EXTCMD, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.WebBrowser, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.FREE_WIRELESS, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.FORTISSH, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.Gateway, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.STORED_CREDENTIAL, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.Credential, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.DOCCRED, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.DOCCMP, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.MULTI, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.SYSALERT, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.HyperV, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.VSPHERE, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.DELINEA, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.PASSBOLT, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.HASHICORP_VAULT, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.N_TABLE_VIEW, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.N_CHART_VIEW, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.N_WEB_PAGE, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.C_HTML, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.C_PDF, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.AWSCredentials, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.DALDEVEL_SERVICE, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.NTASMC, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.ONE_IDENTITY, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.SPINLOGIC, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.VAULT_SSH_CERTIFICATE, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.GITHUB_ACCESS_TOKEN, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(ConnectionType.GITLAB_ACCESS_TOKEN, CustomSupport.EnterpriseSupport);
                // Free edition only: IsSupported returns true for it, while IsAddSupport returns
                // false.
                s_customSupports.Add(ConnectionType.WINDOWSTERMINALSESSIONMANAGER, CustomSupport.FreeSupport);
                s_customSupports.Add(SessionConnectionType.ADFS, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.AZUREAD, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.DUO, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.EASYSCRIPT, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.EXTERNAL_TOOL, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.IDRAC, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.ILO, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.IMPERSONATION, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.INVOKEDELETE, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.JOLLICLOUD, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.PICTURE, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.PYTHON, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.PVE2, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.RD, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.REDEMPTION, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.REPLACE_SECURE_STRING, CustomSupport.EnterpriseSupport);
                // Free edition only, so IsAddSupport returns false for it.
                s_customSupports.Add(SessionConnectionType.RUBYSCRIPT, CustomSupport.FreeSupport);
                s_customSupports.Add(SessionConnectionType.SCP, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.SCREENSAVER, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.SPEED, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.SQL, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.SRD, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.SSH, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.TELNET, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.VMREST, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.VMRDPMODE, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.VMWMKS, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.WEBDRIVER, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.WINSCRIPT, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.YABASIC, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.ZABBIX, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.ZOOM, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.MS_TEAMS, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.POWERSHELLOBFUSCATION, CustomSupport.EnterpriseSupport);
                s_customSupports.Add(SessionConnectionType.CITRIX, CustomSupport.FreeSupport | CustomSupport.EnterpriseSupport);
            }
        }


        /// <summary>
        /// Builds the sub type supports.
        /// </summary>
        private static void BuildSubTypeSupports()
        {
            lock (s_lock)
            {
                // Checked again inside the lock so that only the first caller creates the table.
                if(s_subTypeSupports != null)
                {
                    return;
                }

                // The table starts empty and nothing adds to it, so IsSubTypeSupported returns
                // false for every sub type.
                s_subTypeSupports = new Dictionary<string, bool>();
            }
        }

    }
}
