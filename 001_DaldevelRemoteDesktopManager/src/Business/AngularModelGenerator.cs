/*
 * Declares an empty marker attribute; PortForward below carries it.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class AngularModelGenerator : Attribute
	{
	}
}
