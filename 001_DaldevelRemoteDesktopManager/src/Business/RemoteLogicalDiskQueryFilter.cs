/*
 * Carries an optional array of UInt32 drive-type values for a logical-disk query. It starts as
 * null, which matches its DefaultValue.
 */
using System;

using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteLogicalDiskQueryFilter
	{
		public RemoteLogicalDiskQueryFilter()
		{
			DriveTypes = null;
		}

		[DefaultValue(null)]
		public UInt32[] DriveTypes { get; set; }
	}
}
