/*
 * Wraps a remote data source's web client so that each public operation starts a profiler, gets
 * the client through a login step, and runs the call through Update or UpdateInfoData. The private
 * WebClient property asks DataSource to log in before handing out the client. It turns
 * cancellation and go-offline exceptions into the UserCanceled state and the DataSourceException
 * display flag, and sets canGetWebClient after the first access so test-login mode skips later
 * logins. UserCanceled is shared with the web client once one exists. Assigning
 * ClientCertificateAuthentication pushes the certificate settings onward straight away.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.DataSources.HubDataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Entities.WAL;
using Daldevel.RemoteDesktopManager.Business.HubService;
using Daldevel.RemoteDesktopManager.Business.RdmsOtp;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.RemoteDesktopManager.SSWinAuthWebService;
using Daldevel.RemoteDesktopManager.SSWinAuthWebService101;
using Daldevel.RemoteDesktopManager.SSWinAuthWebService110;
using Daldevel.Server.ApiWrapper;
using Daldevel.Server.ApiWrapper.Models.Gateway;
using Daldevel.Server.Pam.Dto;
using Daldevel.Server.Pam.Dto.Enums;
using Daldevel.Utils;
using UserEntity = Daldevel.RemoteDesktopManager.Business.Entities.UserEntity;
using Daldevel.RemoteDesktopManager.Business.ActiveDirectory;
using System.Threading;
using Daldevel.RemoteDesktopManager.Business.Entities.Views;
using System.Net.Http.Headers;
using Daldevel.RemoteDesktopManager.Business.Hub.Entities;
using Daldevel.RemoteDesktopManager.Business.RDMSSettings;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public sealed partial class RDMSWebApiClient
	{
		public ClientCertificateAuthentication ClientCertificateAuthentication
		{
			get => clientCertificateAuthentication;
			set
			{
				clientCertificateAuthentication = value;
				// PrepareClientCertificate receives the thumbprint as it is at this moment, so
				// ClientCertificateThumbprint must be set before this property for both to take
				// effect together.
				PrepareClientCertificate(clientCertificateAuthentication, ClientCertificateThumbprint);
			}
		}

		public string ClientCertificateThumbprint { get; set; }
		public RDMSConnectionDataSource DataSource { get; set; }

		public bool IsBRAROVANCredentialMode { get; set; }

		public int Timeout { get; set; } = 60000;

		/// <summary>
		/// Reads and writes go to webClient when it is non-null and to the userCanceled field
		/// otherwise.
		/// </summary>
		public bool UserCanceled
		{
			get => webClient == null ? userCanceled : webClient.UserCanceled;
			// The conditional expression only chooses which assignment runs; the discard exists so
			// the expression can stand as a statement.
			set => _ = webClient != null ? webClient.UserCanceled = value : userCanceled = value;
		}

		/// <summary>
		/// The most characters of an entry's data that the data source writes to the debug log.
		/// </summary>
		public const int MaxLogSize = 4096;

		private const string ApiRoute = @"/api/";
		/// <summary>
		/// Set in the finally block of the first WebClient access, whether that access succeeded or
		/// threw; after that, test-login mode returns the client without logging in.
		/// </summary>
		private bool canGetWebClient;
		private ClientCertificateAuthentication clientCertificateAuthentication;
		private bool userCanceled;
		private RDMSWebClient webClient;

		private RDMSWebClient WebClient
		{
			get
			{
				try
				{
					switch (DataSource.TestLoginMode)
					{
						// On the first access in test-login mode, Login runs here and then again
						// in the default branch, which also checks for cancellation.
						case true when !canGetWebClient:
							DataSource.Login();
							goto default;
						// Later accesses in test-login mode return the stored client with no login
						// and no cancellation check.
						case true: return webClient;
						default:
							DataSource.Login();
							// Login can leave UserCanceled set; the exception thrown here is
							// caught below, where UserCanceled is set and the exception is
							// rethrown.
							if (UserCanceled) throw new UserCancelConnectionException();
							return webClient;
					}
				}
				catch (Exception e)
				{
					// Going offline clears the cancel state, so a later attempt is not treated as
					// canceled.
					if (Managers.ErrorManager.IsException<TryGoOfflineException>(e))
					{
						UserCanceled = false;
						// The unhandled-exception display flag is touched only outside BRAROVAN
						// credential mode.
						if (IsBRAROVANCredentialMode == false) DataSourceException.ShowExceptionWasNotHandled = false;
						throw;
					}

					if (Managers.ErrorManager.IsException<UserCancelConnectionException>(e))
					{
						UserCanceled = true;
						if (IsBRAROVANCredentialMode == false) DataSourceException.ShowExceptionWasNotHandled = true;
						throw;
					}

					// For any other failure the outcome depends on UserCanceled: if it is false
					// the getter returns null to the caller, for example when Login throws a
					// network error; if it is true the failure becomes a WebException with
					// RequestCanceled.
					if (IsBRAROVANCredentialMode == false) DataSourceException.ShowExceptionWasNotHandled = true;
					if (UserCanceled == false) return null;
					UserCanceled = true;
					throw new WebException("User cancel", WebExceptionStatus.RequestCanceled);
				}
				finally
				{
					// Runs on success and on every exception path, so a failed first attempt still
					// counts as the first access.
					canGetWebClient = true;
				}
			}
		}

		/// <summary>
		/// A null input gives null; otherwise fields are copied one to one, except that Message
		/// becomes ErrorMessage and UserLicenceType becomes UserLicenseType.
		/// </summary>
		public static RDMSLoginInfo ToRDMSLogin(LoginEntity source)
		{
			return source == null
				? null
				: new RDMSLoginInfo(source.SessionKey, source.UserEntity, source.ServerInfo, source.DatabaseVersion)
				{
					DebugInfo = source.DebugInfo,
					Result = source.Result,
					ProfilerLogs = source.ProfilerLogs,
					NeedToChangePasswordID = source.NeedToChangePasswordID,
					TwoFactorEntity = source.TwoFactorEntity,
					ErrorMessage = source.Message,
					UserLicenseType = source.UserLicenceType
				};
		}

		public BaseResultEntity AddLogEntry(ConnectionLogEntity logEntry)
		{
			using var profiler = DebugStopwatchManager.Create("RDMSWebApiClient.AddLogEntry", true,
				ProfilerLevel.DataSource);
			// WebClient is read inside the lambda, so the login in its getter happens when Update
			// invokes the delegate, not when this method starts.
			return Update(() => WebClient.AddLogEntry(logEntry));
		}

		public BaseResultEntity AddUser(UserEntity user, string password)
		{
			using var profiler = DebugStopwatchManager.Create("RDMSWebApiClient.AddUser", true, ProfilerLevel.DataSource);
			return Update(() => WebClient.AddUser(user, password));
		}

		public void ApproveAccessRequest(Guid id, string message, string username, DateTime? expirationDate)
		{
			using var profiler = DebugStopwatchManager.Create("RDMSWebApiClient.ApproveAccessRequest", true,
				ProfilerLevel.DataSource);
			Update(() => WebClient.ApproveAccessRequest(id, message, username, expirationDate));
		}

		public PamCheckout CancelCheckoutRequest(Guid checkoutId)
		{
			using var profiler = DebugStopwatchManager.Create("RDMSWebApiClient.CancelCheckoutRequest", true,
				ProfilerLevel.DataSource);
			// res is null when Update returns no result, and the method then returns null
			// instead of throwing.
			var res = Update(() => WebClient.CancelCheckoutRequest(checkoutId));

			return res?.Data;
		}

		public GatewayHealth CheckGatewayHealth(Guid gatewayId)
		{
			using var profiler = DebugStopwatchManager.Create("RDMSWebApiClient.CancelCheckoutRequest", true,
				ProfilerLevel.DataSource);
			// The GatewayHealth value is returned straight from UpdateInfoData, with no
			// null-conditional unwrapping as in the PAM checkout methods.
			return UpdateInfoData(() => WebClient.CheckGatewayHealth(gatewayId));
		}

		public BaseResultEntity CheckIn(Guid connectionID)
		{
			using var profiler =
				DebugStopwatchManager.Create("RDMSWebApiClient.Checkin", true, ProfilerLevel.DataSource);
			return Update(() => WebClient.CheckIn(connectionID));
		}

		public bool CheckInPamCredential(Guid pamCredentialID)
		{
			using var profiler = DebugStopwatchManager.Create("RDMSWebApiClient.CheckInPamCredential", true,
				ProfilerLevel.DataSource);

			// we should only checkin as primary user, if we are not logged in as primary user (ex: if we are impersonating, but credentials where checked out as primary user) we should not checkin
			return !SecurityManager.UserInfoID.HasValue || WebClient.PamCheckin((Guid)SecurityManager.UserInfoID, pamCredentialID) == SaveResult.Success;
		}

		public BaseResultEntity CheckOut(Guid connectionID, string comment, DateTime? expirationDate)
		{
			using var profiler =
				DebugStopwatchManager.Create("RDMSWebApiClient.Checkout", true, ProfilerLevel.DataSource);
			return Update(() => WebClient.CheckOut(connectionID, comment, expirationDate));
		}

		public PamCheckout CheckoutPamCredential(PamCheckout checkout)
		{
			using var profiler = DebugStopwatchManager.Create("RDMSWebApiClient.CheckoutPamCredential", true,
				ProfilerLevel.DataSource);
			var res = Update(() => WebClient.CheckoutPamCredential(checkout));

			// As in CancelCheckoutRequest, a missing result gives null instead of an exception.
			return res?.Data;
		}

		public ConnectionHandbookPage CreateConnectionHandbookPage(ConnectionHandbookPage connectionHandbookPage)
		{
			using var profiler = DebugStopwatchManager.Create("RDMSWebApiClient.CreateConnectionHandbookPage", true,
				ProfilerLevel.DataSource);
			return UpdateInfoData(() => WebClient.CreateConnectionHandbookPage(connectionHandbookPage));
		}

		public string CreatePasswordTemplate(PasswordConfiguration passwordConfiguration)
		{
			using var profiler = DebugStopwatchManager.Create("RDMSWebApiClient.CreatePasswordTemplate", true,
				ProfilerLevel.DataSource);
			// The template is created through the web client's CreatePasswordConfiguration, and
			// the string it yields is returned through UpdateInfoData.
			return UpdateInfoData(() => WebClient.CreatePasswordConfiguration(passwordConfiguration));
		}

		public BaseResultEntity DeleteAttachment(AttachmentItem attachment)
		{
			using var profiler =
				DebugStopwatchManager.Create("RDMSWebApiClient.DeleteAttachment", true, ProfilerLevel.DataSource);
			return Update(() => WebClient.DeleteAttachment(attachment));
		}
	}
}
