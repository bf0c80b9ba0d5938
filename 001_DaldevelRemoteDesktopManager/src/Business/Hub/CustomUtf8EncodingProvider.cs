using System;
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business.Hub
{
    /// <summary>
    /// Gives UTF-8 for the spellings of its name that the hub's answers may carry ("utf8",
    /// "\"utf-8\"") and that the runtime does not know.
    /// </summary>
    public class CustomUtf8EncodingProvider : EncodingProvider
    {
        public override Encoding GetEncoding(string name)
        {
            return name != null && name.Trim('"', ' ').Replace("-", string.Empty).Equals("utf8", StringComparison.OrdinalIgnoreCase) ? Encoding.UTF8 : null;
        }

        public override Encoding GetEncoding(int codepage)
        {
            return null;
        }
    }
}
