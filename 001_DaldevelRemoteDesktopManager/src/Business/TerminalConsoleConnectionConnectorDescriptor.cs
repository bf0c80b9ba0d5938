namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for TerminalConsole Connection 
	/// </summary>
	public class TerminalConsoleConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
