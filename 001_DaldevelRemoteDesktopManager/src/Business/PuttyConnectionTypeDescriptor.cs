/*
 * Describes the Putty connection type to the rest of the program: its capability flags, search
 * keywords, sub-modes and sub-templates, and how host, port, user name, password and private key
 * are read from and written to a connection's Putty settings. Most accessors choose between two
 * sets of fields. When the entry uses a saved session and is in sub-mode 0, they use the Session
 * fields; otherwise they use the plain ones. PreparePrivateKey copies a linked, vault or personal
 * default key into the connection before connecting. SendLogin types telnet credentials and then
 * script lines through the key-sending service. Running plink and putty processes are reported as
 * opened connections.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Text;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public partial class PuttyConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const string APPLICATION_NAME = "Putty";
        public const string KITTY_APPLICATION_FILE_NAME = "kitty.exe";
        public const string PLINK_APPLICATION_FILE_NAME = "plink.exe";
        public const string PLINK_PROCESS_NAME = "plink";
        public const string PUTTY_APPLICATION_FILE_NAME = "putty.exe";
        public const string PUTTY_PROCESS_NAME = "putty";
        public const int SSHDefaultPort = 22;
        /// <summary>
        /// Sub-mode indexes. SubModePuttyIndex (0) is the only one that switches the accessors to
        /// the Session fields, and SubModeSshTunnelIndex (3) is the only one excluded from external
        /// mode.
        /// </summary>
        public const int SubModePuttyIndex = 0;
        public const int SubModeSshShellIndex = 2;
        public const int SubModeSshTunnelIndex = 3;
        public const int SubModeTelnetIndex = 1;
        public const int TelnetDefaultPort = 23;
        private const string NativeName = "native";

        /// <summary>
        /// Sets the capability flags, then calls InitializeDescriptor, whose body is empty.
        /// SupportHostRepository takes whatever HostTypeManager reports at construction time.
        /// </summary>
        public PuttyConnectionTypeDescriptor() : base(Properties.BusinessResources.ConnectionType_Putty, ConnectionType.Putty, SvgNames.Putty)
        {
            {
                SupportEmbedded = true;
                SupportExternal = true;
                SupportPing = true;
                SupportNoCredentialLogon = true;
                SupportHostRepository = HostTypeManager.IsRepositorySupported;
                SupportBuiltIn = true;
                SupportConnectionOverrides = true;
                SupportPreConnect = true;
                IsDeprecated = true;

                // The executable file names this descriptor recognises. The same three names also
                // appear in Keywords.
                SupportedApplications = new[]
                {
                    KITTY_APPLICATION_FILE_NAME,
                    PLINK_APPLICATION_FILE_NAME,
                    PUTTY_APPLICATION_FILE_NAME
                };
          
                SupportPrivateKey = true;
                InitializeDescriptor();
            }
            // Set after the inner block, so external sessions of this type are closed for logging
            // in manual mode.
            SupportLogCloseExternal = ConnectionLogCloseMode.Manual;
        }

        /// <summary>
        /// Builds a new array on each read. It mixes process names, file names and the default
        /// telnet and SSH ports as text ("23" and "22").
        /// </summary>
        public override string[] Keywords
        {
            get
            {
                return new string[]
                {
                    PLINK_PROCESS_NAME, 
                    PLINK_APPLICATION_FILE_NAME, 
                    KITTY_APPLICATION_FILE_NAME, 
                    PUTTY_APPLICATION_FILE_NAME, 
                    PUTTY_PROCESS_NAME, 
                    TelnetDefaultPort.ToString(), 
                    SSHDefaultPort.ToString(),
                    @"puttykeys"
                };
            }
        }

        public override ConnectionSubTemplateDescriptor[] SubTemplateDescriptors
        {
            get
            {
                // Sub-templates share the "Putty" group and carry the numbers 1, 2 and 3. These
                // numbers are not the SubMode index constants above.
                var putty = new ConnectionSubTemplateDescriptor(@"SSH Putty", @"Putty", 1, true);
                var telnet = new ConnectionSubTemplateDescriptor(@"Telnet Putty", @"Putty", 2, true);
                var ssh = new ConnectionSubTemplateDescriptor(@"SSH Tunnel Putty", @"Putty", 3, true);
                return new[] { putty, telnet, ssh };
            }
        }

        // ReSharper disable once ExcessiveIndentation
        public static string EncodeJavascript(string value)
        {
            // A null or empty input is returned as it is, so null stays null and "" stays "".
            if (string.IsNullOrEmpty(value))
                return value;

            try
            {
                var length = value.Length;
                var stringBuilder = new StringBuilder(length * 2);

                for (int i = 0; i < length; i++)
                {
                    // Works on the UTF-16 code unit as an int, so the range checks and the shifts
                    // below operate on its numeric value.
                    int character = value[i];

                    // Letters, digits and @ * + - _ . / are copied unchanged. Anything else
                    // becomes '%' followed by characters taken from SecretConverter.BECharacters,
                    // used as a digit table.
                    if (character >= 'a' && character <= 'z' ||
                        character >= 'A' && character <= 'Z' ||
                        character >= '0' && character <= '9' ||
                        character == '@' || character == '*' ||
                        character == '+' || character == '-' ||
                        character == '_' || character == '.' ||
                        character == '/')
                    {
                        stringBuilder.Append((char)character);
                        continue;
                    }

                    stringBuilder.Append('%');

                    // For codes of 256 and above, 'u' is written, then three table characters
                    // picked by shifting the code right 12, 8 and 4 bits, each reduced modulo the
                    // table length. The shared line after the branch adds the fourth.
                    if (character >= 256)
                    {
                        stringBuilder.Append('u');
                        stringBuilder.Append(SecretConverter.BECharacters.ToCharArray()[(character >> 12) % SecretConverter.BECharacters.Length]);
                        stringBuilder.Append(SecretConverter.BECharacters.ToCharArray()[(character >> 8) % SecretConverter.BECharacters.Length]);
                        stringBuilder.Append(SecretConverter.BECharacters.ToCharArray()[(character >> 4) % SecretConverter.BECharacters.Length]);
                    }
                    else
                    {
                        // For codes below 256, the first character is at index code / table length
                        // and the second at index code % table length. For a space (code 32),
                        // these are 32 / length and 32 % length.
                        stringBuilder.Append(SecretConverter.BECharacters.ToCharArray()[character / SecretConverter.BECharacters.Length]);
                    }

                    stringBuilder.Append(SecretConverter.BECharacters.ToCharArray()[character % SecretConverter.BECharacters.Length]);
                }

                return stringBuilder.ToString();
            }
            catch (Exception even)
            {
                LogManager.LogDebug(even, false, true);
                return null;
            }
        }

        /// <summary>
        /// Credentials are typed only for telnet and only when both login name and password are
        /// non-empty. The script lines are sent in every case once the connection is non-null.
        /// </summary>
        public static void SendLogin(Connection connection)
        {
            if (connection == null)
                return;

            var ms = connection.Putty.ScriptingDelay;

            if (!string.IsNullOrEmpty(connection.Putty.LoginName) && !string.IsNullOrEmpty(connection.Putty.Password)
                && connection.Putty.ProtocolType == PuttyProtocolType.Telnet)
            {
                // The first wait is three times the scripting delay. With a 500 ms delay, typing
                // starts after 1500 ms, followed by 500 ms pauses between the steps.
                UIService.Sleep(ms * 3);
                SendText(connection.Putty.LoginName);
                UIService.Sleep(ms);
                SendEnter();
                UIService.Sleep(ms);
                SendText(connection.Putty.Password);
                // Enter follows the password with no pause. The pause comes after it, before the
                // script lines start.
                SendEnter();
                UIService.Sleep(ms);
            }

            SendCommands(connection);
        }

        public override string GetHost(Connection connection)
        {
            // Uses the Session fields only when a session is used and the sub-mode is 0. If
            // SessionHost is empty, it falls back to CachedSessionHost.
            if (connection.Putty.UseSession && connection.SubMode == SubModePuttyIndex)
            {
                if (!string.IsNullOrEmpty(connection.Putty.SessionHost))
                    return connection.Putty.SessionHost;

                return connection.Putty.CachedSessionHost;
            }
            return connection.Putty.Host;
        }
        public override string GetHostDomain(Connection connection)
        {
            return connection.Putty.Domain;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection.Putty.UseSession && connection.SubMode == SubModePuttyIndex)
                return connection.Putty.SessionPassword;

            return connection.Putty.Password;
        }

        public override int GetHostPort(Connection connection)
        {
            if (connection.Putty.UseSession && connection.SubMode == SubModePuttyIndex)
                return connection.Putty.SessionPort;

            return connection.Putty.Port;
        }

        public override string GetHostUserName(Connection connection)
        {
            if (connection.Putty.UseSession && connection.SubMode == SubModePuttyIndex)
                return connection.Putty.SessionLoginName;

            return connection.Putty.LoginName;
        }

        public override string GetHostWithPort(Connection connection)
        {
            // Combines the result of GetHost and GetHostPort, so the session rule above applies to
            // both parts.
            return BusinessManager.HelperService.BuildHost(this.GetHost(connection), this.GetHostPort(connection));
        }

        public override OpenedConnection[] GetOpenedConnections()
        {
            var list = new List<OpenedConnection>();
            // Gathers opened connections from plink processes first and then from putty processes.
            // A null or empty result from either lookup is skipped, so the method returns an empty
            // array rather than null.
            var openedConnections = GetOpenedConnectionsFromProcess(PLINK_PROCESS_NAME);

            if (!ArrayUtils.IsNullOrEmpty(openedConnections))
                list.AddRange(openedConnections);

            openedConnections = GetOpenedConnectionsFromProcess(PUTTY_PROCESS_NAME);

            if (!ArrayUtils.IsNullOrEmpty(openedConnections))
                list.AddRange(openedConnections);

            return list.ToArray();
        }

        /// <summary>
        /// Same choice as GetHost, but with no fallback to CachedSessionHost. An empty SessionHost
        /// is returned as it is.
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            if (connection.Putty.UseSession && connection.SubMode == SubModePuttyIndex)
                return connection.Putty.SessionHost;

            return connection.Putty.Host;
        }

        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection != null)
            {
                // Only Putty connections yield a key. A null connection or any other type gives
                // null.
                switch (connection.ConnectionType)
                {
                    case ConnectionType.Putty:
                        return connection.Putty.ToPrivateKey();
                }
            }

            return null;
        }

        /// <summary>
        /// Four names indexed by sub-mode. Index 3 is the tunnel, matching SubModeSshTunnelIndex.
        /// </summary>
        public override string[] GetSubModes()
        {
            return new[]
            {
                @"Putty",
                @"Putty",
                @"Putty",
                @"Tunnel SSH"
            };
        }

        public override void PreparePrivateKey(Connection connection)
        {
           
                if (connection == null)
                    return;

                Connection pk = null;

                // Link looks the key entry up by the connection's PrivateKeyConnectionID, and
                // PrivateVault searches the user vault by PrivateKeySearchString. Any other type
                // leaves pk null and falls through to the MyDefault check.
                switch (connection.Putty.PrivateKeyType)
                {
                    case PrivateKeyType.Link:
                        {
                            pk = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.PrivateKeyConnectionID);
                            break;
                        }
                    case PrivateKeyType.PrivateVault:
                        {
                            pk = PrivateKeyManager.FindPrivateKeyInUserVault(connection.PrivateKeySearchString);
                            break;
                        }
                }

                if (pk != null)
                {
                    // An external credential contributes only a user name and password through
                    // credential resolution. An ordinary key entry copies its private key fields
                    // into the connection instead.
                    if (PrivateKeyManager.IsExternalCredential(pk))
                    {
                        // The override is applied to the result of Copy, not to the entry that was
                        // found.
                        pk = pk.Copy();
                        ConnectionOverrideService.ApplyOverride(pk, OverrideMode.SearchMode, true);
                        var template = CredentialTypeManager.ResolveCredentials(pk, connection, CredentialRepositoryDestination.Terminal, CredentialResolveMode.Resolve, true);
                        if (template != null)
                        {
                            // Values are copied only when non-empty, so an empty resolved user
                            // name or password keeps the connection's current value.
                            if (!String.IsNullOrEmpty(template.UserName))
                                connection.HostUserName = template.UserName;
                            if (!String.IsNullOrEmpty(template.Password))
                                connection.HostPassword = template.Password;
                        }
                    }
                    else
                    {
                        pk = pk.Copy();
                        ConnectionOverrideService.ApplyOverride(pk, OverrideMode.SearchMode, true);
                        // This overwrites PrivateKeyType with the found entry's type, so the
                        // connection then carries that entry's key type instead of Link or
                        // PrivateVault.
                        connection.Putty.PrivateKeyType = pk.Credentials.PrivateKeyType;
                        connection.Putty.PrivateKeyData = pk.Credentials.PrivateKeyData;
                        connection.Putty.PrivateKeyFileName = pk.Credentials.PrivateKeyFileName;
                        connection.Putty.PrivateKeyPassPhrase = pk.Credentials.PrivateKeyPassPhrase;
                        connection.Putty.PrivateKeyPromptForPassPhrase = pk.Credentials.PrivateKeyPromptForPassPhrase;
                        if (!string.IsNullOrEmpty(pk.Credentials.PrivateKeyOverrideUsername))
                            connection.HostUserName = pk.Credentials.PrivateKeyOverrideUsername;
                        if (!string.IsNullOrEmpty(pk.Credentials.PrivateKeyOverridePassword))
                            connection.HostPassword = pk.Credentials.PrivateKeyOverridePassword;
                    }

                    // Returns once a key entry has been found, so the MyDefault branch is reached
                    // only when the lookup found nothing or was not attempted.
                    return;
                }

                if (connection.Putty.PrivateKeyType == PrivateKeyType.MyDefault)
                {
                    // Takes the key from TemplateService.CreateMyPersonalPrivateKey. When it
                    // returns null, the connection is left unchanged.
                    var privateKeyCreated = TemplateService.CreateMyPersonalPrivateKey(false);

                    if (privateKeyCreated != null)
                    {
                        connection.Putty.PrivateKeyType = privateKeyCreated.Credentials.PrivateKeyType;
                        connection.Putty.PrivateKeyData = privateKeyCreated.Credentials.PrivateKeyData;
                        connection.Putty.PrivateKeyFileName = privateKeyCreated.Credentials.PrivateKeyFileName;
                        connection.Putty.PrivateKeyPassPhrase = privateKeyCreated.Credentials.PrivateKeyPassPhrase;
                        connection.Putty.PrivateKeyPromptForPassPhrase = privateKeyCreated.Credentials.PrivateKeyPromptForPassPhrase;
                        if (!string.IsNullOrEmpty(privateKeyCreated.Credentials.PrivateKeyOverrideUsername))
                            connection.HostUserName = privateKeyCreated.Credentials.PrivateKeyOverrideUsername;
                        if (!string.IsNullOrEmpty(privateKeyCreated.Credentials.PrivateKeyOverridePassword))
                            connection.HostPassword = privateKeyCreated.Credentials.PrivateKeyOverridePassword;
                    }
                }
            
        }
        public override void SetHost(Connection connection, string host)
        {
            // The port part is stripped before storing. SetHostWithPort stores the port
            // separately.
            var justHost = BusinessManager.HelperService.TrimPort(host);
            host = justHost;

            if (connection.Putty.UseSession && connection.SubMode == SubModePuttyIndex)
            {
                connection.Putty.SessionHost = host;
            }
            else
            {
                connection.Putty.Host = host;
            }

        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.Putty.Domain = domain;
        }

        /// <summary>
        /// Returns false only for a null connection. Otherwise it writes to the Session or plain
        /// password field under the same rule as GetHostPassword.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
                return false;

            if (connection.Putty.UseSession && connection.SubMode == SubModePuttyIndex)
                connection.Putty.SessionPassword = password;
            else
                connection.Putty.Password = password;

            return true;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
                return;
            // Negative ports are ignored and leave the stored port unchanged. SetHostWithPort
            // relies on this.
            if (port < 0)
                return;

            if (connection.Putty.UseSession && connection.SubMode == SubModePuttyIndex)
                connection.Putty.SessionPort = port;
            else
                connection.Putty.Port = port;

        }

        public override void SetHostWithPort(Connection connection, string host)
        {
            this.SetHost(connection, host);
            // Passes -1 as ExtractPort's fallback. When -1 comes back, SetHostPort ignores it and
            // the existing port is kept.
            this.SetHostPort(connection, BusinessManager.HelperService.ExtractPort(host, -1));
        }

        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
                return;

            switch (connection.ConnectionType)
            {
                case ConnectionType.Putty:
                    connection.Putty.SetPrivateKey(dataPrivateKey);
                    break;
            }
        }

        /// <summary>
        /// Embedded mode is accepted for every sub-mode value, including ones outside 0 to 3.
        /// </summary>
        public override bool SupportEmbeddedInSubMode(int subMode)
        {
            return true;
        }

        public override bool SupportExternalInSubMode(int subMode)
        {
            // External mode is allowed for indexes 0, 1 and 2. The tunnel index (3) and any other
            // value return false.
            switch (subMode)
            {
                case SubModePuttyIndex:
                case SubModeTelnetIndex:
                case SubModeSshShellIndex:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Types the entry's script lines (then its further lines), one after another at the
        /// scripting delay, each followed by Enter when the entry asks for it.
        /// </summary>
        private static void SendCommands(Connection connection)
        {
            var ms = connection.Putty.ScriptingDelay;
            // A null Scripting or ScriptingMore array is treated as empty. The two arrays are sent
            // in that order.
            foreach (var command in (connection.Putty.Scripting ?? new string[0]).Concat(connection.Putty.ScriptingMore ?? new string[0]))
            {
                // The pause comes before each line, including the first, so the terminal gets one
                // delay after SendLogin's last step.
                UIService.Sleep(ms);
                SendText(command);
                if (connection.Putty.ScriptingEnterAfterCommand)
                {
                    SendEnter();
                }
            }
        }

        private static void SendEnter()
        {
            SendKeyService.SendEnter();
        }

        private static void SendText(string text)
        {
            SendKeyService.Send(text);
        }

        private void InitializeDescriptor()
        {
        }
        public override Connection TransformBeforeConnect(Connection connection)
        {
            // The connection handed on for connecting is whatever NativeSshManager returns, which
            // may differ from the one passed in.
            return NativeSshManager.TransformPuttyConnectionToNative(connection);
        }
    }
}
