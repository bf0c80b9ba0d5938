/*
 * Describes the certificate document type: it registers under DocumentConnectionType.Certificate
 * with the certificate file filter, gives ".cer" as its default extension, and keeps the base view
 * and external support.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CertificateDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public CertificateDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_Certificate, DocumentConnectionType.Certificate, SvgNames.Certificate)
        {
            Filter = FilterConsts.CERTIFICATE_FILTER;
        }

        public override string DefaultExtension
        {
            get
            {
                return ".cer";
            }
        }
    }
}
