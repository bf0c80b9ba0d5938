/*
 * Describes the default document type: a general type under DocumentConnectionType.Default that
 * keeps the base all-files filter and gives an empty default extension.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DefaultDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public DefaultDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_Default, DocumentConnectionType.Default, SvgNames.Document)
        {
            IsGeneral = true;
        }

        public override string DefaultExtension
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
