/*
 * Describes one edition of the application: its images, names, file names, update feeds, web links
 * and licensing values. Derived classes supply the abstract base values, such as name, tag, option
 * base file name and images. Many virtual members default to empty strings, null or shared
 * constants until a subclass overrides them. Several names are built by adding a fixed extension
 * to OptionBaseFileName or a suffix to ApplicationTag, so changing either base value moves every
 * name derived from it. Every getter computes its value on each read; nothing is cached.
 */
using System;
using System.Reflection;
using System.Security.Permissions;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Properties;
using System.Security;
using System.Security.Principal;
using Daldevel.RemoteDesktopManager.BusinessModule;
using Daldevel.Drawing;
using Daldevel.Localization;

namespace Daldevel.RemoteDesktopManager
{
    public abstract class ApplicationDescriptor : IApplicationDescriptor
    {
        /// <summary>
        /// The bare extension is returned by DefaultExtension, while the dotted form below is used
        /// for DefaultFilter.
        /// </summary>
        private const string FILE_EXTENSION_NO_DOT = "rdm";
        private const string FILE_EXTENSION = ".rdm";

        #region Properties

        public abstract Image ApplicationIcon { get; }
        public abstract Image ApplicationLarge { get; }
        public abstract Image ApplicationSmall { get; }

        /// <summary>
        /// Falls back to ApplicationIcon, so a descriptor only needs to override this when the tray
        /// needs a different image.
        /// </summary>
        public virtual Image ApplicationTrayIcon
        {
            get
            {
                return ApplicationIcon;
            }
        }

        public abstract string ApplicationName { get; }
        public abstract string ApplicationTag { get; }
        public abstract ApplicationType ApplicationType { get; }
        /// <summary>
        /// Not virtual, so every descriptor reports this same client platform.
        /// </summary>
        public ApplicationPlatform ClientPlatform => ApplicationPlatform.Windows;
        public abstract string ChangeHistoryUpdateBetaUrl { get; }
        public abstract string ChangeHistoryUpdateUrl { get; }
        public abstract ApplicationSource ClientApplication { get; }
        public abstract string ExecutableName { get; }
        /// <summary>
        /// Defaults to ApplicationLarge unless a subclass supplies a separate dashboard image.
        /// </summary>
        public virtual Image DashboardApplicationLarge
        {
            get
            {
                return ApplicationLarge;
            }
        }

        /// <summary>
        /// A new array is built on each read, so a caller that edits the returned filter does not
        /// change what later callers get.
        /// </summary>
        public virtual string[] DefaultFilter
        {
            get { return new string[] { FILE_EXTENSION }; }
        }
        /// <summary>
        /// Default port of 8888, which subclasses can override.
        /// </summary>
        public virtual int HttpBrowserLinkerPort
        {
            get { return 8888; }
        }
        /// <summary>
        /// Empty by default, so no import filter entries exist unless a subclass provides them.
        /// </summary>
        public virtual string[] ImportFilter
        {
            get { return new string[0]; }
        }
        public abstract string LocalApplicationSubDirectory { get; }
        public abstract string OptionBaseFileName { get; }
        public abstract ProductLicense.ProductNames Product { get; }
        /// <summary>
        /// Example: with OptionBaseFileName "RdmOption" this gives "RdmOption.rap"; the other
        /// Option*FileName properties follow the same pattern with .rax, .rao, .rea, .ras and .raq.
        /// </summary>
        public string OptionLayoutFileName
        {
            get { return OptionBaseFileName + ".rap"; }
        }

        /// <summary>
        /// Reads the package name from the Android application context on every access, so that
        /// context must already exist when this is read.
        /// </summary>
        public string PackageName => Android.App.Application.Context.ApplicationInfo.PackageName;

        public virtual string TrackingWebSite => "http://www.tracking.example/RC/F?ihl=1";

        public string UpdateFeedBetaUrl
        {
            // The interpolated string turns {{0}} into a literal {0}, which String.Format then
            // fills. With base "RdmOption" the result is UPDATE_AREA followed by
            // "RdmOptionbeta_macos/rdmupdatemac.xml".
            get { return (String.Format($"{UrlConsts.UPDATE_AREA}{{0}}/rdmupdatemac.xml", OptionBaseFileName + "beta_macos")); }
        }

        public string UpdateFeedUrl
        {
            // Same construction as the beta feed without the suffix, so base "RdmOption" gives
            // UPDATE_AREA + "RdmOption/rdmupdatemac.xml".
            get { return (String.Format($"{UrlConsts.UPDATE_AREA}{{0}}/rdmupdatemac.xml", OptionBaseFileName)); }
        }

        /// <summary>
        /// Returns its argument unchanged, so every name passed through it, such as the update keys
        /// below, keeps the same value for each edition.
        /// </summary>
        protected string GetEditionTag(string value = "")
        {
            return value;
        }

        public virtual bool JumpSupported
        {
            get { return true; }
        }

        public virtual string LicenseProductName
        {
            get
            {
                // Chosen on each read from RegistrationManager.IsFreeEdition, so a change in
                // registration state is picked up without rebuilding the descriptor.
                if (RegistrationManager.IsFreeEdition)
                    return UrlTags.LicenseProductName_Free;
                else
                    return UrlTags.LicenseProductName_Premium;
            }
        }

        public virtual string LicenseProductVersion
        {
            get { return UrlTags.LicenseProductVersion; }
        }

        /// <summary>
        /// Both manifest image names default to empty; a subclass supplies the resource names it
        /// has.
        /// </summary>
        public virtual string ManifestEnterpriseImage
        {
            get { return string.Empty; }
        }
        public virtual string ManifestFreeImage
        {
            get { return string.Empty; }
        }

        public string OptionExtensionFileName
        {
            get { return OptionBaseFileName + ".rax"; }
        }

        public string OptionFileName
        {
            get { return OptionBaseFileName + ".rao"; }
        }

        public string OptionEncryptionFileName
        {
            get { return OptionBaseFileName + ".rea"; }
        }

        public string OptionSensitiveFileName
        {
            get { return OptionBaseFileName + ".ras"; }
        }

        public string OptionQuickToolbarFileName
        {
            get { return OptionBaseFileName + ".raq"; }
        }

        public virtual string RegisterFreeHelpUrl
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// The registry paths default to null rather than an empty string.
        /// </summary>
        public virtual string RegistryApplicationPath
        {
            get { return null; }
        }

        public virtual string RegistryPolicyPath
        {
            get { return null; }
        }

        /// <summary>
        /// Alias of ApplicationTag.
        /// </summary>
        public string Tag
        {
            get { return ApplicationTag; }
        }
        public virtual string TrackingCode
        {
            get { return "F"; }
        }

        /// <summary>
        /// Example: tag "RemoteDesktopManager" gives "RemoteDesktopManager_Install.exe"; the two
        /// properties below give "_url" and "_UpdateVersion" with the same prefix.
        /// </summary>
        public string UpdateProgramExe
        {
            get { return GetEditionTag(ApplicationTag) + "_Install.exe"; }
        }

        public string UpdateProgramUrl
        {
            get { return GetEditionTag(ApplicationTag) + "_url"; }
        }

        public string UpdateProgramVersion
        {
            get { return GetEditionTag(ApplicationTag) + "_UpdateVersion"; }
        }

        /// <summary>
        /// Per-user licensing unless a subclass chooses otherwise by edition.
        /// </summary>
        public virtual UserLicenseType UserLicenseType
        {
            get { return UserLicenseType.LTUser; }
        }

        public virtual string WebSiteBuy
        {
            get { return UrlConsts.RDM_BUY; }
        }

        /// <summary>
        /// Null by default, like WebSiteFeatures, WebSiteFollowUs, WebSiteHelp and the two-factor
        /// help links, until a subclass supplies a page.
        /// </summary>
        public virtual string WebSiteChangeHistory
        {
            get
            { return null; }
        }

        public virtual string WebSiteDownload
        {
            get { return UrlConsts.RDM_DOWNLOAD; }
        }

        public virtual string WebSiteDownloadFree
        {
            get { return UrlConsts.RDM_DOWNLOAD_FREE; }
        }

        public virtual string WebSiteFeatures
        {
            get { return null; }
        }

        public virtual string WebSiteFollowUs
        {
            get { return null; }
        }

        public virtual string WebSiteFollowUsBlog
        {
            get { return UrlConsts.RDM_BLOG; }
        }

        public virtual string WebSiteFollowUsFacebook
        {
            get { return UrlConsts.RDM_FACEBOOK; }
        }

        public virtual string WebSiteFollowUsLinkedIn
        {
            get { return UrlConsts.RDM_LINKEDIN; }
        }

        public virtual string WebSiteFollowUsSpiceworks
        {
            get { return UrlConsts.RDM_SPICEWORKS; }
        }

        public virtual string WebSiteFollowUsTwitter
        {
            get { return UrlConsts.RDM_TWITTER; }
        }

        public virtual string WebSiteFollowUsYoutube
        {
            get { return UrlConsts.RDM_YOUTUBE; }
        }

        public virtual string WebSiteForum
        {
            get { return UrlConsts.RDM_FORUM; }
        }

        public virtual string WebSiteHelp
        {
            get { return null; }
        }

        public virtual string WebSiteHome
        {
            get { return UrlConsts.RDM_HOME; }
        }

        /// <summary>
        /// Both translation links default to empty strings rather than null.
        /// </summary>
        public virtual string WebSiteTranslationContribute
        {
            get { return string.Empty; }
        }

        public virtual string WebSiteTranslationManager
        {
            get { return string.Empty; }
        }

        public virtual string WebSiteTrial
        {
            get { return UrlConsts.RDM_TRIAL; }
        }

        public virtual string WebSiteTwoFactorEmailHelp
        {
            get { return null; }
        }

        public virtual string WebSiteTwoFactorHelp
        {
            get { return null; }
        }

        public virtual string WebSiteTwoFactorSmsHelp
        {
            get { return null; }
        }

        public virtual string WebSiteWelcome
        {
            get { return UrlConsts.PAGE_WELCOME; }
        }

        public virtual string WebSiteWhatsNew
        { get { return UrlConsts.RDM_WHATS_NEW; } }

        #endregion

        #region Methods

        /// <summary>
        /// The base accepts every connection type; subclasses narrow this by overriding.
        /// </summary>
        public virtual bool IsValidConnectionType(ConnectionType connectionType)
        {
            return true;
        }


        /// <summary>
        /// Only space characters are removed, so "My App Name" becomes "MyAppName" while tabs or
        /// other whitespace stay.
        /// </summary>
        public string ApplicationNameNoSpace { get{ return ApplicationName.Replace(" ", string.Empty); } }

        public virtual string DefaultExtension
        {
            get { return FILE_EXTENSION_NO_DOT; }
        }

        /// <summary>
        /// Every dot is stripped from the assembly version and the result is placed between ".user"
        /// and ".rap", which gives each assembly version its own layout file name.
        /// </summary>
        public string DefaultLayoutFileName
        {
            get { return OptionBaseFileName + ".user" + SystemManager.AssemblyVersion.Replace(".", string.Empty) + ".rap"; }
        }

        /// <summary>
        /// No file association is made by default; subclasses override this when the platform
        /// supports it.
        /// </summary>
        public virtual void SetFileAssociation()
        {
            
        }
        #endregion
    }
}
