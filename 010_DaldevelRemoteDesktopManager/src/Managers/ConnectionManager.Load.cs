/*
 * Loads a connection engine's data source through a chain of gates: connect, access and trial
 * checks, a health check for database sources, initialization, database upgrade, security load,
 * security provider setup, user identification and an access check. A failing gate returns early,
 * or throws for bad credentials or a pending repository choice, and IsReady stays false in those
 * cases. The repository assignment is then corrected. When called from the UI, entries are
 * fetched, the root connection is recorded and the engine is reset. Icons are then loaded, or
 * entries are cached offline. The offline state is saved last, and the outer stopwatch is disposed
 * whatever the outcome.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers;

public static partial class ConnectionManager
{
	/// <summary>
	/// When calledFromUI is false, only the gates run and IsReady is set without fetching entries.
	/// Later code can force it to true so that entries are still loaded.
	/// </summary>
	internal static void Load(ConnectionEngine engine, bool calledFromUI)
	{
		if (engine?.DataSource == null)
			return;

		DebugStopwatch? w1 = DebugStopwatchManager.Create($"Load engine: {engine.DataSource.Name}");

		try
		{
			// Cleared first so that every early return or exception leaves the manager not ready.
			IsReady = false;

			if (!DoConnectConnectionEngine(engine, calledFromUI))
				return;

			bool isAllowed = false;

			isAllowed = CheckDataSourceAccess(engine);
			if (!isAllowed)
				return;

			if (engine.DataSource.IsAdvancedDataSource && RegistrationManager.IsTrialExpired)
			{
				UIService.ShowValidationMessage(
					string.Format(
						Properties.MsgResources.TheDataSourceXCantBeLoadedWithAnExpiredTrial,
						engine.DataSource.Name));
				return;
			}

			// Only database-backed sources get the health check, and it runs before Initialize.
			if (engine.DataSource is DatabaseConnectionDataSource)
				if (!IsDataSourceHealthy(engine.DataSource))
					return;

			if (!engine.DataSource.Initialize())
				return;

			if (!DataSourceManager.UpgradeDatabase(engine.DataSource))
				return;

			// A failed security load is thrown instead of returned, so the caller gets the message
			// together with the logged user name.
			if (!SecurityManager.LoadSecurity(engine.DataSource))
				throw new UserSecurityConnectionException(
					Properties.MsgResources.InvalidUserNameOrPasswordPleaseVerifyYourCredentials + Environment.NewLine
					+ Properties.UIResources.lblUserName + ": " + SecurityManager.SecurityDataSource.CurrentLoggedUserName);

			if (!RegistrationManager.IsReady && SecurityManager.HasEditableUserChanged)
			{
				// We check the serial because the user may have changed
				RegistrationManager.TrySetSerialFromUser(engine, false);
				// Cleared so the serial check runs only once for each user change.
				SecurityManager.HasEditableUserChanged = false;
			}

			if (!engine.SecurityProvider.Initialize(engine.DataSource, engine.SecurityProviderSettings))
			{
				LogManager.LogDebug($"{Properties.MsgResources.UnableToInitializeTheSecurityProvider}: {engine.SecurityProvider.Name}", DebugLevel.Debug);
				return;
			}

			IdentifyUser(engine);

			if (!SecurityManager.UserHasAccess(engine.User, UserHasAccessMode.RDM))
			{
				// The refusal message is skipped if access was already reported lost, or if the
				// source is going online. The flag is then cleared, so a later refusal shows the
				// message again.
				if (!SecurityManager.UserAlreadyLostAccess)
				{
					if (!engine.DataSource.IsGoingOnline)
						UIService.ShowMessage(Properties.MsgResources.AccessToTheDataSourceRefusedPleaseContactYourAdministrator);
				}

				SecurityManager.UserAlreadyLostAccess = false;
				return;
			}

			// A source on the none repository is moved to the first repository by name, so with
			// repositories "B" and "A" it gets "A". Options are saved and the view is refreshed.
			if (engine.DataSource.RepositoryID == RepositoryManager.NoneRepositoryID.ToString())
			{
				if (RepositoryManager.Repositories.Any())
				{
					var oRepositoryWithID = new
					{
						RepositoryID = RepositoryManager.Repositories.OrderBy(c => c.Name).First().ID
					};

					var lstDatasWithID = OptionManager.OptionSensitive.DataSourceList.FirstOrDefault(c => c.ID == engine.DataSource.ID);

					if (lstDatasWithID != null)
					{
						lstDatasWithID.RepositoryID = oRepositoryWithID.RepositoryID.ToString();
						OptionManager.SaveOptions(true);
						RepositoryManager.ChangeRepository(oRepositoryWithID.RepositoryID.ToString());

						var frm = UIService.FrmMain;
						if (frm is not null)
							frm.RefreshRepositories();

						UIService.RefreshView();
					}
				}
			}

			if (!engine.DataSource.PrivateVaultMode)
			{
				if (!RepositoryManager.HasAccessToRepository(engine.DataSource.RepositoryID))
				{
					var repositories = RepositoryManager.Repositories;
					// With no repositories, or only the none repository, the source falls back to
					// none. calledFromUI is forced to true so that entries are still loaded.
					if (repositories.IsNullOrEmpty() || (repositories.Length == 1 && repositories[0].ID == RepositoryManager.NoneRepositoryID))
					{
						engine.DataSource.RepositoryID = RepositoryManager.NoneRepositoryID.ToString();
						calledFromUI = true;
					}
					else
					{
						var oRepositoryWithIDAndSourceID = new
						{
							RepositoryID = repositories.OrderBy(c => c.Name).First().ID,
							DataSourceID = engine.DataSource.ID
						};

						// Otherwise the reassignment is queued on ThreadManager and the load is
						// aborted by the cancel exception below. The queued action picks the first
						// repository by name, saves the options and switches to it.
						ThreadManager.Push(
							() =>
							{
								UIService.ShowMessage(Properties.MsgResources.PleaseSelectARepositoryForThisPrivateDataSource);

								var lstDatasWithIDAndSourceID = OptionManager.OptionSensitive.DataSourceList.FirstOrDefault(c => c.ID == oRepositoryWithIDAndSourceID.DataSourceID);
								lstDatasWithIDAndSourceID.RepositoryID = oRepositoryWithIDAndSourceID.RepositoryID.ToString();
								OptionManager.SaveOptions();
								RepositoryManager.ChangeRepository(oRepositoryWithIDAndSourceID.RepositoryID.ToString());
								var frm = UIService.FrmMain;
								if (frm is null)
									return;
								frm.RefreshRepositories();

								UIService.RefreshView();
							});

						throw new UserCancelConnectionException();
					}
				}
			}

			if (!calledFromUI)
			{
				IsReady = true;
			}
			else
			{
				DebugStopwatch? w3 = DebugStopwatchManager.Create("Engine.DataSource.GetConnections");
				Connection[] entries;
				try
				{
					entries = engine.DataSource.GetConnections();

					// Engine.DataSource and Engine possibly got updated (DataSource)
					if (engine.RepositoryID != engine.DataSource.RepositoryID)
						engine = engine.DataSource.Engine;

					engine.SetConnectionsPrivateVaultModeIfRequired();

					if (!engine.DataSource.PrivateVaultMode)
					{
						if (engine.DataSource is BaseXmlConnectionDataSource xmlSource)
						{
							xmlSource.IsReady = true; // Special Case, we don't want to get password prompts in the main thread when checking Xml DataSources
							// The master key is resolved only once. A stored MasterKey is used
							// directly. Otherwise the user is prompted only when prompting is
							// enabled and no password is set yet. Then the options entry with this
							// ID is replaced by xmlSource.
							if (!xmlSource.HasPromptedForMasterKey && xmlSource.SupportMasterKey)
							{
								if (!StringUtils.IsNullOrEmpty(xmlSource.MasterKey))
								{
									xmlSource.MasterKeyPassword = xmlSource.MasterKey.FromSecureString();
									DataSource.HasPromptedForMasterKey = true;
								}
								else if (xmlSource.PromptForMasterKeyPassword && string.IsNullOrWhiteSpace(xmlSource.MasterKeyPassword))
									DataSource.HasPromptedForMasterKey = ActionService.ChangeMasterKey();

								var previousDataSource = OptionManager.OptionSensitive.DataSourceList.FirstOrDefault(c => c.ID == engine.DataSource.ID);
								OptionManager.OptionSensitive.DataSourceList.Remove(previousDataSource);
								OptionManager.OptionSensitive.DataSourceList.Add(xmlSource);
							}
						}
					}

					// A null result returns before IsReady is set and before the offline state is
					// saved.
					if (entries == null)
					{
						LogManager.LogDebug(Properties.MsgResources.UnableToRetrieveEntries);
						return;
					}

					var oRootEntry = entries.FirstOrDefault(c => c.ConnectionType == ConnectionType.Root);
					if (oRootEntry != null)
					{
						engine.DataSource.Engine.RootConnection = oRootEntry;
					}

					Reset(engine, entries);
				}
				finally
				{
					w3?.Dispose();
				}

				IsReady = true;

				// The offline user name is filled only when it is empty, so an existing one is
				// kept.
				if (string.IsNullOrEmpty(engine.DataSource.OfflineEngine.OfflineUserName))
					engine.DataSource.OfflineEngine.OfflineUserName = engine.DataSource.Security.CurrentLoggedUserName;

				// Sources without caching load their icons, and caching sources write the entries
				// to the offline cache instead.
				if (!engine.DataSource.CachingEnabled)
				{
					w3 = DebugStopwatchManager.Create($"ConnectionManager.LoadIcons");
					try
					{
						LoadIcons(engine, entries);
					}
					finally
					{
						w3?.Dispose();
					}
				}
				else
				{
					w3 = DebugStopwatchManager.Create($"ConnectionManager.CacheOfflineConnection");
					try
					{
						CacheOfflineConnection(engine, entries, true);
					}
					finally
					{
						w3?.Dispose();
					}
				}

				// Runs for every entry after the icon or caching step, in both branches.
				entries.ForEach(c => engine.LoadEncryptedPropertiesFromConnection(c));
			}

			// Reached in both modes, but skipped by every early return and exception above.
			OfflineManager.Save(engine.DataSource);
		}
		finally
		{
			w1?.Dispose();
		}
	}
}
