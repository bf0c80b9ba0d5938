/*
 * Takes credentials from a data entry connection: Execute copies the username, password and domain
 * from the owner's DataEntry and the associated email and UPN from its meta information, then
 * records an analytics event.
 */
using Daldevel.RemoteDesktopManager;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class DataEntryCredentialResolver : CredentialResolver
	{
		/// <summary>
		/// Created in Default mode, unlike the Secret Server resolver, which uses Resolve.
		/// </summary>
		public DataEntryCredentialResolver(CredentialsConnection credentialsConnection)
		: base(credentialsConnection, CredentialResolveMode.Default)
		{
		}

		public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
			// Returns false without running the base handling when the owner is null or not a
			// DataEntry connection; otherwise it returns true.
			Connection connection = owner;

			if (connection == null)
			{
				return false;
			}

			var connectionType = connection.ConnectionType;
			if (connectionType != ConnectionType.DataEntry)
			{
				return false;
			}

			base.Execute(credConnection, owner, destination);

			this.UserName = owner.DataEntry.UserName;
			this.Password = owner.DataEntry.Password;
			this.Domain = owner.DataEntry.Domain;
			this.AssociatedEmail = owner.MetaInformation.AssociatedEmail;
			this.UPN = owner.MetaInformation.UPN;

			Kernel.AnalyticsService.AddCredentialConnectionEvent("DataEntry");

			return true;
		}
	}
}
