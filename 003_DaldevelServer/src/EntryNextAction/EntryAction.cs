using Daldevel.Server.ApiWrapper.Models.Pam.Dto;
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.EntryNextAction
{
    /// <summary>
    /// Values are positional, 0 to 9, as the XML comments list; inserting a member would shift
    /// them.
    /// </summary>
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum EntryAction
    {
        /// <summary>
        /// <para>TEXT: Invalid</para>
        /// <para>VALUE: 0</para>
        /// </summary>
        Invalid,

        /// <summary>
        /// <para>TEXT: Ready</para>
        /// <para>VALUE: 1</para>
        /// </summary>
        Ready,

        /// <summary>
        /// <para>TEXT: Entry Checkout</para>
        /// <para>VALUE: 2</para>
        /// </summary>
        EntryCheckout,

        /// <summary>
        /// <para>TEXT: Credential Wait For Availability</para>
        /// <para>VALUE: 3</para>
        /// </summary>
        CredentialWaitForAvailability,

        /// <summary>
        /// <para>TEXT: Credential Checkout Request</para>
        /// <para>VALUE: 4</para>
        /// </summary>
        CredentialCheckoutRequest,

        /// <summary>
        /// <para>TEXT: Credential Checkout Pending</para>
        /// <para>VALUE: 5</para>
        /// </summary>
        CredentialCheckoutPending,

        /// <summary>
        /// <para>TEXT: Credential Start Checkout</para>
        /// <para>VALUE: 6</para>
        /// </summary>
        CredentialStartCheckout,

        /// <summary>
        /// <para>TEXT: Temporary Access Request Waiting Approval</para>
        /// <para>VALUE: 7</para>
        /// </summary>
        TemporaryAccessRequestWaitingApproval,

        /// <summary>
        /// <para>TEXT: Temporary Access Request Create</para>
        /// <para>VALUE: 8</para>
        /// </summary>
        TemporaryAccessRequestCreate,

        /// <summary>
        /// <para>TEXT: PamModuleNotAvailable</para>
        /// <para>VALUE: 9</para>
        /// </summary>
        PamModuleNotAvailable,
        // Names the callers use for the members above, and the members they add.
        CheckoutRequired = CredentialCheckoutRequest,
        PendingApproval = CredentialCheckoutPending,
        ErrAlreadyCheckedOut = CredentialWaitForAvailability,
        ErrPamModuleUnavailable = PamModuleNotAvailable,
    }
}
