/*
 * Base text filter for connection searches: subclasses supply the text to test through GetText,
 * and IsIncluded compares it with the search value under the chosen option.
 */
using Daldevel.RemoteDesktopManager.Business;
using System;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class SearchTextDescriptor : SearchDescriptor
	{
		public override bool IsIncluded(SearchItemData data, Connection connection)
		{
			if (data == null || connection == null)
				return false;

			string entryText = this.GetText(connection);
			object value = data.Value;
			// A null search value becomes an empty string, so Contain, StartWith and EndWith then
			// match any nonempty entry.
			string searchText = ((value != null) ? value.ToString() : null) ?? string.Empty;

			if (string.IsNullOrEmpty(entryText))
				return false;

			// Both sides are lowered with the current culture.
			if (!data.CaseSensitive) {
				entryText = entryText.ToLower();
				searchText = searchText.ToLower();
			}
			switch (data.ExpressionOption) {
				case SearchItemText.Contain:
					return entryText.Contains(searchText);
				case SearchItemText.StartWith:
					return entryText.StartsWith(searchText);
				case SearchItemText.EndWith:
					return entryText.EndsWith(searchText);
				case SearchItemText.Exact:
				// Any option not listed falls back to exact equality.
				default:
					return entryText == searchText;
			}
		}

		protected virtual string GetText(Connection connection)
		{
			// Null makes IsIncluded reject every connection unless a subclass overrides this.
			return null;
		}
	}
}
