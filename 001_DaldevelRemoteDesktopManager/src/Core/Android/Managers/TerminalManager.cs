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
        /// Returns null for a null or non-Putty connection; otherwise returns a clone converted to
        /// a native type, and the input is left unchanged.
        /// </summary>
        public static Connection TransformPuttyConnectionToNative(Connection connection)
        {
            if(connection == null || connection.ConnectionType != ConnectionType.Putty)
            {
                return null;
            }


            ConnectionType type = ConnectionType.Putty;

            // In SubMode 0 the type is inferred, and later checks overwrite earlier ones. Port
            // forwards beat Telnet, which beats SSH. For example, port 22 with forwards gives
            // SSHTunnel.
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



            // An explicit SubMode of 1, 2 or 3 overrides whatever SubMode 0 would infer.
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


        

            // Anything still unresolved, including an unknown SubMode, falls back to an SSH shell.
            if (type == ConnectionType.Putty)
            {
                type = ConnectionType.SSHShell;
            }


            Connection sc = connection.Clone(true, true);
            sc.ConnectionType = type;
            // The clone is no longer a Putty session, so its SubMode is reset and its Putty
            // settings are replaced with an empty object once copied into Terminal.
            sc.SubMode = 0;

            sc.Terminal = ConvertToTerminalConnection(sc.Putty);
            sc.Putty = new PuttyConnection();

            return sc;
        }

        /// <summary>
        /// Maps Putty session settings onto a TerminalConnection. Direct fields win over the
        /// Session* fallbacks when they are non-empty.
        /// </summary>
        private static TerminalConnection ConvertToTerminalConnection(PuttyConnection pc)
        {
            TerminalConnection tc = new TerminalConnection();


            if (String.IsNullOrEmpty(pc.Host))
            {
                tc.Host = pc.SessionHost;
            }
            else { 
                tc.Host = pc.Host;
            }
            

            tc.HostPort = pc.Port;

            tc.InternetProtocol = pc.InternetProtocol;
            tc.Password = !String.IsNullOrEmpty(pc.Password) ? pc.Password : pc.SessionPassword;
            tc.AlwaysAskForPassword = pc.AlwaysAskForPassword;

            if (!ArrayUtils.IsNullOrEmpty(pc.PortFowardingArray))
            {
                List<PortForward> portForwards = new List<PortForward>();
                // Accepted forms are "destHost:destPort", "srcPort:destHost:destPort" and
                // "srcHost:srcPort:destHost:destPort". For example, "8080:db:5432" gives
                // SourcePort 8080, Destination "db" and DestinationPort 5432. A non-numeric port
                // makes Convert.ToInt32 throw.
                foreach(string item in pc.PortFowardingArray)
                {
                    PortForward port = new PortForward();
                    string[] stringArray = item.Split(':');

                    // Entries without a colon are skipped. Entries with more than four parts are
                    // still added, with every field left at its default.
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


                tc.PortForwards = portForwards.ToArray();

            }


            tc.SetPrivateKey(pc.ToPrivateKey());
            // With no stored passphrase, the user is asked for one at connect time.
            tc.PrivateKeyPromptForPassPhrase = String.IsNullOrEmpty(pc.PrivateKeyPassPhrase);

            tc.ProxyHost = pc.ProxyUrl;
            // A proxy port of 3128 is stored as 0; any other value is copied as is.
            tc.ProxyHostPort = pc.ProxyPort != 3128 ? pc.ProxyPort : 0;

            tc.ProxyPassword = pc.ProxyPassword;

            // ProxyType is only set when UseProxy is on, so a configured but disabled proxy keeps
            // the default type.
            if (pc.UseProxy)
            {
                switch (pc.ProxyType)
                {
                    case TelnetProxyType.None:
                        tc.ProxyType = TelnetTerminalProxyType.None;
                        break;
                    case TelnetProxyType.Socks4:
                        tc.ProxyType = TelnetTerminalProxyType.Socks4;
                        break;
                    case TelnetProxyType.Socks5:
                        tc.ProxyType = TelnetTerminalProxyType.Socks5;
                        break;

                    case TelnetProxyType.HttpConnect:
                        tc.ProxyType = TelnetTerminalProxyType.Http;
                        break;
                }
            }

            tc.ProxyUsername = pc.ProxyUserName;
            tc.Username = !String.IsNullOrEmpty(pc.LoginName) ? pc.LoginName : pc.SessionLoginName;
            tc.Verbose = pc.Verbose;
       
            tc.Font = pc.FontName;

            tc.FontSize = Convert.ToInt32(pc.FontSize);

            tc.AfterConnectMacros = pc.Scripting;
            tc.AfterConnectMacroDelay = pc.ScriptingDelay;
            tc.AfterConnectMacroEnterAfterCommand = pc.ScriptingEnterAfterCommand;
            tc.OverrideTerminalName = pc.TerminalName;

            // The encoding is changed only when the lowercased name contains this marker;
            // otherwise the default is kept.
            if (pc.TelnetEncoding.ToLowerInvariant().Contains(StringsIds.Get(22081)))
            {
                tc.Encoding = TerminalEncoding.UTF_8;
            }

            tc.AutoWrap = pc.AutoWrap == TelnetAutoWrapMode.On ? TerminalAutoWrap.On : TerminalAutoWrap.Off;
            tc.LocalEcho = pc.LocalEcho ? TerminalLocalEcho.On : TerminalLocalEcho.Auto;

            tc.ForceNonDestructiveBackspace = pc.ForceNonDestructiveBackspace;
            tc.ImplicitCRinLF = pc.ImplicitCarriageReturnInLineFeed;
            tc.MaxScrollbackLines = pc.HistoryMaxLength;
            tc.CursorKeyMode = pc.CursorKeyMode == TelnetCursorKeyMode.Application ? TerminalCursorKeyMode.Application : TerminalCursorKeyMode.Normal;
            tc.BackspaceKeyMode = pc.BackspaceSequence == TelnetBackspaceSequence.Del ? TerminalBackspaceKeyMode.ControlQuestionMark : TerminalBackspaceKeyMode.ControlH;
            tc.HomeEndKeyMode = pc.HomeEndKeysMode == TelnetHomeEndKeysMode.Standard ? TerminalHomeEndKeyMode.Standard : TerminalHomeEndKeyMode.Rxvt;

            switch (pc.FunctionKeysMode)
            {
                case TelnetFunctionKeysMode.Linux:
                    tc.FunctionKeysMode = TerminalFunctionKeysMode.Linux;
                    break;
                case TelnetFunctionKeysMode.XtermR6:
                    tc.FunctionKeysMode = TerminalFunctionKeysMode.XtermR6;
                    break;
                case TelnetFunctionKeysMode.VT400:
                    tc.FunctionKeysMode = TerminalFunctionKeysMode.VT400;
                    break;
                case TelnetFunctionKeysMode.VT100Plus:
                    tc.FunctionKeysMode = TerminalFunctionKeysMode.VT100Plus;
                    break;
                case TelnetFunctionKeysMode.Sco:
                    tc.FunctionKeysMode = TerminalFunctionKeysMode.SCO;
                    break;
            }

            // Any font other than this one switches FontMode to Override, so the copied font and
            // size are actually used.
            if (pc.FontName != StringsIds.Get(22092)) 
            {
                tc.FontMode = TerminalFontMode.Override;
                tc.Font = pc.FontName; 
                tc.FontSize = Convert.ToInt32(pc.FontSize);
            }

            // Converted sessions always stay open after the remote side disconnects.
            tc.CloseOnDisconnect = false;


            return tc;
        }
    }
}
