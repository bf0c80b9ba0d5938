/*
 * Wraps Duo Auth API endpoints (ping, check, preauth, auth, auth status, enroll, enroll status) as
 * static methods that build a path under /auth/v2/ and a parameter dictionary, then pass both to
 * ExecutePostApi. ExecutePostApi sends the request through the one shared DuoApi client and
 * deserializes the JSON body into the typed wrapper only when the reply is HTTP 200. Each public
 * method then sets Status to OK and maps Duo's result strings onto enums, or, for any other HTTP
 * status, builds a fresh response carrying a single failure Status. SetSettings must run first,
 * since every call uses the client it creates.
 */
using System.Collections.Generic;
using System.Net;
using Daldevel.RemoteDesktopManager.Business;
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DuoManager
    {
        /// <summary>
        /// Every endpoint path is this prefix plus the endpoint name, e.g. APIVersion + "status"
        /// gives "/auth/v2/status".
        /// </summary>
        private const string APIVersion = "/auth/v2/";

        /// <summary>
        /// Shared by every call and replaced wholesale by SetSettings; until SetSettings runs it is
        /// null, so any API call throws NullReferenceException at the ApiCall line.
        /// </summary>
        private static DuoApi m_api;

        /// <summary>
        /// Every member is static, so an instance carries no state.
        /// </summary>
        public DuoManager() { }

        /// <summary>
        /// Sends the user's passcode and no device, because AuthenticationByFactor adds a device
        /// argument only for non-passcode factors.
        /// </summary>
        public static DuoAuthenticationResponse AuthenticationByPasscode(string username, string passcode, bool async)
        {
            return AuthenticationByFactor(username, DuoAuthenticatorFactor.Passcode, null, passcode, async);
        }

        /// <summary>
        /// Phone, Push and Sms share one path: each names the device to reach and sends no
        /// passcode, through the four-argument overload.
        /// </summary>
        public static DuoAuthenticationResponse AuthenticationByPhone(string username, string deviceID, bool async)
        {
            return AuthenticationByFactor(username, DuoAuthenticatorFactor.Phone, deviceID, async);
        }

        public static DuoAuthenticationResponse AuthenticationByPush(string username, string deviceID, bool async)
        {
            return AuthenticationByFactor(username, DuoAuthenticatorFactor.Push, deviceID, async);
        }

        public static DuoAuthenticationResponse AuthenticationBySms(string username, string deviceID, bool async)
        {
            return AuthenticationByFactor(username, DuoAuthenticatorFactor.Sms, deviceID, async);
        }

        /// <summary>
        /// Asks for the outcome of an earlier auth request by its transaction id, sent as the txid
        /// argument.
        /// </summary>
        public static DuoAuthenticationStatusResponse AuthenticationStatus(string textID)
        {
            string url = APIVersion + "status";
            string method = "GET";
            var args = new Dictionary<string, string>() { { "txid", textID } };

            var result = ExecutePostApi<DuoAuthenticationStatusApiResponse>(url, method, args);

            // Only HTTP 200 counts as success; any other code, whatever its cause, becomes
            // InvalidOrMissingParameters in the else branch.
            if (result.HttpStatusCode == HttpStatusCode.OK)
            {
                result.Response.Status = DuoStatus.OK;

                // Any result string other than the three known ones, including null, maps to Deny,
                // so an unexpected reply is never read as Allow or Waiting.
                switch(result.Response.Result)
                {
                    case "allow":
                        result.Response.AuthenticationStatusResult = DuoAuthenticationStatus.Allow;
                        break;
                    case "deny":
                        result.Response.AuthenticationStatusResult = DuoAuthenticationStatus.Deny;
                        break;
                    case "waiting":
                        result.Response.AuthenticationStatusResult = DuoAuthenticationStatus.Waiting;
                        break;
                    default:
                        result.Response.AuthenticationStatusResult = DuoAuthenticationStatus.Deny;
                        break;
                }
                // The finer-grained status string is mapped the same way, and an unknown or
                // missing value also becomes Deny.
                switch(result.Response.StatusAttempt)
                {
                    case "calling":
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.Calling;
                        break;
                    case "answered":
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.Answered;
                        break;
                    case "pushed":
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.Pushed;
                        break;
                    case "pushfailed":
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.PushFailed;
                        break;
                    case "timeout":
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.Timeout;
                        break;
                    case "fraud":
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.Fraud;
                        break;
                    case "allow":
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.Allow;
                        break;
                    case "bypass":
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.Bypass;
                        break;
                    case "deny":
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.Deny;
                        break;
                    case "locked_out":
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.LockedOut;
                        break;
                    case "sent":
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.Sent;
                        break;
                    default:
                        result.Response.AuthenticationStatusAttempt = DuoAuthenticationStatusAttempt.Deny;
                        break;
                }
            }
            else
            {
                // On failure ExecutePostApi did not parse the body, so a new response object is
                // built to carry the failure status.
                result.Response = new DuoAuthenticationStatusResponse();
                result.Response.Status = DuoStatus.InvalidOrMissingParameters;
            }

            return result.Response;
        }

        /// <summary>
        /// Takes no parameters; a non-200 reply is reported as missing or invalid authorization or
        /// date headers.
        /// </summary>
        public static DuoCheckResponse Check()
        {
            string url = APIVersion + "check";
            string method = "GET";

            var result = ExecutePostApi<DuoCheckApiResponse>(url, method);

            if (result.HttpStatusCode == HttpStatusCode.OK)
            {
                result.Response.Status = DuoStatus.OK;
            }
            else
            {
                result.Response = new DuoCheckResponse();
                result.Response.Status = DuoStatus.AuthorizationAndOrDateHeadersWereMissingOrInvalid;
            }

            return result.Response;
        }

        /// <summary>
        /// Any non-200 reply gets one combined status that also covers the username already
        /// existing, since the code cannot tell the causes apart.
        /// </summary>
        public static DuoEnrollResponse Enroll(string userName)
        {
            string url = APIVersion + "enroll";
            string method = "POST";
            var args = new Dictionary<string, string>() { { "username", userName } };

            var result = ExecutePostApi<DuoEnrollApiResponse>(url, method, args);

            if (result.HttpStatusCode == HttpStatusCode.OK)
            {
                result.Response.Status = DuoStatus.OK;
            }
            else
            {
                result.Response = new DuoEnrollResponse();
                result.Response.Status = DuoStatus.InvalidOrMissingParametersOrUsernameAlreadyExists;
            }

            return result.Response;
        }

        /// <summary>
        /// Unlike the other methods it always returns a response it builds itself, filled from the
        /// plain string that the API wrapper carries as its Response.
        /// </summary>
        public static DuoEnrollStatusResponse EnrollStatus(string userID, string activationCode)
        {
            string url = APIVersion + "enroll_status";
            string method = "POST";
            var args = new Dictionary<string, string>() { { "user_id", userID }, { "activation_code", activationCode } };

            var result = ExecutePostApi<DuoEnrollStatusApiResponse>(url, method, args);

            DuoEnrollStatusResponse t = new DuoEnrollStatusResponse();

            if (result.HttpStatusCode == HttpStatusCode.OK)
            {
                t.Status = DuoStatus.OK;

                // Unknown strings, and null, fall to Invalid.
                switch(result.Response)
                {
                    case "success":
                        t.EnrollStatusType = DuoEnrollStatus.Success;
                        break;
                    case "invalid":
                        t.EnrollStatusType = DuoEnrollStatus.Invalid;
                        break;
                    case "waiting":
                        t.EnrollStatusType = DuoEnrollStatus.Waiting;
                        break;
                    default:
                        t.EnrollStatusType = DuoEnrollStatus.Invalid;
                        break;
                }
            }
            else
            {
                // Failure sets both fields, so a caller that checks only EnrollStatusType still
                // sees Invalid.
                t.Status = DuoStatus.InvalidOrMissingParameters;
                t.EnrollStatusType = DuoEnrollStatus.Invalid;
            }

            return t;
        }

        /// <summary>
        /// Turns a factor into the text sent as the factor argument; a value outside the five
        /// listed cases yields an empty string.
        /// </summary>
        private static string GetFactorDescription(DuoAuthenticatorFactor factor)
        {
            switch (factor)
            {
                case DuoAuthenticatorFactor.Auto:
                    return "auto";
                case DuoAuthenticatorFactor.Passcode:
                    return "passcode";
                case DuoAuthenticatorFactor.Phone:
                    return "phone";
                case DuoAuthenticatorFactor.Push:
                    return "push";
                case DuoAuthenticatorFactor.Sms:
                    return "sms";
            }

            return string.Empty;
        }

        /// <summary>
        /// On failure Ping reports the general Error status rather than a parameter error.
        /// </summary>
        public static DuoPingResponse Ping()
        {
            string url = APIVersion + "ping";
            string method = "GET";

            var result = ExecutePostApi<DuoPingApiResponse>(url, method);

            if (result.HttpStatusCode == HttpStatusCode.OK)
            {
                result.Response.Status = DuoStatus.OK;
            }
            else
            {
                result.Response = new DuoPingResponse();
                result.Response.Status = DuoStatus.Error;
            }

            return result.Response;
        }

        /// <summary>
        /// The user's address and a remembered device's token, when given, go with the request.
        /// </summary>
        public static PreauthResponse Preauthentication(string username, string ipAddress = null, string trustedDeviceToken = null)
        {
            string url = APIVersion + "preauth";
            string method = "POST";
            // Only username is always sent; e.g. Preauthentication("user1") posts just username,
            // while also passing an address adds ipaddr, and a null or empty token is left out
            // entirely.
            var args = new Dictionary<string, string>() { { "username", username } };
            if (!string.IsNullOrEmpty(ipAddress))
                args.Add("ipaddr", ipAddress);
            if (!string.IsNullOrEmpty(trustedDeviceToken))
                args.Add("trusted_device_token", trustedDeviceToken);

            var result = ExecutePostApi<PreauthApiResponse>(url, method, args);

            if (result.HttpStatusCode == HttpStatusCode.OK)
            {
                result.Response.Status = DuoStatus.OK;

                // Unknown verdict strings become Deny, so they are never read as Allow, Enroll or
                // Auth.
                switch (result.Response.Result)
                {
                    case "allow":
                        result.Response.DuoPreAuthResult = DuoPreAuthResult.Allow;
                        break;
                    case "deny":
                        result.Response.DuoPreAuthResult = DuoPreAuthResult.Deny;
                        break;
                    case "enroll":
                        result.Response.DuoPreAuthResult = DuoPreAuthResult.Enroll;
                        break;
                    case "auth":
                        result.Response.DuoPreAuthResult = DuoPreAuthResult.Auth;
                        break;
                    default:
                        result.Response.DuoPreAuthResult = DuoPreAuthResult.Deny;
                        break;
                }
            }
            else
            {
                result.Response = new PreauthResponse();
                result.Response.Status = DuoStatus.InvalidOrMissingParameters;
            }

            return result.Response;
        }

        /// <summary>
        /// Replaces the shared client and must be called before any other method; because the field
        /// is static, a later call changes the client for every caller.
        /// </summary>
        public static void SetSettings(string integrationKey, string secretKey, string apiHostname)
        {
            m_api = new DuoApi(integrationKey, secretKey, apiHostname);
        }

        /// <summary>
        /// Builds the auth request: username and factor always, then either passcode or device
        /// depending on the factor, then the async flag.
        /// </summary>
        private static DuoAuthenticationResponse AuthenticationByFactor(string username, DuoAuthenticatorFactor factor, string deviceID, string passcode, bool async)
        {
            string url = APIVersion + "auth";
            string method = "POST";

            var args = new Dictionary<string, string>() { { "username", username } , { "factor", GetFactorDescription(factor) } };

            // Passcode is the only factor that sends a passcode; every other factor, Auto
            // included, sends the device argument instead, even when it is null.
            if (factor == DuoAuthenticatorFactor.Passcode)
            {
                args.Add("passcode", passcode);
            }
            else
            {
                args.Add("device", deviceID);
            }

            // The flag is sent as text: true becomes "1" and false becomes "0".
            args.Add("async", async == true ? "1" : "0");

            var result = ExecutePostApi<DuoAuthenticationApiResponse>(url, method, args);

            if (result.HttpStatusCode == HttpStatusCode.OK)
            {
                result.Response.Status = DuoStatus.OK;
            }
            else
            {
                result.Response = new DuoAuthenticationResponse();
                result.Response.Status = DuoStatus.InvalidOrMissingParameters;
            }

            return result.Response;
        }

        /// <summary>
        /// Used by the phone, push and SMS entry points, which have no passcode to send.
        /// </summary>
        private static DuoAuthenticationResponse AuthenticationByFactor(string username, DuoAuthenticatorFactor factor, string deviceID, bool async)
        {
            return AuthenticationByFactor(username, factor, deviceID, null, async);
        }

        /// <summary>
        /// For endpoints that take no parameters, such as ping and check.
        /// </summary>
        private static T ExecutePostApi<T>(string relativePath, string method) where T : DuoApiResponse, new()
        {
            return ExecutePostApi<T>(relativePath, method, null);
        }

        private static T ExecutePostApi<T>(string relativePath, string method, Dictionary<string, string> urlParams) where T : DuoApiResponse, new()
        {
            // A null dictionary is replaced with an empty one, so ApiCall always receives a
            // dictionary.
            if (urlParams == null)
            {
                urlParams = new Dictionary<string, string>();
            }

            HttpStatusCode httpStatusCode;

            // The HTTP method comes from the caller, so GET endpoints such as status and ping also
            // go through here.
            string result = m_api.ApiCall(method, relativePath, urlParams, 0, out httpStatusCode);

            // On a non-200 reply the caller gets a default-constructed T with only HttpStatusCode
            // set, and the body is never parsed.
            var json = new T();
            json.HttpStatusCode = httpStatusCode;

            if (httpStatusCode != HttpStatusCode.OK)
            {
                return json;
            }

            // Deserializing creates a new object, which loses the status code set above, so it has
            // to be set again.
            json = JsonConvert.DeserializeObject<T>(result);
            json.HttpStatusCode = httpStatusCode;

            return json;
        }
    }
}
