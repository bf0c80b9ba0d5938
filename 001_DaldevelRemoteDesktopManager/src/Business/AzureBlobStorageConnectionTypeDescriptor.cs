/*
 * Describes the Azure Blob Storage connection type: embedded support, the Tools category and the
 * words it can be searched by.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    ///<inheritdoc/>
    public class AzureBlobStorageConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        ///<inheritdoc/>
		public AzureBlobStorageConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_AzureBlobStorage, ConnectionType.AzureBlobStorage, SvgNames.AzureBlobStorage)
		{
            this.SupportEmbedded = true;
			this.ConnectionCategory = ConnectionCategory.Tools;
		}

        ///<inheritdoc/>
		public override string[] Keywords
		{
			get
			{
				// A new array is built on each read, so a caller may change it without affecting
				// later reads.
				return new string[] { "azure", "blob", "storage" };
			}
		}
	}
}
