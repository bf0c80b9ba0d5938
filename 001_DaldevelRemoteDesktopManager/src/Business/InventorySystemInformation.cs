/*
 * Assembles one machine's inventory from the results of a command batch.
 * Fill(InventoryBatchStatus) takes each requested result out of its status. Private Fill overloads
 * then store clones of those results; along the way they sort programs and hot fixes and keep only
 * local accounts. Read-only properties such as ComputerName, the memory sizes, OSName,
 * SerialNumber, MACAddress and BiosName are computed from the stored objects. Each falls back to
 * an empty string or 0 when its source was not gathered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Props;
using static Daldevel.RemoteDesktopManager.Managers.BusinessManager;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [AngularModelGenerator]
    public class InventorySystemInformation
    {
        public enum Status
        {
            Success,
            AuthenticateFailure,
            UnauthorizedAccess,
            RPCServicesUnavailable
        }

        public InventorySystemInformation()
        {
        }

        public string DeviceType { get; set; }

        public string Hostname { get; set; }

        public RemoteBios Bios { get; set; }

        /// <summary>
        /// Joins the manufacturer, caption and formatted release date with single spaces. The
        /// manufacturer and caption are trimmed, and null becomes empty. For example, manufacturer
        /// " X " and caption "V1" give "X V1 " followed by the date. A null manufacturer leaves a
        /// leading space.
        /// </summary>
        public string BiosName
        {
            get 
            {
                if (Bios == null) return String.Empty;

                string name = Bios.Caption;
                string date = FormatService.FormatDate(Bios.ReleaseDate);
                string manufacturer = Bios.Manufacturer;
                return String.Format("{0} {1} {2}", manufacturer.NullToEmpty().Trim(), name.NullToEmpty().Trim(), date); 
            }
        }

        public RemoteCDRom[] CDRoms { get; set; }

        public string ComputerName
        {
            get
            {
                // The computer name comes from the operating-system result, so it is empty when
                // that kind was not requested, even if the computer-system result is present.
                return OperatingSystem == null ? String.Empty : OperatingSystem.CSName;
            }
        }

        public RemoteDevice Devices { get; set; }

        public ulong FreePhysicalMemory
        {
            get
            {
                return OperatingSystem == null ? 0 : OperatingSystem.FreePhysicalMemory;
            }
        }

        public ulong FreeVirtualMemory
        {
            get
            {
                return OperatingSystem == null ? 0 : OperatingSystem.FreeVirtualMemory;
            }
        }

        public string IPAddress { get; set; }

        public RemoteAccount[] LocalAccounts { get; set; }

        public RemoteLogicalDisk[] LogicalDrives { get; set; }

        public string MACAddress
        {
            get
            {
                // Only the first adapter's address is reported; the rest of the adapters are not
                // used here.
                return !NetworkAdapters.IsNullOrEmpty() ? NetworkAdapters[0].MACAddress : String.Empty;
            }
        }

        public RemoteMemory[] Memory { get; set; }

        public RemoteMonitor[] Monitors { get; set; }

        public RemoteMotherboard[] Motherboards { get; set; }

        public RemoteNetworkAdapter[] NetworkAdapters { get; set; }

        public RemoteOperatingSystem OperatingSystem { get; set; }

        public string OSName
        {
            get
            {
               // Keeps the text before the first '|'. For example, "A|B|C" gives "A", and a name
               // with no '|' is returned whole.
               return OperatingSystem == null ? String.Empty : OperatingSystem.Name.Split('|')[0];
            }
        }

        /// <summary>
        /// Like the other memory figures, this is passed through from the operating-system result
        /// unchanged and is 0 when no such result was stored.
        /// </summary>
        public ulong PageFileSize
        {
            get
            {
                return OperatingSystem == null ? 0 : OperatingSystem.SizeStoredInPagingFiles;
            }
        }

        public RemotePrinter[] Printers { get; set; }

        public RemoteProcessor[] Processors { get; set; }

        public RemoteProgram[] Products { get; set; }

        public RemoteQuickFixEngineering[] QuickFixEngineerings { get; set; }

        public string SerialNumber
        {
            get
            {
                return Bios == null ? String.Empty : Bios.SerialNumber;
            }
        }

        public RemoteService[] Services { get; set; }

        public RemoteShare[] Shares { get; set; }

        public RemoteSound[] SoundDevice { get; set; }

        public RemoteStartUp[] StartUps { get; set; }

        public RemoteComputerSystem System { get; set; }

        public RemoteTimeZone TimeZone { get; set; }

        /// <summary>
        /// Total physical memory is read from TotalVisibleMemorySize of the operating-system
        /// result.
        /// </summary>
        public ulong TotalPhysicalMemory
        {
            get
            {
                return OperatingSystem == null ? 0 : OperatingSystem.TotalVisibleMemorySize;
            }
        }

        public ulong TotalVirtualMemory
        {
            get
            {
                return OperatingSystem == null ? 0 : OperatingSystem.TotalVirtualMemorySize;
            }
        }

        public RemoteVideo[] Videos { get; set; }

        /// <summary>
        /// For each kind, a null status passes null to the matching overload, which returns early
        /// and leaves the current property value untouched. Refilling an existing object therefore
        /// keeps earlier data for kinds not requested this time. The conditional expression takes
        /// the type given to GetResult, and that type alone selects which private overload receives
        /// the result.
        /// </summary>
        public void Fill(InventoryBatchStatus status)
        {
            Fill(status.BiosStatus == null ? null :  status.BiosStatus.GetResult<RemoteBios>());
            Fill(status.OperatingSystemStatus == null ? null : status.OperatingSystemStatus.GetResult<RemoteOperatingSystem>());
            Fill(status.TimeZoneStatus == null ? null : status.TimeZoneStatus.GetResult<RemoteTimeZone>());
            Fill(status.ComputerStatus == null ? null : status.ComputerStatus.GetResult<RemoteComputerSystem>());
            Fill(status.MotherboardStatus == null ? null : status.MotherboardStatus.GetResult<RemoteMotherboard[]>());
            Fill(status.MonitorStatus == null ? null : status.MonitorStatus.GetResult<RemoteMonitor[]>());
            Fill(status.CDRomStatus == null ? null : status.CDRomStatus.GetResult<RemoteCDRom[]>());
            Fill(status.MemoryStatus == null ? null : status.MemoryStatus.GetResult<RemoteMemory[]>());
            Fill(status.StartUpStatus == null ? null : status.StartUpStatus.GetResult<RemoteStartUp[]>());
            Fill(status.DeviceStatus == null ? null : status.DeviceStatus.GetResult<RemoteDevice>());
            Fill(status.SoundStatus == null ? null : status.SoundStatus.GetResult<RemoteSound[]>());
            Fill(status.PrinterStatus == null ? null : status.PrinterStatus.GetResult<RemotePrinter[]>());
            Fill(status.ShareStatus == null ? null : status.ShareStatus.GetResult<RemoteShare[]>());
            Fill(status.ProcessorStatus == null ? null : status.ProcessorStatus.GetResult<RemoteProcessor[]>());
            Fill(status.NetworkStatus == null ? null : status.NetworkStatus.GetResult<RemoteNetworkAdapter[]>());
            Fill(status.VideoStatus == null ? null : status.VideoStatus.GetResult<RemoteVideo[]>());
            Fill(status.ProgramStatus == null ? null : status.ProgramStatus.GetResult<RemoteProgram[]>());
            Fill(status.LogicalDiskStatus == null ? null : status.LogicalDiskStatus.GetResult<RemoteLogicalDisk[]>());
            Fill(status.AccountStatus == null ? null : status.AccountStatus.GetResult<RemoteAccount[]>());
            Fill(status.HotFixStatus == null ? null : status.HotFixStatus.GetResult<RemoteQuickFixEngineering[]>());
            Fill(status.ServiceStatus == null ? null : status.ServiceStatus.GetResult<RemoteService[]>());
        }

        /// <summary>
        /// Copies the hot fixes into a list and orders them by HotFixID using ordinal comparison,
        /// character by character. For example, "KB10" sorts before "KB9" because '1' is less than
        /// '9'. A null first argument with a non-null second compares as -1, and a non-null first
        /// argument with a null second compares as 0.
        /// </summary>
        private static RemoteQuickFixEngineering[] Sort(IEnumerable<RemoteQuickFixEngineering> unsortedQuickFixEngineerings)
        {
            List<RemoteQuickFixEngineering> sortable = new List<RemoteQuickFixEngineering>(unsortedQuickFixEngineerings);
            sortable.Sort((hotFixX, hotFixY) =>
                {
                    if (hotFixX == null)
                    {
                        if (hotFixY == null) { return 0; }
                        return -1;
                    }

                    return hotFixY == null ? 0 : String.Compare(hotFixX.HotFixID, hotFixY.HotFixID, StringComparison.Ordinal);
                });

            return sortable.ToArray();
        }

        /// <summary>
        /// Orders programs by Vendor, then by Name for equal vendors, both with ordinal comparison.
        /// For example, vendor "A" with name "Z" precedes vendor "B" with name "A". Null handling
        /// matches the hot-fix sort above.
        /// </summary>
        private static RemoteProgram[] Sort(IEnumerable<RemoteProgram> unsortedProducts)
        {
            List<RemoteProgram> sortable = new List<RemoteProgram>(unsortedProducts);
            sortable.Sort((productX, productY) =>
                {
                    if (productX == null)
                    {
                        if (productY == null) { return 0; }
                        return -1;
                    }

                    if (productY == null) { return 0; }
                    return productX.Vendor == productY.Vendor ? String.Compare(productX.Name, productY.Name, StringComparison.Ordinal) : String.Compare(productX.Vendor, productY.Vendor, StringComparison.Ordinal);
                });

            return sortable.ToArray();
        }

        /// <summary>
        /// Stores the result of Clone rather than the batch's own object, and a null result leaves
        /// Bios unchanged.
        /// </summary>
        private void Fill(RemoteBios bios)
        {
            if (bios == null) { return; }
            Bios = bios.Clone();
        }

        private void Fill(RemoteOperatingSystem os)
        {
            if (os == null) { return; }
            OperatingSystem = os.Clone();
        }

        private void Fill(RemoteTimeZone tz)
        {
            if (tz == null) { return; }
            TimeZone = tz.Clone();
        }

        private void Fill(RemoteComputerSystem computer)
        {
            if (computer == null) { return; }
            System = computer.Clone();
        }

        private void Fill(RemoteProgram[] programs)
        {
            if (programs == null) { return; }

            // Select is deferred, so the clones are actually made when Sort builds its list from
            // this sequence.
            IEnumerable<RemoteProgram> daProducts = programs.Select(p => p.Clone());
            Products = Sort(daProducts);
        }

        private void Fill(RemoteQuickFixEngineering[] fixes)
        {
            if (fixes == null) { return; }
            IEnumerable<RemoteQuickFixEngineering> hotFixes = fixes.Select(fix => fix.Clone());
            QuickFixEngineerings = Sort(hotFixes);
        }

        private void Fill(RemoteAccount[] accounts)
        {
            if (accounts == null) { return; }

            // Accounts are cloned and then filtered. If none has LocalAccount set, LocalAccounts
            // becomes an empty array rather than staying null.
            LocalAccounts = accounts.Select(a => a.Clone()).Where(a => a.LocalAccount).ToArray();
        }

        private void Fill(RemoteLogicalDisk[] disks)
        {
            if (disks == null) { return; }

            // Every returned disk is kept; the drive-type narrowing happened when the command was
            // queued.
            LogicalDrives = disks.Select(d => d.Clone()).ToArray();
        }

        private void Fill(RemoteProcessor[] processors)
        {
            if (processors == null) { return; }
            Processors = processors.Select(p => p.Clone()).ToArray();
        }

        private void Fill(RemoteNetworkAdapter[] adapters)
        {
            if (adapters == null) { return; }

            // The adapter order from the result is kept, which decides which adapter MACAddress
            // reports.
            NetworkAdapters = adapters.Select(p => p.Clone()).ToArray();
        }

        private void Fill(RemoteVideo[] videos)
        {
            if (videos == null) { return; }
            Videos = videos.Select(x => x.Clone()).ToArray();
        }

        private void Fill(RemoteMotherboard[] motherboards)
        {
            if (motherboards == null) { return; }
            Motherboards = motherboards.Select(x => x.Clone()).ToArray();
        }

        private void Fill(RemoteMonitor[] monitors)
        {
            if (monitors == null) { return; }
            Monitors = monitors.Select(x => x.Clone()).ToArray();
        }

        private void Fill(RemoteCDRom[] compactDisks)
        {
            if (compactDisks == null) { return; }

            CDRoms = compactDisks.Select(x => x.Clone()).ToArray();
        }

        private void Fill(RemoteMemory[] memory)
        {
            if (memory == null) { return; }
            Memory = memory.Select(x => x.Clone()).ToArray();
        }

        private void Fill(RemoteStartUp[] startUps)
        {
            if (startUps == null) { return; }
            StartUps = startUps.Select(x => x.Clone()).ToArray();
        }

        private void Fill(RemoteShare[] shares)
        {
            if (shares == null) { return; }
            Shares = shares.Select(x => x.Clone()).ToArray();
        }

        /// <summary>
        /// The device result is a single object, not an array, so it is cloned once.
        /// </summary>
        private void Fill(RemoteDevice devices)
        {
            if (devices == null) { return; }
            Devices = devices.Clone();
        }

        private void Fill(RemotePrinter[] printers)
        {
            if (printers == null) { return; }
            Printers = printers.Select(x => x.Clone()).ToArray();
        }

        private void Fill(RemoteSound[] sounds)
        {
            if (sounds == null) { return; }
            // Sound results are stored in SoundDevice, which holds an array despite its singular
            // name.
            SoundDevice = sounds.Select(x => x.Clone()).ToArray();
        }

        private void Fill(RemoteService[] services)
        {
            if (services == null) { return; }
            // Services are cloned in result order with no sorting or filtering.
            Services = services.Select(x => x.Clone()).ToArray();
        }
    }
}
