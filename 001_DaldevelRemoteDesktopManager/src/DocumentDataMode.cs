using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum DocumentDataMode
	{
		Link = 0,
		EmbeddedInConnection = 1,
		EmbeddedInAttachment = 2,
		Url = 3,
		File,
		AttachmentNotCached,
		EmbeddedDataWithConfigurationFile,
		// Names the callers use for the members above, and the members they add.
		FilePath = Link,
		EmbeddedInBlob = EmbeddedInConnection
	}
}
