/*
 * Collects distinct software names and languages from the data entries of VNC connections that
 * have a non-empty ConnectionTypeName. A null or empty connection array gives an empty result.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class SoftwareManager
	{
		/// <summary>
		/// Empty languages and those already listed in usedSoftwareLanguages are skipped. Distinct
		/// then removes repeats, so two connections with the same language yield one entry.
		/// </summary>
		public static string[] GetAllSoftwareLanguages(Connection[] connections, string[] usedSoftwareLanguages)
		{
			if (ArrayUtils.IsNullOrEmpty(connections))
			{
				return ArrayUtils.Empty;
			}

			var list = new List<string>();
			foreach (var connection in connections.Where(connection => connection.ConnectionType == ConnectionType.VNC && connection.ConnectionTypeName != string.Empty).Where(connection => connection.DataEntry.SoftwareLanguage != string.Empty && !usedSoftwareLanguages.Contains(connection.DataEntry.SoftwareLanguage)))
			{
				list.Add(connection.DataEntry.SoftwareLanguage);
			}
			return list.Distinct().ToArray();
		}

		public static string[] GetAllSoftwareNames(Connection[] connections)
		{
			if (ArrayUtils.IsNullOrEmpty(connections))
			{
				return ArrayUtils.Empty;
			}

			var list = new List<string>();
			foreach (var connection in connections.Where(connection => connection.ConnectionType == ConnectionType.VNC && connection.ConnectionTypeName != string.Empty))
			{
				// Only empty strings are skipped here, and Distinct below folds any repeated
				// names.
				if (connection.DataEntry.Software == string.Empty) continue;
				list.Add(connection.DataEntry.Software);
			}
			return list.Distinct().ToArray();
		}
	}
}
