/*
 * Builds one session's data from a JSON session token returned by a ScreenConnect server. The
 * constructor first picks the group from the collection name or an override. It then reads the id,
 * name and token from the nested "sss" object, choosing keys and token encoding from the server's
 * version data. Finally it works out the host and guest connection flags. All parsing happens in
 * the constructor; the properties only store values.
 */
using Newtonsoft.Json.Linq;
using System;

namespace Daldevel.RemoteDesktopManager.Business.Helpers.ScreenConnect
{
    public class ScreenConnectSession
    {
        private ScreenConnectConnectionType _connectionType;
        public ScreenConnectConnectionType ConnectionType
        {
            get { return this._connectionType; }
            set { this._connectionType = value; }
        }

        private ScreenConnectSessionGroup _group;
        public ScreenConnectSessionGroup Group
        {
            get { return this._group; }
            set { this._group = value; }
        }

        private bool _guestConnected;
        public bool GuestConnected
        {
            get { return this._guestConnected; }
            set { this._guestConnected = value; }
        }

        private bool _hostConnected;
        public bool HostConnected
        {
            get { return this._hostConnected; }
            set { this._hostConnected = value; }
        }

        private string _hostName;
        public string HostName
        {
            get { return this._hostName; }
            set { this._hostName = value; }
        }

        private ScreenConnectServer _server;
        public ScreenConnectServer Server
        {
            get { return this._server; }
            set { this._server = value; }
        }

        private string _sessionID;
        public string SessionID
        {
            get { return this._sessionID; }
            set { this._sessionID = value; }
        }

        private string _sessionName;
        public string SessionName
        {
            get { return this._sessionName; }
            set { this._sessionName = value; }
        }

        private string _sessionToken;
        public string SessionToken
        {
            get { return this._sessionToken; }
            set { this._sessionToken = value; }
        }

        public ScreenConnectSession(ScreenConnectServer server, string collection, JToken session, int overrideGroup = 0)
        {
            this.Server = server;

            // The group is checked with Unattended first. overrideGroup 2 always gives Unattended,
            // and 1 gives Meetings unless the collection is "All Machines". Any other override
            // with any other collection gives UserSessions.
            if (collection == ScreenConnectConsts.CollectionMachines || overrideGroup == 2)
            {
                Group = ScreenConnectSessionGroup.Unattended;
            }
            else if (collection == ScreenConnectConsts.CollectionMeetings || overrideGroup == 1)
            {
                Group = ScreenConnectSessionGroup.Meetings;
            }
            else
            {
                Group = ScreenConnectSessionGroup.UserSessions;
            }

            this.HostName = session["Name"].ToString();

            this.SessionID = (string)session[ScreenConnectConsts.SessionSummary][ScreenConnectConsts.SessionID];

            // A ServerVersion of 4 or more reads the name from "i"; lower versions read it from
            // "t".
            if (server.ServerVersion >= 4)
            {
                this.SessionName = (string)session[ScreenConnectConsts.SessionSummary][ScreenConnectConsts.SessionNameV4];
            }
            else
            {
                this.SessionName = (string)session[ScreenConnectConsts.SessionSummary][ScreenConnectConsts.SessionName];
            }

            var version = this.Server.ServerName.Split(new[] { "://" }, StringSplitOptions.None)[1].Split(new[] { ":" }, StringSplitOptions.None)[0];

            // From 6.6 on, the token is read as bytes and re-encoded as Base64. Version compares
            // numerically, so "6.10" counts as newer than "6.6".
            if (System.Version.Parse(version) >= new System.Version(6, 6))
            {
                this.SessionToken = Convert.ToBase64String(session[ScreenConnectConsts.SessionSummary][ScreenConnectConsts.SessionToken].ToObject<byte[]>());
            }
            else
            {
                this.SessionToken = (string)session[ScreenConnectConsts.SessionSummary][ScreenConnectConsts.SessionToken];
            }

            // When both hcc and gcc are present, each flag is true only if its token text equals
            // "true".
            if (session[ScreenConnectConsts.HostConnected] != null && session[ScreenConnectConsts.GuestConnected] != null)
            {
                HostConnected = session[ScreenConnectConsts.HostConnected].ToString() == "true";
                GuestConnected = session[ScreenConnectConsts.GuestConnected].ToString() == "true";
            }
            else
            {
                // Otherwise every entry in Properties is scanned. Any value "true" sets
                // HostConnected and any value "false" sets GuestConnected. Flags are only ever
                // raised here, so with no matching value both stay false.
                foreach (JToken property in session["Properties"])
                {
                    string value = (string)property["Value"];

                    if (!string.IsNullOrEmpty(value))
                    {
                        if (value == "true")
                        {
                            HostConnected = true;
                        }

                        if (value == "false")
                        {
                            GuestConnected = true;
                        }
                    }
                }
            }
        }
    }
}
