/*
 * Describes the spreadsheet document type with the Excel filter, a .xlsx default extension,
 * embedded support and the Editor category. CreateConnector applies the same embedded-or-external
 * rule as the rich text descriptor before asking ConnectorFactory for a connector.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SpreadsheetDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public SpreadsheetDocumentTypeDescriptor(): base(BusinessResources.DocumentConnectionType_Spreadsheet, DocumentConnectionType.Spreadsheet, SvgNames.Spreadsheet)
        {
            SupportEmbedded = true;
            Filter = FilterConsts.EXCEL_FILTER;
        }

        public override DocumentTypeCategory Category => DocumentTypeCategory.Editor;

        public override string DefaultExtension => ".xlsx";

        public override BaseConnector CreateConnector(Connection connection, OpenConnectionMode openConnectionMode)
        {
            // A connection asks for embedded opening only through OpenEmbedded, and that is
            // ignored whenever the caller forces OpenConnectionMode.External.
            bool openEmbedded = (openConnectionMode != OpenConnectionMode.External) && connection.OpenEmbedded;
            return ConnectorFactory.ConnectorForConnectionTypeDescriptor(this, openEmbedded); 
        }
    }
}
