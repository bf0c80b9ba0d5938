/*
 * Carries the outcome of an authentication call as plain settable values: a success flag, a
 * message, a token, a user ID and a numeric client ID. Nothing is checked or derived. Response
 * starts as false and ClientId as zero until they are set.
 */
using RestSharp;
using RestSharp.Authenticators;
using Daldevel.RemoteDesktopManager.Common;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DynamicConnection;
using Newtonsoft.Json;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    public class PassPortalAuthenticationResult
    {
        private int m_clientId;
        private string m_message;
        private bool m_response;
        private string m_token;
        private string m_userId;

        /// <summary>
        /// ClientId is an int, while PassPortalClient keeps its Id as a string, so matching the two
        /// needs a conversion.
        /// </summary>
        public int ClientId
        {
            get { return m_clientId; }
            set { m_clientId = value; }
        }

        public string Message
        {
            get { return m_message; }
            set { m_message = value; }
        }

        public bool Response
        {
            get { return m_response; }
            set { m_response = value; }
        }

        public string Token
        {
            get { return m_token; }
            set { m_token = value; }
        }

        public string UserId
        {
            get { return m_userId; }
            set { m_userId = value; }
        }
    }
}
