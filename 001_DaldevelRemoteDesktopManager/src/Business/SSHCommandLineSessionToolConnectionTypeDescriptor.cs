/*
 * Describes the SSH command-line session tool type and pairs it with
 * SSHCommandLineSessionToolRunner, which adds nothing to the command-line runner it inherits from.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SSHCommandLineSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
    {
        public SSHCommandLineSessionToolConnectionTypeDescriptor() : base(BusinessResources.SessionToolConnectionType_SSHCommandLine, SessionToolConnectionType.SSHCommandLine, SvgNames.SSHCommandLine)
        {

        }

        public override BaseSessionToolRunner CreateRunner()
        {
            return new SSHCommandLineSessionToolRunner();
        }
    }
}
