/*
 * Pushes connection edits made while offline back to their data sources and keeps OfflineRollback
 * records of what was applied or failed. SyncOfflineChanges groups the changes by offline engine,
 * refreshes each engine's connections, and matches each change to a server entry by name and group
 * or by ID. It then creates, edits or deletes that entry through the connection service, with
 * SaveOfflineConnection and GetRollbackAction as helpers. The static IsSyncingChanges flag blocks
 * re-entry for the whole run. After the pass the user reviews the changes: declining takes the
 * data source offline, while accepting restores the rollbacks, reports failures and, if
 * AllowOffline permits, commits them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static partial class OfflineManager
	{
		public static bool SyncOfflineChanges(List<OfflineChange> changes, bool showGoOffline = false)
		{
			// Re-entry guard: a nested call during a sync returns true at once. The flag is set
			// below and cleared in the finally block.
			if (OfflineManager.IsSyncingChanges)
			{
				return true;
			}
			if (changes == null)
			{
				changes = new List<OfflineChange>();
			}
			// Builds one OfflineRollback per distinct OfflineEngine, keyed to that engine's
			// changes.
			Dictionary<OfflineRollback, List<OfflineChange>> rollbacks = (from blame in changes
																		 group blame by blame.OfflineEngine).ToDictionary((IGrouping<BaseOfflineEngine, OfflineChange> blame) => new OfflineRollback(blame.First<OfflineChange>().OfflineEngine), (IGrouping<BaseOfflineEngine, OfflineChange> blame) => blame.ToList<OfflineChange>());
			// The first key is also used as the shared rollback that every AddChange below writes
			// to, so changes from all engines collect in it.
			OfflineRollback offlineRollback = rollbacks.Keys.FirstOrDefault<OfflineRollback>();
			// With no changes there is no key, so the current offline engine is used and a fresh
			// rollback is built for it.
			BaseOfflineEngine engine = ((offlineRollback != null) ? offlineRollback.OfflineEngine : null) ?? OfflineManager.CurrentOfflineEngine;
			if (offlineRollback == null)
			{
				offlineRollback = new OfflineRollback(engine);
			}
			// When offline editing is off, nothing is synced. A user cancel during the refresh
			// marks the data source offline instead of propagating.
			if (!OfflineManager.AllowOfflineEdit)
			{
				try
				{
					UIService.RefreshDataSources();
				}
				catch (Exception exception)
				{
					if (!ExceptionUtils.IsException<UserCancelConnectionException>(exception, new string[0]))
					{
						throw;
					}
					Kernel.ConnectionService.IsReady = true;
					engine.DataSource.IsOffline = true;
					UIService.RefreshDataSources();
					return true;
				}
				return true;
			}
			// From here on, the finally block always clears the flag again, including on the early
			// returns.
			OfflineManager.IsSyncingChanges = true;
			// Cleared only on the user-cancel path, so that caching is not re-enabled after the
			// offline state has been cleared.
			bool backupDataSourceOfflineCachingIsEnabled = true;
			try
			{
				using (Dictionary<OfflineRollback, List<OfflineChange>>.Enumerator enumerator = rollbacks.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						KeyValuePair<OfflineRollback, List<OfflineChange>> rollback = enumerator.Current;
						// Rollbacks without an Engine have nothing to sync against and are
						// skipped.
						var engineBlamed = rollback.Key.Engine;
						if (engineBlamed == null)
						{
							continue;
						}
						if (!showGoOffline)
						{
							// A private vault's parent must be logged in before the vault itself
							// can be refreshed, so the parent is refreshed first.
							if (engineBlamed.DataSource.PrivateVaultMode)
							{
								if (!engineBlamed.DataSource.PrivateVaultParentDataSource.IsLogged)
								{
									Kernel.ConnectionService.RefreshConnections(engineBlamed.DataSource.PrivateVaultParentDataSource.Engine);
									if (OfflineManager.IsOffline)
									{
										return true;
									}
								}
							}
							Kernel.ConnectionService.RefreshConnections(engineBlamed);
						}
						// A refresh can switch the manager offline; the sync then stops but still
						// reports success.
						if (OfflineManager.IsOffline)
						{
							return true;
						}
						Connection[] cachedConnections = engineBlamed.Connections;
						// An empty cache gets one more refresh using the same parent-first order,
						// and the array is re-read afterwards.
						if (ArrayUtils.IsNullOrEmpty<Connection>(cachedConnections))
						{
							if (engineBlamed.DataSource.PrivateVaultMode)
							{
								if (!engineBlamed.DataSource.PrivateVaultParentDataSource.IsLogged)
								{
									Kernel.ConnectionService.RefreshConnections(engineBlamed.DataSource.PrivateVaultParentDataSource.Engine);
									if (OfflineManager.IsOffline)
									{
										return true;
									}
								}
							}
							Kernel.ConnectionService.RefreshConnections(engineBlamed);
							cachedConnections = engineBlamed.Connections;
						}
						if (!ArrayUtils.IsNullOrEmpty<OfflineChange>(changes))
						{
							// This filters the full changes list by Engine, not the grouped list
							// for this key.
							changes.Where((OfflineChange blame) => blame.Engine == engineBlamed).ForEach(delegate (OfflineChange blame)
							{
								// With no server entries to match against, the change is kept for
								// rollback and marked Error.
								if (ArrayUtils.IsNullOrEmpty<Connection>(cachedConnections))
								{
									offlineRollback.AddChange(blame.Offline.Clone(true, true));
									blame.Offline.OfflineAction = OfflineAction.Error;
									return;
								}
								// Template groups are matched by name among non-private templates
								// only.
								if (blame.Offline.ConnectionType == ConnectionType.TemplateGroup)
								{
									Connection template = (from candidate in cachedConnections
															where candidate.IsTemplate
															where candidate.IsPrivate == false
															select candidate).FirstOrDefault((Connection x) => x.Name == blame.Offline.Name);
									if (template == null)
									{
										return;
									}
									// Deletes leave the template private. For any other action it
									// is made public again with credential inheritance switched
									// off.
									template.Name = blame.Offline.Name;
									template.MetaInformation.MAC = blame.Offline.MetaInformation.MAC;
									template.IsPrivate = true;
									if (blame.Offline.OfflineAction != OfflineAction.Delete)
									{
										template.CredentialInheritedMode = CredentialInheritedMode.NoInherited;
										template.IsPrivate = false;
									}
									offlineRollback.AddChange(blame.Offline.Clone(true, true));
									return;
								}
								// Every change is applied, however long ago it was made offline.
								{
									// Copy taken before the change is modified, so the rollback
									// keeps its offline state.
									Connection backup = blame.Offline.Clone(true, true);
									// Both comparisons ignore case, so "Server1" in group "Prod"
									// matches "server1" in "prod".
									IEnumerable<Connection> source = from x in cachedConnections
																	 where string.Compare(x.Name, blame.Offline.Name, true) == 0
																	 where string.Compare(x.FullPath, blame.Offline.Group, true) == 0
																	 select x;
									Connection connection = (source != null) ? source.FirstOrDefault<Connection>() : null;
									// Falls back to an ID match against the live Connections,
									// except in private vault mode.
									Connection connectionCache = (connection != null) ? connection : ((engineBlamed.DataSource.PrivateVaultMode == false) ? engineBlamed.Connections.FirstOrDefault((Connection x) => x.ID == blame.Offline.ID) : null);
									if (connectionCache != null)
									{
										// Works on a copy so that loading does not alter the
										// cached entry.
										connectionCache = connectionCache.Clone(true, false);
									}
									if (connectionCache != null)
									{
										connectionCache = OfflineManager.LoadConnection(connectionCache, engineBlamed.DataSource);
										if (connectionCache == null)
										{
											backup.OfflineAction = OfflineAction.Error;
											offlineRollback.AddChange(backup);
										}
										else
										{
											OfflineAction offlineAction = blame.Offline.OfflineAction;
											// An entry that already exists on the server cannot be
											// created again, so a Create here is rolled back and
											// marked Error.
											if (offlineAction != OfflineAction.Create)
											{
												if (offlineAction != OfflineAction.Delete)
												{
													if (offlineAction != OfflineAction.Edit)
													{
														// Actions other than Create, Delete and Edit are
														// only tagged Checksum on the backup.
														backup.OfflineAction = OfflineAction.Checksum;
													}
													else
													{
														// Takes the server entry's ID so that the save
														// overwrites that entry.
														blame.Offline.ID = connectionCache.ID;
														if (OfflineManager.SaveOfflineConnection(blame.Offline, connectionCache, engineBlamed) == null)
														{
															offlineRollback.AddChange(backup);
															blame.Offline.OfflineAction = OfflineAction.Error;
														}
														else
														{
															if (blame.Offline.ConnectionType == ConnectionType.MetaInformation)
															{
																// Forces the meta information to be reloaded on next
																// use.
																engineBlamed.DataSource.IsMetaLoaded = false;
															}
															if ((blame.Offline.IsTemplate && blame.Offline.IsPrivate) || blame.Offline.SharedTemplate)
															{
																engineBlamed.LoadTemplates(false);
															}
															Kernel.ConnectionService.RemoveConnectionByID(blame.Offline.ID, engineBlamed);
														}
													}
												}
												else
												{
													// A successful remote delete records the backup; a
													// failed one marks the change Error.
													Connection remoteResult = Kernel.ConnectionService.DeleteConnection(engineBlamed.DataSource, connectionCache) ? connectionCache : null;
													if (remoteResult != null)
													{
														offlineRollback.AddChange(backup);
													}
													else
													{
														blame.Offline.OfflineAction = OfflineAction.Error;
													}
												}
											}
											else
											{
												offlineRollback.AddChange(backup);
												blame.Offline.OfflineAction = OfflineAction.Error;
											}
										}
									}
									else if (connection == null)
									{
										// No server entry matched, so the change is saved as new.
										// The backup carries the reverse action, for example Add
										// becomes Delete.
										backup.OfflineAction = OfflineManager.GetRollbackAction(blame.Offline.OfflineAction);
										offlineRollback.AddChange(backup);
										if (OfflineManager.SaveOfflineConnection(blame.Offline, null, engineBlamed) == null)
										{
											offlineRollback.AddChange(backup);
											blame.Offline.OfflineAction = OfflineAction.Error;
										}
									}
								}
							});
						}
					}
				}
				if (changes.Count != 0)
				{
					// A false result means the user declined the sync.
					if (!OfflineManager.ShowSyncOfflineChanges(changes, showGoOffline))
					{
						if (!showGoOffline)
						{
							engine.DataSource.IsOffline = true;
						}
						else
						{
							// If the user also cancels going offline, a
							// UserCancelConnectionException unwinds through the catch below.
							OfflineManager.GoOffline(engine.ConnectionEngine, true);
							if (!OfflineManager.IsOffline)
							{
								throw new UserCancelConnectionException();
							}
						}
						rollbacks.ForEach(delegate (KeyValuePair<OfflineRollback, List<OfflineChange>> rollback)
						{
							// Each rollback's offline password is reset and saved again. Data
							// sources that disallow offline caching are then disposed.
							rollback.Key.DataSource.ResetOfflinePassword();
							rollback.Key.OfflineEngine.SavePassword(rollback.Key.ConnectionString, rollback.Key.DataSource.OfflinePassword, rollback.Key.IsSharePointOnline);
							if (rollback.Key.AllowOfflineCaching == false)
							{
								rollback.Key.DataSource.Dispose();
							}
						});
						return false;
					}
					int errorCount = 0;
					rollbacks.ForEach(delegate (KeyValuePair<OfflineRollback, List<OfflineChange>> rollback)
					{
						OfflineRollback blame = rollback.Key;
						if (blame.Engine == null)
						{
							// Rollbacks without an engine fall back to the first engine's
							// ConnectionEngine.
							blame.Engine = engine.ConnectionEngine;
						}
						// errorCount ends as the sum of the restored counts of all rollbacks.
						blame.Restore(rollback.Value);
						errorCount += rollback.Key.RestoredChanges.Count;
					});
					if (errorCount > 0)
					{
						// For example, three entries left unrestored show the message with 3.
						UIService.ShowErrorMessage(string.Format(MsgResources.XOfflineEditsFailedToSyncViewTheApplicationLogForMoreInformation, errorCount), null, null);
					}
				}
				// When the mode is refused, the rollbacks are neither committed nor disposed.
				if (!OfflineManager.AllowOffline(engine.DataSource, OfflineMode.SynchronizeOnline, true))
				{
					return true;
				}
				offlineRollback.Commit();
				offlineRollback.Dispose();
				rollbacks.ForEach(delegate (KeyValuePair<OfflineRollback, List<OfflineChange>> blame)
				{
					blame.Key.Commit();
					blame.Key.Dispose();
				});
				return true;
			}
			catch (Exception exception)
			{
				// Any exception other than a user cancel is rethrown untouched. A cancel first
				// clears the offline state, then rethrows.
				if (!ExceptionUtils.IsException<UserCancelConnectionException>(exception, new string[0]))
				{
					throw;
				}
				OfflineManager.Clear(null, true);
				backupDataSourceOfflineCachingIsEnabled = false;
				throw;
			}
			finally
			{
				if (UIService != null)
				{
					UIService.RefreshDataSources();
					if (backupDataSourceOfflineCachingIsEnabled)
					{
						// Re-enables offline caching for every grouped data source, then refreshes
						// all connections.
						rollbacks.ForEach(delegate (KeyValuePair<OfflineRollback, List<OfflineChange>> blame)
						{
							blame.Key.DataSource.AllowOfflineCaching = true;
						});
						Kernel.ConnectionService.RefreshConnections((ConnectionEngine)null);
					}
				}
				OfflineManager.IsSyncingChanges = false;
			}
		}

		/// <summary>
		/// OpenMCDF alone gets the first engine; OpenMCDFv2 and every other value, including
		/// unknown ones, get the v2 engine.
		/// </summary>
		private static BaseOfflineEngine CreateOfflineEngine(ConnectionEngine target, OfflineEngineType type)
		{
			if (type == OfflineEngineType.OpenMCDF)
			{
				return new OpenMCDFOfflineEngine(target);
			}
			if (type == OfflineEngineType.OpenMCDFv2)
			{
				return new OpenMCDFv2OfflineEngine(target);
			}
			return new OpenMCDFv2OfflineEngine(target);
		}

		private static void DiagnoseMCDFOfflineCache(BaseConnectionDataSource ds)
		{
			UIService.ShowDiagnoseMCDFOfflineCache(ds);
		}

		/// <summary>
		/// Forwards to the SQLite cache diagnosis dialog, passing showValidChecksumOnly through
		/// unchanged.
		/// </summary>
		private static void DiagnoseOfflineCache(BaseConnectionDataSource ds, bool showValidChecksumOnly)
		{
			UIService.ShowDiagnoseSQLiteOfflineCache(ds, showValidChecksumOnly);
		}

		/// <summary>
		/// The action that undoes an offline change: an added entry is deleted and a deleted one
		/// added back; an edit is undone by an edit.
		/// </summary>
		private static OfflineAction GetRollbackAction(OfflineAction action)
		{
			switch (action)
			{
				case OfflineAction.Add:
					return OfflineAction.Delete;
				case OfflineAction.Delete:
					return OfflineAction.Add;
				default:
					return action;
			}
		}

		/// <summary>
		/// Saves an entry changed offline to its data source; null when the save failed.
		/// </summary>
		private static Connection SaveOfflineConnection(Connection connection, Connection original, ConnectionEngine engine)
		{
			try
			{
				// The pending mark is cleared before saving and stays cleared even if the save
				// throws; callers then set Error themselves.
				connection.OfflineAction = OfflineAction.None;
				Kernel.ConnectionService.SaveConnection(engine.DataSource, connection, original);
				return connection;
			}
			catch (Exception ex)
			{
				// Failures are logged without prompting the user and become null, which callers
				// test for.
				LogManager.LogSilentError(ex);
				return null;
			}
		}

		private static bool ShowSyncOfflineChanges(List<OfflineChange> changes, bool showGoOffline)
		{
			// True lets SyncOfflineChanges restore the rollbacks; false takes the decline path.
			return UIService.ShowSyncOfflineChanges(changes, showGoOffline);
		}

		private static bool GetOfflinePassword(out SecureString password)
		{
			// A cancelled prompt yields false and a null password; otherwise the typed text is
			// converted to a SecureString.
			IOfflinePasswordResult result = UIService.ShowOfflinePassword(string.Empty, false);
			if (result.Canceled)
			{
				password = null;
				return false;
			}
			password = result.Password.ToSecureString();
			return true;
		}

		private class Cache
		{
			/// <summary>
			/// Immutable after construction. The last argument is exposed through
			/// IsSharePointOnline.
			/// </summary>
			public Cache(BaseConnectionDataSource dataSource, string connectionstring, SecureString password, bool allowOfflineCaching = true, bool isOfflineSQLCache = false)
			{
				this.dataSource = dataSource;
				this.connectionString = connectionstring;
				this.password = password;
				this.allowOfflineCaching = allowOfflineCaching;
				this.isOfflineSQLCache = isOfflineSQLCache;
			}

			public string ConnectionString
			{
				get
				{
					return this.connectionString;
				}
			}

			public BaseConnectionDataSource DataSource
			{
				get
				{
					return this.dataSource;
				}
			}

			public SecureString Password
			{
				get
				{
					return this.password;
				}
			}

			public bool AllowOfflineCaching
			{
				get
				{
					return this.allowOfflineCaching;
				}
			}

			public bool IsSharePointOnline
			{
				get
				{
					return this.isOfflineSQLCache;
				}
			}

			private readonly string connectionString;

			private readonly BaseConnectionDataSource dataSource;

			private readonly SecureString password;

			private readonly bool allowOfflineCaching;

			private readonly bool isOfflineSQLCache;
		}

		/// <summary>
		/// Mutable pairing of a connection array with the engine it was read from.
		/// </summary>
		private class CacheInfo
		{
			public Connection[] Connections
			{
				get
				{
					return this.connections;
				}
				set
				{
					this.connections = value;
				}
			}

			public ConnectionEngine Engine
			{
				get
				{
					return this.engine;
				}
				set
				{
					this.engine = value;
				}
			}

			private Connection[] connections;

			private ConnectionEngine engine;
		}
	}
}
