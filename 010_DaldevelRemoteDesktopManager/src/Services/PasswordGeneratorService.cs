namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// The password generator's built-in settings.
    /// </summary>
    public class PasswordGeneratorService : IPasswordGeneratorService
    {
        public string ServiceName => nameof(PasswordGeneratorService);

        /// <summary>The easy complexity is known by its own name.</summary>
        public string FalkSoft_Easy => nameof(FalkSoft_Easy);
    }
}
