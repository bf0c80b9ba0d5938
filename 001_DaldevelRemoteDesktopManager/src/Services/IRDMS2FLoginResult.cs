/*
 * Outcome of a two-factor sign-in prompt, including cancel and offline choices.
 */
namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IRDMS2FLoginResult
    {
        bool Canceled { get; }
        bool GoOffline { get; }
        bool IsTwoFactor { get; }
        string ValidationCode { get; }
    }
}
