using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Data.Android;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using static Daldevel.RemoteDesktopManager.Kernel;

#if __ANDROID__
namespace Daldevel.RemoteDesktopManager.Managers
#else
namespace Daldevel.RemoteDesktopManager.Forms
#endif
{
    public static partial class CentrifyManager
    {
        private static string _orchestrator;
        private static readonly IDictionary<string, CentrifyRestClient> _orchestrators = new Dictionary<string, CentrifyRestClient>();

        public static Dictionary<string, object> AdvanceForMech(bool persistantLogin, Dictionary<string, object> mech = null, string mfaAnswer = null, bool answer = false, bool reset = false)
        {
            var result = default(string);
            var reply = default(Dictionary<string, object>);

            var client = GetAuthenticationClient();

            if (client == null) return null;

            //AdvanceForMech
            //Lets prepare our request:
            var parameters = new Dictionary<string, object>();

            parameters["PersistentLogin"] = persistantLogin;

            parameters["TenantId"] = client.TenantId;
            parameters["SessionId"] = client.SessionId;

            if (reset == false)
            {
                if (mech != null && mech.Count > 0)
                {
                    parameters["MechanismId"] = mech["MechanismId"];
                    result = Convert.ToString(mech["Answer"]);
                }

                if (answer)
                {
                    if (mfaAnswer == "OATH OTP")
                        result = OathApplicationConstants.OathMechanism;
                    else
                        result = OathApplicationConstants.PasswordMechanism;
                }
            }
            else
            {
                result = OathApplicationConstants.ResetAuthentication;
            }

            try
            {
                switch (result)
                {
                    case OathApplicationConstants.ResetAuthentication:
                        parameters["Action"] = OathApplicationConstants.ResetAction;
                        reply = client.CallApi(CentrifyRestClient.OathApplicationID, parameters);
                        break;
                    case OathApplicationConstants.PasswordMechanism:
                        parameters["Answer"] = mfaAnswer;
                        parameters["Action"] = "Answer";
                        reply = client.CallApi(CentrifyRestClient.OathApplicationID, parameters);
                        break;
                    case OathApplicationConstants.StartTextOutOfBandMechanism:
                        parameters["Action"] = OathApplicationConstants.StartOutOfBandAction;
                        reply = client.CallApi(CentrifyRestClient.OathApplicationID, parameters);
                        break;
                    case OathApplicationConstants.OathMechanism:
                        parameters["Action"] = OathApplicationConstants.PollAction;
                        reply = client.CallApi(CentrifyRestClient.OathApplicationID, parameters);
                        break;
                    case OathApplicationConstants.StartOutOfBandMechanism:
                        parameters["Action"] = OathApplicationConstants.StartOutOfBandAction;
                        client.CallApi(CentrifyRestClient.OathApplicationID, parameters);
                        parameters["Action"] = OathApplicationConstants.PollAction;
                        var attempt = 0;
                        Dictionary<string, dynamic> pollReply;

                        do
                        {
                            pollReply = client.CallApi(CentrifyRestClient.OathApplicationID, parameters);

                            Thread.Sleep(137);
                            attempt += 1;
                        } while (pollReply[CentrifyOathApplication.Success]
                                 && pollReply["Result"][CentrifyOathApplication.Summary] == OathApplicationConstants.OpenSession
                                 && !(attempt > 139));

                        if (attempt > 139)
                        {
                            UIService.ShowErrorMessage(MsgResources.AuthenticationTimedOut);
                            return null;
                        }

                        reply = pollReply;
                        break;
                    default:
                        UIService.ShowErrorMessage(MsgResources.AnUnexpectedErrorOccured);
                        return null;
                }
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e, false, true);
                RemoveFailedCentrifyConnection();
                reply = null;
            }

            return reply;
        }

        public static (bool RetryConnection, string username, string password) GetAccountCredentials(string accountID)
        {
            var client = GetAuthenticationClient();

            if (client == null)
                return (false, null, null);

            if (string.IsNullOrEmpty(accountID))
                return (false, null, null);

            (bool RetrieveSuccess, string Password) accountPassword = (false, null);

            var account = GetAccount(accountID, client);

            if (!account.Item1)
            {
                throw new UserCancelConnectionException();
            }

            if (!string.IsNullOrEmpty(account.Item3))
            {
                accountPassword = CheckOutPassword(accountID, client);
            }

            return (true, account.Item2,
                accountPassword.RetrieveSuccess ? accountPassword.Password : string.Empty);
        }

        public static CentrifyRestClient GetAuthenticationClient()
        {
            var item = _orchestrators.FirstOrDefault(x => x.Key == _orchestrator);

            if (item.Equals(default(KeyValuePair<string, CentrifyRestClient>)))
                return null;

            return _orchestrators.FirstOrDefault(x => x.Key == _orchestrator).Value;
        }

        public static (bool RetrieveSuccess, string Password) GetPassword(string accountID)
        {
            var accountPassword = CheckOutPassword(accountID);

            return !accountPassword.RetrieveSuccess ? (false, string.Empty) : (true, accountPassword.Password);
        }

        public static void RemoveFailedCentrifyConnection()
        {
            _orchestrators.Remove(_orchestrator);
        }

        public static bool StartAuthentication(string tenantURL, string username, string password)
        {
            var name = tenantURL + username;
            _orchestrator = name;

            while (_orchestrators.ContainsKey(_orchestrator))
            {
                return true;
            }

            var client = StartAuthentication(tenantURL, username);

            if (client == null)
            {
                return false;
            }

            _orchestrators.Add(new KeyValuePair<string, CentrifyRestClient>(_orchestrator, client));

            if (!Kernel.UIService.ChallengeCollection(client.ChallengeCollection, password))
            {
                RemoveFailedCentrifyConnection();
                throw new UserCancelConnectionException();
            }

            return true;
        }

        private static CentrifyRestClient StartAuthentication(string url, string user)
        {
            var freshClient = new CentrifyRestClient(url);

            try
            {
                //StartAuthentication
                //Lets prepare our request:
                var parameters = new Dictionary<string, object>();
                parameters["User"] = user;
                parameters["Action"] = "StartAuthentication";
                Dictionary<string, dynamic> reply;

                reply = freshClient.CallApi(CentrifyRestClient.OathApplicationID, parameters);

                if (reply[CentrifyOathApplication.Success] && reply["Result"].ContainsKey(CentrifyOathApplication.PodFqdn))
                {
                    freshClient.Endpoint = string.Format(CentrifyOathApplication.PodUrlFormat, reply["Result"][CentrifyOathApplication.PodFqdn]);
                    reply = freshClient.CallApi(CentrifyRestClient.OathApplicationID, parameters);
                }

                freshClient.SessionId = (string)reply["Result"][CentrifyOathApplication.SessionID];

                freshClient.TenantId = (string)reply["Result"][CentrifyOathApplication.TenantId];

                freshClient.AllowPasswordReset =
                        (bool)reply["Result"][CentrifyOathApplication.ClientHints][CentrifyOathApplication.AllowPasswordReset];

                freshClient.ChallengeCollection = reply["Result"][CentrifyOathApplication.ChallengeCollection];
            }
            catch (Exception e)
            {
                UIService.ShowErrorMessage(string.Format(MsgResources.AnErrorOccuredX, e.Message));
                RemoveFailedCentrifyConnection();
                return null;
            }

            return freshClient;
        }

        /// <summary>
        /// The vault accounts the signed-in user can see; false when the tenant refuses or fails.
        /// </summary>
        public static (bool, IEnumerable<CentrifyCredential>) GetAccounts()
        {
            var client = GetAuthenticationClient();

            if (client == null) return (false, null);

            try
            {
                var reply = client.CallApi("/RedRock/Query", new Dictionary<string, object> { ["Script"] = "SELECT ID FROM VaultAccount" });

                if (!(bool)reply[CentrifyOathApplication.Success]) return (false, null);

                var rows = (Newtonsoft.Json.Linq.JArray)reply["Result"]["Results"];

                return (true, rows.Select(row => new CentrifyCredential { Id = (string)row["Row"]["ID"] }).ToList());
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e, false, true);
                return (false, null);
            }
        }

        /// <summary>
        /// The account's user name and the kind of secret it holds; false when it is not found.
        /// </summary>
        private static (bool, string, string) GetAccount(string accountID, CentrifyRestClient client)
        {
            var reply = client.CallApi("/ServerManage/GetAccount", new Dictionary<string, object> { ["ID"] = accountID });

            if (!(bool)reply[CentrifyOathApplication.Success]) return (false, null, null);

            var result = reply["Result"];

            return (true, (string)result["User"], (string)result["CredentialType"]);
        }

        private static (bool RetrieveSuccess, string Password) CheckOutPassword(string accountID, CentrifyRestClient client = null)
        {
            client = client ?? GetAuthenticationClient();

            if (client == null) return (false, null);

            var reply = client.CallApi("/ServerManage/CheckoutPassword", new Dictionary<string, object> { ["ID"] = accountID });

            return (bool)reply[CentrifyOathApplication.Success] ? (true, (string)reply["Result"]["Password"]) : (false, null);
        }
    }
}
