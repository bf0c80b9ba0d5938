using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.Passwords
{
    /// <summary>
    /// The forbidden passwords a strength check compares against, and how it compares.
    /// </summary>
    public class ForbiddenPasswordOptions
    {
        public List<string> ForbiddenPasswords { get; set; }
        public bool IsCaseSensitive { get; set; }
        public ForbiddenPasswordVerificationMode VerificationMode { get; set; }
    }
}
