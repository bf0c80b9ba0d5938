/*
 * Builds parameterized SQL filter clauses for a connection's name and group columns from one
 * search item. Each method appends a clause with an @var placeholder to result.ParametrizedQueries
 * and a matching parameter to result.Parameters. The placeholder suffix comes from
 * result.ParameterCounts, which neither method changes.
 */
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
    {
        #region Internals

        /// <summary>
        /// Auto layout lets the runtime order these fields, since the struct is never passed to
        /// native code.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct GenerateQueryResult
        {
            public string Query;
            public List<string> ParametrizedQueries;
            public int ParameterCounts;
            public List<IDbDataParameter> Parameters;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The result is passed by ref because it is a struct, so the Query assignment reaches the
        /// caller.
        /// </summary>
        private void GenerateNameFilterQuery(MultiVaultSearchItemData item, ref GenerateQueryResult result)
        {
            result.Query = "c.Name";

            if (item.ExpressionOption == SearchItemText.Exact)
            {
                result.ParametrizedQueries.Add(string.Format("c.Name = @var{0}", result.ParameterCounts));
                result.Parameters.Add(CreateParameter("@var" + result.ParameterCounts.ToString(), item.Value));
                return;
            }

            // Contains sets both flags, StartsWith only the trailing one and EndsWith only the
            // leading one. Any other non-Exact option sets neither, giving a LIKE with no added
            // wildcards.
            bool trailingWildcard = item.ExpressionOption == SearchItemText.Contains || item.ExpressionOption == SearchItemText.StartsWith;
            bool leadingWildcard = item.ExpressionOption == SearchItemText.Contains || item.ExpressionOption == SearchItemText.EndsWith;

            result.ParametrizedQueries.Add(string.Format("c.Name LIKE @var{0}", result.ParameterCounts));
            result.Parameters.Add(CreateParameter("@var" + result.ParameterCounts.ToString(), LikeEscapeString(item.Value, trailingWildcard, leadingWildcard)));
        }

        /// <summary>
        /// Mirrors the name filter but leaves result.Query unset. Group is bracketed because GROUP
        /// is an SQL keyword.
        /// </summary>
        private void GenerateGroupFilterQuery(MultiVaultSearchItemData item, ref GenerateQueryResult result)
        {
            if (item.ExpressionOption == SearchItemText.Exact)
            {
                result.ParametrizedQueries.Add(string.Format("c.[Group] = @var{0}", result.ParameterCounts));
                result.Parameters.Add(CreateParameter("@var" + result.ParameterCounts.ToString(), item.Value));
                return;
            }

            bool trailingWildcard = item.ExpressionOption == SearchItemText.Contains || item.ExpressionOption == SearchItemText.StartsWith;
            bool leadingWildcard = item.ExpressionOption == SearchItemText.Contains || item.ExpressionOption == SearchItemText.EndsWith;

            result.ParametrizedQueries.Add(string.Format("c.[Group] LIKE @var{0}", result.ParameterCounts));
            result.Parameters.Add(CreateParameter("@var" + result.ParameterCounts.ToString(), LikeEscapeString(item.Value, trailingWildcard, leadingWildcard)));
        }

        #endregion
    }
}
