/*
 * Describes the rich text editor document type, which accepts Word, RTF, plain text and
 * OpenDocument files, saves as .rtf by default and falls under the Editor category.
 * CreateConnector decides between an embedded and an external connector, then hands that choice
 * and this descriptor to ConnectorFactory.
 */
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class RichTextEditorDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public RichTextEditorDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_RichText, DocumentConnectionType.RichText, SvgNames.Text)
        {
            SupportEmbedded = true;
            // Union merges the four filter sets and drops any entry that appears in more than one,
            // keeping the first occurrence in order; ToArray then fixes the result as the Filter
            // array.
            Filter = FilterConsts.WORD_FILTER.Union(FilterConsts.RTF_FILTER).Union(FilterConsts.TEXT_FILE_FILTER).Union(FilterConsts.OPEN_DOCUMENT_FILTER).ToArray();
        }

        public override DocumentTypeCategory Category => DocumentTypeCategory.Editor;

        public override string DefaultExtension => ".rtf";

        public override BaseConnector CreateConnector(Connection connection, OpenConnectionMode openConnectionMode)
        {
            // Embedded opening needs both conditions: the requested mode must not be External, and
            // the connection must have OpenEmbedded set. For example, External mode gives false
            // even when OpenEmbedded is true.
            bool openEmbedded = (openConnectionMode != OpenConnectionMode.External) && connection.OpenEmbedded;
            return ConnectorFactory.ConnectorForConnectionTypeDescriptor(this, openEmbedded);
        }
    }
}
