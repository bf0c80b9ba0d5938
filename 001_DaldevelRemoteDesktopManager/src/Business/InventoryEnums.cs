/*
 * Declares enums that give names to numeric codes for drives, memory, video, monitors, printers,
 * account SIDs, scheduled task triggers and Hyper-V machines. Members carry explicit values so a
 * reported number casts straight to its member; a number with no member still casts, and then
 * prints as the bare number. The two task enums are bit flags, meant to be combined.
 */
namespace Daldevel.RemoteDesktopManager
{
    // Codes that the inventory reads from the remote machine's management data (WMI and CIM);
    // each member keeps the number the remote system reports.

    public enum InventoryDriveTypes
    {
        /// <summary>
        /// Zero names an unset or default value here.
        /// </summary>
        Unknown = 0,
        NoRootDirectory = 1,
        RemovableDisk = 2,
        LocalDisk = 3,
        NetworkDrive = 4,
        CompactDisc = 5,
        RAMDisk = 6
    }

    public enum InventoryMemoryFormFactor
    {
        Unknown = 0, Other = 1, SIP = 2, DIP = 3, ZIP = 4, SOJ = 5, Proprietary = 6, SIMM = 7, DIMM = 8,
        TSOP = 9, PGA = 10, RIMM = 11, SODIMM = 12, SRIMM = 13, SMD = 14, SSMP = 15, QFP = 16, TQFP = 17,
        SOIC = 18, LCC = 19, PLCC = 20, BGA = 21, FPBGA = 22, LGA = 23
    }

    public enum InventoryMemoryType
    {
        Unknown = 0, Other = 1, DRAM = 2, SynchronousDRAM = 3, CacheDRAM = 4, EDO = 5, EDRAM = 6, VRAM = 7,
        SRAM = 8, RAM = 9, ROM = 10, Flash = 11, EEPROM = 12, FEPROM = 13, EPROM = 14, CDRAM = 15,
        ThreeDRAM = 16, SDRAM = 17, SGRAM = 18, RDRAM = 19, DDR = 20, DDR2 = 21, DDR2FB_DIMM = 22,
        /// <summary>
        /// No member has 23: it lies between DDR2FB_DIMM and DDR3, so a reported 23 prints as the
        /// number.
        /// </summary>
        DDR3 = 24, FBD2 = 25
    }

    /// <summary>
    /// The video, monitor and printer availability enums hold the same names and values, 1 to 21,
    /// but are distinct types, so a value of one needs a cast to become another.
    /// </summary>
    public enum InventoryVideoAvailability
    {
        /// <summary>
        /// No member is 0, so the enum's default value names nothing; Unknown is 2, not 0.
        /// </summary>
        Other = 1, Unknown = 2, Running_FullPower = 3, Warning = 4, InTest = 5, NotApplicable = 6,
        PowerOff = 7, OffLine = 8, OffDuty = 9, Degraded = 10, NotInstalled = 11, InstallError = 12,
        PowerSave_Unknown = 13, PowerSave_LowPowerMode = 14, PowerSave_Standby = 15, PowerCycle = 16,
        PowerSave_Warning = 17, Paused = 18, NotReady = 19, NotConfigured = 20, Quiesced = 21
    }

    public enum InventoryMonitorAvailability
    {
        Other = 1, Unknown = 2, Running_FullPower = 3, Warning = 4, InTest = 5, NotApplicable = 6,
        PowerOff = 7, OffLine = 8, OffDuty = 9, Degraded = 10, NotInstalled = 11, InstallError = 12,
        PowerSave_Unknown = 13, PowerSave_LowPowerMode = 14, PowerSave_Standby = 15, PowerCycle = 16,
        PowerSave_Warning = 17, Paused = 18, NotReady = 19, NotConfigured = 20, Quiesced = 21
    }

    public enum InventoryPrinterAvailability
    {
        Other = 1, Unknown = 2, Running_FullPower = 3, Warning = 4, InTest = 5, NotApplicable = 6,
        PowerOff = 7, OffLine = 8, OffDuty = 9, Degraded = 10, NotInstalled = 11, InstallError = 12,
        PowerSave_Unknown = 13, PowerSave_LowPowerMode = 14, PowerSave_Standby = 15, PowerCycle = 16,
        PowerSave_Warning = 17, Paused = 18, NotReady = 19, NotConfigured = 20, Quiesced = 21
    }

    public enum InventoryPrinterStatus
    {
        /// <summary>
        /// Values run 1 to 7 with no member for 0.
        /// </summary>
        Other = 1, Unknown = 2, Idle = 3, Printing = 4, Warmup = 5, StoppedPrinting = 6, Offline = 7
    }

    public enum InventoryVideoArchitecture
    {
        Other = 1, Unknown = 2, CGA = 3, EGA = 4, VGA = 5, SVGA = 6, MDA = 7, HGC = 8, MCGA = 9,
        /// <summary>
        /// PC_98 jumps to 160, so 13 to 159 name no member.
        /// </summary>
        _8514A = 10, XGA = 11, LinearFrameBuffer = 12, PC_98 = 160
    }

    /// <summary>Kind of account a security identifier names.</summary>
    public enum SIDTypes
    {
        None = 0, User = 1, Group = 2, Domain = 3, Alias = 4, WellKnowGroup = 5, DeletedAccount = 6,
        Invalid = 7, Unknown = 8, Computer = 9
    }

    /// <summary>Days of a scheduled task's trigger; one bit a day.</summary>
    [System.Flags]
    public enum TaskDaysOfWeek
    {
        /// <summary>
        /// A set of days is the OR of its bits: Monday | Friday is 0x2 | 0x20 = 0x22, or 34.
        /// </summary>
        Sunday = 0x1, Monday = 0x2, Tuesday = 0x4, Wednesday = 0x8, Thursday = 0x10, Friday = 0x20,
        Saturday = 0x40
    }

    /// <summary>Months of a scheduled task's trigger; one bit a month.</summary>
    [System.Flags]
    public enum TaskMonthsOfYear
    {
        /// <summary>
        /// Likewise for months: January | December is 0x1 | 0x800 = 0x801, or 2049; all twelve
        /// together give 0xFFF.
        /// </summary>
        January = 0x1, February = 0x2, March = 0x4, April = 0x8, May = 0x10, June = 0x20, July = 0x40,
        August = 0x80, September = 0x100, October = 0x200, November = 0x400, December = 0x800
    }

    /// <summary>State of a Hyper-V virtual machine as its host reports it.</summary>
    public enum HyperVEnabledState : ushort
    {
        /// <summary>
        /// Backed by ushort like the status enum below, so a 16-bit code casts in without changing
        /// size; values run 0 to 10.
        /// </summary>
        Unknown = 0, Other = 1, Enabled = 2, Disabled = 3, ShuttingDown = 4, NotApplicable = 5,
        EnabledButOffline = 6, InTest = 7, Deferred = 8, Quiesce = 9, Starting = 10
    }

    /// <summary>Health of a Hyper-V virtual machine as its host reports it.</summary>
    public enum HyperVOperationalStatus : ushort
    {
        /// <summary>
        /// Codes run 0 to 18 without gaps.
        /// </summary>
        Unknown = 0, Other = 1, OK = 2, Degraded = 3, Stressed = 4, PredictiveFailure = 5, Error = 6,
        NonRecoverableError = 7, Starting = 8, Stopping = 9, Stopped = 10, InService = 11, NoContact = 12,
        LostCommunication = 13, Aborted = 14, Dormant = 15, SupportingEntityInError = 16, Completed = 17,
        PowerMode = 18
    }
}
