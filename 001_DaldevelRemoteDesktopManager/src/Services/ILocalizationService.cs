/*
 * Declares what callers read from localization: text for an enum value of any type T, a yes or no
 * word for a boolean, the culture kept as OriginalCultureInfo, and fixed message strings for
 * failing to open or close a VPN or a communication session.
 */
using System.Globalization;
using Daldevel.RemoteDesktopManager.Localizations;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.Business.Shared.Localization;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Localization service, as the callers reach it through Kernel.
    /// </summary>
    public interface ILocalizationService : IService
    {
        string GetEnumText<T>(T enumValue);
        string GetYesNo(bool value);
        CultureInfo OriginalCultureInfo { get; }
        string UnableToConnectSonicWallVPN { get; }
        string UnableToDisconnectSonicWallVPN { get; }
        string UnableToOpenCommunicationSessionContinue { get; }
        string UnableToOpenVPNContinue { get; }
    }
}
