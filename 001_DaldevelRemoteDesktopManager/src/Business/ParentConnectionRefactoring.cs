/*
 * Moves the selected connections under a parent connection that the user picks in a dialog.
 * DoExecute gets the parent and two options (use parent credentials, use inherited VPN) from
 * GetConnection, checks edit rights on that parent, and notes which children it already has. It
 * then passes the move to ActionService.ParentConnections. Afterwards it clears the Group of the
 * newly added children and uses the base class Mark methods to record the edited parent, the
 * deleted originals and the children to select.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using System;
using System.Collections.Generic;
namespace Daldevel.RemoteDesktopManager.Business
{
	public class ParentConnectionRefactoring : RefactoringAction
	{
		public ParentConnectionRefactoring()
		{
			base.Name = "parentConnection";
			base.Text = UIResources.lblParentConnection;
			base.Category = BatchActionCategory.General;
			base.SmallImage = ImageResources.RibbonRefactorParentSmall;
			base.LargeImage = ImageResources.RibbonRefactorParentLarge;
			base.TextRibbon = UIResources.lblParent;
		}
		/// <summary>
		/// Null states return false; otherwise the action needs a childable selection that contains
		/// no group, child, parent or root.
		/// </summary>
		public override bool IsEnabled(ConnectionControlStates states)
		{
			if (states == null)
			{
				return false;
			}
			if (!states.IsGroupSelected)
			{
				if (!states.IsChildable || states.IsChildSelected || states.IsParentSelected)
				{
					return false;
				}
				return states.IsRootSelected == false;
			}
			return false;
		}
		/// <summary>
		/// Administrators always see the action; other users see it only when the private
		/// connection service is current.
		/// </summary>
		public override bool IsVisible(ConnectionControlStates states)
		{
			if (states == null)
			{
				return false;
			}
			if (SecurityManager.IsAdministrator)
			{
				return true;
			}
			return Kernel.PrivateConnectionService.IsCurrent;
		}
		protected override bool DoExecute(Connection[] connections)
		{
			Reset();
			if (connections == null)
			{
				return false;
			}
			bool useParentCredentials;
			bool useInheritedVpn;
			Connection selectedParent = this.GetConnection(connections, out useParentCredentials, out useInheritedVpn);
			Connection parent = selectedParent;
			if ((object)parent == null)
			{
				return false;
			}
			if (!SecurityManager.CanEdit(parent).Result)
			{
				Kernel.UIService.ShowMessage(UIResources.lblYouDontHaveTheEditRightForTheFollowingEntries);
				return false;
			}
			// Snapshot of the parent's child IDs taken before the move, so the children that
			// ParentConnections adds can be told apart from the existing ones.
			List<Guid> existingChildIds = new List<Guid>();
			Connection[] childrenSorted = parent.Children;
			for (int i = 0; i < childrenSorted.Length; i++)
			{
				Connection child = childrenSorted[i];
				existingChildIds.Add(child.ID);
			}
			Connection newParent = ActionService.ParentConnections(parent, connections, useParentCredentials, useInheritedVpn);
			if (newParent == null)
			{
				return false;
			}
			// Example: the parent had A, and B and C are moved; children whose IDs were
			// snapshotted are excluded, leaving B and C.
			Connection[] newChildren = RefactoringAction.ExcludeConnections(existingChildIds, newParent.Children);
			for (int i = 0; i < newChildren.Length; i++)
			{
				newChildren[i].Group = string.Empty;
			}
			MarkAsEdited(newParent);
			MarkAsDeleted(connections);
			MarkAsToSelect(newChildren);
			return true;
		}
		private Connection GetConnection(Connection[] connections, out bool useParentCredentials, out bool useIherritedVPNConfiguration)
		{
			useParentCredentials = false;
			useIherritedVPNConfiguration = false;
			// On cancel both flags stay false and null is returned, which DoExecute treats as
			// failure; otherwise the chosen parent is fetched again by ID.
			IRefactoringSelectParentResult refactoringSelectParentResult = UIService.ShowRefactoringSelectConnectionForParent(RefactoringAction.AvailableParents(connections));
			if (!refactoringSelectParentResult.Canceled)
			{
				useParentCredentials = refactoringSelectParentResult.UseParentCredentials;
				useIherritedVPNConfiguration = refactoringSelectParentResult.UseInheritedVPN;
				return EngineCurrencyManager.DataSourceEngine.FindConnection(refactoringSelectParentResult.NewParent.ID, null);
			}
			return null;
		}
	}
}
