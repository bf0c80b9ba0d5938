/*
 * Result holding a connected flag and the credential dynamic parameter browse result.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IAuthAnvilEntryResult
    {
        bool IsConnected { get; }
        CredentialDynamicParameterBrowseResult CredentialDynamicParameter { get; }
    }
}
