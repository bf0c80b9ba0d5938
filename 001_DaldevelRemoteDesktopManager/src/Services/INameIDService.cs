/*
 * Maps a connection kind and a sub-type string to a name ID string through one GetNameID overload
 * per kind enum; the compiler picks the overload from the static type of the first argument, so
 * each enum needs its own overload here.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the NameID service, as the callers reach it through Kernel.
    /// </summary>
    public interface INameIDService : IService
    {
        string GetNameID(CredentialResolverConnectionType connectionType, string connectionSubType);
        string GetNameID(GroupConnectionType connectionType, string connectionSubType);
        string GetNameID(DataEntryConnectionType connectionType, string connectionSubType);
        string GetNameID(ConnectionType connectionType, string connectionSubType);
        string GetNameID(DocumentConnectionType connectionType, string connectionSubType);
        string GetNameID(SyncConnectionType connectionType, string connectionSubType);
    }
}
