/*
 * Drives privileged-access checkouts from the UI. An approver can accept or reject a pending
 * checkout, a check-in can be confirmed, and a credential entry can be picked from the server's
 * brokering tree. Approval and check-in share the same prompt and stamp the checkout time in UTC
 * when accepted. They send the new status through UpdateCheckoutStatus to the current
 * RDMSConnectionDataSource, then reload the root dashboard. The two Is...Supported properties
 * re-evaluate data source, connection, repository and security state on every read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Core;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto;
using Daldevel.Server.Managers.Pam.Enums;
using Daldevel.Server.Pam.Dto;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class PAMManager
    {
        public static void ApprovePAM(PamCheckout pamCheckout)
        {
            if (pamCheckout == null)
            {
                return;
            }

            if (!SecurityManager.IsAdministrator)
            {
                // Should not happen since checkout approve should be hidden
                return;
            }

            // Cancel leaves the checkout untouched. Any other result first copies the approver's
            // message and duration onto it.
            var result = UIService.PromptPamCheckoutApproval(pamCheckout, global::p.c(0) != 0);

            if (result.Result == DialogResult.Cancel)
            {
                return;
            }

            pamCheckout.ApproverMessage = result.ApproverMessage;
            pamCheckout.Duration = result.Duration;

            // Only Yes and No change the status. A different result keeps the copied message and
            // duration without sending anything, yet the dashboard is still reloaded.
            switch (result.Result)
            {
                case DialogResult.Yes:
                    pamCheckout.CheckoutDateTime = DateTime.UtcNow;
                    UpdateCheckoutStatus(pamCheckout, CheckoutStatus.CheckoutApproved);
                    break;
                case DialogResult.No:
                    UpdateCheckoutStatus(pamCheckout, CheckoutStatus.CheckoutRejected);
                    break;
            }

            EmbeddedViewService.LoadRootDashboardHtml(global::p.c(0) != 0);
        }

        public static void CheckInPAM(PamCheckout pamCheckout)
        {
            var response = UIService.PromptPamCheckoutApproval(pamCheckout, global::p.c(1) != 0);

            // Only an OK result stamps the time and records CheckInApproved. Every other result
            // leaves the checkout as it was, though the dashboard is reloaded regardless,
            // including after a cancel.
            switch (response.Result)
            {
                case DialogResult.OK:
                    pamCheckout.CheckoutDateTime = DateTime.UtcNow;
                    UpdateCheckoutStatus(pamCheckout, CheckoutStatus.CheckInApproved);
                    break;
            }

            EmbeddedViewService.LoadRootDashboardHtml(global::p.c(0) != 0);
        }

        /// <summary>
        /// With a data source present, this is true only when it is ready, online, logged in and
        /// supports PAM approval, the current connection is not private and the repository is not
        /// locked.
        /// </summary>
        public static bool IsCheckInSupported => DataSourceManager.DataSource == null ? global::p.c(0) != 0 : DataSourceManager.DataSource.IsReady && !DataSourceManager.DataSource.IsOffline && !PrivateConnectionManager.IsCurrent && !RepositoryManager.IsLocked && DataSourceManager.DataSource.SupportPAMApproval && DataSourceManager.DataSource.IsLogged;

        /// <summary>
        /// Approval needs an administrator on top of every check-in condition.
        /// </summary>
        public static bool IsCheckoutApprovalSupported => IsCheckInSupported ? SecurityManager.IsAdministrator : global::p.c(0) != 0;

        /// <summary>
        /// Open the password management window to select a password
        /// </summary>
        public static (string, string) SelectPAMCredentialFromPrompt()
        {
            if (ConnectionManager.DataSource != null)
            {
                var rdmsConnectionDataSource = ConnectionManager.DataSource as RDMSConnectionDataSource;

                BrokeringTreeItem tree;
                // The wait indicator is hidden in finally so it disappears even if fetching the
                // tree throws.
                try
                {
                    UIService.ShowWaitProgress(Properties.MsgResources.GettingCredentialsFromDaldevelPasswordServer);
                    tree = rdmsConnectionDataSource?.GetPamBrokeringTree();
                }
                finally
                {
                    UIService.HideWaitProgress();
                }

                // A data source that is not an RDMSConnectionDataSource yields a null tree and
                // ends here with the no-passwords error.
                if (tree?.Children == null || tree.Children.Count <= 0)
                {
                    UIService.ShowErrorMessage(Properties.MsgResources.NoPasswordsFound, global::p.c(0) != 0);
                    return (string.Empty, string.Empty);
                }

                var passwordSelectionResult = UIService.SelectPamEntry(tree);
                if (passwordSelectionResult.Canceled)
                {
                    return (string.Empty, string.Empty);
                }

                // Returns (entry ID, entry name). Every failure or cancel path returns two empty
                // strings instead.
                return (passwordSelectionResult.EntryID, passwordSelectionResult.EntryName);
            }

            return (string.Empty, string.Empty);
        }

        private static void UpdateCheckoutStatus(PamCheckout pamCheckout, CheckoutStatus status)
        {
            var dataSource = ConnectionManager.DataSource as RDMSConnectionDataSource;

            // Does nothing, without reporting it, when there is no RDMSConnectionDataSource or no
            // checkout. The status is set before sending so that CheckoutPamCredential receives
            // it.
            if (dataSource != null && pamCheckout != null)
            {
                pamCheckout.Status = status;
                dataSource.CheckoutPamCredential(pamCheckout);
            }
        }
    }
}
