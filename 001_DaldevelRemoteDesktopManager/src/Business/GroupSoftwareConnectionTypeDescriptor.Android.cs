/*
 * Describes the software group connection type. It passes its resource caption, the Software enum
 * value and its icon name to the base descriptor, uses the default variable mode and gives the
 * literal "CyberArk " as variable prefix.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GroupSoftwareConnectionTypeDescriptor : GroupConnectionTypeDescriptor
    {
        public GroupSoftwareConnectionTypeDescriptor() : base(BusinessResources.GroupConnectionType_Software,
            GroupConnectionType.Software, SvgNames.Software)
        { }

        public override VariableMode VariableMode => VariableMode.Default;

        public override string VariablePrefix => "CyberArk ";
    }
}
