/*
 * Matches connections by the OS text in their meta information, and builds the list of distinct OS
 * names offered in a combo box.
 */
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class SearchOSDescriptor : SearchTextDescriptor
	{
		public SearchOSDescriptor()
			: base()
		{
			this.SearchItemType = SearchItemType.OS;
		}

		public string[] GetComboBoxContent()
		{
			List<string> osNameList = new List<string>();
			foreach (Connection connection in ConnectionService.Connections) {
				// Null or empty OS values are skipped, and List.Contains is case-sensitive, so
				// "Windows" and "windows" both stay in the list.
				if (!osNameList.Contains(connection.MetaInformation.OS) && !String.IsNullOrEmpty(connection.MetaInformation.OS)) {
					osNameList.Add(connection.MetaInformation.OS);
				}
			}

			// Sorted with the default string comparer, which follows the current culture.
			osNameList.Sort();
			return osNameList.ToArray();
		}

		protected override string GetText(Connection connection)
		{
			return connection.MetaInformation.OS;
		}
	}
}
