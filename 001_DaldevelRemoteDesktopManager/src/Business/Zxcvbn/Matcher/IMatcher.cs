/*
 * Contract for a matcher that scans a password and yields the Match results it finds.
 */
using System.Collections.Generic;
using Zxcvbn;

namespace Daldevel.RemoteDesktopManager.Business.Zxcvbn.Matcher
{
	public interface IMatcher
	{
		IEnumerable<Match> MatchPassword (string password);
	}
}
