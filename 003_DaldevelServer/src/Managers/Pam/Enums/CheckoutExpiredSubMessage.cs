/*
 * Two variants: Normal is 0 and the default, and TooLate is 1.
 */
namespace Daldevel.Server.Managers.Pam.Enums
{
    public enum CheckoutExpiredSubMessage
    {
        Normal,

        TooLate
    }
}
