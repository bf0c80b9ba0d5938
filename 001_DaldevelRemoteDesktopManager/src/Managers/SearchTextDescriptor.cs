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

			string text = this.GetText(connection);
			object obj = data.Value;
			// A null search value becomes empty, which Contains, StartsWith and EndsWith all
			// match.
			string str = ((obj != null) ? obj.ToString() : null) ?? string.Empty;

			// Entries with no text are always excluded, even for an empty search value.
			if (string.IsNullOrEmpty(text as string))
				return false;

			// Both sides are lowered with the current culture before comparing.
			if (!data.CaseSensitive) {
				text = text.ToLower();
				str = str.ToLower();
			}
			switch (data.ExpressionOption) {
				case SearchItemText.Contain:
					return text.Contains(str);
				case SearchItemText.StartWith:
					return text.StartsWith(str);
				case SearchItemText.EndWith:
					return text.EndsWith(str);
				case SearchItemText.Exact:
				// Unknown options fall back to exact matching.
				default:
					return text == str;
			}
		}

		/// <summary>
		/// The base returns null, so a subclass that does not override this matches nothing.
		/// </summary>
		protected virtual string GetText(Connection connection)
		{
			return null;
		}
	}
}
