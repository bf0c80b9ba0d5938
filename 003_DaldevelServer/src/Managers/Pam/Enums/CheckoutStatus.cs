using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.Managers.Pam.Enums
{
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum CheckoutStatus
    {
        // Values are by position, and Initial is last at 9 rather than 0; add new members only at
        // the end.
        Invalid,

        Pending,

        Granted,

        Denied,

        Active,

        Ended,

        Expired,

        Aborted,

        RequestCanceled,

        Initial,

        // Names the program's PAM managers give to the members above.
        Approved = Granted,
        CheckoutApproved = Granted,
        CheckoutRejected = Denied,
        CheckInApproved = Ended,
        Requested = Pending,
        PendingRequest = Pending,
        CheckoutPending = Pending,
        Cancelled = RequestCanceled,
    }
}
