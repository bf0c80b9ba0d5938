// Stands in for the maker's hub API client (Daldevel.Hub.Clients), which is not available here:
// the error its calls raise, and the records of the hub (system settings, transaction states,
// vaults, entries, users and their history) that the hub data sources and managers read.
using System;
using System.Collections.Generic;
using System.Net;

namespace Daldevel.Hub.Clients
{
    /// <summary>An error answered by the hub's API, with its HTTP status.</summary>
    public class ApiException : Exception
    {
        public ApiException(HttpStatusCode statusCode, string message, Exception innerException = null) : base(message, innerException)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }

        public bool IsUnauthorized() => StatusCode == HttpStatusCode.Unauthorized;
    }

    public enum PasswordTemplateEnforcement
    {
        None,
        RequireSelection,
        Recommended
    }

    /// <summary>The hub-wide settings.</summary>
    public class SystemSettings
    {
        public PasswordTemplateEnforcement PasswordTemplateEnforcement { get; set; }
    }

    /// <summary>Where a data set of the hub stands: it changes each time the data set is written.</summary>
    public class TransactionState
    {
        public Guid Id { get; set; }

        public long Tick { get; set; }
    }

    public class HubTransactionState : TransactionState
    {
    }

    public class VaultTransactionState : HubTransactionState
    {
    }

    /// <summary>The state of the hub's system data and of each vault (by vault id).</summary>
    public class TransactionStates
    {
        public HubTransactionState System { get; set; }

        public Dictionary<string, VaultTransactionState> Vaults { get; set; } = new Dictionary<string, VaultTransactionState>();
    }

    /// <summary>Where the hub is and how to sign in to it.</summary>
    public class ServerConfiguration
    {
    }

    public class AuthenticatedUser { }
    public class AttachmentPassword { }
    public class Attribute { }
    public class DeletedEntry { }
    public class Entry { }
    public class EntryOverride { }
    public class EntryPassword { }
    public class EntryPermission { }
    public class EntrySensitive { }
    public class EntryState { }
    public class File { }
    public class Group { }
    public class HandbookPage { }
    public class HubClient { }
    public class Log { }
    public class OpenedEntry { }
    public class PasswordTemplate { }
    public class RecentEntry { }
    public class User { }
    public class UserHistory { }
    public class Vault { }
    public class VaultPermission { }
}
