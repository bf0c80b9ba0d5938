/*
 * Describes in-memory credentials holding one sensitive password field for a 1Password account. It
 * keeps the base rules: no required fields and the All mode.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class OnePasswordInMemoryCredentials : BaseInMemoryCredentials
    {
        public override Dictionary<Guid, (string fieldName, bool isSensitive)> Fields
        {
            get
            {
                // A new dictionary is built on each read, so changes made by callers are not kept.
                Dictionary<Guid, (string fieldName, bool isSensitive)> dictionary = new Dictionary<Guid, (string fieldName, bool isSensitive)>();
                dictionary.Add(new Guid("dac47ffe-5e58-4c9d-ae3d-d99ff024a5da"), (UIResources.lblPassword, true));
                return dictionary;
            }
        }

        /// <summary>
        /// Fills the gbXInMemory format with the 1Password account settings label.
        /// </summary>
        public override string Title => string.Format(UIResources.gbXInMemory, UIResources.gbOnePasswordMyAccountSettings);
    }
}
