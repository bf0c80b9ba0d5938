/*
 * Holds the credential type of a connection event as a serializable value that never carries null.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class AnalyticsCredentialConnectionEventItem
    {
        [System.ComponentModel.DefaultValue("")]
        public string CredentialType { get; set; } = string.Empty;

        public AnalyticsCredentialConnectionEventItem(string credentialType)
        {
            // A null argument becomes an empty string, matching the DefaultValue("") of the
            // property.
            CredentialType = credentialType ?? string.Empty;
        }

        public AnalyticsCredentialConnectionEventItem()
        {
        }
    }
}
