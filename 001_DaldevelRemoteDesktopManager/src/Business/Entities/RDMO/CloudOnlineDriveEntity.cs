/*
 * Describes one online drive by a Name and a DisplayName; both are plain settable strings that
 * start null.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
    [AngularModelGenerator]
    public class CloudOnlineDriveEntity
    {
        public CloudOnlineDriveEntity()
        {
        }

        public String DisplayName
        {
            get;
            set;
        }

        public String Name
        {
            get;
            set;
        }
    }
}
