/*
 * Holds the fixed strings used to talk to a ScreenConnect web server: collection names,
 * Service.ashx endpoint paths, login form field names, short JSON keys of session data, regexes
 * over response text, and a User-Agent. Only UserAgent is computed; everything else is a literal.
 */
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.Helpers.ScreenConnect
{
    public class ScreenConnectConsts
    {
        public const string CollectionMachines = "All Machines";

        public const string CollectionMeetings = "All Meetings";

        public const string CollectionSessions = "All Sessions";

        /// <summary>
        /// Matches the start of one collection entry: a name under "n" followed by a run of digits
        /// under "st". The lazy quantifiers keep each match within a single entry.
        /// </summary>
        public const string CollectionsV5Regex = @"{""n"":"".+?"",""st"":\d+?";

        public const string CreateSession = "Service.ashx/CreateSession";

        public const string CreateSessionEmail = "Service.ashx/CreateSessionEmail";

        public const string ExtensionPath = "App_Extensions/1b088c99-69bd-43e6-8176-14a3a9af0552";

        public const string ExtensionPathOld = "App_Extensions/a161d6cf-0141-4280-a97c-b84c23e0b3da";

        public const string GetGroups = "Service.ashx/GetGroups";

        public const string GetHostSessionInfo = "Service.ashx/GetHostSessionInfo";

        public const string GetInstallerUrl = "Service.ashx/GetInstallerUrl";

        /// <summary>
        /// Group 1 captures the text of each "Name" value.
        /// </summary>
        public const string GroupsV5Regex = @"""Name"":""(.*?)""";

        /// <summary>
        /// Short keys as they appear in session JSON. ScreenConnectSession reads sss, s, t or i, n,
        /// hcc and gcc.
        /// </summary>
        public const string GuestConnected = "gcc";

        public const string Host = "h";

        public const string HostConnected = "hcc";

        public const string Key = "k";

        public const string LaunchParameter = "clp";

        /// <summary>
        /// ASP.NET form field names for the login page. The V4-suffixed names and OTPKeyV5 are the
        /// alternate field sets.
        /// </summary>
        public const string LoginPasswordKey = "ctl00$Main$loginPanel$Password";

        public const string LoginPasswordKeyV4 = "ctl00$Main$passwordBox";
        public const string LoginUserNameKey = "ctl00$Main$loginPanel$UserName";

        public const string LoginUserNameKeyV4 = "ctl00$Main$userNameBox";
        public const string OTPKeyV5 = "ctl00$Main$oneTimePasswordBox";
        public const string Port = "p";

        public const string ProcessNameWindowsClient = "ScreenConnect";

        public const string SendEmail = "Service.ashx/SendEmail";

        public const string ServerName = "a";

        public const string SessionID = "s";

        public const string SessionName = "t";

        public const string SessionNameV4 = "i";

        public const string SessionSummary = "sss";

        public const string SessionToken = "n";

        /// <summary>
        /// Built once, when the class is first used, from the application name, the assembly
        /// version, the four-part runtime version and the OS version string.
        /// </summary>
        public static readonly string UserAgent = string.Format("{0}/{1} (.NET {2}; {3})", ApplicationService.ApplicationName, SystemService.AssemblyVersion, System.Environment.Version.ToString(4), System.Environment.OSVersion.VersionString);
    }
}
