/*
 * Describes the Template session tool type by its resource display name, type value and icon. Each
 * call to CreateRunner yields a new TemplateSessionToolRunner.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class TemplateSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
    {
        public TemplateSessionToolConnectionTypeDescriptor()
            : base(BusinessResources.SessionToolConnectionType_Template, SessionToolConnectionType.Template, SvgNames.Template)
        {
        }

        public override BaseSessionToolRunner CreateRunner()
        {
            return new TemplateSessionToolRunner();
        }
    }
}
