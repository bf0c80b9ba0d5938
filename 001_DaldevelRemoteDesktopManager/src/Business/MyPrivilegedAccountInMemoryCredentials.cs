/*
 * Describes in-memory credentials for a privileged account. The set has one sensitive password
 * field, and at least one of two keys must be supplied.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class MyPrivilegedAccountInMemoryCredentials : BaseInMemoryCredentials
    {
        public override Dictionary<Guid, (string fieldName, bool isSensitive)> Fields
        {
            get
            {
                // A new dictionary is built on each read, so changes made by callers are not kept.
                Dictionary<Guid, (string fieldName, bool isSensitive)> dictionary = new Dictionary<Guid, (string fieldName, bool isSensitive)>();
                dictionary.Add(new Guid("434885b8-0a7b-4f91-8de8-5be7d598efbd"), (UIResources.lblPassword, true));
                return dictionary;
            }
        }

        /// <summary>
        /// The second Guid is the key of the password field above. Under AtLeastOne, supplying
        /// either key is enough.
        /// </summary>
        public override Guid[] RequiredFields => new Guid[2]
        {
            new Guid("c9d78789-f71d-40ca-896e-0d8dff7ff325"),
            new Guid("434885b8-0a7b-4f91-8de8-5be7d598efbd")
        };

        public override RequiredMode RequiredFieldsMode => RequiredMode.AtLeastOne;

        /// <summary>
        /// Fills the gbXInMemory format with the privileged account label.
        /// </summary>
        public override string Title => string.Format(UIResources.gbXInMemory, UIResources.gbMyPrivilegedAccount);
    }
}
