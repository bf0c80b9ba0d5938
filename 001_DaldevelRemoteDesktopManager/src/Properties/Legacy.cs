/*
 * Holds, as compile-time constants, the jump agent's static channel name and the debug log lines
 * of the jump manager. Most lines are composite format strings whose numbered placeholders the
 * caller fills. Because these are const, C# copies their values into each calling assembly when it
 * is compiled, so changing one takes effect only once the callers are rebuilt.
 */
namespace Daldevel.RDM.Resources
{
    /// <summary>
    /// The jump agent's debug log lines and the name of its static channel, as the jump manager
    /// reads them; the format strings keep the placeholders their callers fill.
    /// </summary>
    public static class Legacy
    {
        public const string AgentStaticChannel = "AGENT";

        public const string AgentJumpConnectionCloseReceived = "Jump connection close received on channel {0}.";

        public const string AgentJumpConnectionClosedLogReceived = "Jump connection closed log received on channel {0}.";

        public const string AgentJumpConnectionOpenedLogReceived = "Jump connection opened log received on channel {0}.";

        public const string AgentJumpConnectionWatcherEnd = "Jump connection watcher ended for connection {0}.";

        public const string AgentJumpMessageDataSentToChannel = "Jump message data sent to channel {0}: length {1}, data {2}.";

        public const string AgentJumpMessageReceived = "Jump message received on channel {0}: type {1}, jump {2}.";

        /// <summary>
        /// Filled by string.Format with 3 and 7, this gives "Jump message for channel 3 redirected
        /// to channel 7." Passing fewer arguments than the highest placeholder index plus one makes
        /// string.Format throw a FormatException.
        /// </summary>
        public const string AgentJumpMessageRedirectedToChannel = "Jump message for channel {0} redirected to channel {1}.";

        public const string AgentJumpMessageSentToChannel = "Jump message sent to channel {0}: type {1}, {2} bytes.";

        public const string AgentJumpMessageToChannel = "Jump message for connection {0} to channel {1}.";

        public const string AgentJumpMessageToChannelEx = "Jump message to channel {0}: type {1}.";

        public const string AgentJumpMessageTypeReceived = "Jump message received on channel {0}: type {1}.";

        public const string AgentJumpMessageUnable = "Unable to send the jump message on channel {0}.";

        public const string AgentUnableToCalculateChannelOffset = "Unable to calculate the offset of channel {0} ({1}).";

        public const string AgentUnableToGetOffsetMissingChannel = "Unable to get the offset: channel {0} is missing.";
    }
}
