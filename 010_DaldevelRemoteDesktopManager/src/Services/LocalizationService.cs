/*
 * Exposes cultures, date format and localized message strings through the localization interface.
 * Almost every member reads the static LocalizationManager on each access, so values follow any
 * change in the manager's current culture or source. CreatedByUnknown is the exception, as it
 * reads the UI resource class.
 */
using System.Globalization;
using Daldevel.RemoteDesktopManager.Localizations;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.Business.Shared.Localization;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class LocalizationService : ILocalizationService
    {
        /// <summary>
        /// Comes from UIResources, not from LocalizationManager.Resources as the message strings
        /// below do.
        /// </summary>
        public string CreatedByUnknown => UIResources.lblUnknown;
        public string CurrentDateTimeFormat => LocalizationManager.CurrentDateTimeFormat;
        public CultureInfo InitialCultureInfo => LocalizationManager.InitialCultureInfo;
        public CultureInfo OriginalCultureInfo => LocalizationManager.OriginalCultureInfo;
        public string ServiceName => "Localization Service";
        public LocalizationSource Source => LocalizationManager.Source;
        public string UnableToConnectSonicWallVPN => LocalizationManager.Resources.UnableToConnectSonicWallVPN;
        public string UnableToDisconnectSonicWallVPN => LocalizationManager.Resources.UnableToDisconnectSonicWallVPN;
        public string UnableToOpenCommunicationSessionContinue => LocalizationManager.Resources.UnableToOpenCommunicationSessionContinue;
        public string UnableToOpenVPNContinue => LocalizationManager.Resources.UnableToOpenVPNContinue;

        public CultureInfo CreateCultureInfo(string language)
        {
            return LocalizationManager.CreateCultureInfo(language);
        }

        /// <summary>
        /// Generic over any type; what the manager returns for a type that is not an enum is up to
        /// the manager.
        /// </summary>
        public string GetEnumText<T>(T enumValue)
        {
            return LocalizationManager.GetEnumText(enumValue);
        }

        /// <summary>
        /// Turns a boolean into the manager's localized yes or no text.
        /// </summary>
        public string GetYesNo(bool value)
        {
            return LocalizationManager.GetYesNo(value);
        }
        
    }
}
