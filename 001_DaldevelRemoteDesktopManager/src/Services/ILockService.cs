using Daldevel.RemoteDesktopManager.Managers;
using RemoteDesktopManager.Business.Shared.Managers;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Lock service, as the callers reach it through Kernel.
    /// </summary>
    public interface ILockService : IService
    {
        string DuoAuthenticationAccountName { get; set; }
        bool EnsureApplicationUnlocked(string password, bool localKeyAlreadyObtained = false);
        void SaveApplicationLogon(string password, int nIterations = 1000);
        string GoogleAuthenticatorKey { get; set; }
        bool IsEncryptionSupported { get; }
        bool IsLocked { get; }
        string Yubikey { get; set; }
    }
}
