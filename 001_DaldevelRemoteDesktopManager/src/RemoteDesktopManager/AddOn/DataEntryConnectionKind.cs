/*
 * Enumerates twelve data entry kinds; Default is 0, so it is also the value of an unset field.
 */
namespace RemoteDesktopManager.AddOn
{
	public enum DataEntryConnectionKind
	{
		Default,
		Credential,
		CreditCard,
		Alarm,
		BankInfo,
		TravelInfo,
		Custom,
		AddOn,
		Serial,
		EmailAccount,
		SecureNote,
		Web
	}
}
