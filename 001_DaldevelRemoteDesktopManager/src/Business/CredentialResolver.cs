/*
 * Base class for credential resolvers. It holds the resolved username, password, domain, email and
 * UPN, along with permission flags and the resolve mode that subclasses use in Execute. Helpers
 * map a destination to the owner's dynamic value, copy a data entry's credentials, and show
 * messages only when not resolving silently. ToCredentialInfo hands the result to add-ons.
 */
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class CredentialResolver
	{
		/// <summary>
		/// Ids under which the vault provider and personal logins resolvers ask for their in-memory
		/// password; InMemoryFieldManager keeps those under the Bitwarden and personal credentials keys.
		/// </summary>
		public const string VAULTPROVIDER_PASSWORD_ID = "5298D640-0F90-4A96-A4AE-353398A6D625";
		public const string PERSONAL_LOGINS_PASSWORD_ID = "8B88DAAC-1DBC-43F0-960A-A9A0D7E1ED5F";

		/// <summary>
		/// Backing store for Password: the value is kept as a SecureString and converted back to a
		/// plain string on each read.
		/// </summary>
		private System.Security.SecureString _password;


		/// <summary>
		/// All three permission flags start as true; subclasses or callers may clear them
		/// afterwards.
		/// </summary>
		public CredentialResolver(CredentialsConnection credentialsConnection, CredentialResolveMode credentialResolveMode = CredentialResolveMode.Resolve)
		{
			this.credentialsConnection = credentialsConnection;
			CanViewPassword = true;
			CanUsePassword = true;
			CanUseInsecure = true;

			CredentialResolveMode = credentialResolveMode;
		}

		public string AssociatedEmail { get; protected set; }

		public bool CanUseInsecure { get; set; }

		public bool CanUsePassword { get; set; }

		public bool CanViewPassword { get; set; }

		public CredentialResolveMode CredentialResolveMode { get; set; }

		public CredentialsConnection credentialsConnection { get; protected set; }

		public DataPrivateKey DataPrivateKey { get; set; }

		public string Description { get; protected set; }

		public string Domain { get; protected set; }

		public OTPInfo OTPInfo { get; set; }

		public string Password
		{
			get { return _password.FromSecureString(); }
			protected set { _password = value.ToSecureString(); }
		}

		public string UPN { get; protected set; }

		public string UserName { get; protected set; }

		/// <summary>
		/// The default resolution only records an analytics event for the credential connection and
		/// reports success. Subclasses override it and may call it first.
		/// </summary>
		public virtual bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			AnalyticsService.AddCredentialConnectionEvent(credConnection);
			return true;
		}

		/// <summary>
		/// By default a resolver reports that it does not prompt.
		/// </summary>
		public virtual bool HasPromptForCredentials(Connection connection)
		{
			return false;
		}

		public virtual void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
		{

		}

		/// <summary>
		/// Copies username, password, domain and description into the add-on type. The password is
		/// read through the Password getter, so it leaves SecureString form here.
		/// </summary>
		public global::RemoteDesktopManager.AddOn.CredentialInfo ToCredentialInfo()
		{
			var result = new global::RemoteDesktopManager.AddOn.CredentialInfo()
			{
				UserName = UserName,
				Password = Password,
				Domain = Domain,
				Description = Description
			};

			return result;
		}

		/// <summary>
		/// Picks which of the owner's dynamic value fields to read based on the destination; for
		/// example, VPN reads owner.VPN.CredentialDynamicValue. A null owner or any other
		/// destination gives an empty string, which InjectDynamicValue treats as nothing to inject.
		/// </summary>
		protected static string GetCredentialDynamicValue(Connection owner, CredentialRepositoryDestination destination)
		{
			if (owner == null)
			{
				return string.Empty;
			}

			switch (destination)
			{
				case CredentialRepositoryDestination.Real:
				{
					return owner.CredentialDynamicValue;
				}

				case CredentialRepositoryDestination.VPN:
				{
					return owner.VPN.CredentialDynamicValue;
				}

				case CredentialRepositoryDestination.DataEntry:
				{
					return owner.DataEntry.CredentialDynamicValue;
				}

				case CredentialRepositoryDestination.RDPGateway:
				{
					return owner.RDP.GatewayCredentialDynamicValue;
				}

				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Takes credentials from the data entry only when its type includes UsernameAndPassword.
		/// Otherwise it leaves every property unchanged and returns false.
		/// </summary>
		protected bool ResolveDataEntry(Connection defaultCredentials)
		{
			if (defaultCredentials.DataEntry.HasType(DataEntryConnectionType.UsernameAndPassword))
			{
				UserName = defaultCredentials.DataEntry.UserName;
				Password = defaultCredentials.DataEntry.Password;
				Domain = defaultCredentials.DataEntry.Domain;
				UPN = defaultCredentials.MetaInformation.UPN;
				AssociatedEmail = defaultCredentials.MetaInformation.AssociatedEmail;

				return true;
			}

			return false;
		}

		/// <summary>
		/// In ResolveSilently mode the message is dropped; every other mode shows it. The two
		/// helpers below follow the same rule.
		/// </summary>
		protected void ShowErrorMessage(string message)
		{
			if (CredentialResolveMode == CredentialResolveMode.ResolveSilently)
			{
				return;
			}
			UIService.ShowErrorMessage(message);
		}

		protected void ShowMessage(string message)
		{
			if (CredentialResolveMode == CredentialResolveMode.ResolveSilently)
			{
				return;
			}
			UIService.ShowMessage(message);
		}

		protected void ShowWarningMessage(string message)
		{
			if (CredentialResolveMode == CredentialResolveMode.ResolveSilently)
			{
				return;
			}
			UIService.ShowWarningMessage(message);
		}
	}
}
