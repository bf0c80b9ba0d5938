/*
 * Search criteria made of an expression and a flag for case-sensitive matching, which defaults to
 * off.
 */
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	public class ConnectionElementSearch
	{
		public ConnectionElementSearch()
		{
		}

		[DefaultValue("")]
		public string Expression { get; set; }

		[DefaultValue(false)]
		public bool IsCaseSensitive { get; set; }
	}
}
