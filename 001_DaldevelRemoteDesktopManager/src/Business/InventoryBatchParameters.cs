/*
 * Holds one on/off flag per kind of inventory data a batch can request.
 * InventoryBatchStatus.AddRemoteCommands reads each flag to decide whether to queue that kind's
 * remote command. A newly constructed object has every flag on. CreateDefaultParameters instead
 * yields the narrow set used when no parameters are passed.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class InventoryBatchParameters
    {
        public InventoryBatchParameters()
        {
            // With every flag on, a caller using the constructor directly asks for the full
            // inventory and must clear the kinds it does not want.
            SetIncludes(true);
        }

        public bool IncludeAccount { get; set; }

        public bool IncludeBios { get; set; }

        public bool IncludeCDRom { get; set; }

        public bool IncludeComputer { get; set; }

        public bool IncludeDevice { get; set; }

        public bool IncludeHotFixes { get; set; }

        public bool IncludeLogicalDisk { get; set; }

        public bool IncludeMemory { get; set; }

        public bool IncludeMonitor { get; set; }

        public bool IncludeMotherBoard { get; set; }

        public bool IncludeNetwork { get; set; }

        public bool IncludeOperatingSystem { get; set; }

        public bool IncludePrinters { get; set; }

        public bool IncludeProcessor { get; set; }

        public bool IncludeProgram { get; set; }

        public bool IncludeService { get; set; }

        public bool IncludeShare { get; set; }

        public bool IncludeSound { get; set; }

        public bool IncludeStartUp { get; set; }

        public bool IncludeTimeZone { get; set; }

        public bool IncludeVideo { get; set; }

        /// <summary>
        /// Only accounts and hot fixes are on here: every flag is cleared first, and then these two
        /// are set.
        /// </summary>
        public static InventoryBatchParameters CreateDefaultParameters()
        {
            var parameters = new InventoryBatchParameters();
            parameters.SetIncludes(false);
            parameters.IncludeAccount = true;
            parameters.IncludeHotFixes = true;
            return parameters;
        }

        /// <summary>
        /// Writes the same value to every flag, so callers can start from all on or all off and
        /// then switch single kinds. A new flag must be added here too, or both the constructor and
        /// CreateDefaultParameters leave it at its default of false.
        /// </summary>
        public void SetIncludes(bool value)
        {
            IncludeAccount = value;
            IncludeBios = value;
            IncludeComputer = value;
            IncludeMotherBoard = value;
            IncludeMonitor = value;
            IncludeDevice = value;
            IncludePrinters = value;
            IncludeHotFixes = value;
            IncludeLogicalDisk = value;
            IncludeCDRom = value;
            IncludeMemory = value;
            IncludeStartUp = value;
            IncludeShare = value;
            IncludeSound = value;
            IncludeNetwork = value;
            IncludeVideo = value;
            IncludeOperatingSystem = value;
            IncludeProcessor = value;
            IncludeProgram = value;
            IncludeTimeZone = value;
            IncludeHotFixes = value;
            IncludeService = value;
        }
    }
}
