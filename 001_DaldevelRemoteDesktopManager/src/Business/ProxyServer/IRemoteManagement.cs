/*
 * Declares a WCF service contract, serialized with XmlSerializer, that exposes remote commands
 * over web URIs: running a batch, running one named command, and reading one or all command
 * definitions.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Daldevel.RemoteDesktopManager.Business.ProxyServer
{
	[ServiceContract, XmlSerializerFormat]
	public interface IRemoteManagement
	{
		[OperationContract]
		[WebInvoke(UriTemplate = "batchcommands/execute")]
		RemoteCommandBatchResult ExecuteBatchCommands (RemoteCommandBatchInput input);

		/// <summary>
		/// WebInvoke without a Method defaults to POST, and the {commandName} segment of the URI
		/// binds to the commandName parameter by name.
		/// </summary>
		[OperationContract]
		[WebInvoke(UriTemplate = "commands/{commandName}/execute")]
		RemoteCommandResult ExecuteCommand (string commandName, RemoteCommandInput input);

		[OperationContract]
		[WebGet(UriTemplate = "commands/{commandName}")]
		RemoteCommandDefinition GetCommandDefinition (string commandName);

		[OperationContract]
		[WebGet(UriTemplate = "commands")]
		List<RemoteCommandDefinition> GetCommandDefinitions ();
	}
}
