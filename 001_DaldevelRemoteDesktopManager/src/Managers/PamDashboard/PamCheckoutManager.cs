/*
 * Decides on and performs check-out, check-in, cancel and approval actions for a PAM account,
 * working from its view model's Checkouts array. Lookup helpers take the first checkout with a
 * given status (Active or CheckoutPending) and compare its UserID with the current user's ID,
 * which is read from the web API client's data source on each call. Cancel calls the client
 * directly, while check-in and approval fetch the checkout by ID and hand it to PAMManager.
 * Checkout goes through PAMManager with callbacks into the client.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.Server.Managers.Pam.Enums;
using Daldevel.Server.Pam.Dto;
using Daldevel.Server.Pam.Dto.PamDashboard;
using Daldevel.Server.Pam.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Server.EntryNextAction;

namespace Daldevel.RemoteDesktopManager.Managers.PamDashboard
{
    // Handle the check-in and check-out of PAM account in RDM.
    // The methods that interact with the API will also handle the checkout / checkin approval process.
    public partial class PamCheckoutManager
    {
        /// <summary>
        /// Every API call and the current user's identity (DataSource.Engine.User) come from this
        /// client; a missing link in that chain yields a null user ID.
        /// </summary>
        private readonly RDMSWebApiClient webApiClient;

        public PamCheckoutManager(RDMSWebApiClient client)
        {
            webApiClient = client;
        }

        public void CancelRequest(PamAccountViewModel pamAccount)
        {
            (bool HasCheckout, Guid? checkoutID) = CurrentUserHasPendingCheckout(pamAccount.Checkouts);

            // With no pending checkout for the current user there is nothing to cancel, so it
            // returns silently, with no API call or message.
            if (!HasCheckout)
                return;

            PamCheckout result;
            // The wait handler is disposed as soon as the cancel call returns, before any message
            // is shown.
            using (var wait = new WaitProgressHandler(MsgResources.Cancelling))
                result = webApiClient.CancelCheckoutRequest(checkoutID.Value);

            if (result != null)
            {
                // Doesn't mean it was successful. Could be "CancelPending" if needs to be approved first.
                if (result.Status == CheckoutStatus.Cancelled)
                    UIMessages.ShowMessage(MsgResources.YourCheckoutRequestHasBeenCanceled);
                else
                    UIMessages.ShowErrorMessage(MsgResources.ThereWasAProblemCancelingYourCheckoutRequest);
            }
            else
            {
                UIMessages.ShowErrorMessage(MsgResources.ThereWasAProblemCancelingYourCheckoutRequest);
            }
        }

        public bool CanCheckIn(PamAccountViewModel pamAccount)
        {
            // The current user can check in his own checkout.
            if (IsCheckedOutByMe(pamAccount.Checkouts))
                return true;

            // Well, there is no active checkout
            if (!HasActiveCheckout(pamAccount.Checkouts).HasCheckout)
            {
                return false;
            }
            // Otherwise only an admin can force the check-in.
            else
            {
                return pamAccount.Permissions.CanForceCheckin;
            }
        }

        public void CheckIn(PamAccountViewModel pamAccount)
        {
            // Takes the first Active checkout whatever its owner, so an own check-in and a forced
            // check-in follow the same path.
            var (_, checkout) = HasActiveCheckout(pamAccount.Checkouts);

            // Well, there is no active checkout, you're wrong.
            if (checkout == null || checkout.ID == null)
                return;

            // The view model's checkout only supplies the ID; PAMManager receives the object that
            // the client returns for that ID.
            var pamCheckout = webApiClient.GetPamCheckoutById(checkout.ID.Value);
            PAMManager.CheckInPAM(pamCheckout, webApiClient?.DataSource);
        }

        public (bool HasCheckout, Guid? checkoutID) CurrentUserHasPendingCheckout(PamCheckout[] checkouts)
        {
            // Only CheckoutPending entries of the current user match, and the first one wins; a
            // null array makes FirstOrDefault throw.
            var checkout = checkouts.FirstOrDefault(c => c.Status == CheckoutStatus.CheckoutPending && c.UserID == webApiClient?.DataSource?.Engine?.User?.ID);
            bool found = checkout != null;

            return (found, checkout?.ID);
        }

        /// <summary>
        /// The first pending checkout of the account that the current user may approve: another
        /// user's with the approval right, the user's own with the right to approve one's own.
        /// </summary>
        public (bool found, PamCheckout checkout) HasCheckoutPendingUserCanApprove(PamAccountViewModel pamAccount)
        {
            Guid? currentUserId = webApiClient?.DataSource?.Engine?.User?.ID;
            // A null Checkouts array gives (false, null) rather than an exception, unlike the
            // other lookups here.
            var checkout = pamAccount.Checkouts?.FirstOrDefault(c => c.Status == CheckoutStatus.CheckoutPending
                && (c.UserID == currentUserId ? pamAccount.Permissions.CanApproveOwnCheckout : pamAccount.Permissions.CanApproveCheckoutRequest));

            return (checkout != null, checkout);
        }


        public (bool HasCheckout, PamCheckout checkout) HasActiveCheckout(PamCheckout[] checkouts)
        {
            // Later Active entries are ignored by CanCheckIn, CheckIn and IsCheckedOutByMe alike.
            var checkout = checkouts.FirstOrDefault(c => c.Status == CheckoutStatus.Active);
            return (HasCheckout: checkout != null, checkout);
        }

        public bool IsCheckedOutByMe(PamCheckout[] checkouts)
        {
            var (HasCheckout, checkout) = HasActiveCheckout(checkouts);

            if (!HasCheckout)
                return false;

            Guid? userId = checkout.UserID;

            Guid? currentUserId = webApiClient?.DataSource?.Engine?.User?.ID;

            // Nullable Guid equality: if the current user ID can't be read, this is true only for
            // a checkout whose UserID is also null.
            return (userId == currentUserId);
        }

        public void StartApprovalProcess(PamAccountViewModel pamAccount)
        {
            var (found, checkout) = HasCheckoutPendingUserCanApprove(pamAccount);

            if (!found)
                return;

            if (checkout == null || checkout.ID == null)
                return;

            var pamCheckout = webApiClient.GetPamCheckoutById(checkout.ID.Value);
            PAMManager.ApprovePAM(pamCheckout, webApiClient?.DataSource);
        }

        public EntryNextAction StartCheckoutProcess(PamAccountViewModel pamAccount, Guid? userID = null)
        {
            try
            {
                if (pamAccount.Id == null)
                    return null;

                // The two lambdas give PAMManager this client's next-action lookup and credential
                // checkout, along with the current user's ID; its result is returned unchanged.
                return PAMManager.HandleCheckoutProcess(pamAccount.Id.Value, entryId => CheckoutProcessNextAction(entryId),
                    pamCheckout => CheckoutPamCredential(pamCheckout), webApiClient?.DataSource?.Engine?.User?.ID);
            }
            catch
            {
                // Any exception from PAMManager or the client is swallowed, so the caller sees
                // only null, the same as for a missing account Id.
                return null;
            }
        }

        private PamCheckout CheckoutPamCredential(PamCheckout pamCheckout)
        {
            return webApiClient.CheckoutPamCredential(pamCheckout);
        }

        private EntryNextAction CheckoutProcessNextAction(Guid entryId)
        {
            return webApiClient.GetPamCredentialNextAction(entryId);
        }
    }
}
