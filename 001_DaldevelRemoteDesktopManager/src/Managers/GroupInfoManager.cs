/*
 * Keeps a process-wide view of security groups on top of the current connection's security data
 * source, and reports a missing source as null, false or Failure. GetAllGroupInfos keys its cached
 * array by the connection cache ID, falls back to that array when offline, and otherwise reloads
 * it. Callers get cloned entities, so editing them leaves the cache untouched. SetSecurityInfo
 * seeds the role list and the cache, ResetCache clears both, and each changes what later reads
 * return.
 */
using System;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class GroupInfoManager
    {
        /// <summary>
        /// Name given to every table built by CreateGroupInfoDataTable.
        /// </summary>
        const string dtTableName = "Table";
        static GroupInfoEntity[] cachedUserGroupInfos;
        static string cachedUserFilter;
        
        static GroupInfoEntity[] cachedGroupInfos;
        static string cachedFilter;
        /// <summary>
        /// Group identifiers held as strings; GetOfflineUserGroupInfos keeps only the entries that
        /// parse as GUIDs.
        /// </summary>
        static string[] sGroupInfoRole;
        public static string[] GroupInfoRole
        {
            get
            {
                return sGroupInfoRole;
            }
            internal set { sGroupInfoRole = value; }
        }

        /// <summary>
        /// Evaluated on every access, so it follows whichever connection is current; it is null
        /// when there is no connection or no security part.
        /// </summary>
        static Business.DataSources.SecuritySubDataSource DataSource => ConnectionService.DataSource?.Security;

        public static DataTable CreateGroupInfoDataTable()
        {
            var dt = new DataTable(dtTableName);
            dt.Columns.Add(GroupInfoEntity._ID, typeof(Guid));
            dt.Columns.Add(GroupInfoEntity._NAME, typeof(string));
            dt.Columns.Add(GroupInfoEntity._DESCRIPTION, typeof(string));
            return dt;
        }

        public static bool DeleteGroupInfo(Guid groupInfoID)
        {
            if (DataSource == null) return false;
            return DataSource.DeleteGroupInfo(groupInfoID);
        }

        /// <summary>The security groups the user belongs to.</summary>
        public static GroupInfoEntity[] GetGroupInfos(Guid userInfoID, bool useCache = true)
        {
            return DataSource?.GetGroupInfos(userInfoID);
        }

        public static GroupInfoEntity[] GetAllGroupInfos()
        {
            try
            {                
                if(DataSource == null || !DataSource.IsSupported)
                    return null;             
                // A cache hit needs the stored key to equal the current, non-empty connection
                // cache ID, so an empty ID never hits and forces a reload unless offline.
                if(cachedGroupInfos != null && !string.IsNullOrEmpty(ConnectionService.DataSource.ConnectionCacheID) && cachedFilter == ConnectionService.DataSource.ConnectionCacheID)      
                    return cachedGroupInfos.Select(a=>a.Clone() as GroupInfoEntity).ToArray();

                // When offline, any cached array is returned, even one from another connection or
                // one seeded by SetSecurityInfo.
                if (OfflineManager.IsOffline)
                {
                    if (cachedGroupInfos != null)
                        return cachedGroupInfos.Select(a=>a.Clone() as GroupInfoEntity).ToArray();
                    return null;
                }
                   
                if(!DataSource.Parent.IsReady)
                    return null;

                // The cache is overwritten before the null check, so a null result also discards
                // the previous cache.
                cachedGroupInfos = DataSource.GetGroupInfos();
                if (cachedGroupInfos == null) 
                    return null;
                
                // The key is stored only after a successful load, so a failed load never leaves a
                // stale key paired with data.
                cachedFilter = ConnectionService.DataSource.ConnectionCacheID;
                
                return cachedGroupInfos.Select(a=>a.Clone() as GroupInfoEntity).ToArray();
            }
            catch (Exception ex)
            {
                // Any failure, including one while cloning, is logged at debug level and returned
                // as null, just like "no data".
                LogManager.LogDebug(ex);
                return null;
            }
        }

        public static Guid[] GetOfflineUserGroupInfos()
        {
            if (DataSource == null || !DataSource.IsSupported || GroupInfoRole == null || GroupInfoRole.Length == 0)
                return new Guid[0];
            
            // For example, roles {"admin", "<a guid>"} yield a single Guid, because the non-GUID
            // entry is dropped.
            return GroupInfoRole.Where(StringUtils.IsGuid).Select(id => new Guid(id)).ToArray();
        }

        public static bool GroupInfoExists(GroupInfoEntity groupInfo)
        {
            if (groupInfo == null)
                return false;

            // Relies on GetAllGroupInfos, so an offline state with no cache, or a source that is
            // not ready, gives false.
            var allGroupInfos = GetAllGroupInfos();
            if (ArrayUtils.IsNullOrEmpty(allGroupInfos))
                return false;
            
            return allGroupInfos.Any(a => a.ID == groupInfo.ID);
        }

        public static SaveDataRowResult SaveGroupInfo(GroupInfoEntity groupInfo)
        {
            if (DataSource == null)
                return SaveDataRowResult.Failure;
            return DataSource.SaveGroupInfo(groupInfo);
        }

        public static bool DuplicateExists(string name, Guid existingID, ISecurityManager manager)
        {
            if (manager == null)
                return false;

            var allGroupInfos = manager.GetAllGroupInfos();
            if (ArrayUtils.IsNullOrEmpty(allGroupInfos))
                return false;

            // The name match ignores case and skips the entry being edited; a new group can pass
            // Guid.Empty as existingID.
            return allGroupInfos.Any(a => a.ID != existingID && string.Equals(a.Name, name, StringComparison.InvariantCultureIgnoreCase));
        }

        private static bool IsInRole(string[] roles, Guid id)
        {
            if (id == Guid.Empty)
                return false;

            if (ArrayUtils.IsNullOrEmpty(roles))
                return false;

            string idString = id.ToString();
            // Guid.ToString gives the hyphenated lowercase form, and the comparison ignores case,
            // so uppercase role strings still match.
            return roles.Any(a => string.Equals(a, idString, StringComparison.InvariantCultureIgnoreCase));
        }

        
        public static void ResetCache()
        {
            cachedUserGroupInfos = null;
            cachedUserFilter = null;
            cachedGroupInfos = null;
            cachedFilter = null;
        }

        public static void SetSecurityInfo(SecurityInfo securityInfo)
        {
            // securityInfo must not be null, or this line throws.
            GroupInfoRole = securityInfo.GroupInfos;
            cachedGroupInfos = securityInfo.AllGroupInfos;
            // Clearing the key means an online read with a non-empty connection ID reloads instead
            // of using the seeded array, while offline reads use it.
            cachedFilter = null;
        }
        
    }
}
