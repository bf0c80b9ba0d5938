/*
 * A plain data shape for one page of SecretSummary records, with skip, take, page counts, totals
 * and next or previous flags. It has no logic, so every value, including Records, stays null
 * unless set.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.SecretServer
{
    public class PagingOfSecretSummary
    {
        public int? BatchCount { get; set; }

        public int? CurrentPage { get; set; }

        public bool? HasNext { get; set; }

        public bool? HasPrev { get; set; }

        public int? NextSkip { get; set; }

        public int? PageCount { get; set; }

        public int? PrevSkip { get; set; }

        public SecretSummary[] Records { get; set; }

        public string Severity { get; set; }

        public int? Skip { get; set; }

        public ValueTuple<string, string, int?>[] SortBy { get; set; }

        public bool? Success { get; set; }

        public int? Take { get; set; }

        public int? Total { get; set; }
    }
}
