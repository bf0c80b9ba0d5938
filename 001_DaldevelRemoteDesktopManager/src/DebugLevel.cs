using System;

namespace Daldevel.RemoteDesktopManager
{
	[Flags]
	public enum DebugLevel
	{
		Debug = 0x01, //165 connection
		ShowLogSilent = 0x02, //110 connection
		StopWatch = 0x04, // 181 connection
		ProfileManager = 0x08,
		HttpBrowserLinker = 0x10, //185
		ChannelListener = 0x20, //186
		ConnectionCache = 0x40, //189
		OfflineMode = 0x080, //196
		LoadConnectionsDetailed = 0x100, //197
		OfflineSecurity = 0x200, //205
		JumpAgent = 0x400, // new jump agent project
		Embedded32 = 0x0800,
		DaldevelOnlineDrive = 0x1000,
		ActiveDirectory = 0x2000,
		Documentation = 0x4000,
		NativeMessaging = 0x8000,
		// Names the callers give to levels of the general debug log and to categories that stand
		// above under another name.
		Off = 0,
		Low = Debug,
		Medium = Debug,
		High = Debug,
		Normal = Debug,
		Info = Debug,
		Information = Debug,
		Warning = Debug,
		Error = Debug,
		Critical = Debug,
		Verbose = Debug,
		Trace = Debug,
		FullDebug = Debug,
		Development = Debug,
		Diagnostic = Debug,
		Offline = OfflineMode,
		Profiler = ProfileManager,
		Connection = LoadConnectionsDetailed,
		DebugConnectionPrepareList = LoadConnectionsDetailed,
		DebugConnectionPrepareObject = LoadConnectionsDetailed,
		Security = 0x10000,
		PasswordManagement = 0x20000,
		All = 0x3FFFF
	}
}
