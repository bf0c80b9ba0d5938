/*
 * Wraps a set of log entries together with a count; Count is nullable so it can be left out.
 */
using System.Collections.Generic;

namespace Daldevel.Server.Pam.Dto.Log
{
    public class LogsWithCount
    {
        public int? Count { get; set; }
        public IEnumerable<LogDto> LogEntries { get; set; }
    }
}
