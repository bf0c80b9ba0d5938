using System;
using Daldevel.RemoteDesktopManager.Business.Connectors;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for TeamViewer Console 
	/// </summary>
	public class TeamViewerConsoleConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
