/*
 * Plain data classes that Json.NET maps to and from the server's JSON: a credential entry, a
 * credential group that nests child groups and entries, and a named client configuration holding
 * XML text.
 */
using System;
using System.Collections.Generic;

namespace PassMan.Client.ServiceModels
{
    public class SCredential
    {
        /// <summary>
        /// Custom field dictionaries start empty, so a new entry serializes them as {} rather than
        /// null; values are byte arrays, which Json.NET writes as base64 strings.
        /// </summary>
        public SCredential()
        {
            CustomUserFields = new Dictionary<string, byte[]>();
            CustomApplicationFields = new Dictionary<string, byte[]>();
        }

        public Guid Id;
        public string Name;
        public string Username;
        public string Password;
        public string Url;
        public string Notes;
        public Guid GroupId;
        public DateTimeOffset Created;
        public DateTimeOffset Modified;
        public DateTimeOffset? Expires;
        public Dictionary<string, byte[]> CustomUserFields;
        public Dictionary<string, byte[]> CustomApplicationFields;
        public bool HasModifyEntriesAccess;
        public bool HasViewEntryContentsAccess;
    }

    public class SCredentialGroup
    {
        public SCredentialGroup()
        {
            CustomUserFields = new Dictionary<string, byte[]>();
            CustomApplicationFields = new Dictionary<string, byte[]>();
        }
        
        public Guid Id;
        public string Name;
        public Guid ParentId;
        public string Notes;
        public DateTimeOffset Created;
        public DateTimeOffset Modified;
        public DateTimeOffset? Expires;
        public Dictionary<string, byte[]> CustomUserFields;
        public Dictionary<string, byte[]> CustomApplicationFields;
        /// <summary>
        /// Children and Credentials have no default and stay null unless the server's JSON supplies
        /// them.
        /// </summary>
        public List<SCredentialGroup> Children;
        public List<SCredential> Credentials;
    }

    public class SClientConfig
    {
        public string Name;
        public string ConfigXml;
    }
}
