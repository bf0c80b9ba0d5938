/*
 * Matches connections by the password strength label that PasswordAnalyzeInfo computes for each
 * one, and supplies the fixed set of labels a user can pick from.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class SearchPasswordStrengthDescriptor : SearchTextDescriptor
	{
		public SearchPasswordStrengthDescriptor()
			: base()
		{
			this.SearchItemType = SearchItemType.PasswordStrength;
		}

		/// <summary>
		/// Six labels in rising strength, from popular password to very strong, read from
		/// BusinessResources so they match the analyzer's resource texts.
		/// </summary>
		public string[] GetPasswordStrengthItems()
		{
			List<string> list = new List<string>();
			list.Add(BusinessResources.PasswordQualityEstimator_PopularPassword);
			list.Add(BusinessResources.PasswordQualityEstimator_VeryWeak);
			list.Add(BusinessResources.PasswordQualityEstimator_Weak);
			list.Add(BusinessResources.PasswordQualityEstimator_Good);
			list.Add(BusinessResources.PasswordQualityEstimator_Strong);
			list.Add(BusinessResources.PasswordQualityEstimator_VeryStrong);

			return list.ToArray();
		}

		protected override string GetText(Connection connection)
		{
			// A new analysis runs each time the filter tests a connection, so a search over many
			// connections repeats this work for each one.
			PasswordAnalyzeInfo analyze = new PasswordAnalyzeInfo(connection);
			return analyze.PasswordStrength;
		}
	}
}
