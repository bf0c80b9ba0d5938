using Daldevel.RemoteDesktopManager.Business.Connectors;


namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for SNMP Report 
	/// </summary>
	public class SNMPReportConnectionConnectorDescriptor : ConnectionConnectorDescriptor
	{
	}
}
