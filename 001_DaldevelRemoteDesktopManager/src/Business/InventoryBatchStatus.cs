/*
 * Turns an InventoryBatchParameters selection into queued commands. AddRemoteCommands adds one
 * typed command per enabled kind to a RemoteCommandBatchContext and keeps each returned
 * RemoteCommandBatchStatus in the matching property. InventorySystemInformation.Fill later reads
 * each result from these statuses with GetResult. A property left null is how Fill learns that a
 * kind was not requested, so statuses must be added here before Fill can see any data.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class InventoryBatchStatus
    {
        public InventoryBatchStatus()
        {
        }

        /// <summary>
        /// Each status stays null until AddRemoteCommands queues its command. The private setters
        /// mean only AddRemoteCommands assigns them.
        /// </summary>
        public RemoteCommandBatchStatus AccountStatus { get; private set; }

        public RemoteCommandBatchStatus BiosStatus { get; private set; }

        public RemoteCommandBatchStatus CDRomStatus { get; private set; }

        public RemoteCommandBatchStatus ComputerStatus { get; private set; }

        public RemoteCommandBatchStatus DeviceStatus { get; private set; }

        public RemoteCommandBatchStatus HotFixStatus { get; private set; }

        public RemoteCommandBatchStatus LogicalDiskStatus { get; private set; }

        public RemoteCommandBatchStatus MemoryStatus { get; private set; }

        public RemoteCommandBatchStatus MonitorStatus { get; private set; }

        public RemoteCommandBatchStatus MotherboardStatus { get; private set; }

        public RemoteCommandBatchStatus NetworkStatus { get; private set; }

        public RemoteCommandBatchStatus OperatingSystemStatus { get; private set; }

        public RemoteCommandBatchStatus PrinterStatus { get; private set; }

        public RemoteCommandBatchStatus ProcessorStatus { get; private set; }

        public RemoteCommandBatchStatus ProgramStatus { get; private set; }

        public RemoteCommandBatchStatus ServiceStatus { get; private set; }

        public RemoteCommandBatchStatus ShareStatus { get; private set; }

        public RemoteCommandBatchStatus SoundStatus { get; private set; }

        public RemoteCommandBatchStatus StartUpStatus { get; private set; }

        public RemoteCommandBatchStatus TimeZoneStatus { get; private set; }

        public RemoteCommandBatchStatus VideoStatus { get; private set; }

        /// <summary>
        /// Only kinds whose flag is on get a command and a status. Calling this again on the same
        /// object overwrites the statuses of enabled kinds and leaves the others as they were. The
        /// first type argument of each AddCommand call is the result type that Fill later passes to
        /// GetResult for that status.
        /// </summary>
        public void AddRemoteCommands(RemoteCommandBatchContext batchContext, InventoryBatchParameters parameters = null)
        {
            if (parameters == null)
            {
                // With no parameters, only the account and hot-fix commands are queued, because
                // CreateDefaultParameters enables just those two.
                parameters = InventoryBatchParameters.CreateDefaultParameters();
            }

            if (parameters.IncludeBios)
            {
                // BIOS, operating system, time zone, computer system and device results are single
                // objects; every other kind is requested as an array.
                BiosStatus = batchContext.AddCommand<RemoteBios, object>(RemoteCommands.RemoteBiosGet,null,null);
            }

            if (parameters.IncludeOperatingSystem)
            {
                OperatingSystemStatus = batchContext.AddCommand<RemoteOperatingSystem, object>(RemoteCommands.RemoteOperatingSystemGet, null, null);
            }

            if (parameters.IncludeTimeZone)
            {
                TimeZoneStatus = batchContext.AddCommand<RemoteTimeZone, object>(RemoteCommands.RemoteTimeZoneGet, null, null);
            }

            if (parameters.IncludeComputer)
            {
                ComputerStatus = batchContext.AddCommand<RemoteComputerSystem, object>(RemoteCommands.RemoteComputerSystemGet, null, null);
            }

            if (parameters.IncludeDevice)
            {
                DeviceStatus = batchContext.AddCommand<RemoteDevice, object>(RemoteCommands.RemoteDeviceGetList, null, null);
            }

            if (parameters.IncludePrinters)
            {
                PrinterStatus = batchContext.AddCommand<RemotePrinter[], object>(RemoteCommands.RemotePrinterGetList, null, null);
            }

            if (parameters.IncludeMotherBoard)
            {
                MotherboardStatus = batchContext.AddCommand<RemoteMotherboard[], object>(RemoteCommands.RemoteMotherboardGetList, null, null);
            }

            if (parameters.IncludeMonitor)
            {
                MonitorStatus = batchContext.AddCommand<RemoteMonitor[], object>(RemoteCommands.RemoteMonitorGetList, null, null);
            }

            if (parameters.IncludeCDRom)
            {
                CDRomStatus = batchContext.AddCommand<RemoteCDRom[], object>(RemoteCommands.RemoteCDRomGetList, null, null);
            }

            if (parameters.IncludeMemory)
            {
                MemoryStatus = batchContext.AddCommand<RemoteMemory[], object>(RemoteCommands.RemoteMemoryGetList, null, null);
            }

            if (parameters.IncludeStartUp)
            {
                StartUpStatus = batchContext.AddCommand<RemoteStartUp[], object>(RemoteCommands.RemoteStartUpGetList, null, null);
            }

            if (parameters.IncludeProcessor)
            {
                // A filter type is named here, but the filter argument is null, so the processor
                // list is requested without a filter.
                ProcessorStatus = batchContext.AddCommand<RemoteProcessor[], RemoteProcessorQueryFilter>(RemoteCommands.RemoteProcessorGetList, null, null);
            }

            if (parameters.IncludeLogicalDisk)
            {
                // The filter limits the listing to drive types 3 and 6, so disks of any other type
                // never reach InventorySystemInformation.LogicalDrives.
                LogicalDiskStatus = batchContext.AddCommand<RemoteLogicalDisk[], RemoteLogicalDiskQueryFilter>(RemoteCommands.RemoteLogicalDiskGetList, null, new RemoteLogicalDiskQueryFilter() { DriveTypes = new uint[] { 3, 6 } });
            }

            if (parameters.IncludeShare)
            {
                ShareStatus = batchContext.AddCommand<RemoteShare[], object>(RemoteCommands.RemoteShareGetList, null, null);
            }

            if (parameters.IncludeService)
            {
                ServiceStatus = batchContext.AddCommand<RemoteService[], object>(RemoteCommands.RemoteServiceGetList, null, null);
            }

            if (parameters.IncludeProgram)
            {
                ProgramStatus = batchContext.AddCommand<RemoteProgram[], object>(RemoteCommands.RemoteProgramGetList, null, null);
            }

            if (parameters.IncludeNetwork)
            {
                // Only adapters with IPEnabled set are requested.
                // InventorySystemInformation.MACAddress takes its value from the first entry of
                // this filtered list.
                NetworkStatus = batchContext.AddCommand<RemoteNetworkAdapter[], RemoteNetworkAdapterQueryFilter>(
                        RemoteCommands.RemoteNetworkAdaptorGetList,
                        null,
                        new RemoteNetworkAdapterQueryFilter
                            {
                                IPEnabled = true
                            });
            }

            if (parameters.IncludeSound)
            {
                SoundStatus = batchContext.AddCommand<RemoteSound[], object>(RemoteCommands.RemoteSoundGetList, null, null);
            }

            if (parameters.IncludeVideo)
            {
                VideoStatus = batchContext.AddCommand<RemoteVideo[], object>(RemoteCommands.RemoteVideoGetList, null, null);
            }

            if (parameters.IncludeAccount)
            {
                // Accounts are requested only for SID type 1. InventorySystemInformation later
                // keeps just those whose LocalAccount flag is set.
                AccountStatus = batchContext.AddCommand<RemoteAccount[], RemoteAccountQueryFilter>(
                    RemoteCommands.RemoteAccountGetList,
                    null,
                    new RemoteAccountQueryFilter
                        {
                            SIDTypes = new ushort[] { 1 }
                        });
            }

            if (parameters.IncludeHotFixes)
            {
                // As with processors, the hot-fix filter type is given but no filter object, so
                // the list is unfiltered.
                HotFixStatus = batchContext.AddCommand<RemoteQuickFixEngineering[], RemoteQuickFixEngineeringQueryFilter>(RemoteCommands.RemoteQuickFixEngineeringGetList, null, null);
            }
        }
    }
}
