/*
 * Carries the connection that failed to decrypt, together with a message, as an API exception that
 * callers can catch.
 */
using System;
using System.Net.Http.Headers;
using Daldevel.Hub.Clients;

namespace Daldevel.RemoteDesktopManager.Business.Hub
{
    public class HubConnectionDecryptionException : ApiException
    {        
        private Connection _connection;
        private string _message;

        /// <summary>
        /// The base receives status 297 and empty or null details; the message lives only in this
        /// class's Message property.
        /// </summary>
        public HubConnectionDecryptionException(Connection connection, string message) : base(String.Empty, 297, String.Empty, null, null)
        {
            Connection = connection;
            Message = message;
        }

        public Connection Connection
        {
            get => _connection;
            set => _connection = value;
        }

        public string Message
        {
            get => _message;
            set => _message = value;
        }
    }
}
