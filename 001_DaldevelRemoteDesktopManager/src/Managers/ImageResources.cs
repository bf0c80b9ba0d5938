/*
 * Serves the program's named images and draws vector images from SVG text registered at runtime.
 * Each named property looks its image up by its own name. The drawing path runs GetLargeImage,
 * GetSmallImage or GetImage into Draw, which asks GetSvgRaw for the text. GetSvgRaw strips a
 * "system:" prefix, GetCustomSvgRaw looks up the rest in the shared table under a lock, and
 * Colorize swaps in the colour; SvgConverterService then renders the result at the requested size.
 * The text must be registered with AddCustomSvg and the converter set before drawing, or Draw
 * falls back to a plain named image.
 */
using System.Collections.Generic;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The program's images by name, and its vector images (SVG text) by their SvgNames name,
    /// drawn through the converter the application sets at start. An image is named by its
    /// resource key; the SVG texts are the custom ones the data source adds (no built-in vector
    /// image ships with this build, so a built-in name gives null).
    /// </summary>
    public static class ImageResources
    {
        /// <summary>
        /// These pixel sizes are passed to the converter: GetLargeImage draws at 32 and
        /// GetSmallImage at 16, while GetImage takes any size from its caller.
        /// </summary>
        private const int LargeSize = 32;
        private const int SmallSize = 16;

        /// <summary>
        /// Every caller of this static class shares this table, and all reads and writes lock on
        /// it, so registration and lookup can run on different threads. Keys use the default
        /// ordinal, case-sensitive string comparer, so "Wifi" and "wifi" are separate entries.
        /// </summary>
        private static readonly Dictionary<string, string> customSvgs = new Dictionary<string, string>();

        /// <summary>
        /// This may stay null. In that case Draw skips rendering and returns the named image, so
        /// nothing throws when no converter has been set.
        /// </summary>
        public static ISvgConverterService SvgConverterService { get; set; }

        /// <summary>
        /// Each property calls Image.GetImageNamed on every read, passing its own name through
        /// nameof. The key therefore always equals the property name, and renaming a property
        /// changes which image it loads. Large and Small variants are separate keys, not one image
        /// scaled.
        /// </summary>
        public static Image ApplicationLarge => Image.GetImageNamed(nameof(ApplicationLarge));
        public static Image ApplicationSmall => Image.GetImageNamed(nameof(ApplicationSmall));
        public static Image ContactDefaultLarge => Image.GetImageNamed(nameof(ContactDefaultLarge));
        public static Image ContactDefaultSmall => Image.GetImageNamed(nameof(ContactDefaultSmall));
        public static Image CredentialBitwardenLarge => Image.GetImageNamed(nameof(CredentialBitwardenLarge));
        public static Image CredentialDefaultLarge => Image.GetImageNamed(nameof(CredentialDefaultLarge));
        public static Image CredentialDefaultSmall => Image.GetImageNamed(nameof(CredentialDefaultSmall));
        public static Image CredentialKasperskyLarge => Image.GetImageNamed(nameof(CredentialKasperskyLarge));
        public static Image CredentialOnePasswordLarge => Image.GetImageNamed(nameof(CredentialOnePasswordLarge));
        /// <summary>
        /// Among the Dashboard properties, only DashboardSession also has a Small key.
        /// </summary>
        public static Image DashboardAzureLarge => Image.GetImageNamed(nameof(DashboardAzureLarge));
        public static Image DashboardDODLarge => Image.GetImageNamed(nameof(DashboardDODLarge));
        public static Image DashboardDPSLarge => Image.GetImageNamed(nameof(DashboardDPSLarge));
        public static Image DashboardDropBoxLarge => Image.GetImageNamed(nameof(DashboardDropBoxLarge));
        public static Image DashboardFtpLarge => Image.GetImageNamed(nameof(DashboardFtpLarge));
        public static Image DashboardHubLarge => Image.GetImageNamed(nameof(DashboardHubLarge));
        public static Image DashboardHubPersonalLarge => Image.GetImageNamed(nameof(DashboardHubPersonalLarge));
        public static Image DashboardImportLarge => Image.GetImageNamed(nameof(DashboardImportLarge));
        public static Image DashboardKeepassLarge => Image.GetImageNamed(nameof(DashboardKeepassLarge));
        public static Image DashboardMariaDBLarge => Image.GetImageNamed(nameof(DashboardMariaDBLarge));
        public static Image DashboardMySQLLarge => Image.GetImageNamed(nameof(DashboardMySQLLarge));
        public static Image DashboardRDMOLarge => Image.GetImageNamed(nameof(DashboardRDMOLarge));
        public static Image DashboardS3Large => Image.GetImageNamed(nameof(DashboardS3Large));
        public static Image DashboardSFtpLarge => Image.GetImageNamed(nameof(DashboardSFtpLarge));
        public static Image DashboardSQLServerLarge => Image.GetImageNamed(nameof(DashboardSQLServerLarge));
        public static Image DashboardSQLiteLarge => Image.GetImageNamed(nameof(DashboardSQLiteLarge));
        public static Image DashboardSessionLarge => Image.GetImageNamed(nameof(DashboardSessionLarge));
        public static Image DashboardSessionSmall => Image.GetImageNamed(nameof(DashboardSessionSmall));
        public static Image DashboardXmlLarge => Image.GetImageNamed(nameof(DashboardXmlLarge));
        public static Image DataEntryAccountLarge => Image.GetImageNamed(nameof(DataEntryAccountLarge));
        public static Image DataEntryAccountSmall => Image.GetImageNamed(nameof(DataEntryAccountSmall));
        public static Image DataEntryCreditCardSmall => Image.GetImageNamed(nameof(DataEntryCreditCardSmall));
        public static Image DataEntrySerialSmall => Image.GetImageNamed(nameof(DataEntrySerialSmall));
        /// <summary>
        /// The DataSource images pair a Large key and a Small key for every kind of source listed.
        /// </summary>
        public static Image DataSourceDODLarge => Image.GetImageNamed(nameof(DataSourceDODLarge));
        public static Image DataSourceDODSmall => Image.GetImageNamed(nameof(DataSourceDODSmall));
        public static Image DataSourceDPSLarge => Image.GetImageNamed(nameof(DataSourceDPSLarge));
        public static Image DataSourceDPSSmall => Image.GetImageNamed(nameof(DataSourceDPSSmall));
        public static Image DataSourceDropBoxLarge => Image.GetImageNamed(nameof(DataSourceDropBoxLarge));
        public static Image DataSourceDropBoxSmall => Image.GetImageNamed(nameof(DataSourceDropBoxSmall));
        public static Image DataSourceFtpLarge => Image.GetImageNamed(nameof(DataSourceFtpLarge));
        public static Image DataSourceFtpSmall => Image.GetImageNamed(nameof(DataSourceFtpSmall));
        public static Image DataSourceHubLarge => Image.GetImageNamed(nameof(DataSourceHubLarge));
        public static Image DataSourceHubPersonalLarge => Image.GetImageNamed(nameof(DataSourceHubPersonalLarge));
        public static Image DataSourceHubPersonalSmall => Image.GetImageNamed(nameof(DataSourceHubPersonalSmall));
        public static Image DataSourceHubSmall => Image.GetImageNamed(nameof(DataSourceHubSmall));
        public static Image DataSourceMariaDBLarge => Image.GetImageNamed(nameof(DataSourceMariaDBLarge));
        public static Image DataSourceMariaDBSmall => Image.GetImageNamed(nameof(DataSourceMariaDBSmall));
        public static Image DataSourceMySQLLarge => Image.GetImageNamed(nameof(DataSourceMySQLLarge));
        public static Image DataSourceMySQLSmall => Image.GetImageNamed(nameof(DataSourceMySQLSmall));
        public static Image DataSourceRDMOLarge => Image.GetImageNamed(nameof(DataSourceRDMOLarge));
        public static Image DataSourceRDMOSmall => Image.GetImageNamed(nameof(DataSourceRDMOSmall));
        public static Image DataSourceS3Large => Image.GetImageNamed(nameof(DataSourceS3Large));
        public static Image DataSourceS3Small => Image.GetImageNamed(nameof(DataSourceS3Small));
        public static Image DataSourceSFtpLarge => Image.GetImageNamed(nameof(DataSourceSFtpLarge));
        public static Image DataSourceSFtpSmall => Image.GetImageNamed(nameof(DataSourceSFtpSmall));
        public static Image DataSourceSQLServerLarge => Image.GetImageNamed(nameof(DataSourceSQLServerLarge));
        public static Image DataSourceSQLServerSmall => Image.GetImageNamed(nameof(DataSourceSQLServerSmall));
        public static Image DataSourceSQLiteLarge => Image.GetImageNamed(nameof(DataSourceSQLiteLarge));
        public static Image DataSourceSQLiteSmall => Image.GetImageNamed(nameof(DataSourceSQLiteSmall));
        public static Image DataSourceXMLLarge => Image.GetImageNamed(nameof(DataSourceXMLLarge));
        public static Image DataSourceXMLSmall => Image.GetImageNamed(nameof(DataSourceXMLSmall));
        public static Image DocumentDefaultLarge => Image.GetImageNamed(nameof(DocumentDefaultLarge));
        public static Image DocumentDefaultSmall => Image.GetImageNamed(nameof(DocumentDefaultSmall));
        public static Image DocumentOfficeLarge => Image.GetImageNamed(nameof(DocumentOfficeLarge));
        public static Image DocumentOfficeSmall => Image.GetImageNamed(nameof(DocumentOfficeSmall));
        public static Image GroupFolderLarge => Image.GetImageNamed(nameof(GroupFolderLarge));
        public static Image GroupFolderSmall => Image.GetImageNamed(nameof(GroupFolderSmall));
        public static Image GroupRootLarge => Image.GetImageNamed(nameof(GroupRootLarge));
        public static Image GroupRootSmall => Image.GetImageNamed(nameof(GroupRootSmall));
        public static Image MacroScriptSessionToolLarge => Image.GetImageNamed(nameof(MacroScriptSessionToolLarge));
        public static Image MacroScriptSessionToolSmall => Image.GetImageNamed(nameof(MacroScriptSessionToolSmall));
        public static Image NoImageBlackSmall => Image.GetImageNamed(nameof(NoImageBlackSmall));
        public static Image ReportExpiredSoftwareLarge => Image.GetImageNamed(nameof(ReportExpiredSoftwareLarge));
        public static Image ReportExpiredSoftwareSmall => Image.GetImageNamed(nameof(ReportExpiredSoftwareSmall));
        public static Image RibbonConvertCredentialsLarge => Image.GetImageNamed(nameof(RibbonConvertCredentialsLarge));
        public static Image RibbonConvertCredentialsSmall => Image.GetImageNamed(nameof(RibbonConvertCredentialsSmall));
        public static Image RibbonConvertDataEntryLarge => Image.GetImageNamed(nameof(RibbonConvertDataEntryLarge));
        public static Image RibbonConvertDataEntrySmall => Image.GetImageNamed(nameof(RibbonConvertDataEntrySmall));
        public static Image RibbonConvertWebLarge => Image.GetImageNamed(nameof(RibbonConvertWebLarge));
        public static Image RibbonConvertWebSmall => Image.GetImageNamed(nameof(RibbonConvertWebSmall));
        public static Image RibbonExtractContactLarge => Image.GetImageNamed(nameof(RibbonExtractContactLarge));
        public static Image RibbonExtractContactSmall => Image.GetImageNamed(nameof(RibbonExtractContactSmall));
        public static Image RibbonExtractCredentialsLarge => Image.GetImageNamed(nameof(RibbonExtractCredentialsLarge));
        public static Image RibbonExtractCredentialsSmall => Image.GetImageNamed(nameof(RibbonExtractCredentialsSmall));
        public static Image RibbonExtractHostLage => Image.GetImageNamed(nameof(RibbonExtractHostLage));
        public static Image RibbonExtractHostSmall => Image.GetImageNamed(nameof(RibbonExtractHostSmall));
        public static Image RibbonExtractVPNLarge => Image.GetImageNamed(nameof(RibbonExtractVPNLarge));
        public static Image RibbonExtractVPNSmall => Image.GetImageNamed(nameof(RibbonExtractVPNSmall));
        public static Image RibbonImportLarge => Image.GetImageNamed(nameof(RibbonImportLarge));
        public static Image RibbonKeyboardRedirectLarge => Image.GetImageNamed(nameof(RibbonKeyboardRedirectLarge));
        public static Image RibbonNotificationSmall => Image.GetImageNamed(nameof(RibbonNotificationSmall));
        public static Image RibbonPrinterLarge => Image.GetImageNamed(nameof(RibbonPrinterLarge));
        public static Image RibbonRDMOBackupLarge => Image.GetImageNamed(nameof(RibbonRDMOBackupLarge));
        public static Image RibbonRDMOBackupSmall => Image.GetImageNamed(nameof(RibbonRDMOBackupSmall));
        public static Image RibbonRefactorParentLarge => Image.GetImageNamed(nameof(RibbonRefactorParentLarge));
        public static Image RibbonRefactorParentSmall => Image.GetImageNamed(nameof(RibbonRefactorParentSmall));
        public static Image RibbonRefactorTemplateLarge => Image.GetImageNamed(nameof(RibbonRefactorTemplateLarge));
        public static Image RibbonRefactorTemplateSmall => Image.GetImageNamed(nameof(RibbonRefactorTemplateSmall));
        public static Image RibbonRefactorTypeLarge => Image.GetImageNamed(nameof(RibbonRefactorTypeLarge));
        public static Image RibbonRefactorTypeSmall => Image.GetImageNamed(nameof(RibbonRefactorTypeSmall));
        public static Image RibbonRefactorUnParentLarge => Image.GetImageNamed(nameof(RibbonRefactorUnParentLarge));
        public static Image RibbonRegisterVersionSmall => Image.GetImageNamed(nameof(RibbonRegisterVersionSmall));
        public static Image RibbonShareLarge => Image.GetImageNamed(nameof(RibbonShareLarge));
        public static Image RibbonTemplateGroupLarge => Image.GetImageNamed(nameof(RibbonTemplateGroupLarge));
        public static Image RibbonTemplateGroupSmall => Image.GetImageNamed(nameof(RibbonTemplateGroupSmall));
        /// <summary>
        /// Among the Section images, only SectionHardware has a Small key; the others exist in
        /// Large form only.
        /// </summary>
        public static Image SectionDesktopSizeLarge => Image.GetImageNamed(nameof(SectionDesktopSizeLarge));
        public static Image SectionDriveLarge => Image.GetImageNamed(nameof(SectionDriveLarge));
        public static Image SectionHardwareLarge => Image.GetImageNamed(nameof(SectionHardwareLarge));
        public static Image SectionHardwareSmall => Image.GetImageNamed(nameof(SectionHardwareSmall));
        public static Image SectionMemoryLarge => Image.GetImageNamed(nameof(SectionMemoryLarge));
        public static Image SectionNetworkLarge => Image.GetImageNamed(nameof(SectionNetworkLarge));
        public static Image SectionProcessorLarge => Image.GetImageNamed(nameof(SectionProcessorLarge));
        public static Image SectionSerialLarge => Image.GetImageNamed(nameof(SectionSerialLarge));
        public static Image SectionSoundLarge => Image.GetImageNamed(nameof(SectionSoundLarge));
        public static Image SectionStartUpLarge => Image.GetImageNamed(nameof(SectionStartUpLarge));
        public static Image SectionUserLarge => Image.GetImageNamed(nameof(SectionUserLarge));
        public static Image SectionVideoLarge => Image.GetImageNamed(nameof(SectionVideoLarge));
        /// <summary>
        /// The Session images come in Large and Small pairs, apart from SessionDataSourceSmall and
        /// SessionLarge, which stand alone.
        /// </summary>
        public static Image SessionAddOnLarge => Image.GetImageNamed(nameof(SessionAddOnLarge));
        public static Image SessionAddOnSmall => Image.GetImageNamed(nameof(SessionAddOnSmall));
        public static Image SessionAzureStorageLarge => Image.GetImageNamed(nameof(SessionAzureStorageLarge));
        public static Image SessionAzureStorageSmall => Image.GetImageNamed(nameof(SessionAzureStorageSmall));
        public static Image SessionBeyondTrustPasswordSafeLarge => Image.GetImageNamed(nameof(SessionBeyondTrustPasswordSafeLarge));
        public static Image SessionBeyondTrustPasswordSafeSmall => Image.GetImageNamed(nameof(SessionBeyondTrustPasswordSafeSmall));
        public static Image SessionDataSourceSmall => Image.GetImageNamed(nameof(SessionDataSourceSmall));
        public static Image SessionEdgeLarge => Image.GetImageNamed(nameof(SessionEdgeLarge));
        public static Image SessionEdgeSmall => Image.GetImageNamed(nameof(SessionEdgeSmall));
        public static Image SessionExplorerLarge => Image.GetImageNamed(nameof(SessionExplorerLarge));
        public static Image SessionExplorerSmall => Image.GetImageNamed(nameof(SessionExplorerSmall));
        public static Image SessionFirefoxLarge => Image.GetImageNamed(nameof(SessionFirefoxLarge));
        public static Image SessionFirefoxSmall => Image.GetImageNamed(nameof(SessionFirefoxSmall));
        public static Image SessionGoogleChromeLarge => Image.GetImageNamed(nameof(SessionGoogleChromeLarge));
        public static Image SessionGoogleChromeSmall => Image.GetImageNamed(nameof(SessionGoogleChromeSmall));
        public static Image SessionIELarge => Image.GetImageNamed(nameof(SessionIELarge));
        public static Image SessionIESmall => Image.GetImageNamed(nameof(SessionIESmall));
        public static Image SessionLarge => Image.GetImageNamed(nameof(SessionLarge));
        public static Image SessionOperaLarge => Image.GetImageNamed(nameof(SessionOperaLarge));
        public static Image SessionOperaSmall => Image.GetImageNamed(nameof(SessionOperaSmall));
        public static Image SessionSafariLarge => Image.GetImageNamed(nameof(SessionSafariLarge));
        public static Image SessionSafariSmall => Image.GetImageNamed(nameof(SessionSafariSmall));
        public static Image SessionVMWareInfraLarge => Image.GetImageNamed(nameof(SessionVMWareInfraLarge));
        public static Image SessionVMWareInfraSmall => Image.GetImageNamed(nameof(SessionVMWareInfraSmall));
        public static Image SessionVMWareLarge => Image.GetImageNamed(nameof(SessionVMWareLarge));
        public static Image SessionVMWareSmall => Image.GetImageNamed(nameof(SessionVMWareSmall));
        public static Image SessionVMWareWorkstationLarge => Image.GetImageNamed(nameof(SessionVMWareWorkstationLarge));
        public static Image SessionVMWareWorkstationSmall => Image.GetImageNamed(nameof(SessionVMWareWorkstationSmall));
        public static Image SessionVMwareVmrcConsoleLarge => Image.GetImageNamed(nameof(SessionVMwareVmrcConsoleLarge));
        public static Image SessionVMwareVmrcConsoleSmall => Image.GetImageNamed(nameof(SessionVMwareVmrcConsoleSmall));
        public static Image SessionWebBrowserLarge => Image.GetImageNamed(nameof(SessionWebBrowserLarge));
        public static Image SessionWebBrowserSmall => Image.GetImageNamed(nameof(SessionWebBrowserSmall));
        public static Image SessionWebDavLarge => Image.GetImageNamed(nameof(SessionWebDavLarge));
        public static Image SessionWebDavSmall => Image.GetImageNamed(nameof(SessionWebDavSmall));
        /// <summary>
        /// The Status, Sync and VPN images each have both a Large key and a Small key.
        /// </summary>
        public static Image StatusAddOnMissingLarge => Image.GetImageNamed(nameof(StatusAddOnMissingLarge));
        public static Image StatusAddOnMissingSmall => Image.GetImageNamed(nameof(StatusAddOnMissingSmall));
        public static Image StatusConnectedLarge => Image.GetImageNamed(nameof(StatusConnectedLarge));
        public static Image StatusConnectedSmall => Image.GetImageNamed(nameof(StatusConnectedSmall));
        public static Image SyncSyncLarge => Image.GetImageNamed(nameof(SyncSyncLarge));
        public static Image SyncSyncSmall => Image.GetImageNamed(nameof(SyncSyncSmall));
        public static Image VPNCustomLarge => Image.GetImageNamed(nameof(VPNCustomLarge));
        public static Image VPNCustomSmall => Image.GetImageNamed(nameof(VPNCustomSmall));

        public static void AddCustomSvg(string name, string svgRaw)
        {
            // AddCustomSvg, CustomImageContains and GetCustomSvgRaw all lock on the dictionary
            // itself, so the three run one at a time against each other.
            lock (customSvgs)
                customSvgs[name] = svgRaw;
        }

        public static bool CustomImageContains(string name)
        {
            lock (customSvgs)
                return name != null && customSvgs.ContainsKey(name);
        }

        /// <summary>
        /// Both GetSvgRaw and Draw end up here. The method looks the name up under the lock and,
        /// when it is found, applies the colour through Colorize.
        /// </summary>
        public static string GetCustomSvgRaw(string name, string hexColor)
        {
            string svgRaw;
            // Only the lookup is locked. Strings cannot change, so Colorize can work on the local
            // reference after the lock is released without seeing later registrations.
            lock (customSvgs)
                if (name == null || !customSvgs.TryGetValue(name, out svgRaw))
                    return null;
            // For example, the stored text <path fill="currentColor"/> with "#112233" comes back
            // as <path fill="#112233"/>.
            return Colorize(svgRaw, hexColor);
        }

        public static string GetCustomSvgRaw(string name, ImagePaletteType paletteType)
        {
            return GetCustomSvgRaw(name, (string)null);
        }

        /// <summary>
        /// Built-in names ("system:" prefix or none) hold no vector text in this build; a custom
        /// name gives its text.
        /// </summary>
        public static string GetSvgRaw(string svgName, string hexColor)
        {
            // The prefix is removed before the lookup, so "system:Wifi" and "Wifi" find the same
            // registered text.
            return GetCustomSvgRaw(StripSystemPrefix(svgName), hexColor);
        }

        public static string GetSvgRaw(string svgName, ImagePaletteType paletteType)
        {
            return GetSvgRaw(svgName, (string)null);
        }

        public static string GetSvgRaw(string svgName, Color color)
        {
            // The Color becomes "#RRGGBB", with two uppercase hex digits per channel, the same
            // form ImagePaletteManager.ToHexColor writes. A null color passes no colour, so the
            // text stays as stored.
            return GetSvgRaw(svgName, color == null ? null : $"#{color.R:X2}{color.G:X2}{color.B:X2}");
        }

        public static Image GetSvgLargeImage(string svgName, ImagePaletteType paletteType = ImagePaletteType.Session)
        {
            return GetLargeImage(svgName, null);
        }

        public static Image GetSvgSmallImage(string svgName, ImagePaletteType paletteType = ImagePaletteType.Session)
        {
            return GetSmallImage(svgName, null);
        }

        public static Image GetSvgLargeImage(string svgName, Color color)
        {
            // Uses the same conversion as GetSvgRaw(string, Color): the colour becomes "#RRGGBB"
            // before drawing at 32 pixels.
            return GetLargeImage(svgName, color == null ? null : $"#{color.R:X2}{color.G:X2}{color.B:X2}");
        }

        public static Image GetSvgSmallImage(string svgName, Color color)
        {
            // Works like the large overload but draws at 16 pixels.
            return GetSmallImage(svgName, color == null ? null : $"#{color.R:X2}{color.G:X2}{color.B:X2}");
        }

        public static Image GetLargeImage(string svgName, string hexColor)
        {
            // Draws at LargeSize, 32 pixels. hexColor may be null or empty to keep the SVG's own
            // colours.
            return Draw(svgName, hexColor, LargeSize);
        }

        public static Image GetSmallImage(string svgName, string hexColor)
        {
            return Draw(svgName, hexColor, SmallSize);
        }

        public static Image GetImage(string svgName, int size)
        {
            // Passes no colour, so any currentColor in the text reaches the converter unchanged.
            return Draw(svgName, null, size);
        }


        /// <summary>
        /// The image drawn from the vector text when there is one and a converter is set; else an
        /// image that carries the name only.
        /// </summary>
        private static Image Draw(string svgName, string hexColor, int size)
        {
            // Draw passes the name unstripped, because GetSvgRaw does the prefix stripping. Both
            // the converter and the fallback therefore still receive the name as the caller wrote
            // it.
            string svgRaw = GetSvgRaw(svgName, hexColor);
            // Rendering needs both registered text and a converter; if either is missing, the
            // method falls back to the named image.
            if (svgRaw != null && SvgConverterService != null)
                return SvgConverterService.Convert(svgRaw, svgName, size);
            // The fallback looks the image up by the full name, so a "system:" name reaches
            // GetImageNamed with its prefix still attached.
            return Image.GetImageNamed(svgName);
        }

        private static string StripSystemPrefix(string svgName)
        {
            // Removes one leading "system:", so "system:Wifi" becomes "Wifi". "Wifi" and null come
            // back as they are, and "System:Wifi" keeps its prefix because the match is
            // case-sensitive.
            return svgName != null && svgName.StartsWith("system:") ? svgName.Substring("system:".Length) : svgName;
        }

        /// <summary>
        /// The SVG's "currentColor" paints take the given colour.
        /// </summary>
        private static string Colorize(string svgRaw, string hexColor)
        {
            // Replaces every "currentColor" in the text, matching case exactly. A null or empty
            // hexColor returns the text unchanged, so callers can pass null to keep the SVG's own
            // colours.
            return string.IsNullOrEmpty(hexColor) ? svgRaw : svgRaw.Replace("currentColor", hexColor);
        }
    }
}
