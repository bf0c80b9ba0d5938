/*
 * Base for two-factor descriptors, holding the name and type shown for each option plus flags that
 * say which modes it supports. By default it is configurable and supports only server mode, and
 * its Configure and validation methods return false until a subclass overrides them.
 */
using System;

using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	public abstract class BaseTwoFactorDescriptor
	{
		public TwoFactorAuthenticationType AuthenticationType { get; protected set; }

		public bool CanConfigureLater { get; set; }

		public virtual bool IsConfigurable
		{
			get
			{
				return true;
			}
		}

		public string Name { get; protected set; }

		public virtual bool SupportApplicationMode
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportDataSourceMode
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportServerMode
		{
			get
			{
				return true;
			}
		}

		public virtual bool Configure(TwoFactorInfo info, ISecurityManager manager, Guid userID)
		{
			return false;
		}

		public virtual void InitializeDataSourceMode(BaseConnectionDataSource dataSource, TwoFactorInfo info)
		{
		}

		/// <summary>
		/// Overrides that skip this base call must set CanConfigureLater themselves, as the Azure
		/// MFA descriptor does when it gets a non-empty user name.
		/// </summary>
		public virtual void InitializeServerMode(string userInfoID, TwoFactorInfo info, ISecurityManager manager)
		{
			this.CanConfigureLater = true;
		}

		public virtual bool ValidateApplicationMode()
		{
			return false;
		}

		public virtual bool ValidateDataSourceMode(TwoFactorInfo info, BaseConnectionDataSource dataSource)
		{
			return false;
		}
	}
}
