using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum DocumentConnectionType
	{
		Default = 0,
		Word = 1,
		Excel = 2,
		PowerPoint = 3,
		Image = 4,
		Visio = 5,
		OneNote = 6,
		PDF = 7,
		Certificate = 8,
		Text = 9,
		PhoneBook = 10,
		PrivateKey = 11,
		Email = 12,
		Spreadsheet = 13,
		RichText = 14,
		Video = 15,
		Html = 16,
		HtmlEditor = 17,
		DataSourceConfiguration = 18,
		TextPlain = 19,
		KeePass,
		OnePassword,
		CSV,
		Software,
		AMAZON,
		LARGE,
		WEB,
		// Names the callers use for the members above, and the members they add.
		Notes = Text,
		Web = Html,
		None = Default
	}
}
