/*
 * Base for notification sources: each descriptor has a fixed ID and optional images, produces its
 * alerts from Refresh and reacts when a user opens one through View. The defaults produce no
 * alerts, disallow ignoring and open an alert by selecting its connection. Subclasses build alerts
 * through CreateNotificationInfo, which fills text, type and level, stamps each with the
 * descriptor's ID and falls back to a generic ribbon image when none is given.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class NotificationInfoDescriptor
    {
        private string id = null;
        private Drawing.Image largeImage = null;
        private Drawing.Image smallImage = null;

        /// <summary>
        /// ID and images can only be set here, as their setters are private, so a descriptor's
        /// identity does not change after construction.
        /// </summary>
        public NotificationInfoDescriptor(string descriptorID, Drawing.Image smallImage, Drawing.Image largeImage)
        {
            ID = descriptorID;
            LargeImage = largeImage;
            SmallImage = smallImage;
        }

        /// <summary>
        /// A source whose alerts carry their own images.
        /// </summary>
        public NotificationInfoDescriptor(string descriptorID)
            : this(descriptorID, null, null)
        {
        }

        /// <summary>
        /// Returns false here; a subclass may override it to return true.
        /// </summary>
        public virtual bool CanIgnore
        {
            get
            {
                return false;
            }
        }

        public string ID
        {
            get
            {
                return id;
            }
            private set
            {
                id = value;
            }
        }

        public Drawing.Image LargeImage
        {
            get
            {
                return largeImage;
            }
            private set
            {
                largeImage = value;
            }
        }

        public Drawing.Image SmallImage
        {
            get
            {
                return smallImage;
            }
            private set
            {
                smallImage = value;
            }
        }

        /// <summary>
        /// The default yields an empty array, never null, so callers can loop over the result
        /// without a null check.
        /// </summary>
        public virtual NotificationInfo[] Refresh()
        {
            return new NotificationInfo[0];
        }

        /// <summary>
        /// Selects the alert's connection by its ID text; false when the alert or its connection is
        /// null, so callers can tell nothing was opened.
        /// </summary>
        public virtual bool View(NotificationInfo notification)
        {
            if (notification != null && notification.Connection != null)
            {
                Kernel.ActionService.SelectConnection(notification.Connection.ID.ToString());

                return true;
            }

            return false;
        }

        protected NotificationInfo CreateNotificationInfo(string text, NotificationInfoType notificationType, NotificationInfoLevel level, Drawing.Image image)
        {
            NotificationInfo notificationInfo = new NotificationInfo();
            notificationInfo.Text = text;
            notificationInfo.NotificationType = notificationType;
            notificationInfo.Level = level;

            // A null image falls back to the generic ribbon notification icon, so every alert
            // built here has a small image.
            if (image != null)
            {
                notificationInfo.SmallImage = image;
            }
            else
            {
                notificationInfo.SmallImage = Managers.ImageResources.RibbonNotificationSmall;
            }

            notificationInfo.DescriptorID = ID;

            return notificationInfo;
        }
    }
}
