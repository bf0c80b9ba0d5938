using Daldevel.RemoteDesktopManager.Common;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the AddOn service, as the callers reach it through Kernel.
    /// </summary>
    public interface IAddOnService : IService
    {
        string AddOnName(string addOnID);
        string Decrypt(string encryptedValue, string addOnID);
        string Encrypt(string value, string addOnID);
    }
}
