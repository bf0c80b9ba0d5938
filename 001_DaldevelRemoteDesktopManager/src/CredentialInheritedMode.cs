using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CredentialInheritedMode
	{
		Default = 0,
		Parent = 1,
		Folder = 2,
		// The name the credential resolvers use for the member above.
		InheritFromParent = Parent,
		NoInherited = Default,
		ParentOnly = Parent,
	}
}
