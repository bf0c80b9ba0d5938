namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the password generator service, as the callers reach it through Kernel.
    /// </summary>
    public interface IPasswordGeneratorService : IService
    {
        /// <summary>The id of the generator's built-in easy password complexity.</summary>
        string FalkSoft_Easy { get; }
    }
}
