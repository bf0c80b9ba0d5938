/*
 * Keeps the web addresses, license product names and query parameter names that other code reads,
 * so each value is written once here and looked up by name. UrlConsts holds the addresses; most
 * are const strings, while the three buy addresses are static properties that return a literal.
 * UrlTags and UrlParams hold plain names rather than addresses. None of the three classes has
 * state or behavior beyond returning these fixed values.
 */
namespace Daldevel.RemoteDesktopManager.Services
{
    public static class UrlConsts
    {
        /// <summary>
        /// Many entries point at the same redirect endpoint and differ only in their final
        /// identifier segment. Each identifier is a fixed value and is used as it stands.
        /// </summary>
        public const string AZURE_APP_SETTINGS_HELP = @"https://api.daldevel.net/redirection/8aeef957-e3ec-47fc-8c3a-fa305865cb7a";
        /// <summary>
        /// The standard address of an empty page, which loads nothing from the network.
        /// </summary>
        public const string BLANK = @"about:blank";
        public const string BLOG_WAYK_DEN_TO_WAYK_BASTION = @"https://api.daldevel.net/redirection/95aee77e-7759-4a08-9ab8-6bca14163d55";
        public const string CLOUD_ACCOUNT = @"https://account.daldevel.com";
        /// <summary>
        /// Unlike the constants around it, this is a property. A const value is fixed into each
        /// calling assembly when that assembly is built, so changing a const needs its callers
        /// rebuilt, whereas this getter is evaluated at run time. CLOUD_BUY, DPS_BUY and RDM_BUY
        /// all return the same literal.
        /// </summary>
        public static string CLOUD_BUY => @"https://daldevel.net/remote-desktop-manager/buy";
        public const string CLOUD_CREATE_ACCOUNT = @"https://daldevel.net/cloud/account/create";
        /// <summary>
        /// Holds the same address as CLOUD_LOGIN. The two are separate constants, so changing one
        /// leaves the other as it is.
        /// </summary>
        public const string CLOUD_FORGOT_PASSWORD = @"https://login.daldevel.com";
        public const string CLOUD_HOME = @"https://cloud.daldevel.net";
        public const string CLOUD_LOGIN = @"https://login.daldevel.com";
        public const string CLOUD_SERVICES_ONLINE_BACKUP = @"https://helpcloud.daldevel.net/onlinebackup_introduction.htm";
        public const string CONTAINED_DATABASE_USER_HELP = @"https://docs.microsoft.com/en-us/sql/relational-databases/security/contained-database-users-making-your-database-portable";
        public const string DPS_HOME = @"https://server.daldevel.net";
        public static string DPS_BUY => @"https://daldevel.net/remote-desktop-manager/buy";
        /// <summary>
        /// Despite the name, it holds a full address rather than a file name, and it is used as it
        /// stands.
        /// </summary>
        public const string EXTERNAL_ADDON_FILENAME = @"https://product-site.example/productInfo.htm";
        /// <summary>
        /// Holds the same address as KB_AUTO_TYPING_MACRO. Both constants exist independently, so
        /// an edit to one does not carry over to the other.
        /// </summary>
        public const string HELP_AUTO_TYPING_MACRO = @"https://api.daldevel.net/redirection/c8547dce-790f-4d8b-899d-11422cf4c68e";
        public const string HUB_HOME = @"https://password.daldevel.net";
        public const string KB_ALGORITHM_SUPPORT = @"https://api.daldevel.net/redirection/176c987f-5624-471d-806d-8853d5cf0701";
        public const string KB_BEYONDTRUST_INVALID_LICENSE = @"https://api.daldevel.net/redirection/e08f6c83-9825-4e5e-90b8-8975511f093e";
        public const string KB_CHROME_BROWSER_EXTENSION = @"https://api.daldevel.net/redirection/e96f8b59-d19f-49ea-b95c-5aa5732511a6";
        public const string KB_CONFIGURE_SSL = @"https://api.daldevel.net/redirection/67e15cc2-0f73-4766-97e3-1447d1c28434";
        public const string KB_CYBERARK_INVALID_LICENSE = @"https://api.daldevel.net/redirection/baed4c79-ac9c-4e8f-a4a7-66c8e1a1d58d";
        public const string KB_FIREFOX_BROWSER_EXTENSION = @"https://api.daldevel.net/redirection/dc44d5a6-8d53-4e38-9025-e569af2c2259";
        public const string KB_OPERA_BROWSER_EXTENSION = @"https://api.daldevel.net/redirection/46a83559-bb88-4f8a-a8d1-bc455e0e9b0a";
        public const string KB_THYCOTIC_INVALID_LICENSE = @"https://api.daldevel.net/redirection/389c9751-0e14-490a-ad71-d6d7f4607a64";
        public const string KB_AUTO_TYPING_MACRO = @"https://api.daldevel.net/redirection/c8547dce-790f-4d8b-899d-11422cf4c68e";
        public const string KEEPASS_INSTALLATION_INFORMATION = @"https://api.daldevel.net/redirection/9c2a5ea0-8856-4c69-96d4-26c5254cfe09";
        public const string LOGMEIN_INFORMATION = @"https://api.daldevel.net/redirection/11053038-9070-4db3-a3bd-f2e3303d5b6d";
        public const string KB_WARNING_LEGACY_SECURITY_REMOVED_SOON = @"https://api.daldevel.net/redirection/8cf601ac-9aad-4d04-9038-1c836fdf137b";
        public const string RDM_BLOG = @"https://blog.daldevel.net";
        public static string RDM_BUY => @"https://daldevel.net/remote-desktop-manager/buy";
        public const string RDM_DOWNLOAD = @"https://daldevel.net/remote-desktop-manager/home/download";
        public const string RDM_DOWNLOAD_FREE = @"https://api.daldevel.net/Redirection/924af28f-0e2d-41b1-b1f5-66772c40cc0c";
        public const string RDM_FACEBOOK = @"https://facebook.daldevel.net";
        public const string RDM_FREE_HELP_REGISTRATION = @"https://api.daldevel.net/redirection/d9df9d45-035d-42b0-b7d5-b9dabf194cbf";
        public const string RDM_HOME = @"https://daldevel.net/remote-desktop-manager/";
        public const string RDM_LINKEDIN = @"https://linkedin.daldevel.net";
        public const string RDM_SPICEWORKS = @"https://spice.daldevel.net";
        public const string RDM_TRIAL = @"https://daldevel.net/remote-desktop-manager/trial";
        public const string RDM_TWITTER = @"https://twitter.daldevel.net";
        public const string RDM_WHATS_NEW = @"https://product-site.example/home/whatsnew";
        public const string RDM_YOUTUBE = @"https://youtube.daldevel.net";
        public const string SESSION_TOOL_DATA = @"https://product-site.example/Download/SessionScriptTool";
        public const string SESSION_TOOL_FILENAME = @"https://product-site.example/data/SessionScriptToolInfos.zip";
        public const string TELNET_FEATURE = @"https://api.daldevel.net/redirection/cd008f77-4c6a-41bf-a89f-570a2269c6ff";
        public const string TLS_OPTION_HELP = @"https://api.daldevel.net/redirection/ab146cb2-b612-4f72-9b89-8c02757aafb0";
        public const string TRANSLATION_MANAGER = @"https://api.daldevel.net/Redirection/21af5f2e-9d3a-40e2-a2ce-3643ff289a30";
        /// <summary>
        /// This is a composite format string: string.Format puts a feed name in place of {0} and
        /// .xml follows it. For example, a name of abc yields an address that ends in
        /// /Android/abc.xml.
        /// </summary>
        public const string UPDATE_FEED_URL_FORMAT = @"http://download.daldevel.net/Android/{0}.xml";
        public const string UPDATE_REPOSITORY = @"https://daldevel.net/products.htm";
        /// <summary>
        /// The folder of the update feeds; a feed's name and file follow it.
        /// </summary>
        public const string UPDATE_AREA = @"https://download.daldevel.net/";
        public const string PAGE_FOLLOW_US = @"https://daldevel.net/followus";
        public const string PAGE_WELCOME = @"https://daldevel.net/remote-desktop-manager/welcome";
        /// <summary>
        /// RDM_CHANGE_LOGS, RDM_STATS and RDM_RELEASE_NOTES are page names without the ".aspx" that
        /// their callers append.
        /// </summary>
        public const string RDM_CHANGE_LOGS = @"https://daldevel.net/remote-desktop-manager/changelogs";
        public const string RDM_FEATURES = @"https://daldevel.net/remote-desktop-manager/features";
        public const string RDM_FORUM = @"https://forum.daldevel.net";
        /// <summary>
        /// The online help folder; callers append a page name.
        /// </summary>
        public const string RDM_HELP_ONLINE = @"https://help.daldevel.net/rdm/";
        public const string RDM_RELEASE_NOTES = @"https://daldevel.net/remote-desktop-manager/releasenotes";
        public const string RDM_STATS = @"https://daldevel.net/remote-desktop-manager/stats";
        /// <summary>
        /// Same help site as RDM_HELP_ONLINE but without the trailing slash. A caller appending a
        /// page name to this value has to add the separator itself, otherwise the page name runs
        /// straight into the folder name.
        /// </summary>
        public const string RDM_WEB_HELP = @"https://help.daldevel.net/rdm";
        public const string RDM_WIZARD = @"https://daldevel.net/remote-desktop-manager/wizard";
    }

    /// <summary>
    /// The product names and version that license requests name.
    /// </summary>
    public static class UrlTags
    {
        /// <summary>
        /// The free and premium product names differ only by the Free suffix, and the caller
        /// decides which one a license request names.
        /// </summary>
        public const string LicenseProductName_Free = "RemoteDesktopManagerFree";
        public const string LicenseProductName_Premium = "RemoteDesktopManager";
        /// <summary>
        /// This is a string, not a number, so it goes into requests as text with no numeric
        /// formatting.
        /// </summary>
        public const string LicenseProductVersion = "2024";
    }

    /// <summary>
    /// Query parameter names of the web site's links.
    /// </summary>
    public static class UrlParams
    {
        /// <summary>
        /// The only member of UrlParams.
        /// </summary>
        public const string F_LVL = "f_lvl";
    }
}
