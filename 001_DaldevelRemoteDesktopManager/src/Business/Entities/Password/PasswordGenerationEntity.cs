namespace Daldevel.RemoteDesktopManager.Business.Entities.Password
{
    /// <summary>
    /// The settings of one way of generating passwords; each kind fixes its generator mode and
    /// adds the settings of its own.
    /// </summary>
    [AngularModelGenerator]
    public abstract class PasswordGenerationEntity
    {
        public PasswordGeneratorMode PasswordGeneratorMode { get; set; }
    }
}
