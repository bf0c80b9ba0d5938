/*
 * Holds two display strings for an inherited role setting: its text and the parent it comes from.
 * The text is either passed in directly or taken as the localized text of a SecurityRoleOverride
 * value.
 */
using Daldevel.RemoteDesktopManager;
    using Daldevel.RemoteDesktopManager.Properties;
    using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class InheritedRoleInfo
    {
        #region Fields/Constants

        /// <summary>
        /// A shared instance whose Text and Parent are both empty strings rather than null. Every
        /// read of Empty returns this same object.
        /// </summary>
        private static readonly InheritedRoleInfo sm_empty = new InheritedRoleInfo();

        #endregion

        #region Constructors

        public InheritedRoleInfo(SecurityRoleOverride roleOverride, string parent)
        {
            Text = LocalizationService.GetEnumText(roleOverride);
            Parent = parent;
        }

        public InheritedRoleInfo(string text, string parent)
        {
            Text = text;
            Parent = parent;
        }

        private InheritedRoleInfo()
        {
            Text = string.Empty;
            Parent = string.Empty;
        }

        #endregion

        #region Properties

        public static InheritedRoleInfo Empty => sm_empty;

        public string Parent { get; private set; }

        public string Text { get; private set; }

        #endregion

    }
}
