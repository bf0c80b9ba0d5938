/*
 * Describes Azure MFA as a two-factor option. The constructor sets its display name and type, and
 * Initialize stores a user name that Configure copies into the TwoFactorInfo before handing it to
 * the UI. Server mode fills the info directly from the user name it is given.
 */
using System;


using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class AzureMFATwoFactorDescriptor : BaseTwoFactorDescriptor
	{
		public AzureMFATwoFactorDescriptor()
		{
			this.Name = BusinessResources.TwoFactorAuthenticationType_AzureMFA;
			this.AuthenticationType = TwoFactorAuthenticationType.AzureMFA;
		}

		public override bool Configure(TwoFactorInfo info, ISecurityManager manager, Guid userID)
		{
			if (info == null)
			{
				return false;
			}
			info.AccountName = this._userName;
			return UIService.ConfigureAzureMFA(info, base.CanConfigureLater);
		}

		/// <summary>
		/// Must run before Configure, otherwise Configure writes a null account name.
		/// </summary>
		public void Initialize(string userName)
		{
			this._userName = userName;
		}

		public override void InitializeServerMode(string userName, TwoFactorInfo info, ISecurityManager manager)
		{
			if (string.IsNullOrEmpty(userName))
			{
				return;
			}
			base.CanConfigureLater = true;
			info.AccountName = userName;
			info.AuthenticationType = TwoFactorAuthenticationType.AzureMFA;
		}

		private string _userName;
	}
}
