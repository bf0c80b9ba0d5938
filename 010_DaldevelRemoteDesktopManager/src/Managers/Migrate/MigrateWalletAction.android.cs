/*
 * Replaces the generic Wallet kind on a data entry's wallet sub-entry with a specific kind chosen
 * from the entry's WalletType. It returns false, and changes nothing, unless the connection is a
 * data entry that has the Wallet type, the wallet sub-entry is found, and the WalletType is one of
 * the mapped kinds.
 */
using Android.App;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers.Migrate
{
    public class MigrateWalletAction : MigrateConnectionAction
    {
        public override bool Migrate(Connection connection)
        {
            if (connection.ConnectionType != ConnectionType.DataEntry || !connection.DataEntry.HasType(DataEntryConnectionType.Wallet))
                return false;

            // Even after HasType succeeds, the lookup can still return null, and that case also
            // ends with no change.
            var wallet = connection.DataEntry.Find(DataEntryConnectionType.Wallet, null);
            if (wallet == null)
                return false;

            // Wallet types not listed keep their current kind and report no change.
            switch (connection.DataEntry.WalletType)
            {
                case DataEntryWalletType.MacOsKeychain:
                    wallet.DataEntryConnectionType = DataEntryConnectionType.MacOSKeychain;
                    break;
                case DataEntryWalletType.Opvault:
                    wallet.DataEntryConnectionType = DataEntryConnectionType.Opvault;
                    break;
                case DataEntryWalletType.Kdbx:
                    wallet.DataEntryConnectionType = DataEntryConnectionType.Kdbx;
                    break;
                default:
                    return false;
            }

            return true;
        }

    }
}
