using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// XML mapping target for one password list of the password server's reply.
	/// </summary>
	[Serializable]
	public class RDMPasswordList
	{
		public int PasswordListID { get; set; }
	}
}
