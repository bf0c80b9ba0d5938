/*
 * Batch action that turns a session's host into a new host entry. IsVisible decides whether it is
 * offered, and DoExecute accepts exactly one connection. ExtractHostEntry then checks add rights,
 * asks the user for options through a dialog and builds the host. It can also link other matching
 * sessions, marks every change as edited or added, and reports how many sessions were linked.
 */
using System.Xml.XPath;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ExtractHostEntryRefactoring : RefactoringAction
    {
        public ExtractHostEntryRefactoring()
        {
            Name = "ExtractHostEntry";
            Text = UIResources.mnuExtractHostEntry;
            TextRibbon = UIResources.pnlHostEntry;
            Category = BatchActionCategory.General;
            SmallImage = ImageResources.RibbonExtractHostSmall;
            LargeImage = ImageResources.RibbonExtractHostLage;
        }

        public override bool IsVisible(ConnectionControlStates states)
        {
            // Since && binds tighter than ||, the action is hidden when there is no current
            // connection, when the selection is neither a group nor a single item, when it is not
            // a session type, or when it is a port forward.
            if (states?.CurrentConnection == null || (!states.IsGroupSelected && !states.IsSingle || !states.IsSessionType ||
                states.CurrentConnection.ConnectionType == ConnectionType.PortForward))
            {
                return false;
            }

            // Result blocks until the permission check finishes.
            return SecurityManager.CanEdit(states.CurrentConnection).Result;
        }

        protected override bool DoExecute(Connection[] connections)
        {
            // Reset runs before the argument check, so even a rejected call resets the action.
            Reset();
            if (connections == null || connections.Length != 1)
            {
                return false;
            }

            return ExtractHostEntry(connections[0]);
        }

        private bool ExtractHostEntry(Connection connection)
        {
            // Refused when the group forbids adding, or when the connection sits at the root
            // (empty group) and adding to the root is not allowed.
            if (!SecurityManager.CanAddInGroup(connection.Group).Result || string.IsNullOrEmpty(connection.Group) && !RootConnectionManager.CanAddInRoot)
            {
                Kernel.UIService.ShowErrorMessage(MsgResources.YouDoNotHaveThePermissionToAddEntriesInTheRootOrTheCurrentGroup);
                return false;
            }

            var res = UIService.ShowRefactoringExtractHostEntry(connection);
            if (res.Canceled)
            {
                return false;
            }

            var newHostEntryName = res.NewHostEntryName;
            var applyToAllMatchingSession = res.ApplyToAllMatchingSession;

            // Stays empty when the dialog asks for the same group; otherwise the main form's
            // current group is used.
            var groupName = string.Empty;
            if (!res.CreateInSameGroup)
            {
                groupName = ((IConnectionSource)Kernel.UIService.FrmMain).CurrentGroup;
            }

            Connection newHost = GetNewHostEntryFromConnection(connection, newHostEntryName, groupName);
            if (newHost == null)
            {
                return false;
            }

            int count = 0;
            if (applyToAllMatchingSession)
            {
                // The search receives the new host's ID as a string. A null result aborts before
                // the original connection is linked, so nothing is marked as edited or added.
                Connection[] matchingHosts = SearchAndApplyHostToAllMatchingSession(this, connection, newHost.ID.ToString());
                if (matchingHosts == null)
                {
                    return false;
                }

                foreach (var host in matchingHosts)
                {
                    AttachHostEntryToConnection(host, newHost);
                }

                MarkAsEdited(matchingHosts);
                count = matchingHosts.Length;
            }

            AttachHostEntryToConnection(connection, newHost);

            MarkAsEdited(connection);
            MarkAsAdded(newHost);

            if (count == 0)
            {
                Kernel.UIService.ShowMessage(MsgResources.HostEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt);
            }
            else
            {
                // count + 1 includes the original session; for example, 3 matching sessions give a
                // message of 4.
                Kernel.UIService.ShowMessage(
                    string.Format(MsgResources.HostEntryHasBeenCreatedSuccesfullyAndXsessionsHaveBeenLinkedToIt, count + 1));
            }

            return true;
        }
    }
}
