/*
 * Session add-on that launches an external terminal client from an application bundle and reads
 * and writes the credentials kept in its XML parameters. ConnectExternal resolves the install path
 * and checks the executable inside it. It then parses the parameters with
 * SecureCRTConfiguration.FromXml and builds a command line, either a direct user@host login or a
 * reference to a saved session. Host lookups read the session's .ini file under a "Current"
 * subfolder of the shared or local session directory. Each credential getter and setter parses the
 * XML again, so no parsed state is kept between calls.
 */
using Daldevel.RemoteDesktopManager;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace RemoteDesktopManager.AddOn
{
    public class SecureCRTAddOn : BaseSessionAddOnOptional
    {
        /// <summary>
        /// AddOnID parses this string on every read, so it must stay in valid GUID form or that
        /// getter throws.
        /// </summary>
        public const string ADDON_ID = "{7B177B79-1C21-453c-A7B8-64C523C21CDE}";
        private const string EXECUTABLE_NAME = "SecureCRT";
        /// <summary>
        /// Passed to ProcessArgumentBuilder as its starting argument, ahead of every switch added
        /// in ConnectExternal.
        /// </summary>
        private const string GRID_SECURECRT_ARG = "Contents/MacOS/SecureCRT";

        /// <summary>
        /// Empty, so lookups against the local folder return null, because GetSecureCRTSessionHost
        /// rejects an empty directory.
        /// </summary>
        public static string LocalSessionFolder
        {
            get
            {
                return string.Empty;
            }
        }

        public override string AddOnDescription
        {
            get
            {
                return RdmTranslate.GetEditionAppName(ProductTag.SecureCRT, ProductTextType.Description);
            }
        }

        public override Guid AddOnID
        {
            get
            {
                return new Guid(ADDON_ID);
            }
        }

        public override SessionAddOnConnectionCategory ConnectionCategory
        {
            get
            {
                return SessionAddOnConnectionCategory.VarySession;
            }
        }

        public override string Name
        {
            get
            {
                return RdmTranslate.GetEditionAppName(ProductTag.SecureCRT);
            }
        }

        public override bool SupportCredentialRepository
        {
            get
            {
                return true;
            }
        }

        public override bool SupportCredentials
        {
            get
            {
                return true;
            }
        }

        public override bool SupportEmbedded
        {
            get
            {
                return false;
            }
        }

        public override bool SupportPreConnect
        {
            get
            {
                return true;
            }
        }

        public override string SvgName
        {
            get
            {
                return Daldevel.RemoteDesktopManager.Managers.SvgNames.SecureCRT;
            }
        }
        private const string GRID_SECURECRT_APP = "SecureCRT.app";

        /// <summary>
        /// This static overload uses the shared directory as given, while the instance GetHost
        /// expands variables in it first.
        /// </summary>
        public static string GetHost(string sharedSessionsDirectory, string sessionName)
        {
            if (!string.IsNullOrEmpty(sharedSessionsDirectory))
            {
                return GetSecureCRTSessionHost(sharedSessionsDirectory, sessionName);
            }
            return GetSecureCRTSessionHost(LocalSessionFolder, sessionName);
        }


        public override Process ConnectExternal(string parameters)
        {
            // The install path is looked up by the translated application name, not by
            // EXECUTABLE_NAME.
            string applicationFullPath = InstallationPathService.GetFullPathForApplication(RdmTranslate.GetEditionAppName(ProductTag.SecureCRT));
            // The loop runs once; each break jumps to the final return null, after a warning or
            // after a password-mode launch.
            do
            {
                string folderPath = applicationFullPath;
                // The path must be non-blank and contain ".app"; otherwise an error message is
                // shown and control falls through to return null.
                if (string.IsNullOrEmpty(folderPath) || folderPath.Trim().Length == 0 || !folderPath.Contains(".app"))
                {
                    UIService.ShowErrorMessage(string.Format(MsgResources.UnableToFindTheXApplicationMakeSureItSInstalled, RdmTranslate.GetEditionAppName(ProductTag.SecureCRT)), false);
                }
                else
                {
                    // The executable is expected directly inside the resolved folder; if it is
                    // missing, a warning is shown and nothing is started.
                    string appPath = System.IO.Path.Combine(folderPath, EXECUTABLE_NAME);
                    if (!File.Exists(appPath))
                    {
                        UIService.ShowWarningMessage(MsgResources.UnableToFindTheExecutable, false);
                        break;
                    }

                    SecureCRTConfiguration config = SecureCRTConfiguration.FromXml(parameters);

                    var secureCRTArgs = new ProcessArgumentBuilder(GRID_SECURECRT_ARG);

                    // The tab title is only added together with "/newtab", as a single "/T=name"
                    // value.
                    if (config.NewTab)
                    {
                        secureCRTArgs.AddSwitch("/newtab");
                        if (!string.IsNullOrWhiteSpace(config.SessionTabName))
                            secureCRTArgs.AddValue("/T=" + config.SessionTabName);
                    }

                    // Password mode logs in directly with an argument such as "admin@srv01" and
                    // starts the process. It then breaks out, so none of the session switches
                    // below are added.
                    if (config.ConnectMode == Daldevel.RemoteDesktopManager.Business.SecureCRTConnectionMode.SshWithPassword)
                    {
                        secureCRTArgs.AddValue($"{config.UserName}@{config.Host}");
                        if (!string.IsNullOrEmpty(config.Password))
                            secureCRTArgs.AddSwitch("/password", config.Password);
                        // OtherParameters is appended unquoted after the built arguments, so its
                        // text reaches the command line as written.
                        Process.Start(appPath, $"{secureCRTArgs} {config.OtherParameters}");
                        break;
                    }

                    if (!string.IsNullOrEmpty(config.SharedSessionsDirectory))
                    {
                        // Only one trailing slash is removed: "/Users/x/Sessions/" becomes
                        // "/Users/x/Sessions", but "//" would leave one slash.
                        if (config.SharedSessionsDirectory.EndsWith("/"))
                            config.SharedSessionsDirectory = config.SharedSessionsDirectory.Remove(config.SharedSessionsDirectory.Length - 1);

                        // Variables are expanded before quoting, so the quoted value is the final
                        // path.
                        secureCRTArgs.AddSwitchAndValue("/INTERNAL_SESSIONPATH", ProcessArgumentBuilder.QuoteString(Daldevel.RemoteDesktopManager.Managers.VariableManager.ExpandVariables(config.SharedSessionsDirectory)));
                    }

                    // The session name is always passed, even when empty; user and password
                    // switches are added only when they have a value.
                    secureCRTArgs.AddSwitchAndValue("/INTERNAL_SESSION", ProcessArgumentBuilder.QuoteString(config.SessionName));
                    if (!string.IsNullOrEmpty(config.UserName))
                        secureCRTArgs.AddSwitchAndValue("/INTERNAL_USER", ProcessArgumentBuilder.QuoteString(config.UserName));
                    if (!string.IsNullOrEmpty(config.Password))
                        secureCRTArgs.AddSwitchAndValue("/INTERNAL_PASSWORD", ProcessArgumentBuilder.QuoteString(config.Password));

                    Process.Start(appPath, $"{secureCRTArgs} {config.OtherParameters}");
                }
                // The started process is not returned; ConnectExternal yields null on every path.
                return null;
            } while (false);
            return null;
        }

        /// <summary>
        /// No editor control is provided for this add-on.
        /// </summary>
        public override ISessionEditorUserControl CreateEditor()
        {
            return null;
        }

        /// <summary>
        /// Variables in the shared directory are expanded before the lookup; without a shared
        /// directory the empty local folder makes the result null.
        /// </summary>
        public override string GetHost(string parameters)
        {
            var config = SecureCRTConfiguration.FromXml(parameters);
            if (!string.IsNullOrEmpty(config.SharedSessionsDirectory))
                return GetSecureCRTSessionHost(VariableManager.ExpandVariables(config.SharedSessionsDirectory), config.SessionName);
            return GetSecureCRTSessionHost(LocalSessionFolder, config.SessionName);
        }

        /// <summary>
        /// Every running process with the executable name is collected; the result is an empty
        /// array when none run.
        /// </summary>
        public override Process[] GetOpenedConnections()
        {
            var lp = new List<Process>();
            var p = Process.GetProcessesByName(EXECUTABLE_NAME);
            if (p.Length > 0)
                lp.AddRange(p);
            return lp.ToArray();
        }

        /// <summary>
        /// A null configuration yields an empty string instead of null; GetUserName handles it the
        /// same way.
        /// </summary>
        public override string GetPassword(string parameters)
        {
            var config = SecureCRTConfiguration.FromXml(parameters);
            if (config != null)
                return config.Password;
            return string.Empty;
        }

        public override string GetUserName(string parameters)
        {
            var config = SecureCRTConfiguration.FromXml(parameters);
            if (config != null)
                return config.UserName;
            return string.Empty;
        }


        /// <summary>
        /// Both setters parse the XML, change one field and return newly serialized XML; the string
        /// passed in is not modified.
        /// </summary>
        public override string SetPassword(string parameters, string password)
        {
            var config = SecureCRTConfiguration.FromXml(parameters);
            config.Password = password;
            return config.ToXml();
        }

        public override string SetUserName(string parameters, string userName)
        {
            var config = SecureCRTConfiguration.FromXml(parameters);
            config.UserName = userName;
            return config.ToXml();
        }

        /// <summary>
        /// Reads &lt;directory&gt;/Current/&lt;session&gt;.ini and returns the host value. It
        /// returns null for an empty directory or session name, a missing folder or file, no
        /// matching line, an empty value, or any exception, which is swallowed.
        /// </summary>
        private static string GetSecureCRTSessionHost(string sharedSessionsDirectory, string sessionName)
        {
            try
            {
                if (string.IsNullOrEmpty(sharedSessionsDirectory))
                    return null;

                if (string.IsNullOrEmpty(sessionName))
                    return null;

                sharedSessionsDirectory = Path.Combine(sharedSessionsDirectory, "Current");
                if (!Directory.Exists(sharedSessionsDirectory))
                    return null;

                var currentFile = Path.Combine(sharedSessionsDirectory, sessionName + ".ini");

                if (!File.Exists(currentFile))
                    return null;

                var lines = File.ReadAllLines(currentFile);
                for (int i = 0; i < lines.Length; i++)
                {
                    // The match ignores case and needs both "S:" and "HOSTNAME" on one line. For
                    // example, S:"Hostname"=server01 yields "server01". The first matching line
                    // decides: an empty value returns null without checking later lines.
                    if (lines[i].ToUpper().Contains("S:") && lines[i].ToUpper().Contains("HOSTNAME"))
                    {
                        // If the line has no "=", IndexOf returns -1 and the substring starts at
                        // 0, so the whole trimmed line is returned as the host.
                        string host = lines[i].Substring(lines[i].IndexOf("=", StringComparison.OrdinalIgnoreCase) + 1).Trim();

                        if (!string.IsNullOrEmpty(host))
                        {
                            return host;
                        }
                        return null;
                    }
                }
            }
            catch
            { }

            return null;
        }
    }
}
