/*
 * Moves the older alarm and action data of a data-entry connection into the newer Alarms and
 * OtherValues properties, then clears the old stored text so a later run finds nothing left to
 * move. It returns true only if at least one of the two values was moved, so the caller can tell
 * whether the connection changed.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers.Migrate
{
    public class MigrateAlarmAndCustomAction : MigrateConnectionAction
    {
        public override bool Migrate(Connection connection)
        {
            var lIsModified = false;

            // Only data-entry connections carry the old data.
            if (connection.ConnectionType == ConnectionType.DataEntry)
            {
                // Both lookups may return null, and each block below checks its own result, so one
                // value can be moved without the other.
                var lAlarmInfo = connection.DataEntry.Find(DataEntryConnectionType.RemoteRDP, string.Empty);
                var lActionInfo = connection.DataEntry.Find(DataEntryConnectionType.RemoteApp, string.Empty);

                if (lAlarmInfo != null && !string.IsNullOrEmpty(lAlarmInfo.SafeData))
                {
                    connection.DataEntry.Alarms = connection.DataEntry.GetDataEntryAlarmValues();
                    // Emptying SafeData after the copy makes the check above fail on any later
                    // run, so a second migration leaves Alarms as it is.
                    lAlarmInfo.SafeData = string.Empty;
                    lIsModified = true;
                }

                if (lActionInfo != null && !string.IsNullOrEmpty(lActionInfo.SafeData))
                {
                    connection.DataEntry.OtherValues = connection.DataEntry.GetDataEntryOtherValues(lActionInfo);
                    lActionInfo.SafeData = string.Empty;
                    lIsModified = true;
                }
            }

            return lIsModified;
        }
    }
}
