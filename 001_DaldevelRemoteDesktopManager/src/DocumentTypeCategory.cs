/*
 * Document type categories: Default (0) or Editor (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DocumentTypeCategory
	{
		Default,
		Editor
	}
}
