/*
 * Encryption levels numbered 0 to 4; the numbers don't follow key strength, since E128BitLogonOnly
 * is 1.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CitrixEncryptionStrength
	{
		Basic = 0,
		E128BitLogonOnly = 1,
		E40Bit = 2,
		E56Bit = 3,
		E128Bit = 4
	}
}
