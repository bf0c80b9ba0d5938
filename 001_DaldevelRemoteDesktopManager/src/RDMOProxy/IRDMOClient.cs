using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.RDMOProxy
{
    /// <summary>
    /// The web client of the online service: signs in, keeps the signed-in header and lists the
    /// online drive's data sources.
    /// </summary>
    public interface IRDMOClient
    {
        string Email { get; }

        bool UserCanceled { get; set; }

        RDMODriveDataSourceInfo[] GetDriveDataSources();

        RDMOLoginEntity Login(string userName, string password, bool forcePrompt, string source, string twoFactorCode);

        void PersistHeader(RDMOLoginEntity loginEntity);

        void ResetWebClient();
    }
}
