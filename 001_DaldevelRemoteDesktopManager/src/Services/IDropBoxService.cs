/*
 * Exposes the API key and app secret, and rewrites a path string through FixupPath.
 */
namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IDropBoxService : IService
    {
        string ApiKey { get; }
        string AppSecret { get; }
		string FixupPath(string path);
	}
}
