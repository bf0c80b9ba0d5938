/*
 * Six independent flag bits with no zero member; PamAccount combined with PreventCheckout gives
 * 0x18.
 */
using System;

namespace Daldevel.Server.Managers.Pam.Enums
{
    [Flags]
    public enum CredentialStatus
    {
        Deleted = 0x00000001,

        ResetPasswordOnCheckin = 0x00000002,

        ResetPasswordOnSchedule = 0x00000004,

        PamAccount = 0x00000008,

        PreventCheckout = 0x00000010,

        CheckoutRequestRequired = 0x00000020,
    }
}
