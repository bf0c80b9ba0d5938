/*
 * Exposes RtfHelper's conversions as a stateless service: ToText and ToHtml each hand the RTF
 * string to the matching RtfHelper method and return its result unchanged.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IRtfHelperService : IService
    {
        string ToHtml(string rtf);
        string ToText(string rtf);
    }

    public class RtfHelperService : IRtfHelperService
    {
        #region IService Members

        public string ServiceName => "RtfHelperService";
        #endregion

        public string ToText(string rtf)
        {
            return RtfHelper.ToText(rtf);
        }

        public string ToHtml(string rtf)
        {
            return RtfHelper.ToHtml(rtf);
        }
    }
}
