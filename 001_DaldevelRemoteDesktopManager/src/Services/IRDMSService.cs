/*
 * Sends two-factor codes three ways. Two methods take server host, port and login: one of them
 * adds an SSL flag and a from address, and both return bool. The Twilio method takes account SID,
 * token and sender, and returns the Twilio Message.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Data;
using Daldevel.RemoteDesktopManager.Business.Twilio.Model;

namespace Daldevel.RemoteDesktopManager.Services
{
	public interface IRDMSService : IService
	{
		bool SendTwoFactorSmsCode(string host, int port, string userName, string password, string twoFactorValidationCode, string specificEmail);
		Message SendTwoFactorSmsTwilio(string twilioAccountSid, string twilioAuthToken, string twilioFrom, TwoFactorInfo twoFactorInfo);
		bool SendTwoFactorValidationCode(string host, int port, bool emailEnableSSL, string userName, string password, string twoFactorValidationCode, string specificEmail, string fromEmail);
	}
}
