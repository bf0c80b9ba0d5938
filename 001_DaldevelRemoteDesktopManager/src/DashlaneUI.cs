/*
 * Answers the Dashlane library's requests for two-factor codes by showing a dialog through the UI
 * service and turning its outcome into a library passcode. Both providers report a failed previous
 * attempt before asking again, and both share one helper that reduces the dialog to a string. The
 * remember choice is kept in a static field, so it is shared by every instance and carries into
 * the next passcode built.
 */
using System;
using PasswordManagerAccess.Dashlane;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    public class DashlaneUI : Ui
    {
        private static bool m_dontAsk;

        private static bool DontAsk
        {
            get { return m_dontAsk; }
            set { m_dontAsk = value; }
        }

        public override PasswordManagerAccess.Dashlane.Ui.Passcode ProvideEmailPasscode(int attempt)
        {
            if (attempt > 0)
            {
                UIService.ShowErrorMessage(MsgResources.DashlaneEmailSecurityTokenInvalid, false);
            }

            var result = GetPasscode(DashlanePasscodeType.EmailToken);
            // The helper returns the literal push when the dialog asked to retry, and for email
            // codes this becomes a request to resend the code.
            return result.Code == "push" ? PasswordManagerAccess.Dashlane.Ui.Passcode.Resend : result;
        }

        public override PasswordManagerAccess.Dashlane.Ui.Passcode ProvideGoogleAuthPasscode(int attempt)
        {
            if (attempt > 0)
            {
                UIService.ShowErrorMessage(MsgResources.DashlaneGoogleAuthCodeInvalid, false);
            }

            return GetPasscode(DashlanePasscodeType.GoogleAuth);
        }

        private static string GetPasscodeInternal(DashlanePasscodeType type)
        {
            var dialogResult = UIService.ShowDashlaneTwoFactorLogin(type);

            // Retry and cancel return before Remember is read, so DontAsk keeps its earlier value
            // in those cases.
            if (dialogResult.Retry)
            {
                return "push";
            }

            if (dialogResult.Canceled)
            {
                return string.Empty;
            }

            var result = dialogResult.Result;

            DontAsk = dialogResult.Remember;

            if (String.IsNullOrEmpty(result))
            {
                return string.Empty;
            }

            // Surrounding whitespace is removed from the entered code.
            return result.Trim();
        }

        private static Passcode GetPasscode(DashlanePasscodeType type)
        {
            var passcode = GetPasscodeInternal(type);

            // An empty string from cancel or from a blank entry becomes Passcode.Cancel.
            return passcode != string.Empty ? new Passcode(passcode, DontAsk) : Passcode.Cancel;
        }
    }
}
