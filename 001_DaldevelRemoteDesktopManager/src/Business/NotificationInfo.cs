/*
 * Holds one alert produced by a notification descriptor: its text, type, level, image, date, day
 * count and the connection and store it came from. Most members are plain stored values. The
 * exceptions are Connection, whose setter also rewrites Group, and LevelText and
 * NotificationTypeText, which look up localized names for the current enum values on every read.
 * Days starts at -1 rather than 0, so an alert that never receives a count can be told apart from
 * one due in zero days.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NotificationInfo
    {
        private Connection connection = null;

        private DateTime? date = null;
        /// <summary>
        /// The constructor replaces this 0 with -1, so a new notification reports -1 until a
        /// descriptor assigns a count.
        /// </summary>
        private int days = 0;

        private string descriptorID = null;
        private string details = null;

        private string group = null;

        private bool isDataSource = false;

        /// <summary>
        /// Level and type have no initializer and hold their enums' zero values until a descriptor
        /// sets them.
        /// </summary>
        private NotificationInfoLevel level;
        private NotificationInfoType notificationType;

        private string licenceID = null;

        private Drawing.Image smallImage = null;

        private ConnectionDataSourceDestination sourceDestination;
        private string sourceName = null;
        
        private string text = null;

        private string todoID;

        public NotificationInfo()
        {
            // -1 means no day count; the shown expiry descriptors assign Days only for warnings,
            // so their critical alerts keep this value.
            Days = -1;
        }

        public Connection Connection
        {
            get
            {
                return connection;
            }
            // Group follows the connection: its main group when one is assigned, an empty string
            // when cleared. Setting Group after Connection overrides the copied value, and setting
            // Connection again replaces any group set by hand.
            set
            {
                connection = value;

                if (value != null)
                {
                    Group = value.GroupMain;
                }
                else
                {
                    Group = String.Empty;
                }
            }
        }

        /// <summary>
        /// Nullable so an alert can carry no date; the expiry descriptors copy the connection's
        /// date as-is, null or not.
        /// </summary>
        public DateTime? Date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }

        public int Days
        {
            get
            {
                return days;
            }
            set
            {
                days = value;
            }
        }

        /// <summary>
        /// CreateNotificationInfo stamps this with the creating descriptor's ID, linking the alert
        /// back to the descriptor that built it.
        /// </summary>
        public string DescriptorID
        {
            get
            {
                return descriptorID;
            }
            set
            {
                descriptorID = value;
            }
        }

        public string Details
        {
            get
            {
                return details;
            }
            set
            {
                details = value;
            }
        }

        public string Group
        {
            get
            {
                return group;
            }
            set
            {
                group = value;
            }
        }

        public bool IsDataSource
        {
            get
            {
                return isDataSource;
            }
            set
            {
                isDataSource = value;
            }
        }

        public NotificationInfoLevel Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
            }
        }

        public NotificationInfoType NotificationType
        {
            get
            {
                return notificationType;
            }
            set
            {
                notificationType = value;
            }
        }

        /// <summary>
        /// Computed from Level through the localization service on every read; nothing is cached
        /// here.
        /// </summary>
        public string LevelText
        {
            get
            {
                return Kernel.LocalizationService.GetEnumText(Level);
            }
        }

        public string LicenseID
        {
            get
            {
                return licenceID;
            }
            set
            {
                licenceID = value;
            }
        }

        /// <summary>
        /// Like LevelText, resolved from NotificationType on each read rather than stored.
        /// </summary>
        public string NotificationTypeText
        {
            get
            {
                return Kernel.LocalizationService.GetEnumText(NotificationType);
            }
        }

        /// <summary>
        /// CreateNotificationInfo always assigns a non-null image here, using a generic icon when
        /// the caller gives none.
        /// </summary>
        public Drawing.Image SmallImage
        {
            get
            {
                return smallImage;
            }
            set
            {
                smallImage = value;

            }
        }

        /// <summary>
        /// Tells which store the connection was read from, such as the data source or the private
        /// vault; the expiry descriptors set it per cache they scan.
        /// </summary>
        public ConnectionDataSourceDestination SourceDestination
        {
            get
            {
                return sourceDestination;
            }
            set
            {
                sourceDestination = value;
            }
        }

        /// <summary>
        /// The expiry descriptors fill this with the connection's formatted name.
        /// </summary>
        public string SourceName
        {
            get
            {
                return sourceName;
            }
            set
            {
                sourceName = value;
            }
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public string TodoID
        {
            get
            {
                return todoID;
            }
            set
            {
                todoID = value;
            }
        }
    }
}
