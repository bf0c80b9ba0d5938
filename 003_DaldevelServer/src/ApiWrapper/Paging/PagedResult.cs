/*
 * Holds one page of a query result: the items in Data plus paging counters, and an untyped
 * AdditionalData slot. The counters and Data use Populate handling, so Json.NET sets them to their
 * defaults (0 or null) when they are missing from the JSON.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;

namespace Daldevel.Server.ApiWrapper.Paging
{
    public class PagedResult<T>
    {
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int TotalPage { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int TotalCount { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int CurrentPage { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int PageSize { get; set; }

        [DefaultValue((string)null)]
        public object AdditionalData { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public IEnumerable<T> Data { get; set; }

        public bool HasValidRange()
        {
            // Page 1 always passes, even when TotalPage is 0 for an empty result. Any other page
            // must lie in 1..TotalPage, so page 3 of 2 fails and page 0 fails.
            return CurrentPage == 1 || (CurrentPage >= 1 && !(CurrentPage > TotalPage));
        }
    }
}
