/*
 * Extends the server-backed connection data source with repository selection, login revalidation,
 * a keep-alive timer handler and a license-expiry prompt. CachedIcon pairs a Connection with its
 * ConnectionInfoEntity. PermissionsProvider exposes a DataSourcePermissionModel as an array of
 * per-right permissions and rebuilds the model on every assignment. SelectRepository tests the
 * connection before listing repositories and hands the filtered list to the UI service. The
 * timer's Elapsed handler routes TimerKeepAlive through ThreadManager, and Timer_Stop both stops
 * the timer and detaches that handler.
 */
using Daldevel.Images;
using Daldevel.IdentityModel;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.RemoteDesktopManager.SSWinAuthWebService101;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.ApiWrapper;
using Daldevel.Utils;
using Daldevel.Utils.Android;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Threading;
using System.Xml.Serialization;
using System.Timers;
using System.Web.Services.Protocols;
using Timer = System.Timers.Timer;
using Process = System.Diagnostics.Process;
using Daldevel.RemoteDesktopManager.Business.Interfaces;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public partial class RDMSConnectionDataSource : BaseConnectionDataSource
	{
		private class CachedIcon
		{
			Connection _connection;
			ConnectionInfoEntity _connectionInfoEntity;

			public Connection Connection { get => _connection; set => _connection = value; }
			public ConnectionInfoEntity ConnectionInfoEntity { get => _connectionInfoEntity; set => _connectionInfoEntity = value; }

			public void Clear()
			{
				ConnectionInfoEntity = null;
				Connection = null;
			}
		}

		private class PermissionsProvider : IPermissionsProvider
		{
			DataSourcePermissionModel _permissionModel;

			public PermissionsProvider(DataSourcePermissionModel permissionModel)
			{
				this._permissionModel = permissionModel;
			}

			private DataSourcePermissionModel _PermissionModel { get => _permissionModel; set => _permissionModel = value; }

			/// <summary>
			/// The getter returns a new array built from the model. The setter replaces the model
			/// with a fresh one filled from the given permissions.
			/// </summary>
			public DataSourcePermission[]? Permissions
			{
				get => _PermissionModel.ToArray();
				set
				{
					_PermissionModel = new DataSourcePermissionModel();
					this._PermissionModel.FillFromPermissions(value);
				}
			}

			/// <summary>
			/// If no permission exists for the right, the result has Override set to Default and
			/// Roles left null.
			/// </summary>
			public PermissionDataSourceSecurityRoleInfo? GetPermissions(SecurityRoleDataSourceRight right)
			{
				var permission = Permissions.FirstOrDefault(x => x.Right == right);
				return new PermissionDataSourceSecurityRoleInfo(right)
				{
					Override = permission?.Override ?? SecurityRoleOverride.Default,
					Roles = permission?.Roles
				};
			}

			public void SetPermissions(PermissionDataSourceSecurityRoleInfo roleInfo)
			{
				if (roleInfo is null)
					return;
				// A Custom override with no roles is stored as Default, so an empty custom list
				// never persists.
				if (roleInfo.Override == SecurityRoleOverride.Custom && roleInfo.Roles.IsEmpty())
				{
					roleInfo.Override = SecurityRoleOverride.Default;
				}
				// Any existing entry for the same right is dropped before the new one is added,
				// which keeps one entry per right. The assignment then rebuilds the model through
				// the setter.
				var newPermissions = new List<DataSourcePermission>(Permissions.Where(x => x.Right != roleInfo.Right));
				newPermissions.Add(roleInfo.ToPermission());
				Permissions = newPermissions.ToArray();
			}
		}

		public RepositoryEntity? SelectRepository(bool onlyCurrentUser = false)
		{
			// A cancelled connection leaves the loop and continues to the repository listing. Any
			// other failure shows the error when there is one and returns null.
			while (!TestConnection(out var error, out var ex))
			{
				if (ex.IsOfType<UserCancelConnectionException>())
				{
					break;
				}
				if (!string.IsNullOrEmpty(error))
				{
					var uiService = Kernel.UIService;
					uiService.ShowValidationMessage(string.Concat(MsgResources.UnableToConnectToTheDatabaseCrLfCrLf, error));
				}
				return null;
			}

			var repositories = Security.GetRepositories(true);
			if (ArrayUtils.IsNullOrEmpty(repositories))
			{
				repositories = new RepositoryEntity[] { };
			}
			else
			{
				// Descending order on the boolean puts target repositories first, then sorts by
				// name.
				repositories = repositories.OrderByDescending(x => x.IsTarget).ThenBy(x => x.Name).ToArray();
			}

			var availableRepositories = new List<RepositoryEntity>();

			if (onlyCurrentUser)
			{
				var items = repositories;
				var user = Security.GetUser();
				var roles = Security.GetRoles();

				if (roles == null)
				{
					roles = new RoleEntity[] { };
				}
				var ids = new List<Guid>();

				roles.ToList().ForEach(r => ids.AddRange(r.RepositoriesId));

				// If the user or the user's repository list is null, nothing is added, even for
				// repositories granted through roles.
				if ((user != null) && (user.UserSecurity.GetRepositories() != null))
				{
					var userRepositories = user.UserSecurity.GetRepositories();

					for (var i = 0; i < items.Length; i++)
					{
						var item = items[i];

						// A repository is kept for administrators, when it is in the user's own
						// list (the negated All amounts to Any with a matching ID), or when any
						// role lists its ID.
						if (user.UserSecurity.IsAdministrator || !userRepositories.All(x => x.ID != item.ID)
							|| ids.Any(r => r == item.ID))
						{
							availableRepositories.Add(item);
						}
					}
				}
			}
			else
			{
				availableRepositories.AddRange(repositories);
			}

			var result = Kernel.UIService.ShowSelectRepository(availableRepositories);

			if (result.Canceled)
			{
				return null;
			}

			return result.Repository;
		}

		internal void CheckLoginInfo()
		{
			using var sw = DebugStopwatchManager.Create("CheckLoginInfo", true, ProfilerLevel.CheckValue);
			try
			{
				// Only a successful login is revalidated. Refreshing the user with the cached
				// password surfaces an expired session as an exception, and any exception logs
				// off.
				if (LoginInfo == null || LoginInfo.Result != ServerLoginResult.Success)
					return;

				var cachePasswordInString = StringUtils.SecureStringToString(cachePassword);

				var user = Client.GetCurrentUser(cachePasswordInString);
				LoginInfo.User = user;
			}
			catch (Exception)
			{
				Logoff(false, true);
			}
		}

		void timer_Elapsed(object? sender, ElapsedEventArgs e)
		{
			ThreadManager.Invoke(TimerKeepAlive, false);
		}

		private void TimerKeepAlive()
		{
			// Offline or disconnected states are skipped without touching the session.
			if ((OfflineManager.IsOffline) || (NetworkHelper.IsInternetConnected == false))
				return;

			try
			{
				if (!IsLive)
				{
					Client.LogOff(true);

					// Disabling the timer after logoff stops further keep-alive ticks.
					timerKeepAlive.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				// These two expected session-ended messages are not logged. Every other error is
				// logged at debug level.
				if (!ex.Message.Contains("Invalid secured exchange id.") && !ex.Message.Contains("You are not authenticated"))
					LogManager.LogDebug(ex, false, true);
			}
		}

		private void Timer_Stop()
		{
			timerKeepAlive.Stop();
			// Detaching the handler prevents a tick that is already queued from being added to
			// again.
			timerKeepAlive.Elapsed -= timer_Elapsed;
		}

		private void Dispose_Implementation()
		{
		}

		private bool CheckVersionCompatibilities()
		{
			return false;
		}

		private bool ShowWarningMessageServerLicense(TimeSpan span)
		{
			string fmt;
			var days = span.Days;

			// span.Days truncates toward zero, so a span of minus half a day gives 0 and uses the
			// will-expire message. A span of minus 3 days uses the expired message with 3, through
			// Math.Abs.
			if (days >= 0)
			{
				fmt = MsgResources.YourLicenseWillExpireInDays;
			}
			else
			{
				fmt = MsgResources.YourLicenseHasBeenExpiredForXDays;
			}

			var msg = string.Format(fmt, Math.Abs(span.Days));

			var result = Kernel.UIService.ShowSystemMessage(msg);

			// The caller receives whether the user asked not to see this message again.
			return result.DontShowMessageAgain;
		}
	}
}
