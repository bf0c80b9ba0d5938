/*
 * Carries an old and a new password for a password change; both stay null until assigned.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new int[] { 5 })]
	public class AssetNewPassword
	{
		public AssetNewPassword()
		{
		}
		
		public string NewPassword { get; set; }
		public string OldPassword { get; set; }
	}
}
