/*
 * Concrete descriptor for the main desktop edition. It fills in the base class's abstract names,
 * tag, images and option base file name, and overrides web, registry and licensing values. Because
 * GetEditionTag returns values unchanged, the option file names, registry path and release-note
 * URLs are the same for every edition. UserLicenseType follows RegistrationManager.IsFreeEdition,
 * which is read on every access.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.BusinessModule;
using Daldevel.Localization;
using Versioning = Daldevel.RemoteDesktopManager.Business.Versioning;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager
{
    public class RemoteDesktopManagerDescriptor : ApplicationDescriptor
    {
        private const string REMOTEDESKTOPMANAGER_NAME = "Remote Desktop Manager";
        private const string REMOTEDESKTOPMANAGER_TAG = "RemoteDesktopManager";
        private const string REMOTEDESKTOPMANAGER_ENTERPRISE_IMAGE = "Daldevel.RemoteDesktopManager.RDMEnterprise.png";
        private const string REMOTEDESKTOPMANAGER_FREE_IMAGE = "Daldevel.RemoteDesktopManager.RDMFree.png";

        private const string REGISTRY_BASE_PATH = @"SOFTWARE\RemoteDesktopManager";
        private const string REGISTRY_POLICY_PATH = @"SOFTWARE\Policies\Daldevel\RemoteDesktopManager";


        #region Properties
        /// <summary>
        /// The icon reuses the small application image, the same one ApplicationSmall returns.
        /// </summary>
        public override Image ApplicationIcon
        {
            get { return ImageResources.ApplicationSmall; }
        }
        public override Image ApplicationLarge
        {
            get { return ImageResources.ApplicationLarge; }
        }

        public override Image ApplicationSmall
        {
            get { return ImageResources.ApplicationSmall; }
        }

        public override string ExecutableName
        {
            get { return "RemoteDesktopManager.exe"; }
        }
        /// <summary>
        /// Replaces the base's empty import filter with two localized entries taken from
        /// MsgResources.
        /// </summary>
        public override string[] ImportFilter
        {
            get { return new string[] { MsgResources.RdmSourceFile, MsgResources.All }; }
        }
        /// <summary>
        /// Turns off the jump feature that the base enables by default.
        /// </summary>
        public override bool JumpSupported
        {
            get { return false; }
        }
        public override string ManifestEnterpriseImage
        {
            get { return REMOTEDESKTOPMANAGER_ENTERPRISE_IMAGE; }
        }
        public override string ManifestFreeImage
        {
            get { return REMOTEDESKTOPMANAGER_FREE_IMAGE; }
        }
        public override string WebSiteChangeHistory
        {
            get
            {
                var tag = RegistrationManager.IsFreeEdition ? "" : "";
                // The change-log base, the tag and ".aspx?ihl=1" are joined into one page address.
                return $"{UrlConsts.RDM_CHANGE_LOGS}{tag}.aspx?ihl=1";
            }
        }
        public override string WebSiteFeatures
        {
            get { return UrlConsts.RDM_FEATURES; }
        }
        public override string WebSiteForum
        {
            get { return UrlConsts.RDM_FORUM; }
        }
        public override string WebSiteHelp
        {
            get { return UrlConsts.RDM_WEB_HELP; }
        }

        public override string ApplicationName
        {
            get { return RegistrationManager.IsFreeEdition ? REMOTEDESKTOPMANAGER_NAME : REMOTEDESKTOPMANAGER_NAME; }
        }

        public override string ApplicationTag
        {
            get { return REMOTEDESKTOPMANAGER_TAG; }
        }

        public override ApplicationType ApplicationType
        {
            get { return ApplicationType.RemoteDesktopManager; }
        }

        public override string ChangeHistoryUpdateBetaUrl
        {
            // The stats page address is built from its base plus ".aspx" and passed to
            // TrackingManager.CreateUrl with the update-check campaign; ChangeHistoryUpdateUrl
            // does the same with the release-notes base.
            get { return TrackingManager.CreateUrl($"{UrlConsts.RDM_STATS}{GetEditionTag()}.aspx", TrackingManager.CampaignCheckUpdate); }
        }

        public override string ChangeHistoryUpdateUrl
        {
            get { return TrackingManager.CreateUrl($"{UrlConsts.RDM_RELEASE_NOTES}{GetEditionTag()}.aspx", TrackingManager.CampaignCheckUpdate); }
        }
        
        public override ApplicationSource ClientApplication
        {
            get { return ApplicationSource.Desktop;}
        }

        public override string LocalApplicationSubDirectory
        {
            get
            {
                // Points at the Android app's private internal files directory, read from the
                // application context on each access.
                return Android.App.Application.Context.FilesDir.AbsolutePath;
            }
        }

        public override string OptionBaseFileName
        {
            // Gives "RdmOption", so the base class derives option files such as "RdmOption.rao"
            // and "RdmOption.rap".
            get { return GetEditionTag("RdmOption"); }
        }

        public override ProductLicense.ProductNames Product
        {
            get { return Business.ProductLicense.ProductNames.RemoteDesktopManager; }
        }

        public override string RegisterFreeHelpUrl
        {
            // The trial page address carries the F_LVL parameter set to "mac", plus ihl=1.
            get { return $"{UrlConsts.RDM_TRIAL}?{UrlParams.F_LVL}=mac&ihl=1"; }
        }

        public override string RegistryApplicationPath
        {
            // The registry base path passes through GetEditionTag unchanged.
            get { return GetEditionTag(REGISTRY_BASE_PATH); }
        }

        public override string RegistryPolicyPath
        {
            get { return REGISTRY_POLICY_PATH; }
        }

        public override UserLicenseType UserLicenseType
        {
            get
            {
                // Free edition maps to unlimited licensing; any other state maps to per-user
                // licensing.
                if (RegistrationManager.IsFreeEdition)
                    return UserLicenseType.LTUnlimited;
                else
                    return UserLicenseType.LTUser;
            }
        }

        public override string WebSiteFollowUs
        {
            get { return UrlConsts.PAGE_FOLLOW_US; }
        }

        public override string WebSiteTwoFactorEmailHelp
        {
            // Each two-factor help page is a fixed page name appended to the online help base.
            get { return $"{UrlConsts.RDM_HELP_ONLINE}EmailAuthenticationRDM.htm"; }
        }

        public override string WebSiteTwoFactorHelp
        {
            get { return $"{UrlConsts.RDM_HELP_ONLINE}TwoFactorAuthentication.htm"; }
        }

        public override string WebSiteTwoFactorSmsHelp
        {
            get { return $"{UrlConsts.RDM_HELP_ONLINE}SMSAuthenticationRDM.htm"; }
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// Accepts every connection type, the same result as the base class.
        /// </summary>
        public override bool IsValidConnectionType(ConnectionType connectionType)
        {
            return true;
        }
        #endregion
    }
}
