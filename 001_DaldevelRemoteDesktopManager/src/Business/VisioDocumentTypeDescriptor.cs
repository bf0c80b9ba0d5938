/*
 * Describes the Visio document type, marked deprecated. Unlike the Office types, it derives
 * directly from DocumentTypeDescriptor, so it turns on embedding itself and gives ".vsdx" as its
 * default extension.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VisioDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public VisioDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_Visio, DocumentConnectionType.Visio, SvgNames.Visio)
        {
            SupportEmbedded = true;
            Filter = FilterConsts.VISIO_FILTER;
            IsDeprecated = true;
        }

        public override string DefaultExtension
        {
            get
            {
                return ".vsdx";
            }
        }
    }
}
