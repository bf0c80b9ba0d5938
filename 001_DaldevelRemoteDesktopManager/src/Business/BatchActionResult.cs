/*
 * One outcome of a batch action for a single connection: its id, a message and a status.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BatchActionResult
    {
        public Guid ConnectionId { get; set; }

        public string Message { get; set; }

        public Daldevel.RemoteDesktopManager.BatchActionResultStatus Status { get; set; }
    }
}
