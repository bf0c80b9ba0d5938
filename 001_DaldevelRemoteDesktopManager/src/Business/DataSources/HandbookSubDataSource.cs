/*
 * Defines a base handbook sub-data source in which every member does nothing. Mutators have empty
 * bodies, queries return null and each capability flag reports false, so a derived source
 * overrides only what it actually supports.
 */
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Repositories;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public class HandbookSubDataSource : SubDataSource
	{
		/// <summary>
		/// Reads IsSupported, so a subclass that overrides only IsSupported changes this flag as
		/// well unless it also overrides this one.
		/// </summary>
		public virtual bool IsExternalSupported { get { return IsSupported; } }
		public virtual bool IsSupported { get { return false; } }
		public virtual bool SearchSupported { get { return false; } }

		public virtual void CreateHandbookPage(ConnectionHandbookPage handbook)
		{

		}

		public virtual void DeleteHandbookPage(ConnectionHandbookPage handbook)
		{

		}

		public virtual void DeleteHandbookPageHistory(ConnectionHandbookPageHistory handbookPageHistory)
		{

		}

		/// <summary>
		/// These getters return null rather than an empty array, so callers of a non-overriding
		/// source must check for null before iterating.
		/// </summary>
		public virtual ConnectionHandbookPage[] GetHandbookPages(Connection connection)
		{
			return null;
		}
		
		public virtual ConnectionHandbookPageHistory[] GetHandbookPagesHistory(Connection connection)
		{
			return null;
		}

		public virtual ConnectionHandbookPage[] GetHandbookPagesWithDataFilter(string filter)
		{
			return null;
		}

		public virtual void UpdateHandbookPage(ConnectionHandbookPage handbookPage)
		{

		}

		public virtual void UpdateHandbookPageSummaries(ConnectionHandbookPageSummary[] summaries)
		{

		}
	}
}
