using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum ConnectionDisplayMode
	{
		/// <summary>
		/// External just before it will be final one.
		/// Right now is embedded.
		/// This code will remove all Embedded.
		/// So we need to have something more convenient.
		/// </summary>
		External = 0,
		Embedded = 1,
		Default = 2,
		Unknown = 3,
		Undocked = 4,
		AlwaysFullScreen,
		Automatic,
		// Names the callers use for the members above, and the members they add.
		Window = External,
		OpenEmbeddedTab = Embedded,
		OpenEmbeddedWindow = Undocked
	}
}
