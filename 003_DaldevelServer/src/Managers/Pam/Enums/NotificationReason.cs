/*
 * Invalid is 0, followed by four notification kinds numbered 1 to 4.
 */
namespace Daldevel.Server.Managers.Pam.Enums
{
    public enum NotificationReason
    {
        Invalid,

        NotifyApproverAboutRequest,

        NotifyOwnerOnRequestGranted,

        NotifyOwnerOnRequestDenied,

        NotifyApproverAndOwnerRequestCanceled,
    }
}
