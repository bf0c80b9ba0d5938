/*
 * Credentials entered in a ScreenConnect sign-in prompt, or that it was canceled.
 */
namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IScreenConnectLoginResult
    {
        bool Canceled { get; }
        string Username { get; }
        string Password { get; }
        string OneTimePassword { get; }
    }
}
