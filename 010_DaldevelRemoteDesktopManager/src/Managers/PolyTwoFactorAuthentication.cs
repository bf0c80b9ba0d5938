/*
 * Keeps one shared registry of two-factor authentication descriptors and answers lookups and
 * validation checks against it. The static constructor builds each descriptor once, puts all of
 * them in a list, and keeps six of them in typed fields as well, so the list and the typed
 * properties hand out the same objects. Lookups search that list by authentication type or by
 * name. The two validation methods share the same null, None and lookup steps. They differ only on
 * an entry that is not configured: it passes the data-source check but fails the session check.
 */
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class PolyTwoFactorAuthentication
    {
        #region Private Variable

        /// <summary>
        /// Registration order matters: both lookups return the first match, so for duplicate types
        /// or names the earlier entry wins.
        /// </summary>
        private static readonly List<BaseTwoFactorDescriptor> m_twoFactorAuthDescriptorList;

        private static DuoTwoFactorDescriptor duoTwoFactorDescriptor;
        private static EmailTwoFactorDescriptor emailTwoFactorDescriptor;
        private static GoogleAuthenticatorTwoFactorDescriptor google_authenticator_two_factor_descriptor;
        private static YubikeyTwoFactorDescriptor yubikeyTwoFactorDescriptor;
        private static RadiusTwoFactorDescriptor radiusTwoFactorDescriptor;
        private static SmsTwoFactorDescriptor smsTwoFactorDescriptor;

        #endregion

        #region Static

        /// <summary>
        /// Runs once, before the first use of any member, so every lookup sees the full list.
        /// </summary>
        static PolyTwoFactorAuthentication()
        {
            m_twoFactorAuthDescriptorList = new List<BaseTwoFactorDescriptor>();
            google_authenticator_two_factor_descriptor = new GoogleAuthenticatorTwoFactorDescriptor();
            yubikeyTwoFactorDescriptor = new YubikeyTwoFactorDescriptor();
            emailTwoFactorDescriptor = new EmailTwoFactorDescriptor();
            duoTwoFactorDescriptor = new DuoTwoFactorDescriptor();
            radiusTwoFactorDescriptor = new RadiusTwoFactorDescriptor();
            smsTwoFactorDescriptor = new SmsTwoFactorDescriptor();
            // The "no two-factor" descriptor is placed first and has no typed field or property;
            // it can only be reached through the list or the lookups.
            m_twoFactorAuthDescriptorList.Add(new NoTwoFactorDescriptor());
            m_twoFactorAuthDescriptorList.Add(google_authenticator_two_factor_descriptor);
            m_twoFactorAuthDescriptorList.Add(yubikeyTwoFactorDescriptor);
            m_twoFactorAuthDescriptorList.Add(emailTwoFactorDescriptor);
            m_twoFactorAuthDescriptorList.Add(duoTwoFactorDescriptor);
            m_twoFactorAuthDescriptorList.Add(radiusTwoFactorDescriptor);
            m_twoFactorAuthDescriptorList.Add(smsTwoFactorDescriptor);
        }

        #endregion

        #region Properties

        /// <summary>
        /// ToArray builds a new array on each call, so callers cannot add to or reorder the shared
        /// list through it.
        /// </summary>
        public static BaseTwoFactorDescriptor[] PolyAuthDescriptors { get { return m_twoFactorAuthDescriptorList.ToArray(); } }

        public static DuoTwoFactorDescriptor DuoTwoFactorDescriptor { get { return duoTwoFactorDescriptor; } private set { duoTwoFactorDescriptor = value; } }

        public static EmailTwoFactorDescriptor EmailTwoFactorDescriptor { get { return emailTwoFactorDescriptor; } private set { emailTwoFactorDescriptor = value; } }

        public static GoogleAuthenticatorTwoFactorDescriptor google_authenticator_two_factor_descriptor_property { get { return google_authenticator_two_factor_descriptor; } private set { google_authenticator_two_factor_descriptor = value; } }

        public static YubikeyTwoFactorDescriptor YubikeyTwoFactorDescriptor { get { return yubikeyTwoFactorDescriptor; } private set { yubikeyTwoFactorDescriptor = value; } }

        public static RadiusTwoFactorDescriptor RadiusTwoFactorDescriptor { get { return radiusTwoFactorDescriptor; } private set { radiusTwoFactorDescriptor = value; } }

        public static SmsTwoFactorDescriptor SmsTwoFactorDescriptor { get { return smsTwoFactorDescriptor; } private set { smsTwoFactorDescriptor = value; } }

        #endregion

        #region Public Methode
        public static BaseTwoFactorDescriptor GetDescriptor(TwoFactorAuthenticationType authenticationType)
        {
            // Returns null when no registered descriptor has the given type.
            return m_twoFactorAuthDescriptorList.FirstOrDefault(d => d.AuthenticationType == authenticationType);
        }

        public static BaseTwoFactorDescriptor GetDescriptorByName(string twoFactorAuthenticationTypeName)
        {
            // The string comparison is ordinal and case-sensitive, so a name that differs only in
            // case returns null.
            return m_twoFactorAuthDescriptorList.FirstOrDefault(d => d.Name == twoFactorAuthenticationTypeName);
        }

        /// <summary>
        /// False for null info or an unregistered type. True for None and for info that is not yet
        /// configured. Otherwise the descriptor decides against the data source.
        /// </summary>
        public static bool ValidateTwoFactorInfo(Daldevel.RemoteDesktopManager.Business.TwoFactorInfo twoFactorInfo, Daldevel.RemoteDesktopManager.Business.DataSources.BaseConnectionDataSource dataSource)
        {
            if (twoFactorInfo == null)
                return false;

            if (twoFactorInfo.AuthenticationType == TwoFactorAuthenticationType.None)
                return true;

            var descriptor = PolyTwoFactorAuthentication.GetDescriptor(twoFactorInfo.AuthenticationType);

            if (descriptor == null)
                return false;

            // Unconfigured info is accepted here, unlike in ValidateSessionRequirements, so the
            // data-source check is skipped until setup is done.
            if(!twoFactorInfo.IsConfigured)
                return true;

            return descriptor.ValidateDataSourceMode(twoFactorInfo, dataSource);
        }

        /// <summary>
        /// Does the same null, None and lookup checks as ValidateTwoFactorInfo, but makes no
        /// descriptor call and rejects info that is not configured.
        /// </summary>
        public static bool ValidateSessionRequirements(Daldevel.RemoteDesktopManager.Business.TwoFactorInfo twoFactorInfo)
        {
            if (twoFactorInfo == null)
                return false;

            if (twoFactorInfo.AuthenticationType == TwoFactorAuthenticationType.None)
                return true;

            var descriptor = PolyTwoFactorAuthentication.GetDescriptor(twoFactorInfo.AuthenticationType);

            if (descriptor == null)
                return false;

            if (!twoFactorInfo.IsConfigured)
                return false;

            return true;
        }
        #endregion
    }
}
