using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Services;

#if __IOS__
using UIKit;
#elif __ANDROID__
#elif WINDOWS_UWP
#endif
#if NETCOREAPP
using XPlatUtils;
#endif

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ExtractVPNRefactoring : RefactoringAction
    {
        public ExtractVPNRefactoring()
        {
            Name = "extract-VPN-refactoring";
            Text = Daldevel.RemoteDesktopManager.Properties.UIResources.mnuExtractVPN;
            #if __IOS__
            Category = BatchActionCategory.Extractors;
            TextRibbon = Daldevel.RemoteDesktopManager.Properties.UIResources.pnlHomeVPN;
            #elif __ANDROID__
            Category = BatchActionCategory.Extractors;
            TextRibbon = Daldevel.RemoteDesktopManager.Properties.UIResources.pnlHomeVPN;
            #elif WINDOWS_UWP
            Category = BatchActionCategory.Extractors;
            TextRibbon = Daldevel.RemoteDesktopManager.Properties.UIResources.pnlHomeVPN;
            #endif

            SmallImage = Daldevel.RemoteDesktopManager.Managers.ImageResources.RibbonExtractVPNSmall;
            LargeImage = Daldevel.RemoteDesktopManager.Managers.ImageResources.RibbonExtractVPNLarge;
        }
        
		/// <summary>
		/// Determines whether this instance is enabled.
		/// </summary>
		/// <returns><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</returns>
		public override bool IsEnabled(ConnectionControlStates states)
        {
            if (states == null || states.IsGroupSelected)
            {
                return false;
            }

            if (!states.IsSessionType || !states.HasNoExistingSessionVPN)
            {
                return false;
            }

            if (states.CurrentConnections == null || states.CurrentConnections.Length != 1)
            {
                return false;
            }

            return true;
        }

	    /// <summary>
	    /// Determines whether this instance is visible.
	    /// </summary>
	    /// <returns><c>true</c> if this instance is visible; otherwise, <c>false</c>.</returns>
	    public override bool IsVisible(ConnectionControlStates states)
	    {
		    Connection connection = (states != null) ? states.CurrentConnection : null;

            if (connection == null ||
                !states.IsSingle ||
                states.IsGroupSelected ||
                !states.IsSessionType ||
                !states.HasNoExistingSessionVPN)
            {
                return false;
            }

            if ((states.CurrentConnection.VPN.Application == VPNApplication.Gateway ||
                states.CurrentConnection.VPN.Application == VPNApplication.None))
            {
                return false;
            }
            
            if (Daldevel.RemoteDesktopManager.Managers.SecurityManager.CanEdit(states.CurrentConnection).Result)
            {
				return Daldevel.RemoteDesktopManager.Managers.SecurityManager.CanAddInGroup(states.CurrentConnection.Group).Result;
			}

		    return false;
	    }

        protected override bool DoExecute(Connection[] connections)
        {
            Reset();

            if (connections != null && connections.Length == 1)
            {
                return BlockingCreateExtractVPN(connections[0]);
            }

            return false;
        }

        private bool BlockingCreateExtractVPN(Connection connection)
        {
            var newVpnName = UIService.ShowRefactoringNewVPNEntry(connection);

            if (newVpnName != null)
            {
                var newVpn = GetNewVpnFromConnection(connection, newVpnName);

                AttachExistingVpnToConnection(connection, newVpn);
                this.MarkAsEdited(connection);
                this.MarkAsAdded(newVpn);

                UIService.ShowMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.VPNEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt);

                return true;
            }

            return false;
        }
    }
}
