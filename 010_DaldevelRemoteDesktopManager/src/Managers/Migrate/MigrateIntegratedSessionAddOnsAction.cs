using System;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers.Migrate
{
    /// <summary>
    /// Turns old add-on sessions into their own session types. Settings that were stored as add-on
    /// XML are copied into typed properties, and then the add-on payload and subtype are cleared.
    /// </summary>
    public class MigrateIntegratedSessionAddOnsAction : MigrateConnectionAction
    {
        override public bool Migrate(Business.Connection connection)
        {
            // A ConnectionSubType of null would throw on ToUpper, so this code expects a non-null
            // subtype on every add-on entry.
            if (connection.ConnectionType == ConnectionType.AddOn)
            {
                // Both sides are upper-cased, so the subtype match ignores case.
                if (connection.ConnectionSubType.ToUpper() == "WindowsExplorer".ToUpper())
                {
                    connection.ConnectionType = ConnectionType.FileExplorer;
                    // The XML is parsed before Properties is cleared, and the clearing must stay
                    // after the parse, otherwise the settings would be lost.
                    var p = WindowsExplorerConfiguration.FromXml(connection.AddOn.Properties);
                    connection.AddOn.Properties = String.Empty;
                    connection.FileExplorer.ShowHiddenFiles = p.ShowHiddenFiles;
                    connection.FileExplorer.HideNavigationPane = p.HideNavigationPane;
                    connection.FileExplorer.ViewStyle = p.ViewStyle;
                    connection.FileExplorer.CloseSessionIfCannotNavigate = p.CloseSessionIfCannotNavigate;
                    connection.FileExplorer.Domain = p.Domain;
                    connection.FileExplorer.UserName = p.UserName;
                    connection.FileExplorer.RunAsAdmin = p.RunAsAdmin;
                    connection.FileExplorer.Folder = p.Folder;
                    connection.FileExplorer.Host = p.Host;
                    connection.FileExplorer.Password = p.Password;
                    connection.FileExplorer.UseRemote = p.UseRemote;
                    // Clearing the subtype marks the entry as moved. Together with the changed
                    // type, this keeps a second run from matching it again.
                    connection.ConnectionSubType = String.Empty;
                    return true;
                }
                else if (connection.ConnectionSubType.ToUpper() == "AzureStorage".ToUpper())
                {
                    connection.ConnectionType = ConnectionType.IntegratedAzureStorage;
                    var p = AzureStorageExplorerConfiguration.FromXml(connection.AddOn.Properties);
                    connection.AddOn.Properties = String.Empty;
                    connection.AzureStorage.ShowLocalFiles = p.ShowLocalFiles;
                    connection.AzureStorage.ForceNodeRefresh = p.ForceNodeRefresh;
                    connection.AzureStorage.UseDevelopmentStorage = p.UseDevelopmentStorage;
                    connection.AzureStorage.UseSSL = p.UseSSL;
                    connection.AzureStorage.AccountName = p.AccountName;
                    connection.AzureStorage.AccountSharedKey = p.AccountSharedKey;
                    connection.AzureStorage.ShowFilesInTreeView = p.ShowFilesInTreeView;
                    connection.AzureStorage.LocalPath = p.LocalPath;
                    connection.AzureStorage.Container = p.Container;
                    connection.ConnectionSubType = String.Empty;
                    return true;
                }
                else if (connection.ConnectionSubType.ToUpper() == "VMRC".ToUpper())
                {
                    connection.ConnectionType = ConnectionType.VMRC;
                    var p = VmrcConfiguration.FromXml(connection.AddOn.Properties);
                    connection.AddOn.Properties = String.Empty;
                    connection.VMRC.VMPathAndFile = p.VMPathAndFile;
                    connection.VMRC.UseVMPlayer = p.UseVMPlayer;
                    connection.VMRC.VMWareConsole = p.VMWareConsole;
                    connection.VMRC.VMName = p.VMName;
                    connection.VMRC.VMid = p.VMid;
                    connection.VMRC.Host = p.Hostname;
                    connection.VMRC.UserName = p.UserName;
                    connection.VMRC.Password = p.Password;
                    connection.VMRC.Domain = p.Domain;
                    connection.VMRC.AuthPassthrough = p.AuthPassthrough;
                    connection.VMRC.PromptForVMName = p.PromptForVMName;
                    connection.VMRC.Fullsreen = p.Fullsreen;
                    connection.ConnectionSubType = String.Empty;

                    return true;
                }
            }

            return false;
        }
    }
}
