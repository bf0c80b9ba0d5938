/*
 * Turns generic add-on entries whose subtype is WindowsExplorer, AzureStorage or VMRC into
 * dedicated connection types. Migrate matches the subtype without regard to case and parses the
 * add-on XML into the matching configuration object. It then empties the XML, copies each setting
 * into the entry's typed settings and clears the subtype. It returns true when an entry was
 * converted and false otherwise.
 */
using System;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers.Migrate
{
    /// <summary>
    /// After a conversion the entry is no longer of type AddOn, so running the action on it again
    /// returns false.
    /// </summary>
    public class MigrateIntegratedSessionAddOnsAction : MigrateConnectionAction
    {
        override public bool Migrate(Business.Connection connection)
        {
            // Only add-on entries are considered; ConnectionSubType is read with ToUpper, so it
            // must not be null here.
            if (connection.ConnectionType == ConnectionType.AddOn)
            {
                // Both sides are upper-cased, so a subtype stored as "windowsexplorer" or
                // "WINDOWSEXPLORER" matches as well.
                if (connection.ConnectionSubType.ToUpper() == "WindowsExplorer".ToUpper())
                {
                    connection.ConnectionType = ConnectionType.FileExplorer;
                    // The XML is parsed before Properties is emptied, and the settings are then
                    // copied from the parsed object, so emptying the string first loses nothing.
                    var configuration = WindowsExplorerConfiguration.FromXml(connection.AddOn.Properties);
                    connection.AddOn.Properties = String.Empty;
                    connection.FileExplorer.ShowHiddenFiles = configuration.ShowHiddenFiles;
                    connection.FileExplorer.HideNavigationPane = configuration.HideNavigationPane;
                    connection.FileExplorer.ViewStyle = configuration.ViewStyle;
                    connection.FileExplorer.CloseSessionIfCannotNavigate = configuration.CloseSessionIfCannotNavigate;
                    connection.FileExplorer.Domain = configuration.Domain;
                    connection.FileExplorer.UserName = configuration.UserName;
                    connection.FileExplorer.RunAsAdmin = configuration.RunAsAdmin;
                    connection.FileExplorer.Folder = configuration.Folder;
                    connection.FileExplorer.Host = configuration.Host;
                    connection.FileExplorer.Password = configuration.Password;
                    connection.FileExplorer.UseRemote = configuration.UseRemote;
                    // The subtype is emptied last, after every setting has been moved.
                    connection.ConnectionSubType = String.Empty;
                    return true;
                }
                else if (connection.ConnectionSubType.ToUpper() == "AzureStorage".ToUpper())
                {
                    connection.ConnectionType = ConnectionType.IntegratedAzureStorage;
                    // Same order of steps as the Windows Explorer branch: parse, empty the XML,
                    // copy the settings, clear the subtype.
                    var configuration = AzureStorageExplorerConfiguration.FromXml(connection.AddOn.Properties);
                    connection.AddOn.Properties = String.Empty;
                    connection.AzureStorage.ShowLocalFiles = configuration.ShowLocalFiles;
                    connection.AzureStorage.ForceNodeRefresh = configuration.ForceNodeRefresh;
                    connection.AzureStorage.UseDevelopmentStorage = configuration.UseDevelopmentStorage;
                    connection.AzureStorage.UseSSL = configuration.UseSSL;
                    connection.AzureStorage.AccountName = configuration.AccountName;
                    connection.AzureStorage.AccountSharedKey = configuration.AccountSharedKey;
                    connection.AzureStorage.ShowFilesInTreeView = configuration.ShowFilesInTreeView;
                    connection.AzureStorage.LocalPath = configuration.LocalPath;
                    connection.AzureStorage.Container = configuration.Container;
                    connection.ConnectionSubType = String.Empty;
                    return true;
                }
                else if (connection.ConnectionSubType.ToUpper() == "VMRC".ToUpper())
                {
                    connection.ConnectionType = ConnectionType.VMRC;
                    var configuration = VmrcConfiguration.FromXml(connection.AddOn.Properties);
                    connection.AddOn.Properties = String.Empty;
                    connection.VMRC.VMPathAndFile = configuration.VMPathAndFile;
                    connection.VMRC.UseVMPlayer = configuration.UseVMPlayer;
                    connection.VMRC.VMWareConsole = configuration.VMWareConsole;
                    connection.VMRC.VMName = configuration.VMName;
                    connection.VMRC.VMid = configuration.VMid;
                    // Host takes the configuration's Hostname property; the other fields keep
                    // matching names, Fullsreen included.
                    connection.VMRC.Host = configuration.Hostname;
                    connection.VMRC.UserName = configuration.UserName;
                    connection.VMRC.Password = configuration.Password;
                    connection.VMRC.Domain = configuration.Domain;
                    connection.VMRC.AuthPassthrough = configuration.AuthPassthrough;
                    connection.VMRC.PromptForVMName = configuration.PromptForVMName;
                    connection.VMRC.Fullsreen = configuration.Fullsreen;
                    connection.ConnectionSubType = String.Empty;

                    return true;
                }
            }

            // Any other connection type or subtype leaves the entry untouched.
            return false;
        }
    }
}
