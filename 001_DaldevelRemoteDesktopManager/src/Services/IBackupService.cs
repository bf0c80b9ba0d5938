/*
 * Service contract exposing only two read-only flags about backup, IsExpired and IsSupported.
 */
namespace Daldevel.RemoteDesktopManager.Services
{
    ///<summary>
    ///Manage backup
    ///</summary>
    public interface IBackupService : IService
    {
        bool IsExpired {get;}
        
        bool IsSupported {get;}
    }
}
