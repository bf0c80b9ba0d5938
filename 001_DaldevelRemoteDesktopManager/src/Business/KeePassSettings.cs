/*
 * Plain holder of KeePass connection options. Each property reads and writes its own backing field
 * with no checks or side effects, so the path, filter and credential strings stay null until a
 * caller sets them.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public class KeePassSettings
	{
		#region Member Variables
		private bool m_bAllowCustomCredentials = false;
		private string m_szDatabasePath = null;
		private string m_szFilter = null;
		private KeePassAccount[] m_FilteredAccountList = null;
		private string m_szKeyFilePath = null;
		/// <summary>
		/// This field has no initializer, so Mode starts at its enum's default value until it is
		/// assigned.
		/// </summary>
		private KeePassMode m_Mode;
		private bool m_bOpenFromUrl = false;
		/// <summary>
		/// The password and server credentials are held as ordinary strings here, unlike
		/// KeePassAccount.Password, which uses SecureString.
		/// </summary>
		private string m_szPassword = null;
		private string m_szServerPassword = null;
		private string m_szServerUserName = null;
		#endregion

		#region Properties
		public bool AllowCustomCredentials
		{
			get { return m_bAllowCustomCredentials; }
			set { m_bAllowCustomCredentials = value; }
		}

		public string Database
		{
			get { return this.m_szDatabasePath; }
			set { this.m_szDatabasePath = value; }
		}

		public string Filter
		{
			get { return this.m_szFilter; }
			set { this.m_szFilter = value; }
		}

		/// <summary>
		/// The property returns whatever array was last assigned; nothing in this class builds it
		/// from Filter or refreshes it when Filter changes.
		/// </summary>
		public KeePassAccount[] FilteredAccountList
		{
			get { return this.m_FilteredAccountList; }
			set { this.m_FilteredAccountList = value; }
		}

		public string Keyfile
		{
			get { return this.m_szKeyFilePath; }
			set { this.m_szKeyFilePath = value; }
		}

		public KeePassMode Mode
		{
			get { return m_Mode; }
			set { m_Mode = value; }
		}

		public bool OpenFromUrl
		{
			get { return m_bOpenFromUrl; }
			set { m_bOpenFromUrl = value; }
		}

		public string Password
		{
			get { return this.m_szPassword; }
			set { this.m_szPassword = value; }
		}

		public string ServerPassword
		{
			get { return this.m_szServerPassword; }
			set { this.m_szServerPassword = value; }
		}

		public string ServerUsername
		{
			get { return this.m_szServerUserName; }
			set { this.m_szServerUserName = value; }
		}
		#endregion


	}
}
