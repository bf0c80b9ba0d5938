using System;
using System.Globalization;
using System.Threading;
using Daldevel.RemoteDesktopManager.Localizations;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The application's language: the culture chosen in the options (the device's when none is
    /// chosen), the translation source over the resource classes, and the texts of enumeration
    /// values and of yes/no.
    /// </summary>
    public static class LocalizationManager
    {
        private static string currentLanguage;

        static LocalizationManager()
        {
            OriginalCultureInfo = CultureInfo.CurrentCulture;
            InitialCultureInfo = CultureInfo.CurrentUICulture;
        }

        /// <summary>
        /// The device's culture, kept for dates and numbers whatever language the texts use.
        /// </summary>
        public static CultureInfo OriginalCultureInfo { get; private set; }

        /// <summary>
        /// The device's language when the application started.
        /// </summary>
        public static CultureInfo InitialCultureInfo { get; private set; }

        public static LocalizationSource Source { get; private set; }

        public static LocalizationResources Resources { get; } = new LocalizationResources();

        /// <summary>
        /// The language chosen in the options, as a culture name; empty follows the device.
        /// Setting it switches the texts of the resource classes at once.
        /// </summary>
        public static string CurrentLanguage
        {
            get { return currentLanguage; }
            set
            {
                currentLanguage = value;
                ApplyCulture(CreateCultureInfo(value));
            }
        }

        public static string CurrentDateTimeFormat
        {
            get
            {
                DateTimeFormatInfo format = OriginalCultureInfo.DateTimeFormat;
                return format.ShortDatePattern + " " + format.LongTimePattern;
            }
        }

        /// <summary>
        /// Builds the translation source over the resource classes and applies the current
        /// language.
        /// </summary>
        public static void Initialize()
        {
            var source = new LocalizationSource();
            source.RegisterResourceManager(UIResources.ResourceManager);
            source.RegisterResourceManager(MsgResources.ResourceManager);
            source.RegisterResourceManager(BusinessResources.ResourceManager);
            Source = source;
            LocalizationSource.Default = source;

            ApplyCulture(CreateCultureInfo(currentLanguage));
        }

        /// <summary>
        /// An empty or unknown language gives the device's language.
        /// </summary>
        public static CultureInfo CreateCultureInfo(string language)
        {
            if (string.IsNullOrEmpty(language))
                return InitialCultureInfo;

            try
            {
                return CultureInfo.GetCultureInfo(language);
            }
            catch (CultureNotFoundException)
            {
                return InitialCultureInfo;
            }
        }

        /// <summary>
        /// The text of an enumeration value is the business resource "Type_Value"; a value
        /// without one gives its name.
        /// </summary>
        public static string GetEnumText<T>(T enumValue)
        {
            if (enumValue == null)
                return string.Empty;

            string text = BusinessResources.ResourceManager.GetString(enumValue.GetType().Name + "_" + enumValue, BusinessResources.Culture);
            return string.IsNullOrEmpty(text) ? enumValue.ToString() : text;
        }

        public static string GetYesNo(bool value)
        {
            return value ? UIResources.lblYes : UIResources.lblNo;
        }

        private static void ApplyCulture(CultureInfo culture)
        {
            UIResources.Culture = culture;
            MsgResources.Culture = culture;
            BusinessResources.Culture = culture;
            Properties.Resources.Culture = culture;

            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        /// <summary>
        /// Message texts that the services hand on by name.
        /// </summary>
        public class LocalizationResources
        {
            public string UnableToConnectSonicWallVPN => MsgResources.UnableToConnectSonicWallVPN;
            public string UnableToDisconnectSonicWallVPN => MsgResources.UnableToDisconnectSonicWallVPN;
            public string UnableToOpenCommunicationSessionContinue => MsgResources.UnableToOpenCommunicationSessionContinue;
            public string UnableToOpenVPNContinue => MsgResources.UnableToOpenVPNContinue;
            public string DiscouragedScreenSizeInRDP => MsgResources.ResourceManager.GetString("DiscouragedScreenSizeInRDP", MsgResources.Culture);
        }
    }
}
