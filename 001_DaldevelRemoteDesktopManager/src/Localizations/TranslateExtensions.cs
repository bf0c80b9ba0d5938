using Daldevel.RemoteDesktopManager.Localizations;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// A text code translated through the application's localization; the code itself when no
    /// translation is known or the localization is not set up yet.
    /// </summary>
    public static class TranslateExtensions
    {
        public static string Translate(this string code)
        {
            return LocalizationSource.Default?.GetTranslation(code) ?? code;
        }
    }
}
