/*
 * Authentication modes numbered 0 to 4; Default comes last as 4, not 0.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DamewareAuthentificationMode
	{
		ProprietaryChallengeResponse = 0,
		NTChallengeResponse = 1,
		EncryptedWindowsLogon = 2,
		SmartCardLogon = 3,
		Default = 4
	}
}
