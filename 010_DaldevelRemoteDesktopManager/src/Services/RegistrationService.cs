/*
 * Exposes the licensing state and actions of the static RegistrationManager through
 * IRegistrationService: edition flags, trial and expiry figures, serial handling, and the purchase
 * and registration dialogs. Most members forward to the RegistrationManager member of the same
 * name and keep no state. The class has no access modifier, so it is internal to its assembly.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    class RegistrationService : IRegistrationService
    {
        public string CurrentEditionLabel => RegistrationManager.CurrentEditionLabel;

        public string EnterpriseLabel => RegistrationManager.EnterpriseLabel;

        public int FreeRegistrationDaysLeft => RegistrationManager.FreeRegistrationDaysLeft;

        public bool IsBeta => RegistrationManager.IsBeta;

        public bool IsEnterpriseEdition => RegistrationManager.IsEnterpriseEdition;

        /// <summary>
        /// IsFreeEdition and Serial are the two writable members; their setters assign
        /// RegistrationManager directly, with no validation here.
        /// </summary>
        public bool IsFreeEdition { get => RegistrationManager.IsFreeEdition; set => RegistrationManager.IsFreeEdition = value; }

        public bool IsReady => RegistrationManager.IsReady;

        public bool IsRegisteredFree => RegistrationManager.IsRegisteredFree;

        public bool IsRegisteredJump => RegistrationManager.IsRegisteredJump;

        public bool IsTrial => RegistrationManager.IsTrial;

        public string Serial { get => RegistrationManager.Serial; set => RegistrationManager.Serial = value; }

        /// <summary>
        /// Unlike the other services this one does not use nameof. The name comes from
        /// ServiceProvider.RegistrationServiceName, so the two stay the same by construction.
        /// </summary>
        public string ServiceName => ServiceProvider.RegistrationServiceName;

        public int TrialRemainingDays => RegistrationManager.TrialRemainingDays;

        /// <summary>
        /// Nullable; a null from RegistrationManager is passed on as is.
        /// </summary>
        public DateTime? UpgradeExpiration => RegistrationManager.UpgradeExpiration;

        public void Buy()
        {
            RegistrationManager.Buy();
        }

        public bool CanUpdate()
        {
            return RegistrationManager.CanUpdate();
        }

        public RegistrationError CheckRegistration()
        {
            return RegistrationManager.CheckRegistration();
        }

        public string GetEditionLabel(ApplicationEdition edition)
        {
            return RegistrationManager.GetEditionLabel(edition);
        }

        /// <summary>
        /// Nothing is parsed here: the serial goes to the manager, and a null date comes back as
        /// is.
        /// </summary>
        public DateTime? GetExpirationDateFromSerial(string registrationSerial)
        {
            return RegistrationManager.GetExpirationDateFromSerial(registrationSerial);
        }

        /// <summary>
        /// This overload takes no input and returns whatever
        /// RegistrationManager.GetExpirationLabel() computes; the overload below passes a caller's
        /// date and subscription flag.
        /// </summary>
        public string GetExpirationLabel()
        {
            return RegistrationManager.GetExpirationLabel();
        }

        public string GetExpirationLabel(DateTime? date, bool isSubscription)
        {
            return RegistrationManager.GetExpirationLabel(date, isSubscription);
        }

        public bool IsSiteOrBetter(string serial)
        {
            return RegistrationManager.IsSiteOrBetter();
        }

        public bool IsValidLicense(string serial)
        {
            return RegistrationManager.IsValidLicense(serial);
        }

        public void RequestTrial()
        {
            RegistrationManager.RequestTrial();
        }

        public bool ShowRegisterEnterprise(bool closeOnCancel, bool focusJump = false)
        {
            return RegistrationManager.ShowRegisterEnterprise(closeOnCancel);
        }

        public bool ShowRegisterFree()
        {
            return RegistrationManager.ShowRegisterFree();
        }

        public bool ValidateEnterprise()
        {
            return RegistrationManager.ValidateEnterprise();
        }
    }
}
