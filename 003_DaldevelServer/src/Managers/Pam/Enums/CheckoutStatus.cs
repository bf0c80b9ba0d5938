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
        // Names the callers use for the members above, and the members they add.
        Cancelled = RequestCanceled,
        CheckoutPending = Pending,
        Approved = Granted,
        CheckInApproved = Ended,
        Requested = Pending,
    }
}
