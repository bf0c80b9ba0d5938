/*
 * Pairs an email address with a confirmation ID; both stay null until a caller sets them.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new Type[]{typeof(ServerSecurityManagement.SecurityRight)})]
	public class AssetResetPassword
	{
		public AssetResetPassword()
		{
		}
		public string Email { get; set; }

		public string ConfirmationID { get; set; }
	}
}
