/*
 * Wraps a GroupInfoEntity together with an OldName string, both null until the caller sets them.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
	[AngularModelGenerator]
    public class CloudGroupInfo
    {
        public CloudGroupInfo()
        { }

		public GroupInfoEntity GroupInfo
        {
			get;
			set;
        }

		public String OldName
        {
			get;
			set;
        }
    }
}
