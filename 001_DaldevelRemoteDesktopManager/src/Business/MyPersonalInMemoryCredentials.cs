/*
 * Describes in-memory personal credentials. The set has one sensitive password field, and at least
 * one of two keys must be supplied.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class MyPersonalInMemoryCredentials : BaseInMemoryCredentials
    {
        public override Dictionary<Guid, (string fieldName, bool isSensitive)> Fields
        {
            get
            {
                // A new dictionary is built on each read, so changes made by callers are not kept.
                Dictionary<Guid, (string fieldName, bool isSensitive)> dictionary = new Dictionary<Guid, (string fieldName, bool isSensitive)>();
                dictionary.Add(new Guid("0a2fb806-a1cd-4b4a-9922-55819162b5b1"), (UIResources.lblPassword, true));
                return dictionary;
            }
        }

        /// <summary>
        /// The second Guid is the key of the password field above. Under AtLeastOne, supplying
        /// either key is enough.
        /// </summary>
        public override Guid[] RequiredFields => new Guid[2]
        {
            new Guid("3cdd07fd-7108-4f18-ae91-59c32a8dcfe5"),
            new Guid("0a2fb806-a1cd-4b4a-9922-55819162b5b1")
        };

        public override RequiredMode RequiredFieldsMode => RequiredMode.AtLeastOne;

        /// <summary>
        /// Fills the gbXInMemory format with the personal credentials label.
        /// </summary>
        public override string Title => string.Format(UIResources.gbXInMemory, UIResources.gbMyPersonalCredentials);
    }
}
