/*
 * Rates whether a minimal application version is enforced, and its message names each platform
 * that the data source settings set one for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessMinimalVersion : SecurityWeakness
    {
        /// <summary>
        /// The parameterless base constructor is used, so all properties are set here; Category is
        /// not set, so it keeps the enum's default value.
        /// </summary>
        public SecurityWeaknessMinimalVersion(DataSourceSettings datasourceSettings)
        {
            bool minimalVersionWindows = datasourceSettings.CheckMinimalVersion;
            bool minimalVersionMac = datasourceSettings.CheckMinimalVersionMac;
            bool minimalVersionLinux = datasourceSettings.CheckMinimalVersionLinux;

            string minimalVersion = datasourceSettings.RDMMinimalVersion;
            string minimalVersionMacValue = datasourceSettings.RDMMinimalVersionMac;
            string minimalVersionLinuxValue = datasourceSettings.RDMMinimalVersionLinux;

            // A platform counts when its check flag is on or its version text is not blank; for
            // example, with only the Linux flag on, Linux alone is listed.
            List<string> requiredPlatforms = new List<string>();
            if (minimalVersionWindows || !String.IsNullOrWhiteSpace(minimalVersion))
                requiredPlatforms.Add(UIResources.gbWindows);
            if (minimalVersionMac || !String.IsNullOrWhiteSpace(minimalVersionMacValue))
                requiredPlatforms.Add(UIResources.gbMacOS);
            if (minimalVersionLinux || !String.IsNullOrWhiteSpace(minimalVersionLinuxValue))
                requiredPlatforms.Add(UIResources.gbLinux);

            // When platforms are listed, their labels are joined with ", " into the X message;
            // when none are, the generic message is used.
            var recommendationMessage = (requiredPlatforms.Any() ? String.Format(MsgResources.SecurityWeakness_MinimalVersionX, String.Join(", ", requiredPlatforms)) : MsgResources.SecurityWeakness_MinimalVersion);
            
            Id = (int)SecurityDashboardWeakness.MinimalVersion;
            Name = EnumExtensions.GetEnumDescription(SecurityDashboardWeakness.MinimalVersion);
            // Any listed platform earns the full 27 (10 * 2 + 7) and none gives 0; Severity is Low
            // either way.
            Score = requiredPlatforms.Any() ? SECURITY_DASHBOARD_SCORE_RECOMMENDATION * 2 + 7 : 0;
            Severity = SeverityLevel.Low;
            ScoreMax = SECURITY_DASHBOARD_SCORE_RECOMMENDATION * 2 + 7;
            RecommendationMessage = recommendationMessage;
        }
    }
}
