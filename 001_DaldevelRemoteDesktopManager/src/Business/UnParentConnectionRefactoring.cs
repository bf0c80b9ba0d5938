/*
 * Moves selected sub-connections out of their parent connection. The action is enabled only when a
 * group selection consists entirely of child entries, and it is shown to administrators or when
 * the private connection service is not current. DoExecute asks for confirmation, records the
 * distinct parent IDs and checks edit and add rights for every selected connection. It then
 * unparents them through the action service and marks the results for editing and selection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class UnParentConnectionRefactoring : RefactoringAction
    {
        public UnParentConnectionRefactoring()
        {
            Name = "TsjacunexEXQrUZUPPHcqdZAZxHYGldqODpLjABEtlmrclCwj";
            Text = UIResources.lblUnParentConnection;
            TextRibbon = UIResources.lblUnParent;
            Category = BatchActionCategory.General;
            LargeImage = ImageResources.RibbonRefactorUnParentLarge;
            SmallImage = ImageResources.RibbonRefactorUnParentLarge;
        }

        public override bool IsEnabled(ConnectionControlStates states)
        {
            // Returns false when no group is selected; otherwise the action is enabled only if
            // every selected item is a child.
            return states.IsGroupSelected ? states.IsAllChildren : false;
        }

        public override bool IsVisible(ConnectionControlStates states)
        {
            return SecurityManager.IsAdministrator || !PrivateConnectionService.IsCurrent;
        }

        protected override bool DoExecute(Connection[] connections)
        {
            if (!UIService.ShowConfirmationMessage(MsgResources.DoYouReallyWantToUnParentTheSelectedEntries, false, MessageBoxIcon.QuestionWarning))
                return false;

            // The parent IDs are collected before UnParentSubConnections runs. They are later
            // passed to ExcludeConnections when choosing which returned connections to select.
            List<System.Guid> parentIds = GetParentIds(connections);

            // All rights are checked before any change, so one denied edit or add right cancels
            // the whole action with an error and nothing is unparented. Result blocks on each
            // check.
            for (int i = 0; i < connections.Length; i++)
            {
                Connection currentConnection = connections[i];

                if (!SecurityManager.CanEdit(currentConnection).Result)
                {
                    MessageBoxHelper.Error(UIResources.lblYouDontHaveTheViewRightForOneOrMoreEntries);
                    return false;
                }

                if (!SecurityManager.CanAdd(currentConnection).Result)
                {
                    MessageBoxHelper.Error(UIResources.gbAccessDenied);
                    return false;
                }
            }

            Connection[] args = ActionService.UnParentSubConnections(connections);
            // A null return from the service ends the action as not executed.
            if (args == null)
                return false;

            var editedArgs = ExcludeConnections(parentIds, args);
            // Every returned connection is marked as edited, but only the set returned by
            // ExcludeConnections is marked for selection.
            MarkAsEdited(args);
            MarkAsToSelect(editedArgs);
            return true;
        }

        private List<System.Guid> GetParentIds(IEnumerable<Connection> connections)
        {
            // Keeps the IDs in first-seen order without duplicates and skips entries with no
            // parent. For example, with three children of one parent plus one root entry, the list
            // holds a single ID.
            List<System.Guid> guids = new List<System.Guid>();

            foreach(var item in connections)
            {
                var parent = item.Parent;
                if (parent == null || guids.Contains(item.Parent.ID))
                    continue;

                guids.Add(item.Parent.ID);
            }

            return guids;
        }
    }
}
