/*
 * Most members read Kernel.OptionService.Options on each access, so they reflect the options
 * object held there at that moment; nothing is cached. EncryptionInfo is the one property that can
 * also be written. IsProfilerLevel asks ProfileService rather than the options.
 */
using Daldevel.RemoteDesktopManager.Business;
using System.Security;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessOptionService
    {
        public SecureString ApplicationPassword
        {
            get
            {
                return null;
            }
        }

        public bool ApplicationPasswordEncrypt
        {
            get
            {
                return Kernel.OptionService.Options.ApplicationPasswordEncrypt;
            }
        }

        public string EncryptionInfo
        {
            get
            {
                return Kernel.OptionService.Options.EncryptionInfo;
            }
            set
            {
                // Assigns straight into the shared options object, so other readers of
                // Kernel.OptionService.Options see the new value. No save is issued here.
                Kernel.OptionService.Options.EncryptionInfo = value;
            }
        }

        public int MRUPasswordPatternMaxItem
        {
            get
            {
                return Kernel.OptionService.Options.MRUPasswordPatternMaxItem;
            }
        }

        /// <summary>
        /// The four NotificationExpiring values are int settings read straight from the options,
        /// one for each kind of expiry.
        /// </summary>
        public int NotificationExpiringDays
        {
            get
            {
                return Kernel.OptionService.Options.NotificationExpiringDays;
            }
        }

        public int NotificationExpiringPassportDays
        {
            get
            {
                return Kernel.OptionService.Options.NotificationExpiringPassportDays;
            }
        }

        public int NotificationExpiringSoftwareRenewalDays
        {
            get
            {
                return Kernel.OptionService.Options.NotificationExpiringSoftwareRenewalDays;
            }
        }

        public int NotificationExpiringWarrantyDays
        {
            get
            {
                return Kernel.OptionService.Options.NotificationExpiringWarrantyDays;
            }
        }

        /// <summary>
        /// The options object itself performs the level test; here the level is only forwarded.
        /// </summary>
        public bool IsDebugLevel(DebugLevel level)
        {
            return Kernel.OptionService.Options.IsDebugLevel(level);
        }

        public bool IsProfilerLevel(ProfilerLevel level)
        {
            return Kernel.ProfileService.IsProfilerLevel(level);
        }
    }
}
