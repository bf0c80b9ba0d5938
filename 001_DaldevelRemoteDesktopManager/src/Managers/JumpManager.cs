/*
 * Sends and receives jump messages between the application and a remote agent over named virtual
 * channels on an IJumpClient, and prepares connections to be opened through a jump host. A channel
 * counts as open for a client only after a JumpConnectionOpen message from that client was parsed
 * by GetJumpMessage, which records the client, its clock offset and its wire format in the shared
 * WatchDogPeers table. A JumpConnectionClose message removes that record. Outgoing messages go
 * through ProcessJumpMessage: it sends at once if the channel is open, otherwise it starts a 10 ms
 * timer that retries on the UI thread through HandleQuickScript until delivery, timeout or cancel.
 * Every read or write of WatchDogPeers locks the dictionary itself.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Timers;
    using Business;
    using Business.Connectors.Results;
    using Daldevel.Utils;
    using Properties;
    using static Daldevel.RemoteDesktopManager.Kernel;
    using Timer = System.Timers.Timer;

    public static class JumpManager
    {
        /// <summary>
        /// Maps a channel name to the peers that announced that channel; entries are added and
        /// removed only by SetChannelOpened.
        /// </summary>
        private static readonly Dictionary<string, List<ChannelPeer>> WatchDogPeers = new Dictionary<string, List<ChannelPeer>>();

        /// <summary>
        /// One client's registration on a channel: a weak reference to the client, the time offset
        /// it reported and whether it uses the legacy framing.
        /// </summary>
        private class ChannelPeer : IDisposable
        {
            /// <summary>
            /// Held weakly so the table does not keep a client alive; once the client is collected
            /// the getter returns null, which never equals a live client in the lookups.
            /// </summary>
            private WeakReference _jumpClientReference;

            public IJumpClient JumpClientReference
            {
                get
                {
                    if (_jumpClientReference != null && _jumpClientReference.IsAlive)
                    {
                        return _jumpClientReference.Target as IJumpClient;
                    }
                    return null;
                }

                set
                {
                    if (_jumpClientReference != null)
                    {
                        _jumpClientReference = null;
                    }
                    _jumpClientReference = new WeakReference(value);
                }
            }

            /// <summary>
            /// True when the client's open message arrived in the binary form that GetJumpMessage
            /// detects, so replies use SendJumpMessageLegacy.
            /// </summary>
            public bool IsLegacyMode { get; set; }

            /// <summary>
            /// Offset reported by the peer in its JumpConnectionOpen message, later passed to
            /// JumpMessage.SetExpiration for every message sent on the channel.
            /// </summary>
            public TimeSpan TimeSpan { get; set; }

            public void Dispose()
            {
                _jumpClientReference = null;
            }
        }

        /// <summary>
        /// Timer callback that retries delivery of a pending message and runs on the UI thread
        /// through UIService.Invoke. It either gives up on timeout or cancel, disposes the timer
        /// once the message is sent, or restarts the timer for another try.
        /// </summary>
        private static void HandleQuickScript(Timer timer, object[] args)
        {
            if (timer == null)
            {
                return;
            }

            // The slots read here must match the indices ProcessJumpMessage writes: 0 client, 1
            // channel name, 4 message, 9 timeout, 10 static-channel flag, 15 stopwatch, 16 wait
            // dialog.
            var items = args;
            if (items == null)
            {
                return;
            }

            if (!(items[0] is IJumpClient client))
            {
                return;
            }

            var message = items[1] as string;

            var jumpMessage = items[4] as JumpMessage;

            var sendToStaticChannel = (bool)items[10];
            var timeOut = (int)items[09];

            var waitingForAgent = items[16] as IWaitingForAgent;

            var stopWatch = items[15] as Stopwatch;

            // Callers that leave the timeout at -1 get this fallback; it is compared with elapsed
            // seconds below.
            if (timeOut == -1)
            {
                timeOut = 48;
            }

            var hasTimeOut = false;

            // The stopwatch path is used only when no wait dialog was shown; the first tick starts
            // it. With timeOut 30, the tick after 30 seconds of retries gives up.
            if (stopWatch != null)
            {
                if (!stopWatch.IsRunning)
                {
                    stopWatch.Start();
                }

                var elapsed = stopWatch.Elapsed;

                hasTimeOut = elapsed.TotalSeconds > timeOut;
            }

            // With a dialog, timeout handling is left to the dialog: Delay is set on every tick
            // and only its Canceled flag ends the wait.
            if (waitingForAgent != null)
            {
                waitingForAgent.Delay = timeOut;

                hasTimeOut = waitingForAgent.Canceled;

                if (hasTimeOut)
                {
                    waitingForAgent.Dispose();
                }
            }

            // On giving up, the user is told that the agent is unavailable and the pending
            // connection, if it is still tracked, is marked closed so the opened-connection list
            // refreshes.
            if (hasTimeOut)
            {
                UIService.ShowMessage(MsgResources.AgentNotAvailable);

                timer.Dispose();

                var connectionWatcher = OpenedConnectionService.Find(jumpMessage.ConnectionID);
                if (connectionWatcher == null)
                {
                    return;
                }

                connectionWatcher.ConnectionResult.IsClosed = true;

                OpenedConnectionService.UpdateOpenedConnections();
                return;
            }

            // Here the message slot holds the channel name from args[1]; a true result means the
            // channel is now open and the message went out.
            if (client.ProcessOnVirtualChannel(message, jumpMessage, sendToStaticChannel))
            {
                if (waitingForAgent != null)
                {
                    waitingForAgent.Hide();
                    waitingForAgent.Dispose();
                }

                timer.Dispose();
                return;
            }

            // Not delivered yet: the Elapsed handler stopped the timer, so restarting it schedules
            // the next try about 10 ms later.
            timer.Start();
        }

        /// <summary>
        /// Jump is available only in the enterprise edition, when the option does not disable it,
        /// and when jump registration is present.
        /// </summary>
        public static bool IsSupported
        {
            get
            {
                if (RegistrationService.IsEnterpriseEdition == false)
                {
                    return false;
                }

                if (OptionService.Options.DisableRdmAgentAndJump)
                {
                    return false;
                }

                return RegistrationService.IsRegisteredJump;
            }
        }

        /// <summary>
        /// Returns the result of Clone for each connection, marked to be opened through the jump
        /// host identified by connectionID. A null array gives null and an empty array gives an
        /// empty one.
        /// </summary>
        public static Connection[] ApplyJumpHost(Guid connectionID, Connection[] connections, JumpType jumpType = JumpType.Standalone)
        {
            if (connections == null)
            {
                return null;
            }

            var result = new List<Business.Connection>(connections.Length);

            connections.ForEach(connection =>
            {
                // Only the clones are changed below; the connections in the input array are not
                // assigned to.
                var historyConnection = connection.Clone(true, false);

                historyConnection.Jump.JumpType = jumpType;
                historyConnection.Jump.FilterIsJumpHost = true;
                historyConnection.Jump.ConnectionID = connectionID;

                // A pass-through VPN is switched off on the clone for the jumped session.
                if (historyConnection.VPN.Application == VPNApplication.PassThrough)
                {
                    historyConnection.VPN.Mode = VPNMode.Off;
                }

                result.Add(historyConnection);
            });

            return result.ToArray();
        }

        /// <summary>
        /// A null opened connection returns null instead of a list.
        /// </summary>
        public static Connection[] ApplyJumpHost(OpenedConnection connection, Connection[] connections, JumpType jumpType = JumpType.Standalone)
        {
            if (connection == null)
            {
                return null;
            }

            return ApplyJumpHost(connection.ConnectionID, connections, jumpType);
        }

        /// <summary>
        /// A null host is not rejected here: the clones get Guid.Empty as their jump host ID.
        /// </summary>
        public static Connection[] ApplyJumpHost(Connection connection, Connection[] connections, JumpType jumpType = JumpType.Standalone)
        {
            if (connection == null)
            {
                return ApplyJumpHost(Guid.Empty, connections, jumpType);
            }

            return ApplyJumpHost(connection.ID, connections, jumpType);
        }

        /// <summary>
        /// Looks up the time offset the client reported when it opened the channel; the default
        /// channel is used when no name is given. An unknown channel or an unregistered client
        /// gives TimeSpan.Zero, because FirstOrDefault over TimeSpan yields zero.
        /// </summary>
        public static TimeSpan ChannelOffset(this IJumpClient client, string channelName = null)
        {
            if (string.IsNullOrEmpty(channelName))
            {
                channelName = BrarovanResources.TCPIPStaticVirtualChannel;
            }

            lock (WatchDogPeers)
            {
                if (WatchDogPeers.ContainsKey(channelName) == false)
                {
                    LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentUnableToGetOffsetMissingChannel, channelName), DebugLevel.Debug);
                    return TimeSpan.Zero;
                }

                // Peers match by reference to the client, and a collected client never matches.
                var channelOffset = WatchDogPeers[channelName]
                    .Where(o => o.JumpClientReference == client)
                    .Select(o => o.TimeSpan)
                    .FirstOrDefault();

                LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentUnableToCalculateChannelOffset, channelName, channelOffset), DebugLevel.Debug);

                return channelOffset;
            }
        }

        /// <summary>
        /// Builds the display text for a jump setting. The checks run in order: null input, missing
        /// jump registration, Off, Inherited, then the host's expanded name.
        /// </summary>
        public static string GetJumpLabel(JumpConnection jumpConnection)
        {
            if (jumpConnection == null)
            {
                return string.Empty;
            }

            if (RegistrationService.IsRegisteredJump == false)
            {
                return UIResources.lblEnterpriseOnly8;
            }

            if (jumpConnection.JumpType == JumpType.None)
            {
                return UIResources.lblOff;
            }

            if (jumpConnection.JumpType == JumpType.Inherited)
            {
                return UIResources.lblInherited;
            }

            // If the jump host ID is not found in the current data source, the generic session
            // label is shown.
            var jumpConnectionById = EngineCurrencyManager.DataSourceEngine.FindConnection(jumpConnection.ConnectionID);

            if (jumpConnectionById != null)
            {
                return jumpConnectionById.NameExpanded;
            }

            return UIResources.lblSession;
        }

        /// <summary>
        /// Parses an incoming payload into a JumpMessage and, for open and close messages, updates
        /// the channel registry. Empty channel or data, or any exception while decoding or
        /// deserializing, gives null.
        /// </summary>
        public static JumpMessage GetJumpMessage(this IJumpClient client, string channelName, string data)
        {
            if (string.IsNullOrEmpty(channelName))
            {
                return null;
            }

            if (string.IsNullOrEmpty(data))
            {
                return null;
            }

            JumpMessage result;

            try
            {
                // First tries the payload as plain base64 text, which marks the peer as
                // non-legacy.
                var encode64 = data.Decode64();

                string dataString;
                bool isBinary;

                // If that decodes to nothing, the payload is treated as bytes packed into a UTF-16
                // string, the reverse of SendJumpMessageLegacy: the code units are turned back
                // into bytes, read as UTF-8, trimmed and then base64-decoded. Such a peer is
                // flagged as legacy.
                if (string.IsNullOrEmpty(encode64))
                {
                    var dataBytes = Encoding.Unicode.GetBytes(data);

                    dataString = Encoding.UTF8.GetString(dataBytes);

                    dataString = dataString.Trim().Decode64();

                    isBinary = true;
                }
                else
                {
                    dataString = encode64;

                    isBinary = false;
                }

                result = SerializationManager.LoadObjectFromString<JumpMessage>(dataString, false);

                // Runs on every parsed message, so the wire format of a peer's JumpConnectionOpen
                // message decides IsLegacyMode for that channel.
                client.SetChannelOpened(channelName, result, isBinary);
            }
            catch (Exception)
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// True only if the client registered itself on the channel through a JumpConnectionOpen
        /// message; the default channel is used when no name is given.
        /// </summary>
        public static bool IsChannelOpened(this IJumpClient client, string channelName = null)
        {
            if (string.IsNullOrEmpty(channelName))
            {
                channelName = BrarovanResources.TCPIPStaticVirtualChannel;
            }

            lock (WatchDogPeers)
            {
                if (WatchDogPeers.ContainsKey(channelName) == false)
                {
                    return false;
                }

                return WatchDogPeers[channelName].Exists(o => o.JumpClientReference == client);
            }
        }

        /// <summary>
        /// Returns the format recorded at registration; an unknown channel or client yields false,
        /// the bool default of FirstOrDefault.
        /// </summary>
        public static bool IsLegacyMode(this IJumpClient client, string channelName = null)
        {
            if (string.IsNullOrEmpty(channelName))
            {
                channelName = BrarovanResources.TCPIPStaticVirtualChannel;
            }

            lock (WatchDogPeers)
            {
                if (WatchDogPeers.ContainsKey(channelName) == false)
                {
                    return false;
                }

                return WatchDogPeers[channelName].Where(o => o.JumpClientReference == client).Select(o => o.IsLegacyMode).FirstOrDefault();
            }
        }

        /// <summary>
        /// Entry point for data arriving on a channel. It parses the message (which also opens or
        /// closes the channel registration), logs it, acknowledges it, and then acts on log and
        /// user-message types. Other types end after the log and acknowledgement.
        /// </summary>
        public static void OnJumpMessageReceived(IJumpClient client, string channelName, string data)
        {
            var jumpMessage = GetJumpMessage(client, channelName, data);
            if (jumpMessage == null)
            {
                return;
            }

            // Messages without a jump ID are logged by type only.
            if (jumpMessage.JumpID == Guid.Empty)
            {
                if (jumpMessage.Type == JumpMessageType.JumpConnectionClose)
                {
                    LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpConnectionCloseReceived, channelName), DebugLevel.Debug);
                }
                else
                {
                    LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpMessageTypeReceived, channelName, jumpMessage.Type), DebugLevel.Debug);
                }
            }
            else
            {
                LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpMessageReceived, channelName, jumpMessage.Type, jumpMessage.JumpID), DebugLevel.Debug);
            }

            if (jumpMessage.Type == JumpMessageType.JumpConnectionOpen)
            {
                if (!string.IsNullOrEmpty(jumpMessage.Message))
                {
                    LogManager.LogDebug(jumpMessage.Message, DebugLevel.Debug);
                }
            }

            // Every message except a close is acknowledged. For an open message the channel was
            // just registered by GetJumpMessage, so the acknowledgement can go straight out.
            if (jumpMessage.Type != JumpMessageType.JumpConnectionClose)
            {
                client.SendJumpAcknowledge(channelName);
            }

            switch (jumpMessage.Type)
            {
                case JumpMessageType.LogInfo:
                    var logInfo = jumpMessage.LogInfo;
                    switch (logInfo.JumpLogType)
                    {
                        case JumpLogType.ConnectionOpened:
                            LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpConnectionOpenedLogReceived, channelName), DebugLevel.Debug);

                            LogManager.LogConnectionOpened(LogConnectionOpenedInfo.FromJumpMessageLogInformation(logInfo), true);
                            break;

                        case JumpLogType.ConnectionClosed:
                            LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpConnectionClosedLogReceived, channelName), DebugLevel.Debug);

                            // The watcher is looked up by the connection ID in the log data. Only
                            // JumpedConnectionResult results are marked closed; other result types
                            // are left alone.
                            var closedConnectionWatcher = OpenedConnectionService.Find(logInfo.ConnectionID);

                            LogManager.LogConnectionClosed(LogConnectionClosedInfo.FromJumpMessageLogInformation(logInfo), true);

                            if (closedConnectionWatcher == null)
                            {
                                break;
                            }

                            if (!(closedConnectionWatcher.ConnectionResult is JumpedConnectionResult closedConnectionResult))
                            {
                                break;
                            }

                            closedConnectionResult.IsClosed = true;

                            OpenedConnectionService.UpdateOpenedConnections();
                            break;
                        // This case uses the message's own ConnectionID, not the one inside the
                        // log data.
                        case JumpLogType.ConnectionWatcherEnded:
                            LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpConnectionWatcherEnd, jumpMessage.ConnectionID), DebugLevel.Debug);

                            var connectionWatcherId = OpenedConnectionService.Find(jumpMessage.ConnectionID);
                            if (connectionWatcherId == null)
                            {
                                break;
                            }

                            if (!(connectionWatcherId.ConnectionResult is JumpedConnectionResult connectionResult))
                            {
                                break;
                            }

                            connectionResult.IsClosed = true;

                            OpenedConnectionService.UpdateOpenedConnections();

                            break;
                    }
                    break;
                case JumpMessageType.Message:
                    UIService.ShowMessage(jumpMessage.Message);
                    break;
            }
        }

        /// <summary>
        /// Acknowledgements carry the registration serial. They are built with sendToStaticChannel
        /// false in ProcessJumpMessage, so they are never redirected to the static channel.
        /// </summary>
        public static void SendJumpAcknowledge(this IJumpClient client, string channelName = null)
        {
            if (string.IsNullOrEmpty(channelName))
            {
                channelName = BrarovanResources.TCPIPStaticVirtualChannel;
            }

            var jumpMessage = new JumpMessage
            {
                Type = JumpMessageType.JumpAcknowledge,
                Serial = RegistrationService.Serial
            };

            client.ProcessJumpMessage(jumpMessage, channelName);
        }

        /// <summary>
        /// Sends a connection to the agent to be opened as a quick-script message. The connection
        /// and its parent are switched to jump serialization first. A timeout of -1 takes the agent
        /// timeout from the options.
        /// </summary>
        public static void SendJumpMessage(this IJumpClient client, Connection connection, string channelName = null, int timeOut = -1, bool showWaitDialog = true)
        {
            if (string.IsNullOrEmpty(channelName))
            {
                channelName = BrarovanResources.TCPIPStaticVirtualChannel;
            }

            if (RegistrationService.IsEnterpriseEdition == false)
            {
                return;
            }

            if (connection == null)
            {
                return;
            }

            if (timeOut == -1)
            {
                timeOut = OptionService.Options.AgentConnectionTimeOut;
            }

            LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpMessageToChannel, connection.ID, channelName), DebugLevel.Debug);

            // Set before serialization so that SaveObjectToBytes writes the connection, and its
            // parent if any, in jump form.
            connection.SerializationMode = SerializationMode.Jump;

            if (connection.Parent != null)
            {
                connection.Parent.SerializationMode = SerializationMode.Jump;
            }

            // Stamps the send time in UTC on the jump command whose ID becomes the message's
            // JumpID.
            connection.JumpCommand.LocalDateTimeUtc = DateTime.UtcNow;

            // The payload is always an array holding just this one connection.
            var data = SerializationManager.SaveObjectToBytes(new List<Connection> { connection }.ToArray());

            var quickScript = SessionToolTypeService.GetQuickScriptMessage(connection);

            var jumpMessage = new JumpMessage
            {
                Type = JumpMessageType.QuickScriptMessage,

                JumpID = connection.JumpCommand.ID,

                Data = data,

                ConnectionID = connection.ID,

                ShowWaitDialog = showWaitDialog,

                QuickScript = quickScript
            };

            client.ProcessJumpMessage(jumpMessage, channelName, timeOut);
        }

        /// <summary>
        /// Wraps plain text in a Message-type jump message; empty text and non-enterprise editions
        /// send nothing.
        /// </summary>
        public static void SendJumpMessage(this IJumpClient client, string message, string channelName = null)
        {
            if (string.IsNullOrEmpty(channelName))
            {
                channelName = BrarovanResources.TCPIPStaticVirtualChannel;
            }

            if (RegistrationService.IsEnterpriseEdition == false)
            {
                return;
            }

            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            var jumpMessage = new JumpMessage
            {
                Type = JumpMessageType.Message,
                Message = message,
            };

            client.SendJumpMessage(jumpMessage, channelName);
        }

        /// <summary>
        /// Sends a prepared message with the default timeout; a null message is dropped later in
        /// ProcessJumpMessage.
        /// </summary>
        public static void SendJumpMessage(this IJumpClient client, JumpMessage jumpMessage, string channelName = null)
        {
            if (string.IsNullOrEmpty(channelName))
            {
                channelName = BrarovanResources.TCPIPStaticVirtualChannel;
            }

            if (RegistrationService.IsEnterpriseEdition == false)
            {
                return;
            }

            client.ProcessJumpMessage(jumpMessage, channelName);
        }

        /// <summary>
        /// Shared send path. It sends at once when the channel is open; otherwise it queues the
        /// message on a timer that polls through HandleQuickScript. Null client or message, or the
        /// disable option, end it quietly, and only non-acknowledgement messages get a log line
        /// when disabled.
        /// </summary>
        private static void ProcessJumpMessage(this IJumpClient client, JumpMessage jumpMessage, string channelName = null, int timeOut = -1)
        {
            if (client == null)
            {
                return;
            }

            if (jumpMessage == null)
            {
                return;
            }

            var isRdmJump = OptionService.Options.DisableRdmAgentAndJump == false;

            if (isRdmJump == false)
            {
                if (jumpMessage.Type != JumpMessageType.JumpAcknowledge)
                {
                    LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpMessageUnable, channelName), DebugLevel.Debug);
                }

                return;
            }

            if (string.IsNullOrEmpty(channelName))
            {
                channelName = BrarovanResources.TCPIPStaticVirtualChannel;
            }

            if (jumpMessage.Type != JumpMessageType.JumpAcknowledge)
            {
                LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpMessageToChannelEx, channelName, jumpMessage.Type), DebugLevel.Debug);
            }

            // Every message except an acknowledgement may be redirected from the default TCP/IP
            // channel to the agent's static channel.
            var sendToStaticChannel = jumpMessage.Type != JumpMessageType.JumpAcknowledge;

            if (ProcessOnVirtualChannel(client, channelName, jumpMessage, sendToStaticChannel))
            {
                return;
            }

            IWaitingForAgent waitingForAgent = null;
            Stopwatch stopWatch = null;

            // Either a wait dialog or a stopwatch is created, never both; HandleQuickScript uses
            // whichever one is present to decide when to give up.
            if (jumpMessage.ShowWaitDialog)
            {
                waitingForAgent = UIService.ShowWaitingForAgent(167);
            }
            else
            {
                stopWatch = new Stopwatch();
            }

            var timer = new Timer();

            // Positional argument array handed to HandleQuickScript; the indices are fixed and
            // must stay in step with the reads there. The unused slots stay null.
            var args = new object[24];
            args[0] = client;
            args[1] = channelName;
            args[4] = jumpMessage;
            args[10] = sendToStaticChannel;
            args[9] = timeOut;
            args[16] = waitingForAgent;
            args[15] = stopWatch;

            // Ten milliseconds between delivery attempts.
            timer.Interval = 10;

            // The timer is stopped before dispatch so that ticks do not overlap while the UI
            // thread is busy; HandleQuickScript restarts or disposes it.
            timer.Elapsed += (o, eventArgs) =>
            {
                if (timer == null)
                {
                    return;
                }

                timer.Stop();

                UIService.Invoke(() => HandleQuickScript(timer, args));
            };

            timer.Start();
        }

        /// <summary>
        /// Keeps WatchDogPeers in step with open and close messages; every other message type
        /// leaves it unchanged.
        /// </summary>
        private static void SetChannelOpened(this IJumpClient client, string channelName, JumpMessage jumpMessage, bool isLegacyMode)
        {
            if (client == null)
            {
                return;
            }

            switch (jumpMessage.Type)
            {
                case JumpMessageType.JumpConnectionOpen:
                    lock (WatchDogPeers)
                    {
                        if (WatchDogPeers.ContainsKey(channelName) == false)
                        {
                            WatchDogPeers.Add(channelName, new List<ChannelPeer>());
                        }

                        var items = WatchDogPeers[channelName];

                        // A second open from an already registered client is ignored, so its first
                        // offset and legacy flag are kept.
                        if (items.Exists(o => o.JumpClientReference == client))
                        {
                            return;
                        }

                        items.Add(new ChannelPeer
                        {
                            JumpClientReference = client,
                            TimeSpan = jumpMessage.TimeSpan,
                            IsLegacyMode = isLegacyMode
                        });

                        return;
                    }

                // Removes only this client's entry; the channel key stays in the dictionary even
                // when its list becomes empty.
                case JumpMessageType.JumpConnectionClose:
                    lock (WatchDogPeers)
                    {
                        if (WatchDogPeers.ContainsKey(channelName) == false)
                        {
                            return;
                        }

                        var jumpClientReference = WatchDogPeers[channelName].FirstOrDefault(o => o.JumpClientReference == client);

                        if (jumpClientReference != null)
                        {
                            WatchDogPeers[channelName].Remove(jumpClientReference);
                        }

                        return;
                    }
            }
        }

        /// <summary>
        /// Tries to deliver a message immediately and reports whether it did. When redirecting is
        /// allowed and the target is the default TCP/IP channel, the agent's static channel takes
        /// precedence if it is open. Otherwise the named channel is used if it is open.
        /// </summary>
        private static bool ProcessOnVirtualChannel(this IJumpClient client, string channelName, JumpMessage jumpMessage, bool sendToStaticChannel)
        {
            if (client == null)
            {
                return false;
            }

            if (sendToStaticChannel && channelName == BrarovanResources.TCPIPStaticVirtualChannel)
            {
                if (client.IsChannelOpened(RDM.Resources.Legacy.AgentStaticChannel))
                {
                    LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpMessageRedirectedToChannel, channelName, RDM.Resources.Legacy.AgentStaticChannel), DebugLevel.Debug);

                    client.SendJumpMessageOnChannel(RDM.Resources.Legacy.AgentStaticChannel, jumpMessage);

                    return true;
                }
            }

            // False here tells ProcessJumpMessage to fall back to the polling timer.
            if (client.IsChannelOpened(channelName))
            {
                client.SendJumpMessageOnChannel(channelName, jumpMessage);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Frames and sends a message in the format recorded for the channel.
        /// </summary>
        private static void SendJumpMessageOnChannel(this IJumpClient client, string channelName, JumpMessage jumpMessage)
        {
            if (client == null)
            {
                return;
            }

            if (client.IsLegacyMode(channelName))
            {
                SendJumpMessageLegacy(client, channelName, jumpMessage);
                return;
            }

            // The expiration is computed from the offset the peer reported on this channel.
            jumpMessage.SetExpiration(client.ChannelOffset(channelName));

            var data = SerializationManager.SaveObjectToBytes(jumpMessage).EncodeBase64();
            // The header is the base64 text of the 4-byte payload length, which is always 8
            // characters. For a 100-character payload the bytes are 64 00 00 00 on a little-endian
            // machine, giving "ZAAAAA==".
            var length = Convert.ToBase64String(BitConverter.GetBytes(data.Length));

            LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpMessageSentToChannel, channelName, jumpMessage.Type, data.Length + length.Length), DebugLevel.Debug);

            // The payload itself is masked in the log; only the header and the size are written.
            LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpMessageDataSentToChannel, channelName, length, "***"), DebugLevel.Debug);

            client.SendOnVirtualChannel(channelName, string.Concat(length, data));
        }

        /// <summary>
        /// Legacy framing: base64 text as UTF-8 bytes, prefixed with a 4-byte length, then packed
        /// two bytes per char into a UTF-16 string for the channel.
        /// </summary>
        private static void SendJumpMessageLegacy(this IJumpClient client, string channelName, JumpMessage jumpMessage)
        {
            string data;

            if (client == null)
            {
                return;
            }

            jumpMessage.SetExpiration(client.ChannelOffset(channelName));

            data = SerializationManager.SaveObjectToString(jumpMessage);

            data = data.Encode64();

            // A fixed two-character suffix is added when the encoded length leaves a remainder of
            // 1 when divided by 4; for example, 13 characters become 15.
            if (data.Length % 4 == 1)
            {
                data += "$I";
            }

            // The length prefix counts UTF-8 bytes, which for base64 text equals the character
            // count.
            var dataByte = Encoding.UTF8.GetBytes(data);

            var lengthByte = BitConverter.GetBytes(dataByte.Length);

            var headerByte = new byte[lengthByte.Length + dataByte.Length];

            Buffer.BlockCopy(lengthByte, 0, headerByte, 0, lengthByte.Length);

            Buffer.BlockCopy(dataByte, 0, headerByte, lengthByte.Length, dataByte.Length);

            // Reinterprets the bytes as UTF-16 code units. For example, a 10-byte payload plus the
            // 4-byte prefix gives 14 bytes and a 7-character string.
            data = Encoding.Unicode.GetString(headerByte);

            // The logged size is the byte count of the frame, not the length of the packed string.
            LogManager.LogDebug(string.Format(RDM.Resources.Legacy.AgentJumpMessageSentToChannel, channelName, jumpMessage.Type, headerByte.Length), DebugLevel.Debug);

            client.SendOnVirtualChannel(channelName, data);
        }
    }
}
