/*
 * Serializable record of an Azure subscription's name, ID and thumbprint; empty-string defaults
 * match DefaultValue("") so XML output omits unset values.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class AzureSubscription
    {
        public AzureSubscription()
        {
            Name = string.Empty;
            SubscriptionID = string.Empty;
            Thumbprint = string.Empty;
        }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string SubscriptionID { get; set; }

        [DefaultValue("")]
        public string Thumbprint { get; set; }

        /// <summary>
        /// Shallow copy; all three members are strings, so the copy does not depend on the
        /// original.
        /// </summary>
        public AzureSubscription Clone()
        {
            return MemberwiseClone() as AzureSubscription;
        }
    }
}
