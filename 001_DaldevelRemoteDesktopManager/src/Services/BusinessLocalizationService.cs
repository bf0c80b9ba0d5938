/*
 * Turns enum values and booleans into display text through Kernel.LocalizationService.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessLocalizationService
    {
        /// <summary>
        /// T is unconstrained here, so the generic call compiles for any type.
        /// </summary>
        public string GetEnumText<T>(T enumValue)
        {
            return Kernel.LocalizationService.GetEnumText(enumValue);
        }

        public string GetYesNo(bool value)
        {
            return Kernel.LocalizationService.GetYesNo(value);
        }
    }
}
