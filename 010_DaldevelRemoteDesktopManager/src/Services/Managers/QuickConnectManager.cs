/*
 * Builds a connection from quick-connect parameters, opens it, then records the host in a
 * most-recent-first history. QuickConnect picks the connection by a type string: five fixed
 * protocols get a dynamic instance, and any other string uses the supplied connection or a
 * template of that name. It then copies host, name, credentials, gateway, port and tab title onto
 * the connection, opens it and calls Add. Add keeps the history list in the option extension and
 * saves it after each change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.DataSource;
using Daldevel.Utils.Obfuscate;

namespace Daldevel.RemoteDesktopManager.Services.Managers
{
    /// <summary>
    /// Gere les méthodes relatif aux connexion rapide
    /// </summary>
    public static class QuickConnectManager
    {
        /// <summary>
        /// Ajoute la valeur dans les connexions rapide
        /// </summary>
        public static void Add(QuickConnectParameter parameter)
        {
            string value = parameter.HostName;

            // Trimming means " srv1 " and "srv1" count as the same history entry.
            string quickConnectValue = StringUtils.NullToEmpty(value).Trim();

            if (string.IsNullOrEmpty(quickConnectValue))
            {
                return;
            }

            // A maximum below one turns the history off entirely, so nothing is stored or saved.
            if (OptionManager.Options.QuickConnectMaxItem < 1)
            {
                return;
            }

            // Removing before inserting at index 0 moves an existing entry to the front instead of
            // adding a second copy.
            OptionManager.OptionExtension.QuickConnect.Remove(quickConnectValue);
            OptionManager.OptionExtension.QuickConnect.Insert(0, quickConnectValue);

            // The list may hold four times the configured maximum. With a maximum of 10, up to 40
            // entries are kept and the oldest are dropped from the end.
            while (OptionManager.OptionExtension.QuickConnect.Count > OptionManager.Options.QuickConnectMaxItem * 4)
            {
                OptionManager.OptionExtension.QuickConnect.RemoveAt(OptionManager.OptionExtension.QuickConnect.Count - 1);
            }

            OptionManager.SaveOptionExtension();
        }

        /// <summary>
        /// Faire la connexion rapide
        /// </summary>
        public static bool QuickConnect(QuickConnectParameter parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            OpenConnectionMode openConnectionMode = parameter.ConnectionMode;
            string tempValue = parameter.QuickConnectType;

            Connection connection;
            switch (tempValue)
            {
                //Create RDP
                case "RDP": 
                    connection = ConnectionManager.CreateConnectionDynamicInstance(ConnectionType.RDPConfigured, true);
                    break;
                case "VNC":
                    connection = ConnectionManager.CreateConnectionDynamicInstance(ConnectionType.VNC, true);
                    break;
                case "HTTP":
                    connection = ConnectionManager.CreateConnectionDynamicInstance(ConnectionType.WebBrowser, true);
                    if (!parameter.HostName.ToUpper().StartsWith("HTTP://") && !parameter.HostName.ToUpper().StartsWith("HTTPS://"))
                    {
                        parameter.HostName = "http://" + parameter.HostName;
                    }
                    break;
                case "SSH":
                    connection = ConnectionManager.CreateConnectionDynamicInstance(ConnectionType.SSHShell, true);
                    break;
                case "Telnet":
                    connection = ConnectionManager.CreateConnectionDynamicInstance(ConnectionType.Telnet, true);
                    break;
                default:

                    // For a template name, the parameter's own connection wins if one is set, and
                    // the open mode is forced to Default.
                    connection = parameter.Connection ?? TemplateManager.CreateFromTemplate(tempValue, true);

                    openConnectionMode = OpenConnectionMode.Default;
                    break;
            }

            // A null result from any branch shows the template-not-found message.
            if (connection == null)
            {
                Kernel.UIService.ShowErrorMessage(MsgResources.UnableToFindTheSelectedTemplate, false);
                return false;
            }

            // The typed host replaces the stored host only when the template does not ask to keep
            // it and there is no {HOST} placeholder in either the host or, for web connections,
            // the URL.
            if (!StringUtils.NullToEmpty(connection.HostWithPort).Contains(@"{HOST}"))
            {
                if (!connection.Template.KeepTemplateHostOnQuickConnect)
                {
                    if (connection.ConnectionType != ConnectionType.WebBrowser || !StringUtils.NullToEmpty(connection.WebBrowserUrl).Contains(@"{HOST}"))
                    {
                        connection.HostWithPort = parameter.HostName;
                    }
                }
            }

            connection.QuickConnectValue = parameter.HostName;

            if (!string.IsNullOrEmpty(OptionManager.Options.QuickConnectPrefix))
            {
                connection.Name = OptionManager.Options.QuickConnectPrefix + parameter.HostName;
            }
            else
            {
                connection.Name = parameter.HostName;
            }

            // A credential ID takes precedence. Domain, user name and password are applied only
            // when no credential ID is given.
            if (!string.IsNullOrEmpty(parameter.CredentialID))
            {
                connection.CredentialConnectionID = parameter.CredentialID;

                if (!string.IsNullOrEmpty(parameter.DynamicCredentialID))
                {
                    connection.CredentialDynamicValue = parameter.DynamicCredentialID;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(parameter.Domain))
                {
                    connection.HostDomain = parameter.Domain;
                }

                if (!string.IsNullOrEmpty(parameter.UserName))
                {
                    connection.HostUserName = parameter.UserName;
                }

                if (!StringUtils.IsNullOrEmpty(parameter.Password))
                {
                    connection.HostPassword = StringUtils.FromSecureString(parameter.Password);
                }
            }

            // Naming a gateway always switches the RDP settings to an explicit gateway that is
            // always used.
            if (!string.IsNullOrEmpty(parameter.RDGateway))
            {
                connection.RDP.GatewayProfileUsageMethod = RDPGatewayProfileUsageMethod.Explicit;
                connection.RDP.GatewayHostname = parameter.RDGateway;
                connection.RDP.GatewayUsageMethod = RDPGatewayUsageMethod.Always;
            }

            // A port of zero or less keeps the template's port.
            if (parameter.Port > 0)
            {
                connection.HostPort = parameter.Port;
            }

            if (!string.IsNullOrEmpty(parameter.TabTitle))
            {
                connection.TabTitle = parameter.TabTitle;
            }

            ConnectionManager.OpenConnection(connection, openConnectionMode);
            // History is updated only after the open call, and only on this success path.
            Add(parameter);
            return true;
        }
    }
}
