/*
 * Describes the PDF document type, with the PDF file filter, embedding turned on and ".pdf" as its
 * default extension, on top of the base view and external support.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PDFDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public PDFDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_PDF, DocumentConnectionType.PDF, SvgNames.PDF)
        {
            Filter = FilterConsts.PDF_FILTER;
            SupportEmbedded = true;
        }

        public override string DefaultExtension
        {
            get
            {
                return ".pdf";
            }
        }
    }
}
