/*
 * Reports hub API errors to the user, migrates local connections into a hub vault, and writes
 * values into per-hub caches. MigrateEntries walks the connection map and creates folder entries
 * for any missing group paths. It converts each eligible connection into a V4 entry, sends them
 * all in one migrate request, then drops the vault cache. PrepareConnectionForMigration changes a
 * connection in place before conversion. The transaction-state setters update the object returned
 * by GetCachedTransactionStates rather than storing a new one.
 */
using Core;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Hub;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Results;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class DaldevelHubDataSourceManager
    {
	    /// <summary>
	    /// Only status 403 is interpreted: the response body is parsed, ignoring case, as a
	    /// ForbidResultReason name and mapped to a message. Any other status is only logged to the
	    /// console.
	    /// </summary>
	    private static void HandleApiException(ApiException exception)
	    {
		    switch (exception.StatusCode)
		    {
				case 403:
					// Enum.TryParse also accepts numeric text, even for undefined values; such a
					// value falls to the default branch, which logs instead of showing a message.
					if (Enum.TryParse(exception.Response, true, out ForbidResultReason reason))
				    {
					    switch (reason)
					    {
						    case ForbidResultReason.InvitationStateInvalid:
							    UIService.ShowErrorMessage(MsgResources.InvitationStateInvalidPleaseContactYourAdministratorToRequestAnInvitation);
							    break;
						    case ForbidResultReason.UserIsDisabled:
							    UIService.ShowErrorMessage(MsgResources.UserIsDisabledPleaseContactYourAdministratorToEnableYourAccount);
							    break;
						    case ForbidResultReason.UserFaIsRequired:
							    UIService.ShowErrorMessage(global::Daldevel.RemoteDesktopManager.Properties.UIResources.lbl2FARequiredMessage);
							    break;
						    case ForbidResultReason.NeedsFirstTimeSetup:
							    UIService.ShowErrorMessage(MsgResources.YouMustDoTheInitialSetupViaTheWeb);
							    break;
						    case ForbidResultReason.CompanyDisabled:
							    UIService.ShowErrorMessage(MsgResources.YourCompanyHasBeenTemporarilyDisabled);
							    break;
						    case ForbidResultReason.IpAddressNotAllowed:
							    UIService.ShowErrorMessage(MsgResources.YourIPAddressIsNotAllowed);
							    break;
						    case ForbidResultReason.HubAccessDenied:
							    UIService.ShowErrorMessage(MsgResources.AccessDenied);
							    break;
						    case ForbidResultReason.NetworkOnlyLicense:
						    // Both license reasons share one message.
						    case ForbidResultReason.InvalidLicense:
							    UIService.ShowErrorMessage(MsgResources.InvalidLicense);
							    break;
						    case ForbidResultReason.AdminApprovalRequired:
							    UIService.ShowErrorMessage(MsgResources.YouNeedAnAdministratorApprobationToAccessThisHub);
							    break;
						    default:
							    UIService.LogOnConsole(MsgResources.AccessDenied, string.Empty, $"StatusCode: {exception.Response}", string.Empty,
								    exception.StackTrace);
							    break;
					    }
				    }
				    else
				    {
					    // A 403 body that does not parse shows a generic error, while an unmatched
					    // reason that does parse is only logged.
					    UIService.ShowErrorMessage(MsgResources.UnknownError);
				    }
					break;
				default:
					UIService.LogOnConsole(MsgResources.UnknownError, $"StatusCode: {string.Format("{0}", exception.StatusCode)}", $"StatusCode: {exception.Response}", string.Empty, exception.StackTrace);
					break;
		    }
	    }

	    /// <summary>
	    /// connectionsById is changed by this method: group connections created for missing folders
	    /// are added to it, so the caller's map grows.
	    /// </summary>
	    private static void MigrateEntries(Guid hubId, Guid vaultId, Dictionary<Guid, Connection> connectionsById, Dictionary<Guid, Entry> entriesById)
        {
            UIService.InfoMessageStatusBar(MsgResources.Migrating);
            
            MigrateRequest request = new MigrateRequest
            {
                EntriesToMigrate = new List<Entry>(),
                VaultId = vaultId
            };

            // Maps each group path to its group connection, so folders that already exist or were
            // created earlier in this loop are not created twice.
            Dictionary<string, Connection> sortedGroups = ConvertConnectionsToGroupLookupTable(connectionsById);
            // The loop iterates over a snapshot, because connectionsById gets new groups inside
            // the loop; adding to a Dictionary while enumerating it would throw.
            Connection[] connections = connectionsById.Values.ToArray();
            
            foreach (Connection connection in connections)
            {
                // A connection is eligible when it is not a shared template and either has no hub
                // entry yet or its entry is at VaultVersion.V1 or lower.
                if (!connection.SharedTemplate && (!entriesById.ContainsKey(connection.ID) || entriesById[connection.ID].Metadata.VaultVersion <= VaultVersion.V1))
                {
	                // Connections the user cannot update are skipped with no message.
	                if (!SecurityRoleManager.HasAccess(connection, SecurityRoleRight.Update))
	                {
		                continue;
	                }
	                string mGroup = connection.Group;
	                // Group holds one path per line; the first line is the main location and any
	                // further lines are extra locations.
	                List<string> groups = mGroup.Split(new []{ Environment.NewLine }, StringSplitOptions.None).ToList();

					// Quick connects get no folder creation, but they are still migrated below
					// under their first group line.
					if (connection.ConnectionType != ConnectionType.QuickConnect)
					{
						int i;
						for (i = 0; i < groups.Count; i++)
						{
							string path = groups[i];
							// Empty lines, such as one left by a trailing newline, are skipped.
							if (string.IsNullOrEmpty(path))
							{
								continue;
							}

							string currentPath = string.Empty;
							string[] groupParts = path.Split(new [] { "\\" }, StringSplitOptions.None);

							for (int j = 0; j < groupParts.Length; j++)
							{
								string pathPart = groupParts[j];
								// Builds each prefix in turn: "A\B\C" gives "A", "A\B", then
								// "A\B\C". A missing prefix is added as a folder, so each parent
								// folder enters the request before its children.
								currentPath = $"{currentPath}{(currentPath.Length == 0 ? pathPart : $"\\{pathPart}")}";

								if (sortedGroups.ContainsKey(currentPath))
								{
									continue;
								}

								Connection group = ConnectionManager.CreateGroupConnection(currentPath);
								sortedGroups.Add(currentPath, group);
								connectionsById.Add(group.ID, group);

								// A new snapshot of the values is passed so that folders added
								// just before can be found.
								Entry entry = AsEntry(hubId, vaultId, group, true, connectionsById.Values.ToArray());
								request.EntriesToMigrate.Add(entry);
							}

							// Each line after the first adds a separate entry for that extra path;
							// the first path is covered by the main entry built below.
							if (i > 0)
							{
								Entry serverPathEntry = GetEntryFromConnection(connectionsById.Values.ToList(), connection, path);
								request.EntriesToMigrate.Add(serverPathEntry);
							}
						}
					}

					// The first group line becomes the parent path used to resolve ParentId.
					string parent = groups.FirstOrDefault();

					if (parent == null)
					{
						parent = string.Empty;
					}

					// This snapshot is taken after folder creation, so GetIdFromGroup can find
					// folders created during this call.
					Connection[] allConnections = connectionsById.Values.ToArray();
					
					Entry mEntry = AsEntry(hubId, vaultId, connection, true, allConnections);

					// These four metadata values overwrite what AsEntry set.
					mEntry.Metadata.VaultVersion = VaultVersion.V4;
					mEntry.Metadata.Type = connection.ConnectionType != ConnectionType.Group ? EntryType.Connection : EntryType.Folder;
					mEntry.Metadata.ConnectionType = (int)connection.ConnectionType;
					// The last argument tells GetIdFromGroup whether the entry itself is a folder.
					mEntry.Metadata.ParentId = GetIdFromGroup(allConnections, parent, mEntry.Metadata.Type == EntryType.Folder);

					request.EntriesToMigrate.Add(mEntry);
                }
            }

            // All collected entries go to the hub in a single request.
            UpsertManyResult results = GetHubClient(hubId).MigrateEntries(request);

            // Rejections get one warning with the count, and then a silent log line naming each
            // rejected entry and its id.
            if (results.Rejected.Count > 0)
            {
				Kernel.UIService.ShowWarningMessage(string.Format(MsgResources.UnableToMigrateXEntries, results.Rejected.Count), true);

				foreach (var rejected in results.Rejected)
				{
					LogManager.LogSilentError(string.Format("Unable to migrate '{0}', entry Id = {1}", rejected.Metadata.Name, rejected.Id));
				}
            }

            // The cached vault is removed so the next read reloads it with the migrated entries.
            VaultCache.Remove(hubId, vaultId);
            UIService.ClearStatusBar();
        }

	    /// <summary>
	    /// Each of the five command parameters that uses UseTemplate becomes String; every other
	    /// data type is left as is.
	    /// </summary>
	    private static void ReplaceTemplateParameterTypes(Connection connection)
	    {
		    if (connection.Cmd.Parameter1DataType == CmdParamDataType.UseTemplate)
		    {
			    connection.Cmd.Parameter1DataType = CmdParamDataType.String;
		    }

		    if (connection.Cmd.Parameter2DataType == CmdParamDataType.UseTemplate)
		    {
			    connection.Cmd.Parameter2DataType = CmdParamDataType.String;
		    }

		    if (connection.Cmd.Parameter3DataType == CmdParamDataType.UseTemplate)
		    {
			    connection.Cmd.Parameter3DataType = CmdParamDataType.String;
		    }

		    if (connection.Cmd.Parameter4DataType == CmdParamDataType.UseTemplate)
		    {
			    connection.Cmd.Parameter4DataType = CmdParamDataType.String;
		    }

		    if (connection.Cmd.Parameter5DataType == CmdParamDataType.UseTemplate)
		    {
			    connection.Cmd.Parameter5DataType = CmdParamDataType.String;
		    }
	    }

	    private static void PrepareConnectionForMigration(Connection connection)
		{
			// Security is reset to inherited with no explicit permissions before the type-specific
			// changes.
			connection.Security.RoleOverride = SecurityRoleOverride.Inherited;
			connection.Security.Permissions = Array.Empty<ConnectionPermission>();
            
			switch (connection.ConnectionType)
			{
				case ConnectionType.DataEntry:
					ProtectDataEntry(connection);
					break;
				case ConnectionType.Cmd:
				case ConnectionType.ApplicationPassword:
				case ConnectionType.DatabasePassword:
					ReplaceTemplateParameterTypes(connection);
					break;
				default:
					// Other connection types only get the security reset above.
					return;
			}
		}

	    /// <summary>
	    /// Forces the hidden and protected flags on; alarm and door code arrays that are null are
	    /// skipped.
	    /// </summary>
	    private static void ProtectDataEntry(Connection connection)
		{
			DataEntryConnection dataEntry = connection.DataEntry;

			dataEntry.SoftwareHidden = DefaultBoolean.True;
			dataEntry.CreditCardHideSensitive = true;
			dataEntry.SecureNoteIsProtected = true;

			DataEntryAlarmValue[] alarms = dataEntry.Alarms;

			if (alarms != null)
			{
				alarms.ForEach(x => x.IsProtected = true);
			}

			DataEntryDoorCodeValue[] doorCodes = dataEntry.DoorCodes;

			doorCodes?.ForEach(x => x.IsProtected = true);
		}

	    /// <summary>
	    /// Returns whether the entry sent back has equal created and modified audit dates.
	    /// </summary>
	    private static bool UpdateEntry(Guid hubId, Guid vaultId, Connection connection, Connection[] allConnections)
	    {
		    Entry mEntry = AsEntry(hubId, vaultId, connection, false, allConnections);
		    // When a connection with the same ID is in allConnections, its name, group and
		    // credential are copied over. The engine's connection list, if an engine exists, is
		    // then marked dirty.
		    Connection entryQuickConnection = allConnections.FirstOrDefault(x => x.ID == connection.ID);
		    if (entryQuickConnection != null)
		    {
			    entryQuickConnection.Name = connection.Name;
			    entryQuickConnection.Group = connection.Group;
			    entryQuickConnection.CredentialConnectionID = connection.CredentialConnectionID;
			    GetDataSourceEngine(hubId, vaultId)
			        ?.InternalConnectionList.MarkAsDirty();
		    }

		    Entry entry = GetHubClient(hubId).PutEntry(vaultId, connection.ID, mEntry);
			return entry.Audit.CreatedDate.Equals(entry.Audit.ModifiedDate);
        }

	    private static void SetCachedHubClient(Guid hubId, HubClient client)
	    {
		    AsyncHubClient.Set(hubId, client);
	    }

	    private static void SetCachedPrivateKey(Guid hubId, byte[] privateKey)
	    {
		    AsyncHubContext.Set(hubId, privateKey);
	    }

	    /// <summary>
	    /// Only the System part is copied; vault states in the cached object stay untouched.
	    /// </summary>
	    private static void SetCachedSystemTransactionState(Guid hubId, TransactionStates states)
		{
			TransactionStates transactionStates = GetCachedTransactionStates(hubId);
			transactionStates.System = states.System;
		}

	    private static void SetCachedConnectionOverrides(Guid hubId, List<BaseConnectionOverride> overrides)
	    {
		    AsyncUserConnectionOverrides.Set(hubId, overrides);
	    }

	    private static void SetCachedVaultTransactionState(Guid hubId, Guid vaultId, TransactionStates states)
		{
			TransactionStates transactionStates = GetCachedTransactionStates(hubId);
			
			// If the given states have no record for this vault, the cache is left unchanged.
			if (!states.Vaults.ContainsKey(vaultId.ToString())) 
				return;

			transactionStates.Vaults[vaultId.ToString()] = states.Vaults[vaultId.ToString()];

		}

	    private static void SetCachedHubVersion(Guid hubId, Version version)
	    {
		    AsyncHubVersion.Set(hubId, version);
        }
        
		/// <summary>
		/// Asks the user for the offline password; returns false with a null key when the dialog is
		/// canceled or yields no key bytes.
		/// </summary>
		private static bool TryGetOfflinePrivateKey(Daldevel.Hub.Lucid.Clients.EncryptionContext context, out byte[] privateKey)
		{
			IHubOfflinePasswordResult result = Kernel.UIService.ShowHubOfflinePassword(context);

			if (result.Canceled || result.PrivateKeyBytes == null) 
			{ 
				privateKey = null;
				return false;
			}
			
			privateKey = result.PrivateKeyBytes;
			return true;
		}
    }
}
