/*
 * Describes the PowerPoint document type, marked deprecated, with the PowerPoint file filter.
 * Embedding and the empty default extension come from OfficeDocumentTypeDescriptor.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PowerPointDocumentTypeDescriptor : OfficeDocumentTypeDescriptor
    {
        public PowerPointDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_PowerPoint, DocumentConnectionType.PowerPoint, SvgNames.PowerPoint)
        {
            Filter = FilterConsts.POWERPOINT_FILTER;
            IsDeprecated = true;
        }
    }
}
