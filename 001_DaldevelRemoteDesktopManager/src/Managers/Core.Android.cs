/*
 * Keeps category counts for the connection engine's entries and recomputes them only after the
 * engine's internal connection list raises its Dirty event, so repeated calls to GenerateStats
 * stay cheap until the list changes. A separate, on-demand pass serializes every connection and
 * tallies the type names found in the output into Variables. The two static shortcut classes at
 * the end forward directly to ApplicationService and CloudService members, passing arguments
 * through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class ConnectionEngineStats
	{
		private bool isDirty;

		private ConnectionEngine connectionEngine;

		internal ConnectionEngineStats(ConnectionEngine connectionEngine)
		{
			ConnectionEngine = connectionEngine;
			// The subscription is the only thing that sets isDirty; until the list first raises
			// Dirty, GenerateStats returns at once and every counter stays zero.
			connectionEngine.InternalConnectionList.Dirty += OnInternalConnectionListDirty;
		}

		public int CertificateCount { get; private set; }

		public int ContactCount { get; private set; }

		public int CredentialCount { get; private set; }

		public int DataEntryCount { get; private set; }

		public int DocumentCount { get; private set; }

		/// <summary>
		/// Only the category counts and SubConnectionCount are summed; VPNCount, SynchronizerCount
		/// and CertificateCount are subsets of SessionCount or DocumentCount, and GroupCount and
		/// ItemCount are left out.
		/// </summary>
		public int EntryCount => SessionCount + DataEntryCount + CredentialCount + SubConnectionCount + DocumentCount + ContactCount + SessionScriptToolCount;

		public int GroupCount { get; private set; }

		public int ItemCount { get; private set; }

		public int SessionCount { get; private set; }

		public int SessionScriptToolCount { get; private set; }

		public int SubConnectionCount { get; private set; }

		public int SynchronizerCount { get; private set; }

		public ConnectionEngineStats.Items[] Variables { get; private set; }

		/// <summary>
		/// Recomputed on every read, not cached by GenerateStats.
		/// </summary>
		public int VirtualGroupCount
		{
			get
			{
				Connection[] groups = ConnectionEngine.Groups;
				Connection[] others = ConnectionEngine.ConnectionsCache.Except(groups).ToArray();
				string[] groupNames = groups.Select(g => g.Group).ToArray();
				// Each non-group connection's Group text is split on ';' and each part is passed
				// through Connection.SplitGroup. The distinct names that are not the Group value
				// of a real group entry are counted. For example, a Group of "X;Y" with a group
				// entry named "X" counts only what SplitGroup yields for "Y".
				return others
					.Select(c => c.Group.Split(';', StringSplitOptions.None))
					.SelectMany(parts => parts)
					.Select(Connection.SplitGroup)
					.SelectMany(parts => parts)
					.Distinct()
					.ToList()
					.Except(groupNames)
					.Count();
			}
		}

		public int VPNCount { get; private set; }

		internal ConnectionEngine ConnectionEngine
		{
			get => connectionEngine;
			private set => connectionEngine = value;
		}

		public void GenerateExtendedStats()
		{
			try
			{
				string serializedConnections = SerializationManager.SaveObjectToString(ConnectionEngine.Connections);
				// The lookbehind matches the DataType prefix inside each serialized Connection
				// element and captures only the word characters after it, which is the short type
				// name.
				List<string> typeNames = (from Match match in new Regex("(?<=<Connection DataType=\"Daldevel.RemoteDesktopManager.Business.Connections.)\\w{1,}").Matches(serializedConnections)
					select match.Value).ToList();

				// Names are grouped and counted, then sorted by count descending with ties broken
				// by name. For example, ["Rdp","Ssh","Rdp"] gives Rdp 2 followed by Ssh 1.
				Variables = (from item in (from m in typeNames
					group m by m).Select(m => new ConnectionEngineStats.Items
					{
						Name = m.Key,
						Count = m.Count()
					})
					orderby item.Count descending, item.Name
					select item).ToArray();
			}
			catch
			{
				// Any failure in serialization or matching leaves Variables null, so readers must
				// check for null.
				Variables = null;
			}
		}

		internal void GenerateStats()
		{
			if (!isDirty)
			{
				return;
			}
			// The flag is cleared before counting, so a failure partway through is not retried
			// until the next Dirty event.
			isDirty = false;

			SessionScriptToolCount = 0;
			GroupCount = 0;
			SynchronizerCount = 0;
			ItemCount = 0;
			SubConnectionCount = 0;
			CredentialCount = 0;
			ContactCount = 0;
			DocumentCount = 0;
			DataEntryCount = 0;
			CertificateCount = 0;
			SessionCount = 0;
			VPNCount = 0;

			try
			{
				// Counting works on an array copy, so the loop does not enumerate the live list
				// while it is being read.
				Connection[] snapshot = ConnectionEngine.InternalConnectionList.ToArray();
				for (int i = 0; i < snapshot.Length; i++)
				{
					Connection connection = snapshot[i];
					if (connection != null)
					{
						SubConnectionCount += connection.ChildrenCount;
						// ItemCount does not depend on the category chain below: it counts every
						// non-group entry that is not a shared template.
						if (connection.ConnectionType != ConnectionType.Group && !connection.SharedTemplate)
						{
							ItemCount++;
						}
						// The else-if chain puts each connection in at most one category, checked
						// in this order.
						if (ConnectionDefinitionManager.IsGroupType(connection))
						{
							GroupCount++;
						}
						else if (ConnectionDefinitionManager.IsCredentialType(connection))
						{
							CredentialCount++;
						}
						else if (ConnectionDefinitionManager.IsDataEntryType(connection))
						{
							DataEntryCount++;
						}
						else if (ConnectionDefinitionManager.IsSessionType(connection))
						{
							SessionCount++;
							if (connection.ConnectionType == ConnectionType.VPN)
							{
								VPNCount++;
							}
							else if (connection.ConnectionType == ConnectionType.KeySync)
							{
								SynchronizerCount++;
							}
						}
						else if (ConnectionDefinitionManager.IsSessionScriptToolType(connection))
						{
							SessionScriptToolCount++;
						}
						else if (ConnectionDefinitionManager.IsDocumentType(connection))
						{
							// Certificates are also counted in DocumentCount.
							if (connection.Document.DocumentType == DocumentConnectionType.Certificate)
							{
								CertificateCount++;
							}
							DocumentCount++;
						}
						else if (ConnectionDefinitionManager.IsContactType(connection))
						{
							ContactCount++;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Counters incremented before the exception keep their partial values.
				LogManager.LogDebug(ex);
			}
		}

		private void OnInternalConnectionListDirty()
		{
			isDirty = true;
		}

		public class Items
		{
			public int Count { get; set; }

			public string Name { get; set; }
		}
	}
}

namespace Daldevel.RemoteDesktopManager
{
	internal static class ApplicationServiceShortcuts
	{
		internal static string ApplicationName => ApplicationService.ApplicationName;

		internal static IApplicationDescriptor Descriptor => ApplicationService.Descriptor;

		internal static bool IsBRAROVANConsole => ApplicationService.IsBRAROVANConsole;

		internal static bool IsExiting => ApplicationService.IsExiting;

		internal static bool IsLauncher => ApplicationService.IsLauncher;

		internal static bool IsRemoteDesktopManager => ApplicationService.IsRemoteDesktopManager;

		internal static string Version => ApplicationService.Version;

		internal static void DoEvents()
		{
			ApplicationService.DoEvents();
		}

		internal static void Exit()
		{
			ApplicationService.Exit();
		}

		internal static bool ForceExit(bool only_kill = true, bool ignore_dirty_state = false, bool ask_confirmation = true, bool force_disabled_when_restart = true)
		{
			return ApplicationService.ForceExit(only_kill, ignore_dirty_state, ask_confirmation, force_disabled_when_restart);
		}
	}

	internal static class CloudServiceShortcuts
	{
		internal static Daldevel.IdentityModel.DaldevelAuthenticationContext CreateAuthenticationContext(DaldevelLoginAuthenticationParameters parameters = null)
		{
			return CloudService.CreateAuthenticationContext(parameters);
		}

		internal static Daldevel.IdentityModel.DaldevelAuthenticationContext CreateAuthenticationContextWindowless(DaldevelLoginAuthenticationParameters parameters = null)
		{
			return CloudService.CreateAuthenticationContextWindowless(parameters);
		}

		internal static RDMOProxy.IRDMOClient CreateWebClient(RDMOProxy.ICloudDataSource dataSource, string overrideUrl)
		{
			return CloudService.CreateWebClient(dataSource, overrideUrl);
		}

		internal static DaldevelLoginAuthenticationParameters GetLoginParameters()
		{
			return CloudService.GetLoginParameters();
		}

		internal static DaldevelLoginAuthenticationParameters GetLoginParameters(bool switchAccount)
		{
			return CloudService.GetLoginParameters(switchAccount);
		}
	}
}
