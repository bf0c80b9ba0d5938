/*
 * Holds the data of one gateway session: the association and optional connection it belongs to,
 * the protocol and destination host, and the connection mode. It also carries the recording and
 * filtering flags, the start time and who launched the session.
 */
using Daldevel.ModelGenerator.Attributes;
using System;

namespace Daldevel.Server.ApiWrapper.Models.Gateway
{
    /// <summary>
    /// Represents a gateway session object.
    /// </summary>
    [AngularModelGenerator]
    public class GatewaySession
    {
        public Guid AssociationId { get; set; }

        /// <summary>
        /// Nullable, unlike AssociationId, which reads as Guid.Empty when unset.
        /// </summary>
        public Guid? ConnectionId { get; set; }

        public string ApplicationProtocol { get; set; }

        public string DestinationHost { get; set; }

        public string ConnectionMode { get; set; }

        public bool RecordingPolicy { get; set; }

        public bool FilteringPolicy { get; set; }

        public DateTime StartTimestamp { get; set; }

        public string LaunchedBy { get; set; }
    }
}
