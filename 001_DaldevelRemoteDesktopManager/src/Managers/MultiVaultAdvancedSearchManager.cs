/*
 * Holds a fixed set of search descriptors for multi-vault advanced search and runs those searches
 * across every known repository. The static constructor registers the descriptors once. Callers
 * look one up by SearchItemType, build a MultiVaultSearchItemParameters, and hand it to Search,
 * which queries the data source with all repository IDs.
 */
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class MultiVaultAdvancedSearchManager
	{
		#region Fields

		/// <summary>
		/// Filled only in the static constructor, so its order is registration order.
		/// </summary>
		private static readonly List<MultiVaultSearchDescriptor> m_descriptors = new List<MultiVaultSearchDescriptor>();

		#endregion Fields

		#region Constructors

		static MultiVaultAdvancedSearchManager()
		{
			m_descriptors.Add(new SearchMultiVaultNameDescriptor());
			m_descriptors.Add(new SearchMultiVaultLastUpdateDateDescriptor());
			m_descriptors.Add(new SearchMultiVaultGroupDescriptor());
			m_descriptors.Add(new SearchMultiVaultConnectionTypeDescriptor());
            m_descriptors.Add(new SearchMultiVaultCreationDateDescriptor());
		}

		#endregion Constructors

		#region Properties

		public static MultiVaultSearchDescriptor[] Descriptors
		{
			get
			{
				// Returns a copy, so callers cannot add to or remove from the registered list.
				return m_descriptors.ToArray();
			}
		}

		#endregion Properties

		#region Methods

		public static MultiVaultSearchItemParameters CreateFilterSearchParameters(string searchTerm)
		{
			MultiVaultSearchItemParameters parameters = new MultiVaultSearchItemParameters();

			// A plain text search is one Filter item holding the term.
			parameters.Data = new[]
			{
				new MultiVaultSearchItemData()
				{
					SearchItemType = SearchItemType.Filter,
					Value = searchTerm
				}
			};

			return parameters;
		}

		public static ConnectionType[] GetConnectionTypes()
		{
			// Collects the connection types used across every repository.
			return DataSourceService.DataSource.GetConnectionTypes(RepositoryManager.Repositories.Select(r => r.ID).ToArray());
		}

		public static MultiVaultSearchDescriptor GetDescriptor(SearchItemType searchItemType)
		{
			// Returns the first descriptor with a matching type, or null if none is registered.
			foreach (MultiVaultSearchDescriptor descriptor in m_descriptors)
			{
				if (descriptor.SearchItemType == searchItemType)
				{
					return descriptor;
				}
			}

			return null;
		}

		public static Connection[] Search(MultiVaultSearchItemParameters parameters)
		{
			return DataSourceService.DataSource.GetConnectionsWithMultiVaultFilter(RepositoryManager.Repositories.Select(r => r.ID).ToArray(), parameters);
		}

		#endregion Methods
	}
}
