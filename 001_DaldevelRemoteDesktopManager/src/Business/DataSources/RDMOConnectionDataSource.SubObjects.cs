/*
 * Factory overrides that supply the RDMO versions of the attachment, information, log and security
 * sub data sources.
 */
using Daldevel.Cloud.ApiWrapper;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class RDMOConnectionDataSource
    {
        #region SubObjects

        /// <summary>
        /// RDMOAttachment, RDMOLog and RDMOSecurity cast the base sub data sources to these types,
        /// so each factory must keep returning its RDMO class.
        /// </summary>
        protected override AttachmentSubDataSource CreateAttachmentSubDataSource()
        {
            return new RDMOAttachmentSubDataSource();
        }

        protected override InformationSubDataSource CreateInformationSubDataSource()
        {
            return new RDMOInformationSubDataSource();
        }

        protected override LogSubDataSource CreateLogSubDataSource()
        {
            return new RDMOLogSubDataSource();
        }

        protected override SecuritySubDataSource CreateSecuritySubDataSource()
        {
            return new RDMOSecuritySubDataSource();
        }


        #endregion SubObjects
    }
}
