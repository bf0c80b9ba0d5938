/*
 * Holds the fields of a login request: an email and the Safe-prefixed password, new password,
 * session key and validation code strings. Every string starts empty, matching its DefaultValue of
 * "", so none is null on a fresh instance.
 */
using System.ComponentModel;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new int[] { 5 })]
	public class AssetLogin
	{
		public AssetLogin()
		{
			Email = string.Empty;
			SafeNewPassword = string.Empty;
			SafePassword = string.Empty;
			SafeSessionKey = string.Empty;
			SafeValidationCode = string.Empty;
		}
		
		[DefaultValue("")]
		public string Email { get; set; }
		[DefaultValue("")]
		public string SafeNewPassword { get; set; }
		[DefaultValue("")]
		public string SafePassword { get; set; }
		[DefaultValue("")]
		public string SafeSessionKey { get; set; }
		[DefaultValue("")]
		public string SafeValidationCode { get; set; }
	}
}
