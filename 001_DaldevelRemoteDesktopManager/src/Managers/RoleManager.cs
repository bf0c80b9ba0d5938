/*
 * Serves role lists from the security data source through two static caches, one for full role
 * information and one for summaries. Both caches are tagged with the current connection's data
 * source ID and ConnectionCacheID. GetAllRoles is the single fetch point for the lookups by ID or
 * name and for the existence check, while deletion and saving go straight to the data source.
 * Cached arrays are handed out as shallow clones, so callers may rearrange the returned array but
 * share its RoleEntity objects.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class RoleManager
    {
        /// <summary>
        /// Read through SecurityManager on every access, so each null check sees the current value.
        /// </summary>
        private static SecuritySubDataSource SecurityDataSource => SecurityManager.SecurityDataSource;

        /// <summary>
        /// Started only on the summaries path with useRecentCache, where it times the 5-second
        /// reuse window.
        /// </summary>
        private static readonly Stopwatch AllRolesCachedKeyDurationStopwatch;
        /// <summary>
        /// Restarted on each full-information fetch; it times the 250 ms reuse window used when
        /// there is no ConnectionCacheID.
        /// </summary>
        private static readonly Stopwatch AllRolesWithInfoFetchingStopwatch;

        /// <summary>
        /// Data source ID that the cached arrays were fetched for, shared by both caches.
        /// </summary>
        private static Guid AllRolesSummariesCachedKey;
        private static RoleEntity[] AllRolesWithInfoCache;
        /// <summary>
        /// ConnectionCacheID at the last fetch; a non-empty match lets a cache be reused regardless
        /// of elapsed time.
        /// </summary>
        private static string CacheKey;
        private static RoleEntity[] AllRolesSummariesCache;

        static RoleManager()
        {
            AllRolesCachedKeyDurationStopwatch = new Stopwatch();
            AllRolesWithInfoFetchingStopwatch = new Stopwatch();
            // Both stopwatches start stopped, so no time window can apply until a fetch restarts
            // one.
            AllRolesSummariesCachedKey = Guid.Empty;
        }

        public static bool DeleteRole(RoleEntity role)
        {
            // Comparing with true turns a missing data source into false.
            return SecurityDataSource?.DeleteRole(role) == true;
        }

        public static bool DuplicateExists(string name, string existingID, ISecurityManager manager)
        {
            // Case-insensitive name match over summaries from the given manager, skipping the role
            // whose ID equals existingID. existingID is parsed once per compared role, and a null
            // manager yields false.
            return manager?.GetAllRoles(getAllRoleInformation: false).Any(r => r.UserSecurity.ID != new Guid(existingID) && r.UserSecurity.Name.ToUpper() == name.ToUpper()) == true;
        }

        public static string[] GetAllRoleNames()
        {
            return GetAllRoles(useRecentCache:true, getAllRoleInformation:false).Select(x => x.UserSecurity.Name).ToArray();
        }

        public static RoleEntity[] GetAllRoles(bool getAllRoleInformation = true, bool useRecentCache = false)
        {
            if (SecurityDataSource == null || !SecurityDataSource.IsSupported)
            {
                return Array.Empty<RoleEntity>();
            }
            if (getAllRoleInformation)
            {
                // Reuse needs the same data source ID. Without a ConnectionCacheID it also needs
                // the last fetch to be under 250 ms old; with one, it needs that ID to still equal
                // CacheKey.
                if (AllRolesWithInfoCache != null && AllRolesSummariesCachedKey == ConnectionManager.DataSource.ID &&
                    ((string.IsNullOrEmpty(ConnectionManager.DataSource.ConnectionCacheID) &&
                      AllRolesWithInfoFetchingStopwatch.IsRunning && AllRolesWithInfoFetchingStopwatch.ElapsedMilliseconds < 250) ||
                     (!string.IsNullOrEmpty(ConnectionManager.DataSource.ConnectionCacheID) &&
                      CacheKey == ConnectionManager.DataSource.ConnectionCacheID))
                    )
                {
                    return (RoleEntity[]) AllRolesWithInfoCache.Clone();
                }

                AllRolesWithInfoCache = SecurityDataSource.GetRoles();
                // Restarted even when the fetch returns null, which leaves the cache null and so
                // still forces the next fetch.
                AllRolesWithInfoFetchingStopwatch.Restart();

                if (AllRolesWithInfoCache == null)
                {
                    return Array.Empty<RoleEntity>();
                }

                var clonedInfoResult = (RoleEntity[]) AllRolesWithInfoCache.Clone();

                // A change of ID or ConnectionCacheID means the summaries belong to another
                // connection, so they are dropped.
                if (CacheKey != ConnectionManager.DataSource.ConnectionCacheID || AllRolesSummariesCachedKey != ConnectionManager.DataSource.ID)
                {
                    AllRolesSummariesCache = null;
                }

                CacheKey = ConnectionManager.DataSource.ConnectionCacheID;
                AllRolesSummariesCachedKey = ConnectionManager.DataSource.ID;

                return clonedInfoResult;
            }

            // The summaries cache is keyed by the same data source ID as the full-information
            // cache; a fetch under a new key drops the other cache, so neither is taken as
            // current for a key it was not fetched under.
            if (AllRolesSummariesCache != null && AllRolesSummariesCachedKey == ConnectionManager.DataSource.ID)
            {
                if (string.IsNullOrEmpty(ConnectionManager.DataSource.ConnectionCacheID) == false && CacheKey == ConnectionManager.DataSource.ConnectionCacheID)
                {
                    return (RoleEntity[])AllRolesSummariesCache.Clone();
                }

                // Example without a ConnectionCacheID: a call at 0 s restarts the stopwatch and
                // refetches, one at 3 s returns the cache, and one at 6 s restarts and refetches.
                if (useRecentCache)
                {
                    if (AllRolesCachedKeyDurationStopwatch.IsRunning && AllRolesCachedKeyDurationStopwatch.Elapsed < TimeSpan.FromSeconds(5))
                    {
                        return (RoleEntity[])AllRolesSummariesCache.Clone();
                    }
                    AllRolesCachedKeyDurationStopwatch.Restart();
                }
            }

            AllRolesSummariesCache = SecurityDataSource.GetRolesSummaries();

            // The null result stays in the cache, so the next summaries call fetches again.
            if (AllRolesSummariesCache == null)
            {
                return Array.Empty<RoleEntity>();
            }

            var clonedResult = (RoleEntity[]) AllRolesSummariesCache.Clone();

            if (CacheKey != ConnectionManager.DataSource.ConnectionCacheID || AllRolesSummariesCachedKey != ConnectionManager.DataSource.ID)
            {
                AllRolesWithInfoCache = null;
            }

            CacheKey = ConnectionManager.DataSource.ConnectionCacheID;
            AllRolesSummariesCachedKey = ConnectionManager.DataSource.ID;

            return clonedResult;
        }


        public static RoleEntity GetRole(string roleID, bool getAllRoleInformation = true, bool useRecentCache = false)
        {
            if (string.IsNullOrEmpty(roleID))
            {
                return null;
            }

            // The list is fetched before roleID is parsed, so a malformed ID throws only after
            // that fetch.
            var roles = GetAllRoles(getAllRoleInformation, useRecentCache);

            return FindRole(roleID, roles);
        }

        public static string GetRoleName(string roleID)
        {
            if (string.IsNullOrEmpty(roleID))
            {
                // Empty input gives an empty string, whereas an unknown ID gives null.
                return string.Empty;
            }

            var roles = GetAllRoles(useRecentCache: true, getAllRoleInformation: false);
            var role = roles.FirstOrDefault(r => r.UserSecurity.ID == new Guid(roleID));

            return role?.UserSecurity.Name;
        }

        public static string[] GetRoleNames(string[] roleIDs)
        {
            if (roleIDs.IsNullOrEmpty())
            {
                return ArrayUtils.Empty;
            }

            var names = new List<string>();
            var roles = GetAllRoles(useRecentCache: true, getAllRoleInformation: false);

            // Unknown IDs are skipped, so the result can be shorter than roleIDs and positions
            // need not line up.
            for (var index = 0; index < roleIDs.Length; index++)
            {
                var matchingRole = FindRole(roleIDs[index], roles);

                if (matchingRole == null)
                {
                    continue;
                }
                else
                {
                    names.Add(matchingRole.UserSecurity.Name);
                }
            }

            return names.ToArray();
        }

        public static void ResetCache()
        {
            AllRolesWithInfoCache = null;
            AllRolesSummariesCache = null;
            // The data source ID key and the stopwatches are kept; the null caches alone force the
            // next fetch on either path.
            CacheKey = null;
        }

        public static bool RoleExists(RoleEntity role)
        {
            if (role == null)
            {
                return false;
            }

            // Names are compared case-insensitively against full role information without
            // excluding the role's own ID, so a role that is already saved matches itself.
            return GetAllRoles().Any(r => r.UserSecurity.Name.ToLower() == role.UserSecurity.Name.ToLower()) == true;
        }

        public static SaveDataRowResult SaveRole(RoleEntity role, Guid[] userGroupInfos, SaveRoleElement saveElement)
        {
            if (SecurityDataSource == null)
            {
                return SaveDataRowResult.None;
            }

            return SecurityDataSource.SaveRole(role, userGroupInfos, saveElement);
        }

        private static RoleEntity FindRole(string roleID, RoleEntity[] roles)
        {
            // Parsed once before the search; a malformed ID throws FormatException.
            var id = new Guid(roleID);
            return roles.FirstOrDefault(r => r.UserSecurity.ID == id);
        }
    }
}
