/*
 * Treats two PamUserSummary objects as equal when their IDs are equal, so sets and Distinct
 * collapse duplicates by ID.
 */
using System;
using System.Collections.Generic;
using Daldevel.Server.Pam.Dto;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto
{
    public class PamUserSummaryComparer : IEqualityComparer<PamUserSummary>
    {
        public bool Equals(PamUserSummary x, PamUserSummary y)
        {
            // Two nulls are equal; a null and a non-null are not.
            if (x == null)
            {
                return y == null;
            }

            return y != null && x.ID.Equals(y.ID);
        }

        public int GetHashCode(PamUserSummary obj)
        {
            return obj.ID.GetHashCode();
        }
    }
}
