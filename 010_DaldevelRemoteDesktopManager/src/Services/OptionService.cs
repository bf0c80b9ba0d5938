/*
 * Exposes the application's option values through IOptionService by going to OptionManager on
 * every access, with no state of its own. Most properties map to OptionManager.Options and a few
 * to OptionManager.OptionExtension. Five of them are not stored options at all: they follow
 * EngineManager's universal or Mac mode. Loading, default reset, backup and the three save calls
 * are forwarded unchanged, so whatever order OptionManager needs among them is for callers to
 * keep.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Options;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class OptionService : IOptionService
    {
        /// <summary>
        /// Not a stored option: it follows EngineManager.IsUniversalMode, so it cannot be changed
        /// from here and is true exactly when that mode is on.
        /// </summary>
        public bool ARDUseOpenGL => EngineManager.IsUniversalMode;

        public bool CheckForUpdateIncludeBeta => OptionManager.Options.CheckForUpdateIncludeBeta;

        public AutoUpdateType CheckForUpdateType => OptionManager.Options.CheckForUpdateType;

        public int CommandLineCodePage => OptionManager.Options.CommandLineCodePage;

        public string[] ConnectionStatusReportSelectedStatusIDs
        {
            // Both accessors go to OptionManager.Options on each call and this class keeps no
            // copy, so a later get returns whatever OptionManager.Options then holds.
            get => OptionManager.Options.ConnectionStatusReportSelectedStatusIDs;
            set => OptionManager.Options.ConnectionStatusReportSelectedStatusIDs = value;
        }

        public ConnectionCopyParameters CopyOptionParameters
        {
            get => OptionManager.Options.CopyOptionParameters;
            set => OptionManager.Options.CopyOptionParameters = value;
        }

        public bool CopyOptionResolveVariables
        {
            get => OptionManager.Options.CopyOptionResolveVariables;
            set => OptionManager.Options.CopyOptionResolveVariables = value;
        }

        public FtpApplication DefaultFtpApplication => OptionManager.Options.DefaultFtpApplication;

        public WebBrowserApplication DefaultLogMeInApplication => OptionManager.Options.DefaultLogMeInApplication;

        public bool DefaultOpenEmbedded => OptionManager.Options.DefaultOpenEmbedded;

        public VNCType DefaultVNCApplication => OptionManager.Options.DefaultVNCApplication;

        public VNCSelectDisplayMode DefaultVNCSelectDisplayMode => OptionManager.Options.DefaultVNCSelectDisplayMode;

        public WebBrowserApplication DefaultWebBrowserApplication => OptionManager.Options.DefaultWebBrowserApplication;

        /// <summary>
        /// Same source as ARDUseOpenGL and VNCUseOpenGL: all three read
        /// EngineManager.IsUniversalMode, so they change together.
        /// </summary>
        public bool DisableAppleScript => EngineManager.IsUniversalMode;

        public bool DisableExecuteTypingMacroBalloon => OptionManager.Options.DisableExecuteTypingMacroBalloon;

        /// <summary>
        /// Follows EngineManager.IsMacMode rather than a stored option, as does DisableRibbonMac.
        /// </summary>
        public bool DisableFooterMac => EngineManager.IsMacMode;

        public bool DisableMultiThreadLoading
        {
            get => OptionManager.Options.DisableMultiThreadLoading;
            set => OptionManager.Options.DisableMultiThreadLoading = value;
        }

        public bool DisableRibbonMac => EngineManager.IsMacMode;

        public FreeRDPCodecLevel FreeRDPCodecLevel => OptionManager.Options.FreeRDPCodecLevel;

        public FreeRDPGatewayTransport FreeRDPGatewayTransport => OptionManager.Options.FreeRDPGatewayTransport;

        public string GoogleAuthenticatorAccountNameOverride => OptionManager.Options.GoogleAuthenticatorAccountNameOverride;

        public string CustomEmailProtocolHandler => OptionManager.Options.CustomEmailProtocolHandler;

        /// <summary>
        /// Read from OptionManager.OptionExtension, not from Options like its neighbours.
        /// </summary>
        public string HttpBrowserLinkerApplicationKey => OptionManager.OptionExtension.HttpBrowserLinkerApplicationKey;

        public int KeePassDelay => OptionManager.Options.KeePassDelay;

        public int LogMeInProcessTime => OptionManager.Options.LogMeInProcessTime;

        public int MRUPasswordPatternMaxItem => OptionManager.Options.MRUPasswordPatternMaxItem;

        /// <summary>
        /// Number of days to consider around a credential expiration time where it would outputted to reports and notifications 
        /// </summary>
        public int NotificationExpiringDays
        {
            // Read-write, like the other three expiring-day counts. No range check happens here,
            // so any int, zero or negative included, goes straight to OptionManager.Options.
            get => OptionManager.Options.NotificationExpiringDays;
            set => OptionManager.Options.NotificationExpiringDays = value;
        }

        /// <summary>
        /// Number of days to consider around a passport expiration date where it would outputted to reports and notifications 
        /// </summary>
        public int NotificationExpiringPassportDays
        {
            get => OptionManager.Options.NotificationExpiringPassportDays;
            set => OptionManager.Options.NotificationExpiringPassportDays = value;
        }

        /// <summary>
        /// Number of days to consider around a software renewal expiration time where it would outputted to reports and notifications 
        /// </summary>
        public int NotificationExpiringSoftwareRenewalDays
        {
            get => OptionManager.Options.NotificationExpiringSoftwareRenewalDays;
            set => OptionManager.Options.NotificationExpiringSoftwareRenewalDays = value;
        }

        /// <summary>
        /// Number of days to consider around a warranty expiration date where it would outputted to reports and notifications 
        /// </summary>
        public int NotificationExpiringWarrantyDays
        {
            get => OptionManager.Options.NotificationExpiringWarrantyDays;
            set => OptionManager.Options.NotificationExpiringWarrantyDays = value;
        }

        public OfflineSecurity OfflineSecurity => OptionManager.Options.OfflineSecurity;

        /// <summary>
        /// OptionEncryption, OptionExtension, Options and OptionSensitive return whole objects from
        /// OptionManager, for callers that need members this class does not wrap.
        /// </summary>
        public OptionEncryption OptionEncryption => OptionManager.OptionEncryption;

        public OptionExtension OptionExtension => OptionManager.OptionExtension;

        public IOption Options => OptionManager.Options;

        public OptionSensitive OptionSensitive => OptionManager.OptionSensitive;

        /// <summary>
        /// The setter assigns OptionManager.OptionsLoaded directly, with no load or check behind
        /// it.
        /// </summary>
        public bool OptionsLoaded { get => OptionManager.OptionsLoaded; set => OptionManager.OptionsLoaded = value;  }

        public PingConnectionMethod PingConnectionMethod
        {
            get => OptionManager.Options.PingConnectionMethod;
            set => OptionManager.Options.PingConnectionMethod = value;
        }

        public int PingTimeout
        {
            get => OptionManager.Options.PingTimeout;
            set => OptionManager.Options.PingTimeout = value;
        }

        /// <summary>
        /// The public name drops the Mac suffix: both accessors use
        /// OptionExtension.SelectHostByOptionMac, not a member of Options.
        /// </summary>
        public HostValue SelectHostByOption
        {
            get { return OptionManager.OptionExtension.SelectHostByOptionMac; }
            set { OptionManager.OptionExtension.SelectHostByOptionMac = value; }
        }

        /// <summary>
        /// nameof yields the literal class name, so renaming the class changes this string.
        /// </summary>
        public string ServiceName => nameof(OptionService);

        public bool VNCUseOpenGL => EngineManager.IsUniversalMode;

        public void AddBeforeSaveAllOptionExtension(EventHandler beforeSaveAllOptionExtension)
        {
        }

        public void BackupCurrentOptionFileName()
        {
            OptionManager.BackupCurrentOptionFileName();
        }

        /// <summary>
        /// The check is done by the Options object itself, with no engine-mode logic here.
        /// </summary>
        public  bool IsDebugLevel(DebugLevel level)
        {
            return OptionManager.Options.IsDebugLevel(level);
        }

        public void LoadDefaultOption()
        {
            OptionManager.LoadDefaultOption();
        }

        public void LoadOptions()
        {
            OptionManager.LoadOptions();
        }

        /// <summary>
        /// forceSave defaults to false. As with any optional parameter, a caller gets the default
        /// from the declaration its call is compiled against, here or in IOptionService.
        /// </summary>
        public void SaveOptions(bool forceSave = false)
        {
			OptionManager.SaveOptions(forceSave);
        }

        /// <summary>
        /// SaveOptions, SaveOptionExtension and SaveOptionsSensitive are separate calls, each
        /// forwarded to its own OptionManager method; calling one does not call the others from
        /// here.
        /// </summary>
        public void SaveOptionExtension()
        {
            OptionManager.SaveOptionExtension();
        }

        public void SaveOptionsSensitive()
        {
            OptionManager.SaveOptionsSensitive();
        }
    }
}
