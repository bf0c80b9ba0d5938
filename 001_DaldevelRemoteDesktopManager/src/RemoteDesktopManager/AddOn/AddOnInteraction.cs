/*
 * Plain property holders: embedded content given as bytes or a path with a subtype, and a
 * credential made of user name, password and domain.
 */
namespace RemoteDesktopManager.AddOn
{
	public class EmbeddedDataInfo
	{
		public EmbeddedDataInfo()
		{

		}
		/// <summary>
		/// Leaves Path null, just as the path overload leaves Data null.
		/// </summary>
		public EmbeddedDataInfo(byte[] data, string subType)
		{
			Data = data;
			SubType = subType;
		}

		public EmbeddedDataInfo(string path, string subType)
		{
			Path = path;
			SubType = subType;
		}

		public byte[] Data { get; set; }
		public string Path { get; set; }
		public string SubType { get; set; }
	}

	public class SessionToolsCredential
	{
		public SessionToolsCredential()
		{
		}

		public string UserName { get; set; }
		public string Password { get; set; }
		public string Domain { get; set; }
	}
}
