using System;
using System.Xml;
#if __ANDROID__
#else
using System.Drawing.Imaging;
using Daldevel.RemoteDesktopManager.Business.ConnectionProxy;
using Daldevel.RemoteDesktopManager.Business.InstallerUpdate;
using Daldevel.RemoteDesktopManager.Business.Plugin;
using Daldevel.RemoteDesktopManager.Business.SSO;
using Daldevel.RemoteDesktopManager.Business.SSO.LinkSecret;
using Daldevel.RemoteDesktopManager.Business.SSO.LinkTeams;
using Daldevel.RemoteDesktopManager.Business.SSO.SamlSecret;
using Daldevel.RemoteDesktopManager.Business.SSO.SecretServerSecret;
using Daldevel.RemoteDesktopManager.Business.SSO.TeamsSecret;
using Daldevel.RemoteDesktopManager.Business.SSO.VaultSecret;
using Daldevel.RemoteDesktopManager.Business.SSO.WALLIX;
using Daldevel.RemoteDesktopManager.CustomConnection;
using Daldevel.RemoteDesktopManager.CustomConnection.Amazon;
using Daldevel.RemoteDesktopManager.CustomConnection.Apple;
using Daldevel.RemoteDesktopManager.CustomConnection.Citrix;
using Daldevel.RemoteDesktopManager.CustomConnection.ExecutionConnect;
using Daldevel.RemoteDesktopManager.CustomConnection.ExecutionConnect.Settings;
using Daldevel.RemoteDesktopManager.CustomConnection.Google;
using Daldevel.RemoteDesktopManager.CustomConnection.GoverLan;
using Daldevel.RemoteDesktopManager.CustomConnection.Ilo;
using Daldevel.RemoteDesktopManager.CustomConnection.Mikogo;
using Daldevel.RemoteDesktopManager.CustomConnection.Network;
using Daldevel.RemoteDesktopManager.CustomConnection.OpenConnection;
using Daldevel.RemoteDesktopManager.CustomConnection.ORACLE;
using Daldevel.RemoteDesktopManager.CustomConnection.PAM360;
using Daldevel.RemoteDesktopManager.CustomConnection.Parallel;
using Daldevel.RemoteDesktopManager.CustomConnection.QuickConnect;
using Daldevel.RemoteDesktopManager.CustomConnection.Sentinel;
using Daldevel.RemoteDesktopManager.CustomConnection.Teradici;
using Daldevel.RemoteDesktopManager.CustomConnection.TightVnc;
using Daldevel.RemoteDesktopManager.CustomConnection.Tor;
using Daldevel.RemoteDesktopManager.CustomConnection.TrackingPoint;
using Daldevel.RemoteDesktopManager.CustomConnection.TrackingSoft;
using Daldevel.RemoteDesktopManager.CustomConnection.UltraVNC;
using Daldevel.RemoteDesktopManager.CustomConnection.Webdav;
using Daldevel.RemoteDesktopManager.CustomConnection.WebSocketGateway;
using Daldevel.RemoteDesktopManager.CustomConnection.ZohoAssist.Support.Models;
using Daldevel.RemoteDesktopManager.DataEntries;
using Daldevel.RemoteDesktopManager.DataEntries.Asset;
using Daldevel.RemoteDesktopManager.DataEntries.InternetApplication;
using Daldevel.RemoteDesktopManager.DataEntries.Secret;
using DEAccount = Daldevel.RemoteDesktopManager.DataEntries.Account;
using Daldevel.RemoteDesktopManager.Installer;
using Daldevel.RemoteDesktopManager.Resources.Resx;
using Daldevel.RemoteDesktopManager.Resources.Resx.Common;
using Daldevel.RemoteDesktopManager.Security;
using Daldevel.RemoteDesktopManager.UI.ControlConnection;
using Daldevel.RemoteDesktopManager.UI.Main;
using Daldevel.RemoteDesktopManager.UI.Main.Dialogs;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.UI.User;
using Daldevel.RemoteDesktopManager.Business.SSO.AWS;
using Daldevel.RemoteDesktopManager.CustomConnection.Network.Storage;
using Daldevel.RemoteDesktopManager.UI.User.CommandLine;
#endif

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        #region Element Methods
        #region Element Name
        // EnumElement
        static void LoadEnumElement(DataEntryConnection connection, XmlReader reader)
        {
            string elementName = reader.Name;
            string data = reader.ReadElementContentAsString();

            if (elementName == nameof(connection.AuthenticationMode))
            {
                connection.AuthenticationMode = StringToEnum<WebBrowserAuthenticationMode>(data);
            }
            else if (elementName == nameof(connection.BrowserApplication))
            {
                connection.BrowserApplication = StringToEnum<WebBrowserApplication>(data);
            }
            else if (elementName == nameof(connection.BrowserExtensionLinkerCompareTypeAccount))
            {
                connection.BrowserExtensionLinkerCompareTypeAccount = StringToEnum<BrowserExtensionLinkerCompareType>(data);
            }
            else if (elementName == nameof(connection.BrowserExtensionLinkerCompareTypeWeb))
            {
                connection.BrowserExtensionLinkerCompareTypeWeb = StringToEnum<BrowserExtensionLinkerCompareType>(data);
            }
            else if (elementName == nameof(connection.BrowserSubApplication))
            {
                connection.BrowserSubApplication = StringToEnum<WebBrowserSubApplication>(data);
            }
            else if (elementName == nameof(connection.DefaultAction))
            {
                connection.DefaultAction = StringToEnum<DataEntryAction>(data);
            }
            else if (elementName == nameof(connection.EmailIMAPAuthentication))
            {
                connection.EmailIMAPAuthentication = StringToEnum<EmailAuthenticationType>(data);
            }
            else if (elementName == nameof(connection.EmailPOP3Authentication))
            {
                connection.EmailPOP3Authentication = StringToEnum<EmailAuthenticationType>(data);
            }
            else if (elementName == nameof(connection.EmailSMTPAuthentication))
            {
                connection.EmailSMTPAuthentication = StringToEnum<EmailAuthenticationType>(data);
            }
            else if (elementName == nameof(connection.MozillaManualProxyConfigurationProxyType))
            {
                connection.MozillaManualProxyConfigurationProxyType = StringToEnum<MozillaManualProxyConfigurationProxyType>(data);
            }
            else if (elementName == nameof(connection.PassportGender))
            {
                connection.PassportGender = StringToEnum<Gender>(data);
            }
            else if (elementName == nameof(connection.SecureNoteType))
            {
                connection.SecureNoteType = StringToEnum<SecureNoteType>(data);
            }
            else if (elementName == nameof(connection.TabPageMode))
            {
                connection.TabPageMode = StringToEnum<WebTabPageMode>(data);
            }
            else if (elementName == nameof(connection.UseLegacyClick))
            {
                connection.UseLegacyClick = StringToEnum<DefaultBoolean>(data);
            }
            else if (elementName == nameof(connection.WalletType))
            {
                connection.WalletType = StringToEnum<DataEntryWalletType>(data);
            }
            else if (elementName == nameof(connection.WebBrowserApplication))
            {
                connection.WebBrowserApplication = StringToEnum<WebBrowserApplication>(data);
            }
            else if (elementName == nameof(connection.WebBrowserSubApplication))
            {
                connection.WebBrowserSubApplication = StringToEnum<WebBrowserSubApplication>(data);
            }
            else if (elementName == nameof(connection.WebOTPCodeSize))
            {
                connection.WebOTPCodeSize = StringToEnum<OTPCodeSize>(data);
            }
            else if (elementName == nameof(connection.WebOTPHashAlgorithm))
            {
                connection.WebOTPHashAlgorithm = StringToEnum<OTPHashAlgorithm>(data);
            }
            else if (elementName == nameof(connection.WifiWirelessSecurity))
            {
                connection.WifiWirelessSecurity = StringToEnum<WifiSecurity>(data);
            }
        } 
        #endregion

        #region TimeSpan
        static void LoadTimeSpan(DataEntryConnection connection, XmlReader reader)
        {
            string elementName = reader.Name;
            string data = reader.ReadElementContentAsString();

            if (elementName == nameof(DataEntryConnection.ApplicationSendKeyDelay))
            {
                connection.ApplicationSendKeyDelay = StringToTimeSpan(data);
            }
            else if (elementName == nameof(DataEntryConnection.AutomaticRefreshTime))
            {
                connection.AutomaticRefreshTime = StringToTimeSpan(data);
            }
            else if (elementName == nameof(DataEntryConnection.DelayedRefreshTime))
            {
                connection.DelayedRefreshTime = StringToTimeSpan(data);
            }
            else if (elementName == nameof(DataEntryConnection.EmailIMAPPort))
            {
                connection.EmailIMAPPort = StringToTimeSpan(data);
            }
            else if (elementName == nameof(DataEntryConnection.EmailPOP3Port))
            {
                connection.EmailPOP3Port = StringToTimeSpan(data);
            }
            else if (elementName == nameof(DataEntryConnection.EmailSMTPPort))
            {
                connection.EmailSMTPPort = StringToTimeSpan(data);
            }
            else if (elementName == nameof(DataEntryConnection.ResubmitTimeout))
            {
                connection.ResubmitTimeout = StringToTimeSpan(data);
            }
            else if (elementName == nameof(DataEntryConnection.SoftwareLicenseCount))
            {
                connection.SoftwareLicenseCount = StringToTimeSpan(data);
            }
            else if (elementName == nameof(DataEntryConnection.WebOTPTimeStep))
            {
                connection.WebOTPTimeStep = StringToTimeSpan(data);
            }
            else if (elementName == nameof(DataEntryConnection.ZoomFactor))
            {
                connection.ZoomFactor = StringToTimeSpan(data);
            }
        } 
        #endregion
        #endregion
    }
}
