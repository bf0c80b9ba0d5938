/*
 * Plain holder for one ScreenConnect server's details, which ScreenConnectSession reads while it
 * parses session data.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Helpers.ScreenConnect
{
    public class ScreenConnectServer
    {
        private string _host;
        public string Host
        {
            get { return this._host; }
            set { this._host = value; }
        }

        private string _key;
        public string Key
        {
            get { return this._key; }
            set { this._key = value; }
        }

        private string _port;
        public string Port
        {
            get { return this._port; }
            set { this._port = value; }
        }

        /// <summary>
        /// ScreenConnectSession parses the text between "://" and the next ":" of this value as a
        /// version, so the value must have that shape.
        /// </summary>
        private string _serverName;
        public string ServerName
        {
            get { return this._serverName; }
            set { this._serverName = value; }
        }

        private int _serverVersion;
        public int ServerVersion
        {
            get { return this._serverVersion; }
            set { this._serverVersion = value; }
        }

        private Uri _uri;
        public Uri Uri
        {
            get { return this._uri; }
            set { this._uri = value; }
        }
        /// <summary>
        /// Defaults to 2, so unless it is set otherwise, sessions read their name from the "t" key
        /// rather than the V4 "i" key.
        /// </summary>
        public ScreenConnectServer()
        {
            this.ServerVersion = 2;
        }
    }
}
