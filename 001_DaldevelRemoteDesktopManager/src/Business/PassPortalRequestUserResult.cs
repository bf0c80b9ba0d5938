/*
 * Holds a boolean Response flag and four strings (Key, Message, Passphrase, Secret) behind plain
 * get/set properties, with no validation or logic of its own.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public class PassPortalRequestUserResult
	{
		private string key;
		private string message;
		private string passphrase;
		private bool response;
		private string secret;

		public PassPortalRequestUserResult()
		{
		}

		public string Key { get => this.key; set => this.key = value; }
		public string Message { get => this.message; set => this.message = value; }
		public string Passphrase { get => this.passphrase; set => this.passphrase = value; }
		public bool Response { get => this.response; set => this.response = value; }
		public string Secret { get => this.secret; set => this.secret = value; }
	}
}
