/*
 * Sends to-do, user, setting, validation-code, access-request, user-unlock and handbook-page
 * operations to the WebClient. Each public method wraps one WebClient call in a lambda and times
 * it with a DebugStopwatch. The helper that receives the lambda depends on the result: Execute for
 * result entities, UpdateInfoData for single payloads, UpdateInfoMultipleData for arrays, and
 * Update where the result is dropped. The validation-code senders call PrepareLogin first and
 * profile under SecretServer instead of WebServer. TouchProxy uses no helper and only checks the
 * webClient field under the canGetWebClient flag.
 */
using Daldevel.IdentityModel.Client;
using Daldevel.IdentityModel.Methods;
using Daldevel.Platform.Exceptions;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Twilio.Model;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.ServerTypes;
using Daldevel.RemoteDesktopManager.SSWebService101;
using System;
using Daldevel.Server.Models;
using System.Net;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public sealed partial class RDMSWebApiClient
    {
		public BaseResultEntity SaveTodo(TodoEntity todo)
		{
			// The using block encloses the whole helper call, so the stopwatch is disposed once
			// the helper returns or throws.
			using (DebugStopwatch ts = DebugStopwatchManager.Create("WebServer", true, ProfilerLevel.Web))
			{
				// Execute is given SaveInfoEntity here, unlike the other save methods, and its
				// result is returned through the BaseResultEntity return type.
				return this.Execute<SaveInfoEntity>(() =>
				{
					return this.WebClient.SaveTodo(todo);
				});
			}
		}

        public BaseResultEntity SaveUser(UserEntity user, SaveUserElement saveElement)
        {
			using (DebugStopwatch ts = DebugStopwatchManager.Create("WebServer", true, ProfilerLevel.Web))
			{
				return this.Execute<BaseResultEntity>(() =>
				{
					// When RolesString is null, the caller's user object is changed before it is
					// sent. A data source SecretPolicyLevel of Inherited gives Inherited, and any
					// other level gives Overridden. A user with RolesString set keeps its
					// SecretPolicyEffective unchanged.
					if (user.RolesString == null)
					{
						user.SecretPolicyEffective = (GetDataSourceInfo().SecretPolicyLevel == SecretPolicyLevel.Inherited ? SecretServerFrequencyPolicyLevel.Inherited : SecretServerFrequencyPolicyLevel.Overridden);
					}
					return this.WebClient.SaveUser(user, saveElement);
				});
			}
        }

		public BaseResultEntity SaveUserRoamingSetting(UserRoamingSettingModel roamingSetting)
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("WebServer", true, ProfilerLevel.Web))
			{
				return this.Execute<BaseResultEntity>(() =>
				{
					return this.WebClient.SaveUserRoamingSetting(roamingSetting);
				});
			}
		}

		public BaseResultEntity SaveUserSettings(string xml)
        {
			using (DebugStopwatch ts = DebugStopwatchManager.Create("WebServer", true, ProfilerLevel.Web))
			{
				return this.Execute<BaseResultEntity>(() =>
				{
					return this.WebClient.SaveUserSettings(xml);
				});
			}
		}

		public BaseResultEntity SendValidationCodeEmail()
		{
            using (DebugStopwatch ts = DebugStopwatchManager.Create("SecretServer", true, ProfilerLevel.Web))
            {
				// PrepareLogin runs outside the lambda and before the helper, so it happens on
				// every call whether or not the helper invokes the lambda.
				this.PrepareLogin();

				return this.Execute<BaseResultEntity>(() =>
				{
					return this.WebClient.SendValidationCodeEmail();
				});
			}
		}

		/// <summary>
		/// These overloads differ only in the arguments they forward: recipient and secret key
		/// here, plus a user ID in the next one. The SMS overloads below follow the same three
		/// shapes.
		/// </summary>
		public BaseResultEntity SendValidationCodeEmail(string receipient, string secretKey)
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("SecretServer", true, ProfilerLevel.Web))
			{
				this.PrepareLogin();

				return this.Execute<BaseResultEntity>(() =>
				{
					return this.WebClient.SendValidationCodeEmail(receipient, secretKey);
				});
			}
        }

		public BaseResultEntity SendValidationCodeEmail(Guid userID, string receipient, string secretKey)
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("SecretServer", true, ProfilerLevel.Web))
			{
				this.PrepareLogin();

				return this.Execute<BaseResultEntity>(() =>
				{
					return this.WebClient.SendValidationCodeEmail(userID, receipient, secretKey);
				});
			}
        }

		/// <summary>
		/// SMS sends return the server's Message payload through UpdateInfoData, while the
		/// e-mail sends only return a result entity.
		/// </summary>
		public Message SendValidationCodeSms()
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("SecretServer", true, ProfilerLevel.Web))
			{
				this.PrepareLogin();

				return this.UpdateInfoData(() =>
				{
					return this.WebClient.SendValidationCodeSms();
				});
			}
		}

		public Message SendValidationCodeSms(string receipient, string secretKey)
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("SecretServer", true, ProfilerLevel.Web))
			{
				this.PrepareLogin();

				return this.UpdateInfoData(() =>
				{
					return this.WebClient.SendValidationCodeSms(receipient, secretKey);
				});
			}
        }

		public Message SendValidationCodeSms(Guid userID, string receipient, string secretKey)
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("SecretServer", true, ProfilerLevel.Web))
			{
				this.PrepareLogin();

				return this.UpdateInfoData(() =>
				{
					return this.WebClient.SendValidationCodeSms(userID, receipient, secretKey);
				});
			}
        }

		public ServerUserType[] SupportedServerUserTypes()
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("WebServer", true, ProfilerLevel.Web))
			{
				// UpdateInfoMultipleData is used because the server returns an array of user
				// types, not a single entity.
				return this.UpdateInfoMultipleData(() =>
				{
					return this.WebClient.SupportedServerUserTypes();
				});
			}
		}

		public bool TouchProxy()
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("WebServer", true, ProfilerLevel.Web))
			{

				// If canGetWebClient is already false, the method returns false at once, even when
				// a client exists. Otherwise the flag is cleared for the check and set back to
				// true in the finally block after the return value is computed.
				if (canGetWebClient)
				{
					canGetWebClient = false;
					try
					{
						// Reads the webClient field directly, so this check never creates a
						// client; it only reports whether one exists.
						return (this.webClient != null);
					}
					finally
					{
						canGetWebClient = true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// The result is discarded, and ExecuteActionLogMode.Never is passed so Update does not
		/// log the action. UpdateAccessRequestStatus uses the same pattern.
		/// </summary>
		public void UnlockAccessRequest(Guid id)
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("WebServer", true, ProfilerLevel.Web))
			{
				this.Update(() =>
				{
					return this.WebClient.UnlockAccessRequest(id);
				}, ExecuteActionLogMode.None);
			}
        }

		public BaseResultEntity UnlockUsers(string[] users)
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("WebServer", true, ProfilerLevel.Web))
			{
				return this.Execute<BaseResultEntity>(() =>
				{
					// All user names go to the server in a single request, so one result entity
					// covers the whole array.
					return this.WebClient.UnlockUsers(users);
				});
			}
        }

		public void UpdateAccessRequestStatus(Guid id, AccessRequestStatus status)
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("WebServer", true, ProfilerLevel.Web))
			{
				// As in UnlockAccessRequest, the helper's return value is discarded and
				// ExecuteActionLogMode.None is passed, so callers get no status back from the
				// server.
				this.Update(() =>
				{
					return this.WebClient.UpdateAccessRequestStatus(id, status);
				}, ExecuteActionLogMode.None);
			}
        }

		public ConnectionHandbookPage UpdateConnectionHandbookPage(ConnectionHandbookPage connectionHandbookPage)
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("WebServer", true, ProfilerLevel.Web))
			{
				// A single page object is returned through UpdateInfoData. The summaries update
				// below goes through Execute instead and returns only a result entity.
				return this.UpdateInfoData(() =>
				{
					return this.WebClient.UpdateConnectionHandbookPage(connectionHandbookPage);
				});
			}
        }

		public BaseResultEntity UpdateConnectionHandbookPageSummaries(ConnectionHandbookPageSummary[] summaries)
		{
			using (DebugStopwatch ts = DebugStopwatchManager.Create("WebServer", true, ProfilerLevel.Web))
			{
				return this.Execute<BaseResultEntity>(() =>
				{
					return this.WebClient.UpdateConnectionHandbookPageSummaries(summaries);
				});
			}
        }
    }
}
