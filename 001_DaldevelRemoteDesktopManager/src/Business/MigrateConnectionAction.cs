using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Base migration step that does nothing; subclasses override the single-connection Migrate.
	/// </summary>
	public class MigrateConnectionAction
	{
		public virtual bool Migrate(Connection[] connections)
		{
			// A null or empty list is reported as unchanged.
			if (ArrayUtils.IsNullOrEmpty(connections))
				return false;

			bool modified = false;

			foreach (Connection connection in connections)
			{
				// Non-short-circuit OR, so every connection is migrated even after one reports a
				// change.
				modified |= Migrate(connection);
			}

			return modified;
		}

		public virtual bool Migrate(Connection connection)
		{
			return false;
		}

		/// <summary>
		/// The step over a data source's entries; the engine is there for steps that need it.
		/// </summary>
		public virtual bool Migrate(Daldevel.RemoteDesktopManager.Business.DataSources.IConnectionEngine engine, Connection[] connections)
		{
			return Migrate(connections);
		}

		/// <summary>
		/// Steps that also apply to the user's personal credentials override this.
		/// </summary>
		public virtual bool MigrateMyPersonalCredentials(Connection connection)
		{
			return false;
		}
	}
}
