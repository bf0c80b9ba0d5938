/*
 * Describes the VBScript session tool type by its resource display name, type value and icon, but
 * supplies no runner for it.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VBScriptSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
    {
        public VBScriptSessionToolConnectionTypeDescriptor()
            : base(BusinessResources.SessionToolConnectionType_VBScript, SessionToolConnectionType.VBScript, SvgNames.VBScript)
        {
        }

        public override BaseSessionToolRunner CreateRunner()
        {
            // Null: this descriptor builds no runner object for its tool type.
            return null;
        }
    }
}
