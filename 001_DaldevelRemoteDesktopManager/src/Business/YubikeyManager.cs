/*
 * Checks YubiKey one-time passwords against the Yubico validation service. Validate first requires
 * the OTP to begin with the expected key serial and the machine to be online, then calls
 * ValidateKey, which verifies the OTP with a YubicoClient and returns true only on an Ok status.
 * Every other outcome, including a null response or a validation exception, is written to the
 * silent error log as a message with the elapsed time and status, and the method returns false.
 * ExtractSerial supplies that serial prefix by cutting the last 32 characters off an OTP.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class YubikeyManager
    {
        private const string ClientID = "YOUR_YUBICO_CLIENT_ID";
        private const string APIKey = "YOUR_YUBICO_API_KEY";

        public static string ExtractSerial(string yubikey)
        {
            try
            {
                // Keeps everything but the last 32 characters, e.g. a 44-character OTP gives its
                // first 12; input shorter than 32 characters makes Substring throw, which is
                // caught and returned as an empty string.
                return yubikey.Substring(0, yubikey.Length - 32);
            }
            catch (ArgumentOutOfRangeException)
            {
                return string.Empty;
            }
        }

        public static bool Validate(string keySerial, string otp)
        {
            // A mismatched prefix is rejected locally, before the connectivity check or any
            // service call.
            if (!otp.StartsWith(keySerial))
            {
                return false;
            }

            // When offline, the OTP is rejected without being verified.
            if (!Kernel.ApplicationService.IsInternetConnected)
            {
                return false;
            }

            return ValidateKey(otp);
        }

        //Validation
        public static bool ValidateKey(string otp)
        {
            // A new client is built on every call from the client id, and the API key is applied
            // only when one is set.
            var yubicoClient = new YubicoClient(ClientID.ToString(CultureInfo.InvariantCulture));

            if (!string.IsNullOrEmpty(APIKey))
            {
                yubicoClient.SetApiKey(APIKey);
            }


            var sb = new StringBuilder();

            try
            {
                // Times the Verify call so the elapsed milliseconds can appear in the failure log.
                var sw = Stopwatch.StartNew();
                var response = yubicoClient.Verify(otp);

                sw.Stop();

                if (response != null)
                {
                    // Success returns at once and logs nothing.
                    if (response.Status == YubicoResponseStatus.Ok)
                    {
                        return true;
                    }
                    sb.Append(String.Concat(MsgResources.YubikeyAuthenticationStatus, Environment.NewLine));
                    sb.Append(string.Format(String.Concat(MsgResources.TimeElapsedXMs, Environment.NewLine), sw.ElapsedMilliseconds));

                    string status = string.Empty;
                    // Signature, nonce and OTP mismatch statuses get their own resource messages;
                    // any other status is logged by its enum name.
                    switch (response.Status)
                    {
                        case YubicoResponseStatus.YubikeyServerSignatureDidNotMatchOurKey:
                            status = MsgResources.YubikeyServerSignatureDidNotMatchOurKey;
                            break;
                        case YubicoResponseStatus.YubikeyNonceInREquestAndResponseDoesNotMatchManInTheMiddle:
                            status = MsgResources.YubikeyNonceInREquestAndResponseDoesNotMatchManInTheMiddle;
                            break;
                        case YubicoResponseStatus.YubikeyOtpInRequestAndResponseDoesNotMatchManInTheMiddle:
                            status = MsgResources.YubikeyOtpInRequestAndResponseDoesNotMatchManInTheMiddle;
                            break;
                        default:
                            status = response.Status.ToString();
                            break;
                    }

                    sb.Append(string.Format(String.Concat(MsgResources.StatusX, Environment.NewLine), status));
                }
                else
                {
                    sb.Append(MsgResources.YubikeyAuthenticationErrorNullResultReturnedErrorInCall);
                }
            }
            catch (YubicoValidationFailure ex)
            {
                // Only this exception type is caught; anything else thrown by Verify propagates to
                // the caller.
                sb.Append(string.Format(MsgResources.YubicoValidationErrorFailureInValidation, ex.Message));
            }

            // Every failure path reaches this line, so each rejected OTP leaves exactly one log
            // entry.
            Kernel.LogService.LogSilentError(sb.ToString());
            return false;
        }
    }
}
