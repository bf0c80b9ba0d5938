/*
 * Describes the data source configuration document type, linking it to the database icon, the RDD
 * file filter and a default .rdd extension.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    
    public class RDDDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public RDDDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_DataSourceConfiguration, DocumentConnectionType.DataSourceConfiguration, SvgNames.Database)
        {
            Filter = FilterConsts.RDD_FILTER;
        }

        /// <summary>
        /// The new-file extension, matching the RDD filter assigned in the constructor.
        /// </summary>
        public override string DefaultExtension => ".rdd";
    }
}
