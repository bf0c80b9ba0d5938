/*
 * Provides a fixed set of named string values, each a static readonly field. Every field gets its
 * value from one call to the same static method, each with a different integer argument. The
 * values are set once, before any field is first used, and cannot be reassigned afterwards.
 * Callers reach each value only by field name, so renaming a field breaks every caller, while
 * changing an argument changes the value every reader sees.
 */
using Core.Properties;


namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// C# runs these field initializers in the order they appear, as part of the class's type
	/// initializer. If any call throws, the type fails to initialize with a
	/// TypeInitializationException, and every later access to any field of this class throws again.
	/// A new entry must therefore be something the shared method can handle, or it takes down all
	/// the others.
	/// </summary>
	public static class RemoteCommands
	{
        #region Public Static Fields
        /// <summary>
        /// Reading the field repeats no work: the call has already run during type initialization,
        /// and the result is shared by all callers for the life of the process.
        /// </summary>
        public static readonly string HyperVGetTargetComputers = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874165);

		public static readonly string HyperVGetThumbnail = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874216);

		public static readonly string HyperVGetVMResourcesUsage = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874255);

		public static readonly string HyperVRequestStateChange = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874308);

		public static readonly string HyperVSnapshotApply = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874359);

		public static readonly string HyperVSnapshotCreate = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874400);

		public static readonly string HyperVSnapshotDelete = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874443);

		public static readonly string HyperVSnapshotGetNames = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874486);

		public static readonly string HyperVSnapshotRename = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874533);

		public static readonly string PowerShellExecuteProcess = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874576);

		public static readonly string RemoteAccountGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874627);

		public static readonly string RemoteBiosGet = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874670);

		public static readonly string RemoteCDRomGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874699);

		public static readonly string RemoteComputerSystemGet = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874738);

		public static readonly string RemoteDeviceGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874787);

		public static readonly string RemoteEventGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874828);

		public static readonly string RemoteLogicalDiskGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874867);

		public static readonly string RemoteMemoryGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874918);

		public static readonly string RemoteMonitorGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(874959);

		public static readonly string RemoteMotherboardGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875002);

		public static readonly string RemoteNetworkAdaptorGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875053);

		public static readonly string RemoteOperatingSystemGet = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875110);

		public static readonly string RemotePrinterGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875161);

		public static readonly string RemoteProcessGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875204);

		public static readonly string RemoteProcessorGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875247);

		public static readonly string RemoteProcessTerminate = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875294);

		public static readonly string RemoteProgramGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875341);

		public static readonly string RemoteProgramUninstall = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875384);

		public static readonly string RemoteQuickFixEngineeringGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875431);

		public static readonly string RemoteRegistryKeyCreate = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875498);

		public static readonly string RemoteRegistryKeyDelete = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875549);

		public static readonly string RemoteRegistryKeyGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875600);

		public static readonly string RemoteRegistryKeyValueDelete = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875653);

		public static readonly string RemoteRegistryKeyValueGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875714);

		public static readonly string RemoteRegistryKeyValueSet = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875777);

		public static readonly string RemoteServiceGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875832);

		public static readonly string RemoteServiceStart = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875875);

		public static readonly string RemoteServiceStop = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875914);

        public static readonly string RemoteShareCreate = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875951);

        public static readonly string RemoteShareDelete = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(875988);

        public static readonly string RemoteShareGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876025);

        public static readonly string RemoteSoundGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876064);

        public static readonly string RemoteStartUpGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876103);

        public static readonly string RemoteTaskCreate = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876146);

        public static readonly string RemoteTaskDelete = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876181);

        public static readonly string RemoteTaskGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876216);

        public static readonly string RemoteTaskUpdate = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876253);

        public static readonly string RemoteTimeZoneGet = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876288);

        public static readonly string RemoteVideoGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876325);

        public static readonly string TerminalServerReboot = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876364);

        public static readonly string TerminalServerShutdown = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876407);

        public static readonly string TerminalSessionGetList = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876454);

		public static readonly string TerminalSessionLogOff = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876501);

		public static readonly string TerminalSessionSendMessage = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876546);

		public static readonly string WakeOnLANSendMagicPacket = A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(876601);
        #endregion
    }
}
