/*
 * Base type for the scored items that a security dashboard adds up: each item stores a Score
 * earned out of a ScoreMax, and SecurityDashboardInfoEntity sums both across its items to get the
 * ratio that picks the dashboard level.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public abstract class SecurityWeakness
    {
        /// <summary>
        /// Subclasses use these weights as both Score and ScoreMax, sometimes shifted slightly,
        /// such as MEDIUM + 1 = 41.
        /// </summary>
        protected const int SECURITY_DASHBOARD_SCORE_CRITICAL = 100;
        protected const int SECURITY_DASHBOARD_SCORE_HIGH = 70;
        protected const int SECURITY_DASHBOARD_SCORE_LOW = 20;
        protected const int SECURITY_DASHBOARD_SCORE_MEDIUM = 40;
        protected const int SECURITY_DASHBOARD_SCORE_RECOMMENDATION = 10;

        public int Id { get; set; }
        public string Name { get; set; }
        public string RecommendationMessage { get; set; }
        public int Score { get; set; }
        public int ScoreMax { get; set; }
        public SeverityLevel Severity { get; set; }
        public SecurityReportCategory Category { get; set; }

        public SecurityWeakness(SecurityDashboardWeakness weakness, int score, int scoreMax, SeverityLevel severityLevel,
            string recommendationMessage, SecurityReportCategory category = SecurityReportCategory.OnlySecurityStandards)
        {
            Id = (int)weakness;
            Name = EnumExtensions.GetEnumDescription(weakness);
            Score = score;
            ScoreMax = scoreMax;
            Severity = severityLevel;
            RecommendationMessage = recommendationMessage;
            Category = category;
        }

        /// <summary>
        /// Lets subclasses that must compute values first set the properties themselves.
        /// </summary>
        protected SecurityWeakness() {}
    }
}
