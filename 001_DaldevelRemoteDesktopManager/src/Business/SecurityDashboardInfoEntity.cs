using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Collects the weaknesses for one data source and derives the overall ratio and rating from
    /// their scores.
    /// </summary>
    public class SecurityDashboardInfoEntity
    {
        public List<SecurityWeakness> Weakness { get; private set; } = new List<SecurityWeakness>();
        
        /// <summary>
        /// Not copied by GetCategorySpecificEntity, so a filtered entity always starts with an
        /// empty list here.
        /// </summary>
        public List<(string, string)> MoreInfo { get; private set; } = new List<(string, string)>();
        
        /// <summary>
        /// Adds a SecurityWeakness to the list
        /// </summary>
        public void AddWeakness(SecurityWeakness weakness)
        {
            Weakness.Add(weakness);
        }

        /// <summary>
        /// Returns a new copy of SecurityDashboardInfoEntity with SecurityWeaknesses filtered by the category
        /// </summary>
        public SecurityDashboardInfoEntity GetCategorySpecificEntity(SecurityReportCategory category)
        {
            // The weakness objects themselves are shared with this entity; only the list is new.
            return new SecurityDashboardInfoEntity()
            {
                Weakness = Weakness.Where(w => w.Category == category).ToList()
            };
        }

        /// <summary>
        /// Get the result of the security report
        /// </summary>
        public SecurityDashboardLevelResult SecurityDashboardLevelResult
        {
            get
            {
                // Thresholds are strict: a ratio of exactly 0.5 is Medium, exactly 0.25 is Low,
                // and 0 (including no weaknesses) is Unsatisfactory.
                if (AverageScore > 0.5)
                    return SecurityDashboardLevelResult.Maximum;
                else if (AverageScore > 0.25)
                    return SecurityDashboardLevelResult.Medium;
                else if (AverageScore > 0)
                    return SecurityDashboardLevelResult.Low;
                else
                    return SecurityDashboardLevelResult.Unsatisfactory;
            }
        }

        /// <summary>
        /// Ratio of the total score to the total score max
        /// </summary>
        public double AverageScore
        {
            get
            {
                // Guards division by zero when the list is empty. For example, scores 170 of 270
                // give 0.6296, which is Maximum.
                if (TotalScore > 0 && TotalScoreMax > 0)
                {
                    return Math.Round((double)TotalScore / TotalScoreMax, 4);
                }
                return 0;
            }
        }

        /// <summary>
        /// Total score of all weakness
        /// </summary>
        public int TotalScore => Weakness.Sum(w => w.Score);

        /// <summary>
        /// Total score max of all weakness
        /// </summary>
        public int TotalScoreMax => Weakness.Sum(w => w.ScoreMax);
    }
}
