/*
 * Describes the cryptocurrency cold storage data entry type. It registers one clipboard action
 * that copies the public address, and AreFieldsSetup enables that action only when this type's
 * entry exists and the address is non-empty.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using Daldevel.RemoteDesktopManager.Metadata;
    using Daldevel.RemoteDesktopManager.Properties;

    public class DataEntryCryptoColdStorageConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryCryptoColdStorageConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_Cryptocurrency, DataEntryConnectionType.CryptoColdStorage, Managers.SvgNames.Bitcoin)
        {
            this.ClipboardCustomActionList.Add(new ConnectionCustomAction(UIResources.lblPublicAddress, Managers.SvgNames.Bitcoin, this.CopyPublicAddress, this.AreFieldsSetup));
       
            this.IsGeneral = false;
        }

        private bool CopyPublicAddress(object o, Connection c)
        {
            return DataEntryConnectionTypeDescriptor.CopyToClipboardCustomData(o, c, c.DataEntry.CryptocurrencyStorage.PublicAddress);
        }

        /// <summary>
        /// The Find check comes first, so the address is read only once DataEntry holds an entry
        /// for this ConnectionType and SubType.
        /// </summary>
        private bool AreFieldsSetup(object o, Connection c)
        {
            if (c.DataEntry.Find(this.ConnectionType, this.SubType) == null)
            {
                return false;
            }

            return string.IsNullOrEmpty(c.DataEntry.CryptocurrencyStorage.PublicAddress) == false;
        }
    }
}
