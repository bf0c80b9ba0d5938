/*
 * Saves entities such as connections, groups, licenses, repositories, roles and permissions by
 * forwarding each one to a matching WebClient method. Every method here follows the same pattern:
 * it opens a DebugStopwatchManager scope, wraps the WebClient call in a lambda, and passes that
 * lambda to Update. Update then decides how and when the call runs, and its result is returned.
 * Arguments reach WebClient unchanged, since no method checks or transforms them.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.Server.ApiWrapper;
using Daldevel.Server.ApiWrapper.Models;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public sealed partial class RDMSWebApiClient
    {      
        #region Save
        /// <summary>
        /// The result is whatever Update returns. The WebClient call inside the lambda runs only
        /// when Update invokes the delegate.
        /// </summary>
        public BaseResultEntity SaveConnection(ConnectionInfoEntity connection)
        {
            // The scope is created before Update and disposed once Update returns or throws, so
            // the measured span covers all of Update's work. The arguments "ApiWrapper", false and
            // ProfilerLevel.Client are the same in every method in this file.
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                    {
                        return this.WebClient.SaveConnection(connection);
                    });
            }
        }

        /// <summary>
        /// A connection override goes through its own WebClient endpoint rather than through
        /// SaveConnection.
        /// </summary>
        public BaseResultEntity SaveConnectionOverride(ConnectionOverrideInfoEntity connectionOverride)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveConnectionOverride(connectionOverride);
                });
            }
        }

        /// <summary>
        /// The whole array goes to WebClient in a single call, so Update and the stopwatch run once
        /// for the batch, not once per connection.
        /// </summary>
        public BaseResultEntity SaveConnections(ConnectionInfoEntity[] connectionInfos)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveConnections(connectionInfos);
                });
            }
        }

        /// <summary>
        /// Wrapped the same way as the other saves, so it gets the same timing scope around Update.
        /// </summary>
        public BaseResultEntity SaveDataSourceSettings(DataSourceSettingsEntity dataSourceSettings)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveDataSourceSettings(dataSourceSettings);
                });

            }
        }

        /// <summary>
        /// Both originalName and groupInfo are captured by the lambda and passed to
        /// WebClient.SaveGroupInfo together, with no check here.
        /// </summary>
        public BaseResultEntity SaveGroupInfo(string originalName, GroupInfoEntity groupInfo)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveGroupInfo(originalName, groupInfo);
                });
            }
        }

        /// <summary>
        /// Like SaveConnections, the whole licenses array is sent in one call.
        /// </summary>
        public BaseResultEntity SaveLicenses(DataSourceLicense[] licenses)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveLicenses(licenses);
                });
            }
        }

        /// <summary>
        /// The assignment array is sent whole in a single WebClient call.
        /// </summary>
        public BaseResultEntity SaveLicenseUsers(LicenseAssignmentEntity[] licenseAssigment)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveLicenseUsers(licenseAssigment);
                });
            }
        }

        /// <summary>
        /// The public name differs from the endpoint it calls, which is
        /// WebClient.SaveDataSourcePermissions.
        /// </summary>
        public BaseResultEntity SavePermissions(DataSourcePermissionModel model)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveDataSourcePermissions(model);
                });
            }
        }

        /// <summary>
        /// Same stopwatch-then-Update sequence, which forwards a single RepositoryEntity.
        /// </summary>
        public BaseResultEntity SaveRepository(RepositoryEntity repository)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveRepository(repository);
                });
            }
        }

        /// <summary>
        /// repositoryId is sent alongside the role assignment array in one call.
        /// </summary>
        public BaseResultEntity SaveRepositoryRoles(Guid repositoryId, RepositoryAssignmentEntity[] rolesAssigment)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveRepositoryRoles(repositoryId, rolesAssigment);
                });
            }
        }

        /// <summary>
        /// Mirrors SaveRepositoryRoles, but calls the users endpoint with the same
        /// repositoryId-plus-array shape.
        /// </summary>
        public BaseResultEntity SaveRepositoryUsers(Guid repositoryId, RepositoryAssignmentEntity[] usersAssigment)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveRepositoryUsers(repositoryId, usersAssigment);
                });
            }
        }

        /// <summary>
        /// saveElement is forwarded with the role, so WebClient.SaveRole receives both in one call.
        /// </summary>
        public BaseResultEntity SaveRole(RoleEntity role, SaveRoleElement saveElement)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveRole(role, saveElement);
                });
            }
        }

        /// <summary>
        /// roleId and the assignment array are forwarded together in one call.
        /// </summary>
        public BaseResultEntity SaveRoleAssignments(Guid roleId, RoleAssignment[] assignments)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveRoleAssignments(roleId, assignments);
                });
            }
        }

        /// <summary>
        /// The public method name has "Groups" plural, while the WebClient method it calls is
        /// SaveSecurityGroupAssignments.
        /// </summary>
        public BaseResultEntity SaveSecurityGroupsAssignments(Guid securityGroupId, SecurityGroupAssignment[] assigments)
        {
            using (var stopwatch = DebugStopwatchManager.Create("ApiWrapper", false, ProfilerLevel.Client))
            {
                return Update(() =>
                {
                    return this.WebClient.SaveSecurityGroupAssignments(securityGroupId, assigments);
                });
            }
        }
        #endregion
    }
}
