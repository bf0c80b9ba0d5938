namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// One granted permission. Statement and ReverseStatement hold the SQL to apply and to undo it.
	/// </summary>
	public class SQLPermissionGrantEntity
	{
		/// <summary>
		/// The object where this permission applies
		/// </summary>
		public string DatabaseObject
		{
			get;
			set;
		}

		/// <summary>
		/// The permission granted
		/// </summary>
		public string Permission
		{
			get;
			set;
		}

		/// <summary>
		/// The sql to revert the permission
		/// </summary>
		public string ReverseStatement
		{
			get;
			set;
		}

		/// <summary>
		/// State of the permission
		/// </summary>
		public string State
		{
			get;
			set;
		}

		/// <summary>
		/// The statement for the permission
		/// </summary>
		public string Statement
		{
			get;
			set;
		}

		/// <summary>
		/// The username this entry applies to
		/// </summary>
		public string Username
		{
			get;
			set;
		}
	}
}
