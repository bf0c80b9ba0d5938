// Stands in for the maker's personal hub API client (Daldevel.HubPersonal.Clients), which is not
// available here: the error its calls raise and the entry records the personal hub data source reads.
using System;
using System.Net;

namespace Daldevel.HubPersonal.Clients
{
    /// <summary>An error answered by the personal hub's API, with its status code.</summary>
    public class HubPersonalApiException : Exception
    {
        public HubPersonalApiException(int statusCode, string message, Exception innerException = null) : base(message, innerException)
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; }
    }

    public class Entry { }

    /// <summary>One earlier version of an entry.</summary>
    public class EntryHistory
    {
        public string Id { get; set; }

        public Entry Data { get; set; }
    }

    public class HubPersonalClient { }
    public class SaveEntriesRequest { }
    public class UserSettings { }
}
