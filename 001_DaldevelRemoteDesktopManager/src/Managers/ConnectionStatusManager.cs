/*
 * Keeps a fixed in-memory registry of connection-status and log-status descriptors, built once by
 * the static constructor, and answers questions about a connection's status against it. A
 * connection stores its status as an ID string. The status queries resolve that string through
 * FindConnectionStatusDescriptor with a case-insensitive scan, then read the descriptor's
 * behaviour, name, message or images. Null, empty, default or unregistered IDs fall back to the
 * default behaviour, an empty string, false, or the default images. The warranty,
 * software-renewal, passport and expiring checks read flags on the connection's MetaInformation or
 * DataEntry instead, and IsExpired combines the MetaInformation flag with the Expired behaviour.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Data.Databases;
using Daldevel.Utils.Android;
using Daldevel.RemoteDesktopManager.Resources;

namespace Daldevel.RemoteDesktopManager.Managers
{

    /// <summary>
    /// All state is static and filled by the static constructor before any member runs; the lists
    /// are private and only that constructor adds to them.
    /// </summary>
    public static class ConnectionStatusManager
    {

        #region Default connection status

        /// <summary>
        /// Besides matching the default descriptor, this ID is what IsDefault tests for, and
        /// IsDefault treats a null or empty status the same way as this ID.
        /// </summary>
        public const string ConnectionStatusDefaultID = "{B299F468-BC24-43cb-9417-4FEDFC813E7C}";
        /// <summary>
        /// The default descriptor is kept in its own field as well as in the list, so the image
        /// getters can fall back to it without searching.
        /// </summary>
        static readonly ConnectionStatusDescriptor connectionStatusDefault;

        public const string ConnectionStatusDisabledID = "{380B6ED9-94F9-4e1e-B4F6-72714B9D44CD}";
        public const string ConnectionStatusLockedID = "{DE4018E0-38E4-416b-AB4E-DEA6B754C711}";
        public const string ConnectionStatusWarningID = "{123A44CB-7EDC-4ecb-926B-031793668148}";
        public const string ConnectionStatusExpiredID = "{7B926104-9C7E-4c91-BDAC-DFCCC36B8D70}";

        /// <summary>
        /// The insertion order in the static constructor is the order callers get from the array
        /// properties and the order lookups scan.
        /// </summary>
        static readonly List<ConnectionStatusDescriptor> connectionStatusDescriptorList;

        #endregion

        #region Default log status

        public const string LogStatusDefaultID = "{3B6C0824-BB78-4d01-A2C0-00549E9D034A}";
        public const string LogStatusToBillID = "{86A84E83-8B66-4688-BA06-AC079185AEBE}";
        public const string LogStatusPaidID = "{810D29EC-97BE-45bf-8252-88B8C5DC9B27}";
        public const string LogStatusToVerifyID = "{45B108AD-30D5-4516-A3CC-914D5FC148D4}";
        public const string LogStatusNoChargeID = "{57228922-D7C5-44b4-9975-53FAA747D3E2}";
        public const string LogStatusStarredID = "{F913F5B7-4022-4802-A726-A9798EE6F8DD}";

        /// <summary>
        /// Holds the six log statuses in the order added below, with the default first; it is only
        /// filled in the static constructor.
        /// </summary>
        static readonly List<LogStatusDescriptor> logStatusDescriptorList;

        #endregion

        #region Constructor

        static ConnectionStatusManager()
        {

            // Both lists must exist before the Add calls below, and as readonly fields they can
            // only be assigned here or at their declaration.
            connectionStatusDescriptorList = new List<ConnectionStatusDescriptor>();
            logStatusDescriptorList = new List<LogStatusDescriptor>();

            #region Log Status

            // Each log descriptor pairs a constant ID with a localized display name;
            // GetLogStatusText returns an empty string for the default entry instead of its name.
            logStatusDescriptorList.Add(new LogStatusDescriptor(LogStatusDefaultID, Properties.BusinessResources.ConnectionStatusBehaviorLog_Default));
            logStatusDescriptorList.Add(new LogStatusDescriptor(LogStatusToBillID, Properties.BusinessResources.ConnectionStatusBehaviorLog_ToBill));
            logStatusDescriptorList.Add(new LogStatusDescriptor(LogStatusPaidID, Properties.BusinessResources.ConnectionStatusBehaviorLog_Paid));
            logStatusDescriptorList.Add(new LogStatusDescriptor(LogStatusToVerifyID, Properties.BusinessResources.ConnectionStatusBehaviorLog_ToVerify));
            logStatusDescriptorList.Add(new LogStatusDescriptor(LogStatusNoChargeID, Properties.BusinessResources.ConnectionStatusBehaviorLog_NoCharge));
            logStatusDescriptorList.Add(new LogStatusDescriptor(LogStatusStarredID, Properties.BusinessResources.ConnectionStatusBehaviorLog_Starred));

            #endregion

            #region Connection Status

            // The default descriptor carries a null message, but GetConnectionStatusDefaultMessage
            // never returns it because IsDefault short-circuits to an empty string first. The
            // images are loaded once here, at type initialization, and every caller gets the same
            // instances.
            connectionStatusDefault = new ConnectionStatusDescriptor(ConnectionStatusDefaultID, Properties.BusinessResources.ConnectionStatusBehavior_Default, ConnectionStatusBehavior.Default, null, Core.Graphics.Image.ImageNamed(Properties.Resources.StatusSmall), Core.Graphics.Image.ImageNamed(Properties.Resources.StatusLarge));
            connectionStatusDescriptorList.Add(connectionStatusDefault);

            // Each non-default descriptor ties its ID to the behaviour that the Is* checks test, a
            // user-facing message, and a small and large image.
            var locked = new ConnectionStatusDescriptor(ConnectionStatusLockedID, Properties.BusinessResources.ConnectionStatusBehavior_Locked, ConnectionStatusBehavior.Locked, MsgResources.ThisEntryIsLockedAndCantBeOpened, Core.Graphics.Image.ImageNamed(Properties.Resources.StatusLockedSmall), Core.Graphics.Image.ImageNamed(Properties.Resources.StatusLockedLarge));
            connectionStatusDescriptorList.Add(locked);

            var disabled = new ConnectionStatusDescriptor(ConnectionStatusDisabledID, Properties.BusinessResources.ConnectionStatusBehavior_Disabled, ConnectionStatusBehavior.Disabled, MsgResources.ThisEntryIsDsabledAndCantBeOpened, Core.Graphics.Image.ImageNamed(Properties.Resources.StatusDisabledSmall), Core.Graphics.Image.ImageNamed(Properties.Resources.StatusDisabledLarge));
            connectionStatusDescriptorList.Add(disabled);

            var warning = new ConnectionStatusDescriptor(ConnectionStatusWarningID, Properties.BusinessResources.ConnectionStatusBehavior_Warning, ConnectionStatusBehavior.Warning, MsgResources.ThisEntryHasAWarningMessage, Core.Graphics.Image.ImageNamed(Properties.Resources.StatusWarningSmall), Core.Graphics.Image.ImageNamed(Properties.Resources.StatusWarningLarge));
            connectionStatusDescriptorList.Add(warning);

            var expired = new ConnectionStatusDescriptor(ConnectionStatusExpiredID, Properties.BusinessResources.ConnectionStatusBehavior_Expired, ConnectionStatusBehavior.Expired, MsgResources.ThisEntryIsExpired, Core.Graphics.Image.ImageNamed(Properties.Resources.StatusExpiredSmall), Core.Graphics.Image.ImageNamed(Properties.Resources.StatusExpiredLarge));
            connectionStatusDescriptorList.Add(expired);

            #endregion
        }

        #endregion

        #region Descriptors

        /// <summary>
        /// Returns a new array on each call, so replacing elements in it leaves the registry
        /// unchanged, though the descriptor objects themselves are shared.
        /// </summary>
        public static ConnectionStatusDescriptor[] ConnectionStatusDecriptors
        {
            get
            {
                return connectionStatusDescriptorList.ToArray();
            }
        }

        /// <summary>
        /// Has the same contents as ConnectionStatusDecriptors, because both copy the same list.
        /// </summary>
        public static ConnectionStatusDescriptor[] DefaultConnectionStatusDecriptors
        {
            get
            {
                return connectionStatusDescriptorList.ToArray();
            }
        }

        /// <summary>
        /// Has the same contents as LogStatusDecriptors, because both copy the same list.
        /// </summary>
        public static LogStatusDescriptor[] DefaultLogStatusDecriptors
        {
            get
            {
                return logStatusDescriptorList.ToArray();
            }
        }

        public static LogStatusDescriptor[] LogStatusDecriptors
        {
            get
            {
                return logStatusDescriptorList.ToArray();
            }
        }

        #endregion

        #region Find method

        /// <summary>
        /// A null status returns null up front. Otherwise upper-cased IDs are compared, so a
        /// lower-case copy of a registered ID still matches. An empty string matches nothing and
        /// returns null, and each call copies the list through the property before scanning it.
        /// </summary>
        public static ConnectionStatusDescriptor FindConnectionStatusDescriptor(string status)
        {
            if (status == null)
            {
                return null;
            }

            foreach (ConnectionStatusDescriptor desc in ConnectionStatusDecriptors)
            {
                if (desc.ID.ToUpper() == status.ToUpper())
                {
                    return desc;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same case-insensitive linear scan as FindConnectionStatusDescriptor, over the
        /// log descriptors.
        /// </summary>
        public static LogStatusDescriptor FindLogStatusDescriptor(string status)
        {
            foreach (LogStatusDescriptor desc in LogStatusDecriptors)
            {
                if (desc.ID.ToUpper() == status.ToUpper())
                {
                    return desc;
                }
            }
            return null;
        }

        #endregion

        #region Connection Status Behavior    
     
        /// <summary>
        /// The checks run in order: a null connection, then IsDefault (which covers null, empty and
        /// the default ID), then the lookup. An ID that is not registered also yields Default; for
        /// example, a status that names no registered descriptor makes Find return null, so the
        /// result is Default.
        /// </summary>
        public static ConnectionStatusBehavior GetConnectionStatusBehavior(Connection connection)
        {
            if (connection == null)
            {
                return ConnectionStatusBehavior.Default;
            }
            else
            {

                if (IsDefault(connection.Status))
                {
                    return ConnectionStatusBehavior.Default;
                }

                ConnectionStatusDescriptor desc = FindConnectionStatusDescriptor(connection.Status);

                if (desc == null)
                {
                    return ConnectionStatusBehavior.Default;
                }

                return desc.Behavior;
            }

        }

        /// <summary>
        /// Returns an empty string for default or unregistered IDs. Otherwise it returns the
        /// descriptor's message; a Locked status, for instance, gives
        /// MsgResources.ThisEntryIsLockedAndCantBeOpened.
        /// </summary>
        public static string GetConnectionStatusDefaultMessage(string status)
        {

            if (IsDefault(status))
            {
                return string.Empty;
            }

            ConnectionStatusDescriptor desc = FindConnectionStatusDescriptor(status);
            if (desc == null)
            {
                return string.Empty;
            }
            return desc.DefaultMessage;
        }

        /// <summary>
        /// The default ID matches the default descriptor, so it returns the default image even when
        /// defaultEmpty is true. A null connection, or a null, empty or unregistered status,
        /// returns null when defaultEmpty is true and the default large image otherwise.
        /// </summary>
        public static Core.Graphics.IImage GetConnectionStatusLargeImage(Connection connection, bool defaultEmpty = false)
        {
            ConnectionStatusDescriptor desc = null;

            if (connection != null)
            {
                desc = FindConnectionStatusDescriptor(connection.Status);
            }

            if (desc == null)
            {
                if (defaultEmpty)
                {
                    return null;
                }
                desc = connectionStatusDefault;
            }
            return desc.LargeImage;
        }

        /// <summary>
        /// Follows the same fallback rules as GetConnectionStatusLargeImage but returns the small
        /// image.
        /// </summary>
        public static Core.Graphics.IImage GetConnectionStatusSmallImage(Connection connection, bool defaultEmpty = false)
        {
            ConnectionStatusDescriptor desc = null;

            if (connection != null)
            {
                desc = FindConnectionStatusDescriptor(connection.Status);
            }

            if (desc == null)
            {
                if (defaultEmpty)
                {
                    return null;
                }
                desc = connectionStatusDefault;
            }
            return desc.SmallImage;
        }

        /// <summary>
        /// Returns an empty string for default or unregistered IDs and the descriptor's localized
        /// name for the others.
        /// </summary>
        public static string GetConnectionStatusText(string status)
        {
            if (IsDefault(status))
            {
                return string.Empty;
            }

            ConnectionStatusDescriptor desc = FindConnectionStatusDescriptor(status);

            if (desc == null)
            {
                return string.Empty;
            }

            return desc.Name;
        }

        /// <summary>
        /// A null or empty status, or one exactly equal to LogStatusDefaultID, gives empty text;
        /// other unregistered IDs also end up empty through the null lookup.
        /// </summary>
        public static string GetLogStatusText(string status)
        {
            if (string.IsNullOrEmpty(status) || status == LogStatusDefaultID)
            {
                return string.Empty;
            }

            LogStatusDescriptor desc = FindLogStatusDescriptor(status);

            if (desc == null)
            {
                return string.Empty;
            }

            return desc.Name;
        }

        #endregion

        #region Is Manager

        /// <summary>
        /// Null and empty count as default. Any other value is compared with
        /// ConnectionStatusDefaultID after upper-casing both sides.
        /// </summary>
        public static bool IsDefault(string status)
        {
            if (!string.IsNullOrEmpty(status))
            {
                return status.ToUpper() == (ConnectionStatusManager.ConnectionStatusDefaultID.ToUpper());
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// A null connection counts as default, which matches GetConnectionStatusBehavior returning
        /// Default for null.
        /// </summary>
        public static bool IsDefault(Connection connection)
        {
            if (connection == null)
            {
                return true;
            }
            return (IsDefault(connection.Status));
        }

        /// <summary>
        /// Unlike IsDefault, a missing connection or status is not disabled; only a registered ID
        /// whose behaviour is Disabled returns true.
        /// </summary>
        public static bool IsDisabled(Connection connection)
        {
            if (connection == null || string.IsNullOrEmpty(connection.Status))
            {
                return false;
            }

            ConnectionStatusDescriptor desc = FindConnectionStatusDescriptor(connection.Status);

            if (desc == null)
            {
                return false;
            }
            return desc.Behavior == ConnectionStatusBehavior.Disabled;
        }

        /// <summary>
        /// The time-based check below applies to every entry, whatever its status. A null or empty
        /// status is then treated as not expired.
        /// </summary>
        public static bool IsExpired(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            // Check if entry has elapsed it's time-life..
            if (connection.MetaInformation.IsExpired)
            {
                return true;
            }

            // After the date check, a registered status whose behaviour is Expired also marks the
            // entry expired, so an entry can be expired either by date or by its status.
            if (string.IsNullOrEmpty(connection.Status))
            {
                return false;
            }

            ConnectionStatusDescriptor desc = FindConnectionStatusDescriptor(connection.Status);

            if (desc == null)
            {
                return false;
            }
            return desc.Behavior == ConnectionStatusBehavior.Expired;
        }

        /// <summary>
        /// Returns true when IsExpired holds (by date or by status) or when MetaInformation reports
        /// the entry as expiring.
        /// </summary>
        public static bool IsExpiredOrExpiringConnection(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            if (IsExpired(connection))
            {
                return true;
            }

            return connection.MetaInformation.IsExpiring;
        }
        /// <summary>
        /// Warranty flags come from MetaInformation, while the software-renewal and passport flags
        /// below come from DataEntry.
        /// </summary>
        public static bool IsExpiredOrExpiringWarranty(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            if (IsExpiredWarranty(connection))
            {
                return true;
            }

            return connection.MetaInformation.IsExpiringWarranty;
        }

        /// <summary>
        /// Returns true if the renewal has already expired; otherwise it returns DataEntry's
        /// expiring flag.
        /// </summary>
        public static bool IsExpiredOrExpiringSoftwareRenewal(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            if (IsExpiredSoftwareRenewal(connection))
            {
                return true;
            }

            return connection.DataEntry.IsExpiringSoftwareRenewal;
        }

        public static bool IsExpiredOrExpiringPassport(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            if (IsExpiredPassport(connection))
            {
                return true;
            }

            return connection.DataEntry.IsExpiringPassport;
        }

        public static bool IsExpiredWarranty(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            return connection.MetaInformation.IsExpiredWarranty;
        }

        public static bool IsExpiredSoftwareRenewal(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            return connection.DataEntry.IsExpiredSoftwareRenewal;
        }

        public static bool IsExpiredPassport(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            return connection.DataEntry.IsExpiredPassport;
        }

        /// <summary>
        /// A null connection returns -1, the same value given for a missing expiration date.
        /// </summary>
        public static int GetExpirationDays(Connection connection)
        {
            if (connection == null)
            {
                return -1;
            }

            return GetExpirationDays(connection.MetaInformation.Expiration);
        }

        /// <summary>
        /// The cast truncates toward zero against local time: an expiration 2.7 days ahead gives 2,
        /// one 0.4 days past gives 0, and one 3.2 days past gives -3.
        /// </summary>
        public static int GetExpirationDays(DateTime? expiration)
        {
            if (!expiration.HasValue)
            {
                return -1;
            }

            return (int)(expiration.Value - DateTime.Now).TotalDays;
        }

        public static bool IsExpiring(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }
            return connection.MetaInformation.IsExpiring;
        }

        public static bool IsExpiringWarranty(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }
            return connection.MetaInformation.IsExpiringWarranty;
        }

        public static bool IsExpiringSoftwareRenewal(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }
            return connection.DataEntry.IsExpiringSoftwareRenewal;
        }

        public static bool IsExpiringPassport(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }
            return connection.DataEntry.IsExpiringPassport;
        }

        /// <summary>
        /// Any Locked status counts here, whoever set it; the userName overload below exempts the
        /// user who locked the entry.
        /// </summary>
        public static bool IsLocked(Connection connection)
        {
            if (connection == null || string.IsNullOrEmpty(connection.Status))
            {
                return false;
            }

            ConnectionStatusDescriptor desc = FindConnectionStatusDescriptor(connection.Status);
            if (desc == null)
            {
                return false;
            }
            return desc.Behavior == ConnectionStatusBehavior.Locked;
        }

        /// <summary>
        /// A Locked status blocks everyone except the user named in StatusLockedBy. The ==
        /// comparison is ordinal and case-sensitive, so with StatusLockedBy "Admin" a caller
        /// passing "admin" is still reported as locked.
        /// </summary>
        public static bool IsLocked(Connection connection, string userName)
        {
            if (connection == null || string.IsNullOrEmpty(connection.Status))
            {
                return false;
            }

            ConnectionStatusDescriptor desc = FindConnectionStatusDescriptor(connection.Status);

            if (desc == null)
            {
                return false;
            }

            if (desc.Behavior == ConnectionStatusBehavior.Locked)
            {
                return connection.StatusLockedBy != userName;
            }
            return false;
        }

        /// <summary>
        /// As IsLocked(connection, userName), except that a lock never blocks an administrator.
        /// </summary>
        public static bool IsLocked(Connection connection, string userName, bool isAdministrator)
        {
            return !isAdministrator && IsLocked(connection, userName);
        }

        /// <summary>
        /// Returns true only for a registered ID whose behaviour is Warning; a null connection or
        /// an empty status gives false.
        /// </summary>
        public static bool IsWarning(Connection connection)
        {
            if (connection == null || string.IsNullOrEmpty(connection.Status))
            {
                return false;
            }

            ConnectionStatusDescriptor desc = FindConnectionStatusDescriptor(connection.Status);

            if (desc == null)
            {
                return false;
            }
            return desc.Behavior == ConnectionStatusBehavior.Warning;
        }

        #endregion
    }
}
