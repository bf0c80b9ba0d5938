/*
 * Read-only login data: a token, its secret, and a flag marking the token as bad.
 */
namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IDropBoxUserLogin
    {
		bool BadToken { get; }
		string Secret { get; }
        string Token { get; }
    }
}
