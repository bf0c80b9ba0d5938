/*
 * Collects batch action results and keeps running counts of skipped, successful and failed
 * outcomes as each one is added.
 */
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BatchActionResults
    {
        private readonly List<BatchActionResult> _results = new List<BatchActionResult>();
        private int _errorCount;
        private int _skipCount;
        private int _successCount;

        public int ErrorCount => _errorCount;

        public BatchActionParameter Parameter { get; set; }

        public int ResultCount => _results.Count;

        /// <summary>
        /// ToArray returns a new array, so changing it leaves the stored list as it is.
        /// </summary>
        public BatchActionResult[] Results => _results.ToArray();

        public int SkipCount => _skipCount;

        public int SuccessCount => _successCount;

        /// <summary>
        /// A null result throws at the switch, before anything is counted or stored.
        /// </summary>
        public void Add(BatchActionResult result)
        {
            // A status outside these three cases is stored but counted nowhere, so ResultCount can
            // then exceed the sum of the three counters.
            switch (result.Status)
            {
                case Daldevel.RemoteDesktopManager.BatchActionResultStatus.Skipped:
                    _skipCount++;
                    break;
                case Daldevel.RemoteDesktopManager.BatchActionResultStatus.Success:
                    _successCount++;
                    break;
                case Daldevel.RemoteDesktopManager.BatchActionResultStatus.Error:
                    _errorCount++;
                    break;
            }

            _results.Add(result);
        }
    }
}
