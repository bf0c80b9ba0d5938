/*
 * Describes the plain Html document type with the HTML file filter and a .html default extension;
 * the embedded and external support flags keep their base-class values.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public HtmlDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_Html, DocumentConnectionType.Html, SvgNames.Html)
        {
            Filter = FilterConsts.HTML_FILTER;
        }

        public override string DefaultExtension => ".html";        
    }
}
