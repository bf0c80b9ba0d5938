/*
 * Holds one KeePass entry's identity and credentials. The password is kept as a SecureString.
 */
using System.Security;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class KeePassAccount
	{
        /// <summary>
        /// Both constructors leave Domain and Username empty and create a fresh, empty
        /// SecureString, so Password is not null after construction, while OTPInfo stays null until
        /// set.
        /// </summary>
        public KeePassAccount()
        {
            ID = "";
            Name = "";
            Domain = "";
            Username = "";
            Password = new SecureString();
        }


		public KeePassAccount(string id, string name)
		{
			ID = id;
			Name = name;
			Domain = "";
			Username = "";
            Password = new SecureString();
		}

		public string Domain
		{
			get;
			set;
		}

		public string ID
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public OTPInfo OTPInfo
		{
			get;
			set;
		}

        public SecureString Password
		{
			get;
			set;
		}

		public string Username
		{
			get;
			set;
		}
		
	}
}
