namespace Daldevel.RemoteDesktopManager.Localizations
{
    /// <summary>
    /// A screen that collects the texts that found no translation.
    /// </summary>
    public interface ITranslationRoot
    {
        TranslationErrorItem[] TranslationErrors { get; }
        void AddTranslationErrorItem(string controlName, string defaultText);
        IControlWrapper ToControl();
    }
}
