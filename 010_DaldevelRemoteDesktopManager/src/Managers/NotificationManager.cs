/*
 * Builds one list of notifications shared across the app from a fixed set of descriptors, each of
 * which produces its own notifications. Refresh clears the list, asks every descriptor in turn,
 * drops notifications that are ignored, expired past the configured limit, or excluded, and then
 * raises NotificationListChanged. Ignoring a notification stores its descriptor ID in the option
 * extension and triggers a new Refresh, so the whole kind disappears. Edit and View pass a
 * notification on to ActionService or to its descriptor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class NotificationManager
    {
        /// <summary>
        /// Guards against re-entry: a Refresh started while another is still running, for example
        /// from a descriptor or an event handler, returns at once.
        /// </summary>
        private static bool isRefreshing = false;
        /// <summary>
        /// Filled once by the static constructor; its order is the order in which descriptors are
        /// queried, so it sets the order of notifications in the list.
        /// </summary>
        private static List<NotificationInfoDescriptor> descriptors = new List<NotificationInfoDescriptor>();
        private static List<NotificationInfo> list = new List<NotificationInfo>();

        static NotificationManager()
        {
            descriptors.Add(new NotificationTrialDescriptor());
            descriptors.Add(new NotificationExpiredCreditCardDescriptor());
            descriptors.Add(new NotificationExpiredOnlineBackupDescriptor());
            descriptors.Add(new NotificationExpiredConnectionDescriptor());
            descriptors.Add(new NotificationExpiredWarrantyDescriptor());
            descriptors.Add(new NotificationExpiredSofwareRenewalDescriptor());
            descriptors.Add(new NotificationExpiredLicenseDescriptor());
            descriptors.Add(new NotificationExpiredOfflineDescriptor());
            descriptors.Add(new NotificationTodoDueDescriptor());
        }


        /// <summary>
        /// Backing field for the event; it is read and swapped atomically by the accessors below.
        /// </summary>
        private static EventHandler eventNotificationListChanged;
        public static event EventHandler NotificationListChanged
        {
            // Compare-and-swap loop: if another thread changed the field between the read and the
            // exchange, the exchange returns that newer value and the combine is retried on it.
            add
            {
                EventHandler handler = eventNotificationListChanged;
                EventHandler assumed;
                do
                {
                    assumed = handler;
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref eventNotificationListChanged, (EventHandler)Delegate.Combine(assumed, value), assumed);
                }
                while (handler != assumed);
            }
            remove
            {
                EventHandler handler = eventNotificationListChanged;
                EventHandler assumed;
                do
                {
                    assumed = handler;
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref eventNotificationListChanged, (EventHandler)Delegate.Remove(assumed, value), assumed);
                }
                while (handler != assumed);
            }
        }

        public static int Count
        {
            get { return list.Count; }
        }

        /// <summary>
        /// Returns a copy, so callers are not affected when a later Refresh clears and refills the
        /// internal list.
        /// </summary>
        public static NotificationInfo[] List
        {
            get { return list.ToArray(); }
        }

        public static bool CanEdit(NotificationInfo notification)
        {
            if (notification == null)
            {
                return false;
            }

            var connection = notification.Connection;
            return ActionService.CanEdit(connection);
        }

        /// <summary>
        /// Returns false without calling ActionService when the notification is null or its
        /// connection cannot be edited.
        /// </summary>
        public static bool Edit(NotificationInfo notification)
        {
            if (!CanEdit(notification))
            {
                return false;
            }

            var connection = notification.Connection;
            return ActionService.EditConnection(connection, null, notification.SourceDestination);
        }

        public static NotificationInfoDescriptor FindDescriptor(NotificationInfo notification)
        {
            if (notification == null)
            {
                return null;
            }
            return FindDescriptor(notification.DescriptorID);
        }
        
        /// <summary>
        /// Matches IDs case-insensitively, so "Trial" and "trial" are treated as the same ID; the
        /// first match in registration order wins, and null or empty IDs give null.
        /// </summary>
        public static NotificationInfoDescriptor FindDescriptor(string id)
        {
            if (String.IsNullOrEmpty(id))
            {
                return null;
            }

            foreach (var descriptor in descriptors)
            {
                if (descriptor.ID.ToLower() == id.ToLower())
                {
                    return descriptor;
                }
            }
            
            return null;
        }

        public static void IgnoreNotification(NotificationInfo notification)
        {
            if (notification == null)
            {
                return;
            }
            
            NotificationInfoDescriptor descriptor = FindDescriptor(notification.DescriptorID);
            
            // Unknown descriptors and descriptors that do not allow ignoring leave the options
            // unchanged and skip the refresh.
            if (descriptor == null || descriptor.CanIgnore == false)
            {
                return;
            }

            // Stores the descriptor ID rather than anything specific to this notification, so
            // every notification from the same descriptor is hidden after the refresh.
            OptionManager.OptionExtension.IgnoredNotificationList.Add(notification.DescriptorID);
            Refresh();
            return;
        }

        public static bool IsIgnored(NotificationInfo notificationInfo)
        {
            if(notificationInfo == null)
            {
                return false;
            }

            // Compares without regard to case, in the same way as FindDescriptor.
            foreach (var item in OptionManager.OptionExtension.IgnoredNotificationList)
            {
                if (StringUtils.AreCaseInsensitiveEquals(item, notificationInfo.DescriptorID))
                {
                    return true;
                }
            }

            return false;
        }

        public static void Refresh()
        {
            if (isRefreshing)
            {
                return;
            }

            isRefreshing = true;
            try
            {
                // The list is cleared before the readiness check, so when connections are not
                // ready the list stays empty and no change event is raised.
                list.Clear();

                if (!ConnectionManager.IsReadyOrOffline)
                {
                    return;
                }

                foreach (var descriptor in descriptors)
                {
                    NotificationInfo[] result = descriptor.Refresh();

                    if (ArrayUtils.IsNullOrEmpty(result))
                    {
                        continue;
                    }
                    
                    for (int i = 0; i < result.Length; i++)
                    {
                        var notification = result[i];

                        if (!IsIgnored(notification))
                        {
                            // Applies only to dates strictly before today. For example, with a
                            // count of 30, a date 31 days ago gives 31 >= 30 and is skipped, while
                            // a date 29 days ago is kept.
                            if (OptionManager.Options.NotificationDontShowExpiredAfter && notification.Date != null &&
                                notification.Date.Value < DateTime.Now.Date)
                            {
                                TimeSpan days = DateTime.Now.Date - notification.Date.Value;
                                if (days.TotalDays >= OptionManager.Options.NotificationDontShowExpiredAfterCount)
                                {
                                    continue;
                                }
                            }

                            Connection conn = notification.Connection;
                            // A connection with ExcludeFromNotifications set does not stop
                            // processing here; it falls through to the license and data-source
                            // checks below.
                            if (conn != null && !conn.ExcludeFromNotifications)
                            {
                                list.Add(notification);
                            }
                            else if (!String.IsNullOrEmpty(notification.LicenseID))
                            {
                                // Keeps the notification only if no entry in the exclusion list
                                // verifies against the UTF-8 bytes of its LicenseID; an empty
                                // exclusion list keeps every one.
                                if (OptionManager.OptionExtension.ExcludedLicenseNotifications.All(licenseId =>
                                    {
                                        return !Cryptography.Managed.VerifyPassword(System.Text.Encoding.UTF8.GetBytes(notification.LicenseID), licenseId, null);
                                    }))
                                {
                                    list.Add(notification);
                                }
                            }
                            else if (notification.IsDataSource)
                            {
                                list.Add(notification);
                            }
                        }
                    }
                }

                // Raised inside the try block, so handlers run while isRefreshing is still true,
                // and any Refresh they call returns without doing anything.
                OnNotificationListChanged(EventArgs.Empty);
            }
            finally
            {
                isRefreshing = false;
            }

        }
        
        public static bool View(NotificationInfo notification)
        {
            NotificationInfoDescriptor descriptor = FindDescriptor(notification.DescriptorID);

            if (descriptor != null)
            {
                return descriptor.View(notification);
            }

            return false;
        }

        /// <summary>
        /// Copies the field to a local first, so an unsubscribe on another thread between the null
        /// check and the call cannot cause a null invocation; the sender is null because the class
        /// is static.
        /// </summary>
        private static void OnNotificationListChanged(EventArgs e)
        {
            EventHandler handler = eventNotificationListChanged;
            if (handler != null)
            {
                handler(null, e);
            }
        }
    }
}
