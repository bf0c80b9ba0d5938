/*
 * Converts a Putty-type connection into a copy that uses the native terminal connection types.
 * TransformPuttyConnectionToNative picks the target type from SubMode and the Putty settings, then
 * clones the connection. It passes the clone's Putty settings to ConvertToTerminalConnection,
 * which copies host, credentials, port forwards, proxy, keyboard and display options into a new
 * TerminalConnection. The clone's Putty settings are then replaced by an empty object, so the
 * result carries its settings only in Terminal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager;
using System.Runtime.CompilerServices;
using Daldevel.Utils;

namespace Core.Android.Managers
{
    public class TerminalManager
    {

        /// <summary>
        /// Returns null for null or non-Putty input; otherwise returns a clone with a concrete
        /// connection type and SubMode reset to 0.
        /// </summary>
        public static Connection TransformPuttyConnectionToNative(Connection connection)
        {
            if(connection == null || connection.ConnectionType != ConnectionType.Putty)
            {
                return null;
            }


            // Starts as Putty so the check further down can tell that no rule chose a type.
            ConnectionType type = ConnectionType.Putty;

            // In SubMode 0 the checks run in order and later ones win. SSH on port 23 ends as
            // Telnet, and any non-empty forwarding list gives SSHTunnel whatever the protocol or
            // port.
            if(connection.SubMode == 0)
            {

                if(connection.Putty.ProtocolType == PuttyProtocolType.SSH || connection.Putty.Port == 22)
                {
                    type = ConnectionType.SSHShell;
                }

                if (connection.Putty.ProtocolType == PuttyProtocolType.Telnet || connection.Putty.Port == 23)
                {
                    type = ConnectionType.Telnet;
                }

                if (!ArrayUtils.IsNullOrEmpty(connection.Putty.PortFowardingArray))
                {
                    type = ConnectionType.SSHTunnel;
                }
            }



            // SubModes 1, 2 and 3 map straight to Telnet, SSHShell and SSHTunnel; any other value
            // falls through to the default below unless SubMode 0 rules matched.
            if (connection.SubMode == 2)
            {
                type = ConnectionType.SSHShell;
            }

            if (connection.SubMode == 3)
            {
                type = ConnectionType.SSHTunnel;
            }

            if (connection.SubMode == 1)
            {
                type = ConnectionType.Telnet;
            }


        

            // Default when nothing matched, e.g. SubMode 0 with a non-SSH, non-Telnet protocol on
            // port 80, or SubMode 4.
            if (type == ConnectionType.Putty)
            {
                type = ConnectionType.SSHShell;
            }


            // Terminal is built from the clone's Putty settings before those are cleared, so this
            // order must stay.
            Connection clone = connection.Clone(true, true);
            clone.ConnectionType = type;
            clone.SubMode = 0;

            clone.Terminal = ConvertToTerminalConnection(clone.Putty);
            clone.Putty = new PuttyConnection();

            return clone;
        }

        /// <summary>
        /// Builds a new TerminalConnection field by field; settings not mapped here keep
        /// TerminalConnection's defaults. Host, password and user name prefer the direct Putty
        /// value and fall back to the Session variant when it is null or empty.
        /// </summary>
        private static TerminalConnection ConvertToTerminalConnection(PuttyConnection putty)
        {
            TerminalConnection terminal = new TerminalConnection();


            if (String.IsNullOrEmpty(putty.Host))
            {
                terminal.Host = putty.SessionHost;
            }
            else { 
                terminal.Host = putty.Host;
            }
            

            terminal.HostPort = putty.Port;

            terminal.InternetProtocol = putty.InternetProtocol;
            terminal.Password = !String.IsNullOrEmpty(putty.Password) ? putty.Password : putty.SessionPassword;
            terminal.AlwaysAskForPassword = putty.AlwaysAskForPassword;

            if (!ArrayUtils.IsNullOrEmpty(putty.PortFowardingArray))
            {
                List<PortForward> portForwards = new List<PortForward>();
                foreach(string item in putty.PortFowardingArray)
                {
                    PortForward port = new PortForward();
                    // Entries are colon-separated as host:port, srcPort:host:port or
                    // srcHost:srcPort:host:port, e.g. 8080:db:5432 gives SourcePort 8080,
                    // Destination db, DestinationPort 5432. Entries with fewer than two parts are
                    // skipped, and entries with more than four are added with no fields set. A
                    // non-numeric port makes Convert.ToInt32 throw a FormatException, which ends
                    // the whole conversion.
                    string[] stringArray = item.Split(':');

                    if(stringArray.Length < 2)
                    {
                        continue;
                    }

                    if (stringArray.Length == 2)
                    {
                        port.Destination = stringArray[0];
                        port.DestinationPort = Convert.ToInt32(stringArray[1]);
                    }

                    if (stringArray.Length == 3)
                    {
                        port.SourcePort = Convert.ToInt32(stringArray[0]);
                        port.Destination = stringArray[1];
                        port.DestinationPort = Convert.ToInt32(stringArray[2]);
                    }

                    if (stringArray.Length == 4)
                    {
                        port.Source = stringArray[0];
                        port.SourcePort = Convert.ToInt32(stringArray[1]);
                        port.Destination = stringArray[2];
                        port.DestinationPort = Convert.ToInt32(stringArray[3]);
                    }



                    portForwards.Add(port);

                }


                terminal.PortForwards = portForwards.ToArray();

            }


            terminal.SetPrivateKey(putty.ToPrivateKey());
            // Asks for the passphrase only when none is stored.
            terminal.PrivateKeyPromptForPassPhrase = String.IsNullOrEmpty(putty.PrivateKeyPassPhrase);

            terminal.ProxyHost = putty.ProxyUrl;
            // A proxy port of 3128 is stored as 0; any other value, e.g. 8080, is copied as is.
            terminal.ProxyHostPort = putty.ProxyPort != 3128 ? putty.ProxyPort : 0;

            terminal.ProxyPassword = putty.ProxyPassword;

            // Proxy type is mapped only when UseProxy is set. Otherwise, or for a type outside
            // these four cases, the terminal keeps its default.
            if (putty.UseProxy)
            {
                switch (putty.ProxyType)
                {
                    case TelnetProxyType.None:
                        terminal.ProxyType = TelnetTerminalProxyType.None;
                        break;
                    case TelnetProxyType.Socks4:
                        terminal.ProxyType = TelnetTerminalProxyType.Socks4;
                        break;
                    case TelnetProxyType.Socks5:
                        terminal.ProxyType = TelnetTerminalProxyType.Socks5;
                        break;

                    case TelnetProxyType.HttpConnect:
                        terminal.ProxyType = TelnetTerminalProxyType.Http;
                        break;
                }
            }

            terminal.ProxyUsername = putty.ProxyUserName;
            terminal.Username = !String.IsNullOrEmpty(putty.LoginName) ? putty.LoginName : putty.SessionLoginName;
            terminal.Verbose = putty.Verbose;
       
            terminal.Font = putty.FontName;

            terminal.FontSize = Convert.ToInt32(putty.FontSize);

            terminal.AfterConnectMacros = putty.Scripting;
            terminal.AfterConnectMacroDelay = putty.ScriptingDelay;
            terminal.AfterConnectMacroEnterAfterCommand = putty.ScriptingEnterAfterCommand;
            terminal.OverrideTerminalName = putty.TerminalName;

            // UTF-8 is chosen only when the lowercased encoding name contains the string
            // StringsIds returns for 22081; any other encoding leaves the terminal default.
            if (putty.TelnetEncoding.ToLowerInvariant().Contains(StringsIds.Get(22081)))
            {
                terminal.Encoding = TerminalEncoding.UTF_8;
            }

            terminal.AutoWrap = putty.AutoWrap == TelnetAutoWrapMode.On ? TerminalAutoWrap.On : TerminalAutoWrap.Off;
            // A false LocalEcho maps to Auto, not Off, so this mapping never yields Off.
            terminal.LocalEcho = putty.LocalEcho ? TerminalLocalEcho.On : TerminalLocalEcho.Auto;

            terminal.ForceNonDestructiveBackspace = putty.ForceNonDestructiveBackspace;
            terminal.ImplicitCRinLF = putty.ImplicitCarriageReturnInLineFeed;
            terminal.MaxScrollbackLines = putty.HistoryMaxLength;
            terminal.CursorKeyMode = putty.CursorKeyMode == TelnetCursorKeyMode.Application ? TerminalCursorKeyMode.Application : TerminalCursorKeyMode.Normal;
            // Del maps to Control-? and any other sequence to Control-H; home/end modes other than
            // Standard become Rxvt.
            terminal.BackspaceKeyMode = putty.BackspaceSequence == TelnetBackspaceSequence.Del ? TerminalBackspaceKeyMode.ControlQuestionMark : TerminalBackspaceKeyMode.ControlH;
            terminal.HomeEndKeyMode = putty.HomeEndKeysMode == TelnetHomeEndKeysMode.Standard ? TerminalHomeEndKeyMode.Standard : TerminalHomeEndKeyMode.Rxvt;

            // Function key modes outside these five cases leave the terminal default.
            switch (putty.FunctionKeysMode)
            {
                case TelnetFunctionKeysMode.Linux:
                    terminal.FunctionKeysMode = TerminalFunctionKeysMode.Linux;
                    break;
                case TelnetFunctionKeysMode.XtermR6:
                    terminal.FunctionKeysMode = TerminalFunctionKeysMode.XtermR6;
                    break;
                case TelnetFunctionKeysMode.VT400:
                    terminal.FunctionKeysMode = TerminalFunctionKeysMode.VT400;
                    break;
                case TelnetFunctionKeysMode.VT100Plus:
                    terminal.FunctionKeysMode = TerminalFunctionKeysMode.VT100Plus;
                    break;
                case TelnetFunctionKeysMode.Sco:
                    terminal.FunctionKeysMode = TerminalFunctionKeysMode.SCO;
                    break;
            }

            // FontMode becomes Override only when the font name differs from the string StringsIds
            // returns for 22092; otherwise FontMode keeps its default.
            if (putty.FontName != StringsIds.Get(22092)) 
            {
                terminal.FontMode = TerminalFontMode.Override;
                terminal.Font = putty.FontName; 
                terminal.FontSize = Convert.ToInt32(putty.FontSize);
            }

            // Set to false regardless of the Putty settings.
            terminal.CloseOnDisconnect = false;


            return terminal;
        }
    }
}
