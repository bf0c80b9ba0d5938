namespace Daldevel.RemoteDesktopManager.Localizations
{
    /// <summary>
    /// A control that translates itself instead of being looked up by name.
    /// </summary>
    public interface ITranslateControl
    {
        void Translate(ITranslationRoot root);
    }
}
