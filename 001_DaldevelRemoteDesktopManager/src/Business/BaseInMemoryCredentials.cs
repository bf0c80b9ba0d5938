/*
 * Defines the shape of a credential set kept in memory. Fields are keyed by Guid, RequiredFields
 * names the keys that must be supplied, and RequiredFieldsMode says whether all of them or at
 * least one is enough.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class InMemoryCredentialField
    {
        public bool IsSensitive { get; set; }

        public string Name { get; set; }

        public System.Security.SecureString Value { get; set; }

        /// <summary>
        /// Value defaults to null and isSensitive to false when they are omitted.
        /// </summary>
        public InMemoryCredentialField(string name, System.Security.SecureString value = null, bool isSensitive = false)
        {
            Name = name;
            IsSensitive = isSensitive;
            Value = value;
        }
    }

    public abstract class BaseInMemoryCredentials
    {
        public enum RequiredMode
        {
            All,
            AtLeastOne
        }

        public Dictionary<Guid, (string fieldName, string formatForImportPsVariable, bool isSensitive)> ExtraFields { get; set; }

        /// <summary>
        /// Null in the base class; subclasses return their own field table.
        /// </summary>
        public virtual Dictionary<Guid, (string fieldName, bool isSensitive)> Fields => null;

        /// <summary>
        /// Empty by default, so nothing is required unless a subclass overrides it.
        /// </summary>
        public virtual Guid[] RequiredFields => Array.Empty<Guid>();

        public virtual RequiredMode RequiredFieldsMode => RequiredMode.All;

        public virtual string Title => string.Empty;

        protected BaseInMemoryCredentials()
        {
        }
    }
}
