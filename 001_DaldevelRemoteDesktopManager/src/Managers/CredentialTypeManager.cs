/*
 * Keeps a registry of credential-resolver descriptors and finds them by credential type plus a
 * case-insensitive subtype. Other methods use that lookup to follow an entry's credential link to
 * a credential entry. The link can be a direct ID, a reserved link value, an override, or a
 * setting inherited from a parent group. The matching resolver then runs on a copy of that entry,
 * and the resolved user name, domain, password and key data are written into the part of the
 * connection that the destination names. PrepareCredentials drives the main path:
 * GetCredentialResolved, then GetLinkedCredentialConnection, ResolveCredentials and GetResolver.
 * GetProcessedCredentials walks the same override and group chain but returns processed values
 * without running a resolver.
 */
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Daldevel.Utils.LogServices;
using Globalization;
using RemoteDesktopManager.AddOn;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class CredentialTypeManager
	{
		/// <summary>
		/// Search order matters: Find returns the first descriptor whose type and subtype match, so
		/// when two descriptors share both, the one added earlier wins.
		/// </summary>
		private static readonly List<CredentialResolverConnectionTypeDescriptor> _descriptors;

		/// <summary>
		/// Each read builds a new array from the list, so callers cannot add or remove descriptors,
		/// though the descriptor objects themselves are the same instances the registry holds.
		/// </summary>
		public static CredentialResolverConnectionTypeDescriptor[] Descriptors
		{
			get { return _descriptors.ToArray(); }
		}

		/// <summary>
		/// A static constructor runs once, before any member of the class is first used, so every
		/// lookup sees the filled list; if a descriptor constructor throws here, every later use of
		/// the class fails with a type initialization error.
		/// </summary>
		static CredentialTypeManager()
		{
			_descriptors = new List<CredentialResolverConnectionTypeDescriptor>();

			InitDescriptors();
		}

		/// <summary>
		/// Core kinds are added before the external vault kinds, and this order is the order Find
		/// searches in.
		/// </summary>
		private static void InitDescriptors()
		{
			InitCoreCredentialResolver();
			InitExternalVaultResolver();
		}

		private static void InitCoreCredentialResolver()
		{
			_descriptors.Add(new DefaultCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new ConnectionStringCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new PrivateKeyCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new OTPCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new PasswordListResolverConnectionTypeDescriptor());
		}

		private static void InitExternalVaultResolver()
		{
			_descriptors.Add(new AppleKeychainCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new LastPassCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new OnePasswordCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new FirefoxCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new GoogleChromeCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new KeePassCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new PasswordSafeCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new SecretServerCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new SecretServerRestCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new PasswordVaultManagerCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new PasswordstateCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new PleasantPasswordServerCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new DashlaneCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new ZohoVaultCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new StickyPasswordCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new CyberArkAimCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new CyberArkCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new TeamPassCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new TrueKeyCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new RoboFormCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new BitwardenCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new KeeperCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new DPSCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new PMProCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new PassPortalCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new DaldevelHubCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new ApiKeyCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new AzureServicePrincipalConnectionTypeDescriptor());
			_descriptors.Add(new CentrifyCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new RSASecurIDCredentialResolverConnectionTypeDescriptor());
			_descriptors.Add(new BRAROVANPamCredentialResolverConnectionTypeDescriptor());
		}

		/// <summary>
		/// True only when the entry's type and subtype match a registered descriptor and the
		/// support service accepts that descriptor; an unregistered pair gives false without asking
		/// the service.
		/// </summary>
		public static bool IsSupported(Business.CredentialsConnection connection)
		{
			CredentialResolverConnectionTypeDescriptor descriptor = Find(connection.CredentialType, connection.ConnectionSubType);
			return (descriptor != null && Kernel.SupportService.IsSupported(descriptor));
		}

		/// <summary>
		/// The same check as above, for a bare type and subtype instead of a credentials section.
		/// </summary>
		public static bool IsSupported(CredentialResolverConnectionType type, string subType)
		{
			CredentialResolverConnectionTypeDescriptor descriptor = Find(type, subType);
			return (descriptor != null && Kernel.SupportService.IsSupported(descriptor));
		}

		/// <summary>
		/// Replaces the credential settings on currentConnection with the chosen credential entry.
		/// The special connection-string credential is copied in as literal host values with the
		/// link cleared; any other entry is linked by storing its ID as a string.
		/// </summary>
		public static void ApplyCredentialEntry(Business.Connection credential, Business.Connection currentConnection)
		{
			// The null check comes before ClearCredential, so a missing target is left untouched
			// rather than failing.
			if (currentConnection == null) { return; }

			((BaseConnection) currentConnection).ClearCredential();

			// The chosen entry is compared by ID against the fixed connection-string credential ID
			// held in Consts.
			if (credential.ID == Guid.Parse(Consts.ConnectionStringCredentialId))
			{
				currentConnection.CredentialConnectionID = string.Empty;
				currentConnection.HostUserName = credential.HostUserName;
				currentConnection.HostDomain = credential.HostDomain;
				currentConnection.HostPassword = credential.HostPassword;
			}
			else
			{
				currentConnection.CredentialConnectionID = credential.ID.ToString();
			}
		}

		/// <summary>
		/// Delegates to the credential's own descriptor; gives null when the credential is null, is
		/// not a Credential entry, or its kind is not registered.
		/// </summary>
		public static CredentialDynamicParameterBrowseResult BrowseDynamicValue(Business.Connection connection, Business.Connection credential, string credentialDynamicValue, string credentialDynamicDescription)
		{
			CredentialResolverConnectionTypeDescriptor descriptor = Find(credential);
			if (descriptor == null) { return null; }

			return descriptor.BrowseDynamicValue(connection, credential, credentialDynamicValue, credentialDynamicDescription);
		}

		/// <summary>
		/// Only Credential entries have a descriptor; null input or any other entry type gives
		/// null.
		/// </summary>
		public static CredentialResolverConnectionTypeDescriptor Find(Business.Connection connection)
		{
			if (connection == null) { return null; }
			if (connection.ConnectionType != ConnectionType.Credential) { return null; }
			return Find(connection.Credentials.CredentialType, connection.Credentials.ConnectionSubType);
		}

		/// <summary>
		/// Linear scan in registration order that returns the first match, or null when nothing
		/// matches.
		/// </summary>
		public static CredentialResolverConnectionTypeDescriptor Find(CredentialResolverConnectionType connectionType, string connectionSubType)
		{
			foreach (CredentialResolverConnectionTypeDescriptor descriptor in _descriptors)
			{
				if (descriptor.ConnectionType == connectionType)
				{
					// Null and empty subtypes compare as equal, and case is ignored: a descriptor
					// subtype of "abc" matches "ABC", and a null descriptor subtype matches a null
					// or "" request.
					if (StringUtils.NullToEmpty(descriptor.SubType).ToUpper() == StringUtils.NullToEmpty(connectionSubType).ToUpper())
					{
						return descriptor;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Null for a null entry or a non-credential entry; otherwise the credentials section
		/// converts itself.
		/// </summary>
		public static DataConnectionString GetConnectionString(Business.Connection connection)
		{
			if (connection == null) { return null; }
			if (connection.ConnectionType != ConnectionType.Credential) { return null; }

			return connection.Credentials.ToConnectionString();
		}

		/// <summary>
		/// A null entry opens normally; an Unknown action on the entry falls back to the
		/// options-wide default before being mapped to an open mode.
		/// </summary>
		public static OpenConnectionMode GetDefaultAction(Business.Connection connection)
		{
			if (connection == null) { return OpenConnectionMode.ExecuteOpen; }

			CredentialEntryAction defaultAction = connection.Credentials.DefaultAction;
			if (defaultAction == CredentialEntryAction.Unknown)
			{
				defaultAction = OptionManager.Options.DefaultCredentialEntryAction;
			}

			return EnumToElement(defaultAction);
		}

		/// <summary>
		/// Returns the credential entry an inheriting entry ends up using. An override on the child
		/// wins first. Next comes the child's own link, read from the data-entry section for data
		/// entries. Only when that link is the inherit marker are the parent groups walked.
		/// </summary>
		public static Business.Connection GetInheritedCredentialConnection(Business.Connection childConnection)
		{
			if (childConnection == null) { return null; }

			BaseConnectionOverride @override = ConnectionOverrideManager.GetConnectionOverride(childConnection, OverrideMode.ApplyIfHaveSameID);
			if (@override != null) { return EngineCurrencyManager.DataSourceEngine.FindConnection(@override.CredentialConnectionID); }

			string inheritedDataEntry = childConnection.CredentialConnectionID;
			// Data entries keep their credential link in their DataEntry section rather than on
			// the entry itself.
			if (childConnection.ConnectionType == ConnectionType.DataEntry)
			{
				inheritedDataEntry = childConnection.DataEntry.CredentialConnectionID;
			}

			// Any value other than the inherit marker, including an empty one, is looked up
			// directly as an entry ID.
			if (inheritedDataEntry != Consts.InternalConnection)
			{
				return EngineCurrencyManager.DataSourceEngine.FindConnection(inheritedDataEntry);
			}

			Business.Connection[] groups = GroupConnectionTypeManager.GetInheritedGroups(childConnection, true);
			// Groups are visited from the last array element to the first, and null slots are
			// skipped.
			for (int i = groups.Length - 1; i > -1; i--)
			{
				Business.Connection group = groups[i];
				if (group == null) { continue; }

				Business.BaseConnectionOverride baseConnectionOverride = ConnectionOverrideManager.GetConnectionOverride(group, OverrideMode.ApplyIfHaveSameID);
				if (baseConnectionOverride != null) { return EngineCurrencyManager.DataSourceEngine.FindConnection(baseConnectionOverride.CredentialConnectionID); }

				// A group that itself inherits passes the search on to the next group, while a
				// group with no link at all ends the search with null and looks no further.
				if (group.CredentialConnectionID == Consts.InternalConnection) { continue; }
				if (string.IsNullOrEmpty(group.CredentialConnectionID)) { return null; }

				return EngineCurrencyManager.DataSourceEngine.FindConnection(group.CredentialConnectionID);
			}

			return null;
		}

		/// <summary>
		/// Maps the owner's CredentialConnectionID to a credential entry. Reserved values choose
		/// the personal, privileged-account, inherited or vault-found entry, and any other value is
		/// taken as an entry ID; owner must not be null.
		/// </summary>
		public static Business.Connection GetLinkedCredentialConnection(Business.Connection owner, bool promptForUserVaultSearch = false)
		{
			string credentialConnectionId = owner.CredentialConnectionID;
			string privateVaultSearchString = owner.CredentialPrivateVaultSearchString;
			string personalConnectionId = owner.PersonalConnectionID;

			// For the vault marker, the search string with its variables replaced is run against
			// the private vault. An ID it finds replaces only the local personalConnectionId, and
			// the owner is not modified. When nothing is found, the owner's stored
			// PersonalConnectionID is used for the lookup below.
			if (credentialConnectionId == Consts.SecureVault)
			{
				Business.PrivateSearchStringResult result = PrivateConnectionManager.FindConnectionIDByName(VariableManager.ReplaceVariables(privateVaultSearchString, owner, 0, true),
					ConnectionType.Credential,
					CredentialResolverConnectionType.KeePass);

				// promptForUserVaultSearch is passed to GetConnectionID, so when the flag is set
				// the user may be asked to choose among several matches.
				string connectionId = result != null ? result.GetConnectionID(promptForUserVaultSearch) : null;
				if (connectionId != null)
				{
					personalConnectionId = connectionId;
				}
			}

			// URI uses the owner's stored PersonalConnectionID unchanged, because the vault search
			// above runs only for the vault marker; CurrentUser and NonDatasourceConnection give
			// null, meaning no stored entry is linked.
			switch (credentialConnectionId)
			{
				case Consts.URI:
				{
					return EngineCurrencyManager.DataSourceEngine.FindConnection(personalConnectionId);
				}
				case Consts.MyPersonalCredentials:
				{
					return Kernel.TemplateService.CreateMyPersonalCredentials(false);
				}
				case Consts.IntegratedVaultToken:
				{
					return Kernel.TemplateService.CreateMyPrivilegedAccount(false);
				}
				case Consts.NonDatasourceConnection:
				case Consts.CurrentUser:
				{
					return null;
				}
				case Consts.InternalConnection:
				{
					return GetInheritedCredentialConnection(owner);
				}
				case Consts.SecureVault:
				{
					return EngineCurrencyManager.DataSourceEngine.FindConnection(personalConnectionId);
				}
				default:
				{
					return EngineCurrencyManager.DataSourceEngine.FindConnection(credentialConnectionId);
				}
			}
		}

		/// <summary>
		/// The credentials an entry gets through a credential link: the linked credential entry
		/// (or the inherited, personal or vault one the reserved link values name) is resolved by
		/// its kind's resolver for the owner. A link to no stored entry gives empty credentials; no
		/// link at all gives null, so the entry keeps its own.
		/// </summary>
		public static CredentialInfo GetCredentialResolved(Business.Connection connection, string credentialConnectionID, CredentialRepositoryDestination destination,
			CredentialResolveMode credentialResolveMode = CredentialResolveMode.OriginatingConnection, Business.Connection inheritingConnection = null, Business.OpenConnectionParameter openConnectionParameters = null)
		{
			if (connection == null || string.IsNullOrEmpty(credentialConnectionID)) { return null; }

			// The link ID is set on a clone, so the caller's connection keeps its own
			// CredentialConnectionID.
			Business.Connection owner = connection.Clone(true, false);
			owner.CredentialConnectionID = credentialConnectionID;

			Business.Connection credentialConnection = GetLinkedCredentialConnection(owner);
			if (credentialConnection == null) { return new CredentialInfo(); }

			// The resolver writes the owner's variables back onto the entry it is given, so it
			// works on a copy and the stored entry stays as it is.
			CredentialResolver resolver = ResolveCredentials(credentialConnection.Clone(true, false), inheritingConnection ?? connection, destination, credentialResolveMode, true);
			// Null here means the credential kind is unregistered or the resolver's Execute
			// failed; PrepareCredentials then returns false.
			if (resolver == null) { return null; }

			CredentialInfo credentialInfo = resolver.ToCredentialInfo();
			credentialInfo.AssociatedEmail = resolver.AssociatedEmail;
			credentialInfo.UPN = resolver.UPN;
			credentialInfo.CanUseInsecure = resolver.CanUseInsecure;
			credentialInfo.CanViewPassword = resolver.CanViewPassword;
			credentialInfo.CanUsePassword = resolver.CanUsePassword;

			// Private-key fields are filled only when the resolver exposes a key; otherwise they
			// keep their CredentialInfo defaults, which PrepareCredentials later compares against
			// an empty DataPrivateKey.
			DataPrivateKey privateKey = resolver.DataPrivateKey;
			if (privateKey != null)
			{
				credentialInfo.PrivateKeyConnectionID = privateKey.PrivateKeyConnectionID;
				credentialInfo.PrivateKeyFileName = privateKey.PrivateKeyFileName;
				credentialInfo.PrivateKeyData = privateKey.PrivateKeyData;
				credentialInfo.PrivateKeyPassPhrase = privateKey.PrivateKeyPassPhrase;
				credentialInfo.PrivateKeyPromptForPassPhrase = privateKey.PrivateKeyPromptForPassPhrase;
				credentialInfo.PrivateKeyOverrideUsername = privateKey.PrivateKeyOverrideUsername;
				credentialInfo.PrivateKeyOverridePassword = privateKey.PrivateKeyOverridePassword;
				credentialInfo.PrivateKeyOverrideDomain = privateKey.PrivateKeyOverrideDomain;
				credentialInfo.PrivateKeyType = (int)privateKey.PrivateKeyType;
			}

			return credentialInfo;
		}

		/// <summary>
		/// Same guard as GetConnectionString: only Credential entries yield a private key.
		/// </summary>
		public static DataPrivateKey GetPrivateKey(Business.Connection connection)
		{
			if (connection == null) { return null; }
			if (connection.ConnectionType != ConnectionType.Credential) { return null; }

			return connection.Credentials.ToPrivateKey();
		}
		
		/// <summary>
		/// Walks the same override, own-link and group chain as GetInheritedCredentialConnection,
		/// but returns the processed user name, domain and password instead of the entry, without
		/// running a resolver. Whenever the entry reached is of a Link-category kind, the result is
		/// an empty CredentialInfo. The method returns null only for a null child.
		/// </summary>
		public static CredentialInfo GetProcessedCredentials(Business.Connection childConnection, DataEntryConnectionType dataEntryConnectionType = DataEntryConnectionType.DataEntry)
		{
			if (childConnection == null) { return null; }

			CredentialInfo credentialInfo = new CredentialInfo();

			// The child's override is used here only when OverrideCredential is set. If its link
			// names an existing entry, that entry's values are used; otherwise the values stored
			// on the override itself are used.
			BaseConnectionOverride @override = ConnectionOverrideManager.GetConnectionOverride(childConnection, OverrideMode.ApplyIfHaveSameID);
			if (@override != null && @override.OverrideCredential)
			{
				Business.Connection connection = EngineCurrencyManager.DataSourceEngine.FindConnection(@override.CredentialConnectionID);
				if (connection != null)
				{
					// Find gives null for an unregistered type, which counts as no link, as in the
					// group branches below.
					if (Find(connection.Credentials.CredentialType, connection.Credentials.ConnectionSubType)?.Category == CredentialCategory.Link)
					{
						return credentialInfo;
					}

					credentialInfo.UserName = connection.GetUserNameProcessed(false);
					credentialInfo.Domain = connection.GetDomainProcessed(false);
					credentialInfo.Password = connection.GetPasswordProcessed(false);
				}
				else
				{
					credentialInfo.UserName = @override.UserName;
					credentialInfo.Domain = @override.Domain;
					credentialInfo.Password = @override.Password;
				}

				return credentialInfo;
			}

			// For data entries, SendKeys mode reads SendKeyCredentialConnectionID and every other
			// mode reads CredentialConnectionID. A credential entry gets an empty ID, so it
			// follows no link of its own, and the lookup below runs with that empty ID.
			string inheritedDataEntry = childConnection.CredentialConnectionID;
			if (childConnection.ConnectionType == ConnectionType.DataEntry)
			{
				if (dataEntryConnectionType == DataEntryConnectionType.SendKeys)
				{
					inheritedDataEntry = childConnection.DataEntry.SendKeyCredentialConnectionID;
				}
				else
				{
					inheritedDataEntry = childConnection.DataEntry.CredentialConnectionID;
				}
			}
			else if (childConnection.ConnectionType == ConnectionType.Credential)
			{
				inheritedDataEntry = string.Empty;
			}

			// A direct link that finds no entry falls back to the child's own processed values,
			// unless the child's own kind is a Link.
			if (inheritedDataEntry != Consts.InternalConnection)
			{
				Business.Connection connection = EngineCurrencyManager.DataSourceEngine.FindConnection(inheritedDataEntry);
				if (connection != null)
				{
					if (Find(connection.Credentials.CredentialType, connection.Credentials.ConnectionSubType)?.Category == CredentialCategory.Link)
					{
						return credentialInfo;
					}

					credentialInfo.UserName = connection.GetUserNameProcessed(false);
					credentialInfo.Domain = connection.GetDomainProcessed(false);
					credentialInfo.Password = connection.GetPasswordProcessed(false);
				}
				else
				{
					CredentialResolverConnectionTypeDescriptor descriptor = Find(childConnection.Credentials.CredentialType, childConnection.Credentials.ConnectionSubType);
					if (descriptor != null && descriptor.Category == CredentialCategory.Link) { return credentialInfo; }

					credentialInfo.UserName = childConnection.GetUserNameProcessed(false);
					credentialInfo.Domain = childConnection.GetDomainProcessed(false);
					credentialInfo.Password = childConnection.GetPasswordProcessed(false);
				}

				return credentialInfo;
			}

			// Same group order as GetInheritedCredentialConnection; unlike the child's override
			// check, any override on a group decides the result, whatever its OverrideCredential
			// flag.
			Business.Connection[] groups = GroupConnectionTypeManager.GetInheritedGroups(childConnection, true);
			for (int i = groups.Length - 1; i > -1; i--)
			{
				Business.Connection group = groups[i];
				if (group == null) { continue; }

				Business.BaseConnectionOverride baseConnectionOverride = ConnectionOverrideManager.GetConnectionOverride(group, OverrideMode.ApplyIfHaveSameID);
				if (baseConnectionOverride != null)
				{
					Business.Connection connection = EngineCurrencyManager.DataSourceEngine.FindConnection(baseConnectionOverride.CredentialConnectionID);
					if (connection != null)
					{
						CredentialResolverConnectionTypeDescriptor descriptor = Find(connection.Credentials.CredentialType, connection.Credentials.ConnectionSubType);
						if (descriptor != null && descriptor.Category == CredentialCategory.Link) { return credentialInfo; }

						credentialInfo.UserName = connection.GetUserNameProcessed(false);
						credentialInfo.Domain = connection.GetDomainProcessed(false);
						credentialInfo.Password = connection.GetPasswordProcessed(false);
					}
					else
					{
						credentialInfo.UserName = baseConnectionOverride.UserName;
						credentialInfo.Domain = baseConnectionOverride.Domain;
						credentialInfo.Password = baseConnectionOverride.Password;
					}

					return credentialInfo;
				}

				// A group that inherits passes the search on, and a group with no link supplies
				// its own processed values and ends the walk.
				if (group.CredentialConnectionID == Consts.InternalConnection) { continue; }
				if (string.IsNullOrEmpty(group.CredentialConnectionID))
				{
					credentialInfo.UserName = group.GetUserNameProcessed(false);
					credentialInfo.Domain = group.GetDomainProcessed(false);
					credentialInfo.Password = group.GetPasswordProcessed(false);
					return credentialInfo;
				}

				// When a group's link names no existing entry, the loop goes on to the next group
				// instead of stopping.
				Business.Connection connecitonCredential = EngineCurrencyManager.DataSourceEngine.FindConnection(group.CredentialConnectionID);
				if (connecitonCredential != null)
				{
					CredentialResolverConnectionTypeDescriptor descriptor = Find(connecitonCredential.Credentials.CredentialType, connecitonCredential.Credentials.ConnectionSubType);
					if (descriptor != null && descriptor.Category == CredentialCategory.Link) { return credentialInfo; }

					credentialInfo.UserName = connecitonCredential.GetUserNameProcessed(false);
					credentialInfo.Domain = connecitonCredential.GetDomainProcessed(false);
					credentialInfo.Password = connecitonCredential.GetPasswordProcessed(false);
					return credentialInfo;
				}
			}

			// Reached when no group decided the result: the child's own values are used unless its
			// kind is a Link.
			CredentialResolverConnectionTypeDescriptor finalDescriptor = Find(childConnection.Credentials.CredentialType, childConnection.Credentials.ConnectionSubType);
			if (finalDescriptor != null && finalDescriptor.Category == CredentialCategory.Link) { return credentialInfo; }

			credentialInfo.UserName = childConnection.GetUserNameProcessed(false);
			credentialInfo.Domain = childConnection.GetDomainProcessed(false);
			credentialInfo.Password = childConnection.GetPasswordProcessed(false);
			return credentialInfo;
		}

		/// <summary>
		/// Looks up the descriptor for the section's type and subtype, then passes a Clone() of the
		/// section to CreateResolver rather than the instance the caller holds; null input or an
		/// unregistered kind gives null.
		/// </summary>
		public static CredentialResolver GetResolver(Business.CredentialsConnection credentialConnection)
		{
			if (credentialConnection == null) { return null; }

			CredentialResolverConnectionTypeDescriptor descriptor = Find(credentialConnection.CredentialType, credentialConnection.ConnectionSubType);
			if (descriptor == null) { return null; }

			credentialConnection = credentialConnection.Clone();

			return descriptor.CreateResolver(credentialConnection);
		}

		/// <summary>
		/// Builds a string key from type and subtype with no separator. PrivateKey with no subtype
		/// gives "PrivateKey", and a subtype "Abc" on type Keeper gives "KeeperAbc". Unknown gets
		/// the Consts.UnknownConnectionType prefix followed by the enum name.
		/// </summary>
		public static string GetTypeID(CredentialResolverConnectionType connectionType, string connectionSubType)
		{
			if (connectionType == CredentialResolverConnectionType.Unknown) { return Consts.UnknownConnectionType + connectionType; }

			if (string.IsNullOrEmpty(connectionSubType)) { return connectionType.ToString(); }
			return connectionType + connectionSubType;
		}

		/// <summary>
		/// Turns a credential link into literal credentials on the connection. It runs an optional
		/// private-vault search, resolves the link, checks the usage right, copies the user name
		/// format, applies any inherited private key and lowers the restriction flags. Finally it
		/// writes the values into the destination's fields, blanking that destination's link
		/// fields. It returns false for a null connection or an unresolved link, returns true
		/// otherwise, and throws UserCancelConnectionException when the user cancels or lacks
		/// rights.
		/// </summary>
		public static bool PrepareCredentials(Business.Connection connection, string credentialConnectionID, CredentialRepositoryDestination destination, string privateVaultSearchString = null,
			CredentialResolveMode credentialResolveMode = CredentialResolveMode.OriginatingConnection, Business.Connection inheritingConnection = null, Business.OpenConnectionParameter openConnectionParameters = null)
		{
			if (connection == null) { return false; }

			// A null search string falls back to the connection's own. GetConnectionID(true) may
			// prompt the user, and the ID found is stored on the PersonalConnectionID field that
			// belongs to the destination.
			if (credentialConnectionID == Consts.SecureVault)
			{
				if (privateVaultSearchString == null)
				{
					privateVaultSearchString = connection.CredentialPrivateVaultSearchString;
				}

				Business.PrivateSearchStringResult result = PrivateConnectionManager.FindConnectionIDByName(VariableManager.ReplaceVariables(privateVaultSearchString, connection, 0, true),
					ConnectionType.Credential,
					CredentialResolverConnectionType.KeePass);

				String username = result != null ? result.GetConnectionID(true) : null;
				if (username != null)
				{
					if (destination == CredentialRepositoryDestination.VPN)
					{
						connection.VPN.PersonalConnectionID = username;
					}
					else if (destination == CredentialRepositoryDestination.RDGateway)
					{
						connection.RDP.GatewayPersonalConnectionID = username;
					}
					else if (destination == CredentialRepositoryDestination.SendKeys)
					{
						connection.DataEntry.PersonalConnectionID = username;
					}
					else
					{
						connection.PersonalConnectionID = username;
					}
				}
				else
				{
					// Both failures cancel the connection, but the debug entry is logged only when
					// the search returned no result at all, not when a result yielded no ID.
					if (result == null)
					{
						LogManager.LogDebug(MsgResources.ConnectionCancelledByTheUser,
							DebugLevel.Info, false);
					}

					throw new UserCancelConnectionException();
				}
			}

			CredentialInfo credentialInfo = GetCredentialResolved(connection, credentialConnectionID, destination, credentialResolveMode, inheritingConnection, openConnectionParameters);
			if (credentialInfo == null) { return false; }
			// A credential the user may not use stops the connection with a message instead of
			// returning false, so the caller does not go on to connect.
			if (!credentialInfo.CanUsePassword)
			{
				UIService.ShowMessage(MsgResources.UnableToResolveCredentialYouDoNotHaveTheRequiredRights);
				throw new UserCancelConnectionException();
			}

			// Copies the user name format only when the connection has none. The link mapping
			// repeats GetLinkedCredentialConnection without a new vault search, reading the
			// PersonalConnectionID that the vault step may just have set.
			if (connection.UserNameFormat == ConnectionUserNameFormat.None)
			{
				Business.Connection connectionCredential = null;

				switch (credentialConnectionID)
				{
						case Consts.URI:
						{
							connectionCredential = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.PersonalConnectionID);
							break;
						}
						case Consts.MyPersonalCredentials:
						{
							connectionCredential = Kernel.TemplateService.CreateMyPersonalCredentials(false);
							break;
						}
						case Consts.IntegratedVaultToken:
						{
							connectionCredential = Kernel.TemplateService.CreateMyPrivilegedAccount(false);
							break;
						}
						case Consts.NonDatasourceConnection:
						case Consts.CurrentUser:
						{
							break;
						}
						case Consts.InternalConnection:
						{
							connectionCredential = GetInheritedCredentialConnection(connection);
							break;
						}
						case Consts.SecureVault:
						{
							connectionCredential = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.PersonalConnectionID);
							break;
						}
						default:
						{
							connectionCredential = EngineCurrencyManager.DataSourceEngine.FindConnection(credentialConnectionID);
							break;
						}
				}

				if (connectionCredential != null)
				{
					connection.UserNameFormat = connectionCredential.UserNameFormat;
				}
			}

			// For inherited links, the resolved key data is rebuilt into a DataPrivateKey and
			// applied through the connection's type descriptor, but only when it differs from an
			// empty key. Its override values then fill only the credential fields that are empty:
			// with UserName "" and PrivateKeyOverrideUsername "root", UserName becomes "root".
			if (credentialConnectionID == Consts.InternalConnection)
			{
				DataPrivateKey privateKey = new DataPrivateKey();
				privateKey.PrivateKeyConnectionID = credentialInfo.PrivateKeyConnectionID;
				privateKey.PrivateKeyFileName = credentialInfo.PrivateKeyFileName;
				privateKey.PrivateKeyData = credentialInfo.PrivateKeyData;
				privateKey.PrivateKeyOverridePassword = credentialInfo.PrivateKeyOverridePassword;
				privateKey.PrivateKeyOverrideUsername = credentialInfo.PrivateKeyOverrideUsername;
				privateKey.PrivateKeyPassPhrase = credentialInfo.PrivateKeyPassPhrase;
				privateKey.PrivateKeyPromptForPassPhrase = credentialInfo.PrivateKeyPromptForPassPhrase;
				privateKey.PrivateKeyType = (PrivateKeyType) credentialInfo.PrivateKeyType;

				if (!DataPrivateKey.IsEqual(privateKey, new DataPrivateKey()))
				{
					(connection.GetTypeDescriptor() as ConnectionTypeDescriptor)?.SetPrivateKey(connection, privateKey);

					if (!string.IsNullOrEmpty(credentialInfo.PrivateKeyOverrideUsername)) { if (string.IsNullOrEmpty(credentialInfo.UserName)) { credentialInfo.UserName = credentialInfo.PrivateKeyOverrideUsername; } }
					if (!string.IsNullOrEmpty(credentialInfo.PrivateKeyOverrideDomain)) { if (string.IsNullOrEmpty(credentialInfo.Domain)) { credentialInfo.Domain = credentialInfo.PrivateKeyOverrideDomain; } }
					if (!string.IsNullOrEmpty(credentialInfo.PrivateKeyOverridePassword)) { if (string.IsNullOrEmpty(credentialInfo.Password)) { credentialInfo.Password = credentialInfo.PrivateKeyOverridePassword; } }
				}
			}

			// Restrictions can only be tightened: a false resolved flag clears the connection's
			// flag, while a true one leaves whatever the connection already had.
			if (!credentialInfo.CanUseInsecure) { connection.Credentials.CanUseInsecure = false; }
			if (!credentialInfo.CanCopyPassword) { connection.Credentials.CanCopyPassword = false; }

			// Destinations with no case here get nothing written, yet the method still returns
			// true. The VPN branch also writes nothing when no VPN descriptor matches the
			// connection's application.
			switch (destination)
			{
				case CredentialRepositoryDestination.ConnectionCredential:
				{
					connection.CredentialConnectionID = string.Empty;
					connection.HostPassword = credentialInfo.Password;
					connection.PersonalConnectionID = string.Empty;
					connection.CredentialDynamicValue = string.Empty;
					connection.HostDomain = credentialInfo.Domain;
					connection.HostUserName = credentialInfo.UserName;
					connection.MetaInformation.AssociatedEmail = credentialInfo.AssociatedEmail;
					connection.MetaInformation.UPN = credentialInfo.UPN;
					break;
				}

				case CredentialRepositoryDestination.VPN:
				{
					Business.VPNTypeDescriptors.VPNTypeDescriptor typeDescriptor = VPNService.Find(connection.VPN.Application, connection.VPN.ApplicationSubType);
					if (typeDescriptor == null) { break; }

					connection.VPN.VPNCredentialConnectionID = string.Empty;
					typeDescriptor.SetPassword(connection, credentialInfo.Password);
					connection.VPN.PersonalConnectionID = string.Empty;
					typeDescriptor.SetDomain(connection, credentialInfo.Domain);
					connection.VPN.CredentialDynamicValue = string.Empty;
					typeDescriptor.SetUserName(connection, credentialInfo.UserName);
					break;
				}

				case CredentialRepositoryDestination.RDGateway:
				{
					connection.RDP.GatewayCredentialConnectionID = string.Empty;
					connection.RDP.GatewayDomain = credentialInfo.Domain;
					connection.RDP.GatewayPrivateVaultSearchString = string.Empty;
					connection.RDP.GatewayPersonalConnectionID = string.Empty;
					connection.RDP.GatewayUserName = credentialInfo.UserName;
					connection.RDP.GatewayCredentialDynamicValue = string.Empty;
					connection.RDP.GatewayPassword = credentialInfo.Password;
					break;
				}

				case CredentialRepositoryDestination.Tools:
				{
					connection.Tools.CredentialConnectionID = string.Empty;
					connection.Tools.Password = credentialInfo.Password;
					connection.Tools.PersonalConnectionID = string.Empty;
					connection.Tools.CredentialDynamicValue = string.Empty;
					connection.Tools.Domain = credentialInfo.Domain;
					connection.Tools.UserName = credentialInfo.UserName;
					break;
				}

				case CredentialRepositoryDestination.SendKeys:
				{
					// Plain and web data entries are filled independently depending on which types
					// the entry has, and only the web branch clears
					// DataEntry.CredentialConnectionID.
					if (connection.DataEntry.HasType(DataEntryConnectionType.DataEntry))
					{
						connection.DataEntry.UserName = credentialInfo.UserName;
						connection.DataEntry.Domain = credentialInfo.Domain;
						connection.DataEntry.Password = credentialInfo.Password;
					}

					if (connection.DataEntry.HasType(DataEntryConnectionType.WebBrowser))
					{
						connection.DataEntry.CredentialConnectionID = string.Empty;
						connection.DataEntry.WebUserName = credentialInfo.UserName;
						connection.DataEntry.WebDomain = credentialInfo.Domain;
						connection.DataEntry.WebPassword = credentialInfo.Password;
					}

					connection.MetaInformation.AssociatedEmail = credentialInfo.AssociatedEmail;
					connection.MetaInformation.UPN = credentialInfo.UPN;
					break;
				}

				case CredentialRepositoryDestination.SendKeysApplications:
				{
					// Only user name and password are written for application send-keys; there is
					// no domain field here.
					if (connection.DataEntry.HasType(DataEntryConnectionType.SendKeys))
					{
						connection.DataEntry.ApplicationSendKeyUsername = credentialInfo.UserName;
						connection.DataEntry.ApplicationSendKeyPassword = credentialInfo.Password;
					}
					
					break;
				}

				case CredentialRepositoryDestination.Putty:
				{
					connection.Putty.ProxyUserName = credentialInfo.UserName;
					connection.Putty.ProxyDomain = credentialInfo.Domain;
					connection.Putty.ProxyPassword = credentialInfo.Password;
					break;
				}
			}

			return true;
		}

		/// <summary>
		/// Copies just the domain. This happens only when credentialConnectionID names a
		/// Default-kind credential entry in the data source, and only for the four destinations
		/// listed. Link fields are left as they are.
		/// </summary>
		public static void PrepareCredentialsDomainOnly(Business.Connection connection, string credentialConnectionID, CredentialRepositoryDestination destination)
		{
            if (!ValidCredentialConnectionForDomainOnly(credentialConnectionID)) { return; }

			// Resolution always uses the Default destination, whatever destination the domain is
			// written to afterwards.
			CredentialInfo credentialInfo = GetCredentialResolved(connection, credentialConnectionID, CredentialRepositoryDestination.Default, CredentialResolveMode.OriginatingConnection);
			if (credentialInfo == null) { return; }

			switch (destination)
			{
				case CredentialRepositoryDestination.ConnectionCredential:
				{
					connection.HostDomain = credentialInfo.Domain;
					break;
				}

				case CredentialRepositoryDestination.VPN:
				{
                    Business.VPNTypeDescriptors.VPNTypeDescriptor typeDescriptor = VPNService.Find(connection.VPN.Application, connection.VPN.ApplicationSubType);
					if (typeDescriptor != null)
					{
						typeDescriptor.SetDomain(connection, credentialInfo.Domain);
					}
					break;
				}

				case CredentialRepositoryDestination.RDGateway:
				{
					connection.RDP.GatewayDomain = credentialInfo.Domain;
					break;
				}

				case CredentialRepositoryDestination.SendKeys:
				{
					connection.DataEntry.Domain = credentialInfo.Domain;
					break;
				}
			}
		}

		/// <summary>
		/// Runs a credential entry's resolver for an owner. It creates the resolver, sets its mode,
		/// injects the owner's dynamic value and resolves linked owner variables, then optionally
		/// resolves passwords and finally executes. It returns null when there is no resolver or
		/// Execute fails. connectionCredential is changed in place, which is why
		/// GetCredentialResolved passes a clone.
		/// </summary>
		public static CredentialResolver ResolveCredentials(Business.Connection connectionCredential, Business.Connection owner,
				CredentialRepositoryDestination destination, CredentialResolveMode credentialResolveMode, bool resolveSensitive)
		{
			if (connectionCredential == null) { return null; }

			Business.CredentialsConnection connection = connectionCredential.Credentials;
			CredentialResolver resolver = GetResolver(connection);
			if (resolver == null) { return null; }

			resolver.CredentialResolveMode = credentialResolveMode;

			resolver.InjectDynamicValue(connection, owner, destination);
			connection = VariableManager.ResolveLinkedOwnerVariables(connection, owner);
			// The updated section is stored back on the entry so that ResolvePasswords and Execute
			// both see the injected values and resolved variables.
			connectionCredential.Credentials = connection;

			if (resolveSensitive)
			{
				ActionService.ResolvePasswords(connectionCredential);
			}

			if (!resolver.Execute(connectionCredential, owner, destination)) { return null; }

			// If the credential entry forbids password variables, the owner loses that permission
			// too; the owner's flag is only ever lowered here, never raised.
			if (connectionCredential.AllowPasswordVariable) { return resolver; }
			if (owner == null) { return resolver; }

			owner.AllowPasswordVariable = false;

			return resolver;
		}

		/// <summary>
		/// No effect on a null entry or a non-credential entry.
		/// </summary>
		public static void SetConnectionString(Business.Connection connection, DataConnectionString connectionString)
		{
			if (connection == null) { return; }
			if (connection.ConnectionType != ConnectionType.Credential) { return; }

			connection.Credentials.SetConnectionString(connectionString);
		}

		/// <summary>
		/// Same guard as SetConnectionString.
		/// </summary>
		public static void SetPrivateKey(Business.Connection connection, DataPrivateKey privateKey)
		{
			if (connection == null) { return; }
			if (connection.ConnectionType != ConnectionType.Credential) { return; }

			connection.Credentials.SetPrivateKey(privateKey);
		}

		/// <summary>
		/// Returns false while DataSourceEngine is null, even when the private vault is to be
		/// searched. It also returns false when the entry is missing or its kind is unregistered;
		/// otherwise the descriptor decides.
		/// </summary>
		public static bool SupportCredentialDynamicValue(string credentialConnectionId, bool isPrivateVault = false)
		{
			ConnectionEngine dataSource = EngineCurrencyManager.DataSourceEngine;
			if (dataSource == null) { return false; }

			Business.Connection credential = (isPrivateVault) ? EngineCurrencyManager.PrivateVaultEngine.FindConnection(credentialConnectionId) : EngineCurrencyManager.DataSourceEngine.FindConnection(credentialConnectionId);
			if (credential == null) { return false; }

			CredentialResolverConnectionTypeDescriptor descriptor = CredentialTypeManager.Find(credential);
			if (descriptor == null) { return false; }

			return descriptor.SupportCredentialDynamicValue(credential);
		}
		
		/// <summary>
		/// PrivateKey entries always qualify. The two secret-server types qualify only in
		/// Credential mode, and Keeper only with the Default key type. Every other type returns
		/// false.
		/// </summary>
		public static bool SupportPrivateKey(Business.Connection connection)
		{
			if (connection == null) { return false; }

			CredentialResolverConnectionType credentialType = connection.Credentials.CredentialType;

			switch (credentialType)
			{
				case CredentialResolverConnectionType.PrivateKey:
				{
					return true;
				}
				case CredentialResolverConnectionType.SecretServer:
				case CredentialResolverConnectionType.SecretServerRest:
				{
					return connection.Credentials.SecretServerCredentialMode == SecretServerCredentialMode.Credential;
				}
				case CredentialResolverConnectionType.Keeper:
				{
					return connection.Credentials.KeeperPrivateKeyType == KeeperPrivateKeyType.Default;
				}
				default:
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Subtracts one from the numeric value before matching: 1 gives ExecuteOpen, 2 Drag, 3
		/// ExecuteOpenDisconnected, 4 ExecuteOpenAndEdit and 5 ShowEdit. Any other value, 0
		/// included, also gives ExecuteOpenDisconnected.
		/// </summary>
		private static OpenConnectionMode EnumToElement(CredentialEntryAction action)
		{
			switch ((int) action - 1)
			{
				case 2:
				{
					return OpenConnectionMode.ExecuteOpenDisconnected;
				}
				case 1:
				{
					return OpenConnectionMode.Drag;
				}
				case 0:
				{
					return OpenConnectionMode.ExecuteOpen;
				}
				case 4:
				{
					return OpenConnectionMode.ShowEdit;
				}
				case 3:
				{
					return OpenConnectionMode.ExecuteOpenAndEdit;
				}
				default:
				{
					return OpenConnectionMode.ExecuteOpenDisconnected;
				}
			}
		}

		/// <summary>
		/// True only when the ID names an existing data-source entry of Credential type whose
		/// credential kind is Default.
		/// </summary>
		private static bool ValidCredentialConnectionForDomainOnly(string credentialConnectionId)
		{
			Business.Connection credential = EngineCurrencyManager.DataSourceEngine.FindConnection(credentialConnectionId);
			if (credential == null) { return false; }
			if (credential.ConnectionType != ConnectionType.Credential) { return false; }

			return credential.Credentials.CredentialType == CredentialResolverConnectionType.Default;
		}

		/// <summary>
		/// The credential entry the search string names: the only one it matches, or the one the
		/// user picks among several; null when none matches or the user cancels.
		/// </summary>
		private static Business.Connection SelectCredential(Business.Connection[] credentials, string searchString, string groupName, bool includeAllEntries, bool isPrivateVault,
			Business.Connection owner, bool isUserVault, bool forceDataSource)
		{
			// An empty search string keeps every candidate; otherwise entries are kept whose Name
			// contains the string, ignoring case.
			Business.Connection[] found = string.IsNullOrEmpty(searchString)
				? credentials
				: credentials.Where(c => c.Name.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0).ToArray();

			// No match gives null and a single match is returned without prompting; only two or
			// more reach the picker.
			if (found.Length <= 1) { return found.FirstOrDefault(); }

			return UIService.SelectCredential(found, new Business.Connection[0], new Business.Connection[0], false, false, false, false, false);
		}

		/// <summary>
		/// Gathers candidate entries from a group and lets SelectCredential choose one, throwing
		/// UserCancelConnectionException when nothing is chosen, so the method never returns null.
		/// </summary>
		private static Business.Connection FindCredentialInGroup(string searchString, string groupName, bool isPrivateVault, bool includeAllEntries, Business.Connection owner,
			bool isUserVault = false, bool forceDataSource = false)
		{
			Business.Connection[] credentials;

			if (isPrivateVault)
			{
				if (includeAllEntries)
				{
					// With includeAllEntries in the private vault, the group filter is skipped
					// when groupName is empty, and only DataEntry entries are kept from the
					// combined list.
					credentials = EngineCurrencyManager.PrivateVaultEngine.CredentialsAndCredentialDataEntries
						.Where(entry => (entry.Groups.Contains(groupName) || string.IsNullOrEmpty(groupName)) && entry.ConnectionType == ConnectionType.DataEntry)
						.ToArray();
				}
				else
				{
					credentials = EngineCurrencyManager.PrivateVaultEngine.FindConnectionsInGroup(groupName)
						.Where(entry => entry.ConnectionType == ConnectionType.Credential
							|| (entry.ConnectionType == ConnectionType.DataEntry && entry.DataEntry.HasType(DataEntryConnectionType.Credential)))
						.ToArray();
				}
			}
			else
			{
				// The user's private vault is searched only when isUserVault is set and
				// forceDataSource is not; otherwise the shared data source is used.
				ConnectionEngine engine = (isUserVault && !forceDataSource) ? EngineCurrencyManager.PrivateVaultEngine : EngineCurrencyManager.DataSourceEngine;
				credentials = engine.FindConnectionsInGroup(groupName)
					.Where(entry => entry.ConnectionType == ConnectionType.Credential
						|| (entry.ConnectionType == ConnectionType.DataEntry && entry.DataEntry.HasType(DataEntryConnectionType.Credential)))
					.ToArray();
			}

			Business.Connection credential = SelectCredential(credentials, searchString, groupName, includeAllEntries, isPrivateVault, owner, isUserVault, forceDataSource);
			if (credential == null) { throw new UserCancelConnectionException(); }

			return credential;
		}
	}
}
