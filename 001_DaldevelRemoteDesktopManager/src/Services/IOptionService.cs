/*
 * Exposes application options to callers: the IOption object through Options, an OptionExtension
 * object, and a few settings read or written directly, such as the ping method and timeout and the
 * debug level check.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Options;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Option service, as the callers reach it through Kernel.
    /// </summary>
    public interface IOptionService : IService
    {
        int CommandLineCodePage { get; }
        string CustomEmailProtocolHandler { get; }
        string[] ConnectionStatusReportSelectedStatusIDs { get; set; }
        bool DisableMultiThreadLoading { get; set; }
        string GoogleAuthenticatorAccountNameOverride { get; }
        bool IsDebugLevel(DebugLevel level);
        int KeePassDelay { get; }
        /// <summary>
        /// Paired with SaveOptionExtension, the only member here that writes this object back.
        /// </summary>
        OptionExtension OptionExtension { get; }
        IOption Options { get; }
        PingConnectionMethod PingConnectionMethod { get; set; }
        int PingTimeout { get; set; }
        void SaveOptionExtension();
    }
}
