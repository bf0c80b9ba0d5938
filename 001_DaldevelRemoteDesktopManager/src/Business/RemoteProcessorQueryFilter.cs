/*
 * Declares an empty serializable type that has no members or behavior.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteProcessorQueryFilter
	{
	}
}
