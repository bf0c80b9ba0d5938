/*
 * Describes the Excel document type, marked deprecated. It uses the Excel file filter and inherits
 * embedding support and an empty default extension from OfficeDocumentTypeDescriptor.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ExcelDocumentTypeDescriptor : OfficeDocumentTypeDescriptor
    {
        public ExcelDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_Excel, DocumentConnectionType.Excel, SvgNames.Excel)
        {
            Filter = FilterConsts.EXCEL_FILTER;
            IsDeprecated = true;
        }
    }
}
