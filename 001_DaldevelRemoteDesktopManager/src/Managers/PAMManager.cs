using Core;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto;
using Daldevel.Server.EntryNextAction;
using Daldevel.Server.Pam.Dto;
using Daldevel.Server.Managers.Pam.Enums;
using System;
using System.Windows.Forms;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class PAMManager
	{
		public static bool IsCheckInSupported
		{
			get
			{
				BaseConnectionDataSource ds = DataSourceManager.Current;
				if (ds != null)
				{
					// Every condition must hold; with no current data source checkout counts as
					// unsupported.
					return ds.IsReady && !ds.IsOffline && !PrivateConnectionManager.IsCurrent && !RepositoryManager.IsLocked && ds.SupportPAMApproval && ds.IsLogged;
				}

				return false;
			}
		}
		
		public static bool IsCheckoutApprovalSupported
		{
			get
			{
				if (IsCheckInSupported)
				{
					return SecurityManager.IsAdministrator;
				}
				return false;
			}
		}
		
		public static void ApprovePAM(PamCheckout pamCheckout, RDMSConnectionDataSource dataSource)
		{
			if (pamCheckout != null && dataSource != null)
			{
				// The per-request permission is checked before any dialog opens, even for
				// administrators.
				if (!pamCheckout.ResolvedPermissions.CanApproveCheckoutRequest)
				{
					Kernel.UIService.ShowErrorMessage(MsgResources.YouDoNotHaveCheckOutPermissionsOnThisPrivilegedAccount);
					return;
				}
				
				IPamCheckOutApprovalResult result = UIService.PromptPamCheckoutApproval(pamCheckout, false);
				// Cancel leaves the checkout untouched; only OK (approve) and No (deny) copy the
				// dialog values and send a status.
				if (result.Result != DialogResult.Cancel)
				{
					pamCheckout.ApproverMessage = result.ApproverMessage;
					pamCheckout.Duration = result.Duration;
					switch (result.Result)
					{
						case DialogResult.OK:
							// The approval time is set on the client in UTC just before the
							// Approved status is sent.
							pamCheckout.CheckoutDateTime = DateTime.UtcNow;
							SetCheckoutStatus(pamCheckout, CheckoutStatus.Approved, dataSource);
							break;
						case DialogResult.No:
							SetCheckoutStatus(pamCheckout, CheckoutStatus.Denied, dataSource);
							break;
					}
					// Reloads the dashboard after any non-cancel result so it shows the new
					// request state.
					EmbeddedViewService.LoadRootDashboardHtml(false);
				}
			}
		}
		
		/// <summary>
		/// Only an OK result sends the check-in status; the dashboard is reloaded whatever the
		/// result.
		/// </summary>
		public static void CheckInPAM(PamCheckout pamCheckout, RDMSConnectionDataSource dataSource)
		{
			IPamCheckOutApprovalResult result = UIService.PromptPamCheckoutApproval(pamCheckout, true);
			if (result.Result == DialogResult.OK)
			{
				pamCheckout.CheckoutDateTime = DateTime.UtcNow;
				SetCheckoutStatus(pamCheckout, CheckoutStatus.CheckInApproved, dataSource);
			}
			EmbeddedViewService.LoadRootDashboardHtml(false);
		}

		/// <summary>
		/// Returns the action only when the connection may go on; every refusal or cancel shows a
		/// message, if any, and throws UserCancelConnectionException.
		/// </summary>
		public static EntryNextAction HandleCheckoutProcess(Guid id, Func<Guid, EntryNextAction> nextActionMethod, Func<PamCheckout, PamCheckout> checkoutMethod, Guid? userID )
		{
			// A null nextActionMethod gives a null action, which is reported as an inaccessible
			// account.
			EntryNextAction nextAction = nextActionMethod?.Invoke(id);
			
			if (nextAction == null)
			{
				Kernel.UIService.ShowErrorMessage(MsgResources.PrivilegedAccountIsntAccessibleOrDoesntExist);
				throw new UserCancelConnectionException();
			}
			// A pending request in ApproveWithoutApprover mode is handled like a fresh checkout,
			// so the user is prompted again instead of waiting.
			if (nextAction.NextAction == ConnectionCheckoutAction.CheckoutRequired || (nextAction.NextAction == ConnectionCheckoutAction.PendingApproval && nextAction.CheckoutApprovalMode == CheckoutApprovalMode.ApproveWithoutApprover))
			{
				// Checkout needs at least one approver, so an empty list stops the connection
				// before any prompt is shown.
				if (nextAction.ApproverList.Count == 0)
				{
					Kernel.UIService.ShowErrorMessage(MsgResources.NoApproversWereFoundForThisPrivilegedAccount);
					throw new UserCancelConnectionException();
				}

				IPamCheckOutResult result = UIService.PromptPamCheckoutSetting(nextAction, userID);
				if (result.Result == DialogResult.Cancel)
				{
					throw new UserCancelConnectionException();
				}

				PamCheckout pamCheckout = new PamCheckout
				{
					ApproverID = result.PamUserAccountApprover?.ID,
					Duration = result.Duration,
					Reason = result.Reason,
					CredentialID = nextAction.CredentialID
				};
				pamCheckout = checkoutMethod.Invoke(pamCheckout);

				// A null result from checkoutMethod fails all three comparisons and lands here as
				// a failed request.
				if (pamCheckout?.Status != CheckoutStatus.Approved && pamCheckout?.Status != CheckoutStatus.Pending && pamCheckout?.Status != CheckoutStatus.Requested)
				{
					Kernel.UIService.ShowErrorMessage(MsgResources.TheCheckOutRequestFailed);
					throw new UserCancelConnectionException();
				}

				// In ApproverChoose mode anything short of Approved ends the connection attempt
				// here, after telling the user the request was sent.
				if (nextAction.CheckoutApprovalMode == CheckoutApprovalMode.ApproverChoose && pamCheckout?.Status != CheckoutStatus.Approved)
				{
					Kernel.UIService.ShowMessage(MsgResources.YourCheckOutRequestHasBeenSent);
					throw new UserCancelConnectionException();
				}

				// Asks the server again after the checkout so the checks below see the state it
				// left, such as a request still pending approval.
				nextAction = nextActionMethod.Invoke(id);
			}

			if (nextAction != null && nextAction.NextAction == ConnectionCheckoutAction.PendingApproval && nextAction.CheckoutApprovalMode == CheckoutApprovalMode.ApproverChoose)
			{
				Kernel.UIService.ShowMessage(MsgResources.YourCheckOutRequestIsStillWaitingForApproval);
				throw new UserCancelConnectionException();
			}
			if (nextAction != null && nextAction.NextAction == ConnectionCheckoutAction.ErrAlreadyCheckedOut)
			{
				Kernel.UIService.ShowMessage(MsgResources.PamAlreadyCheckedOut);
				throw new UserCancelConnectionException();
			}
			if (nextAction != null && nextAction.NextAction == ConnectionCheckoutAction.ErrPamModuleUnavailable)
			{
				Kernel.UIService.ShowMessage(MsgResources.PamModuleIsNotAvailableOrLicenseIsExpired);
				throw new UserCancelConnectionException();
			}

			return nextAction;
		}

		/// <summary>
		/// Returns the chosen entry ID and name, or two empty strings on a null data source, cancel
		/// or empty tree.
		/// </summary>
		public static ValueTuple<string, string> SelectPAMCredentialFromPrompt(RDMSConnectionDataSource dataSource, bool isBRAROVANCredentialMode)
		{
			if (dataSource == null)
			{
				return new ValueTuple<string, string>(string.Empty, string.Empty);
			}

			BrokeringTreeItem brokeringTree;
			try
			{
				UIService.ShowWaitProgress(MsgResources.GettingCredentialsFromDaldevelPasswordServer);
				brokeringTree = dataSource.GetPamBrokeringTree(isBRAROVANCredentialMode);
			}
			finally
			{
				// Hides the progress indicator even when fetching the tree throws.
				UIService.HideWaitProgress();
			}

			// A tree with no children is treated like a missing one and reported as having no
			// passwords.
			if (brokeringTree?.Children != null && brokeringTree.Children.Count > 0)
			{
				ISelectPamEntry selectedEntry = UIService.SelectPamEntry(brokeringTree);
				if (selectedEntry.Canceled)
				{
					return new ValueTuple<string, string>(string.Empty, string.Empty);
				}

				return new ValueTuple<string, string>(selectedEntry.EntryID, selectedEntry.EntryName);
			}
			else
			{
				UIService.ShowErrorMessage(MsgResources.NoPasswordsFound);
			}

			return new ValueTuple<string, string>(string.Empty, string.Empty);
		}
		
		private static void SetCheckoutStatus(PamCheckout pamCheckout, CheckoutStatus status, RDMSConnectionDataSource dataSource)
		{
			if (dataSource != null && pamCheckout != null)
			{
				pamCheckout.Status = status;
				dataSource.CheckoutPamCredential(pamCheckout);
			}
		}
	}
}
