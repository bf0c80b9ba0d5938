/*
 * Describes the Email document type: it uses the email file filter and defaults to the .eml
 * extension, and keeps every other setting from DocumentTypeDescriptor.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class EmailDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public EmailDocumentTypeDescriptor() 
            : base(BusinessResources.DocumentConnectionType_Email, DocumentConnectionType.Email, SvgNames.Email)
        {
            Filter = FilterConsts.EMAIL_FILTER;
        }

        public override string DefaultExtension => ".eml";
    }
}
