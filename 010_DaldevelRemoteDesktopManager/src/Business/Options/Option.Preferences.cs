using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    /// <summary>
    /// The user preferences that the security and offline managers read from the options.
    /// </summary>
    public partial class Option
    {
        /// <summary>Shows the signed-in user's name on the data source.</summary>
        [DefaultValue(true)]
        public bool ConnectionDataUsername { get; set; } = true;

        /// <summary>Makes every entry read-only, whatever the roles allow.</summary>
        [DefaultValue(false)]
        public bool DisableAllRoleLimitation { get; set; }
    }
}
