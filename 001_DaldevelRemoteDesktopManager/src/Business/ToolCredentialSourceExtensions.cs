using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Converts between the credential sources of the tools' settings (gateways, Intel AMT...)
    /// and the credential source modes of the credential info handed to the add-ons: the
    /// sources of the same name match; custom credentials are the embedded ones and the
    /// credential repository is a credential entry.
    /// </summary>
    public static class ToolCredentialSourceExtensions
    {
        public static CredentialSourceMode ToCredentialSource(this ToolCredentialSource source)
        {
            switch (source)
            {
                case ToolCredentialSource.Custom:
                    return CredentialSourceMode.Embedded;
                case ToolCredentialSource.CredentialRepository:
                    return CredentialSourceMode.CredentialEntry;
                default:
                    return Enum.TryParse(source.ToString(), out CredentialSourceMode mode) ? mode : CredentialSourceMode.None;
            }
        }

        public static ToolCredentialSource ToToolCredentialSource(this CredentialSourceMode mode)
        {
            switch (mode)
            {
                case CredentialSourceMode.Embedded:
                case CredentialSourceMode.SessionSpecific:
                    return ToolCredentialSource.Custom;
                case CredentialSourceMode.CredentialEntry:
                case CredentialSourceMode.PrivateVaultSearch:
                    return ToolCredentialSource.CredentialRepository;
                case CredentialSourceMode.Parent:
                    return ToolCredentialSource.Inherited;
                default:
                    return Enum.TryParse(mode.ToString(), out ToolCredentialSource source) ? source : ToolCredentialSource.None;
            }
        }
    }
}
