/*
 * Declares a subclass of DaldevelOnlineDriveConnectionDataSource that adds no members and inherits
 * all of its behavior unchanged.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class PrivateVaultDaldevelOnlineDriveConnectionDataSource : DaldevelOnlineDriveConnectionDataSource
    {

    }
}
