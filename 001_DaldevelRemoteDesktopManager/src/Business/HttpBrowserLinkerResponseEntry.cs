/*
 * Plain data carrier for one browser-linker reply: an entry's name, id, icon and credentials, plus
 * the HTML element names and custom script used to fill a web form. It has no logic, and every
 * string starts null.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public class HttpBrowserLinkerResponseEntry
	{
		public string CustomJavascript
		{
			get;
			set;
		}

		public string Domain
		{
			get;
			set;
		}

		public string DomainHtmlElementName
		{
			get;
			set;
		}

		public string Icon
		{
			get;
			set;
		}

		public string Login
		{
			get;
			set;
		}

		public bool MustRetrievePassword
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public string Password
		{
			get;
			set;
		}

		public string PasswordHtmlElementName
		{
			get;
			set;
		}

		public string SubmitHtmlElementName
		{
			get;
			set;
		}

		public string UsernameHtmlElementName
		{
			get;
			set;
		}

		public string Uuid
		{
			get;
			set;
		}
	}
}
