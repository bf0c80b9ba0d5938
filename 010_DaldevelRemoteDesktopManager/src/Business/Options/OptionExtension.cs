using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    /// <summary>
    /// The option file for what the application keeps between runs beside the user's options:
    /// pending analytics events, dismissed messages, remembered tokens of the password managers,
    /// the quick connect history and the device's registration id.
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class OptionExtension
    {
        private int saveStatesDisabled;

        public OptionExtension()
        {
            AnalyticsCredentialConnectionEvents = new List<AnalyticsCredentialConnectionEventItem>();
            AnalyticsDataSourceEvents = new List<AnalyticsDataSourceEventItem>();
            AnalyticsFeatureEvents = new List<AnalyticsFeatureEventItem>();
            AnalyticsOpenedConnectionEvents = new List<AnalyticsOpenedConnectionEventItem>();
            ExcludedLicenseNotifications = new List<byte[]>();
            IgnoredNotificationList = new List<string>();
            IgnoredSystemMessageList = new List<IgnoredSystemMessageInfo>();
            LastPassTrustDeviceTokens = new List<SerializableKeyValuePair<string, string>>();
            OnePasswordWebRememberMeList = new List<string>();
            OpenedNodeListByDataSource = new List<SerializableKeyValuePair<string, string[]>>();
            QuickConnect = new List<string>();
            WaykDenRefreshTokens = new List<SerializableKeyValuePair<Guid, string>>();
            UUID = Guid.NewGuid().ToString();
        }

        public List<AnalyticsCredentialConnectionEventItem> AnalyticsCredentialConnectionEvents { get; set; }

        public List<AnalyticsDataSourceEventItem> AnalyticsDataSourceEvents { get; set; }

        public List<AnalyticsFeatureEventItem> AnalyticsFeatureEvents { get; set; }

        public string AnalyticsLastSendDate { get; set; }

        public List<AnalyticsOpenedConnectionEventItem> AnalyticsOpenedConnectionEvents { get; set; }

        public string ConnectionLocalOverrides { get; set; }

        /// <summary>
        /// Hashes of the licence ids whose notifications the user turned off.
        /// </summary>
        public List<byte[]> ExcludedLicenseNotifications { get; set; }

        public string HttpBrowserLinkerApplicationKey { get; set; }

        public List<string> IgnoredNotificationList { get; set; }

        public List<IgnoredSystemMessageInfo> IgnoredSystemMessageList { get; set; }

        public string KeeperEncryptedConfiguration { get; set; }

        /// <summary>The vault client's own JSON configuration, encrypted.</summary>
        public string KeeperJsonConfiguration { get; set; }

        /// <summary>
        /// LastPass device-trust tokens, one a user name.
        /// </summary>
        public List<SerializableKeyValuePair<string, string>> LastPassTrustDeviceTokens { get; set; }

        public string OnePasswordDefaultDatabase { get; set; }

        public List<string> OnePasswordWebRememberMeList { get; set; }

        /// <summary>
        /// The expanded folders of the navigation tree, by data source.
        /// </summary>
        public List<SerializableKeyValuePair<string, string[]>> OpenedNodeListByDataSource { get; set; }

        public List<string> QuickConnect { get; set; }

        public HostValue SelectHostByOptionMac { get; set; }

        public string StickyPasswordDeviceID { get; set; }

        /// <summary>
        /// This installation's id, sent when the device registers.
        /// </summary>
        public string UUID { get; set; }

        public bool UUIDRegistered { get; set; }

        /// <summary>
        /// Refresh tokens of the remote-access server, one a server context.
        /// </summary>
        public List<SerializableKeyValuePair<Guid, string>> WaykDenRefreshTokens { get; set; }

        /// <summary>
        /// Save states are held off while a data source is being switched; the calls nest.
        /// </summary>
        public void DisableSaveStates()
        {
            saveStatesDisabled++;
        }

        public void EnableSaveStates()
        {
            if (saveStatesDisabled > 0)
                saveStatesDisabled--;
        }

        public void AddLastPassTrustDeviceToken(string username, string token)
        {
            LastPassTrustDeviceTokens.RemoveAll(p => string.Equals(p.Key, username, StringComparison.OrdinalIgnoreCase));
            LastPassTrustDeviceTokens.Add(new SerializableKeyValuePair<string, string>(username, token));
        }

        public string GetLastPassTwoFactorTrustToken(string username)
        {
            return LastPassTrustDeviceTokens.FirstOrDefault(p => string.Equals(p.Key, username, StringComparison.OrdinalIgnoreCase))?.Value;
        }

        public void AddWaykDenRefreshToken(Guid context, string token)
        {
            DeleteWaykDenRefreshTokens(context);
            WaykDenRefreshTokens.Add(new SerializableKeyValuePair<Guid, string>(context, token));
        }

        public void DeleteWaykDenRefreshTokens(Guid context)
        {
            WaykDenRefreshTokens.RemoveAll(p => p.Key == context);
        }

        public string GetWaykDenRefreshToken(Guid context)
        {
            return WaykDenRefreshTokens.FirstOrDefault(p => p.Key == context)?.Value;
        }
    }
}
