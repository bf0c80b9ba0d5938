/*
 * Kinds of credential sources an entry can resolve from. Values 0 to 42 are set in the code, and
 * the members after 42 carry on by themselves from 43 up to ManagedAccount at 58. Undefined is -1,
 * and the aliases at the end reuse existing numbers, so None, Shared and Inherited all mean
 * Default (0).
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CredentialResolverConnectionType
	{
		Default = 0,
		KeePass = 1,
		LastPass = 2,
		PasswordSafe = 3,
		OnePassword = 4,
		RoboForm = 5,
		ChromePasswordManager = 6,
		FirefoxPasswordManager = 7,
		WindowsVault = 8,
		PasswordVaultManager = 9,
		AddOn = 10,
		SecretServer = 11,
		DataVault = 12,
		ConnectionString = 13,
		PrivateKey = 14,
		Passwordstate = 15,
		PleasantPasswordServer = 16,
		AuthAnvilPasswordServer = 17,

		ManagedEngine = 18,
		AppleKeychain = 19,

		CyberArk = 20,
		PMPro = 21,
		BRAROVAN = 22,
		PasswordBox = 23,

		PassPortal = 24,
		OTP = 25,
		OneTimeCodeList = 26,

		Custom = 27,
		LAPS = 28,
		Dashlane = 29,
		TeamPass = 30,
		TrueKey = 31,
		StickyPassword = 32,
		Hub = 33,
		OnePasswordTeam = 34,
		ZohoPassword = 35,
		BeyondTrustPasswordSafe = 36,
		SecurityPattern = 37,
		CyberArkAim = 38,
		PasswordList = 39,
		TPAM = 40,
		AzureVault = 41,
		Bitwarden = 42,
		/// <summary>
		/// The first member without a value, so it takes 43, one past the last value set.
		/// </summary>
		KasperskyPasswordManager,
		Keeper,
		RSASecurID,
		SecretServerRest,
		DaldevelPasswordServerList,
		ApiKey,
		AzureServicePrincipal,
		Centrify,
		BrarovanPamServerList,

		Host,
		Password,
		PrivateSearchString,
		TrustedModule,
		InheritFromParent,
		Certificate,
		ManagedAccount,
		/// <summary>No kind at all: a search given it takes entries of every kind.</summary>
		Undefined = -1,
		// Names the callers use for the members above.
		Unknown = Undefined,
		None = Default,
		Shared = Default,
		/// <summary>
		/// All and Unknown both equal Undefined, -1.
		/// </summary>
		All = Undefined,
		Inherited = Default,
		/// <summary>
		/// OneTimePassword is the same value as OTP, 25.
		/// </summary>
		OneTimePassword = OTP
	}
}
