/*
 * Pairs an AssetAccountSummary with an AssetUserSummary; both stay null until set.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using ServerSecurityManagement;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new Type[]{typeof(SecurityRight)})]
	public class AssetUserAccountSummary
	{
		public AssetUserAccountSummary()
		{
		}
		public AssetAccountSummary Account { get; set; }

		public AssetUserSummary User { get; set; }
	}
}
