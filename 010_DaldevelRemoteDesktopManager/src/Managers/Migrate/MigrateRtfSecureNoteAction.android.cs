/*
 * Flags a data-entry secure note as RTF when its text contains the RTF prefix resource string.
 */
using System;
using System.Linq;
using Android.App;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers.Migrate
{
    public class MigrateRtfSecureNoteAction : MigrateConnectionAction
    {
        public override bool Migrate(Connection connection)
        {
            if (connection.ConnectionType == ConnectionType.DataEntry && connection.DataEntry.SecureNoteRtf is not null && connection.DataEntry.SecureNoteRtf.Contains(Global.GetResString("RtfPrefix")))
            {
                // The change is measured before the assignment, so running this again on a note
                // already typed RTF returns false.
                var changed = connection.DataEntry.SecureNoteType != SecureNoteType.Rtf;
                connection.DataEntry.SecureNoteType = SecureNoteType.Rtf;
                return changed;
            }

            return false;
        }

    }
}
