using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The registration of this copy: the serial the user entered and the edition it gives. A
    /// serial is only accepted once the registration server has validated it; that server cannot
    /// be reached here, so every serial is refused and the copy stays the free edition, without a
    /// trial and without the enterprise features.
    /// </summary>
    public static class RegistrationManager
    {
        private static bool isFreeEdition = true;

        public static string Serial { get; set; }

        public static bool IsFreeEdition
        {
            get => isFreeEdition;
            set => isFreeEdition = value;
        }

        /// <summary>The edition is known from the start: nothing is waited for.</summary>
        public static bool IsReady => true;

        public static bool IsEnterpriseEdition => !IsFreeEdition && IsValidLicense(Serial);

        public static bool IsRegisteredFree => IsFreeEdition;

        public static bool IsRegisteredJump => IsEnterpriseEdition;

        public static bool IsBeta => false;

        public static bool IsTrial => false;

        public static bool IsTrialExpired => false;

        /// <summary>Limited mode follows an expired trial; the free edition is not limited.</summary>
        public static bool IsLimitedMode => IsTrialExpired;

        public static int TrialRemainingDays => 0;

        public static int FreeRegistrationDaysLeft => 0;

        public static DateTime? UpgradeExpiration => GetExpirationDateFromSerial(Serial);

        public static string CurrentEditionLabel => GetEditionLabel(IsEnterpriseEdition ? ApplicationEdition.Enterprise : ApplicationEdition.Free);

        public static string EnterpriseLabel => GetEditionLabel(ApplicationEdition.Enterprise);

        public static string GetEditionLabel(ApplicationEdition edition)
        {
            return LocalizationManager.GetEnumText(edition);
        }

        /// <summary>The serial cannot be validated, so it is refused and the free edition kept.</summary>
        public static RegistrationError CheckRegistration(bool silent = false)
        {
            IsFreeEdition = true;
            return string.IsNullOrEmpty(Serial) ? RegistrationError.EmptyRegID : RegistrationError.NoMatch;
        }

        public static bool ValidateEnterprise()
        {
            return CheckRegistration() == RegistrationError.Success;
        }

        public static bool IsValidLicense(string serial)
        {
            return false;
        }

        public static bool IsExpired(string serial)
        {
            return !IsValidLicense(serial);
        }

        public static bool IsSiteOrBetter()
        {
            return IsEnterpriseEdition;
        }

        public static bool IsLicensed(ProductLicense.ProductTypes productType, bool silent = false)
        {
            return IsEnterpriseEdition;
        }

        public static DateTime? GetExpirationDateFromSerial(string serial, bool current = true)
        {
            return null;
        }

        public static string GetExpirationLabel()
        {
            return GetExpirationLabel(UpgradeExpiration, false);
        }

        public static string GetExpirationLabel(DateTime? date, bool isSubscription)
        {
            return date?.ToShortDateString() ?? string.Empty;
        }

        public static string GetNotLicensedWarningMessage(ProductLicense.ProductTypes productType, ProductLicense.ProductNames productName)
        {
            return $"{productType}: {productName} {EnterpriseLabel}";
        }

        public static string GetLicenseWarningMessage(LicenseWarningType warning)
        {
            return LocalizationManager.GetEnumText(warning);
        }

        public static bool CanUpdate()
        {
            return false;
        }

        public static void Buy()
        {
        }

        /// <summary>A trial is granted by the registration server, which refuses here.</summary>
        public static void RequestTrial()
        {
        }

        public static bool ShowRegisterEnterprise(bool closeOnCancel)
        {
            return false;
        }

        public static bool ShowRegisterFree()
        {
            return false;
        }

        public static void ShowFeatureNotSupported(string message)
        {
            LogManager.LogInfo(message);
        }

        /// <summary>Takes the serial that the data source settings hold for the user, then checks it.</summary>
        public static void TrySetSerialFromUser(ConnectionEngine engine, bool silent)
        {
            var serial = engine?.DataSourceSettings?.Serial;
            if (!string.IsNullOrEmpty(serial))
            {
                Serial = serial;
            }

            CheckRegistration(silent);
        }
    }
}
