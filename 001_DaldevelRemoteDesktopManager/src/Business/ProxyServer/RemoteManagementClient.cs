/*
 * Calls the command API of a proxy server to list command definitions, read one, or execute a
 * single command or a batch. Each call is mapped to a path under the remoting endpoint.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.ProxyServer
{
    public class RemoteManagementClient : ProxyServerClient, IRemoteManagement
    {
        private readonly Uri _uri;

        public RemoteManagementClient(ClientApplicationInfo cliInfo, string host, int? port)
            : base(cliInfo)
        {
            UriBuilder uri = new UriBuilder(ProxyServerConsts.GetServiceEndpoint(typeof(IRemoteManagement)));

            uri.Port = ProxyServerConsts.DefaultPort;

            if (!string.IsNullOrEmpty(host))
            {
                uri.Host = host;
            }

            if (port != null)
            {
                uri.Port = port.Value;
            }

            _uri = uri.Uri;
        }

        public override Uri Uri
        {
            get { return _uri; }
        }

        public RemoteCommandBatchResult ExecuteBatchCommands(RemoteCommandBatchInput input)
        {
            return Post<RemoteCommandBatchResult>("batch", input);
        }

        public RemoteCommandResult ExecuteCommand(string commandName, RemoteCommandInput input)
        {
            // The command name becomes a path segment, so the name "x" posts to
            // .../commands/x/execute.
            return Post<RemoteCommandResult>("commands/" + commandName + "/execute", input);
        }

        public RemoteCommandDefinition GetCommandDefinition(string commandName)
        {
            return Get<RemoteCommandDefinition>("commands/" + commandName);
        }

        public List<RemoteCommandDefinition> GetCommandDefinitions()
        {
            return Get<List<RemoteCommandDefinition>>("commands");
        }
    }
}
