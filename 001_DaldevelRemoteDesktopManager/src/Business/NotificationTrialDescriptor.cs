/*
 * Supplies one informational notification while the registration service reports a trial, carrying
 * the remaining trial days. Viewing that notification starts the version registration action.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class NotificationTrialDescriptor : NotificationInfoDescriptor
    {
        public NotificationTrialDescriptor() :
            base("RdmNotificationTrial", null, null)
        {
        }

        public override bool CanIgnore => true;

        public override NotificationInfo[] Refresh()
        {
            // Outside a trial this returns null, not an empty array.
            if (!Kernel.RegistrationService.IsTrial) { return null; }
            var info = CreateNotificationInfo(Properties.MsgResources.NotiticationUsingTrialVersion, NotificationInfoType.Message, NotificationInfoLevel.Information,
                Kernel.ApplicationService.Descriptor.ApplicationSmall);
            info.Days = Kernel.RegistrationService.TrialRemainingDays;
            return new NotificationInfo[1] {info };
        }

        public override bool View(NotificationInfo notification)
        {
            Kernel.ActionService.RegisterVersion();
            // The notification always counts as handled once registration has been started.
            return true;
        }
    }
}
