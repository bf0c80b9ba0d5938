/*
 * Contract for building the set of password matchers from a sequence of user input strings.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business.Zxcvbn.Matcher;

namespace Daldevel.RemoteDesktopManager.Business.Zxcvbn
{
	public interface IMatcherFactory
	{
		IEnumerable<IMatcher> CreateMatchers (IEnumerable<string> userInputs);
	}
}
