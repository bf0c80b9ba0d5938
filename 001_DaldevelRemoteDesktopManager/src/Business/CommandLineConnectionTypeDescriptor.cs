/*
 * Describes the command line entry kind to the descriptor base with its resource name, kind value
 * and command line image.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the command line run as an entry kind.
    /// </summary>
    public class CommandLineConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public CommandLineConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_CommandLine, ConnectionType.CommandLine, SvgNames.CommandLine)
        {
            // Filed under Other rather than a connection category, yet it still takes credentials,
            // repository links and overrides.
            ConnectionCategory = ConnectionCategory.Other;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
