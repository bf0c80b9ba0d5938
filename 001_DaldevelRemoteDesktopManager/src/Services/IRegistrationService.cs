using System;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Registration service, as the callers reach it through Kernel.
    /// </summary>
    public interface IRegistrationService : IService
    {
        string CurrentEditionLabel { get; }
        bool IsEnterpriseEdition { get; }
        bool IsReady { get; }
        bool IsRegisteredJump { get; }
        bool IsTrial { get; }
        string Serial { get; set; }
        int TrialRemainingDays { get; }
    }
}
