/*
 * Provides SQL Server log access that reports every feature flag it overrides as supported, except
 * legacy delete-history methods, and narrows log queries to one repository.
 */
using System.Collections.Generic;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class SQLServerLogSubDataSource : DatabaseLogSubDataSource
    {
        public override bool IsAdministrationLogSupported => true;
        public override bool IsTicketNumberSupported => true;
        public override bool IsSessionRecordingSupported => true;
        public override bool IsVersionHistorySupported => true;
        public override bool IsVersionHistoryDeleteSupported => true;
        public override bool UseLegacyDeleteHistoryMethods => false;

        public override bool IsSupported => true;

        /// <summary>
        /// Re-types Parent through an as cast, which yields null for any other parent type.
        /// </summary>
        protected new SQLServerConnectionDataSource DataSource => Parent as SQLServerConnectionDataSource;

        protected override void AddCustomWhereFilters(Business.LogServerFilter filter, List<string> conditions, List<IDbDataParameter> dbDataParameters)
        {
            // The repository condition is skipped only in RDMS mode when the filter names no
            // repository.
            if (!DataSource.IsRDMSMode || !string.IsNullOrEmpty(filter.RepositoryID))
            {
                conditions.Add("[RepositoryID] = @RootRepositoryID");

                dbDataParameters.Add(DataSource.CreateParameter("@F6", Managers.ConnectionDefinitionManager.DefaultRepositoryID));

                // Whitespace-only IDs pass the check above as set but count as blank here, so they
                // resolve to the default repository.
                object repositoryId = ToDBGuid(string.IsNullOrWhiteSpace(filter.RepositoryID) ? Managers.ConnectionDefinitionManager.DefaultRepositoryID.ToString() : filter.RepositoryID);
                dbDataParameters.Add(DataSource.CreateParameter("@RootRepositoryID", repositoryId));
            }
        }
    }
}
