/*
 * Kinds of data entries. Values 0 to 20 are set in the code, and the members from
 * CryptoColdStorage on carry on as 21 to 33.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum DataEntryConnectionType
	{
		Default = 0,
		Credential = 1,
		CreditCard = 2,
		Alarm = 3,
		BankInfo = 4,
		TravelInfo = 5,
		Custom = 6,
		AddOn = 7,
		Serial = 8,
		EmailAccount = 9,
		SecureNote = 10,
		Web = 11,
		Passport = 12,
		SafetyDeposit = 13,
		Wallet = 14,
		Wifi = 15,
		ApplicationSendKey = 16,
		DriverLicense = 17,
		SocialSecurityNumber = 18,
		Membership = 19,
		DoorEntryCode = 20,
		CryptoColdStorage,
		OTP,
		Database,
		HotspotArrow,
		HotspotNote,
		Kdbx,
		MacOSKeychain,
		Main,
		Opvault,
		RemoteApp,
		RemoteRDP,
		T3270,
		TerminalService,
		// Names the callers use for the members above, and the members they add.
		DataEntry = Credential,
		/// <summary>
		/// DataEntry and UsernameAndPassword both equal Credential (1), and WebBrowser and
		/// HttpRedirect both equal Web (11).
		/// </summary>
		WebBrowser = Web,
		SendKeys = ApplicationSendKey,
		/// <summary>
		/// None is Default, 0.
		/// </summary>
		None = Default,
		UsernameAndPassword = Credential,
		PassportItem = Passport,
		HttpRedirect = Web
	}
}
