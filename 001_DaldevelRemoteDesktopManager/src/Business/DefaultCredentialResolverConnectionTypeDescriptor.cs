/*
 * Declares the general-purpose credential source type. Its resolver is a CredentialDefaultResolver
 * wrapped around the credentials connection. For two fixed credential-connection IDs it also
 * builds in-memory credential objects whose extra fields carry the resolver's user name and
 * domain. Any other ID, including null, yields no in-memory credentials.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using Daldevel.Data.Core;
	using Daldevel.RemoteDesktopManager;
	using static Daldevel.RemoteDesktopManager.Kernel;
	using Daldevel.RemoteDesktopManager.Managers;
	using Daldevel.RemoteDesktopManager.Properties;
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	public class DefaultCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
	{
		/// <summary>
		/// The base constructor receives the display name, the enum value and the icon name; the
		/// two flags are set afterwards on the base members.
		/// </summary>
		public DefaultCredentialResolverConnectionTypeDescriptor() : base(Daldevel.RemoteDesktopManager.Properties.BusinessResources.CredentialResolverConnectionType_Default, CredentialResolverConnectionType.Default, Daldevel.RemoteDesktopManager.Managers.SvgNames.Credentials)
		{
			base.IsExcludedFromFree = false;
			base.IsGeneral = true;
		}

		/// <summary>
		/// Chooses the in-memory credential class from the connection's CredentialConnectionID
		/// alone. A null resolver is allowed and leaves both field values null.
		/// </summary>
		public override BaseInMemoryCredentials CreateInMemoryCredentials(CredentialResolver resolver, Connection connection)
		{
			string credentialConnectionID = connection.CredentialConnectionID;
			string str = credentialConnectionID;
			// A null ID skips both comparisons and reaches the final null return.
			if (credentialConnectionID != null)
			{
				// String equality here is ordinal and case-sensitive, so an ID that differs only
				// in letter case matches neither branch.
				if (str == "{850456D6-1111-4144-9EEC-91542DF64F40}")
				{
					// Each extra field is keyed by a fixed Guid and holds a label, the resolver's
					// value and false.
					MyPersonalInMemoryCredentials myPersonalInMemoryCredential = new MyPersonalInMemoryCredentials()
					{
						ExtraFields = new Dictionary<Guid, (string, string, bool)>()
						{
							{ new Guid("bd0ba13a-1b76-4e6c-9054-90b3967e1ee3"),  (Daldevel.RemoteDesktopManager.Properties.UIResources.lblUserName, resolver != null ? resolver.UserName : null, false) },
							{ new Guid("00115dc6-7864-43cf-950d-bf8da9798951"),  (Daldevel.RemoteDesktopManager.Properties.UIResources.lblDomain, resolver != null ? resolver.Domain : null, false) }
						}
					};
					return myPersonalInMemoryCredential;
				}
				else if (str == "{e534d563-798d-44bc-8243-117bfb061e84}")
				{
					// Same shape as the branch above, with its own pair of field Guids.
					MyPrivilegedAccountInMemoryCredentials myPrivilegedAccountInMemoryCredential = new MyPrivilegedAccountInMemoryCredentials()
					{
						ExtraFields = new Dictionary<Guid, (string, string, bool)>()
						{
							{ new Guid("9a07c595-a55b-43a4-9648-0b7cbb66198b"),  (Daldevel.RemoteDesktopManager.Properties.UIResources.lblUserName, resolver != null ? resolver.UserName : null, false) },
							{ new Guid("0159ec07-38be-428b-acb7-fa3212151f24"),  (Daldevel.RemoteDesktopManager.Properties.UIResources.lblDomain, resolver != null ? resolver.Domain : null, false) }
						}
					};
					return myPrivilegedAccountInMemoryCredential;
				}
			}
			return null;
		}

		public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			// Every connection gets a CredentialDefaultResolver, whatever its settings.
			return new CredentialDefaultResolver(credentialsConnection);
		}
	}
}
